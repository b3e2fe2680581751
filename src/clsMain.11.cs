/*
 * Counts order-form records through a paging stored procedure and maps numeric order-form states
 * to decoded label strings. getAllOrderForm_Count picks a filter from the input's intType and
 * passes it to the procedure over OLE DB, along with fixed table, key, sort and paging arguments.
 * It then returns the first integer output parameter. ConvertOrderFormState is a standalone lookup
 * that shares no state with the counting method.
 */
using System.Data;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SoldeVex
{
    public partial class clsMain
    {
        public int getAllOrderForm_Count(DSStructon.clsMain.stInParamter myInput)
        {
            string strTmp;
            // When intType is 0, the filter is a decoded prefix followed by intTemp2's decimal
            // text, so intTemp2 = 7 appends "7". Any other intType uses one fixed decoded string
            // and ignores intTemp2.
            if ( myInput.intType == 0)
            {
                strTmp = TextDecoding.StringDecoder.Decode("RABlAHAAbwB0AEkARAA9AA==") + myInput.intTemp2.ToString();
            }
            else
            {
                strTmp = TextDecoding.StringDecoder.Decode("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAE8AcgBkAGUAcgBGAG8AcgBtACAAIABvAHIAZABlAHIAIABiAHkAIABPAEYAVABpAG0AZQAgAEQARQBTAEMA");
            }
            // A new connection is made for each call and closed in the finally block, so it never
            // outlives the method, even when execution throws.
            System.Data.OleDb.OleDbConnection conn =
                new System.Data.OleDb.OleDbConnection(connectionString);
            System.Data.OleDb.OleDbCommand cmd =
                new System.Data.OleDb.OleDbCommand(TextDecoding.StringDecoder.Decode("RABTAF8AdgBpAGUAdwBQAGEAZwBlAA=="), conn);
            cmd.CommandType = System.Data.CommandType.StoredProcedure;

            // OLE DB binds stored-procedure parameters by position rather than by name, so the
            // order of these Add calls must match the procedure's parameter order.
            cmd.Parameters.AddWithValue(TextDecoding.StringDecoder.Decode("QABUAGEAYgBsAGUATgBhAG0AZQA="), TextDecoding.StringDecoder.Decode("RABTAF8ATwByAGQAZQByAEYAbwByAG0A"));
            cmd.Parameters.AddWithValue(TextDecoding.StringDecoder.Decode("QABGAGkAZQBsAGQATABpAHMAdAA="), TextDecoding.StringDecoder.Decode("TwBGAEkARAA="));
            cmd.Parameters.AddWithValue(TextDecoding.StringDecoder.Decode("QABQAHIAaQBtAGEAcgB5AEsAZQB5AA=="), TextDecoding.StringDecoder.Decode("TwBGAEkARAA="));
            cmd.Parameters.AddWithValue(TextDecoding.StringDecoder.Decode("QABXAGgAZQByAGUA"), strTmp);
            cmd.Parameters.AddWithValue(TextDecoding.StringDecoder.Decode("QABPAHIAZABlAHIA"), TextDecoding.StringDecoder.Decode("TwBGAEkARAA="));
            cmd.Parameters.AddWithValue(TextDecoding.StringDecoder.Decode("QABTAG8AcgB0AFQAeQBwAGUA"), TextDecoding.StringDecoder.Decode("MQA="));
            cmd.Parameters.AddWithValue(TextDecoding.StringDecoder.Decode("QABSAGUAYwBvAHIAZABlAHIAQwBvAHUAbgB0AA=="), TextDecoding.StringDecoder.Decode("MAA="));
            // Page size and page index are both 1, so at most one row is requested; the method
            // reads only the count outputs.
            cmd.Parameters.AddWithValue(TextDecoding.StringDecoder.Decode("QABQAGEAZwBlAFMAaQB6AGUA"), 1);
            cmd.Parameters.AddWithValue(TextDecoding.StringDecoder.Decode("QABQAGEAZwBlAEkAbgBkAGUAeAA="), 1);
            // The procedure fills these two integer outputs during ExecuteNonQuery, and only the
            // first one is read back below.
            cmd.Parameters.AddWithValue(TextDecoding.StringDecoder.Decode("QABUAG8AdABhAGwAQwBvAHUAbgB0AA=="), OleDbType.Integer).Direction = System.Data.ParameterDirection.Output;
            cmd.Parameters.AddWithValue(TextDecoding.StringDecoder.Decode("QABUAG8AdABhAGwAUABhAGcAZQBDAG8AdQBuAHQA"), OleDbType.Integer).Direction = System.Data.ParameterDirection.Output;
           
            try
            {
                conn.Open();
                cmd.ExecuteNonQuery();
                // The unboxing cast needs the output to be a non-null Int32. A DBNull would throw
                // InvalidCastException, which this catch does not handle, so it propagates after
                // the connection is closed.
                int iCounttotal = (int)cmd.Parameters[TextDecoding.StringDecoder.Decode("QABUAG8AdABhAGwAQwBvAHUAbgB0AA==")].Value;
                return iCounttotal;
            }
            catch (SqlException exp)
            {
                throw exp;

            }
            finally
            {
                conn.Close();

            }
        }
        
        public string ConvertOrderFormState(int intID)
        {
                string strRetString;
                // Values -1 through 4 each map to their own decoded label. Any other value, such
                // as 5 or -2, falls through to the default label.
                switch (intID)
                {
                    case -1:
                        strRetString = TextDecoding.StringDecoder.Decode("TwByAGQAZQByAEYAbwByAG0AUwBlAGwAUwB0AGEAdABlAC0AMQA="); break;
                    case 0:
                        strRetString = TextDecoding.StringDecoder.Decode("TwByAGQAZQByAEYAbwByAG0AUwBlAGwAUwB0AGEAdABlADAA"); break;
                    case 1:
                        strRetString = TextDecoding.StringDecoder.Decode("TwByAGQAZQByAEYAbwByAG0AUwBlAGwAUwB0AGEAdABlADEA"); break;
                    case 2:
                        strRetString = TextDecoding.StringDecoder.Decode("TwByAGQAZQByAEYAbwByAG0AUwBlAGwAUwB0AGEAdABlADIA"); break;
                    case 3:
                        strRetString = TextDecoding.StringDecoder.Decode("TwByAGQAZQByAEYAbwByAG0AUwBlAGwAUwB0AGEAdABlADMA"); break;
                    case 4:
                        strRetString = TextDecoding.StringDecoder.Decode("TwByAGQAZQByAEYAbwByAG0AUwBlAGwAUwB0AGEAdABlADQA"); break;
                    default:
                        strRetString = TextDecoding.StringDecoder.Decode("VABlAHgAdABVAG4AYwBvAG4AdgBlAG4AdABpAG8AbgBhAGwAaQB0AHkAUwB0AGEAdABlAA=="); break;
                }

                return strRetString;
           }
    }
}
