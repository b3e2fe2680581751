using System;
using System.Web;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace SoldeVex
{
    /// <summary>
    /// 整个项目类
    /// </summary>
    public partial class clsMain
    {
        public const string strReUrlHelpKey = ""; //帮助系统网址
        public const string strReUrlNewsKey = ""; //资讯系统网址
        public const string strReUrlViewDetails = ""; //视频修改信息
        public const string strReUrlShowClass = ""; //程序展示网址
        /// <summary>
        /// Public consts are copied into referencing assemblies at compile time, so changing a
        /// value here needs those assemblies rebuilt too.
        /// </summary>
        public const int DataBaseType = 1; //数据库类型判断 0：SQL 1：ACCESS
        public const int DSVerType = -1; //系统版本 5版：-1  高校版：-10
        public const string DSVerNumber = "6.0.0"; //版本数字
        private string connectionString;
        
        // 通用数据库连接
        private OleDbConnection connection = new OleDbConnection();

        public string Connection
        {
            get{return connectionString;}
            set { connectionString = value; }
        }

        /// <summary>
        /// Opens the shared connection with connectionString, unless it is open already.
        /// </summary>
        private void EnsureOpen()
        {
            if (connection.State != System.Data.ConnectionState.Open)
            {
                connection.ConnectionString = connectionString;
                connection.Open();
            }
        }

        /// <summary>
        /// Closes the shared connection; closing it again does nothing.
        /// </summary>
        private void CloseConnection()
        {
            connection.Close();
        }

        /// <summary>
        /// Formats a date for SQL text: type 3 gives the date alone (yyyy-MM-dd), any other type
        /// the date and the time (yyyy-MM-dd HH:mm:ss).
        /// </summary>
        public string FormatDateTime(DateTime dtValue, int intType)
        {
            return dtValue.ToString(intType == 3 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// True when strIDList is whole numbers separated by commas, so that it can stand in SQL
        /// text as it is.
        /// </summary>
        private static bool IsIDList(string strIDList)
        {
            int intID;
            return strIDList != null && Array.TrueForAll(strIDList.Split(','), strID => int.TryParse(strID, out intID));
        }


        /// <summary>
        /// Returns false as soon as any one character of strCheck appears in the decoded list; an
        /// empty string returns true, and null throws on Length.
        /// </summary>
        public bool StringCheck(string strCheck)
        {
            int intSum;
            string strChar;
            // The list is decoded again on every call.
            string strCheckStats = TextDecoding.StringDecoder.Decode("fgAhACQAJQBeACYAKAApADwAPgA/ACcAXAA=");
            for (intSum = 0; intSum < strCheck.Length; intSum++)
            {
                strChar = strCheck.Substring(intSum, 1);
                if (strCheckStats.IndexOf(strChar) >= 0)
                { return false; }
            }
            return true;
        }


        public bool StringCheck1(string strCheck)
        {
            int intSum;
            string strChar;
            // Uses a different encoded list from StringCheck, so the two methods do not reject the
            // same characters.
            string strCheckStats = TextDecoding.StringDecoder.Decode("fgAhACQAJQBeACYAKAApADwAPgA/ACcA");
            for (intSum = 0; intSum < strCheck.Length; intSum++)
            {
                strChar = strCheck.Substring(intSum, 1);
                if (strCheckStats.IndexOf(strChar) >= 0)
                { return false; }
            }
            return true;
        }



    }
}
