/*
 * Reads a numeric app setting, loads link rows from the database into an array, checks user name
 * and password pairs, and strips certain characters from strings. getAllFriendLinkInf picks its
 * command text from the input, calls EnsureOpen and uses the shared this.connection, and calls
 * CloseConnection in its finally block. The three login checks do not use that shared connection.
 * Each opens its own OleDbConnection from connectionString, reads the first matching row and
 * compares one column with the given password. FilterEmoji calls containsEmoji first, and both
 * test each char through IsEmojiChar.
 */
using System;
using System.Security.Cryptography;
using System.Data;
using System.Data.OleDb;
using System.Net.Mail;
using DSStructon;
using System.Web;
using System.Text;
namespace SoldeVex
{
    //程序库
    public partial class clsMain
    {
        /// <summary>
        /// Returns 0 when the setting is absent or empty, so callers get a plain integer without
        /// checking for null.
        /// </summary>
        public int getDataSizeType()
        {
            // The key is decoded at run time. AppSettings yields null for a missing key, which the
            // null test below covers.
            string fliename = System.Web.Configuration.WebConfigurationManager.AppSettings[TextDecoding.StringDecoder.Decode( "RABhAHQAUwBpAHoAZQBUAHkAcABlAA==" )];
            int num =  0;
            if (fliename != null && fliename != "")
            {
                // Convert.ToInt32 throws FormatException for non-numeric text such as "abc", and
                // nothing here catches it; "3" gives 3.
                num = Convert.ToInt32(fliename);
            }
            return num;
        }

        //＊＊把友情链接列表放在结构里＊＊
        public DSStructon.clsMain.stFriendLink[] getAllFriendLinkInf(DSStructon.clsMain.stInParamter myInput)
        {
            // Builds a sized array by running the same command twice: once only to count the rows,
            // then again to fill one element per row.
            System.Data.OleDb.OleDbCommand pComm = new System.Data.OleDb.OleDbCommand();
            System.Data.OleDb.OleDbDataReader pDR;
            DSStructon.clsMain.stFriendLink[] myFriendLinkInf;
            string strSQL="";
        
            // Only the types 0, 1 and 2 set strSQL. Any other value leaves it empty, ExecuteReader
            // then throws, and the catch returns null.
            switch (myInput.intType)
            {
                //无筛选
                case 0:
                    strSQL = TextDecoding.StringDecoder.Decode( "UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAEYAcgBpAGUAbgBkAEwAaQBuAGsAIAAgAG8AcgBkAGUAcgAgAGIAeQAgAEwAaQBuAGsATwByAGQAZQByAA==" );
                    break;

                //已审核
                case 1:
                    strSQL = TextDecoding.StringDecoder.Decode( "UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAEYAcgBpAGUAbgBkAEwAaQBuAGsAIABXAGgAZQByAGUAIABJAHMAUwBoAG8AdwA8AD4AMAAgAG8AcgBkAGUAcgAgAGIAeQAgAEwAaQBuAGsATwByAGQAZQByAA==" );
                    break;

                //分类查询,改为查最前面多个记录
                case 2:
                    // A positive intNum1 is spliced as text between two decoded pieces, so 5
                    // becomes "5" inside the query. Zero or negative falls back to the unlimited
                    // text of case 1.
                    if (myInput.intNum1 > 0)
                    {
                        strSQL = TextDecoding.StringDecoder.Decode( "UwBFAEwARQBDAFQAIABUAE8AUAAgAA==" ) + myInput.intNum1.ToString() + TextDecoding.StringDecoder.Decode( "IAAqACAAIABGAFIATwBNACAARABTAF8ARgByAGkAZQBuAGQATABpAG4AawAgAFcAaABlAHIAZQAgAEkAcwBTAGgAbwB3ADwAPgAwACAAbwByAGQAZQByACAAYgB5ACAATABpAG4AawBPAHIAZABlAHIALABGAHIAaQBlAG4AZABJAEQA" );
                    }
                    else
                    {
                        strSQL = TextDecoding.StringDecoder.Decode( "UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAEYAcgBpAGUAbgBkAEwAaQBuAGsAIABXAGgAZQByAGUAIABJAHMAUwBoAG8AdwA8AD4AMAAgAG8AcgBkAGUAcgAgAGIAeQAgAEwAaQBuAGsATwByAGQAZQByAA==" );
                    }
                    break;

            }

            try
            {
                // EnsureOpen runs inside the try, so a failure to open ends in the catch and
                // returns null instead of throwing.
                EnsureOpen();

                pComm.CommandText = strSQL;
                pComm.Connection = this.connection;

                // First pass only counts rows. The reader must be closed before the command can
                // run again on the same connection.
                pDR = pComm.ExecuteReader();
                int myCount = 0;
                int count = 0;
                while (pDR.Read())
                {
                    myCount++;

                }
                pDR.Close();

                myFriendLinkInf = new DSStructon.clsMain.stFriendLink[myCount];
                // CloseConnection makes closing this reader also close this.connection.
                // CloseConnection in the finally block still runs afterwards.
                pDR = pComm.ExecuteReader(CommandBehavior.CloseConnection);
                while (pDR.Read())
                {
                    myFriendLinkInf[count].intFriendID = Convert.ToInt32(pDR.GetValue(pDR.GetOrdinal(TextDecoding.StringDecoder.Decode( "RgByAGkAZQBuAGQASQBEAA==" ))));
                    myFriendLinkInf[count].strCorpName = pDR.GetValue(pDR.GetOrdinal(TextDecoding.StringDecoder.Decode( "QwBvAHIAcABOAGEAbQBlAA==" ))).ToString();
                    myFriendLinkInf[count].strLogoURL = pDR.GetValue(pDR.GetOrdinal(TextDecoding.StringDecoder.Decode( "TABvAGcAbwBVAFIATAA=" ))).ToString();
                    myFriendLinkInf[count].strURL = pDR.GetValue(pDR.GetOrdinal(TextDecoding.StringDecoder.Decode( "QwBvAHIAcABVAFIATAA=" ))).ToString();

                    // Nullable columns are tested with IsDBNull before converting, because
                    // Convert.ToInt32 on DBNull throws. A null column leaves that field untouched.
                    if (!pDR.IsDBNull(pDR.GetOrdinal(TextDecoding.StringDecoder.Decode( "TABvAGcAbwBUAHkAcABlAA==" ))))
                    {
                        myFriendLinkInf[count].intLogoType = Convert.ToInt32(pDR.GetValue(pDR.GetOrdinal(TextDecoding.StringDecoder.Decode( "TABvAGcAbwBUAHkAcABlAA==" ))));
                    }

                    if (!pDR.IsDBNull(pDR.GetOrdinal(TextDecoding.StringDecoder.Decode( "TABvAGcAbwBIAA==" ))))
                    {
                        myFriendLinkInf[count].intLogoH = Convert.ToInt32(pDR.GetValue(pDR.GetOrdinal(TextDecoding.StringDecoder.Decode( "TABvAGcAbwBIAA==" ))));
                    }

                    if (!pDR.IsDBNull(pDR.GetOrdinal(TextDecoding.StringDecoder.Decode( "TABvAGcAbwBXAA==" ))))
                    {
                        myFriendLinkInf[count].intLogoW = Convert.ToInt32(pDR.GetValue(pDR.GetOrdinal(TextDecoding.StringDecoder.Decode( "TABvAGcAbwBXAA==" ))));
                    }

                    // GetInt32 is used with no null test, so a null or non-Int32 value here throws
                    // and the whole call returns null.
                    myFriendLinkInf[count].IsShow = pDR.GetInt32(pDR.GetOrdinal(TextDecoding.StringDecoder.Decode( "SQBzAFMAaABvAHcA" )));

                    if (!pDR.IsDBNull(pDR.GetOrdinal(TextDecoding.StringDecoder.Decode( "TABpAG4AawBPAHIAZABlAHIA" ))))
                    {
                        myFriendLinkInf[count].intLinkOrder = Convert.ToInt32(pDR.GetValue(pDR.GetOrdinal(TextDecoding.StringDecoder.Decode( "TABpAG4AawBPAHIAZABlAHIA" ))));
                    }
                    count++;

                }
                pDR.Close();

                return myFriendLinkInf;
            }
            catch
            {
                // Any failure, whether opening, reading or converting, gives null rather than a
                // partial array. Callers must check for null.
                return null;
            }
            finally
            {
                // Runs on both success and failure, so the command is released and CloseConnection
                // is called either way.
                pComm.Dispose();
                pComm = null;
                CloseConnection();
            }
        }



        //----------------------------------------------
        /// <summary>
        //管理员登陆检查函数
        //判断用户名和密码。
        /// </summary>
        public bool CheckAdmin(string strUserName, string strPassWord)
        {
            // Admin login check that returns true only when the first row found for the name has a
            // password column equal to strPassWord.
            System.Data.OleDb.OleDbConnection pConnection = new System.Data.OleDb.OleDbConnection();
            System.Data.OleDb.OleDbCommand pComm = new System.Data.OleDb.OleDbCommand();
            // Only the empty string is rejected before connecting. A null name goes on, and ?? ""
            // turns it into empty text in the query.
            if (strUserName == "") 
            {
                return false;
            }
            System.Data.OleDb.OleDbDataReader pDR;
            try
            {
                pConnection.ConnectionString = connectionString;
                pConnection.Open();

                //写单引号和两个双引号要小心，这个地方由于各种匹配原因用了单引号。
                String strSQL_Check = TextDecoding.StringDecoder.Decode( "UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAEEAZABtAGkAbgBJAG4AZgAgAFcAaABlAHIAZQAgAEkAcwBMAG8AYwBrAD0AMAAgAEEATgBEACAAVQBzAGUAcgBOAGEAbQBlAD0AJwA=" ) + (strUserName ?? "").Replace("'", "''") + TextDecoding.StringDecoder.Decode( "JwA=" );

                // Inside the user name, each single quote was doubled so the name stays within its
                // quoted literal: O'Neil becomes O''Neil.
                pComm.CommandText = strSQL_Check;
                pComm.Connection = pConnection;
                pDR = pComm.ExecuteReader(CommandBehavior.CloseConnection);
                // No row means an unknown name. Only the first row is read, so duplicate names are
                // judged by whichever row comes first.
                if (!pDR.Read())
                {
                    return false;
                }

                //密码比对成功。
                if (pDR.GetString(pDR.GetOrdinal(TextDecoding.StringDecoder.Decode( "UAYtBWWYtjDDIF5PcmEbKZ==" ))) == strPassWord)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Connection, query or GetString failures (GetString throws on a null password
                // value) all count as a failed login.
                return false;
            }
            finally
            {
                // Closes the connection even when an early return left the reader open.
                pConnection.Close();
                pDR = null;
                pComm = null;
                pConnection = null;

            }
        }
        //----------------------------------------------
        /// <summary>
        //用户登陆检查函数
        //判断用户名和密码。
        /// </summary>
        public bool CheckUser(string strUserName, string strPassWord)
        {
            // Same flow as CheckAdmin, using its own decoded query text with the name spliced in
            // once.
            System.Data.OleDb.OleDbConnection pConnection = new System.Data.OleDb.OleDbConnection();
            System.Data.OleDb.OleDbCommand pComm = new System.Data.OleDb.OleDbCommand();
            // An empty name fails at once without opening a connection.
            if (strUserName == "") 
            {
                return false;
            }
            System.Data.OleDb.OleDbDataReader pDR;
            try
            {
                pConnection.ConnectionString = connectionString;
                pConnection.Open();

                //写单引号和两个双引号要小心，这个地方由于各种匹配原因用了单引号。
                String strSQL_Check = TextDecoding.StringDecoder.Decode( "UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFUAcwBlAHIASQBuAGYAIABXAGgAZQByAGUAIABVAHMAZQByAE4AYQBtAGUAPQAnAA==" ) + (strUserName ?? "").Replace("'", "''") + TextDecoding.StringDecoder.Decode( "JwAgAEEATgBEACAASQBzAEwAbwBjAGsAPQAwAA==" );
                pComm.CommandText = strSQL_Check;
                pComm.Connection = pConnection;
                pDR = pComm.ExecuteReader(CommandBehavior.CloseConnection);
                // The password test uses string ==, an ordinal and case-sensitive match, so "abc"
                // and "ABC" differ.
                if (!pDR.Read())
                {
                    return false;
                }

                //密码比对成功。
                if (pDR.GetString(pDR.GetOrdinal(TextDecoding.StringDecoder.Decode( "UAYtBWWYtjDDIF5PcmEbKZ==" ))) == strPassWord)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Any exception is reported as false, so callers cannot tell a bad password from a
                // database error.
                return false;
            }
            finally
            {
                pConnection.Close();
                pDR = null;
                pComm = null;
                pConnection = null;

            }
        }

        /// <summary>
        /// Same flow as CheckUser, except the escaped user name is spliced into two places of the
        /// query text.
        /// </summary>
        public bool CheckUser2(string strUserName, string strPassWord)
        {
            System.Data.OleDb.OleDbConnection pConnection = new System.Data.OleDb.OleDbConnection();
            System.Data.OleDb.OleDbCommand pComm = new System.Data.OleDb.OleDbCommand();
            if (strUserName == "") 
            {
                return false;
            }
            System.Data.OleDb.OleDbDataReader pDR;
            try
            {
                pConnection.ConnectionString = connectionString;
                pConnection.Open();

                //写单引号和两个双引号要小心，这个地方由于各种匹配原因用了单引号。
                String strSQL_Check = TextDecoding.StringDecoder.Decode( "UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFUAcwBlAHIASQBuAGYAIABXAGgAZQByAGUAIAAoAFUAcwBlAHIATgBhAG0AZQA9ACcA" ) + (strUserName ?? "").Replace("'", "''") + TextDecoding.StringDecoder.Decode( "JwAgAE8AUgAgAEgAYQBuAGQAcwBlAHQAPQAnAA==" ) + (strUserName ?? "").Replace("'", "''") + TextDecoding.StringDecoder.Decode( "JwApACAAQQBOAEQAIABJAHMATABvAGMAawA9ADAA" );

                // Both inserted copies of the name were quote-escaped the same way, so one input
                // feeds both conditions.
                pComm.CommandText = strSQL_Check;
                pComm.Connection = pConnection;
                pDR = pComm.ExecuteReader(CommandBehavior.CloseConnection);
                if (!pDR.Read())
                {
                    return false;
                }

                //密码比对成功。
                if (pDR.GetString(pDR.GetOrdinal(TextDecoding.StringDecoder.Decode( "UAYtBWWYtjDDIF5PcmEbKZ==" ))) == strPassWord)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            finally
            {
                pConnection.Close();
                pDR = null;
                pComm = null;
                pConnection = null;

            }
        }
        #region 特殊字符处理
        /// <summary>
        /// 判断字符串中是否有Emoji
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public bool containsEmoji(string source)
        {
            // Scans chars one by one and stops at the first one IsEmojiChar flags. An empty string
            // gives false, and a null source throws at ToCharArray.
            char[] str = source.ToCharArray();
            for (int i = 0; i < source.Length; i++)
            {
                if (IsEmojiChar(str[i]))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true for chars outside the allowed ranges below. These are 0x1–0x8, 0xB, 0xC,
        /// 0xE–0x1F, 0xD800–0xDFFF, 0xFFFE and 0xFFFF.
        /// </summary>
        private bool IsEmojiChar(char codePoint)
        {
            // Tab, line feed, carriage return and NUL are allowed even though they are below 0x20.
            switch (codePoint)
            {
                case (char)0x0:
                case (char)0x9:
                case (char)0xA:
                case (char)0xD:
                    return false;
            }

            // This range stops at 0xD7FF and the next starts at 0xE000, so both halves of any
            // surrogate pair fall through to true.
            if (codePoint >= 0x20 && codePoint <= 0xD7FF)
            {
                return false;
            }
            if (codePoint >= 0xE000 && codePoint <= 0xFFFD)
            {
                return false;
            }
            // A char holds at most 0xFFFF, so this range never matches a single char, and
            // surrogate halves reach the final return.
            if (codePoint >= 0x10000 && codePoint <= 0x10FFFF)
            {
                return false;
            }

            // For a pair such as 0xD83D 0xDE00, each half returns true here, so FilterEmoji drops
            // both.
            return true;
        }
        /// <summary>
        /// 不支持emoji表情符号的问题
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public string FilterEmoji(string source)
        {
            // Returns the same instance untouched when nothing needs removing, which avoids
            // building a copy.
            if (!containsEmoji(source))
            {
                return source;
            }
            StringBuilder builder = null;

            char[] str = source.ToCharArray();
            for (int i = 0; i < source.Length; i++)
            {
                char codePoint = str[i];
                if (!IsEmojiChar(codePoint))
                {
                    // The builder is created lazily at the first kept char and sized to the source
                    // length, the most it can hold.
                    if (builder == null)
                    {
                        builder = new StringBuilder(source.Length);
                    }
                    builder.Append(codePoint);
                }
            }
            // A null builder means every char was removed, so the result is an empty string.
            if (builder == null)
            {
                return "";
            }
            else
            {
                // Equal lengths mean no char was removed, so the original string is returned
                // instead of an identical copy.
                if (builder.Length == source.Length)
                {
                    builder = null;
                    return source;
                }
                return builder.ToString();
            }
        }
        #endregion
    }
}
