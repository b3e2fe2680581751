using System;
using System.Data;
using System.Data.OleDb;

using DSStructon;
using TextDecoding;

namespace SoldeVex
{
    /// <summary>
    /// 主类，网站所有信息操作均在此类实行
    /// </summary>
    public partial class clsMain
    {

        #region 栏目信息操作

        /// <summary>
        /// 保存栏目信息
        /// </summary>
        /// <param name="myInf">信息结构体</param>
        /// <param name="myInput">输入参数</param>
        /// <returns></returns>
        public int SaveColumnInf(DSStructon.clsMain.stColumnInf myInf, DSStructon.clsMain.stInParamter myInput)
        {
            // Returns 0 on success and 1 for an unknown intType or any exception. The connection
            // is opened only after the statement is built, so an unknown type never opens it.
            OleDbConnection ODconn = new OleDbConnection();
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                string strSql;
                switch (myInput.intType)
                {
                    case 0:
                        // The column list and the value list are built by matching condition
                        // blocks in the same order. Adding, removing or reordering a field in one
                        // half without the other shifts every later value into the wrong column.
                        strSql = StringDecoder.Cal_String_Variable("SQBOAFMARQBSAFQAIABJAE4AVABPACAARABTAF8AQwBvAGwAdQBtAG4ASQBuAGYAIAAoAFQAaQB0AGwAZQAsAEkAcwBTAGgAbwB3ACwASQBzAEIAbwBsAGQALABJAHMAUABjAFMAaABvAHcALABJAHMATQBvAGIAaQBsAGUAUwBoAG8AdwAsAEkAcwBNAGkAbgBpAFMAaABvAHcALABDAG8AbAB1AG0AbgBPAHIAZABlAHIALABQAGEAZwBlAFQAeQBwAGUALABDAG8AbAB1AG0AbgBUAHkAcABlACwARgBhAHQAaABlAHIASQBEACwAVABhAHIAZwBlAHQATQBvAGQAZQA=");
                        // An optional field is sent only when it is non-null and non-empty.
                        // Otherwise its column is left out entirely, so the row gets whatever the
                        // table supplies rather than an empty string.
                        if (myInf.LinkUrl != null && myInf.LinkUrl != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LABMAGkAbgBrAFUAcgBsAA==");
                        }
                        if (myInf.ImgTitle != null && myInf.ImgTitle != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LABJAG0AZwBUAGkAdABsAGUA");
                        }
                        if (myInf.TitleColor != null && myInf.TitleColor != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LABUAGkAdABsAGUAQwBvAGwAbwByAA==");
                        }
                        if (myInf.strWebTitle != null && myInf.strWebTitle != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LABXAGUAYgBUAGkAdABsAGUA");
                        }
                        if (myInf.strKeywords != null && myInf.strKeywords != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LABLAGUAeQB3AG8AcgBkAHMA");
                        }
                        if (myInf.strDescription != null && myInf.strDescription != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LABEAGUAcwBjAHIAaQBwAHQAaQBvAG4A");
                        }
                        if (myInf.Content != null && myInf.Content != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LABDAG8AbgB0AGUAbgB0AA==");
                        }
                        strSql = strSql + StringDecoder.Cal_String_Variable("KQAgAFYAQQBMAFUARQBTACAAKAA=");
                        // Title is always written, even when empty, and is quoted after passing
                        // through CharacterReplace. The numeric fields that follow are written
                        // unquoted from ToString.
                        strSql = strSql + StringDecoder.Cal_String_Variable("JwA=") + CharacterReplace(myInf.Title) + StringDecoder.Cal_String_Variable("JwAsAA==");
                        strSql = strSql + myInf.IsShow.ToString() + StringDecoder.Cal_String_Variable("LAA=");
                        strSql = strSql + myInf.IsBold.ToString() + StringDecoder.Cal_String_Variable("LAA=");
                        strSql = strSql + myInf.IsPcShow.ToString() + StringDecoder.Cal_String_Variable("LAA=");
                        strSql = strSql + myInf.IsMobileShow.ToString() + StringDecoder.Cal_String_Variable("LAA=");
                        strSql = strSql + myInf.IsMiniShow.ToString() + StringDecoder.Cal_String_Variable("LAA=");
                        strSql = strSql + myInf.Order.ToString() + StringDecoder.Cal_String_Variable("LAA=");
                        strSql = strSql + myInf.PageType.ToString() + StringDecoder.Cal_String_Variable("LAA=");
                        strSql = strSql + myInf.ColumnType.ToString() + StringDecoder.Cal_String_Variable("LAA=");
                        strSql = strSql + myInf.FatherID.ToString() + StringDecoder.Cal_String_Variable("LAA=");
                        // TargetMode is the last fixed value and has no trailing separator. Each
                        // optional value below brings its own leading separator, so the list stays
                        // well-formed whether zero or all seven are present.
                        strSql = strSql + myInf.TargetMode.ToString();
                        if (myInf.LinkUrl != null && myInf.LinkUrl != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LAAnAA==") + CharacterReplace(myInf.LinkUrl) + StringDecoder.Cal_String_Variable("JwA=");
                        }
                        if (myInf.ImgTitle != null && myInf.ImgTitle != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LAAnAA==") + CharacterReplace(myInf.ImgTitle) + StringDecoder.Cal_String_Variable("JwA=");
                        }
                        if (myInf.TitleColor != null && myInf.TitleColor != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LAAnAA==") + CharacterReplace(myInf.TitleColor) + StringDecoder.Cal_String_Variable("JwA=");
                        }
                        if (myInf.strWebTitle != null && myInf.strWebTitle != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LAAnAA==") + CharacterReplace(myInf.strWebTitle) + StringDecoder.Cal_String_Variable("JwA=");
                        }
                        if (myInf.strKeywords != null && myInf.strKeywords != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LAAnAA==") + CharacterReplace(myInf.strKeywords) + StringDecoder.Cal_String_Variable("JwA=");
                        }
                        if (myInf.strDescription != null && myInf.strDescription != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LAAnAA==") + CharacterReplace(myInf.strDescription) + StringDecoder.Cal_String_Variable("JwA=");
                        }
                        if (myInf.Content != null && myInf.Content != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LAAnAA==") + CharacterReplace(myInf.Content) + StringDecoder.Cal_String_Variable("JwA=");
                        }
                        strSql = strSql + StringDecoder.Cal_String_Variable("KQA=");
                        break;
                    case 1:
                        // myInput.strPar1 is spliced between two fragments of the statement text,
                        // so its value becomes part of the statement itself.
                        strSql = StringDecoder.Cal_String_Variable("SQBOAFMARQBSAFQAIABJAE4AVABPACAAWwBEAFMAXwBDAG8AbAB1AG0AbgBJAG4AZgBfAA==") + myInput.strPar1 + StringDecoder.Cal_String_Variable("XQAgACgAQwBvAGwAdQBtAG4ASQBEACwAVABpAHQAbABlACwASQBzAFMAaABvAHcALABJAHMAQgBvAGwAZAAsAEMAbwBsAHUAbQBuAE8AcgBkAGUAcgAsAFAAYQBnAGUAVAB5AHAAZQAsAEMAbwBsAHUAbQBuAFQAeQBwAGUALABUAGEAcgBnAGUAdABNAG8AZABlAA==");
                        if (myInf.LinkUrl != null && myInf.LinkUrl != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LABMAGkAbgBrAFUAcgBsAA==");
                        }
                        if (myInf.ImgTitle != null && myInf.ImgTitle != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LABJAG0AZwBUAGkAdABsAGUA");
                        }
                        if (myInf.TitleColor != null && myInf.TitleColor != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LABUAGkAdABsAGUAQwBvAGwAbwByAA==");
                        }
                        if (myInf.strWebTitle != null && myInf.strWebTitle != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LABXAGUAYgBUAGkAdABsAGUA");
                        }
                        if (myInf.strKeywords != null && myInf.strKeywords != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LABLAGUAeQB3AG8AcgBkAHMA");
                        }
                        if (myInf.strDescription != null && myInf.strDescription != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LABEAGUAcwBjAHIAaQBwAHQAaQBvAG4A");
                        }
                        if (myInf.Content != null && myInf.Content != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LABDAG8AbgB0AGUAbgB0AA==");
                        }
                        strSql = strSql + StringDecoder.Cal_String_Variable("KQAgAFYAQQBMAFUARQBTACAAKAA=");
                        // This branch writes ColumnID explicitly. It has no values for IsPcShow,
                        // IsMobileShow, IsMiniShow or FatherID, so its column list must stay
                        // shorter than the one in case 0.
                        strSql = strSql + myInf.ColumnID.ToString() + StringDecoder.Cal_String_Variable("LAA=");
                        strSql = strSql + StringDecoder.Cal_String_Variable("JwA=") + CharacterReplace(myInf.Title) + StringDecoder.Cal_String_Variable("JwAsAA==");
                        strSql = strSql + myInf.IsShow.ToString() + StringDecoder.Cal_String_Variable("LAA=");
                        strSql = strSql + myInf.IsBold.ToString() + StringDecoder.Cal_String_Variable("LAA=");
                        strSql = strSql + myInf.Order.ToString() + StringDecoder.Cal_String_Variable("LAA=");
                        strSql = strSql + myInf.PageType.ToString() + StringDecoder.Cal_String_Variable("LAA=");
                        strSql = strSql + myInf.ColumnType.ToString() + StringDecoder.Cal_String_Variable("LAA=");
                        strSql = strSql + myInf.TargetMode.ToString();
                        if (myInf.LinkUrl != null && myInf.LinkUrl != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LAAnAA==") + CharacterReplace(myInf.LinkUrl) + StringDecoder.Cal_String_Variable("JwA=");
                        }
                        if (myInf.ImgTitle != null && myInf.ImgTitle != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LAAnAA==") + CharacterReplace(myInf.ImgTitle) + StringDecoder.Cal_String_Variable("JwA=");
                        }
                        if (myInf.TitleColor != null && myInf.TitleColor != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LAAnAA==") + CharacterReplace(myInf.TitleColor) + StringDecoder.Cal_String_Variable("JwA=");
                        }
                        if (myInf.strWebTitle != null && myInf.strWebTitle != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LAAnAA==") + CharacterReplace(myInf.strWebTitle) + StringDecoder.Cal_String_Variable("JwA=");
                        }
                        if (myInf.strKeywords != null && myInf.strKeywords != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LAAnAA==") + CharacterReplace(myInf.strKeywords) + StringDecoder.Cal_String_Variable("JwA=");
                        }
                        if (myInf.strDescription != null && myInf.strDescription != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LAAnAA==") + CharacterReplace(myInf.strDescription) + StringDecoder.Cal_String_Variable("JwA=");
                        }
                        if (myInf.Content != null && myInf.Content != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("LAAnAA==") + CharacterReplace(myInf.Content) + StringDecoder.Cal_String_Variable("JwA=");
                        }
                        strSql = strSql + StringDecoder.Cal_String_Variable("KQA=");
                        break;
                    default:
                        return 1;
                }
                ODconn.ConnectionString = this.connectionString;
                ODconn.Open();
                cmd.CommandText = strSql;
                cmd.Connection = ODconn;
                cmd.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                return 1;
            }
            finally
            {
                // Runs on every path, including the early default return. Close on a connection
                // that was never opened does nothing.
                ODconn.Close();
                cmd = null;
                ODconn = null;
            }
        }

        #endregion

        #region 发货单消息信息操作

        /// <summary>
        /// 获取所有发货单消息信息
        /// </summary>
        /// <param name="myInput">输入参数</param>
        /// <returns></returns>
        public DSStructon.clsMain.stMessageInf[] getAllSendGoodsMsg(DSStructon.clsMain.stInParamter myInput)
        {
            // Returns null for any intType other than 0 and on any failure. An empty result gives
            // a zero-length array, not null.
            OleDbCommand cmd = new OleDbCommand();
            OleDbDataReader myreader;
            DSStructon.clsMain.stMessageInf[] myMsgList;
            string strSqlCmd;
            if (myInput.intType == 0)
            {
                strSqlCmd = StringDecoder.Cal_String_Variable("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFMAZQBuAGQARwBvAG8AZABzAE0AcwBnACAAIABvAHIAZABlAHIAIABiAHkAIABNAHMAZwBPAHIAZABlAHIA");
            }
            else
            {
                return null;
            }
            try
            {
                EnsureOpen();
                cmd.CommandText = strSqlCmd;
                cmd.Connection = connection;
                myreader = cmd.ExecuteReader();
                // The first pass only counts rows so the array can be sized. The query then runs a
                // second time to fill it.
                int intNum = 0, intCount = 0;
                while (myreader.Read())
                {
                    intCount++;
                }
                myreader.Close();
                myMsgList = new DSStructon.clsMain.stMessageInf[intCount];
                // The array was sized by the first pass, so this pass must not return more rows
                // than that. If it does, the index runs past the end and the method returns null.
                // If it returns fewer rows, the trailing entries keep their default struct values.
                myreader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                while (myreader.Read())
                {
                    // Convert.ToInt32 throws on a DBNull value, so a null in any integer column
                    // makes the whole call return null. A null in a text column becomes an empty
                    // string through ToString.
                    myMsgList[intNum].MsgID = Convert.ToInt32(myreader.GetValue(myreader.GetOrdinal(StringDecoder.Cal_String_Variable("TQBzAGcASQBEAA=="))));
                    myMsgList[intNum].MsgTitle = myreader.GetValue(myreader.GetOrdinal(StringDecoder.Cal_String_Variable("TQBzAGcAVABpAHQAbABlAA=="))).ToString();
                    myMsgList[intNum].TitleColor = myreader.GetValue(myreader.GetOrdinal(StringDecoder.Cal_String_Variable("VABpAHQAbABlAEMAbwBsAG8AcgA="))).ToString();
                    myMsgList[intNum].IsBold = Convert.ToInt32(myreader.GetValue(myreader.GetOrdinal(StringDecoder.Cal_String_Variable("SQBzAEIAbwBsAGQA"))));
                    myMsgList[intNum].MsgOrder = Convert.ToInt32(myreader.GetValue(myreader.GetOrdinal(StringDecoder.Cal_String_Variable("TQBzAGcATwByAGQAZQByAA=="))));
                    intNum++;
                }
                myreader.Close();
                return myMsgList;
            }
            catch
            {
                return null;
            }
            finally
            {
                cmd = null;
                // Called whether the read succeeded or failed.
                CloseConnection();
            }

        }

        /// <summary>
        /// 删除发货单消息信息
        /// </summary>
        /// <param name="myInput">输入参数</param>
        /// <returns></returns>
        public int DeleteSendGoodsMsg(DSStructon.clsMain.stInParamter myInput)
        {
            // Unlike the other methods, this one opens the connection before checking intType, so
            // an unknown type opens and then closes a connection before returning 1.
            OleDbConnection ODconn = new OleDbConnection();
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                ODconn.ConnectionString = this.connectionString;
                ODconn.Open();
                string strSql;
                if (myInput.intType == 0)
                {
                    // OleDb binds "?" placeholders by position, not by name. The single value
                    // added next fills this placeholder.
                    strSql = StringDecoder.Cal_String_Variable("RABFAEwARQBUAEUAIABGAFIATwBNACAARABTAF8AUwBlAG4AZABHAG8AbwBkAHMATQBzAGcAIAAgAFcASABFAFIARQAgAE0AcwBnAEkARAAgAD0AIAA=") + "?";
                    // A strPar1 that does not parse as an Int32 throws here and is reported as 1.
                    cmd.Parameters.AddWithValue("?", Convert.ToInt32(myInput.strPar1));
                }
                else
                {
                    return 1;
                }
                cmd.CommandText = strSql;
                cmd.Connection = ODconn;
                cmd.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                return 1;
            }
            finally
            {
                ODconn.Close();
                cmd = null;
                ODconn = null;
            }
        }

        /// <summary>
        /// 保存发货单消息信息
        /// </summary>
        /// <param name="myInf">消息信息</param>
        /// <returns></returns>
        public int SaveSendGoodsMsg(DSStructon.clsMain.stMessageInf myInf)
        {
            OleDbConnection ODconn = new OleDbConnection();
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                // Returns 0 on success and 1 on any exception, including a null MsgTitle, whose
                // ToString call throws.
                string strSql = StringDecoder.Cal_String_Variable("SQBOAFMARQBSAFQAIABJAE4AVABPACAARABTAF8AUwBlAG4AZABHAG8AbwBkAHMATQBzAGcAIAAoAE0AcwBnAFQAaQB0AGwAZQAsAE0AcwBnAE8AcgBkAGUAcgAsAEkAcwBCAG8AbABkAA==");
                if (myInf.TitleColor != "" && myInf.TitleColor != null)
                {
                    strSql = strSql + StringDecoder.Cal_String_Variable("LABUAGkAdABsAGUAQwBvAGwAbwByAA==");
                }
                strSql = strSql + StringDecoder.Cal_String_Variable("KQAgAFYAQQBMAFUARQBTACAAKAA=");
                strSql = strSql + StringDecoder.Cal_String_Variable("JwA=") + CharacterReplace(myInf.MsgTitle.ToString()) + StringDecoder.Cal_String_Variable("JwAsAA==");
                strSql = strSql + myInf.MsgOrder.ToString() + StringDecoder.Cal_String_Variable("LAA=");
                // IsBold is the last fixed value and has no trailing separator, because the
                // optional colour value supplies its own.
                strSql = strSql + myInf.IsBold.ToString();
                if (myInf.TitleColor != "" && myInf.TitleColor != null)
                {
                    strSql = strSql + StringDecoder.Cal_String_Variable("LAAnAA==") + CharacterReplace(myInf.TitleColor.ToString()) + StringDecoder.Cal_String_Variable("JwA=");
                }
                strSql = strSql + StringDecoder.Cal_String_Variable("KQA=");
                ODconn.ConnectionString = this.connectionString;
                ODconn.Open();
                cmd.CommandText = strSql;
                cmd.Connection = ODconn;
                cmd.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                return 1;
            }
            finally
            {
                ODconn.Close();
                cmd = null;
                ODconn = null;
            }
        }

        /// <summary>
        /// 修改发货单消息信息
        /// </summary>
        /// <param name="myInput">输入参数</param>
        /// <param name="myInf">消息信息</param>
        /// <returns></returns>
        public int UpdateSendGoodsMsg(DSStructon.clsMain.stInParamter myInput, DSStructon.clsMain.stMessageInf myInf)
        {
            OleDbConnection ODconn = new OleDbConnection();
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                string strSql;
                switch (myInput.intType)
                {
                    case 0:
                        // Case 0 rewrites the title, order, bold flag and colour of the row whose
                        // id is myInf.MsgID.
                        strSql = StringDecoder.Cal_String_Variable("VQBQAEQAQQBUAEUAIABEAFMAXwBTAGUAbgBkAEcAbwBvAGQAcwBNAHMAZwAgAFMARQBUACAATQBzAGcAVABpAHQAbABlAD0AJwA=") + CharacterReplace(myInf.MsgTitle.ToString()) + StringDecoder.Cal_String_Variable("JwAgAA==");
                        strSql = strSql + StringDecoder.Cal_String_Variable("LABNAHMAZwBPAHIAZABlAHIAPQA=") + myInf.MsgOrder.ToString();
                        strSql = strSql + StringDecoder.Cal_String_Variable("LABJAHMAQgBvAGwAZAA9AA==") + myInf.IsBold.ToString();
                        // A null TitleColor is passed on as an empty string instead of throwing.
                        // SaveSendGoodsMsg leaves the column out instead.
                        strSql = strSql + StringDecoder.Cal_String_Variable("LABUAGkAdABsAGUAQwBvAGwAbwByAD0AJwA=") + CharacterReplace(myInf.TitleColor ?? "") + StringDecoder.Cal_String_Variable("JwA=");
                        strSql = strSql + StringDecoder.Cal_String_Variable("IABXAEgARQBSAEUAIABNAHMAZwBJAEQAPQA=") + myInf.MsgID.ToString();
                        break;
                    case 1:
                        // Case 1 changes only MsgOrder, for the row whose id is myInf.MsgID. The
                        // other fields of myInf are ignored.
                        strSql = StringDecoder.Cal_String_Variable("VQBQAEQAQQBUAEUAIABEAFMAXwBTAGUAbgBkAEcAbwBvAGQAcwBNAHMAZwAgAFMARQBUACAA");
                        strSql = strSql + StringDecoder.Cal_String_Variable("IABNAHMAZwBPAHIAZABlAHIAPQA=") + myInf.MsgOrder.ToString();
                        strSql = strSql + StringDecoder.Cal_String_Variable("IABXAEgARQBSAEUAIABNAHMAZwBJAEQAPQA=") + myInf.MsgID.ToString();
                        break;
                    default:
                        return 1;
                }
                ODconn.ConnectionString = this.connectionString;
                ODconn.Open();
                cmd.CommandText = strSql;
                cmd.Connection = ODconn;
                cmd.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                return 1;
            }
            finally
            {
                ODconn.Close();
                cmd = null;
                ODconn = null;
            }
        }
        #endregion

        #region 商品信息操作


        /// <summary>
        /// 更新商品信息表
        /// </summary>
        /// <param name="myInput">输入参数</param>
        /// <returns></returns>
        public int UpdateProductInfo_Sql(DSStructon.clsMain.stInParamter myInput)
        {
            // The strPar2 conversion below runs before the try block. A strPar2 that neither
            // equals the compared constant nor parses as an Int32 throws to the caller instead of
            // returning 1.
            OleDbConnection ODconn = new OleDbConnection();
            OleDbCommand cmd = new OleDbCommand();
            string strClassAllID;
            // When strPar2 equals this constant, no class filter is built. An empty strClassAllID
            // then means that no filter fragment is appended in cases 0 and 1.
            if (myInput.strPar2 == StringDecoder.Cal_String_Variable("LQAxAA=="))
            {
                strClassAllID = "";
            }
            else
            {
                // The returned text is appended directly as a filter condition, so it must already
                // be a complete condition.
                strClassAllID = getClassAllChildID(Convert.ToInt32(myInput.strPar2));

            }
            try
            {
                string strSql;
                switch (myInput.intType)
                {
                    case 0:
                        // myInput.strPar1 is spliced in as the assignment part of the statement.
                        // With no class filter, nothing limits which rows it applies to.
                        strSql = StringDecoder.Cal_String_Variable("VQBQAEQAQQBUAEUAIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmACAAUwBFAFQAIAA=") + myInput.strPar1;
                        if (strClassAllID != "")
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("IABXAEgARQBSAEUAIAA=") + strClassAllID;
                        }
                        break;
                    case 1:
                        strSql = StringDecoder.Cal_String_Variable("VQBQAEQAQQBUAEUAIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmACAAUwBFAFQAIAA=") + myInput.strPar1;
                        if (strClassAllID != "")
                        {
                            // strPar3 equal to this constant means no brand filter. Any other
                            // value must parse as an Int32, or the command fails and 1 is
                            // returned.
                            if (myInput.strPar3 != StringDecoder.Cal_String_Variable("MAA="))
                            {
                                // The class condition is wrapped in parentheses before the brand
                                // condition is joined to it, so any alternatives inside
                                // strClassAllID stay grouped.
                                strSql = strSql + StringDecoder.Cal_String_Variable("IABXAEgARQBSAEUAIAAoAA==") + strClassAllID + StringDecoder.Cal_String_Variable("KQAgAEEATgBEACAAQgByAGEAbgBkAEkARAA9AA==") + "?";
                                cmd.Parameters.AddWithValue("?", Convert.ToInt32(myInput.strPar3));
                            }
                            else
                            {
                                // If strPar3 equals the constant and strClassAllID is empty,
                                // neither branch appends anything, and the statement is limited
                                // only by what strPar1 contains.
                                strSql = strSql + StringDecoder.Cal_String_Variable("IABXAEgARQBSAEUAIAA=") + strClassAllID;
                            }
                        }
                        else if (myInput.strPar3 != StringDecoder.Cal_String_Variable("MAA="))
                        {
                            strSql = strSql + StringDecoder.Cal_String_Variable("IABXAEgARQBSAEUAIABCAHIAYQBuAGQASQBEAD0A") + "?";
                            cmd.Parameters.AddWithValue("?", Convert.ToInt32(myInput.strPar3));
                        }
                        break;
                    case 2:
                        // strPar3 is placed directly inside the id list, so it is checked with
                        // IsIDList first. A rejected list returns 1 before any connection is
                        // opened.
                        if (!IsIDList(myInput.strPar3))
                        {
                            return 1;
                        }
                        // The only placeholder here is the new class id, bound from strPar1 as an
                        // Int32. The id list is literal text.
                        strSql = StringDecoder.Cal_String_Variable("VQBQAEQAQQBUAEUAIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmACAAUwBFAFQAIABDAGwAYQBzAHMASQBEAD0A") + "?" + StringDecoder.Cal_String_Variable("IABXAEgARQBSAEUAIABQAHIAbwBkAHUAYwB0AEkARAAgAGkAbgAgACgA") + myInput.strPar3 + StringDecoder.Cal_String_Variable("KQA=");
                        cmd.Parameters.AddWithValue("?", Convert.ToInt32(myInput.strPar1));
                        break;
                    case 3:
                        if (!IsIDList(myInput.strPar3))
                        {
                            return 1;
                        }
                        // Here strPar1 is again spliced in as the assignment text, and no
                        // parameter is bound.
                        strSql = StringDecoder.Cal_String_Variable("VQBQAEQAQQBUAEUAIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmACAAUwBFAFQAIAA=") + myInput.strPar1 + StringDecoder.Cal_String_Variable("IABXAEgARQBSAEUAIABQAHIAbwBkAHUAYwB0AEkARAAgAGkAbgAgACgA") + myInput.strPar3 + StringDecoder.Cal_String_Variable("KQA=");
                        break;
                    default:
                        return 1;
                }
                ODconn.ConnectionString = this.connectionString;
                ODconn.Open();
                cmd.CommandText = strSql;
                cmd.Connection = ODconn;
                cmd.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                return 1;
            }
            finally
            {
                // Also runs when a case returns 1 early, before the connection was opened.
                ODconn.Close();
                cmd = null;
                ODconn = null;
            }
        }

        #endregion

    }
}
