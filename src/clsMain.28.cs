/*
 * Part of clsMain that holds data-access helpers and two string helpers. Each database method
 * creates its own OleDbConnection from the class's connectionString and builds its command text at
 * run time. That text joins pieces returned by TextDecoding.StringDecoder.Decode with values from
 * the input structs, where strings first pass through CharacterReplace and dates through
 * FormatDateTime. Each method then runs one command, or a read followed by a write, and reports
 * the outcome as 0/1, an array, or a number. Every database method turns any exception into its
 * failure value in a catch and closes the connection in finally, so callers cannot tell rejected
 * input from a database error.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Text.RegularExpressions;
using DSStructon;
using TextDecoding;



namespace SoldeVex
                
{
    public partial class clsMain
    {
        /// <summary>
        /// strPar1：areaID（整数）；intType：0表示加一，其他值表示减一。
        /// </summary>
        /// <param name="myInput"></param>
        /// <returns>0：成功；1：失败。</returns>
        public int UpdateParameterAreaChildSum(DSStructon.clsMain.stInParamter myInput)
        {
            // Both objects are created outside the try so that finally can reach them. The
            // connection opens before strPar1 is parsed, so bad input still opens and then closes
            // a connection.
            OleDbConnection myConn = new OleDbConnection();
            OleDbCommand myCommand = new OleDbCommand();
            try
            {
                myConn.ConnectionString = connectionString;
                myConn.Open();
                string strSql;
                int intAreaID;
                // strPar1 must parse as an Int32. For example, "12" gives 12, while "12a", an
                // empty string or null make TryParse fail, and the method returns 1 without
                // running a command. Finally still runs on this return.
                if (!int.TryParse(myInput.strPar1, out intAreaID))
                {
                    return 1;
                }
                
                // Only intType 0 picks the first decoded text; any other value, including
                // negatives, picks the second. In both cases the parsed id is appended last, so
                // with id 12 the command text ends in "12".
                if (myInput.intType == 0)
                {
                   strSql = strSql = TextDecoding.StringDecoder.Decode("VQBQAEQAQQBUAEUAIABEAFMAXwBQAGEAcgBhAG0AZQB0AGUAcgBfAEEAcgBlAGEATwBuAGUAIABTAEUAVAAgAEMAaABpAGwAZABTAHUAbQAgAD0AIABDAGgAaQBsAGQAUwB1AG0AIAArACAAMQAgAFcASABFAFIARQAgAEEAcgBlAGEASQBEACAAPQA=") + intAreaID.ToString();
                }
                else
                {
                    strSql = strSql = TextDecoding.StringDecoder.Decode("VQBQAEQAQQBUAEUAIABEAFMAXwBQAGEAcgBhAG0AZQB0AGUAcgBfAEEAcgBlAGEATwBuAGUAIABTAEUAVAAgAEMAaABpAGwAZABTAHUAbQAgAD0AIABDAGgAaQBsAGQAUwB1AG0AIAAtACAAMQAgAFcASABFAFIARQAgAEEAcgBlAGEASQBEACAAPQA=") + intAreaID.ToString();
                }
                
                myCommand.CommandText = strSql;
                myCommand.Connection = myConn;
                // The affected-row count is ignored, so a command that matches no row still
                // returns 0.
                myCommand.ExecuteNonQuery();
                return 0; //成功
            }
            catch
            {
                // Failures from Open, Decode or ExecuteNonQuery all give 1, the same code as a
                // parse failure.
                return 1; //失败
            }
            finally
            {
                myConn.Close();
                myCommand = null;
                myConn = null;
            }
        }
        /// <summary>
        /// 根据指定字符串返回二个标识点之间的字符。
        /// </summary>
        /// <param name="srcString">源数据字符串</param>
        /// <param name="begin">开始标识字符串</param>
        /// <param name="end">结束标识字符串</param>
        /// <returns></returns>
        public string getStringRegionValue(string srcString , string begin , string end)
        {
            // A null srcString throws NullReferenceException here, and a null begin throws
            // ArgumentNullException; neither is caught. IndexOf(string) without a comparison
            // argument compares using the current culture and finds the first occurrence.
            int start = srcString.IndexOf(begin );
            if(start < 0)
            {
                // Failure is reported as a fixed decoded string, not as null. Callers must compare
                // against that same value, and a real region holding that exact text looks the
                // same.
                return TextDecoding.StringDecoder.Decode("RQByAHIAbwByAA==");
            }
            // The search for end starts just past begin, so text inside begin cannot count as end.
            // For example, with source "a[x]b", begin "[" and end "]": start is 1, the search
            // starts at 2, and endpos is 3.
            int endpos = srcString.IndexOf(end, start + begin.Length);
            if(endpos == -1)
            {
                // If end is missing, a second fixed decoded marker is searched for from the same
                // position. If that is also missing, endpos stays -1.
                endpos = srcString.IndexOf(TextDecoding.StringDecoder.Decode("IgAgAC8APgA="), start + begin.Length);
            }
            // After the early return, start is at least 0, and a found endpos is at least start +
            // begin.Length. With an empty begin, start is 0, and an end found at position 0 makes
            // endpos equal start, so the error value is returned.
            if(start > -1 && endpos > -1 && endpos > start)
            {
                // The length is the count of characters strictly between the markers. In the
                // "a[x]b" example it is 3 - 1 - 1 = 1, giving "x"; adjacent markers give an empty
                // string.
                return srcString.Substring(start+begin.Length , endpos-start-begin.Length);
            }
            else
            {
                return TextDecoding.StringDecoder.Decode("RQByAHIAbwByAA==");
            }
        }
        /// <summary>
        /// 判断文件名是否合法
        /// </summary>
        /// <param name="strCheck"></param>
        /// <returns></returns>
        public bool CheckNameStandard(string strCheck)
        {
            // A new Regex is built from a decoded pattern on each call, and the result is exactly
            // IsMatch. A null strCheck makes IsMatch throw ArgumentNullException, which this
            // method does not catch.
            Regex myreg = new Regex(TextDecoding.StringDecoder.Decode("XgBbAGEALQB6AEEALQBaADAALQA5AF8AQAAuAABOLQCln10AKwAkAA=="));
            if (myreg.IsMatch(strCheck))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 保存管理员操作日志
        /// </summary>
        /// <param name="myInf"></param>
        /// <returns></returns>
        public int SaveAdminLogInf(DSStructon.clsMain.stAdminLog myInf)
        {
            OleDbConnection myConn = new OleDbConnection();
            OleDbCommand myCommand = new OleDbCommand();
            try
            {
                // The command text is built in a fixed order before any connection opens. The
                // values appended are AdminID, PageID, LogTime, AdminName and LogContent, each
                // followed by or wrapped in decoded pieces.
                string strSql = TextDecoding.StringDecoder.Decode("SQBOAFMARQBSAFQAIABJAE4AVABPACAARABTAF8AQQBkAG0AaQBuAEwAbwBnACAAKABBAGQAbQBpAG4ASQBEACwAUABhAGcAZQBJAEQALABMAG8AZwBUAGkAbQBlACwAQQBkAG0AaQBuAE4AYQBtAGUALABMAG8AZwBDAG8AbgB0AGUAbgB0AA==");
                strSql = strSql + TextDecoding.StringDecoder.Decode("KQAgAFYAQQBMAFUARQBTACAAKAA=");
                strSql = strSql + myInf.AdminID.ToString() + TextDecoding.StringDecoder.Decode("LAA=");
                strSql = strSql + myInf.PageID.ToString() + TextDecoding.StringDecoder.Decode("LAA=");
                // LogTime is formatted by FormatDateTime with code 1 and placed between two
                // decoded pieces. The second of these pieces also separates it from the next
                // value.
                strSql = strSql + TextDecoding.StringDecoder.Decode("IwA=") + FormatDateTime(myInf.LogTime,1) + TextDecoding.StringDecoder.Decode("IwAsAA==");
                // Both text fields pass through CharacterReplace before they are joined in.
                strSql = strSql + TextDecoding.StringDecoder.Decode("JwA=") + CharacterReplace(myInf.AdminName) + TextDecoding.StringDecoder.Decode("JwAsAA==");
                strSql = strSql + TextDecoding.StringDecoder.Decode("JwA=") + CharacterReplace(myInf.LogContent) + TextDecoding.StringDecoder.Decode("JwA=");
                strSql += TextDecoding.StringDecoder.Decode("KQA=");
                // The connection opens only after the text is complete. If building the text
                // throws, finally calls Close on a connection that never opened, which
                // OleDbConnection allows.
                myConn.ConnectionString = connectionString;
                myConn.Open();

                myCommand.CommandText = strSql;
                myCommand.Connection = myConn;
                myCommand.ExecuteNonQuery();
                return 0; //成功
            }
            catch
            {
                return 1; //失败
            }
            finally
            {
                myConn.Close();
                myCommand = null;
                myConn = null;
            }
        }
        /// <summary>
        /// 将表单中的余额更新到用户账户中
        /// </summary>
        /// <param name="intUserID"></param>
        /// <returns>0：成功；1：失败</returns>
        public int UpdateFundFormUserFinance(int intUserID)
        {
            OleDbConnection myConn = new OleDbConnection();
            OleDbCommand myCommand = new OleDbCommand();
            OleDbDataReader myReader;
            string strSql;
            // sinFund stays 0 when the read returns no row, and that skips the write below.
            float sinFund = 0;
            try
            {
                myConn.ConnectionString = connectionString;
                myConn.Open();
                // The read command has the user id appended between two decoded pieces. Only the
                // first value returned is used.
                strSql = TextDecoding.StringDecoder.Decode("UwBFAEwARQBDAFQAIABUAE8AUAAgADEAIABCAGEAbABhAG4AYwBlAE0AbwBuAGUAeQAgAEYAUgBPAE0AIABEAFMAXwBVAHMAZQByAEYAaQBuAGEAbgBjAGUAIABXAEgARQBSAEUAIAAoAFUAcwBlAHIASQBEACAAPQAgAA==") + intUserID.ToString() + TextDecoding.StringDecoder.Decode("KQAgAE8AUgBEAEUAUgAgAEIAWQAgAEYAaQBuAGEAbgBjAGUASQBEACAARABFAFMAQwA=");

                myCommand.CommandText = strSql;
                myCommand.Connection = myConn;
                myReader = myCommand.ExecuteReader();
                // Only the first column of the first row is read. Convert.ToSingle throws
                // InvalidCastException on DBNull, and the catch turns that into 1.
                if (myReader.Read())
                {
                    sinFund = Convert.ToSingle(myReader.GetValue(0));
                }
                // The reader must be closed before the same command and connection can run the
                // update.
                myReader.Close();
                // Only strictly positive amounts are written. For example, 25.5 triggers the
                // write, while 0, -3 or a missing row leave data untouched and still return 0.
                if (sinFund > 0)
                {
                    // The amount was narrowed to float by Convert.ToSingle, which holds about
                    // seven significant digits. sinFund.ToString() formats it with the current
                    // culture before it is placed in the command text.
                    strSql = TextDecoding.StringDecoder.Decode("VQBQAEQAQQBUAEUAIABEAFMAXwBVAHMAZQByAEkAbgBmACAAUwBFAFQAIABGAHUAbgBkACAAPQAgAA==") + sinFund.ToString() + TextDecoding.StringDecoder.Decode("IABXAEgARQBSAEUAIAAoAFUAcwBlAHIASQBEACAAPQAgAA==") + intUserID.ToString() + TextDecoding.StringDecoder.Decode("KQA=");
                    myCommand.CommandText = strSql;
                    myCommand.Connection = myConn;
                    myCommand.ExecuteNonQuery();
                 }                
                // Success is reported whether or not the update ran.
                return 0; //成功
            }
            catch
            {
                return 1; //失败
            }
            finally
            {
                myConn.Close();
                myCommand = null;
                myConn = null;
            }
        }
        /// <summary>
        /// 相当于充值计算，得到当前表单用户的余额
        /// </summary>
        /// <param name="intUserID"></param>
        /// <returns></returns>
        public float getFundFormUserFinance(int intUserID)
        {
            OleDbConnection myConn = new OleDbConnection();
            OleDbCommand myCommand = new OleDbCommand();
            OleDbDataReader myReader;
            string strSql;
            float sinFund = 0;
            try
            {
                myConn.ConnectionString = connectionString;
                myConn.Open();
                // This read command text is the same as the one in UpdateFundFormUserFinance, but
                // here the value is returned instead of written back.
                strSql = TextDecoding.StringDecoder.Decode("UwBFAEwARQBDAFQAIABUAE8AUAAgADEAIABCAGEAbABhAG4AYwBlAE0AbwBuAGUAeQAgAEYAUgBPAE0AIABEAFMAXwBVAHMAZQByAEYAaQBuAGEAbgBjAGUAIABXAEgARQBSAEUAIAAoAFUAcwBlAHIASQBEACAAPQAgAA==") + intUserID.ToString() + TextDecoding.StringDecoder.Decode("KQAgAE8AUgBEAEUAUgAgAEIAWQAgAEYAaQBuAGEAbgBjAGUASQBEACAARABFAFMAQwA=");
                  
                myCommand.CommandText = strSql;
                myCommand.Connection = myConn;
                myReader = myCommand.ExecuteReader();
                // With no row, sinFund stays 0 and 0 is returned.
                if (myReader.Read())
                {
                    sinFund = Convert.ToSingle(myReader.GetValue(0));
                }
                myReader.Close();
                return sinFund; 
            }
            catch
            {
                // Errors also return 0, so callers cannot tell a failure from a stored zero or a
                // missing row.
                return 0;
            }
            finally
            {
                myConn.Close();
                myCommand = null;
                myConn = null;
            }
        }
        /// <summary>
        /// 返回二级标签分类结果
        /// </summary>
        /// <param name="myInput">intType：
        /// 用于类型区分,0：全部分类
        /// </param>
        /// <returns></returns>
        public DSStructon.clsMain.stKeyTagClass[] getAllKeyTagClassInf(DSStructon.clsMain.stInParamter myInput)
        {
            OleDbConnection myConn = new OleDbConnection();
            OleDbCommand myCommand = new OleDbCommand();
            OleDbDataReader myReader;
            DSStructon.clsMain.stKeyTagClass[] Result;
            
            string strSql;
            // Only intType 0 is supported. Other values return null before the try, so the
            // connection is never opened.
            if (myInput.intType == 0)
            {
                strSql = TextDecoding.StringDecoder.Decode("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAEsAZQB5AFQAYQBnAEMAbABhAHMAcwAgACAAbwByAGQAZQByACAAYgB5ACAAQwBsAGEAcwBzAE8AcgBkAGUAcgA=");
            }
            else
            {
                return null; //失败
            }
            try
            {
                myConn.ConnectionString = connectionString;
                myConn.Open();
                myCommand.CommandText = strSql;
                myCommand.Connection = myConn;

                // The query runs twice: the first pass counts rows to size the array, and the
                // second fills it. If rows are added between the passes, indexing past the end
                // throws and null is returned. If rows are removed, the trailing elements keep the
                // values the new array gave them.
                myReader = myCommand.ExecuteReader();
                int w = 0;
                int i = 0;
                while (myReader.Read())
                {
                    w++;
                }
                // Closing this reader is required before ExecuteReader can run again on the same
                // command.
                myReader.Close();
                Result = new DSStructon.clsMain.stKeyTagClass[w];
                // CloseConnection makes closing the reader also close the connection. The later
                // Close in finally then has nothing left to do and does not throw.
                myReader = myCommand.ExecuteReader(CommandBehavior.CloseConnection);
                while (myReader.Read())
                {
                    // Each column is found by name with GetOrdinal on every row. A missing column
                    // throws and gives null. Convert.ToInt32 throws on DBNull, while ToString on
                    // DBNull gives an empty string.
                    Result[i].ClassID = Convert.ToInt32(myReader.GetValue(myReader.GetOrdinal(TextDecoding.StringDecoder.Decode("QwBsAGEAcwBzAEkARAA="))));
                    Result[i].ClassTitle = myReader.GetValue(myReader.GetOrdinal(TextDecoding.StringDecoder.Decode("QwBsAGEAcwBzAFQAaQB0AGwAZQA="))).ToString();
                    Result[i].TitleColor = myReader.GetValue(myReader.GetOrdinal(TextDecoding.StringDecoder.Decode("VABpAHQAbABlAEMAbwBsAG8AcgA="))).ToString();
                    Result[i].intOrder = Convert.ToInt32(myReader.GetValue(myReader.GetOrdinal(TextDecoding.StringDecoder.Decode("QwBsAGEAcwBzAE8AcgBkAGUAcgA="))));
                    Result[i].IsBold = Convert.ToInt32(myReader.GetValue(myReader.GetOrdinal(TextDecoding.StringDecoder.Decode("SQBzAEIAbwBsAGQA"))));
                    Result[i].IsShow = Convert.ToInt32(myReader.GetValue(myReader.GetOrdinal(TextDecoding.StringDecoder.Decode("SQBzAFMAaABvAHcA"))));
                    Result[i].strWebTitle = myReader.GetValue(myReader.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGIAVABpAHQAbABlAA=="))).ToString();
                    Result[i].strKeywords = myReader.GetValue(myReader.GetOrdinal(TextDecoding.StringDecoder.Decode("SwBlAHkAdwBvAHIAZABzAA=="))).ToString();
                    Result[i].strDescription = myReader.GetValue(myReader.GetOrdinal(TextDecoding.StringDecoder.Decode("RABlAHMAYwByAGkAcAB0AGkAbwBuAA=="))).ToString();
                    i++;
                }
                myReader.Close();
                // An empty table gives a zero-length array, so null means only an error or an
                // unsupported intType.
                return Result; //成功
            }
            catch
            {
                return null; //失败
            }
            finally
            {
                myConn.Close();
                myCommand = null;
                myConn = null;
            }
        }
        /// <summary>
        /// 删除二级分类
        /// </summary>
        /// <param name="myInput">strPar1：ClassID</param>
        /// <returns></returns>
        public int DeleteKeyTagClass(DSStructon.clsMain.stInParamter myInput)
        {
            OleDbConnection myConn = new OleDbConnection();
            OleDbCommand myCommand = new OleDbCommand();
            try
            {
                // The connection opens before intType is checked, so rejected input still opens
                // and closes a connection.
                myConn.ConnectionString = connectionString;
                myConn.Open();
                string strSql;
                
                // intType must be 0 and strPar1 must parse as an Int32, as with "7". Anything else
                // returns 1 without running a command.
                if (myInput.intType == 0)
                {
                    int intClassID;
                    if (!int.TryParse(myInput.strPar1, out intClassID))
                    {
                        return 1;
                    }
                    strSql = strSql = TextDecoding.StringDecoder.Decode("RABFAEwARQBUAEUAIABGAFIATwBNACAARABTAF8ASwBlAHkAVABhAGcAQwBsAGEAcwBzACAAIABXAEgARQBSAEUAIABDAGwAYQBzAHMASQBEACAAPQAgAA==") + intClassID.ToString();
                }
                else
                {
                    return 1;
                }              

                myCommand.CommandText = strSql;
                myCommand.Connection = myConn;
                // The row count is ignored, so deleting an id that does not exist still returns 0.
                myCommand.ExecuteNonQuery();
                return 0; //成功
            }
            catch
            {
                return 1; //失败
            }
            finally
            {
                myConn.Close();
                myCommand = null;
                myConn = null;
            }
        }
        /// <summary>
        /// 新建二级分类
        /// </summary>
        /// <param name="myInf"></param>
        /// <returns></returns>
        public int SaveKeyTagClassInf(DSStructon.clsMain.stKeyTagClass myInf)
        {
            OleDbConnection myConn = new OleDbConnection();
            OleDbCommand myCommand = new OleDbCommand();
            try
            {
                // The column list and the value list are built in two passes. Both passes must
                // test the same optional fields in the same order: TitleColor, strWebTitle,
                // strKeywords, strDescription. Changing only one pass would pair columns with the
                // wrong values.
                string strSql = TextDecoding.StringDecoder.Decode("SQBOAFMARQBSAFQAIABJAE4AVABPACAARABTAF8ASwBlAHkAVABhAGcAQwBsAGEAcwBzACAAKABDAGwAYQBzAHMAVABpAHQAbABlACwAQwBsAGEAcwBzAE8AcgBkAGUAcgAsAEkAcwBCAG8AbABkACwASQBzAFMAaABvAHcA");
                // A field counts as absent only when it is null or ""; a field holding only spaces
                // is still included. For example, with only TitleColor set, the text gets five
                // columns and five values.
                if (myInf.TitleColor != "" && myInf.TitleColor != null)
                {
                    strSql = strSql + TextDecoding.StringDecoder.Decode("LABUAGkAdABsAGUAQwBvAGwAbwByAA==");
                }
                if (myInf.strWebTitle != "" && myInf.strWebTitle != null)
                {
                    strSql = strSql + TextDecoding.StringDecoder.Decode("LABXAGUAYgBUAGkAdABsAGUA");
                }
                if (myInf.strKeywords != "" && myInf.strKeywords != null)
                {
                    strSql = strSql + TextDecoding.StringDecoder.Decode("LABLAGUAeQB3AG8AcgBkAHMA");
                }
                if (myInf.strDescription != "" && myInf.strDescription != null)
                {
                    strSql = strSql + TextDecoding.StringDecoder.Decode("LABEAGUAcwBjAHIAaQBwAHQAaQBvAG4A");
                }
                strSql = strSql + TextDecoding.StringDecoder.Decode("KQAgAFYAQQBMAFUARQBTACAAKAA=");
                // ClassTitle.ToString() throws on null, which makes the method return 1, so
                // ClassTitle is effectively required.
                strSql = strSql + TextDecoding.StringDecoder.Decode("JwA=") + CharacterReplace(myInf.ClassTitle.ToString()) + TextDecoding.StringDecoder.Decode("JwAsAA==");
                strSql = strSql + myInf.intOrder.ToString() + TextDecoding.StringDecoder.Decode("LAA=");
                strSql = strSql + myInf.IsBold.ToString() + TextDecoding.StringDecoder.Decode("LAA=");
                // IsShow ends the fixed values without a trailing separator, because each optional
                // value below adds its own leading decoded piece.
                strSql = strSql + myInf.IsShow.ToString();
                if (myInf.TitleColor != "" && myInf.TitleColor != null)
                {
                    strSql = strSql + TextDecoding.StringDecoder.Decode("LAAnAA==") + CharacterReplace(myInf.TitleColor.ToString()) + TextDecoding.StringDecoder.Decode("JwA=");
                }
                if (myInf.strWebTitle != "" && myInf.strWebTitle != null)
                {
                    strSql = strSql + TextDecoding.StringDecoder.Decode("LAAnAA==") + CharacterReplace(myInf.strWebTitle.ToString()) + TextDecoding.StringDecoder.Decode("JwA=");
                }
                if (myInf.strKeywords != "" && myInf.strKeywords != null)
                {
                    strSql = strSql + TextDecoding.StringDecoder.Decode("LAAnAA==") + CharacterReplace(myInf.strKeywords.ToString()) + TextDecoding.StringDecoder.Decode("JwA=");
                }
                if (myInf.strDescription != "" && myInf.strDescription != null)
                {
                    strSql = strSql + TextDecoding.StringDecoder.Decode("LAAnAA==") + CharacterReplace(myInf.strDescription.ToString()) + TextDecoding.StringDecoder.Decode("JwA=");
                }
                strSql += TextDecoding.StringDecoder.Decode("KQA=");
                // The connection is opened only after the text is fully built.
                myConn.ConnectionString = connectionString;
                myConn.Open();

                myCommand.CommandText = strSql;
                myCommand.Connection = myConn;
                myCommand.ExecuteNonQuery();
                return 0; //成功
            }
            catch
            {
                return 1; //失败
            }
            finally
            {
                myConn.Close();
                myCommand = null;
                myConn = null;
            }
        }
        /// <summary>
        /// 修改二级分类，intType：0：只改排序与显示；1：修改全部信息
        /// </summary>
        public int UpdateKeyTagClassInf(DSStructon.clsMain.stKeyTagClass myInf, DSStructon.clsMain.stInParamter myInput)
        {
            OleDbConnection myConn = new OleDbConnection();
            OleDbCommand myCommand = new OleDbCommand();
            try
            {
                string strSql;
                // Case 0 writes only intOrder and IsShow, and case 1 writes every field. Both
                // cases end with ClassID, which selects the row. Any other intType returns 1
                // before a connection opens.
                switch (myInput.intType)
                {
                    case 0:
                        strSql = TextDecoding.StringDecoder.Decode("VQBQAEQAQQBUAEUAIABEAFMAXwBLAGUAeQBUAGEAZwBDAGwAYQBzAHMAIABTAEUAVAAgAA==");
                        strSql = strSql + TextDecoding.StringDecoder.Decode("IABDAGwAYQBzAHMATwByAGQAZQByAD0A") + myInf.intOrder.ToString();
                        strSql = strSql + TextDecoding.StringDecoder.Decode("IAAsAEkAcwBTAGgAbwB3AD0A") + myInf.IsShow.ToString();
                        strSql = strSql + TextDecoding.StringDecoder.Decode("IABXAEgARQBSAEUAIABDAGwAYQBzAHMASQBEAD0A") + myInf.ClassID.ToString();
                        break;
                    case 1:
                        strSql = TextDecoding.StringDecoder.Decode("VQBQAEQAQQBUAEUAIABEAFMAXwBLAGUAeQBUAGEAZwBDAGwAYQBzAHMAIABTAEUAVAAgAA==");
                        strSql = strSql + TextDecoding.StringDecoder.Decode("IABDAGwAYQBzAHMATwByAGQAZQByAD0A") + myInf.intOrder.ToString();
                        strSql = strSql + TextDecoding.StringDecoder.Decode("IAAsAEkAcwBTAGgAbwB3AD0A") + myInf.IsShow.ToString();
                        strSql = strSql + TextDecoding.StringDecoder.Decode("LABJAHMAQgBvAGwAZAA9AA==") + myInf.IsBold.ToString();
                        // In case 1, TitleColor, strWebTitle, strDescription and strKeywords are
                        // each read with ToString, so a null in any of them throws and gives 1.
                        // Unlike SaveKeyTagClassInf, empty fields are written here rather than
                        // skipped.
                        strSql = strSql + TextDecoding.StringDecoder.Decode("LABUAGkAdABsAGUAQwBvAGwAbwByAD0AJwA=") + CharacterReplace(myInf.TitleColor.ToString()) + TextDecoding.StringDecoder.Decode("JwA=");
                        strSql = strSql + TextDecoding.StringDecoder.Decode("LABDAGwAYQBzAHMAVABpAHQAbABlAD0AJwA=") + CharacterReplace(myInf.ClassTitle) + TextDecoding.StringDecoder.Decode("JwA=");
                        strSql = strSql + TextDecoding.StringDecoder.Decode("LABXAGUAYgBUAGkAdABsAGUAPQAnAA==") + CharacterReplace(myInf.strWebTitle.ToString()) + TextDecoding.StringDecoder.Decode("JwA=");
                        strSql = strSql + TextDecoding.StringDecoder.Decode("LABEAGUAcwBjAHIAaQBwAHQAaQBvAG4APQAnAA==") + CharacterReplace(myInf.strDescription.ToString()) + TextDecoding.StringDecoder.Decode("JwA=");
                        strSql = strSql + TextDecoding.StringDecoder.Decode("LABLAGUAeQB3AG8AcgBkAHMAPQAnAA==") + CharacterReplace(myInf.strKeywords.ToString()) + TextDecoding.StringDecoder.Decode("JwA=");
                        strSql = strSql + TextDecoding.StringDecoder.Decode("IABXAEgARQBSAEUAIABDAGwAYQBzAHMASQBEAD0A") + myInf.ClassID.ToString();
                        break;
                    default:
                        return 1; //失败
                }
                myConn.ConnectionString = connectionString;
                myConn.Open();

                myCommand.CommandText = strSql;
                myCommand.Connection = myConn;
                // The row count is ignored, so a ClassID that matches nothing still returns 0.
                myCommand.ExecuteNonQuery();
                return 0; //成功
            }
            catch
            {
                return 1; //失败
            }
            finally
            {
                myConn.Close();
                myCommand = null;
                myConn = null;
            }
        }
        /// <summary>
        /// 保存关键词标签信息
        /// </summary>
        /// <param name="myInf">InfID不用，</param>
        /// <param name="myInput">0：为二级分类分词信息</param>
        /// <returns></returns>
        public int SaveKeyTagInf(DSStructon.clsMain.stTextInf myInf, DSStructon.clsMain.stInParamter myInput)
        {
            OleDbConnection myConn = new OleDbConnection();
            OleDbCommand myCommand = new OleDbCommand();
            try
            {
                string strSql;
                // Only intType 0 is supported, and any other value returns 1 before the connection
                // opens.
                if (myInput.intType == 0)
                {
                    // This uses the same paired column and value passes as SaveKeyTagClassInf,
                    // with TitleColor as the only optional field. Title is required because
                    // ToString on null throws. IsBold and ClassID are appended as bare numbers.
                    strSql = TextDecoding.StringDecoder.Decode("SQBOAFMARQBSAFQAIABJAE4AVABPACAARABTAF8ASwBlAHkAVABhAGcASQBuAGYAIAAoAFQAaQB0AGwAZQAsAEkAcwBCAG8AbABkACwAQwBsAGEAcwBzAEkARAA=");
                    if (myInf.TitleColor != "" && myInf.TitleColor != null)
                    {
                        strSql = strSql + TextDecoding.StringDecoder.Decode("LABUAGkAdABsAGUAQwBvAGwAbwByAA==");
                    }
                    strSql = strSql + TextDecoding.StringDecoder.Decode("KQAgAFYAQQBMAFUARQBTACAAKAA=");
                    strSql = strSql + TextDecoding.StringDecoder.Decode("JwA=") + CharacterReplace(myInf.Title.ToString()) + TextDecoding.StringDecoder.Decode("JwAsAA==");
                    strSql = strSql + myInf.IsBold.ToString() + TextDecoding.StringDecoder.Decode("LAA=");
                    strSql = strSql + myInf.ClassID.ToString();
                    // This test must match the one on the column pass above; otherwise the value
                    // count would not match the column count.
                    if (myInf.TitleColor != "" && myInf.TitleColor != null)
                    {
                        strSql = strSql + TextDecoding.StringDecoder.Decode("LAAnAA==") + CharacterReplace(myInf.TitleColor.ToString()) + TextDecoding.StringDecoder.Decode("JwA=");
                    }
                    strSql += TextDecoding.StringDecoder.Decode("KQA=");
                }
                else
                {
                    return 1;
                }
                myConn.ConnectionString = connectionString;
                myConn.Open();

                myCommand.CommandText = strSql;
                myCommand.Connection = myConn;
                myCommand.ExecuteNonQuery();
                return 0; //成功
            }
            catch
            {
                return 1; //失败
            }
            finally
            {
                myConn.Close();
                myCommand = null;
                myConn = null;
            }
        }
        /// <summary>
        /// 修改关键词标签信息
        /// </summary>
        /// <param name="myInf">其中：InfID为必用项目，ClassID、Title、IsBold、TitleColor为更新项</param>
        /// <param name="myInput">intType：0：修改标签信息</param>
        /// <returns></returns>
        public int UpdateKeyTagInf(DSStructon.clsMain.stTextInf myInf, DSStructon.clsMain.stInParamter myInput)
        {
            OleDbConnection myConn = new OleDbConnection();
            OleDbCommand myCommand = new OleDbCommand();
            try
            {
                string strSql;
                if (myInput.intType == 0)
                {
                    // All four fields are written on every call, so both Title and TitleColor must
                    // be non-null. Here IsBold and ClassID are placed between decoded pieces
                    // instead of being appended bare as in SaveKeyTagInf.
                    strSql = TextDecoding.StringDecoder.Decode("VQBQAEQAQQBUAEUAIABEAFMAXwBLAGUAeQBUAGEAZwBJAG4AZgAgAFMARQBUACAAVABpAHQAbABlAD0AJwA=") + CharacterReplace(myInf.Title.ToString()) + TextDecoding.StringDecoder.Decode("JwAgAA==");
                    strSql = strSql + TextDecoding.StringDecoder.Decode("LABJAHMAQgBvAGwAZAA9ACcA") + myInf.IsBold.ToString() + TextDecoding.StringDecoder.Decode("JwA=");
                    strSql = strSql + TextDecoding.StringDecoder.Decode("LABDAGwAYQBzAHMASQBEAD0AJwA=") + myInf.ClassID.ToString() + TextDecoding.StringDecoder.Decode("JwA=");
                    strSql = strSql + TextDecoding.StringDecoder.Decode("LABUAGkAdABsAGUAQwBvAGwAbwByAD0AJwA=") + CharacterReplace(myInf.TitleColor.ToString()) + TextDecoding.StringDecoder.Decode("JwA=");
                    // InfID is appended last and selects the row to change.
                    strSql = strSql + TextDecoding.StringDecoder.Decode("IABXAEgARQBSAEUAIABUAGEAZwBJAEQAPQA=") + myInf.InfID.ToString();
                }
                else
                {
                    return 1;
                }
                myConn.ConnectionString = connectionString;
                myConn.Open();

                myCommand.CommandText = strSql;
                myCommand.Connection = myConn;
                // The affected-row count is not checked, so an InfID that matches nothing still
                // returns 0.
                myCommand.ExecuteNonQuery();
                return 0; //成功
            }
            catch
            {
                return 1; //失败
            }
            finally
            {
                myConn.Close();
                myCommand = null;
                myConn = null;
            }
        }
    }
}
