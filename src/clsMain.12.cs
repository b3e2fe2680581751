/*
 * Counts rows with one scalar query over the shared connection and returns that count as an int,
 * returning 0 when no row comes back or when anything throws.
 */
namespace SoldeVex
{
    public partial class clsMain
    {
        /// <summary>
        /// 取得驗證之使用者資料數量
        /// </summary>
        public int getAllUserInf_Count(DSStructon.clsMain.stInParamter myInput)
        {
            System.Data.OleDb.OleDbConnection Conn = new System.Data.OleDb.OleDbConnection();
            System.Data.OleDb.OleDbCommand myCmd = new System.Data.OleDb.OleDbCommand();
            System.Data.OleDb.OleDbDataReader myData;
            string strSql;

            // The SQL text comes from a decoder call at run time, and myInput plays no part in
            // building it.
            strSql = global::TextDecoding.StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIABDAE8AVQBOAFQAKAAqACkAIABGAFIATwBNACAARABTAF8AVQBzAGUAcgBJAG4AZgA=");
            try
            {
                // Must run before executing, because the command is bound to this.connection
                // rather than to the local Conn.
                EnsureOpen();
                myCmd.CommandText = strSql;
                myCmd.Connection = this.connection;
                myData = myCmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                if (myData.Read())
                {
                    // Only the first column of the first row is read, converted to int.
                    return System.Convert.ToInt32(myData.GetValue(0));
                }
                myData.Close();
                return 0;
            }
            catch
            {
                // Any exception also yields 0, so callers can't tell failure from an empty count.
                return 0;
            }
            finally
            {
                // Runs on every path, including the early return, releasing the shared connection.
                CloseConnection();
                myCmd = null;
                Conn = null;
            }
        }
    }
}
