/*
 * Returns an integer read from a stored procedure's output parameter after building one query text
 * from the fields of the input structure. getAllProductInf_Count first prepares shared fragments:
 * an optional top-N prefix, a unit clause from getClassAllChildID and GetExtendProductID, a
 * current-date window, a hidden-class clause from getHiddenClassID and a terminal clause. A switch
 * on intType then chooses which of these fragments, together with fixed decoded text and the raw
 * strPar1, strPar2 and strPar3 values, form the final text. That text goes to the procedure along
 * with fixed table, key, ordering and paging arguments, and the connection stays open only for
 * that one execution.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
//***加入新的命名空间
using DSStructon;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml.Serialization;
//******************
using TextDecoding;

namespace SoldeVex
{
    public partial class clsMain
    {
        /// <summary>
        /// Every fragment is rebuilt on each call from myInput and the current time, and nothing is
        /// kept between calls. intType values with no case of their own, such as 18 or 19, end up
        /// in default and pass an empty query text, just as -1 does.
        /// </summary>
        public int getAllProductInf_Count(DSStructon.clsMain.stInParamter myInput)
        {
            string queryStr;
            string strTOPN = "";
            string strDepartwhere = "";
            string strHiddenClassID = "";
            string strGetExtendProductsql = "";
            string strParameter = "";
            string strProductCheckWhere = "";
            // Assigned only inside the try block; because the catch rethrows, the return is
            // reached only after this assignment has succeeded.
            int intReturn;

            ////---傳入 topN--- 
            if (myInput.intNum1 > 0)
            {
                // Example: intNum1 = 10 gives the decoded prefix followed by "10", while zero or a
                // negative value leaves strTOPN empty. Only cases 8, 9, 12 and 13 read it.
                strTOPN = StringDecoder.Decode("IABUAE8AUAAgAA==") + myInput.intNum1;
            }
            else
            {
                strTOPN = "";
            }
            //***** 查詢時, 是否有限制單位 , Begin *****
            if (myInput.strPar1 == StringDecoder.Decode("LQAxAA=="))
            {
                // With the decoded sentinel in strPar1 no unit restriction applies, and
                // strGetExtendProductsql also stays empty because only the else branch fills it.
                strDepartwhere = "";
            }
            else
            {
                // strPar1 must be numeric here: Convert.ToInt32 throws FormatException on
                // non-numeric text and returns 0 for null. The returned ID text feeds both the
                // unit clause and the extended product lookup.
                strParameter = getClassAllChildID(Convert.ToInt32(myInput.strPar1));

                // An empty child-ID result leaves strDepartwhere empty instead of placing nothing
                // between the decoded opening and closing fragments.
                if (strParameter != "")
                {
                    strDepartwhere = StringDecoder.Decode("IAAoACAA") + strParameter + StringDecoder.Decode("IAApAA==");
                }
                else
                {
                    strDepartwhere = "";
                }

                //***** 轉換產品編號 *****

                if (strParameter != "")
                {
                    // Looked up only when child IDs exist, and its wrapped result is used later by
                    // case 0 alone.
                    strGetExtendProductsql = GetExtendProductID(strParameter);
                }

                if (strGetExtendProductsql != "")
                {
                    strGetExtendProductsql = StringDecoder.Decode("IAAgAE8AUgAgACAAKAA=") + strGetExtendProductsql + StringDecoder.Decode("KQAgAA==");
                }
            }

            // The connecting fragment is added only when a unit clause exists, so the date text
            // that follows attaches to it. With no unit clause, the date text starts the string.
            if (strDepartwhere != "")
            {
                strDepartwhere += StringDecoder.Decode("IABBAE4ARAAgAA==");
            }

            // This snapshot is taken before any date text is added. Cases 14, 20, 21 and 23 build
            // on it, so they carry the unit and hidden-class restrictions but not the shared date
            // window or the terminal clause.
            strProductCheckWhere = strDepartwhere + StringDecoder.Decode("IABJAHMAUwBoAG8AdwA8AD4AMAAgAA==");

            // intType 27 uses its own date fragment and calls FormatDateTime with codes 1 and 3,
            // while every other type uses code 1 for both values. In both branches strDepartwhere
            // now ends with date text, even if it was empty before.
            if (myInput.intType == 27)
            {
                strDepartwhere = strDepartwhere + StringDecoder.Decode("SQBzAFMAaABvAHcAPAA+ADAAIABBAE4ARAAgAEEAZABkAFQAaQBtAGUAPAA9ACcA") + FormatDateTime(System.DateTime.Now, 1)
                    + StringDecoder.Decode("JwAgAEEATgBEACAAQQBkAGQAVABpAG0AZQA+ACcA") + FormatDateTime(System.DateTime.Now, 3)
                    + StringDecoder.Decode("IAAwADAAOgAwADAAOgAwADEAJwA=");
            }
            else
            {
                strDepartwhere = strDepartwhere + StringDecoder.Decode("IABJAHMAUwBoAG8AdwA8AD4AMAAgAEEATgBEACAAQQBkAGQAVABpAG0AZQA8AD0AIwA=") + FormatDateTime(System.DateTime.Now, 1)
                    + StringDecoder.Decode("IwAgAEEATgBEACAARQBuAGQAVABpAG0AZQA+ACMA") + FormatDateTime(System.DateTime.Now, 1)
                    + StringDecoder.Decode("IwA=");
            }

            // The hidden-class fragment is appended to both strDepartwhere and
            // strProductCheckWhere, so the two variants stay alike.
            strHiddenClassID = getHiddenClassID();
            if (strHiddenClassID != "")
            {
                strDepartwhere = strDepartwhere + StringDecoder.Decode("IABBAE4ARAAgACgAIAA=") + strHiddenClassID + StringDecoder.Decode("IAApACAA");
                strProductCheckWhere = strProductCheckWhere + StringDecoder.Decode("IABBAE4ARAAgACgAIAA=") + strHiddenClassID + StringDecoder.Decode("IAApACAA");
            }
            //***** 查詢時, 是否有限制單位 , End *****

            string strfreeshipping = "";
            // Only 1, 2 and 3 pick a fragment, and any other value leaves strfreeshipping empty.
            // Cases 0, 1, 2 and 5 append it.
            if (myInput.TerminalType > 0)
            {
                //***** 限定終端狀態 *****
                //1->PC, 2->Mobile, 3->Mini
                if (myInput.TerminalType == 1)
                {
                    strfreeshipping = StringDecoder.Decode("IABBAE4ARAAgAEkAcwBQAGMAUwBoAG8AdwA9ADEA");
                }

                if (myInput.TerminalType == 2)
                {
                    strfreeshipping = StringDecoder.Decode("IABBAE4ARAAgAEkAcwBNAG8AYgBpAGwAZQBTAGgAbwB3AD0AMQA=");
                }
                if (myInput.TerminalType == 3)
                {
                    strfreeshipping = StringDecoder.Decode("IABBAE4ARAAgAEkAcwBNAGkAbgBpAFMAaABvAHcAPQAxAA==");
                }
            }

            // Cases 0 to 5, 15, 16, 22 and 27 to 29 extend strDepartwhere. Cases 8, 9, 12 and 13
            // wrap strTOPN. Cases 14, 20, 21 and 23 wrap strProductCheckWhere, and case 7 embeds
            // strDepartwhere inside fixed text. Cases 6, 10, 11, 17, 24, 25 and 26 use none of the
            // prepared fragments.
            switch (myInput.intType)
            {
                case -1:
                    queryStr = "";
                    break;

                // This is the only case that adds the extended product clause. The TerminalType
                // check has the same effect as the other cases, because strfreeshipping is empty
                // whenever TerminalType is not positive.
                case 0:
                    if (strGetExtendProductsql != "")
                    {
                        strDepartwhere += strGetExtendProductsql;
                    }

                    if (myInput.TerminalType > 0)
                    {
                        strDepartwhere += strfreeshipping;
                    }

                    queryStr = strDepartwhere;
                    break;

                // Cases 1, 2 and 5 each add one decoded condition fragment and then the terminal
                // clause.
                case 1:
                    queryStr = strDepartwhere + StringDecoder.Decode("IABBAE4ARAAgAEkAcwBDAG8AbQBtAGUAbgBkADwAPgAwACAA") + strfreeshipping;
                    break;

                case 2:
                    queryStr = strDepartwhere + StringDecoder.Decode("IABBAE4ARAAgAEkAcwBTAHAAZQBjAGkAYQBsADwAPgAwACAA") + strfreeshipping;
                    break;

                // Cases 3 and 4 pass the shared unit, date and hidden-class text unchanged.
                case 3:
                    queryStr = strDepartwhere;
                    break;

                case 4:
                    queryStr = strDepartwhere;
                    break;

                case 5:
                    queryStr = strDepartwhere + StringDecoder.Decode("IABBAE4ARAAgAEkAcwBGAGkAcgBzAHQAUABhAGcAZQA8AD4AMAAgAA==") + strfreeshipping;
                    break;

                // The unit, date and hidden-class fragments are ignored here, and strPar2 is
                // inserted twice, once in each half of the decoded text.
                case 6:
                    queryStr = StringDecoder.Decode("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFAAcgBvAGQAdQBjAHQAQwBvAHIAcgBlAGwAYQB0AGkAbwBuACAALAAgAEQAUwBfAFAAcgBvAGQAdQBjAHQASQBuAGYAIABXAGgAZQByAGUAIAAoACAARABTAF8AUAByAG8AZAB1AGMAdABDAG8AcgByAGUAbABhAHQAaQBvAG4ALgBPAG4AZQBJAEQAIAA9ACAARABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgAuAFAAcgBvAGQAdQBjAHQASQBEACAAQQBOAEQAIABEAFMAXwBQAHIAbwBkAHUAYwB0AEMAbwByAHIAZQBsAGEAdABpAG8AbgAuAFQAdwBvAEkARAAgAD0AIAA=")
                        + myInput.strPar2
                        + StringDecoder.Decode("IAAgAEEATgBEACAARABTAF8AUAByAG8AZAB1AGMAdABDAG8AcgByAGUAbABhAHQAaQBvAG4ALgBDAG8AcgByAGUAbABhAHQAaQBvAG4AVAB5AHAAZQA9ADEAKQAgAE8AUgAgACgAIABEAFMAXwBQAHIAbwBkAHUAYwB0AEMAbwByAHIAZQBsAGEAdABpAG8AbgAuAFQAdwBvAEkARAAgAD0AIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmAC4AUAByAG8AZAB1AGMAdABJAEQAIABBAE4ARAAgAEQAUwBfAFAAcgBvAGQAdQBjAHQAQwBvAHIAcgBlAGwAYQB0AGkAbwBuAC4ATwBuAGUASQBEACAAPQAgAA==")
                        + myInput.strPar2
                        + StringDecoder.Decode("IAAgACkA");
                    break;

                // Same shape as case 6, but with strDepartwhere placed right after the leading
                // fixed text.
                case 7:
                    queryStr = StringDecoder.Decode("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFAAcgBvAGQAdQBjAHQAQwBvAHIAcgBlAGwAYQB0AGkAbwBuACAALAAgAEQAUwBfAFAAcgBvAGQAdQBjAHQASQBuAGYAIAA=")
                        + strDepartwhere
                        + StringDecoder.Decode("IABBAE4ARAAgACgAIABEAFMAXwBQAHIAbwBkAHUAYwB0AEMAbwByAHIAZQBsAGEAdABpAG8AbgAuAE8AbgBlAEkARAAgAD0AIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmAC4AUAByAG8AZAB1AGMAdABJAEQAIABBAE4ARAAgAEQAUwBfAFAAcgBvAGQAdQBjAHQAQwBvAHIAcgBlAGwAYQB0AGkAbwBuAC4AVAB3AG8ASQBEACAAPQAgAA==")
                        + myInput.strPar2
                        + StringDecoder.Decode("IAAgAEEATgBEACAARABTAF8AUAByAG8AZAB1AGMAdABDAG8AcgByAGUAbABhAHQAaQBvAG4ALgBDAG8AcgByAGUAbABhAHQAaQBvAG4AVAB5AHAAZQA9ADEAKQAgAE8AUgAgACgAIABEAFMAXwBQAHIAbwBkAHUAYwB0AEMAbwByAHIAZQBsAGEAdABpAG8AbgAuAFQAdwBvAEkARAAgAD0AIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmAC4AUAByAG8AZAB1AGMAdABJAEQAIABBAE4ARAAgAEQAUwBfAFAAcgBvAGQAdQBjAHQAQwBvAHIAcgBlAGwAYQB0AGkAbwBuAC4ATwBuAGUASQBEACAAPQAgAA==")
                        + myInput.strPar2
                        + StringDecoder.Decode("IAAgACkA");
                    break;

                // When intNum1 <= 0, strTOPN is empty and the decoded prefix and suffix join
                // directly.
                case 8:
                    queryStr = StringDecoder.Decode("UwBFAEwARQBDAFQAIAA=") + strTOPN
                        + StringDecoder.Decode("IAAgACoAIABGAFIATwBNACAARABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgAgAFcAaABlAHIAZQAgAEUAeABjAGgAYQBuAGcAZQBUAHkAcABlAD0AMQAgAG8AcgBkAGUAcgAgAGIAeQAgAFAAcgBvAGQAdQBjAHQASQBEACAAZABlAHMAYwA=");
                    break;

                case 9:
                    queryStr = StringDecoder.Decode("UwBFAEwARQBDAFQAIAA=") + strTOPN
                        + StringDecoder.Decode("IAAgACoAIABGAFIATwBNACAARABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgAgAFcAaABlAHIAZQAgAEUAeABjAGgAYQBuAGcAZQBUAHkAcABlAD0AMQAgAEEATgBEACAA");
                    // Both date values come from FormatDateTime with code 1 on the current time,
                    // and case 13 follows the same pattern with its own fragments.
                    queryStr = queryStr + StringDecoder.Decode("IABFAHgAYwBoAGEAbgBnAGUAUwB0AGEAcgB0ADwAPQAjAA==") + FormatDateTime(System.DateTime.Now, 1)
                        + StringDecoder.Decode("IwAgAEEATgBEACAARQB4AGMAaABhAG4AZwBlAEUAbgBkAD4APQAjAA==") + FormatDateTime(System.DateTime.Now, 1)
                        + StringDecoder.Decode("IwA=");
                    // The ordering fragment goes last, after all conditions.
                    queryStr += StringDecoder.Decode("IABvAHIAZABlAHIAIABiAHkAIABQAHIAbwBkAHUAYwB0AEkARAAgAGQAZQBzAGMA");
                    break;

                case 10:
                    queryStr = StringDecoder.Decode("UwBFAEwARQBDAFQAIAAgACAAKgAgAEYAUgBPAE0AIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmACAAVwBoAGUAcgBlACAARQB4AGMAaABhAG4AZwBlAFQAeQBwAGUAPQAwACAAIABvAHIAZABlAHIAIABiAHkAIABBAGQAZABUAGkAbQBlACAAZABlAHMAYwA=");
                    break;

                case 11:
                    queryStr = StringDecoder.Decode("UwBFAEwARQBDAFQAIAAgACAAKgAgAEYAUgBPAE0AIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmACAAVwBoAGUAcgBlACAAUAByAGUAZgBlAHIAZQBuAHQAaQBhAGwAVAB5AHAAZQA9ADAAIAAgAG8AcgBkAGUAcgAgAGIAeQAgAEEAZABkAFQAaQBtAGUAIABkAGUAcwBjAA==");
                    break;

                case 12:
                    queryStr = StringDecoder.Decode("UwBFAEwARQBDAFQAIAA=") + strTOPN
                        + StringDecoder.Decode("IAAgACoAIABGAFIATwBNACAARABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgAgAFcAaABlAHIAZQAgAFAAcgBlAGYAZQByAGUAbgB0AGkAYQBsAFQAeQBwAGUAPQAxACAAbwByAGQAZQByACAAYgB5ACAAUAByAG8AZAB1AGMAdABJAEQAIABkAGUAcwBjAA==");
                    break;

                case 13:
                    queryStr = StringDecoder.Decode("UwBFAEwARQBDAFQAIAA=") + strTOPN
                        + StringDecoder.Decode("IAAgACoAIABGAFIATwBNACAARABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgAgAFcAaABlAHIAZQAgAFAAcgBlAGYAZQByAGUAbgB0AGkAYQBsAFQAeQBwAGUAPQAxACAAQQBOAEQAIAA=");
                    queryStr = queryStr + StringDecoder.Decode("IABQAHIAZQBmAGUAcgBlAG4AdABpAGEAbABTAHQAYQByAHQAPAA9ACMA") + FormatDateTime(System.DateTime.Now, 1)
                        + StringDecoder.Decode("IwAgAEEATgBEACAAUAByAGUAZgBlAHIAZQBuAHQAaQBhAGwARQBuAGQAPgA9ACMA") + FormatDateTime(System.DateTime.Now, 1)
                        + StringDecoder.Decode("IwA=");
                    // strPar2 is appended only when it is not null, so an empty string still adds
                    // its decoded fragment.
                    if (myInput.strPar2 != null)
                    {
                        queryStr = queryStr + StringDecoder.Decode("IABBAE4ARAAgAFAAcgBlAGYAZQByAGUAbgB0AGkAYQBsAEwAaQBtAGkAdAA8AD0A") + myInput.strPar2;
                    }
                    queryStr += StringDecoder.Decode("IABvAHIAZABlAHIAIABiAHkAIABQAHIAbwBkAHUAYwB0AEkARAAgAGQAZQBzAGMA");
                    break;

                // Cases 14 and 20 produce identical text, and case 21 inserts strPar2 between the
                // same fragments.
                case 14:
                    queryStr = StringDecoder.Decode("UwBFAEwARQBDAFQAIAAgACoAIABGAFIATwBNACAARABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgAgAA==") + strProductCheckWhere
                        + StringDecoder.Decode("IABvAHIAZABlAHIAIABiAHkAIABBAGQAZABUAGkAbQBlACAAZABlAHMAYwA=");
                    break;

                // strPar2 is appended as given, right after the decoded fragment.
                case 15:
                    queryStr = strDepartwhere + StringDecoder.Decode("IABBAE4ARAAgAEIAcgBhAG4AZABJAEQAPQA=") + myInput.strPar2;
                    break;

                // Uses strPar1 again, the same value converted to an integer earlier for the
                // child-ID lookup.
                case 16:
                    queryStr = strDepartwhere + StringDecoder.Decode("IABBAE4ARAAgAEMAbABhAHMAcwBJAEQAPQA=") + myInput.strPar1;
                    break;

                // The text is just the decoded fragment followed by strPar2, with no unit or date
                // restriction.
                case 17:
                    queryStr = StringDecoder.Decode("UAByAG8AdgBpAGQAZQByAEkARAAgAD0AIAA=") + myInput.strPar2;
                    break;

                case 20:
                    queryStr = StringDecoder.Decode("UwBFAEwARQBDAFQAIAAgACoAIABGAFIATwBNACAARABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgAgAA==") + strProductCheckWhere
                        + StringDecoder.Decode("IABvAHIAZABlAHIAIABiAHkAIABBAGQAZABUAGkAbQBlACAAZABlAHMAYwA=");
                    break;

                case 21:
                    queryStr = StringDecoder.Decode("UwBFAEwARQBDAFQAIAAgACoAIABGAFIATwBNACAARABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgAgAA==") + strProductCheckWhere
                        + StringDecoder.Decode("IABBAE4ARAAgAEIAcgBhAG4AZABJAEQAPQA=") + myInput.strPar2
                        + StringDecoder.Decode("IABvAHIAZABlAHIAIABiAHkAIABBAGQAZABUAGkAbQBlACAAZABlAHMAYwA=");
                    break;

                // Cases 22 and 29 build identical text, with strPar2 placed inside the decoded
                // fragments.
                case 22:
                    queryStr = strDepartwhere + StringDecoder.Decode("IABBAE4ARAAgAFMAZQByAGkAZQBzAEkAbgBmACAAbABpAGsAZQAgACcAJQA=") + myInput.strPar2
                        + StringDecoder.Decode("JQAnACAAIAA=");
                    break;

                // strPar2 and strPar3 are inserted as given between the decoded fragments, after
                // the two current-date values.
                case 23:
                    queryStr = StringDecoder.Decode("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFAAcgBvAGQAdQBjAHQASQBuAGYAIAA=") + strProductCheckWhere
                        + StringDecoder.Decode("IABBAE4ARAAgAEEAZABkAFQAaQBtAGUAPAA9ACMA") + FormatDateTime(System.DateTime.Now, 1)
                        + StringDecoder.Decode("IwAgAEEATgBEACAARQBuAGQAVABpAG0AZQA+ACMA") + FormatDateTime(System.DateTime.Now, 1)
                        + StringDecoder.Decode("IwAgAEEATgBEACAAQQBkAGQAVABpAG0AZQA+AD0AIwA=") + myInput.strPar2
                        + StringDecoder.Decode("IwAgAEEATgBEACAAQQBkAGQAVABpAG0AZQA8AD0AIwA=") + myInput.strPar3
                        + StringDecoder.Decode("IwAgAG8AcgBkAGUAcgAgAGIAeQAgAEEAZABkAFQAaQBtAGUA");
                    break;

                // Fixed text with no unit, date or terminal restriction.
                case 24:
                    queryStr = StringDecoder.Decode("SQBzAFMAaABvAHcAPQAwAA==");
                    break;

                case 25:
                    queryStr = StringDecoder.Decode("UwBFAEwARQBDAFQAIAAgACAAKgAgAEYAUgBPAE0AIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmACAAIABvAHIAZABlAHIAIABiAHkAIABQAHIAbwBkAHUAYwB0AEkARAAgAGQAZQBzAGMA");
                    break;

                // strPar2 is placed as given between the decoded opening and closing fragments.
                case 26:
                    queryStr = StringDecoder.Decode("UAByAG8AZAB1AGMAdABJAEQAIABpAG4AIAAoAA==") + myInput.strPar2 + StringDecoder.Decode("KQA=");
                    break;

                // Pairs with the intType 27 date fragment chosen before the switch.
                case 27:
                    queryStr = strDepartwhere + StringDecoder.Decode("IABBAE4ARAAgAEkAcwBGAGkAcgBzAHQAUABhAGcAZQA8AD4AMAA=");
                    break;

                case 28:
                    queryStr = strDepartwhere + StringDecoder.Decode("IABBAE4ARAAgAFQAQgBDAGkAZAAgAGkAcwAgAG4AbwB0ACAAbgB1AGwAbAAgACAA");
                    break;

                case 29:
                    queryStr = strDepartwhere + StringDecoder.Decode("IABBAE4ARAAgAFMAZQByAGkAZQBzAEkAbgBmACAAbABpAGsAZQAgACcAJQA=") + myInput.strPar2
                        + StringDecoder.Decode("JQAnACAAIAA=");
                    break;

                // Unlisted intType values reach here and get an empty string, as -1 does.
                default:
                    queryStr = "";
                    break;
            }

            // connectionString is the class-level value, and the finally block closes the
            // connection whether the procedure succeeds or throws.
            OleDbConnection DsCnn = new OleDbConnection(connectionString);
            try
            {
                // Calls a stored procedure by its decoded name, and only the query-text argument
                // varies between calls.
                OleDbCommand dscmd = new OleDbCommand(StringDecoder.Decode("RABTAF8AdgBpAGUAdwBQAGEAZwBlAA=="), DsCnn);

                dscmd.CommandType = CommandType.StoredProcedure;
                dscmd.Parameters.AddWithValue(StringDecoder.Decode("QABUAGEAYgBsAGUATgBhAG0AZQA="), StringDecoder.Decode("RABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgA="));
                dscmd.Parameters.AddWithValue(StringDecoder.Decode("QABGAGkAZQBsAGQATABpAHMAdAA="), StringDecoder.Decode("UAByAG8AZAB1AGMAdABJAEQA"));
                dscmd.Parameters.AddWithValue(StringDecoder.Decode("QABQAHIAaQBtAGEAcgB5AEsAZQB5AA=="), StringDecoder.Decode("UAByAG8AZAB1AGMAdABJAEQA"));
                dscmd.Parameters.AddWithValue(StringDecoder.Decode("QABXAGgAZQByAGUA"), queryStr);
                dscmd.Parameters.AddWithValue(StringDecoder.Decode("QABPAHIAZABlAHIA"), StringDecoder.Decode("QQBkAGQAVABpAG0AZQA="));
                dscmd.Parameters.AddWithValue(StringDecoder.Decode("QABTAG8AcgB0AFQAeQBwAGUA"), StringDecoder.Decode("MQA="));
                dscmd.Parameters.AddWithValue(StringDecoder.Decode("QABSAGUAYwBvAHIAZABlAHIAQwBvAHUAbgB0AA=="), StringDecoder.Decode("MAA="));
                // Page size and page index are passed as the integer 1, while the arguments before
                // them are decoded strings.
                dscmd.Parameters.AddWithValue(StringDecoder.Decode("QABQAGEAZwBlAFMAaQB6AGUA"), 1);
                dscmd.Parameters.AddWithValue(StringDecoder.Decode("QABQAGEAZwBlAEkAbgBkAGUAeAA="), 1);
                // Both output parameters are declared, but only the first is read after execution.
                dscmd.Parameters.AddWithValue(StringDecoder.Decode("QABUAG8AdABhAGwAQwBvAHUAbgB0AA=="), OleDbType.Integer).Direction = ParameterDirection.Output;
                dscmd.Parameters.AddWithValue(StringDecoder.Decode("QABUAG8AdABhAGwAUABhAGcAZQBDAG8AdQBuAHQA"), OleDbType.Integer).Direction = ParameterDirection.Output;

                DsCnn.Open();
                // Only output values are needed, not a result set, and the output parameters hold
                // their values once this returns.
                dscmd.ExecuteNonQuery();

                // The unboxing cast needs a boxed int in the parameter value. DBNull or any other
                // type throws InvalidCastException, which the catch below does not handle.
                intReturn = (int)dscmd.Parameters[StringDecoder.Decode("QABUAG8AdABhAGwAQwBvAHUAbgB0AA==")].Value;
            }
            catch (SqlException myexception)
            {
                // Only SqlException is caught and rethrown, and throwing the variable restarts its
                // stack trace here. Other exceptions, such as OleDbException, pass through
                // unchanged after finally runs.
                throw myexception;
            }
            finally
            {
                DsCnn.Close();
            }
            return intReturn;
        }
    }
}
