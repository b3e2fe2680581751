/*
 * Stores, lists, updates and deletes vote topics and their vote items through OLE DB. Each public
 * method opens its own connection from the shared connectionString field and closes it in a
 * finally block. Command text is built by joining decoded fragments with field values: text fields
 * pass through CharacterReplace and dates through FormatDateTime. Only the topic ID in item
 * inserts goes in as a positional "?" parameter. The multi-row write methods run inside one
 * transaction and report 0 after commit or 1 after rollback, while getAllVoteInf reports failure
 * as null.
 */
using System.Data;
using System.Data.OleDb;

namespace SoldeVex
{
    public partial class clsMain
    {
        //保存投票
        public int SaveVoteInf(DSStructon.clsMain.stVoteTopic myInf)
        {
            // The connection is opened and the transaction begun before the try block, so an
            // exception from Open or BeginTransaction reaches the caller instead of becoming a
            // return value of 1.
            OleDbConnection aConnection = new OleDbConnection();
            OleDbCommand aCommand = new OleDbCommand();
            aConnection.ConnectionString = connectionString;
            aConnection.Open();

            // The topic row and all its item rows share this transaction. The command is bound to
            // it before any statement runs, because OLE DB refuses to execute a command on a
            // connection with a pending transaction unless the command carries that transaction.
            OleDbTransaction myTrans = aConnection.BeginTransaction();
            aCommand.Transaction = myTrans;

            try
            {
                //插入主表信息
                string StrSQLaCommand = TextDecoding.StringDecoder.Decode("SQBOAFMARQBSAFQAIABJAE4AVABPACAARABTAF8AVgBvAHQAZQBUAG8AcABpAGMAIAAoAFQAbwBwAGkAYwBJAEQALABQAHUAYgBUAGkAbQBlACwAVgBvAHQAZQBUAGkAdABsAGUALABTAGUAbABlAGMAdABUAHkAcABlACwASQBzAE8AcABlAG4ALABJAHMAUwBoAG8AdwA=");
                StrSQLaCommand += TextDecoding.StringDecoder.Decode("KQAgAFYAQQBMAFUARQBTACAAKAA=");
                // String fields sit between decoded delimiter fragments after passing through
                // CharacterReplace, while the numeric fields below are appended through ToString
                // with no quoting.
                StrSQLaCommand += TextDecoding.StringDecoder.Decode("JwA=") + CharacterReplace(myInf.TopicID) + TextDecoding.StringDecoder.Decode("JwAsAA==");
                StrSQLaCommand += TextDecoding.StringDecoder.Decode("IwA=") + FormatDateTime(myInf.PubTime, 1) + TextDecoding.StringDecoder.Decode("IwA=");
                StrSQLaCommand += TextDecoding.StringDecoder.Decode("LAAnAA==") + CharacterReplace(myInf.VoteTitle) + TextDecoding.StringDecoder.Decode("JwAsAA==");
                // SelectType, IsOpen and IsShow are written as plain integer text, so whatever
                // values the caller set go into the statement unchanged.
                StrSQLaCommand += myInf.SelectType.ToString() + TextDecoding.StringDecoder.Decode("LAA=");
                StrSQLaCommand += myInf.IsOpen.ToString() + TextDecoding.StringDecoder.Decode("LAA=");
                StrSQLaCommand += myInf.IsShow.ToString() + TextDecoding.StringDecoder.Decode("KQA=");
                aCommand.CommandText = StrSQLaCommand;
                aCommand.Connection = aConnection;
                // The topic row is written first, and the item rows that follow reuse its TopicID.
                aCommand.ExecuteNonQuery();

                // A null VoteItem array saves the topic alone, and an empty array does the same
                // because the loop body never runs.
                if (myInf.VoteItem != null)
                {
                    //插入投票子表信息
                    aCommand.Parameters.AddWithValue("?", myInf.TopicID);
                    // The TopicID parameter was added once before the loop and stays on the
                    // command, so every item statement's "?" placeholder binds to it. OLE DB
                    // matches "?" placeholders by position, not by name.
                    for (int i = 0; i < myInf.VoteItem.Length; i++)
                    {
                        // Each item statement embeds the item's text through CharacterReplace and
                        // its ItemOrder as integer text, while the topic ID comes from the
                        // parameter rather than from concatenation.
                        StrSQLaCommand = TextDecoding.StringDecoder.Decode("SQBOAFMARQBSAFQAIABJAE4AVABPACAARABTAF8AVgBvAHQAZQBJAHQAZQBtACAAIAAoAEkAdABlAG0AQwBvAG4AdABlAG4AdAAsACAASQB0AGUAbQBPAHIAZABlAHIALABUAG8AcABpAGMASQBEACwAIABWAG8AdABlAFMAdQBtACkAIABWAEEATABVAEUAUwAgACgAJwA=") + CharacterReplace(myInf.VoteItem[i].ItemContent) + TextDecoding.StringDecoder.Decode("JwAsAA==") + myInf.VoteItem[i].ItemOrder.ToString() + TextDecoding.StringDecoder.Decode("LAA=") + "?" + TextDecoding.StringDecoder.Decode("LAAwACkA");
                        aCommand.CommandText = StrSQLaCommand;
                        aCommand.Connection = aConnection;
                        aCommand.ExecuteNonQuery();
                    }
                }

                // Commit runs only after every item insert has succeeded. For example, with three
                // items where the third insert throws, the catch rolls back the topic and the
                // first two items, and the method returns 1.
                myTrans.Commit();

                return 0;
            }
            catch
            {
                myTrans.Rollback();
                return 1;
            }
            finally
            {
                // Close runs on both the success and the failure path, and setting the locals to
                // null only drops the references.
                aConnection.Close();
                aCommand = null;
                aConnection = null;
            }
        }

        //查询获取投票信息
        public DSStructon.clsMain.stVoteTopic[] getAllVoteInf(DSStructon.clsMain.stInParamter myInput)
        {
            // Reads every topic row in two passes over the same query: the first pass only counts
            // rows to size the array, and the second fills it.
            OleDbConnection aConnection = new OleDbConnection();
            OleDbCommand aCommand = new OleDbCommand();
            OleDbDataReader aDataReader;

            DSStructon.clsMain.stVoteTopic[] myOutPut;
            
            string StrSQL = "";
            // Only intType 0 is handled, and any other value returns null before the connection is
            // opened.
            if (myInput.intType == 0)
            {
                //获取所有投票
                StrSQL = TextDecoding.StringDecoder.Decode("UwBFAEwARQBDAFQAIAAgACoAIABGAFIATwBNACAARABTAF8AVgBvAHQAZQBUAG8AcABpAGMAIAAgAE8AcgBkAGUAcgAgAGIAeQAgAFQAbwBwAGkAYwBJAEQAIABEAGUAcwBjAA==");
            }
            else
            {
                return null;
            }
            

            try
            {
                aConnection.ConnectionString = connectionString;
                aConnection.Open();
                aCommand.CommandText = StrSQL;
                aCommand.Connection = aConnection;
                aDataReader = aCommand.ExecuteReader();

                int intTotal = 0;
                int intCur = 0;

                // A data reader cannot report its row count ahead of time, so this pass just
                // counts. With 5 topics, intTotal ends at 5 and the array gets indices 0 to 4.
                while (aDataReader.Read())
                {
                    intTotal = intTotal + 1;
                }

                // The first reader must be closed before ExecuteReader runs again, because an OLE
                // DB connection serves one open reader at a time.
                aDataReader.Close();

                myOutPut = new DSStructon.clsMain.stVoteTopic[intTotal];

                // CloseConnection makes closing this second reader close the connection too. The
                // finally Close still runs afterwards and is what closes the connection if an
                // exception hits earlier.
                aDataReader = aCommand.ExecuteReader(CommandBehavior.CloseConnection);

                while (aDataReader.Read())
                {
                    // Columns are looked up by name through GetOrdinal on every row. GetString,
                    // GetInt32 and GetDateTime throw when the stored type does not match, which
                    // ends in the catch returning null.
                    myOutPut[intCur].TopicID = aDataReader.GetString(aDataReader.GetOrdinal(TextDecoding.StringDecoder.Decode("VABvAHAAaQBjAEkARAA=")));
                    myOutPut[intCur].VoteTitle = aDataReader.GetString(aDataReader.GetOrdinal(TextDecoding.StringDecoder.Decode("VgBvAHQAZQBUAGkAdABsAGUA")));
                    myOutPut[intCur].IsOpen = aDataReader.GetInt32(aDataReader.GetOrdinal(TextDecoding.StringDecoder.Decode("SQBzAE8AcABlAG4A")));
                    myOutPut[intCur].IsShow = aDataReader.GetInt32(aDataReader.GetOrdinal(TextDecoding.StringDecoder.Decode("SQBzAFMAaABvAHcA")));
                    myOutPut[intCur].SelectType = aDataReader.GetInt32(aDataReader.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBlAGwAZQBjAHQAVAB5AHAAZQA=")));
                    // PubTime is assigned only when the column is not DBNull, so a missing date
                    // leaves whatever value the element already held.
                    if (!aDataReader.IsDBNull(aDataReader.GetOrdinal(TextDecoding.StringDecoder.Decode("UAB1AGIAVABpAG0AZQA=")))) myOutPut[intCur].PubTime = aDataReader.GetDateTime(aDataReader.GetOrdinal(TextDecoding.StringDecoder.Decode("UAB1AGIAVABpAG0AZQA=")));
                    intCur = intCur + 1;
                }
                aDataReader.Close();

                return myOutPut;
            }
            catch
            {
                // Any failure yields null, the same result as an unsupported intType, so callers
                // cannot tell the two cases apart.
                return null;
            }
            finally
            {
                aConnection.Close();
                aCommand = null;
                aConnection = null;
            }
        }

        //修改投票数据
        public int UpdateVoteInf(DSStructon.clsMain.stVoteTopic myInf, DSStructon.clsMain.stInParamter myInput)
        {
            // As in SaveVoteInf, the connection and transaction are set up before the try, so
            // failures there propagate as exceptions.
            OleDbConnection aConnection = new OleDbConnection();
            OleDbCommand aCommand = new OleDbCommand();
            aConnection.ConnectionString = connectionString;
            aConnection.Open();

            OleDbTransaction myTrans = aConnection.BeginTransaction();
            aCommand.Transaction = myTrans;

            try
            {
                string StrSQL;

                // intType selects the update. A value of 0 changes only IsOpen and IsShow on the
                // topic matched by TopicID. A value of 1 rewrites every topic field and then
                // inserts or updates each item. Any other value returns 1.
                switch (myInput.intType)
                {
                    case 0:
                        StrSQL = TextDecoding.StringDecoder.Decode("VQBQAEQAQQBUAEUAIABEAFMAXwBWAG8AdABlAFQAbwBwAGkAYwAgAFMARQBUACAAIAA=") + TextDecoding.StringDecoder.Decode("IABJAHMATwBwAGUAbgA9AA==") + myInf.IsOpen.ToString() + TextDecoding.StringDecoder.Decode("LAA=");
                        StrSQL += TextDecoding.StringDecoder.Decode("IABJAHMAUwBoAG8AdwA9AA==") + myInf.IsShow.ToString();
                        StrSQL += TextDecoding.StringDecoder.Decode("IABXAEgARQBSAEUAIABUAG8AcABpAGMASQBEAD0AJwA=") + CharacterReplace(myInf.TopicID) + TextDecoding.StringDecoder.Decode("JwA=");
                        aCommand.CommandText = StrSQL;
                        aCommand.Connection = aConnection;
                        aCommand.ExecuteNonQuery();
                        break;
                    case 1:
                        // PubTime goes through FormatDateTime with the same argument 1 that
                        // SaveVoteInf uses.
                        StrSQL = TextDecoding.StringDecoder.Decode("VQBQAEQAQQBUAEUAIABEAFMAXwBWAG8AdABlAFQAbwBwAGkAYwAgAFMARQBUACAAUAB1AGIAVABpAG0AZQA9ACMA")
                                    + FormatDateTime(myInf.PubTime, 1) + TextDecoding.StringDecoder.Decode("IwAsACAA");
                        StrSQL += TextDecoding.StringDecoder.Decode("IABTAGUAbABlAGMAdABUAHkAcABlAD0A") + myInf.SelectType.ToString() + TextDecoding.StringDecoder.Decode("LAA=");
                        StrSQL += TextDecoding.StringDecoder.Decode("IABJAHMATwBwAGUAbgA9AA==") + myInf.IsOpen.ToString() + TextDecoding.StringDecoder.Decode("LAA=");
                        StrSQL += TextDecoding.StringDecoder.Decode("IABJAHMAUwBoAG8AdwA9AA==") + myInf.IsShow.ToString() + TextDecoding.StringDecoder.Decode("LAA=");
                        StrSQL += TextDecoding.StringDecoder.Decode("IABWAG8AdABlAFQAaQB0AGwAZQA9ACcA") + CharacterReplace(myInf.VoteTitle) + TextDecoding.StringDecoder.Decode("JwA=");
                        StrSQL += TextDecoding.StringDecoder.Decode("IABXAEgARQBSAEUAIABUAG8AcABpAGMASQBEAD0AJwA=") + CharacterReplace(myInf.TopicID) + TextDecoding.StringDecoder.Decode("JwA=");
                        aCommand.CommandText = StrSQL;
                        aCommand.Connection = aConnection;
                        aCommand.ExecuteNonQuery();

                        if (myInf.VoteItem != null)
                        {
                            //修改投票子表信息
                            for (int i = 0; i < myInf.VoteItem.Length; i++)
                            {
                                // An ItemID of 0 marks an item not yet stored, which is inserted
                                // under the topic through the TopicID parameter. Any other ItemID
                                // updates that existing row's content and order. For example,
                                // items with IDs 0 and 12 give one insert, then one update of row
                                // 12.
                                if (myInf.VoteItem[i].ItemID == 0)
                                {
                                    StrSQL = TextDecoding.StringDecoder.Decode("SQBOAFMARQBSAFQAIABJAE4AVABPACAARABTAF8AVgBvAHQAZQBJAHQAZQBtACAAIAAoAEkAdABlAG0AQwBvAG4AdABlAG4AdAAsACAASQB0AGUAbQBPAHIAZABlAHIALABUAG8AcABpAGMASQBEACwAIABWAG8AdABlAFMAdQBtACkAIABWAEEATABVAEUAUwAgACgAJwA=") + CharacterReplace(myInf.VoteItem[i].ItemContent) + TextDecoding.StringDecoder.Decode("JwAsAA==") + myInf.VoteItem[i].ItemOrder.ToString() + TextDecoding.StringDecoder.Decode("LAA=") + "?" + TextDecoding.StringDecoder.Decode("LAAwACkA");
                                    // The parameter is added only in the insert branch, because
                                    // the update text has no placeholder.
                                    aCommand.Parameters.AddWithValue("?", myInf.TopicID);
                                }
                                else
                                {
                                    StrSQL = TextDecoding.StringDecoder.Decode("VQBQAEQAQQBUAEUAIABEAFMAXwBWAG8AdABlAEkAdABlAG0AIABTAEUAVAAgAEkAdABlAG0AQwBvAG4AdABlAG4AdAA9ACcA") + CharacterReplace(myInf.VoteItem[i].ItemContent) + TextDecoding.StringDecoder.Decode("JwAsACAA");
                                    StrSQL += TextDecoding.StringDecoder.Decode("IABJAHQAZQBtAE8AcgBkAGUAcgA9AA==") + myInf.VoteItem[i].ItemOrder.ToString();
                                    StrSQL += TextDecoding.StringDecoder.Decode("IABXAEgARQBSAEUAIABJAHQAZQBtAEkARAA9AA==") + myInf.VoteItem[i].ItemID.ToString();
                                }

                                aCommand.CommandText = StrSQL;
                                aCommand.Connection = aConnection;
                                aCommand.ExecuteNonQuery();
                                // Clearing after each execution empties the collection for the
                                // next item. An update after an insert then carries no leftover
                                // parameter, and the next insert starts with exactly one.
                                aCommand.Parameters.Clear();
                            }
                        }
                        break;
                    default:
                        // Returning from inside the switch skips both Commit and Rollback, and the
                        // finally still closes the connection.
                        return 1;
                }

                // Stored items missing from VoteItem are left untouched here, and removing a
                // single item goes through DeleteVoteItem.
                myTrans.Commit();

                return 0;
            }
            catch
            {
                myTrans.Rollback();
                return 1;
            }
            finally
            {
                aConnection.Close();
                aCommand = null;
                aConnection = null;
            }
        }

        //删除投票信息
        public int DeleteVoteInf(string strID)
        {
            // Removes one topic and its items inside a single transaction, so a failure in either
            // statement rolls back both and returns 1.
            OleDbConnection aConnection = new OleDbConnection();
            OleDbCommand aCommand = new OleDbCommand();
            aConnection.ConnectionString = connectionString;
            aConnection.Open();

            OleDbTransaction myTrans = aConnection.BeginTransaction();
            aCommand.Transaction = myTrans;

            try
            {
                //删除投票子表记录
                string StrSQL = TextDecoding.StringDecoder.Decode("RABFAEwARQBUAEUAIABGAFIATwBNACAARABTAF8AVgBvAHQAZQBJAHQAZQBtACAAVwBIAEUAUgBFACAAVABvAHAAaQBjAEkARAAgAD0AIAAnAA==") + CharacterReplace(strID.ToString()) + TextDecoding.StringDecoder.Decode("JwA=");
                // Item rows matching strID are removed first, then the topic row. A null strID
                // throws at ToString inside the try, which leads to rollback and a return of 1.
                aCommand.CommandText = StrSQL;
                aCommand.Connection = aConnection;
                aCommand.ExecuteNonQuery();

                //删除投票记录
                StrSQL = TextDecoding.StringDecoder.Decode("RABFAEwARQBUAEUAIABGAFIATwBNACAARABTAF8AVgBvAHQAZQBUAG8AcABpAGMAIABXAEgARQBSAEUAIABUAG8AcABpAGMASQBEACAAPQAgACAAJwA=")
                            + CharacterReplace(strID.ToString()) + TextDecoding.StringDecoder.Decode("JwA=");
                aCommand.CommandText = StrSQL;
                aCommand.Connection = aConnection;
                aCommand.ExecuteNonQuery();

                // A strID that matches no rows still commits and returns 0, because the
                // affected-row count from ExecuteNonQuery is never checked.
                myTrans.Commit();

                return 0;
            }
            catch
            {
                myTrans.Rollback();
                return 1;
            }
            finally
            {
                aConnection.Close();
                aCommand = null;
                aConnection = null;
            }

        }

        //删除指定的投票子项
        public int DeleteVoteItem(int intID)
        {
            // Deletes one item by its numeric ItemID with a single statement and no transaction,
            // appending the ID as integer text.
            OleDbConnection aConnection = new OleDbConnection();
            OleDbCommand aCommand = new OleDbCommand();

            try
            {
                string StrSQL = TextDecoding.StringDecoder.Decode("RABFAEwARQBUAEUAIABGAFIATwBNACAARABTAF8AVgBvAHQAZQBJAHQAZQBtACAAVwBIAEUAUgBFACAASQB0AGUAbQBJAEQAIAA9ACAA") + intID.ToString();

                aConnection.ConnectionString = connectionString;
                aConnection.Open();
                aCommand.CommandText = StrSQL;
                aCommand.Connection = aConnection;
                aCommand.ExecuteNonQuery();

                // Returns 0 even when no row had that ID, because the affected-row count is
                // ignored.
                return 0;
            }
            catch
            {
                // Unlike the other write methods, this one opens the connection inside the try, so
                // a failed Open returns 1 instead of throwing.
                return 1;
            }
            finally
            {
                aConnection.Close();
                aCommand = null;
                aConnection = null;
            }
        }
    }
}
