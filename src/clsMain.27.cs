/*
 * Stores depot records and reads, filters and searches download entries through OleDb. Each
 * database method opens its own connection from connectionString and closes it in finally.
 * SaveDepotInf and UpdateDepotInf assemble one statement from decoded fragments and field values,
 * and report 0 for success or 1 for any other intType or any exception. getFileDownLevel computes
 * a new level string by decrementing the four-character numeric segment at the end of a value its
 * queries return. getAllFileDownInf loads entries into an array, which FilterFileDownInf narrows
 * and getFileDownInf searches, both in memory without touching the database.
 */
using System;
using DSStructon;
using System.Data.OleDb;
using TextDecoding;
namespace SoldeVex
{
    public partial class clsMain
    {
        /// <summary>
        /// Returns 0 once the statement has run and 1 otherwise; the catch swallows every
        /// exception, so callers only ever see the code.
        /// </summary>
        public int SaveDepotInf(DSStructon.clsMain.stDepotInf myInf, DSStructon.clsMain.stInParamter myInput)
        {
            // Created before try so finally can close it on every path, including the early return
            // for a non-zero intType, where it was never opened.
            OleDbConnection tConn = new OleDbConnection();
            OleDbCommand tCmd = new OleDbCommand();

            try
            {
                string strSql;
                // Only intType 0 builds a statement; every other value returns 1 without touching
                // the database.
                if (myInput.intType == 0)//add
                {
                    // The decoded fixed head is followed by one decoded fragment per optional
                    // field. The value list built below repeats the same six tests in the same
                    // order, so the n-th optional fragment here pairs with the n-th optional value
                    // there.
                    strSql = StringDecoder.Decode("SQBOAFMARQBSAFQAIABJAE4AVABPACAARABTAF8ARABlAHAAbwB0AEkAbgBmACAAKABEAGUAcABvAHQATgB1AG0AYgBlAHIALABEAGUAcABvAHQATgBhAG0AZQAsAEwAaQBuAGsAQQBkAGQAcgBlAHMAcwAsAEQAZQBwAG8AdABPAHIAZABlAHIALABJAHMARABlAGYAYQB1AGwAdAA=");//获得固定头
                    // A field counts as absent only if null or empty; a value made of spaces
                    // counts as present and is written.
                    if (myInf.LinkFax != null && myInf.LinkFax != "")
                    {
                        strSql = strSql + StringDecoder.Decode("LABMAGkAbgBrAEYAYQB4AA==");
                    }

                    if (myInf.LinkMan != null && myInf.LinkMan != "")
                    {
                        strSql = strSql + StringDecoder.Decode("LABMAGkAbgBrAE0AYQBuAA==");
                    }

                    if (myInf.LinkTel != null && myInf.LinkTel != "")
                    {
                        strSql = strSql + StringDecoder.Decode("LABMAGkAbgBrAFQAZQBsAA==");
                    }

                    if (myInf.PostCode != null && myInf.PostCode != "")
                    {
                        strSql = strSql + StringDecoder.Decode("LABQAG8AcwB0AEMAbwBkAGUA");
                    }

                    if (myInf.LocationCity != null && myInf.LocationCity != "")
                    {
                        strSql = strSql + StringDecoder.Decode("LABMAG8AYwBhAHQAaQBvAG4AQwBpAHQAeQA=");
                    }

                    if (myInf.LocationState != null && myInf.LocationState != "")
                    {
                        strSql = strSql + StringDecoder.Decode("LABMAG8AYwBhAHQAaQBvAG4AUwB0AGEAdABlAA==");
                    }

                    // Closes the name list and opens the value list; the five required values
                    // follow unconditionally.
                    strSql = strSql + StringDecoder.Decode("KQAgAFYAQQBMAFUARQBTACAAKAA=");
                    // Text values pass through CharacterReplace and are wrapped in decoded
                    // delimiter fragments, while DepotOrder and IsDefault below are appended bare
                    // from ToString.
                    strSql = strSql + StringDecoder.Decode("JwA=") + CharacterReplace(myInf.DepotNumber) + StringDecoder.Decode("JwAsAA==");
                    strSql = strSql + StringDecoder.Decode("JwA=") + CharacterReplace(myInf.DepotName) + StringDecoder.Decode("JwAsAA==");
                    strSql = strSql + StringDecoder.Decode("JwA=") + CharacterReplace(myInf.LinkAddress) + StringDecoder.Decode("JwAsAA==");
                    strSql = strSql + myInf.DepotOrder.ToString() + StringDecoder.Decode("LAA=");
                    strSql = strSql + myInf.IsDefault.ToString();
                    // Same condition as the matching test in the name list; changing one without
                    // the other misaligns names and values. Example: with only LinkTel and
                    // PostCode set, both lists gain exactly two extra entries, in that order.
                    if (myInf.LinkFax != null && myInf.LinkFax != "")
                    {
                        strSql = strSql + StringDecoder.Decode("LAAnAA==") + CharacterReplace(myInf.LinkFax) + StringDecoder.Decode("JwA=");
                    }

                    if (myInf.LinkMan != null && myInf.LinkMan != "")
                    {
                        strSql = strSql + StringDecoder.Decode("LAAnAA==") + CharacterReplace(myInf.LinkMan) + StringDecoder.Decode("JwA=");
                    }

                    if (myInf.LinkTel != null && myInf.LinkTel != "")
                    {
                        strSql = strSql + StringDecoder.Decode("LAAnAA==") + CharacterReplace(myInf.LinkTel) + StringDecoder.Decode("JwA=");
                    }

                    if (myInf.PostCode != null && myInf.PostCode != "")
                    {
                        strSql = strSql + StringDecoder.Decode("LAAnAA==") + CharacterReplace(myInf.PostCode) + StringDecoder.Decode("JwA=");
                    }

                    if (myInf.LocationCity != null && myInf.LocationCity != "")
                    {
                        strSql = strSql + StringDecoder.Decode("LAAnAA==") + CharacterReplace(myInf.LocationCity) + StringDecoder.Decode("JwA=");
                    }

                    if (myInf.LocationState != null && myInf.LocationState != "")
                    {
                        strSql = strSql + StringDecoder.Decode("LAAnAA==") + CharacterReplace(myInf.LocationState) + StringDecoder.Decode("JwA=");
                    }

                    // Closes the value list, completing the statement.
                    strSql = strSql + StringDecoder.Decode("KQA=");
                }
                else
                {
                    return 1;
                }
                // The connection is opened only after the whole statement is built, so a failure
                // while building never opens it.
                tConn.ConnectionString = connectionString;
                tConn.Open();
                tCmd.CommandText = strSql;
                tCmd.Connection = tConn;
                // The affected-row count is ignored; success means only that no exception was
                // thrown.
                tCmd.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                return 1;
            }
            finally
            {
                // Runs after every return. Close doesn't throw on a connection that was never
                // opened, as in the non-zero intType path.
                tConn.Close();
                tCmd = null;
                tConn = null;
            }
        }

        /// <summary>
        /// Returns 0 once the statement has run and 1 for a non-zero intType or any exception, with
        /// the same connection handling as SaveDepotInf.
        /// </summary>
        public int UpdateDepotInf(DSStructon.clsMain.stDepotInf myInf, DSStructon.clsMain.stInParamter myInput)
        {
            OleDbConnection tConn = new OleDbConnection();
            OleDbCommand tCmd = new OleDbCommand();

            try
            {
                string strSql;
                if (myInput.intType == 0)
                {
                    // DepotOrder and IsDefault go in bare from ToString; the three required text
                    // fields follow, each through CharacterReplace and between decoded delimiter
                    // fragments.
                    strSql = StringDecoder.Decode("VQBQAEQAQQBUAEUAIABEAFMAXwBEAGUAcABvAHQASQBuAGYAIABTAEUAVAAgAEQAZQBwAG8AdABPAHIAZABlAHIAPQA=") + myInf.DepotOrder.ToString() + StringDecoder.Decode("IAA=");
                    strSql = strSql + StringDecoder.Decode("LABJAHMARABlAGYAYQB1AGwAdAA9AA==") + myInf.IsDefault.ToString();
                    strSql = strSql + StringDecoder.Decode("IAAsAEQAZQBwAG8AdABOAGEAbQBlAD0AJwA=") + CharacterReplace(myInf.DepotName) + StringDecoder.Decode("JwA=");
                    strSql = strSql + StringDecoder.Decode("IAAsAEQAZQBwAG8AdABOAHUAbQBiAGUAcgA9ACcA") + CharacterReplace(myInf.DepotNumber) + StringDecoder.Decode("JwA=");
                    strSql = strSql + StringDecoder.Decode("IAAsAEwAaQBuAGsAQQBkAGQAcgBlAHMAcwA9ACcA") + this.CharacterReplace(myInf.LinkAddress) + StringDecoder.Decode("JwA=");
                    // Each optional field is appended as its own decoded fragment plus value only
                    // when non-null and non-empty. A null or empty field is left out of the
                    // statement entirely rather than written as empty.
                    if (myInf.LinkFax != null && myInf.LinkFax != "")
                    {
                        strSql = strSql + StringDecoder.Decode("IAAsAEwAaQBuAGsARgBhAHgAPQAnAA==") + CharacterReplace(myInf.LinkFax) + StringDecoder.Decode("JwA=");
                    }

                    if (myInf.LinkMan != null && myInf.LinkMan != "")
                    {
                        strSql = strSql + StringDecoder.Decode("IAAsAEwAaQBuAGsATQBhAG4APQAnAA==") + CharacterReplace(myInf.LinkMan) + StringDecoder.Decode("JwA=");
                    }

                    if (myInf.LinkTel != null && myInf.LinkTel != "")
                    {
                        strSql = strSql + StringDecoder.Decode("IAAsAEwAaQBuAGsAVABlAGwAPQAnAA==") + CharacterReplace(myInf.LinkTel) + StringDecoder.Decode("JwA=");
                    }

                    if (myInf.PostCode != null && myInf.PostCode != "")
                    {
                        strSql = strSql + StringDecoder.Decode("IAAsAFAAbwBzAHQAQwBvAGQAZQA9ACcA") + CharacterReplace(myInf.PostCode) + StringDecoder.Decode("JwA=");
                    }

                    if (myInf.LocationState != null && myInf.LocationState != "")
                    {
                        strSql = strSql + StringDecoder.Decode("IAAsAEwAbwBjAGEAdABpAG8AbgBTAHQAYQB0AGUAPQAnAA==") + CharacterReplace(myInf.LocationState) + StringDecoder.Decode("JwA=");
                    }

                    if (myInf.LocationCity != null && myInf.LocationCity != "")
                    {
                        strSql = strSql + StringDecoder.Decode("IAAsAEwAbwBjAGEAdABpAG8AbgBDAGkAdAB5AD0AJwA=") + this.CharacterReplace(myInf.LocationCity) + StringDecoder.Decode("JwA=");
                    }

                    // The statement ends with a decoded fragment and DepotID appended bare, so the
                    // caller must fill DepotID for the intended row.
                    strSql = strSql + StringDecoder.Decode("IABXAEgARQBSAEUAIABEAGUAcABvAHQASQBEAD0A") + myInf.DepotID.ToString();
                }
                else
                {
                    return 1;
                }
                tConn.ConnectionString = connectionString;
                tConn.Open();
                tCmd.CommandText = strSql;
                tCmd.Connection = tConn;
                // As in SaveDepotInf, the row count isn't checked, so a statement that affects no
                // rows still returns 0.
                tCmd.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                return 1;
            }
            finally
            {
                tConn.Close();
                tCmd = null;
                tConn = null;
            }
        }

        /// <summary>
        /// Returns a new level string, or an empty string when the numeric segment would fall below
        /// four digits or on any exception. strPar1 is either the decoded sentinel, which selects
        /// the top-level path, or a DownID whose level becomes the prefix of the result.
        /// </summary>
        public string getFileDownLevel(DSStructon.clsMain.stInParamter myInput)
        {
            OleDbConnection tConn = new OleDbConnection();
            OleDbCommand tCmd = new OleDbCommand();
            OleDbDataReader dataReader;

            string strLevel = "";
            string strSql;
            string strCount = "";
            // The sentinel path runs a fixed query; the other path uses one positional parameter,
            // marked by the trailing question mark.
            if (myInput.strPar1 == StringDecoder.Decode("LQAxAA=="))
            {
                strSql = StringDecoder.Decode("UwBFAEwARQBDAFQAIABNAGkAbgAoAEQAbwB3AG4ATABlAHYAZQBsACkAIABGAFIATwBNACAARABTAF8ARgBpAGwAZQBEAG8AdwBuAEkAbgBmACAAVwBoAGUAcgBlACAATABlAG4AKABEAG8AdwBuAEwAZQB2AGUAbAApAD0ANAAgAA==");
            }
            else
            {
                strSql = StringDecoder.Decode("UwBFAEwARQBDAFQAIABEAG8AdwBuAEwAZQB2AGUAbAAgAEYAUgBPAE0AIABEAFMAXwBGAGkAbABlAEQAbwB3AG4ASQBuAGYAIABXAGgAZQByAGUAIABEAG8AdwBuAEkARAA9AA==") + "?";
            }

            try
            {
                tConn.ConnectionString = connectionString;
                tConn.Open();
                tCmd.CommandText = strSql;
                tCmd.Connection = tConn;
                // OleDb binds parameters by position, so the name passed to AddWithValue doesn't
                // matter. A numeric strPar1 is bound as an int, and anything else as the raw
                // string.
                if (myInput.strPar1 != StringDecoder.Decode("LQAxAA=="))
                {
                    int tDownID;
                    if (int.TryParse(myInput.strPar1, out tDownID))
                    {
                        tCmd.Parameters.AddWithValue("?", tDownID);
                    }
                    else
                    {
                        tCmd.Parameters.AddWithValue("?", myInput.strPar1);
                    }
                }
                // Only the first column of the first row is read; with no row, strCount stays
                // empty, and a DBNull value also turns into an empty string.
                dataReader = tCmd.ExecuteReader();
                if (dataReader.Read())
                {
                    strCount = dataReader.GetValue(0).ToString();
                }
                dataReader.Close();
                // Cleared because tCmd is reused for the second query, which takes no parameters.
                tCmd.Parameters.Clear();
                string strCheck;
                int tCount;
                // An empty result falls back to the decoded default level. Otherwise the value is
                // decremented: 1005 gives 1004, while 1000 would give 999, fewer than four digits,
                // so an empty string is returned instead.
                if (myInput.strPar1 == StringDecoder.Decode("LQAxAA=="))//如果是顶层，则减1
                {
                    if (strCount == "")
                    {
                        strLevel = StringDecoder.Decode("OQA5ADkAOQA=");
                    }
                    else
                    {
                        tCount = System.Convert.ToInt32(strCount);
                        tCount = tCount - 1;
                        if (tCount < 1000)
                        {
                            return "";
                        }
                        else
                        {
                            strLevel = tCount.ToString();
                        }

                    }

                }
                else
                {
                    // The second query is built from strCount and tLen. For example, a parent
                    // level of 1001 gives tLen 8. If no row matched the DownID, strCount is empty
                    // and tLen is 4.
                    int tLen = strCount.Length + 4;
                    strSql = StringDecoder.Decode("UwBFAEwARQBDAFQAIABNAGkAbgAoAEQAbwB3AG4ATABlAHYAZQBsACkAIABGAFIATwBNACAARABTAF8ARgBpAGwAZQBEAG8AdwBuAEkAbgBmACAAVwBoAGUAcgBlACAARABvAHcAbgBMAGUAdgBlAGwAIABsAGkAawBlACAAJwA=") + strCount + StringDecoder.Decode("JQAnACAAQQBOAEQAIABMAGUAbgAoAEQAbwB3AG4ATABlAHYAZQBsACkAPQA=") + tLen.ToString();
                    tCmd.CommandText = strSql;
                    tCmd.Connection = tConn;
                    dataReader = tCmd.ExecuteReader();
                    if (dataReader.Read())
                    {
                        // Trimmed because the length of the value is split on below. DBNull gives
                        // an empty string here.
                        strCheck = dataReader.GetValue(0).ToString().Trim();
                        // Both an empty value here and no row at all append the decoded default
                        // segment to the parent level.
                        if (strCheck.Length == 0)//没有子目录
                        {
                            strLevel = strCount + StringDecoder.Decode("OQA5ADkAOQA=");
                        }
                        else
                        {
                            // Splits off the last four characters as the numeric segment and keeps
                            // the rest as the prefix. Example: 10011005 splits into 1001 and 1005,
                            // giving 10011004; a segment of 1000 would drop to 999, so an empty
                            // string is returned.
                            tLen = strCheck.Length;
                            strCount = strCheck.Substring(0, tLen - 4);
                            tCount = System.Convert.ToInt32(strCheck.Substring(tLen - 4, 4));
                            tCount = tCount - 1;
                            if (tCount < 1000)
                            {
                                return "";
                            }
                            else
                            {
                                strLevel = strCount + tCount.ToString();
                            }

                        }
                    }
                    else
                    {
                        strLevel = strCount + StringDecoder.Decode("OQA5ADkAOQA=");
                    }

                }
                return strLevel;

            }
            catch
            {
                // Any exception yields an empty string, the same as an out-of-range level. This
                // includes a non-numeric value in Convert.ToInt32, or a value under four
                // characters in Substring.
                return "";
            }
            finally
            {
                tConn.Close();
                tCmd = null;
                tConn = null;
            }
        }

        /// <summary>
        /// Loads download entries for intType 0, 1 or 2 into an array and returns null if anything
        /// throws. Any other intType leaves strSql empty.
        /// </summary>
        public DSStructon.clsMain.stFileDownInf[] getAllFileDownInf(DSStructon.clsMain.stInParamter myInput)
        {
            OleDbConnection tConn = new OleDbConnection();
            OleDbCommand tCmd = new OleDbCommand();
            OleDbDataReader dataReader;
            DSStructon.clsMain.stFileDownInf[] myClass;
            String strSql = "";
            int tType = myInput.intType;
            switch (tType)
            {
                case 0://所有字段
                    strSql = StringDecoder.Decode("UwBFAEwARQBDAFQAIAAqACAAIAAgAEYAUgBPAE0AIABEAFMAXwBGAGkAbABlAEQAbwB3AG4ASQBuAGYAIABPAFIARABFAFIAIABCAFkAIABEAG8AdwBuAEkARAAgAA==");
                    break;
                case 1://根据level查询
                    // strPar1 is spliced into the text, with null treated as empty and each single
                    // quote doubled; cases 1 and 2 differ only in their decoded fragments.
                    strSql = StringDecoder.Decode("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAEYAaQBsAGUARABvAHcAbgBJAG4AZgAgAFcAaABlAHIAZQAgAEQAbwB3AG4ATABlAHYAZQBsACAAbgBvAHQAIABMAGkAawBlACAAJwA=") + (myInput.strPar1 ?? "").Replace("'", "''") + StringDecoder.Decode("JQAnACAATwBSAEQARQBSACAAQgBZACAARABvAHcAbgBPAHIAZABlAHIAIAA=");
                    break;
                case 2:
                    strSql = StringDecoder.Decode("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAEYAaQBsAGUARABvAHcAbgBJAG4AZgAgAFcAaABlAHIAZQAgAEQAbwB3AG4ATABlAHYAZQBsACAATABpAGsAZQAgACcA") + (myInput.strPar1 ?? "").Replace("'", "''") + StringDecoder.Decode("JQAnACAATwBSAEQARQBSACAAQgBZACAARABvAHcAbgBPAHIAZABlAHIAIAA=");
                    break;
            }
            try
            {
                tConn.ConnectionString = connectionString;
                tConn.Open();
                tCmd.CommandText = strSql;
                tCmd.Connection = tConn;
                dataReader = tCmd.ExecuteReader();
                // The reader runs twice. The first pass only counts rows so the array can be sized
                // exactly, and the second fills it in order, with j giving the next free slot.
                int i = 0;
                int j = 0;
                while (dataReader.Read())
                {
                    i++;
                }
                dataReader.Close();
                myClass = new DSStructon.clsMain.stFileDownInf[i];
                dataReader = tCmd.ExecuteReader();
                while (dataReader.Read())
                {
                    // Every column is looked up by decoded name through GetOrdinal on each row.
                    // Convert.ToInt32 and Convert.ToDateTime throw on DBNull, which ends in the
                    // catch with a null result. Convert.ToString turns DBNull into an empty
                    // string.
                    myClass[j].DownID = System.Convert.ToInt32(dataReader.GetValue(dataReader.GetOrdinal(StringDecoder.Decode("RABvAHcAbgBJAEQA"))));
                    myClass[j].DownTitle = dataReader.GetValue(dataReader.GetOrdinal(StringDecoder.Decode("RABvAHcAbgBUAGkAdABsAGUA"))).ToString();
                    myClass[j].DownLevel = dataReader.GetValue(dataReader.GetOrdinal(StringDecoder.Decode("RABvAHcAbgBMAGUAdgBlAGwA"))).ToString();
                    myClass[j].Order = System.Convert.ToInt32(dataReader.GetValue(dataReader.GetOrdinal(StringDecoder.Decode("RABvAHcAbgBPAHIAZABlAHIA"))));
                    myClass[j].IsShow = System.Convert.ToInt32(dataReader.GetValue(dataReader.GetOrdinal(StringDecoder.Decode("SQBzAFMAaABvAHcA"))));
                    myClass[j].FatherID = System.Convert.ToInt32(dataReader.GetValue(dataReader.GetOrdinal(StringDecoder.Decode("RgBhAHQAaABlAHIASQBEAA=="))));
                    myClass[j].ChildSum = System.Convert.ToInt32(dataReader.GetValue(dataReader.GetOrdinal(StringDecoder.Decode("QwBoAGkAbABkAFMAdQBtAA=="))));
                    myClass[j].ImgTitle = System.Convert.ToString(dataReader.GetValue(dataReader.GetOrdinal(StringDecoder.Decode("SQBtAGcAVABpAHQAbABlAA=="))));
                    // A null IsBold becomes 0 instead of reaching Convert.ToInt32, which would
                    // throw.
                    if (dataReader.IsDBNull(dataReader.GetOrdinal(StringDecoder.Decode("SQBzAEIAbwBsAGQA"))))
                    {
                        myClass[j].IsBold = 0;
                    }
                    else
                    {
                        myClass[j].IsBold = System.Convert.ToInt32(dataReader.GetValue(dataReader.GetOrdinal(StringDecoder.Decode("SQBzAEIAbwBsAGQA"))));
                    }
                    myClass[j].TitleSize = System.Convert.ToInt32(dataReader.GetValue(dataReader.GetOrdinal(StringDecoder.Decode("VABpAHQAbABlAFMAaQB6AGUA"))));
                    myClass[j].TitleColor = System.Convert.ToString(dataReader.GetValue(dataReader.GetOrdinal(StringDecoder.Decode("VABpAHQAbABlAEMAbwBsAG8AcgA="))));
                    myClass[j].strLinkUrl = System.Convert.ToString(dataReader.GetValue(dataReader.GetOrdinal(StringDecoder.Decode("TABpAG4AawBVAHIAbAA="))));
                    myClass[j].Remark = System.Convert.ToString(dataReader.GetValue(dataReader.GetOrdinal(StringDecoder.Decode("UgBlAG0AYQByAGsA"))));
                    // A null DownUserGrade becomes an empty string.
                    if (dataReader.IsDBNull(dataReader.GetOrdinal(StringDecoder.Decode("RABvAHcAbgBVAHMAZQByAEcAcgBhAGQAZQA="))))
                    {
                        myClass[j].DownUserGrade = "";

                    }
                    else
                    {
                        myClass[j].DownUserGrade = System.Convert.ToString(dataReader.GetValue(dataReader.GetOrdinal(StringDecoder.Decode("RABvAHcAbgBVAHMAZQByAEcAcgBhAGQAZQA="))));
                    }
                    myClass[j].AddTime = System.Convert.ToDateTime(dataReader.GetValue(dataReader.GetOrdinal(StringDecoder.Decode("QQBkAGQAVABpAG0AZQA="))));
                    j++;
                }
                dataReader.Close();

                return myClass;
            }
            catch
            {
                // Any failure returns null rather than a partly filled array.
                return null;
            }
            finally
            {
                // The command is disposed before the connection is closed.
                tCmd.Dispose();
                tConn.Close();
                tCmd = null;
                tConn = null;
            }
        }

        /// <summary>
        /// Returns a new array holding the entries that pass one test chosen by intType, in input
        /// order. It returns null when the input is empty, nothing matches, or intType isn't 0, 1
        /// or 2. A null myClass throws at Length, and a non-numeric parameter throws
        /// FormatException from Convert.ToInt32; neither is caught here.
        /// </summary>
        public DSStructon.clsMain.stFileDownInf[] FilterFileDownInf(DSStructon.clsMain.stInParamter myInput, DSStructon.clsMain.stFileDownInf[] myClass)
        {
            int i, j;
            int tCount = myClass.Length;
            if (tCount == 0)
            {
                return null;
            }
            else
            {
                DSStructon.clsMain.stFileDownInf[] myClass1;//输出的新类型
                switch (myInput.intType)
                {
                    // The trimmed DownLevel length must equal strPar1 as a number. Example:
                    // strPar1 8 keeps 10011004 and drops 1001. Like the other cases, this counts
                    // first, sizes the array, then copies in a second loop.
                    case 0://根据级别过滤
                        j = 0;
                        for (i = 0; i < tCount; i++)
                        {
                            if (myClass[i].DownLevel.Trim().Length == System.Convert.ToInt32(myInput.strPar1))
                            {
                                j++;
                            }
                        }
                        if (j == 0)
                        {
                            return null;
                        }
                        myClass1 = new DSStructon.clsMain.stFileDownInf[j];
                        j = 0;
                        for (i = 0; i < tCount; i++)
                        {
                            if (myClass[i].DownLevel.Trim().Length == System.Convert.ToInt32(myInput.strPar1))
                            {
                                myClass1[j] = myClass[i];
                                j++;
                            }
                        }
                        return myClass1;

                    // A null strPar1 converts to 0, so it matches entries whose FatherID is 0.
                    case 1://根据FatherID过滤
                        j = 0;
                        for (i = 0; i < tCount; i++)
                        {
                            if (myClass[i].FatherID == System.Convert.ToInt32(myInput.strPar1))
                            {
                                j++;
                            }
                        }
                        if (j == 0)
                        {
                            return null;
                        }
                        myClass1 = new DSStructon.clsMain.stFileDownInf[j];
                        j = 0;
                        for (i = 0; i < tCount; i++)
                        {
                            if (myClass[i].FatherID == System.Convert.ToInt32(myInput.strPar1))
                            {
                                myClass1[j] = myClass[i];
                                j++;
                            }
                        }
                        return myClass1;
                    // This case reads strPar2, not strPar1, and returns every entry with that
                    // DownID if it repeats.
                    case 2://根据downID过滤
                        j = 0;
                        for (i = 0; i < tCount; i++)
                        {
                            if (myClass[i].DownID == System.Convert.ToInt32(myInput.strPar2))
                            {
                                j++;
                            }
                        }
                        if (j == 0)
                        {
                            return null;
                        }
                        myClass1 = new DSStructon.clsMain.stFileDownInf[j];
                        j = 0;
                        for (i = 0; i < tCount; i++)
                        {
                            if (myClass[i].DownID == System.Convert.ToInt32(myInput.strPar2))
                            {
                                myClass1[j] = myClass[i];
                                j++;
                            }
                        }
                        return myClass1;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Scans for the first entry whose DownID, as text, equals strPar1 exactly, so 12 matches
        /// "12" but not "012" or " 12". With no match, or an empty array, it returns a newly
        /// constructed stFileDownInf rather than null.
        /// </summary>
        public DSStructon.clsMain.stFileDownInf getFileDownInf(DSStructon.clsMain.stFileDownInf[] myClass, DSStructon.clsMain.stInParamter myInput)//myInput.strPar1为downid
        {
            int i;
            DSStructon.clsMain.stFileDownInf result;
            result = new DSStructon.clsMain.stFileDownInf();
            for (i = 0; i < myClass.Length; i++)
            {
                if (myClass[i].DownID.ToString() == myInput.strPar1)
                {
                    result = myClass[i];
                    break;
                }
            }
            return result;

        }
    }
}
