// Stand-in for System.Data.OleDb, compiled into SoldeVex.dll so that it takes the place of
// Mono's own (whose Open and finalizer throw NotImplementedException). It hands every call on
// to SQLite through Mono.Data.Sqlite: the connection string's "Data Source" names the SQLite
// file, and "?" parameters bind by position. Only the members that SoldeVex calls are here.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer = 3
    }

    public sealed class OleDbConnection
    {
        private SqliteConnection inner;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return inner == null ? ConnectionState.Closed : inner.State; }
        }

        internal SqliteConnection Inner
        {
            get
            {
                if (State != ConnectionState.Open)
                {
                    throw new InvalidOperationException("The connection is not open.");
                }
                return inner;
            }
        }

        public void Open()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = ConnectionString;
            object dataSource;
            if (!builder.TryGetValue("Data Source", out dataSource))
            {
                throw new InvalidOperationException("The connection string names no Data Source.");
            }
            Close();
            inner = new SqliteConnection("Data Source=" + dataSource);
            inner.Open();
        }

        public void Close()
        {
            if (inner != null)
            {
                inner.Dispose();
                inner = null;
            }
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Inner.BeginTransaction());
        }
    }

    public sealed class OleDbTransaction
    {
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner)
        {
            Inner = inner;
        }

        public void Commit()
        {
            Inner.Commit();
        }

        public void Rollback()
        {
            Inner.Rollback();
        }
    }

    public sealed class OleDbParameter
    {
        public string ParameterName { get; set; }

        public object Value { get; set; }

        public ParameterDirection Direction { get; set; }
    }

    public sealed class OleDbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = parameterName, Value = value, Direction = ParameterDirection.Input };
            items.Add(parameter);
            return parameter;
        }

        public void Clear()
        {
            items.Clear();
        }

        public OleDbParameter this[string parameterName]
        {
            get
            {
                foreach (OleDbParameter parameter in items)
                {
                    if (parameter.ParameterName == parameterName)
                    {
                        return parameter;
                    }
                }
                throw new IndexOutOfRangeException("No parameter is named " + parameterName + ".");
            }
        }

        internal void CopyTo(SqliteCommand command)
        {
            foreach (OleDbParameter parameter in items)
            {
                // An unnamed SQLite parameter binds to the next "?" in the statement.
                string name = parameter.ParameterName == "?" ? null : parameter.ParameterName;
                // Real OleDb binds every parameter by position and ignores its name. Here only a
                // parameter named "?" binds by position; any other name binds by name.
                command.Parameters.Add(new SqliteParameter(name, parameter.Value ?? DBNull.Value));
            }
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
            CommandType = CommandType.Text;
        }

        public OleDbCommand(string commandText) : this()
        {
            CommandText = commandText;
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this(commandText)
        {
            Connection = connection;
        }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbTransaction Transaction { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        private SqliteCommand Build()
        {
            if (CommandType == CommandType.StoredProcedure)
            {
                // Unlike OleDbCommand, which can run stored procedures, this stub always refuses
                // them.
                throw new NotSupportedException("SQLite holds no stored procedures: " + CommandText);
            }
            if (Connection == null)
            {
                throw new InvalidOperationException("The command has no connection.");
            }
            SqliteCommand command = new SqliteCommand(CommandText, Connection.Inner);
            if (Transaction != null)
            {
                command.Transaction = Transaction.Inner;
            }
            parameters.CopyTo(command);
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Build())
            {
                return command.ExecuteNonQuery();
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand command = Build();
            return new OleDbDataReader(command.ExecuteReader(), behavior == CommandBehavior.CloseConnection ? Connection : null);
        }

        public void Dispose()
        {
        }
    }

    public sealed class OleDbDataReader
    {
        private readonly SqliteDataReader inner;
        private readonly OleDbConnection closeWith;

        internal OleDbDataReader(SqliteDataReader inner, OleDbConnection closeWith)
        {
            this.inner = inner;
            this.closeWith = closeWith;
        }

        public int FieldCount
        {
            get { return inner.FieldCount; }
        }

        public object this[string name]
        {
            get { return inner[name]; }
        }

        public bool Read()
        {
            return inner.Read();
        }

        public int GetOrdinal(string name)
        {
            return inner.GetOrdinal(name);
        }

        public object GetValue(int ordinal)
        {
            return inner.GetValue(ordinal);
        }

        public bool IsDBNull(int ordinal)
        {
            return inner.IsDBNull(ordinal);
        }

        /// <summary>
        /// This getter and the ones below convert the stored value. OleDbDataReader throws
        /// InvalidCastException when a column is not already of the requested type.
        /// </summary>
        public int GetInt32(int ordinal)
        {
            return Convert.ToInt32(inner.GetValue(ordinal));
        }

        public bool GetBoolean(int ordinal)
        {
            return Convert.ToBoolean(inner.GetValue(ordinal));
        }

        public DateTime GetDateTime(int ordinal)
        {
            return Convert.ToDateTime(inner.GetValue(ordinal));
        }

        public string GetString(int ordinal)
        {
            return Convert.ToString(inner.GetValue(ordinal));
        }

        public void Close()
        {
            inner.Close();
            if (closeWith != null)
            {
                closeWith.Close();
            }
        }
    }
}
