/*
 * Reads and writes outside-link records and reads or deletes tag records through OleDb, returning
 * 0 or 1 status codes, a filled struct, or an array. Every method builds its command text by
 * joining StringDecoder.Decode fragments with caller values: text values go through SqlText, and
 * numeric values must first pass IsSqlNumber. The myInput.intType value picks the branch, and an
 * unsupported value returns a failure result without running any command. Most methods create,
 * open and close their own OleDbConnection from connectionString. getAllTagProductInf instead uses
 * the shared connection through EnsureOpen and CloseConnection.
 */
using System;
using System.Data;
using System.Data.OleDb;
using DSStructon;

namespace SoldeVex
{
    public partial class clsMain
    {
        #region 外链部分

        /// <summary>
        /// 保存外链资料
        /// </summary>
        public int SaveOutsideLinkInf(DSStructon.clsMain.stOutsideLink myInf, DSStructon.clsMain.stInParamter myInput)
        {
            // A new connection and command are made on each call, and the finally block closes the
            // connection on every exit path. The result is 0 if the command ran and 1 if any
            // exception occurred.
            OleDbConnection cn = new OleDbConnection();
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                String strSql;
                // The text starts with a fixed fragment. Each of the five optional fields below
                // adds its own fragment only when it is neither null nor empty.
                strSql = TextDecoding.StringDecoder.Decode("SQBOAFMARQBSAFQAIABJAE4AVABPACAARABTAF8ATwB1AHQAUwBpAGQAZQBMAGkAbgBrACAAKABDAG8AcgBwAE4AYQBtAGUALABMAGkAbgBrAE4AdQBtACwAQQBkAGQAVABpAG0AZQAsAFYAaQBzAGkAdABTAHUAbQAsAFIAZQBnAFMAdQBtACwATwBGAFMAdQBtAA==");
                // The same five checks appear again further down, in the same order. Each optional
                // field therefore adds to both halves of the text or to neither. If you change one
                // group without the other, the halves no longer line up.
                if (myInf.CorpUrl != null && myInf.CorpUrl != "")
                    strSql += TextDecoding.StringDecoder.Decode("LABDAG8AcgBwAFUAcgBsAA==");
                if (myInf.LinkMan != null && myInf.LinkMan != "")
                    strSql += TextDecoding.StringDecoder.Decode("LABMAGkAbgBrAE0AYQBuAA==");
                if (myInf.LinkTel != null && myInf.LinkTel != "")
                    strSql += TextDecoding.StringDecoder.Decode("LABMAGkAbgBrAFQAZQBsAA==");
                if (myInf.CorpEmail != null && myInf.CorpEmail != "")
                    strSql += TextDecoding.StringDecoder.Decode("LABDAG8AcgBwAEUAbQBhAGkAbAA=");
                if (myInf.Remark != null && myInf.Remark != "")
                    strSql += TextDecoding.StringDecoder.Decode("LABSAGUAbQBhAHIAawA=");
                // This fragment ends the optional-field half. The value half comes after it,
                // starting with the fields that are always present.
                strSql += TextDecoding.StringDecoder.Decode("KQAgAFYAQQBMAFUARQBTACAAKAA=");
                // SqlText doubles each single quote, so it's becomes it''s, before the value is
                // placed between the surrounding fragments. A null value becomes null and is
                // concatenated as nothing.
                strSql = strSql + TextDecoding.StringDecoder.Decode("JwA=") + SqlText(myInf.CorpName) + TextDecoding.StringDecoder.Decode("JwAsAA==");
                strSql = strSql + TextDecoding.StringDecoder.Decode("JwA=") + SqlText(myInf.LinkNum) + TextDecoding.StringDecoder.Decode("JwAsAA==");
                // AddTime is formatted by FormatDateTime with argument 1 and wrapped in its own
                // fragments instead of the ones used for text.
                strSql = strSql + TextDecoding.StringDecoder.Decode("IwA=") + FormatDateTime(myInf.AddTime, 1) + TextDecoding.StringDecoder.Decode("IwAsAA==");
                // The three numeric fields are added with plain ToString and are not escaped.
                // Nothing follows OFSum here, because each optional value below brings its own
                // leading fragment.
                strSql = strSql + myInf.VisitSum.ToString() + TextDecoding.StringDecoder.Decode("LAA=");
                strSql = strSql + myInf.RegSum.ToString() + TextDecoding.StringDecoder.Decode("LAA=");
                strSql += myInf.OFSum.ToString();
                // This is the second half of the pairing. It uses the same null-or-empty test, and
                // each value is escaped with SqlText.
                if (myInf.CorpUrl != null && myInf.CorpUrl != "")
                    strSql = strSql + TextDecoding.StringDecoder.Decode("LAAnAA==") + SqlText(myInf.CorpUrl.ToString()) + TextDecoding.StringDecoder.Decode("JwA=");
                if (myInf.LinkMan != null && myInf.LinkMan != "")
                    strSql = strSql + TextDecoding.StringDecoder.Decode("LAAnAA==") + SqlText(myInf.LinkMan.ToString()) + TextDecoding.StringDecoder.Decode("JwA=");
                if (myInf.LinkTel != null && myInf.LinkTel != "")
                    strSql = strSql + TextDecoding.StringDecoder.Decode("LAAnAA==") + SqlText(myInf.LinkTel.ToString()) + TextDecoding.StringDecoder.Decode("JwA=");
                if (myInf.CorpEmail != null && myInf.CorpEmail != "")
                    strSql = strSql + TextDecoding.StringDecoder.Decode("LAAnAA==") + SqlText(myInf.CorpEmail.ToString()) + TextDecoding.StringDecoder.Decode("JwA=");
                if (myInf.Remark != null && myInf.Remark != "")
                    strSql = strSql + TextDecoding.StringDecoder.Decode("LAAnAA==") + SqlText(myInf.Remark.ToString()) + TextDecoding.StringDecoder.Decode("JwA=");
                // The closing fragment goes after whichever optional values were added, so it
                // always ends the text.
                strSql += TextDecoding.StringDecoder.Decode("KQA=");


                // The connection opens only after the whole text is built, so an unsupported input
                // never reaches the database.
                cn.ConnectionString = connectionString;
                //连接数据库
                cn.Open();
                cmd.CommandText = strSql;
                cmd.Connection = cn;
                // The affected-row count is discarded. A 0 result only means that no exception was
                // raised, not that any row changed.
                cmd.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                // Every exception is swallowed and reported as 1, whether from Open, from the
                // command, or from building the text. The caller gets no detail.
                return 1;
            }
            finally
            {
                // Close also runs after a failed Open. OleDbConnection.Close is allowed on a
                // connection that never opened.
                cn.Close();
                cmd = null;
                cn = null;
            }
        }


        /// <summary>
        /// 更新外链资料
        /// </summary>
        public int UpdateOutsideLinkInf(DSStructon.clsMain.stOutsideLink myInf, DSStructon.clsMain.stInParamter myInput)
        {
            // Only intType 0 is handled. CorpName, LinkNum and LinkID always go into the text,
            // while an empty optional field adds nothing at all.
            OleDbConnection cn = new OleDbConnection();
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                String strSql;
                // Any other intType returns 1 from inside the try block. The finally block still
                // runs and closes the connection, which was never opened.
                if (myInput.intType == 0)
                {
                    strSql = TextDecoding.StringDecoder.Decode("VQBQAEQAQQBUAEUAIABEAFMAXwBPAHUAdABTAGkAZABlAEwAaQBuAGsAIABTAEUAVAAgAEMAbwByAHAATgBhAG0AZQA9ACcA") + SqlText(myInf.CorpName) + TextDecoding.StringDecoder.Decode("JwAsACAA");
                    strSql = strSql + TextDecoding.StringDecoder.Decode("IABMAGkAbgBrAE4AdQBtAD0AJwA=") + SqlText(myInf.LinkNum) + TextDecoding.StringDecoder.Decode("JwAgAA==");
                    // Each optional field adds its own fragment and escaped value only when it is
                    // non-null and non-empty.
                    if (myInf.CorpUrl != null && myInf.CorpUrl!="")
                        strSql = strSql + TextDecoding.StringDecoder.Decode("LABDAG8AcgBwAFUAcgBsAD0AJwA=") + SqlText(myInf.CorpUrl) + TextDecoding.StringDecoder.Decode("JwA=");
                    if (myInf.LinkMan != null && myInf.LinkMan != "")
                        strSql = strSql + TextDecoding.StringDecoder.Decode("LABMAGkAbgBrAE0AYQBuAD0AJwA=") + SqlText(myInf.LinkMan) + TextDecoding.StringDecoder.Decode("JwA=");
                    if (myInf.LinkTel != null && myInf.LinkTel != "")
                        strSql = strSql + TextDecoding.StringDecoder.Decode("LABMAGkAbgBrAFQAZQBsAD0AJwA=") + SqlText(myInf.LinkTel) + TextDecoding.StringDecoder.Decode("JwA=");
                    if (myInf.CorpEmail != null && myInf.CorpEmail != "")
                        strSql = strSql + TextDecoding.StringDecoder.Decode("LABDAG8AcgBwAEUAbQBhAGkAbAA9ACcA") + SqlText(myInf.CorpEmail) + TextDecoding.StringDecoder.Decode("JwA=");
                    if (myInf.Remark != null && myInf.Remark != "")
                        strSql = strSql + TextDecoding.StringDecoder.Decode("LABSAGUAbQBhAHIAawA9ACcA") + SqlText(myInf.Remark) + TextDecoding.StringDecoder.Decode("JwA=");

                    // LinkID is an int, so it is appended with ToString and needs no escaping.
                    strSql = strSql + TextDecoding.StringDecoder.Decode("IABXAEgARQBSAEUAIABMAGkAbgBrAEkARAA9AA==") + myInf.LinkID.ToString();
                }
                else
                {
                    return 1;
                }

                cn.ConnectionString = connectionString;
                //连接数据库
                cn.Open();
                cmd.CommandText = strSql;
                cmd.Connection = cn;
                cmd.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                return 1;
            }
            finally
            {
                cn.Close();
                cmd = null;
                cn = null;
            }
        }
        
        
        /// <summary>
        /// 更新外链点击数
        /// </summary>
        public int UpdateOutsideLinkInf(DSStructon.clsMain.stInParamter myInput)
        {
            // The intType value picks which fixed command is used and how strPar1 is inserted into
            // it. Other fields of myInput are not read.
            OleDbConnection cn = new OleDbConnection();
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                String strSql;
                switch (myInput.intType)
                {
                    // In case 1, strPar1 is treated as text: it is escaped with SqlText and placed
                    // between quoting fragments.
                    case 1//更新访问数
                        :
                        strSql = TextDecoding.StringDecoder.Decode("VQBQAEQAQQBUAEUAIABEAFMAXwBPAHUAdABTAGkAZABlAEwAaQBuAGsAIABTAEUAVAAgAFYAaQBzAGkAdABTAHUAbQAgAD0AIABWAGkAcwBpAHQAUwB1AG0AIAArACAAMQA=") +
                            TextDecoding.StringDecoder.Decode("IABXAEgARQBSAEUAIABMAGkAbgBrAE4AdQBtACAAPQAnAA==") + SqlText(myInput.strPar1) + TextDecoding.StringDecoder.Decode("JwA=");
                        break;
                    // In case 2, strPar1 must parse as a long before it is appended unquoted. For
                    // example, 42 passes and 42a fails.
                    case 2//更新注册数
                        :
                        if (!IsSqlNumber(myInput.strPar1))
                            return 1;
                        strSql = TextDecoding.StringDecoder.Decode("VQBQAEQAQQBUAEUAIABEAFMAXwBPAHUAdABTAGkAZABlAEwAaQBuAGsAIABTAEUAVAAgAFIAZQBnAFMAdQBtACAAPQAgAFIAZQBnAFMAdQBtACAAKwAgADEA") +
                            TextDecoding.StringDecoder.Decode("IABXAEgARQBSAEUAIABMAGkAbgBrAEkARAAgAD0A") + myInput.strPar1;
                        break;
                    // Any other intType returns 1. The connection is never opened, but the finally
                    // block still closes it.
                    default:
                        return 1;
                }

                cn.ConnectionString = connectionString;
                //连接数据库
                cn.Open();
                cmd.CommandText = strSql;
                cmd.Connection = cn;
                cmd.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                return 1;
            }
            finally
            {
                cn.Close();
                cmd = null;
                cn = null;
            }
        }

        /// <summary>
        /// 检查外链是否已存在相同编号
        /// </summary>
        /// <returns>0--未存在  1--已存在或出错</returns>
        public int CheckOutsideLinkIsSameNumber(DSStructon.clsMain.stInParamter myInput)
        {
            // The command text is chosen before the try block, so an unsupported intType or a
            // non-numeric strPar2 returns 1 without creating a reader.
            OleDbConnection cn = new OleDbConnection();
            OleDbCommand cmd = new OleDbCommand();
            OleDbDataReader dread;
            String strSql;
            switch (myInput.intType)
            {
                // Case 1 uses only strPar1, escaped as text.
                case 1:
                    strSql = TextDecoding.StringDecoder.Decode("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAE8AdQB0AFMAaQBkAGUATABpAG4AawAgAFcAaABlAHIAZQAgAEwAaQBuAGsATgB1AG0APQAnAA==") + SqlText(myInput.strPar1) + TextDecoding.StringDecoder.Decode("JwA=");
                    break;
                // Case 2 also needs strPar2 to parse as a long. It is appended unquoted after a
                // further fragment, which adds a second condition to the query.
                case 2:
                    if (!IsSqlNumber(myInput.strPar2))
                        return 1;
                    strSql = TextDecoding.StringDecoder.Decode("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAE8AdQB0AFMAaQBkAGUATABpAG4AawAgAFcAaABlAHIAZQAgAEwAaQBuAGsATgB1AG0APQAnAA==") + SqlText(myInput.strPar1) + TextDecoding.StringDecoder.Decode("JwAgAEEATgBEACAATABpAG4AawBJAEQAIAA8AD4A") + myInput.strPar2;
                    break;
                default:
                    return 1;
            }
            try
            {
            cn.ConnectionString = connectionString;
            //连接数据库
            cn.Open();
            cmd.CommandText = strSql;
            cmd.Connection = cn;
            // With CloseConnection, closing the reader also closes cn. The Close in the finally
            // block is then a second close, which is harmless.
            dread = cmd.ExecuteReader(CommandBehavior.CloseConnection);

            // The method only asks whether at least one row comes back. No row content is read,
            // and any row counts as a match.
            if (dread.Read() == true)
            {
                dread.Close();
                return 1;
            }
            else
            {
                dread.Close();
                return 0;
            }
            }
            catch
            {
                return(1);
            }
            finally
            {
            cn.Close();
            cmd = null;
            cn = null;
            }

        }

        /// <summary>
        /// 获得外链信息
        /// </summary>
        public DSStructon.clsMain.stOutsideLink getOutsideLinkInf(DSStructon.clsMain.stInParamter myInput)
        {
            // On a non-numeric strPar1, an unsupported intType, no matching row, or an error, the
            // caller gets the freshly constructed stOutsideLink unchanged. It gets a partly filled
            // one if the error happens while fields are being copied.
            OleDbConnection cn = new OleDbConnection();
            OleDbCommand cmd = new OleDbCommand();
            OleDbDataReader dread;
            DSStructon.clsMain.stOutsideLink myLinkInf = new DSStructon.clsMain.stOutsideLink();
            String strSql;
            if (myInput.intType == 0)
            {
                // strPar1 must parse as a long before it is appended unquoted. An empty or null
                // string fails and returns the empty result.
                if (!IsSqlNumber(myInput.strPar1))
                    return myLinkInf;
                strSql = TextDecoding.StringDecoder.Decode("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAE8AdQB0AFMAaQBkAGUATABpAG4AawAgAFcAaABlAHIAZQAgAEwAaQBuAGsASQBEACAAPQAgAA==") + myInput.strPar1;
            }
            else
            {
                return myLinkInf;
            }

            try
            {

            cn.ConnectionString = connectionString;
            //连接数据库
            cn.Open();
            cmd.CommandText = strSql;
            cmd.Connection = cn;


            dread = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            // A loop is used, so if several rows come back the last row's values win. With zero
            // rows the fields keep their defaults.
            while (dread.Read())
            {
                // Convert.ToInt32 and Convert.ToDateTime throw on a DBNull column, which sends
                // control to the catch block. Convert.ToString and ToString turn DBNull into an
                // empty string.
                myLinkInf.LinkID = Convert.ToInt32(dread.GetValue(dread.GetOrdinal(TextDecoding.StringDecoder.Decode("TABpAG4AawBJAEQA"))));
                myLinkInf.LinkNum = dread.GetValue(dread.GetOrdinal(TextDecoding.StringDecoder.Decode("TABpAG4AawBOAHUAbQA="))).ToString();
                myLinkInf.CorpName = dread.GetValue(dread.GetOrdinal(TextDecoding.StringDecoder.Decode("QwBvAHIAcABOAGEAbQBlAA=="))).ToString();
                myLinkInf.AddTime = Convert.ToDateTime(dread.GetValue(dread.GetOrdinal(TextDecoding.StringDecoder.Decode("QQBkAGQAVABpAG0AZQA="))));
                myLinkInf.LinkMan = Convert.ToString(dread.GetValue(dread.GetOrdinal(TextDecoding.StringDecoder.Decode("TABpAG4AawBNAGEAbgA="))));
                myLinkInf.LinkTel = Convert.ToString(dread.GetValue(dread.GetOrdinal(TextDecoding.StringDecoder.Decode("TABpAG4AawBUAGUAbAA="))));
                myLinkInf.CorpUrl = Convert.ToString(dread.GetValue(dread.GetOrdinal(TextDecoding.StringDecoder.Decode("QwBvAHIAcABVAHIAbAA="))));
                myLinkInf.CorpEmail = Convert.ToString(dread.GetValue(dread.GetOrdinal(TextDecoding.StringDecoder.Decode("QwBvAHIAcABFAG0AYQBpAGwA"))));
                myLinkInf.Remark = Convert.ToString(dread.GetValue(dread.GetOrdinal(TextDecoding.StringDecoder.Decode("UgBlAG0AYQByAGsA"))));
                myLinkInf.VisitSum = Convert.ToInt32(dread.GetValue(dread.GetOrdinal(TextDecoding.StringDecoder.Decode("VgBpAHMAaQB0AFMAdQBtAA=="))));
                myLinkInf.RegSum = Convert.ToInt32(dread.GetValue(dread.GetOrdinal(TextDecoding.StringDecoder.Decode("UgBlAGcAUwB1AG0A"))));
                // OFSum is the only column checked for DBNull. When that column is null, OFSum
                // keeps its default value.
                if (!dread.IsDBNull(dread.GetOrdinal(TextDecoding.StringDecoder.Decode("TwBGAFMAdQBtAA=="))))
                {
                myLinkInf.OFSum = Convert.ToSingle(dread.GetValue(dread.GetOrdinal(TextDecoding.StringDecoder.Decode("TwBGAFMAdQBtAA=="))));
                }
            }

            dread.Close();
            return myLinkInf;
            }
            catch
            {
            // Fields assigned before the exception stay set in the returned struct.
            return myLinkInf;
            }
            finally
            {
            cn.Close();
            cmd = null;
            cn = null;
            }

        }

        #endregion

        #region 获得tag产品信息
        /// <summary>
        /// 获得所有tag产品信息
        /// </summary>
        public DSStructon.clsMain.stTagProduct[] getAllTagProductInf(DSStructon.clsMain.stInParamter myInput)
        {

            // The rows are read in two passes: the first counts them, and the second re-executes
            // the same command to fill an array of exactly that size.
            OleDbCommand tmpcmd = new OleDbCommand();
            OleDbDataReader tmpdata;
            string strSql;
            DSStructon.clsMain.stTagProduct[] myRst;

            // Only intType 0 is supported. Any other value returns null before the try block, so
            // the shared connection is neither opened nor closed.
            if (myInput.intType == 0)
            {
                strSql = TextDecoding.StringDecoder.Decode("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgACAARABTAF8AVABhAGcASQBuAGYAIAAgAG8AcgBkAGUAcgAgAGIAeQAgAFQAYQBnAE8AcgBkAGUAcgA=");
            }
            else
            {
                return null;
            }

            try
            {
            EnsureOpen();
            tmpcmd.CommandText = strSql;
            tmpcmd.Connection = connection;
            tmpdata = tmpcmd.ExecuteReader();
            //统计条数
            int sum = 0;
            int i = 0;
            while (tmpdata.Read())
            {
                sum += 1;
            }
            tmpdata.Close();

            // The second pass must return no more rows than the first. An extra row would write
            // past the array, and the catch block would then turn that into null. Fewer rows leave
            // the trailing entries at their defaults.
            myRst = new DSStructon.clsMain.stTagProduct[sum];

            // CloseConnection makes closing this reader also close the shared connection. The
            // finally block then calls CloseConnection on it as well.
            tmpdata = tmpcmd.ExecuteReader(CommandBehavior.CloseConnection);
            while (tmpdata.Read())
            {
                // i counts up with each row read, in the same order as the first pass, so it
                // always points at the next unfilled element.
                myRst[i].TagID = Convert.ToInt32(tmpdata.GetValue(tmpdata.GetOrdinal(TextDecoding.StringDecoder.Decode("VABhAGcASQBEAA=="))));
                myRst[i].TagName = tmpdata.GetValue(tmpdata.GetOrdinal(TextDecoding.StringDecoder.Decode("VABhAGcATgBhAG0AZQA="))).ToString();
                myRst[i].ProductIDInf = tmpdata.GetValue(tmpdata.GetOrdinal(TextDecoding.StringDecoder.Decode("UAByAG8AZAB1AGMAdABJAEQA"))).ToString();
                myRst[i].TitleColor = tmpdata.GetValue(tmpdata.GetOrdinal(TextDecoding.StringDecoder.Decode("VABpAHQAbABlAEMAbwBsAG8AcgA="))).ToString();
                myRst[i].SmallPic = tmpdata.GetValue(tmpdata.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBtAGEAbABsAFAAaQBjAA=="))).ToString();
                myRst[i].TitleSize = Convert.ToInt32(tmpdata.GetValue(tmpdata.GetOrdinal(TextDecoding.StringDecoder.Decode("VABpAHQAbABlAFMAaQB6AGUA"))));
                myRst[i].ListCols = Convert.ToInt32(tmpdata.GetValue(tmpdata.GetOrdinal(TextDecoding.StringDecoder.Decode("TABpAHMAdABDAG8AbABzAA=="))));
                myRst[i].HomeShowCount = Convert.ToInt32(tmpdata.GetValue(tmpdata.GetOrdinal(TextDecoding.StringDecoder.Decode("SABvAG0AZQBTAGgAbwB3AEMAbwB1AG4AdAA="))));
                myRst[i].ShowAtHome = Convert.ToInt32(tmpdata.GetValue(tmpdata.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBoAG8AdwBBAHQASABvAG0AZQA="))));
                myRst[i].intOrder = Convert.ToInt32(tmpdata.GetValue(tmpdata.GetOrdinal(TextDecoding.StringDecoder.Decode("VABhAGcATwByAGQAZQByAA=="))));
                myRst[i].IsBold = Convert.ToInt32(tmpdata.GetValue(tmpdata.GetOrdinal(TextDecoding.StringDecoder.Decode("SQBzAEIAbwBsAGQA"))));
                myRst[i].strWebTitle = tmpdata.GetValue(tmpdata.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGIAVABpAHQAbABlAA=="))).ToString();
                myRst[i].strKeywords = tmpdata.GetValue(tmpdata.GetOrdinal(TextDecoding.StringDecoder.Decode("SwBlAHkAdwBvAHIAZABzAA=="))).ToString();
                myRst[i].strDescription = tmpdata.GetValue(tmpdata.GetOrdinal(TextDecoding.StringDecoder.Decode("RABlAHMAYwByAGkAcAB0AGkAbwBuAA=="))).ToString();
                i++;
            }

            tmpdata.Close();

            return myRst;
            }
            catch
            {
            // Any failure returns null, the same value as an unsupported intType. An empty table
            // instead returns a zero-length array.
            return null;
            }
            finally
            {
            tmpcmd = null;
            CloseConnection();
            }
            
        }


        #endregion

        #region tag管理部分

        /// <summary>
        /// 删除一行TAG记录
        /// </summary>
        public int DeleteTagInf(DSStructon.clsMain.stInParamter myInput)
        {
            // Unlike the other methods, this one opens the connection before checking its input. A
            // rejected input still returns 1, and the finally block closes the connection.
            OleDbConnection cn = new OleDbConnection();
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                cn.ConnectionString = connectionString;
                //连接数据库
                cn.Open();
                String strSql;
                if (myInput.intType == 0)
                {
                    // strPar1 must parse as a long before it is appended unquoted. For example, 7
                    // passes and 7x fails.
                    if (!IsSqlNumber(myInput.strPar1))
                        return 1;
                    strSql = TextDecoding.StringDecoder.Decode("RABFAEwARQBUAEUAIABGAFIATwBNACAARABTAF8AVABhAGcASQBuAGYAIAAgAFcASABFAFIARQAgAFQAYQBnAEkARAAgAD0AIAA=") + myInput.strPar1;
                }
                else
                {
                    return 1;
                }

                cmd.CommandText = strSql;
                cmd.Connection = cn;
                cmd.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                return 1;
            }
            finally
            {
                cn.Close();
                cmd = null;
                cn = null;
            }
        }

        #endregion

        /// <summary>
        /// SQL文本转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Each single quote is doubled, so a'b becomes a''b. A null input returns null, and
            // callers then concatenate it as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 检查是否为整数
        /// </summary>
        private static bool IsSqlNumber(string value)
        {
            // This uses long.TryParse with the default integer style and culture. It accepts an
            // optional sign and surrounding whitespace, so " -5 " is true. It returns false for
            // 1.5, 1e3, null, empty strings, and values outside the long range. Callers append the
            // original string, not the parsed number.
            long number;
            return long.TryParse(value, out number);
        }

    }
}
