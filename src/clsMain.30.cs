/*
 * Runs three OLE DB operations, each choosing or building its SQL text from decoded fragments with
 * a positional '?' placeholder bound to myInput.strPar1. In the two query methods, myInput.intType
 * selects which statement runs. The delete and the array read each open a private connection from
 * connectionString, while the count goes through the shared connection field via EnsureOpen and
 * CloseConnection. None of them let exceptions reach the caller; instead the delete returns 1, the
 * count returns 0 and the read returns null.
 */
namespace SoldeVex {
    
    public partial class clsMain {
        /// <summary>
        /// Deletes the rows that match one key and reports the outcome as a code: 0 once
        /// ExecuteNonQuery returns, 1 if opening, building or executing throws. The affected-row
        /// count is ignored, so a key that matches nothing still yields 0.
        /// </summary>
        public int DeleteCustomFormConfigInf(DSStructon.clsMain.stInParamter myInput) {
            System.Data.OleDb.OleDbConnection my = new System.Data.OleDb.OleDbConnection();
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            try {
                my.ConnectionString = connectionString;
                // Open sits inside the try, so a bad connection string or an unreachable source
                // returns 1 instead of throwing to the caller.
                my.Open();
                // The decoded fragment is followed by one literal '?'. OLE DB binds parameters by
                // position, not by name, so the single AddWithValue below fills this placeholder.
                string sqlStr = TextDecoding.StringDecoder.AGOQrm3HNVOIh("RABFAEwARQBUAEUAIABGAFIATwBNACAARABTAF8AQwB1AHMAdABvAG0ARgBvAHIAbQBDAG8AbgBmAGkAZwAgAFcASABFAFIARQAgAGMAZgBJAEQAIAA9ACAA") + "?";
                cmd.CommandText = sqlStr;
                cmd.Parameters.AddWithValue("?", myInput.strPar1);
                cmd.Connection = my;
                cmd.ExecuteNonQuery();
                return 0 /* SUCCESS */;
            }
            catch {
                return 1 /* FAILURE */;
            }
            finally {
                // Runs on both paths, including when Open failed; calling Close on a connection
                // that is not open does not throw.
                my.Close();
                cmd = null;
                my = null;
            }
        }
        /// <summary>
        /// Returns the integer in the first column of the first row. It returns 0 when there is no
        /// row, when intType is neither 0 nor 2, or when any step throws, so a real zero and a
        /// failure look the same to the caller.
        /// </summary>
        public int getAllCustomFormApply_Count(DSStructon.clsMain.stInParamter myInput) {
            System.Data.OleDb.OleDbConnection my = new System.Data.OleDb.OleDbConnection();
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            System.Data.OleDb.OleDbDataReader od;
            string sqlStr;
            int myLocal = myInput.intType;
            if (myLocal == 0) {
                sqlStr = TextDecoding.StringDecoder.AGOQrm3HNVOIh("cwBlAGwAZQBjAHQAIABjAG8AdQBuAHQAKAAqACkAIABmAHIAbwBtACAARABTAF8AQwB1AHMAdABvAG0ARgBvAHIAbQBBAHAAcABsAHkAIAAgAG8AcgBkAGUAcgAgAGIAeQAgAGMAZgBBAHAAcABsAHkASQBEACAAZABlAHMAYwA=");
            }
            else if (myLocal == 2) {
                sqlStr = TextDecoding.StringDecoder.AGOQrm3HNVOIh("cwBlAGwAZQBjAHQAIABjAG8AdQBuAHQAKAAqACkAIABmAHIAbwBtACAARABTAF8AQwB1AHMAdABvAG0ARgBvAHIAbQBBAHAAcABsAHkAIAB3AGgAZQByAGUAIABjAGYASQBEAD0A") + "?" + TextDecoding.StringDecoder.AGOQrm3HNVOIh("IAAgAG8AcgBkAGUAcgAgAGIAeQAgAGMAZgBBAHAAcABsAHkASQBEACAAZABlAHMAYwA=");
            }
            else {
                // Any other intType leaves the text empty; executing an empty command throws, and
                // the catch turns that into 0.
                sqlStr = "";
            }
            try {
                // Runs on the shared connection field after EnsureOpen, unlike the other two
                // methods, which each open a private connection.
                EnsureOpen();
                cmd.CommandText = sqlStr;
                if (myLocal == 2) {
                    // Only the type 2 text has a '?' appended, so only that case gets a bound
                    // value.
                    cmd.Parameters.AddWithValue("?", myInput.strPar1);
                }
                cmd.Connection = connection;
                // CommandBehavior.CloseConnection ties the connection to the reader, so closing od
                // also closes connection.
                od = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                if (od.Read()) {
                    // Convert.ToInt32 accepts whichever integer type the provider returns; an
                    // Int32 or an Int64 holding 42 both become 42. A value outside int range
                    // throws and falls to the catch, giving 0.
                    myLocal = System.Convert.ToInt32(od.GetValue(0));
                }
                else {
                    // Because of CloseConnection, closing the reader here also closes the shared
                    // connection.
                    od.Close();
                    myLocal = 0;
                }
            }
            catch {
                myLocal = 0;
            }
            finally {
                // Runs after every outcome, including a successful Read where the reader was not
                // closed explicitly.
                CloseConnection();
                cmd = null;
                my = null;
            }
            return myLocal;
        }
        /// <summary>
        /// Returns one element per result row, an empty array when nothing matches, and null on any
        /// exception, including an unknown intType. Callers must therefore test for null separately
        /// from Length == 0.
        /// </summary>
        public DSStructon.clsMain.stCustomFormApply[] getAllCustomFormApply(DSStructon.clsMain.stInParamter myInput) {
            System.Data.OleDb.OleDbConnection my = new System.Data.OleDb.OleDbConnection();
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            System.Data.OleDb.OleDbDataReader od;
            DSStructon.clsMain.stCustomFormApply[] stCustomFormApply;
            string sqlStr;
            // Selector values: 0 binds no parameter; 1, 2 and 3 bind strPar1 to the single
            // appended '?'; any other value produces empty text and therefore null.
            int myLocal = myInput.intType;
            if (myLocal == 0) {
                sqlStr = TextDecoding.StringDecoder.AGOQrm3HNVOIh("cwBlAGwAZQBjAHQAIAAqACAAZgByAG8AbQAgAEQAUwBfAEMAdQBzAHQAbwBtAEYAbwByAG0AQQBwAHAAbAB5ACAAIABvAHIAZABlAHIAIABiAHkAIABjAGYAQQBwAHAAbAB5AEkARAAgAGQAZQBzAGMA");
            }
            else if (myLocal == 1) {
                sqlStr = TextDecoding.StringDecoder.AGOQrm3HNVOIh("cwBlAGwAZQBjAHQAIAAqACAAZgByAG8AbQAgAEQAUwBfAEMAdQBzAHQAbwBtAEYAbwByAG0AQQBwAHAAbAB5ACAAdwBoAGUAcgBlACAAYwBmAEkARAA9AA==") + "?" + TextDecoding.StringDecoder.AGOQrm3HNVOIh("IAAgAG8AcgBkAGUAcgAgAGIAeQAgAGMAZgBBAHAAcABsAHkASQBEACAAZABlAHMAYwA=");
            }
            else if (myLocal == 2) {
                // The two page numbers are inlined as text, not bound. PageIndex 3 with PageSize
                // 10 appends 20 and then 30; PageIndex 1 appends 0 and PageSize; PageIndex 0 with
                // PageSize 10 appends -10 and 0.
                sqlStr = TextDecoding.StringDecoder.AGOQrm3HNVOIh("cwBlAGwAZQBjAHQAIAAqACAAZgByAG8AbQAgAFsARABTAF8AQwB1AHMAdABvAG0ARgBvAHIAbQBBAHAAcABsAHkAXQAgAHcAaQB0AGgAKABuAG8AbABvAGMAawApACAAdwBoAGUAcgBlACAAWwBjAGYAQQBwAHAAbAB5AEkARABdACAAaQBuACgAIABzAGUAbABlAGMAdAAgAFsAYwBmAEEAcABwAGwAeQBJAEQAXQAgAGYAcgBvAG0AKAAgAHMAZQBsAGUAYwB0ACAAWwBjAGYAQQBwAHAAbAB5AEkARABdACwAIAByAG8AdwBpAGQAIAA9ACAAcgBvAHcAXwBuAHUAbQBiAGUAcgAoACkAIABvAHYAZQByACgAIABPAHIAZABlAHIAIABiAHkAIABjAGYAQQBwAHAAbAB5AEkARAAgAGQAZQBzAGMAIAApACAAZgByAG8AbQAgAFsARABTAF8AQwB1AHMAdABvAG0ARgBvAHIAbQBBAHAAcABsAHkAXQAgAHcAaQB0AGgAKABuAG8AbABvAGMAawApACAAIAAgAHcAaABlAHIAZQAgAGMAZgBJAEQAPQA=") + "?" + TextDecoding.StringDecoder.AGOQrm3HNVOIh("IAAgACkAIABkAGEAdABhACAAdwBoAGUAcgBlACAAcgBvAHcAaQBkACAAPgAgAA==") + ((myInput.PageIndex - 1) * myInput.PageSize).ToString() + TextDecoding.StringDecoder.AGOQrm3HNVOIh("IABhAG4AZAAgAHIAbwB3AGkAZAAgADwAPQAgAA==") + (myInput.PageIndex * myInput.PageSize).ToString() + TextDecoding.StringDecoder.AGOQrm3HNVOIh("IAAgACkA");
            }
            else if (myLocal == 3) {
                sqlStr = TextDecoding.StringDecoder.AGOQrm3HNVOIh("cwBlAGwAZQBjAHQAIAAqACwARABTAF8ATwByAGQAZQByAEYAbwByAG0ALgBPAEYAUwBQAGEAeQBtAGUAbgB0ACAAZgByAG8AbQAgAEQAUwBfAEMAdQBzAHQAbwBtAEYAbwByAG0AQQBwAHAAbAB5ACwARABTAF8ATwByAGQAZQByAEYAbwByAG0AIAB3AGgAZQByAGUAIABEAFMAXwBDAHUAcwB0AG8AbQBGAG8AcgBtAEEAcABwAGwAeQAuAE8ARgBJAEQAPQBEAFMAXwBPAHIAZABlAHIARgBvAHIAbQAuAE8ARgBJAEQAIABBAE4ARAAgACAARABTAF8AQwB1AHMAdABvAG0ARgBvAHIAbQBBAHAAcABsAHkALgBjAGYASQBEAD0A") + "?" + TextDecoding.StringDecoder.AGOQrm3HNVOIh("IABvAHIAZABlAHIAIABiAHkAIABEAFMAXwBDAHUAcwB0AG8AbQBGAG8AcgBtAEEAcABwAGwAeQAuAGMAZgBBAHAAcABsAHkASQBEACAAZABlAHMAYwA=");
            }
            else {
                sqlStr = "";
            }
            try {
                my.ConnectionString = connectionString;
                my.Open();
                cmd.CommandText = sqlStr;
                // Matches exactly the branches that append a '?'; type 0 gets no parameter.
                if (myLocal == 1 || myLocal == 2 || myLocal == 3) {
                    cmd.Parameters.AddWithValue("?", myInput.strPar1);
                }
                cmd.Connection = my;
                od = cmd.ExecuteReader();
                int count = 0;
                int myCount = 0;
                // The first pass only counts rows, so the array can be allocated at its final size
                // before any element is filled.
                while (od.Read()) { count++; }
                od.Close();
                stCustomFormApply = new DSStructon.clsMain.stCustomFormApply[count];
                // The same command, text and parameter run a second time. The fill loop writes by
                // myCount into the array sized by the first pass, and with CloseConnection,
                // closing this reader also closes my.
                od = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                while (od.Read()) {
                    // These three integer fields have no DBNull test, and Convert.ToInt32 throws
                    // on DBNull.Value, so a NULL here ends the call with null. GetOrdinal also
                    // throws when a name is absent from the result, with the same outcome.
                    stCustomFormApply[myCount].cfApplyID = System.Convert.ToInt32(od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("YwBmAEEAcABwAGwAeQBJAEQA"))));
                    stCustomFormApply[myCount].cfID = System.Convert.ToInt32(od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("YwBmAEkARAA="))));
                    stCustomFormApply[myCount].UserID = System.Convert.ToInt32(od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("VQBzAGUAcgBJAEQA"))));
                    // Nullable columns are tested before conversion. When a value is NULL, the
                    // field keeps whatever value the element already had.
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("QQBwAHAAbAB5AFQAaQBtAGUA"))) == false) {
                        stCustomFormApply[myCount].ApplyTime = System.Convert.ToDateTime(od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("QQBwAHAAbAB5AFQAaQBtAGUA"))));
                    }
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("VQBzAGUAcgBJAFAA"))) == false) {
                        // ToString turns any provider type into text; a numeric value 7, for
                        // example, becomes "7".
                        stCustomFormApply[myCount].UserIP = od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("VQBzAGUAcgBJAFAA"))).ToString();
                    }
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("TwBGAEkARAA=")))==false) {
                        stCustomFormApply[myCount].OFID = od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("TwBGAEkARAA="))).ToString();

                    }
                    // ItemValue1 through ItemValue15 all follow one pattern: decoded column name,
                    // DBNull test, then ToString. Supporting another column means adding a struct
                    // field and one more block like this.
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMQA=")))==false) {
                        stCustomFormApply[myCount].ItemValue1 = od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMQA="))).ToString();

                    }
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMgA=")))==false) {
                        stCustomFormApply[myCount].ItemValue2 = od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMgA="))).ToString();

                    }
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMwA=")))==false) {
                        stCustomFormApply[myCount].ItemValue3 = od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMwA="))).ToString();

                    }
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUANAA=")))==false) {
                        stCustomFormApply[myCount].ItemValue4 = od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUANAA="))).ToString();

                    }
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUANQA=")))==false) {
                        stCustomFormApply[myCount].ItemValue5 = od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUANQA="))).ToString();

                    }
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUANgA=")))==false) {
                        stCustomFormApply[myCount].ItemValue6 = od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUANgA="))).ToString();

                    }
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUANwA=")))==false) {
                        stCustomFormApply[myCount].ItemValue7 = od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUANwA="))).ToString();

                    }
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAOAA=")))==false) {
                        stCustomFormApply[myCount].ItemValue8 = od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAOAA="))).ToString();

                    }
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAOQA=")))==false) {
                        stCustomFormApply[myCount].ItemValue9 = od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAOQA="))).ToString();

                    }
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMQAwAA=="))) == false) {
                        stCustomFormApply[myCount].ItemValue10 = od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMQAwAA=="))).ToString();
                    }
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMQAxAA=="))) == false) {
                        stCustomFormApply[myCount].ItemValue11 = od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMQAxAA=="))).ToString();
                    }
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMQAyAA=="))) == false) {
                        stCustomFormApply[myCount].ItemValue12 = od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMQAyAA=="))).ToString();
                    }
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMQAzAA=="))) == false) {
                        stCustomFormApply[myCount].ItemValue13 = od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMQAzAA=="))).ToString();
                    }
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMQA0AA=="))) == false) {
                        stCustomFormApply[myCount].ItemValue14 = od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMQA0AA=="))).ToString();
                    }
                    if (od.IsDBNull(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMQA1AA=="))) == false) {
                        stCustomFormApply[myCount].ItemValue15 = od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("SQB0AGUAbQBWAGEAbAB1AGUAMQA1AA=="))).ToString();
                    }
                    // Tests myInput.intType rather than myLocal; both hold the same selector here,
                    // since this method never reassigns myLocal. OFSPayment is read only for type
                    // 3, and because it has no DBNull test, a NULL yields null from the whole
                    // call.
                    if (myInput.intType == 3) {
                        stCustomFormApply[myCount].OFSPayment = System.Convert.ToInt32(od.GetValue(od.GetOrdinal(TextDecoding.StringDecoder.AGOQrm3HNVOIh("TwBGAFMAUABhAHkAbQBlAG4AdAA="))));
                    }
                    myCount++;
                }
                // Because of CloseConnection, closing this reader also closes my before the array
                // is returned.
                od.Close();
                return stCustomFormApply;
            }
            catch {
                // Any exception discards partial results, whether it comes from opening, from the
                // empty text of an unknown type, from a missing column or from a failed
                // conversion.
                return null;
            }
            finally {
                // Disposing the command does not close the connection, so it is still closed
                // here.
                cmd.Dispose();
                cmd = null;
                // Runs even when Open failed or the reader already closed the connection; a
                // repeated Close does not throw.
                my.Close();
            }
        }
    }
}
