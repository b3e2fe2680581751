/*
 * Saves a review by building SQL command text from decoded fixed pieces and the review's fields,
 * then running it once over an OLE DB connection. It returns 0 on success and 1 on any exception.
 * Each string field goes through CharacterReplace before it is added, and the connection is closed
 * in the finally block on every path.
 */
using System;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Xml.Serialization;
using System.Web.Configuration;

namespace SoldeVex
{
    public partial class clsMain
    {
        // 保存点评
        public int SaveReview(DSStructon.clsMain.stReview myReview)
        {
            OleDbConnection oleCon = new OleDbConnection();
            OleDbCommand oleCom = new OleDbCommand();

            try
            {
                string strSQL = TextDecoding.StringDecoder.Decode("SQBOAFMARQBSAFQAIABJAE4AVABPACAARABTAF8AUgBlAHYAaQBlAHcAIAAoAFUAcwBlAHIATgBhAG0AZQAsAFUAcwBlAHIASQBQACwAVQBzAGUAcgBFAG0AYQBpAGwALABDAG8AbgB0AGUAbgB0ACwARwByAGEAZABlACwAUAByAG8AZAB1AGMAdABJAEQALABVAHMAZQByAEkARAAsAFIAZQB2AGkAZQB3AFQAaQBtAGUA");
                // This check must match the one further down, so that the extra piece added here
                // always has its extra value added there.
                if (myReview.strOFID != null && myReview.strOFID != "")
                {
                    strSQL += TextDecoding.StringDecoder.Decode("LABPAEYASQBEAA==");
                }

                // Each string field is escaped with CharacterReplace and then wrapped between two
                // decoded pieces.
                strSQL += TextDecoding.StringDecoder.Decode("KQAgAFYAQQBMAFUARQBTACAAKAA=") + TextDecoding.StringDecoder.Decode("JwA=") + CharacterReplace(myReview.strUserName) + TextDecoding.StringDecoder.Decode("JwAsAA==");
                strSQL += TextDecoding.StringDecoder.Decode("JwA=") + CharacterReplace(myReview.strUserIP) + TextDecoding.StringDecoder.Decode("JwAsAA==");
                strSQL += TextDecoding.StringDecoder.Decode("JwA=") + CharacterReplace(myReview.strUserEmail) + TextDecoding.StringDecoder.Decode("JwAsAA==");
                strSQL += TextDecoding.StringDecoder.Decode("JwA=") + CharacterReplace(myReview.strContent) + TextDecoding.StringDecoder.Decode("JwAsAA==");
                // The three numeric fields are added with ToString and get no escaping.
                strSQL += myReview.intGrade.ToString() + TextDecoding.StringDecoder.Decode("LAA=");
                strSQL += myReview.intProductID.ToString() + TextDecoding.StringDecoder.Decode("LAA=");
                strSQL += myReview.UserID.ToString() + TextDecoding.StringDecoder.Decode("LAA=");
                // The time is added through FormatDateTime in mode 1, between decoded delimiter
                // pieces.
                strSQL += TextDecoding.StringDecoder.Decode("IwA=") + FormatDateTime(myReview.dtTime, 1) + TextDecoding.StringDecoder.Decode("IwA=");

                if (myReview.strOFID != null && myReview.strOFID != "")
                {
                    strSQL += TextDecoding.StringDecoder.Decode("LAAnAA==") + CharacterReplace(myReview.strOFID) + TextDecoding.StringDecoder.Decode("JwA=");
                }

                strSQL += TextDecoding.StringDecoder.Decode("KQA=");

                oleCon.ConnectionString = connectionString;
                oleCon.Open();
                oleCom.CommandText = strSQL;
                oleCom.Connection = oleCon;
                oleCom.ExecuteNonQuery();

                return 0;
            }
            catch (Exception ex)
            {
                // Every exception, from building the text, opening the connection or running the
                // command, comes back as 1, and the exception itself is dropped.
                return 1;
            }
            finally
            {
                // Close also runs when Open failed, and calling Close on a connection that is not
                // open does nothing.
                oleCon.Close();
                oleCom = null;
                oleCon = null;
            }
        }

        private string CharacterReplace(string value)
        {
            // A null value stays null, and each single quote is doubled, so O'Brien becomes
            // O''Brien.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
