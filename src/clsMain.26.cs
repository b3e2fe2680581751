/*
 * Reads and deletes top-up and series rows through OleDb, and works out a client address for the
 * current web request, as part of the clsMain class. SearchAllUserTopUp turns a search structure
 * into filter and ordering text, then reads the table twice: once to count the rows so it can size
 * the result array, and again to fill it. getSeriesInf and getAllSeriesInf use the same read
 * pattern for series rows, one filling a single struct and the other an array. DeleteSeriesInf and
 * the lookup by ID pass the number as a positional parameter. Each database method opens its own
 * connection from the shared connectionString, closes it in finally, and turns any exception into
 * a fixed failure value instead of throwing.
 */
using TextDecoding;using System;
using System.Data;
using System.Data.OleDb;
using System.Resources;
using System.Web;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;



namespace SoldeVex
{
    public partial class clsMain
    {
        /// <summary>
        /// 找出所有的充值记录，这些信息对Excel信息更有用 Search all user top up information,
        /// the result more useful for excel record
        /// </summary>
        /// <param name="mySearch">搜索条件 criteria</param>
        /// <returns> 记录集合 Collection</returns>
        public DSStructon.clsMain.stTopUpInf[] SearchAllUserTopUp(DSStructon.clsMain.stRecommenderSearchParamter mySearch)
        {
            //联接数据库 Connection to the database
            OleDbConnection objConnection = new OleDbConnection();
            // One command object serves both passes of the search, so the same text runs twice
            // with no rebuild.
            OleDbCommand objCommand = new OleDbCommand();
            // Assigned once per ExecuteReader call, and each reader is closed before the command
            // executes again.
            OleDbDataReader objReader;
            // Sized only after the counting pass, from the number of rows seen the first time.
            DSStructon.clsMain.stTopUpInf[] objReturnArray;

            //查询条件 Where clause
            string strWhere = StringDecoder.AGOQrm3HNVOIh("");

            // Only SearchType 1 applies filters, the ordering column and the direction. Any other
            // value skips this block and uses the fixed query in the else branch below, so every
            // other field of mySearch is then ignored.
            if (mySearch.SearchType == 1)
            {
                if (mySearch.strStartDate != StringDecoder.AGOQrm3HNVOIh(""))
                {
                    DateTime dtStart;
                    // The text is parsed in the server's culture, and the parsed date goes into the
                    // SQL in FormatDateTime's fixed form, which the database reads the same way.
                    if (!DateTime.TryParse(mySearch.strStartDate, out dtStart))
                    {
                        // A start date that fails TryParse makes the whole search return null
                        // before any database work, rather than just dropping that bound.
                        return null;
                    }

                    // The first condition added is introduced by one fragment and each later one
                    // by another. Because every block repeats this check, the blocks can run in
                    // any combination and the text stays joined correctly.
                    if (strWhere != StringDecoder.AGOQrm3HNVOIh(""))
                    {
                        strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAA==");
                    }
                    else
                    {
                        strWhere = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIAA=");
                    }

                    strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IABVAHAAVABpAG0AZQA+ACMA") + FormatDateTime(dtStart, 1) + StringDecoder.AGOQrm3HNVOIh("IwA=");
                }

                if (mySearch.strEndDate != StringDecoder.AGOQrm3HNVOIh(""))
                {
                    DateTime dtEnd;
                    // Same rule as the start date: the parsed date is what gets concatenated.
                    if (!DateTime.TryParse(mySearch.strEndDate, out dtEnd))
                    {
                        // An unparsable end date also returns null, even when a valid start bound
                        // has already been added.
                        return null;
                    }

                    if (strWhere != StringDecoder.AGOQrm3HNVOIh(""))
                    {
                        strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAA==");
                    }
                    else
                    {
                        strWhere = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIAA=");
                    }

                    strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IABVAHAAVABpAG0AZQA8ACMA") + FormatDateTime(dtEnd, 1) + StringDecoder.AGOQrm3HNVOIh("IwA=");
                }

                //账户 Account
                if (mySearch.SearchKey != StringDecoder.AGOQrm3HNVOIh(""))
                {
                    if (strWhere != StringDecoder.AGOQrm3HNVOIh(""))
                    {
                        strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAA==");
                    }
                    else
                    {
                        strWhere = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIAA=");
                    }

                    // Chooses the column the key is matched against. Cases 0, 1, 2 and 6 pass the
                    // key through EscapeSqlText and wrap it between two fixed fragments. Cases 3
                    // to 5 first require IsSqlDecimal, then concatenate the key unescaped.
                    switch (mySearch.KeyType)
                    {
                        //按照充值账户 Search by pay account
                        case 0:
                            // EscapeSqlText doubles each single quote, so a key of O'Neil is
                            // inserted as O''Neil and stays inside the quoted text.
                            strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IAAoAFUAcABJAEQAIAAgAGwAaQBrAGUAIAAnACUA") + EscapeSqlText(mySearch.SearchKey) + StringDecoder.AGOQrm3HNVOIh("JQAnACkA");
                            break;
                        //按照用户名 Search by user name
                        case 1:
                            strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IAAoAFUAcwBlAHIATgBhAG0AZQAgACAAbABpAGsAZQAgACcAJQA=") + EscapeSqlText(mySearch.SearchKey) + StringDecoder.AGOQrm3HNVOIh("JQAnACkA");
                            break;
                        //按照用户邮箱地址 Search by user email
                        case 2:
                            strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IAAoAFAAYQB5AE0AbwBkAGUAIAAgAGwAaQBrAGUAIAAnACUA") + EscapeSqlText(mySearch.SearchKey) + StringDecoder.AGOQrm3HNVOIh("JQAnACkA");
                            break;
                        //大于 Search by pay money  large than
                        case 3:
                            // A non-numeric key such as 12abc fails IsSqlDecimal and makes the
                            // whole search return null, not an unfiltered result.
                            if (!IsSqlDecimal(mySearch.SearchKey))
                            {
                                return null;
                            }
                            // The original text is concatenated, not a parsed value, so a key like
                            // 1e3 passes IsSqlDecimal and reaches the database exactly as typed.
                            strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IAAoAFUAcABNAG8AbgBlAHkAIAAgAD4AIAA=") + mySearch.SearchKey + StringDecoder.AGOQrm3HNVOIh("KQA=");
                            break;
                        //小于 Search by pay money less than
                        case 4:
                            if (!IsSqlDecimal(mySearch.SearchKey))
                            {
                                return null;
                            }
                            strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IAAoAFUAcABNAG8AbgBlAHkAIAAgADwAIAA=") + mySearch.SearchKey + StringDecoder.AGOQrm3HNVOIh("KQA=");
                            break;
                        //等于 Search by pay money equal to
                        case 5:
                            if (!IsSqlDecimal(mySearch.SearchKey))
                            {
                                return null;
                            }
                            strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IAAoAFUAcABNAG8AbgBlAHkAIAAgAD0AIAA=") + mySearch.SearchKey + StringDecoder.AGOQrm3HNVOIh("KQA=");
                            break;
                        //按照管理员操作 Search by manager operator
                        case 6:
                            strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IAAoAE0AYQBuAGEAZwBlAFIAZQBtAGEAcgBrACAAIABsAGkAawBlACAAJwAlAA==") + EscapeSqlText(mySearch.SearchKey) + StringDecoder.AGOQrm3HNVOIh("JQAnACkA");
                            break;
                    }
                }

                // A negative ReturnState means no state filter. Zero and above append the number's
                // ToString, so 2 appends the digit 2.
                if (mySearch.ReturnState >= 0)
                {
                    if (strWhere != StringDecoder.AGOQrm3HNVOIh(""))
                    {
                        strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAA==");
                    }
                    else
                    {
                        strWhere = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIAA=");
                    }

                    strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IABVAHAAUwB0AGEAdABlAD0A") + mySearch.ReturnState.ToString();
                }
                

                // The ordering column also follows KeyType, so a search by one field is sorted by
                // that field. Cases 3, 4 and 5 append the same fragment, and default appends the
                // same fragment as case 0, so this switch appends an ordering even when no key was
                // given.
                switch (mySearch.KeyType)
                {
                    //按照充值账户 Search by pay account 
                    case 0:
                        strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABVAHAASQBEACAA");
                        break;
                    //按照用户名 Search by user name
                    case 1:
                        strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABVAHMAZQByAE4AYQBtAGUAIAAgAA==");
                        break;
                    //按照用户邮箱地址 Search by user email
                    case 2:
                        strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABQAGEAeQBNAG8AZABlACAAIAA=");
                        break;
                    //大于 Search by pay money  large than
                    case 3:
                        strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABVAHAATQBvAG4AZQB5ACAAIAA=");
                        break;
                    //小于 Search by pay money less than
                    case 4:
                        strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABVAHAATQBvAG4AZQB5ACAAIAA=");
                        break;
                    //等于 Search by pay money equal to
                    case 5:
                        strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABVAHAATQBvAG4AZQB5ACAAIAA=");
                        break;
                    case 6:
                        strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABNAGEAbgBhAGcAZQBSAGUAbQBhAHIAawAgAA==");
                        break;
                    default:
                        strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABVAHAASQBEACAA");
                        break;
                }

                //True is desc
                if(mySearch.blOrderMode)
                {
                    // The direction must come last, after the ordering column appended just above.
                    strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IABEAGUAcwBjAA==");
                }
                //False is asc
                else
                {
                    strWhere = strWhere + StringDecoder.AGOQrm3HNVOIh("IABBAHMAYwA=");
                }
            }


            //获得sql执行语句
            string sqlCmd;

            //有过滤条件
            if (mySearch.SearchType == 1)
            {
                // The filter text starts with whichever block ran first, and that block's leading
                // fragment separates it from this base query.
                sqlCmd = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFUAcwBlAHIAVABvAHAAVQBwAEkAbgBmACAA") + strWhere;
            }
            else //没有过滤条件的时候
            {
                // Without filters the query text is fixed, and no field of mySearch other than
                // SearchType is read.
                sqlCmd = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFUAcwBlAHIAVABvAHAAVQBwAEkAbgBmACAAIABvAHIAZABlAHIAIABiAHkAIABVAHAASQBEACAAZABlAHMAYwA=");
            }

            try
            {
                //Open the connection to the database
                //联接数据库
                objConnection.ConnectionString = connectionString;
                // Opened inside try, so a connection failure goes to the catch and returns null,
                // and finally still runs.
                objConnection.Open();

                objCommand.CommandText = sqlCmd;
                objCommand.Connection = objConnection;

                // The first pass only counts rows, because the result is a fixed-size array whose
                // length must be known before it is filled.
                objReader = objCommand.ExecuteReader();

                //查询到几条数据
                int intRecordNum = 0;
                while (objReader.Read())
                {
                    intRecordNum = intRecordNum + 1;
                }
                // Closed before the second ExecuteReader, because the command cannot execute again
                // while its reader is still open.
                objReader.Close();

                //初始定义返回类型
                objReturnArray = new DSStructon.clsMain.stTopUpInf[intRecordNum];

                //重新执行查询
                objReader = objCommand.ExecuteReader(CommandBehavior.CloseConnection);
                // Indexes the array in the second pass. If the table gains rows between the
                // passes, counter runs past the array end, the IndexOutOfRangeException is caught,
                // and null is returned. If the table loses rows, the trailing elements keep their
                // default values.
                int counter = 0;

                //像几个字符串赋值
                while (objReader.Read())
                {
                    // The elements are structs written in place through the array index. Each
                    // column is looked up by name with GetOrdinal on every row, so a missing
                    // column throws and the search returns null.
                    objReturnArray[counter].UpID = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VQBwAEkARAA="))).ToString();
                    objReturnArray[counter].PayMode = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UABhAHkATQBvAGQAZQA="))).ToString();
                    // Convert.ToInt32, ToDateTime and ToSingle throw on DBNull, so one null in
                    // those columns fails the whole search with null. Convert.ToString and
                    // ToString on DBNull give empty text instead.
                    objReturnArray[counter].PayModeID = System.Convert.ToInt32(objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UABhAHkATQBvAGQAZQBJAEQA"))));
                    objReturnArray[counter].UpTime = System.Convert.ToDateTime(objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VQBwAFQAaQBtAGUA"))));
                    objReturnArray[counter].ManageRemark = System.Convert.ToString(objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TQBhAG4AYQBnAGUAUgBlAG0AYQByAGsA"))));
                    objReturnArray[counter].UserName = System.Convert.ToString(objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VQBzAGUAcgBOAGEAbQBlAA=="))));
                    objReturnArray[counter].UpState = System.Convert.ToInt32( objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VQBwAFMAdABhAHQAZQA="))));                
                    objReturnArray[counter].UserID = System.Convert.ToInt32(objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VQBzAGUAcgBJAEQA"))));
                    // ToSingle keeps about seven significant digits, so a stored 12345678.9 comes
                    // back as 12345679.
                    objReturnArray[counter].UpMoney = System.Convert.ToSingle( objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VQBwAE0AbwBuAGUAeQA="))));
                    counter = counter + 1;
                }
                objReader.Close();

                // Returned from inside try, and finally still runs. Calling Close there on a
                // connection already closed by CloseConnection does nothing.
                return objReturnArray;
            }
            catch
            {
                // Any failure (a SQL error, a missing column, a conversion or an index) gives
                // null, the same value as invalid input, so callers cannot tell them apart.
                return null;
            }
            finally
            {
                //断开数据库链接 Disconnect the database
                objConnection.Close();
                objCommand = null;
                objConnection = null;
            }
        }

        /// <summary>
        /// 转义SQL文本中的单引号 Escape single quotes in SQL text
        /// </summary>
        private static string EscapeSqlText(string strValue)
        {
            // A null input returns null, which C# string concatenation treats as empty text.
            // Otherwise every single quote becomes two, so a'b'c becomes a''b''c.
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        /// <summary>
        /// 是否为有效数字 Whether the value is a valid number
        /// </summary>
        private static bool IsSqlDecimal(string strValue)
        {
            double dblValue;
            // NumberStyles.Float with the invariant culture accepts a sign, a dot decimal point,
            // an exponent and surrounding white space. It rejects thousands separators and a comma
            // decimal, so -1.5 and " 2e3 " pass while 1,5 and 1,000 fail.
            return double.TryParse(strValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dblValue);
        }


        /// <summary>
        /// 获得用户的真实IP
        /// </summary>
        public string getUserRealIp()
        {
            string iP;

            try
            {
                // Outside a web request there is nothing to read, so the method returns the
                // decoder's result at once instead of throwing.
                if (HttpContext.Current == null || HttpContext.Current.Request == null || HttpContext.Current.Request.ServerVariables == null)
                {
                    return StringDecoder.AGOQrm3HNVOIh("");
                }

                //通过代理的去真实IP
                iP = HttpContext.Current.Request.Headers[StringDecoder.AGOQrm3HNVOIh("QwBkAG4ALQBTAHIAYwAtAEkAcAA=")];
                
                // The request header read just above wins whenever it holds any non-empty text,
                // and that text is returned as is with no format check.
                if (!string.IsNullOrEmpty(iP))
                {
                    return iP;
                }
                // The second source is also returned as soon as it is non-empty.
                iP = HttpContext.Current.Request.ServerVariables[StringDecoder.AGOQrm3HNVOIh("SABUAFQAUABfAFgAXwBGAE8AUgBXAEEAUgBEAEUARABfAEYATwBSAA==")];
                if (!string.IsNullOrEmpty(iP))
                {
                    return iP;
                }
                // Reaching here means the second source was null or empty. This branch only
                // chooses between reading that variable again and reading another server variable.
                if (HttpContext.Current.Request.ServerVariables[StringDecoder.AGOQrm3HNVOIh("SABUAFQAUABfAFYASQBBAA==")] != null)
                {
                    // Re-reads the same variable as above. A null result moves on to the next
                    // server variable, while an empty result stays empty and is handled by the
                    // check below.
                    iP = HttpContext.Current.Request.ServerVariables[StringDecoder.AGOQrm3HNVOIh("SABUAFQAUABfAFgAXwBGAE8AUgBXAEEAUgBEAEUARABfAEYATwBSAA==")];
                    if (iP == null)
                    {
                        iP = HttpContext.Current.Request.ServerVariables[StringDecoder.AGOQrm3HNVOIh("UgBFAE0ATwBUAEUAXwBBAEQARABSAA==")];
                    }
                }
                else
                {
                    // Read when the variable tested above is absent.
                    iP = HttpContext.Current.Request.ServerVariables[StringDecoder.AGOQrm3HNVOIh("UgBFAE0ATwBUAEUAXwBBAEQARABSAA==")];
                }
                // A fixed marker, matched ignoring case, or a null or empty value falls back to
                // Request.UserHostAddress.
                if (string.Compare(iP, StringDecoder.AGOQrm3HNVOIh("dQBuAGsAbgBvAHcAbgA="), true) == 0 || string.IsNullOrEmpty(iP))
                {
                    // This value is returned directly and never reaches the final comparison
                    // below.
                    return HttpContext.Current.Request.UserHostAddress;
                }
            }
            catch
            {
                // Any exception while reading the request leaves a fixed fallback in iP, which
                // still passes through the check below.
                iP = StringDecoder.AGOQrm3HNVOIh("MAAuADAALgAwAC4AMAA=");
            }

            // One specific value maps to the same fallback the catch uses, and every other value
            // is returned unchanged.
            if (iP == StringDecoder.AGOQrm3HNVOIh("OgA6ADEA"))
            {
                return StringDecoder.AGOQrm3HNVOIh("MAAuADAALgAwAC4AMAA=");
            }
            else
            {
                return iP;
            }

        }

        /// <summary>
        /// 删除丛系内容 Delete series.
        /// </summary>
        /// <param name="myInput">丛系编号 Series ID</param>
        /// <returns> 0 OK，1 Fail </returns>
        public int DeleteSeriesInf(DSStructon.clsMain.stInParamter myInput)
        {
            //联接字符串
            OleDbConnection objConnection = new OleDbConnection();
            OleDbCommand objCommand = new OleDbCommand();

            try
            {
                int intSeriesID;
                // TryParse rejects null, empty, non-digit or out-of-range text such as
                // 99999999999, and the method returns 1 before any connection is opened. finally
                // still calls Close on the unopened connection, which does nothing.
                if (!int.TryParse(myInput.strPar1, out intSeriesID))
                {
                    return 1;
                }

                objConnection.ConnectionString = connectionString;
                objConnection.Open();

                //删除内容
                string sqlCmd = StringDecoder.AGOQrm3HNVOIh("RABFAEwARQBUAEUAIABGAFIATwBNACAARABTAF8AUwBlAHIAaQBlAHMASQBuAGYAIABXAEgARQBSAEUAIABTAGUAcgBpAGUAcwBJAEQAIAA9ACAA") + "?";
                objCommand.CommandText = sqlCmd;
                objCommand.Connection = objConnection;
                // OleDb binds parameters by position, so the "?" name is ignored and this value
                // fills the single marker appended to the command text.
                objCommand.Parameters.AddWithValue("?", intSeriesID);

                // The affected-row count is discarded, so deleting an ID that does not exist still
                // returns 0.
                objCommand.ExecuteNonQuery();

                return 0;
            }
            catch
            {
                // Any database error returns 1, the same value as an unparsable ID.
                return 1;
            }
            finally
            {
                //断开数据库链接 Disconnect the database
                objConnection.Close();
                objCommand = null;
                objConnection = null;
            }
        }

        /// <summary>
        /// 获得丛系的内容 Get the inf of the series
        /// </summary>
        /// <param name="myInput">丛系编号，放置第1个变量里面 Series ID store in StrPar1</param>
        /// <returns>丛系信息数组 Series inf</returns>
        public DSStructon.clsMain.stBrandInf getSeriesInf(DSStructon.clsMain.stInParamter myInput)
        {
            //联接字符串
            OleDbConnection objConnection = new OleDbConnection();
            OleDbCommand objCommand = new OleDbCommand();
            OleDbDataReader objReader;

            DSStructon.clsMain.stBrandInf objReturnArray = new  DSStructon.clsMain.stBrandInf();

            string sqlCmd;

            //读取列
            if (myInput.intType == 0)
            {
                // intType 0 looks up one series by ID, through a positional parameter added inside
                // the try block below.
                sqlCmd = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFMAZQByAGkAZQBzAEkAbgBmACAAVwBoAGUAcgBlACAAUwBlAHIAaQBlAHMASQBEAD0A") + "?";
            }
            else //读取行
            {
                // Any other intType reads every series using the same text as case 1 of
                // getAllSeriesInf. The loop below overwrites one struct on each row, so the result
                // holds the last row read.
                sqlCmd = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFMAZQByAGkAZQBzAEkAbgBmACAAIABvAHIAZABlAHIAIABiAHkAIABTAGUAcgBpAGUAcwBOAGEAbQBlAA==");
            }


            try
            {
                // The parameter is added before the connection opens. Only the command's parameter
                // list is touched, so that order is fine.
                if (myInput.intType == 0)
                {
                    int intSeriesID;
                    if (!int.TryParse(myInput.strPar1, out intSeriesID))
                    {
                        // A non-numeric ID returns the default struct, which looks the same as an
                        // ID with no matching row.
                        return objReturnArray;
                    }
                    objCommand.Parameters.AddWithValue("?", intSeriesID);
                }

                objConnection.ConnectionString = connectionString;
                objConnection.Open();

                objCommand.CommandText = sqlCmd;
                objCommand.Connection = objConnection;


                // CloseConnection makes closing the reader close the connection as well. finally
                // then calls Close again, which does nothing.
                objReader = objCommand.ExecuteReader(CommandBehavior.CloseConnection);
                //像几个字符串赋值
                while (objReader.Read())
                {
                    // Columns are found by name, so their order in the table does not matter, but
                    // a missing column throws and yields the default struct.
                    objReturnArray.BrandID = System.Convert.ToInt32(objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UwBlAHIAaQBlAHMASQBEAA=="))));
                    objReturnArray.BrandName = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UwBlAHIAaQBlAHMATgBhAG0AZQA="))).ToString();
                    objReturnArray.LogoUrl = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TABvAGcAbwBVAHIAbAA="))).ToString();
                    objReturnArray.Remark = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UgBlAG0AYQByAGsA"))).ToString();
                    objReturnArray.intHeight = System.Convert.ToInt32(objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TABvAGcAbwBIAA=="))));
                    objReturnArray.intWidth = System.Convert.ToInt32(objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TABvAGcAbwBXAA=="))));
                    objReturnArray.intOrder = System.Convert.ToInt32(objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UwBlAHIAaQBlAHMATwByAGQAZQByAA=="))));
                    objReturnArray.IsShow = System.Convert.ToInt32(objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAFMAaABvAHcA"))));
                    objReturnArray.TitleColor = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VABpAHQAbABlAEMAbwBsAG8AcgA="))).ToString();
                   
                    // IsBold is the only column checked for DBNull. A null in the other integer
                    // columns makes Convert.ToInt32 throw, and the default struct is returned.
                    if (objReader.IsDBNull(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAEIAbwBsAGQA"))))
                    {
                        objReturnArray.IsBold = 0;
                    }
                    else
                    {
                        objReturnArray.IsBold = System.Convert.ToInt32(objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAEIAbwBsAGQA"))));
                    }

                    objReturnArray.strWebTitle = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VwBlAGIAVABpAHQAbABlAA=="))).ToString();
                    objReturnArray.strKeywords = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SwBlAHkAdwBvAHIAZABzAA=="))).ToString();
                    objReturnArray.strDescription = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("RABlAHMAYwByAGkAcAB0AGkAbwBuAA=="))).ToString();
                    objReturnArray.strLinkUrl = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TABpAG4AawBVAHIAbAA="))).ToString();
                }
                objReader.Close();

                // When no row matched, the struct created at the start comes back with every field
                // at its default value.
                return objReturnArray;
            }
            catch
            {
                // On error the default struct is returned, not the fields set before the failure.
                return new DSStructon.clsMain.stBrandInf();
            }
            finally
            {
                //断开数据库链接 Disconnect the database
                objConnection.Close();
                objCommand = null;
                objConnection = null;
            }
        }

        /// <summary>
        /// 获得所有的丛系信息 Get the all series inf
        /// </summary>
        /// <param name="myInput">排序方式，存储在第一个int中，0是按照开放时间排序，1是按照名字,2是按照编号 Order mode 0 by order,1 by name,2 by id</param>
        /// <returns>丛系信息数组 Series array</returns>
        public DSStructon.clsMain.stBrandInf[] getAllSeriesInf(DSStructon.clsMain.stInParamter myInput)
        {
            //联接字符串
            OleDbConnection objConnection = new OleDbConnection();
            OleDbCommand objCommand = new OleDbCommand();
            OleDbDataReader objReader;

            DSStructon.clsMain.stBrandInf[] objReturnArray;

            string sqlCmd = StringDecoder.AGOQrm3HNVOIh("");

            // intType picks only the ordering. 0, 1 and 2 choose different fixed queries, and any
            // other value uses the same text as case 1.
            switch (myInput.intType)
            {
                //0 排序为开放时间 order by type is by the release time (SeriesOrder)
                case 0:
                    sqlCmd = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFMAZQByAGkAZQBzAEkAbgBmACAAIABvAHIAZABlAHIAIABiAHkAIABTAGUAcgBpAGUAcwBPAHIAZABlAHIA");
                    break;
                //1 排序为名字 order by type is by the name of the series
                case 1:
                    sqlCmd = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFMAZQByAGkAZQBzAEkAbgBmACAAIABvAHIAZABlAHIAIABiAHkAIABTAGUAcgBpAGUAcwBOAGEAbQBlAA==");
                    break;
                //2 id
                case 2:
                    sqlCmd = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFMAZQByAGkAZQBzAEkAbgBmACAAIABvAHIAZABlAHIAIABiAHkAIABTAGUAcgBpAGUAcwBJAEQA");
                    break;
                default:// order by type is by the name of the series
                    sqlCmd = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFMAZQByAGkAZQBzAEkAbgBmACAAIABvAHIAZABlAHIAIABiAHkAIABTAGUAcgBpAGUAcwBOAGEAbQBlAA==");
                    break;
            }

            try
            {
                objConnection.ConnectionString = connectionString;
                objConnection.Open();

                objCommand.CommandText = sqlCmd;
                objCommand.Connection = objConnection;

                // Same two-pass pattern as SearchAllUserTopUp: count the rows, close the reader,
                // size the array, execute again and fill.
                objReader = objCommand.ExecuteReader();
                //查询到几条数据
                int intRecordNum = 0;
                // Starts at zero before the counting pass but is only advanced in the filling
                // loop.
                int counter = 0;
                while (objReader.Read())
                {
                    intRecordNum = intRecordNum + 1;
                }
                objReader.Close();

                //初始定义返回类型
                objReturnArray = new DSStructon.clsMain.stBrandInf[intRecordNum];
                //像几个字符串赋值
                objReader = objCommand.ExecuteReader(CommandBehavior.CloseConnection);
                while (objReader.Read())
                {

                    // The elements are structs written in place. A table that grows between the
                    // two passes overflows the array, and the catch returns null.
                    objReturnArray[counter].BrandID = System.Convert.ToInt32(objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UwBlAHIAaQBlAHMASQBEAA=="))));
                    objReturnArray[counter].BrandName = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UwBlAHIAaQBlAHMATgBhAG0AZQA="))).ToString();
                    objReturnArray[counter].LogoUrl = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TABvAGcAbwBVAHIAbAA="))).ToString();
                    objReturnArray[counter].Remark = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UgBlAG0AYQByAGsA"))).ToString();
                    objReturnArray[counter].intHeight = System.Convert.ToInt32(objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TABvAGcAbwBIAA=="))));
                    objReturnArray[counter].intWidth = System.Convert.ToInt32(objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TABvAGcAbwBXAA=="))));
                    objReturnArray[counter].intOrder = System.Convert.ToInt32(objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UwBlAHIAaQBlAHMATwByAGQAZQByAA=="))));
                    objReturnArray[counter].IsShow = System.Convert.ToInt32(objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAFMAaABvAHcA"))));
                    objReturnArray[counter].TitleColor = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VABpAHQAbABlAEMAbwBsAG8AcgA="))).ToString();

                    // Unlike the single-series read, a DBNull in any of the other integer columns
                    // here fails the whole call with null rather than a default struct.
                    if (objReader.IsDBNull(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAEIAbwBsAGQA"))))
                    {
                        objReturnArray[counter].IsBold = 0;
                    }
                    else
                    {
                        objReturnArray[counter].IsBold = System.Convert.ToInt32(objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAEIAbwBsAGQA"))));
                    }

                    objReturnArray[counter].strWebTitle = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VwBlAGIAVABpAHQAbABlAA=="))).ToString();
                    objReturnArray[counter].strKeywords = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SwBlAHkAdwBvAHIAZABzAA=="))).ToString();
                    objReturnArray[counter].strDescription = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("RABlAHMAYwByAGkAcAB0AGkAbwBuAA=="))).ToString();
                   
                    objReturnArray[counter].strLinkUrl = objReader.GetValue(objReader.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TABpAG4AawBVAHIAbAA="))).ToString();
                    
                    counter = counter + 1;
                }
                objReader.Close();

                // An empty table gives a zero-length array, not null, so null always signals a
                // failure.
                return objReturnArray;
            }
            catch
            {
                // On failure this method returns null, while getSeriesInf returns a default
                // struct, so callers must check the two differently.
                return null;
            }
            finally
            {
                //断开数据库链接 Disconnect the database
                objConnection.Close();
                objCommand = null;
                objConnection = null;
            }
        }


    }
}
