/*
 * Reads and writes database records through OleDb for one part of a partial class. Each method
 * builds its SQL by joining decoded fragments with caller values, runs it, and reports failure
 * with a return value instead of an exception: 1 for the writers, and null or "" for the readers.
 * Text values are escaped with EscapeSqlLiteral, and a few filters are bound as positional "?"
 * parameters. Most methods open a private connection from connectionString. getAllPrepareLog
 * instead works on the shared connection through EnsureOpen and CloseConnection. The array readers
 * run their query twice: the first pass counts rows so the array can be sized, and the second pass
 * fills it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using DSStructon;
using TextDecoding;

namespace SoldeVex
{
    public partial class clsMain
    {
        //更新验证码状态
        public int UpdateCheckVerifyCodeInf(DSStructon.clsMain.stCheckVerifyCode myInf)
        {
            // Returns 0 on success and 1 on any exception. The connection and command are created
            // before the try block so the finally block can always reach them.
            OleDbConnection objCnn = new OleDbConnection();
            OleDbCommand objCmd = new OleDbCommand();
            try
            {
                // The statement is built by joining decoded fragments, with each caller value
                // inserted between two of them.
                string strSql = StringDecoder.Decode("VQBQAEQAQQBUAEUAIABEAFMAXwBWAGUAcgBpAGYAeQBDAG8AZABlACAAUwBFAFQAIAA=");
                strSql += StringDecoder.Decode("QwBoAGUAYwBrAEMAbwB1AG4AdAA9ACAAQwBoAGUAYwBrAEMAbwB1AG4AdAAgACsAIAAxACAA");
                // CheckDate goes through FormatDateTime in mode 1, which is the same mode
                // SavePrepareLogInf uses for AddTime.
                strSql += StringDecoder.Decode("LABDAGgAZQBjAGsARABhAHQAZQA9ACMA") + FormatDateTime(myInf.CheckDate, 1) + StringDecoder.Decode("IwA=");
                // CheckIP is escaped so that embedded single quotes are doubled before it sits
                // between the quoting fragments. A null CheckIP stays null, and concatenation
                // turns it into nothing.
                strSql += StringDecoder.Decode("LABDAGgAZQBjAGsASQBQAD0AJwA=") + EscapeSqlLiteral(myInf.CheckIP) + StringDecoder.Decode("JwA=");
                // CodeID is appended through its ToString with no quoting.
                strSql += StringDecoder.Decode("IABXAEgARQBSAEUAIABDAG8AZABlAEkARAA9AA==") + myInf.CodeID;

                objCnn.ConnectionString = connectionString;
                objCnn.Open();
                objCmd.CommandText = strSql;
                objCmd.Connection = objCnn;
                // The affected-row count is ignored, so 0 is returned even when no record matches
                // CodeID.
                objCmd.ExecuteNonQuery();

                return 0;
            }
            catch
            {
                // Open failures, SQL errors and formatting errors all end up as the same 1.
                return 1;
            }
            finally
            {
                // Closing is allowed even when Open never succeeded, so this cleanup runs on every
                // path.
                objCmd.Dispose();
                objCnn.Close();
                objCmd = null;
                objCnn = null;
            }
        }

        //保存备货记录
        public int SavePrepareLogInf(DSStructon.clsMain.stPrepareLog myInf, DSStructon.clsMain.stInParamter myInput)
        {
            OleDbConnection objCnn = new OleDbConnection();
            OleDbCommand objCmd = new OleDbCommand();
            try
            {
                string strSql;
                // Only intType 0 builds a statement. Every other value returns 1 before any
                // connection is opened.
                if (myInput.intType == 0)
                {
                    // The mandatory column list comes first. The optional columns below are then
                    // added only for non-empty strings.
                    strSql = StringDecoder.Decode("SQBOAFMARQBSAFQAIABJAE4AVABPACAARABTAF8AUAByAGUAcABhAHIAZQBMAG8AZwAgACgAQQBkAG0AaQBuAEkARAAsAEEAZABtAGkAbgBOAGEAbQBlACwAUAByAG8AdgBpAGQAZQByAEkARAAsAFAAcgBvAGQAdQBjAHQATgBhAG0AZQAsAFAAcgBvAGQAdQBjAHQATgB1AG0AYgBlAHIALABBAG0AbwB1AG4AdAAsAFAAcgBlAEcAbwBvAGQAcwBTAHQAYQB0AHUAcwAsAEMAbwBzAHQAUAByAGkAYwBlACwAQQBkAGQAVABpAG0AZQAsAE8ARgBJAEQA");
                    // Each optional column name is appended under the same null-or-empty test that
                    // guards its value further down. The two groups must stay in the same order
                    // and under the same conditions. For example, if only CodeNumber and
                    // PreGoodsRemark are set, two names are appended in that order and then two
                    // values in that order. Changing one group alone makes the column count differ
                    // from the value count, and the failing statement returns 1.
                    if (myInf.ProviderNumber != "" && myInf.ProviderNumber != null)
                    {
                        strSql += StringDecoder.Decode("LABQAHIAbwB2AGkAZABlAHIATgB1AG0AYgBlAHIA");
                    }
                    if (myInf.ProviderName != "" && myInf.ProviderName != null)
                    {
                        strSql += StringDecoder.Decode("LABQAHIAbwB2AGkAZABlAHIATgBhAG0AZQA=");
                    }
                    if (myInf.CodeNumber != "" && myInf.CodeNumber != null)
                    {
                        strSql += StringDecoder.Decode("LABDAG8AZABlAE4AdQBtAGIAZQByAA==");
                    }
                    if (myInf.AttriSpeciality != "" && myInf.AttriSpeciality != null)
                    {
                        strSql += StringDecoder.Decode("LABBAHQAdAByAGkAUwBwAGUAYwBpAGEAbABpAHQAeQA=");
                    }
                    if (myInf.PreGoodsRemark != "" && myInf.PreGoodsRemark != null)
                    {
                        strSql += StringDecoder.Decode("LABQAHIAZQBHAG8AbwBkAHMAUgBlAG0AYQByAGsA");
                    }
                    strSql += StringDecoder.Decode("KQAgAFYAQQBMAFUARQBTACAAKAA=");
                    // The numeric fields AdminID, ProviderID, Amount, PreGoodsStatus and CostPrice
                    // are written through ToString with no quoting. Their order must match the
                    // mandatory column list above.
                    strSql += (myInf.AdminID);//1
                    // Each text value is escaped and wrapped in decoded fragments. For example, a
                    // ProductName of O'Neil is inserted as O''Neil.
                    strSql += StringDecoder.Decode("LABOACcA") + EscapeSqlLiteral(myInf.AdminName) + StringDecoder.Decode("JwA=");
                    strSql += StringDecoder.Decode("LAA=") + myInf.ProviderID;//3
                    strSql += StringDecoder.Decode("LABOACcA") + EscapeSqlLiteral(myInf.ProductName) + StringDecoder.Decode("JwA=");
                    strSql += StringDecoder.Decode("LABOACcA") + EscapeSqlLiteral(myInf.ProductNumber) + StringDecoder.Decode("JwA=");
                    strSql += StringDecoder.Decode("LAA=") + myInf.Amount;
                    strSql += StringDecoder.Decode("LAA=") + myInf.PreGoodsStatus;
                    strSql += StringDecoder.Decode("LAA=") + myInf.CostPrice;
                    // AddTime uses FormatDateTime mode 1, as the verify-code update does.
                    strSql += StringDecoder.Decode("LAAnAA==") + FormatDateTime(myInf.AddTime, 1) + StringDecoder.Decode("JwA=");
                    strSql += StringDecoder.Decode("LABOACcA") + EscapeSqlLiteral(myInf.OFID) + StringDecoder.Decode("JwA=");
                    // These optional values follow the same order and the same tests as the
                    // optional column names above.
                    if (myInf.ProviderNumber != "" && myInf.ProviderNumber != null)
                    {
                        strSql += StringDecoder.Decode("LABOACcA") + EscapeSqlLiteral(myInf.ProviderNumber) + StringDecoder.Decode("JwA=");
                    }
                    if (myInf.ProviderName != "" && myInf.ProviderName != null)
                    {
                        strSql += StringDecoder.Decode("LABOACcA") + EscapeSqlLiteral(myInf.ProviderName) + StringDecoder.Decode("JwA=");
                    }
                    if (myInf.CodeNumber != "" && myInf.CodeNumber != null)
                    {
                        strSql += StringDecoder.Decode("LABOACcA") + EscapeSqlLiteral(myInf.CodeNumber) + StringDecoder.Decode("JwA=");
                    }
                    if (myInf.AttriSpeciality != "" && myInf.AttriSpeciality != null)
                    {
                        strSql += StringDecoder.Decode("LABOACcA") + EscapeSqlLiteral(myInf.AttriSpeciality) + StringDecoder.Decode("JwA=");
                    }
                    if (myInf.PreGoodsRemark != "" && myInf.PreGoodsRemark != null)
                    {
                        strSql += StringDecoder.Decode("LABOACcA") + EscapeSqlLiteral(myInf.PreGoodsRemark) + StringDecoder.Decode("JwA=");
                    }
                    strSql += StringDecoder.Decode("KQA=");
                }
                else
                {
                    return 1;
                }
                objCnn.ConnectionString = connectionString;
                objCnn.Open();

                objCmd.CommandText = strSql;
                objCmd.Connection = objCnn;
                objCmd.ExecuteNonQuery();

                return 0;
            }
            catch
            {
                return 1;
            }
            finally
            {
                // The finally block closes the connection whether the insert succeeded, failed, or
                // was never attempted.
                objCnn.Close();
                objCmd = null;
                objCnn = null;
            }
        }

        //获取所有备货记录
        public DSStructon.clsMain.stPrepareLog[] getAllPrepareLog(DSStructon.clsMain.stInParamter myInput)
        {

            // Unlike the other methods, this one runs on the shared connection field and releases
            // it through CloseConnection.
            OleDbCommand objCmd = new OleDbCommand();
            OleDbDataReader objRdr;
            DSStructon.clsMain.stPrepareLog[] objSetting;
            string strSql;

            // intType 0 uses one fixed statement and intType 1 builds a filtered one. Any other
            // value returns null without touching the connection.
            switch (myInput.intType)
            {
                case 0:
                    strSql = StringDecoder.Decode("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFAAcgBlAHAAYQByAGUATABvAGcAIABvAHIAZABlAHIAIABiAHkAIABBAGQAZABUAGkAbQBlACAAZABlAHMAYwA=");
                    break;
                case 1:
                    // strPar1 and strPar2 are parsed with Convert.ToDateTime before the try block.
                    // An unparseable string therefore throws to the caller instead of producing
                    // null.
                    strSql = StringDecoder.Decode("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFAAcgBlAHAAYQByAGUATABvAGcAIABXAGgAZQByAGUAIABBAGQAZABUAGkAbQBlAD4AJwA=") + FormatDateTime(Convert.ToDateTime(myInput.strPar1), 1) + StringDecoder.Decode("JwAgAEEATgBEACAAQQBkAGQAVABpAG0AZQA8ACcA") + FormatDateTime(Convert.ToDateTime(myInput.strPar2), 1) + StringDecoder.Decode("JwA=");
                    // strPar3 is compared with a decoded constant. When it differs, it is bound as
                    // a parameter rather than concatenated. OleDb binds parameters by position, so
                    // the "?" name has no effect.
                    if (myInput.strPar3 != StringDecoder.Decode("MAA="))
                    {
                        strSql += StringDecoder.Decode("IABBAE4ARAAgAFAAcgBlAEcAbwBvAGQAcwBTAHQAYQB0AHUAcwA9AA==") + "?";
                        objCmd.Parameters.AddWithValue("?", myInput.strPar3);
                    }
                    // intTemp and intTemp2 add their filters only when they are positive. Zero or
                    // a negative value leaves that filter out.
                    if (myInput.intTemp > 0)
                    {
                        strSql += StringDecoder.Decode("IABBAE4ARAAgAEEAZABtAGkAbgBJAEQAPQA=") + myInput.intTemp;
                    }
                    if (myInput.intTemp2 > 0)
                    {
                        strSql += StringDecoder.Decode("IABBAE4ARAAgAFAAcgBvAHYAaQBkAGUAcgBJAEQAPQA=") + myInput.intTemp2;
                    }
                    // The ordering fragment must come last, after every optional filter.
                    strSql += StringDecoder.Decode("IABvAHIAZABlAHIAIABiAHkAIABBAGQAZABUAGkAbQBlACAAZABlAHMAYwA=");
                    break;
                default:
                    return null;
            }


            try
            {
                // EnsureOpen prepares the shared connection before the command is attached to it.
                EnsureOpen();
                objCmd.CommandText = strSql;
                objCmd.Connection = connection;

                // This first pass only counts rows so the result array can be sized. The array
                // length is fixed here, so the second pass must return no more rows than this one.
                // An extra row would overrun the array, and the catch would turn that into null.
                objRdr = objCmd.ExecuteReader();

                int I = 0;
                int J = 0;
                while (objRdr.Read())
                {
                    I = I + 1;
                }
                objRdr.Close();

                objSetting = new DSStructon.clsMain.stPrepareLog[I];
                // CloseConnection behavior closes the shared connection as soon as this reader is
                // closed below.
                objRdr = objCmd.ExecuteReader(CommandBehavior.CloseConnection);
                while (objRdr.Read())
                {
                    // Each column is located by name with GetOrdinal. Convert.ToInt32, ToSingle
                    // and ToDateTime throw on a DBNull, so a null numeric or date column makes the
                    // whole call return null. Text columns become "" through DBNull's ToString.
                    objSetting[J].LogID = Convert.ToInt32(objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("TABvAGcASQBEAA=="))));
                    objSetting[J].AdminID = Convert.ToInt32(objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("QQBkAG0AaQBuAEkARAA="))));
                    objSetting[J].AdminName = objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("QQBkAG0AaQBuAE4AYQBtAGUA"))).ToString();
                    objSetting[J].ProviderID = Convert.ToInt32(objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("UAByAG8AdgBpAGQAZQByAEkARAA="))));
                    objSetting[J].ProviderNumber = objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("UAByAG8AdgBpAGQAZQByAE4AdQBtAGIAZQByAA=="))).ToString();
                    objSetting[J].ProviderName = objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("UAByAG8AdgBpAGQAZQByAE4AYQBtAGUA"))).ToString();
                    objSetting[J].ProductName = objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("UAByAG8AZAB1AGMAdABOAGEAbQBlAA=="))).ToString();
                    objSetting[J].ProductNumber = objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("UAByAG8AZAB1AGMAdABOAHUAbQBiAGUAcgA="))).ToString();
                    objSetting[J].CodeNumber = objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("QwBvAGQAZQBOAHUAbQBiAGUAcgA="))).ToString();
                    objSetting[J].AttriSpeciality = objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAFMAcABlAGMAaQBhAGwAaQB0AHkA"))).ToString();
                    objSetting[J].Amount = Convert.ToInt32(objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("QQBtAG8AdQBuAHQA"))));
                    objSetting[J].PreGoodsStatus = Convert.ToInt32(objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("UAByAGUARwBvAG8AZABzAFMAdABhAHQAdQBzAA=="))));
                    // CostPrice is read as a single-precision float.
                    objSetting[J].CostPrice = Convert.ToSingle(objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("QwBvAHMAdABQAHIAaQBjAGUA"))));
                    // The remark is assigned only when it is not DBNull. Otherwise it keeps the
                    // struct default, which is null rather than "".
                    if (objRdr.IsDBNull(objRdr.GetOrdinal(StringDecoder.Decode("UAByAGUARwBvAG8AZABzAFIAZQBtAGEAcgBrAA==")))) { }
                    else
                    {
                        objSetting[J].PreGoodsRemark = objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("UAByAGUARwBvAG8AZABzAFIAZQBtAGEAcgBrAA=="))).ToString();
                    }
                    objSetting[J].AddTime = Convert.ToDateTime(objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("QQBkAGQAVABpAG0AZQA="))));
                    objSetting[J].OFID = objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("TwBGAEkARAA="))).ToString();
                    J = J + 1;
                }
                objRdr.Close();
                return objSetting;
            }

            catch
            {
                // Query failures return null, exactly as an unknown intType does. A query that
                // matches nothing returns a zero-length array instead.
                return null;
            }
            finally
            {
                objCmd = null;
                CloseConnection();
            }
        }

        //get order form total
        public DSStructon.clsMain.stOFAnalysis[] getOrderFormTotal(DSStructon.clsMain.stOFSearchParamter myInput)
        {

            OleDbConnection objCnn = new OleDbConnection();
            OleDbCommand objCmd = new OleDbCommand();
            OleDbDataReader objRdr;
            DSStructon.clsMain.stOFAnalysis[] objSetting;
            string strSql;

            // SearchType 0, 1 and 2 each pick a fixed statement with no caller values in it. Any
            // other value returns null before connecting.
            switch (myInput.SearchType)
            {
                case 0:
                    strSql = StringDecoder.Decode("UwBFAEwARQBDAFQAIABDAE8ATgBWAEUAUgBUACgAbgB2AGEAcgBjAGgAYQByACgAMQAwACkALAAgAE8ARgBUAGkAbQBlACwAIAAxADIAMAApACAAQQBTACAATwBGAEQAYQB0AGUALAAgAFMAVQBNACgATwBGAE0AbwBuAGUAeQBTAHUAbQApACAAIABBAFMAIABPAEYATQBvAG4AZQB5AFMAdQBtACAALAAgACAAQwBPAFUATgBUACgAKgApACAAQQBTACAATwBGAEMAbwB1AG4AdAAgAEYAUgBPAE0AIABEAFMAXwBPAHIAZABlAHIARgBvAHIAbQAgACAAIABXAEgARQBSAEUAIAAoAE8ARgBTAFAAYQB5AG0AZQBuAHQAIAA9ACAAMQApACAARwBSAE8AVQBQACAAQgBZACAAQwBPAE4AVgBFAFIAVAAoAG4AdgBhAHIAYwBoAGEAcgAoADEAMAApACwAIABPAEYAVABpAG0AZQAsACAAMQAyADAAKQA=");
                    break;
                case 1:
                    strSql = StringDecoder.Decode("UwBFAEwARQBDAFQAIABUAG8AcABBAHIAZQBhAEkARAAgAEEAUwAgAE8ARgBBAHIAZQBhAEkARAAsACAAUwBVAE0AKABPAEYATQBvAG4AZQB5AFMAdQBtACkAIABBAFMAIABPAEYATQBvAG4AZQB5AFMAdQBtACwAIABDAE8AVQBOAFQAKAAqACkAIAAgAEEAUwAgAE8ARgBDAG8AdQBuAHQAIABGAFIATwBNACAARABTAF8ATwByAGQAZQByAEYAbwByAG0AIABXAEgARQBSAEUAIAAoAE8ARgBTAFAAYQB5AG0AZQBuAHQAIAA9ACAAMQApACAARwBSAE8AVQBQACAAQgBZACAAVABvAHAAQQByAGUAYQBJAEQA");
                    break;
                case 2:
                    strSql = StringDecoder.Decode("UwBFAEwARQBDAFQAIABUAE8AUAAgADEAMAAgAFUAcwBlAHIATgBhAG0AZQAgAEEAUwAgAFUAcwBlAHIATgBhAG0AZQAsACAAUwBVAE0AKABPAEYATQBvAG4AZQB5AFMAdQBtACkAIABBAFMAIABPAEYATQBvAG4AZQB5AFMAdQBtACwAIABDAE8AVQBOAFQAKAAqACkAIAAgAEEAUwAgAE8ARgBDAG8AdQBuAHQAIABGAFIATwBNACAARABTAF8ATwByAGQAZQByAEYAbwByAG0AIABXAEgARQBSAEUAIAAoAE8ARgBTAFAAYQB5AG0AZQBuAHQAIAA9ACAAMQApACAARwBSAE8AVQBQACAAQgBZACAAVQBzAGUAcgBOAGEAbQBlACAATwBSAEQARQBSACAAQgBZACAAUwBVAE0AKABPAEYATQBvAG4AZQB5AFMAdQBtACkAIABkAGUAcwBjAA==");
                    break;
                default:
                    return null;
            }

            try
            {
                objCnn.ConnectionString = connectionString;
                objCnn.Open();

                objCmd.CommandText = strSql;
                objCmd.Connection = objCnn;

                // This uses the same count-then-fill pattern as getAllPrepareLog, with the query
                // run twice on this method's own connection.
                objRdr = objCmd.ExecuteReader();

                int I = 0;
                int J = 0;
                while (objRdr.Read())
                {
                    I = I + 1;
                }
                objRdr.Close();

                objSetting = new DSStructon.clsMain.stOFAnalysis[I];
                // CloseConnection behavior closes objCnn when the reader closes. The Close in the
                // finally block then acts on an already closed connection.
                objRdr = objCmd.ExecuteReader(CommandBehavior.CloseConnection);
                while (objRdr.Read())
                {
                    // Each row fills only the key field of the chosen search type: OFDate for 0,
                    // OFAreaID for 1 and OFArea for 2. OFCount and OFSum are filled in all three
                    // cases.
                    if (myInput.SearchType == 0)
                    {
                        objSetting[J].OFDate = objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("TwBGAEQAYQB0AGUA"))).ToString();
                        objSetting[J].OFCount = Convert.ToInt32(objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("TwBGAEMAbwB1AG4AdAA="))));
                        // The sum is converted to a single-precision float, so a DBNull sum throws
                        // and the call returns null.
                        objSetting[J].OFSum = Convert.ToSingle(objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("TwBGAE0AbwBuAGUAeQBTAHUAbQA="))));
                    }
                    if (myInput.SearchType == 1)
                    {
                        objSetting[J].OFAreaID = Convert.ToInt32(objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("TwBGAEEAcgBlAGEASQBEAA=="))));
                        objSetting[J].OFCount = Convert.ToInt32(objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("TwBGAEMAbwB1AG4AdAA="))));
                        objSetting[J].OFSum = Convert.ToSingle(objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("TwBGAE0AbwBuAGUAeQBTAHUAbQA="))));
                    }
                    if (myInput.SearchType == 2)
                    {
                        objSetting[J].OFArea = objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("VQBzAGUAcgBOAGEAbQBlAA=="))).ToString();
                        objSetting[J].OFCount = Convert.ToInt32(objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("TwBGAEMAbwB1AG4AdAA="))));
                        objSetting[J].OFSum = Convert.ToSingle(objRdr.GetValue(objRdr.GetOrdinal(StringDecoder.Decode("TwBGAE0AbwBuAGUAeQBTAHUAbQA="))));
                    }
                    J = J + 1;
                }
                objRdr.Close();
                return objSetting;
            }
            catch
            {
                // Any failure, including a conversion error on one row, yields null instead of a
                // partial array.
                return null;
            }
            finally
            {
                objCnn.Close();
                objCmd = null;
                objCnn = null;
            }
        }

        //get user level if input isn't "0",otherwise search the minimun userlevel
        public string getUserLevel(DSStructon.clsMain.stInParamter myInput)
        {

            OleDbConnection objCnn = new OleDbConnection();
            OleDbCommand objCmd = new OleDbCommand();
            OleDbDataReader objRdr;
            string strReturn = "";
            string strSql;
            string strMax = "";

            // strPar1 is compared with a decoded constant. On a match, the first query takes no
            // input. Otherwise strPar1 is bound as a parameter.
            if (myInput.strPar1 == StringDecoder.Decode("MAA="))
            {
                strSql = StringDecoder.Decode("UwBFAEwARQBDAFQAIABNAGkAbgAoAFUAcwBlAHIATABlAHYAZQBsACkAIABGAFIATwBNACAARABTAF8AVQBzAGUAcgBJAG4AZgAgAFcAaABlAHIAZQAgAEwAZQBuACgAVQBzAGUAcgBMAGUAdgBlAGwAKQA9ADEAMAAgAA==");
            }
            else
            {
                strSql = StringDecoder.Decode("UwBFAEwARQBDAFQAIABVAHMAZQByAEwAZQB2AGUAbAAgAEYAUgBPAE0AIABEAFMAXwBVAHMAZQByAEkAbgBmACAAVwBoAGUAcgBlACAAVQBzAGUAcgBJAEQAPQA=") + "?";
                objCmd.Parameters.AddWithValue("?", myInput.strPar1);
            }
            try
            {
                objCnn.ConnectionString = connectionString;
                objCnn.Open();

                objCmd.CommandText = strSql;
                objCmd.Connection = objCnn;

                objRdr = objCmd.ExecuteReader();

                // Only the first column of the first row is read. With no row, strMax stays "",
                // and a DBNull value also becomes "".
                if (objRdr.Read())
                {
                    strMax = objRdr.GetValue(0).ToString();
                }
                objRdr.Close();

                string strBefore;
                long lngTemp;

                // In this branch, an empty strMax returns a decoded constant. Otherwise strMax is
                // parsed as a long and decreased by one.
                if (myInput.strPar1 == StringDecoder.Decode("MAA="))
                {
                    if (strMax == "")
                    {
                        strReturn = StringDecoder.Decode("OQA5ADkAOQA5ADkAOQA5ADkAOQA=");
                    }
                    else
                    {
                        lngTemp = Convert.ToInt64(strMax);
                        lngTemp -= 1;
                        // A result below 1000000000 returns "". For example, "1000000005" becomes
                        // "1000000004", while "1000000000" becomes 999999999 and yields "". A
                        // non-numeric strMax makes Convert.ToInt64 throw, and the catch returns
                        // "".
                        if (lngTemp < 1000000000)
                        {
                            return "";
                        }
                        strReturn = lngTemp.ToString();
                    }
                }
                else
                {
                    // The second query combines the escaped strMax with a length that is ten
                    // characters longer than strMax.
                    int intIndex = strMax.Length + 10;
                    strSql = StringDecoder.Decode("UwBFAEwARQBDAFQAIABNAGkAbgAoAFUAcwBlAHIATABlAHYAZQBsACkAIABGAFIATwBNACAARABTAF8AVQBzAGUAcgBJAG4AZgAgAFcAaABlAHIAZQAgAFUAcwBlAHIATABlAHYAZQBsACAAbABpAGsAZQAgACcA") + EscapeSqlLiteral(strMax) + StringDecoder.Decode("JQAnACAAQQBOAEQAIABMAGUAbgAoAFUAcwBlAHIATABlAHYAZQBsACkAPQA=") + intIndex;
                    // The parameter bound for the first query must be cleared, because it would
                    // otherwise stay attached to the reused command.
                    objCmd.Parameters.Clear();
                    objCmd.CommandText = strSql;
                    objCmd.Connection = objCnn;
                    // The earlier reader was closed above, because OleDb allows only one open
                    // reader per connection. This second reader is released by the connection
                    // Close in the finally block.
                    objRdr = objCmd.ExecuteReader();
                    if (objRdr.Read())
                    {
                        // The trimmed first value is split into a leading part and a trailing
                        // ten-character number.
                        string strMaxNoPre = objRdr.GetValue(0).ToString().Trim();
                        if (strMaxNoPre.Length == 0)
                        {
                            // An empty value falls back to strMax followed by a decoded constant,
                            // which is the same result as when no row is returned.
                            strReturn = strMax + StringDecoder.Decode("OQA5ADkAOQA5ADkAOQA5ADkAOQA=");
                        }
                        else
                        {
                            intIndex = strMaxNoPre.Length;
                            // The code takes everything except the last ten characters as
                            // strBefore and parses the last ten characters as a number. For
                            // example, "A1000000007" gives strBefore "A" and 1000000007. The
                            // number is then decreased to 1000000006, and the result is
                            // "A1000000006". A value shorter than ten characters makes Substring
                            // throw, and the method returns "".
                            strBefore = strMaxNoPre.Substring(0, intIndex - 10);
                            lngTemp = Convert.ToInt64(strMaxNoPre.Substring(intIndex - 10, 10));
                            lngTemp -= 1;
                            // As in the other branch, a trailing number that drops below
                            // 1000000000 returns "".
                            if (lngTemp < 1000000000)
                            {
                                return "";
                            }
                            strReturn = strBefore + lngTemp.ToString();
                        }
                    }
                    else
                    {
                        strReturn = strMax + StringDecoder.Decode("OQA5ADkAOQA5ADkAOQA5ADkAOQA=");
                    }
                }
                return strReturn;

            }
            catch
            {
                // Every failure collapses to "", which is the same value the range checks return.
                return "";
            }
            finally
            {
                objCnn.Close();
                objCmd = null;
                objCnn = null;
            }
        }

        //转义SQL字符串常量中的单引号
        private static string EscapeSqlLiteral(string value)
        {
            // A null value stays null. Every single quote is doubled so the value can sit inside a
            // quoted SQL literal: for example, a'b becomes a''b. No other characters are changed.
            return value == null ? null : value.Replace("'", "''");
        }
    }


}
