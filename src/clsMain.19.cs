/*
 * Builds display text and maps alarm IDs to decoded strings, and writes to an OleDb database
 * through the shared connectionString. Every literal except the one SQL statement in
 * DeleteCount_Visitor is stored encoded and turned into text at run time by
 * StringDecoder.Str2Unicode. The prompt method joins fixed decoded fragments with the caller's
 * Par3 and Content values. The two database methods each open their own connection, run their
 * commands and close it in a finally block. They report 0 for success and 1 for any failure, so
 * callers see a status code and never an exception.
 */
using System;
using System.Data.OleDb;
using TextDecoding;

namespace SoldeVex
{
    public partial class clsMain
    {
        /// <summary>
        /// System Messager
        /// </summary>
        /// <param name="myInf">The content to prompt</param>
        public string getstrMsgPrompt2(DSStructon.clsMain.stadInf myInf)
        {
            string msg="";
            // The result is built from left to right: this fixed fragment comes first, then an
            // optional middle part, then the closing fragment with the caller's Content as the
            // final text. Reordering the concatenations changes the output.
            msg = StringDecoder.Str2Unicode("PABTAGMAcgBpAHAAdAAgAGwAYQBuAGcAdQBhAGcAZQA9ACIAagBhAHYAYQBzAGMAcgBpAHAAdAAiAD4ADQAKADwAIQAtAC0ADQAKAA0ACgB3AGkAbgBkAG8AdwAuAG8AbgByAGUAcwBpAHoAZQAgAD0AIAByAGUAcwBpAHoAZQBEAGkAdgBQAHIAbwBtAHAAdAA7AA0ACgB3AGkAbgBkAG8AdwAuAG8AbgBlAHIAcgBvAHIAIAA9ACAAZgB1AG4AYwB0AGkAbwBuACgAKQB7AH0ADQAKAC8ALwDtd+FP0GM6eX9PKHUoAEYASABCAPttoFIpAA0ACgB2AGEAcgAgAGQAaQB2AFQAbwBwACwAZABpAHYATABlAGYAdAAsAGQAaQB2AFcAaQBkAHQAaAAsAGQAaQB2AEgAZQBpAGcAaAB0ACwAZABvAGMASABlAGkAZwBoAHQALABkAG8AYwBXAGkAZAB0AGgALABvAGIAagBUAGkAbQBlAHIALABpACAAPQAgADAAOwANAAoAZgB1AG4AYwB0AGkAbwBuACAAZwBlAHQATQBzAGcAUAByAG8AbQBwAHQAKAApAA0ACgB7AA0ACgB0AHIAeQB7AA0ACgBkAGkAdgBUAG8AcAAgAD0AIABwAGEAcgBzAGUASQBuAHQAKABkAG8AYwB1AG0AZQBuAHQALgBnAGUAdABFAGwAZQBtAGUAbgB0AEIAeQBJAGQAKAAiAGUATQBlAG4AZwBQAHIAbwBtAHAAdAAiACkALgBzAHQAeQBsAGUALgB0AG8AcAAsADEAMAApAA0ACgBkAGkAdgBMAGUAZgB0ACAAPQAgAHAAYQByAHMAZQBJAG4AdAAoAGQAbwBjAHUAbQBlAG4AdAAuAGcAZQB0AEUAbABlAG0AZQBuAHQAQgB5AEkAZAAoACIAZQBNAGUAbgBnAFAAcgBvAG0AcAB0ACIAKQAuAHMAdAB5AGwAZQAuAGwAZQBmAHQALAAxADAAKQANAAoAZABpAHYASABlAGkAZwBoAHQAIAA9ACAAcABhAHIAcwBlAEkAbgB0ACgAZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBlAE0AZQBuAGcAUAByAG8AbQBwAHQAIgApAC4AbwBmAGYAcwBlAHQASABlAGkAZwBoAHQALAAxADAAKQANAAoAZABpAHYAVwBpAGQAdABoACAAPQAgAHAAYQByAHMAZQBJAG4AdAAoAGQAbwBjAHUAbQBlAG4AdAAuAGcAZQB0AEUAbABlAG0AZQBuAHQAQgB5AEkAZAAoACIAZQBNAGUAbgBnAFAAcgBvAG0AcAB0ACIAKQAuAG8AZgBmAHMAZQB0AFcAaQBkAHQAaAAsADEAMAApAA0ACgBkAG8AYwBXAGkAZAB0AGgAIAA9ACAAZABvAGMAdQBtAGUAbgB0AC4AYgBvAGQAeQAuAGMAbABpAGUAbgB0AFcAaQBkAHQAaAA7AA0ACgBkAG8AYwBIAGUAaQBnAGgAdAAgAD0AIABkAG8AYwB1AG0AZQBuAHQALgBiAG8AZAB5AC4AYwBsAGkAZQBuAHQASABlAGkAZwBoAHQAOwANAAoAZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBlAE0AZQBuAGcAUAByAG8AbQBwAHQAIgApAC4AcwB0AHkAbABlAC4AdABvAHAAIAA9ACAAcABhAHIAcwBlAEkAbgB0ACgAZABvAGMAdQBtAGUAbgB0AC4AYgBvAGQAeQAuAHMAYwByAG8AbABsAFQAbwBwACwAMQAwACkAIAArACAAZABvAGMASABlAGkAZwBoAHQAIAArACAAMQAwADsALwAvACAAIAAgAGQAaQB2AEgAZQBpAGcAaAB0AA0ACgBkAG8AYwB1AG0AZQBuAHQALgBnAGUAdABFAGwAZQBtAGUAbgB0AEIAeQBJAGQAKAAiAGUATQBlAG4AZwBQAHIAbwBtAHAAdAAiACkALgBzAHQAeQBsAGUALgBsAGUAZgB0ACAAPQAgAHAAYQByAHMAZQBJAG4AdAAoAGQAbwBjAHUAbQBlAG4AdAAuAGIAbwBkAHkALgBzAGMAcgBvAGwAbABMAGUAZgB0ACwAMQAwACkAIAArACAAZABvAGMAVwBpAGQAdABoACAALQAgAGQAaQB2AFcAaQBkAHQAaAANAAoAZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBlAE0AZQBuAGcAUAByAG8AbQBwAHQAIgApAC4AcwB0AHkAbABlAC4AdgBpAHMAaQBiAGkAbABpAHQAeQA9ACIAdgBpAHMAaQBiAGwAZQAiAA0ACgBvAGIAagBUAGkAbQBlAHIAIAA9ACAAdwBpAG4AZABvAHcALgBzAGUAdABJAG4AdABlAHIAdgBhAGwAKAAiAG0AbwB2AGUARABpAHYAUAByAG8AbQBwAHQAKAApACIALAAxADAAKQANAAoAfQANAAoAYwBhAHQAYwBoACgAZQApAHsAfQANAAoAfQANAAoAZgB1AG4AYwB0AGkAbwBuACAAcgBlAHMAaQB6AGUARABpAHYAUAByAG8AbQBwAHQAKAApAA0ACgB7AA0ACgBpACsAPQAxAA0ACgA=");
            // The middle part is added only when Par3 holds an integer above zero. A null Par3
            // makes the first test false without throwing, and an empty string is rejected before
            // conversion. Text that is not numeric makes Convert.ToInt32 throw, and this method
            // does not catch it.
            if (myInf.Par3 != null & myInf.Par3 != "" && Convert.ToInt32(myInf.Par3) > 0)
            {
                // Par3 is inserted as the caller's original string, not the converted number,
                // between two decoded fragments. For example, Par3 "5" passes the check because 5
                // > 0, and the literal characters "5" are placed between them. With Par3 "0" or
                // "-3" this whole part is skipped.
                msg = msg + StringDecoder.Str2Unicode("aQBmACgAaQA+AA==") + myInf.Par3 + StringDecoder.Str2Unicode("MAAwACkAIABjAGwAbwBzAGUARABpAHYAUAByAG8AbQBwAHQAKAApACAALwAvAPNgDU4odeqBqFKIbTFZMXUodTdiZWfqgfFdc1HtlUBi5U5PXD2F2Y/lUw0ACgA=");
            }
            // This part is appended on every call. Content is added after the decoded fragment and
            // is not altered, so a null Content just contributes nothing to the concatenation.
            msg = msg + StringDecoder.Str2Unicode("dAByAHkAewANAAoAZABpAHYASABlAGkAZwBoAHQAIAA9ACAAcABhAHIAcwBlAEkAbgB0ACgAZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBlAE0AZQBuAGcAUAByAG8AbQBwAHQAIgApAC4AbwBmAGYAcwBlAHQASABlAGkAZwBoAHQALAAxADAAKQANAAoAZABpAHYAVwBpAGQAdABoACAAPQAgAHAAYQByAHMAZQBJAG4AdAAoAGQAbwBjAHUAbQBlAG4AdAAuAGcAZQB0AEUAbABlAG0AZQBuAHQAQgB5AEkAZAAoACIAZQBNAGUAbgBnAFAAcgBvAG0AcAB0ACIAKQAuAG8AZgBmAHMAZQB0AFcAaQBkAHQAaAAsADEAMAApAA0ACgBkAG8AYwBXAGkAZAB0AGgAIAA9ACAAZABvAGMAdQBtAGUAbgB0AC4AYgBvAGQAeQAuAGMAbABpAGUAbgB0AFcAaQBkAHQAaAA7AA0ACgBkAG8AYwBIAGUAaQBnAGgAdAAgAD0AIABkAG8AYwB1AG0AZQBuAHQALgBiAG8AZAB5AC4AYwBsAGkAZQBuAHQASABlAGkAZwBoAHQAOwANAAoAZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBlAE0AZQBuAGcAUAByAG8AbQBwAHQAIgApAC4AcwB0AHkAbABlAC4AdABvAHAAIAA9ACAAZABvAGMASABlAGkAZwBoAHQAIAAtACAAZABpAHYASABlAGkAZwBoAHQAIAArACAAcABhAHIAcwBlAEkAbgB0ACgAZABvAGMAdQBtAGUAbgB0AC4AYgBvAGQAeQAuAHMAYwByAG8AbABsAFQAbwBwACwAMQAwACkADQAKAGQAbwBjAHUAbQBlAG4AdAAuAGcAZQB0AEUAbABlAG0AZQBuAHQAQgB5AEkAZAAoACIAZQBNAGUAbgBnAFAAcgBvAG0AcAB0ACIAKQAuAHMAdAB5AGwAZQAuAGwAZQBmAHQAIAA9ACAAZABvAGMAVwBpAGQAdABoACAALQAgAGQAaQB2AFcAaQBkAHQAaAAgACsAIABwAGEAcgBzAGUASQBuAHQAKABkAG8AYwB1AG0AZQBuAHQALgBiAG8AZAB5AC4AcwBjAHIAbwBsAGwATABlAGYAdAAsADEAMAApAA0ACgB9AA0ACgBjAGEAdABjAGgAKABlACkAewB9AA0ACgB9AA0ACgBmAHUAbgBjAHQAaQBvAG4AIABtAG8AdgBlAEQAaQB2AFAAcgBvAG0AcAB0ACgAKQANAAoAewANAAoAdAByAHkADQAKAHsADQAKAGkAZgAoAHAAYQByAHMAZQBJAG4AdAAoAGQAbwBjAHUAbQBlAG4AdAAuAGcAZQB0AEUAbABlAG0AZQBuAHQAQgB5AEkAZAAoACIAZQBNAGUAbgBnAFAAcgBvAG0AcAB0ACIAKQAuAHMAdAB5AGwAZQAuAHQAbwBwACwAMQAwACkAIAA8AD0AIAAoAGQAbwBjAEgAZQBpAGcAaAB0ACAALQAgAGQAaQB2AEgAZQBpAGcAaAB0ACAAKwAgAHAAYQByAHMAZQBJAG4AdAAoAGQAbwBjAHUAbQBlAG4AdAAuAGIAbwBkAHkALgBzAGMAcgBvAGwAbABUAG8AcAAsADEAMAApACkAKQANAAoAewANAAoAdwBpAG4AZABvAHcALgBjAGwAZQBhAHIASQBuAHQAZQByAHYAYQBsACgAbwBiAGoAVABpAG0AZQByACkADQAKAG8AYgBqAFQAaQBtAGUAcgAgAD0AIAB3AGkAbgBkAG8AdwAuAHMAZQB0AEkAbgB0AGUAcgB2AGEAbAAoACIAcgBlAHMAaQB6AGUARABpAHYAUAByAG8AbQBwAHQAKAApACIALAAxACkADQAKAH0ADQAKAGQAaQB2AFQAbwBwACAAPQAgAHAAYQByAHMAZQBJAG4AdAAoAGQAbwBjAHUAbQBlAG4AdAAuAGcAZQB0AEUAbABlAG0AZQBuAHQAQgB5AEkAZAAoACIAZQBNAGUAbgBnAFAAcgBvAG0AcAB0ACIAKQAuAHMAdAB5AGwAZQAuAHQAbwBwACwAMQAwACkADQAKAGQAbwBjAHUAbQBlAG4AdAAuAGcAZQB0AEUAbABlAG0AZQBuAHQAQgB5AEkAZAAoACIAZQBNAGUAbgBnAFAAcgBvAG0AcAB0ACIAKQAuAHMAdAB5AGwAZQAuAHQAbwBwACAAPQAgAGQAaQB2AFQAbwBwACAALQAgADEADQAKAH0ADQAKAGMAYQB0AGMAaAAoAGUAKQB7AH0ADQAKAH0ADQAKAGYAdQBuAGMAdABpAG8AbgAgAGMAbABvAHMAZQBEAGkAdgBQAHIAbwBtAHAAdAAoACkADQAKAHsADQAKAGQAbwBjAHUAbQBlAG4AdAAuAGcAZQB0AEUAbABlAG0AZQBuAHQAQgB5AEkAZAAoACcAZQBNAGUAbgBnAFAAcgBvAG0AcAB0ACcAKQAuAHMAdAB5AGwAZQAuAHYAaQBzAGkAYgBpAGwAaQB0AHkAPQAnAGgAaQBkAGQAZQBuACcAOwANAAoAaQBmACgAbwBiAGoAVABpAG0AZQByACkAIAB3AGkAbgBkAG8AdwAuAGMAbABlAGEAcgBJAG4AdABlAHIAdgBhAGwAKABvAGIAagBUAGkAbQBlAHIAKQANAAoAfQANAAoALQAtAD4ADQAKADwALwBTAGMAcgBpAHAAdAA+AA0ACgANAAoA") + myInf.Content;
            return msg;
        }
        /// <summary>
        /// 转换报警类型id->窗体控件
        /// </summary>
        public string ConvertStockAlarmTypeFormID(int intID)
        {
            string rtnType;
            // Each accepted ID selects its own decoded string. IDs 0, 1 and 2 give three distinct
            // values.
            switch (intID)
            {
                case 0:
                    rtnType = StringDecoder.Str2Unicode("UAByAG8AZAB1AGMAdABUAGUAeAB0AFMAdABvAGMAawBBAGwAYQByAG0AMAA=");
                    break;
                case 1:
                    rtnType = StringDecoder.Str2Unicode("UAByAG8AZAB1AGMAdABUAGUAeAB0AFMAdABvAGMAawBBAGwAYQByAG0AMQA=");
                    break;
                case 2:
                    rtnType = StringDecoder.Str2Unicode("UAByAG8AZAB1AGMAdABUAGUAeAB0AFMAdABvAGMAawBBAGwAYQByAG0AMgA=");
                    break;
                // Any other ID, including negative numbers and values above 2, falls back to one
                // shared decoded string, so no input makes this method throw.
                default:
                    rtnType = StringDecoder.Str2Unicode("VABlAHgAdABVAG4AYwBvAG4AdgBlAG4AdABpAG8AbgBhAGwAaQB0AHkAUwB0AGEAdABlAA==");
                    break;
            }
            return rtnType;
        }

        /// <summary>
        /// Deletes every Count_Visitor row whose VisitDate is earlier than myDate. Rows dated
        /// exactly myDate are kept. Returns 0 when the statement runs, even if no rows matched, and
        /// 1 if opening the connection or executing the statement fails.
        /// </summary>
        public int DeleteCount_Visitor( DateTime myDate)
        {
            OleDbConnection objConnection = new OleDbConnection();
            OleDbCommand myCmd = new OleDbCommand();
            try
            {
                objConnection.ConnectionString = connectionString;
                objConnection.Open();
                // OleDb binds "?" placeholders by position, not by name. The single value added
                // below fills this one placeholder, so adding more parameters would require
                // matching their order to the placeholders.
                myCmd.CommandText = "DELETE FROM Count_Visitor WHERE VisitDate < ?";
                myCmd.Connection = objConnection;
                // The date is passed as a parameter rather than formatted into the SQL text, so
                // the provider handles the date conversion.
                myCmd.Parameters.AddWithValue("?", myDate);
                myCmd.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                // All exceptions are swallowed here, and the caller only learns that something
                // failed, not what.
                return 1;
            }
            finally
            {
                // This runs after either return, so the connection is released on both success and
                // failure. Calling Close on a connection that never opened does not throw.
                objConnection.Close();
                myCmd = null;
                objConnection = null;
            }
        }
        /// <summary>
        /// Inserts one row per element of myInf into a table named by the decoded SQL, using one
        /// connection for all rows. The statements run one by one with no transaction. If a later
        /// row fails, the earlier rows stay inserted and the method still returns 1. An empty array
        /// inserts nothing and returns 0.
        /// </summary>
        public int SaveVoucherInf(DSStructon.clsMain.stVoucher[] myInf, DSStructon.clsMain.stInParamter myInput)
        {
            OleDbConnection objConnection = new OleDbConnection();
            OleDbCommand myCmd = new OleDbCommand();
            try
            {
                objConnection.ConnectionString = connectionString;
                objConnection.Open();

                // Only intType 0 is handled. Any other value returns 1 without inserting anything,
                // although the connection has already been opened and is still closed in finally.
                if (myInput.intType == 0)
                {
                    for (int i = 0; i < myInf.Length; i++)
                    {
                        string strSQL;
                        // The SQL text is rebuilt from scratch for each element, because the
                        // optional columns can differ from row to row.
                        strSQL = StringDecoder.Str2Unicode("SQBOAFMARQBSAFQAIABJAE4AVABPACAARABTAF8AVgBvAHUAYwBoAGUAcgAgACgAVgBvAHUAYwBoAGUAcgBOAHUAbQAsAFYAbwB1AGMAaABlAHIAUABhAHMAcwAsAFMAdABhAHIAdABUAGkAbQBlACwARQBuAGQAVABpAG0AZQAsAFUAcwBlAFQAaQBtAGUALAA=");
                        strSQL = strSQL + StringDecoder.Str2Unicode("VQBzAGUAcgBDAG8AdQBuAHQALABMAG8AbwBrAEMAbwB1AG4AdAAsAE8ARgBUAGkAbQBlAHMALABPAEYATABpAG0AaQB0ACwAVgBvAHUAYwBoAGUAcgBNAG8AbgBlAHkALABWAG8AdQBjAGgAZQByAFQAeQBwAGUALABSAGUAbQBhAHIAawAsAFAAcgBvAGQAdQBjAHQAQQByAGUAYQAsAFMAaABhAHIAZQBUAHkAcABlACwAVQBzAGUAVAB5AHAAZQAsAFMAaABhAHIAZQBDAG8AdQBuAHQALABJAHMAUgBlAGMAbwBtAG0AZQBuAGQAZQByAA==");
                        // The optional columns AreaID and VoucherTitle are added only when their
                        // values are non-empty. This check and the one for VoucherTitle must stay
                        // in step with the matching value checks further down. Otherwise the
                        // column list and the value list would differ in count or order.
                        if (myInf[i].AreaID != null && myInf[i].AreaID != "")
                        {
                            strSQL = strSQL + StringDecoder.Str2Unicode("LABBAHIAZQBhAEkARAA=");
                        }
                        if (myInf[i].VoucherTitle != null && myInf[i].VoucherTitle != "")
                        {
                            strSQL = strSQL + StringDecoder.Str2Unicode("LABWAG8AdQBjAGgAZQByAFQAaQB0AGwAZQA=");
                        }
                        // This fragment closes the column list and begins the value list. Values
                        // are appended next in a fixed sequence that must match the column
                        // sequence built above.
                        strSQL = strSQL + StringDecoder.Str2Unicode("KQAgAFYAQQBMAFUARQBTACAAKAA=");
                        // String fields go through CharacterReplace and are wrapped between the
                        // same two decoded fragments. VoucherNum, VoucherPass, VoucherType and
                        // Remark are all handled this way.
                        strSQL = strSQL + StringDecoder.Str2Unicode("JwA=") + CharacterReplace(myInf[i].VoucherNum) + StringDecoder.Str2Unicode("JwAsAA==");
                        strSQL = strSQL + StringDecoder.Str2Unicode("JwA=") + CharacterReplace(myInf[i].VoucherPass) + StringDecoder.Str2Unicode("JwAsAA==");
                        // The date fields StartTime and EndTime are formatted with FormatDateTime
                        // using mode 1 and wrapped in a different pair of fragments than the
                        // string fields.
                        strSQL = strSQL + StringDecoder.Str2Unicode("IwA=") + FormatDateTime(myInf[i].StartTime, 1) + StringDecoder.Str2Unicode("IwAsAA==");
                        strSQL = strSQL + StringDecoder.Str2Unicode("IwA=") + FormatDateTime(myInf[i].EndTime, 1) + StringDecoder.Str2Unicode("IwAsAA==");
                        // Numeric fields are written with ToString and followed by the same short
                        // fragment. The final mandatory value, IsRecommender, is written without
                        // it.
                        strSQL = strSQL + myInf[i].intUseTime.ToString() + StringDecoder.Str2Unicode("LAA=");
                        strSQL = strSQL + myInf[i].intUserCount.ToString() + StringDecoder.Str2Unicode("LAA=");
                        strSQL = strSQL + myInf[i].intLookCount.ToString() + StringDecoder.Str2Unicode("LAA=");
                        strSQL = strSQL + myInf[i].OFTimes.ToString() + StringDecoder.Str2Unicode("LAA=");
                        strSQL = strSQL + myInf[i].flOFLimit.ToString() + StringDecoder.Str2Unicode("LAA=");
                        strSQL = strSQL + myInf[i].flVoucherMoney.ToString() + StringDecoder.Str2Unicode("LAA=");
                        strSQL = strSQL + StringDecoder.Str2Unicode("JwA=") + CharacterReplace(myInf[i].VoucherType) + StringDecoder.Str2Unicode("JwAsAA==");
                        strSQL = strSQL + StringDecoder.Str2Unicode("JwA=") + CharacterReplace(myInf[i].Remark.ToString()) + StringDecoder.Str2Unicode("JwAsAA==");
                        strSQL = strSQL + myInf[i].ProductArea.ToString() + StringDecoder.Str2Unicode("LAA=");
                        strSQL = strSQL + myInf[i].ShareType.ToString() + StringDecoder.Str2Unicode("LAA=");
                        strSQL = strSQL + myInf[i].UseType.ToString() + StringDecoder.Str2Unicode("LAA=");
                        strSQL = strSQL + myInf[i].ShareCount.ToString() + StringDecoder.Str2Unicode("LAA=");
                        // IsRecommender is the last mandatory value, so nothing follows it unless
                        // an optional value is appended below.
                        strSQL = strSQL + myInf[i].IsRecommender.ToString();
                        // The condition must be identical to the one that added the AreaID column.
                        // The leading fragment here comes before the value, not after it, because
                        // the mandatory list ended without a trailing fragment.
                        if (myInf[i].AreaID != null && myInf[i].AreaID != "")
                        {
                            strSQL = strSQL + StringDecoder.Str2Unicode("LAAnAA==") + CharacterReplace(myInf[i].AreaID.ToString()) + StringDecoder.Str2Unicode("JwA=");
                        }
                        if (myInf[i].VoucherTitle != null && myInf[i].VoucherTitle != "")
                        {
                            strSQL = strSQL + StringDecoder.Str2Unicode("LAAnAA==") + CharacterReplace(myInf[i].VoucherTitle.ToString()) + StringDecoder.Str2Unicode("JwA=");
                        }
                        // The closing fragment ends the value list and is added after any optional
                        // values.
                        strSQL = strSQL + StringDecoder.Str2Unicode("KQA=");
                        // One command object is reused for every row. Its CommandText is replaced
                        // each time and executed straight away, so each statement runs before the
                        // next element's text is built.
                        myCmd.CommandText = strSQL;
                        myCmd.Connection = objConnection;
                        myCmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    return 1;
                }
                // This is reached only after every element has been inserted without an exception.
                return 0;
            }
            catch
            {
                // Any failure during Open or during any row's insert lands here. Rows already
                // inserted before the failure are not undone.
                return 1;
            }
            finally
            {
                // The connection is closed whichever path returned, including the early return for
                // a non-zero intType.
                objConnection.Close();
                myCmd = null;
                objConnection = null;
            }
        }
    }
}
