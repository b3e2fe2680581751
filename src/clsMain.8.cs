/*
 * Reads the site-wide configuration from one database row into a single stConfigInf record.
 * getConfigInf opens the class's shared connection, runs a fixed query through an OLE DB reader
 * and copies each column of the first row into the record, with per-field fallbacks where a column
 * may be null. It then fills the remaining fields through the class's other lookup methods, which
 * share one parameter block whose intType and strPar1 are set just before each call. The finally
 * block disposes the command and closes the connection on every path, and the catch swallows any
 * failure along the way.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using DSStructon;
using System.Net.Mail;
using System.Text;

namespace SoldeVex
{
    /// <summary>
    /// ç³»ç»Ÿæ§åˆ¶
    /// </summary>
    public partial class clsMain
    {
        #region å–å¾—ç³»ç»Ÿé…ç½®ä¿¡æ¯
        /// <summary>
        /// Builds one configuration record from the first row the query returns. Every path returns
        /// a record: the filled one on success, and a default one when there is no row or any step
        /// throws.
        /// </summary>
        public DSStructon.clsMain.stConfigInf getConfigInf()
        {
            // Created before the try so that the finally block can dispose it on every path,
            // including when opening the connection or running the query throws.
            OleDbCommand olecmdTemp = new OleDbCommand();
            // Assigned only inside the try; neither the catch nor the finally block touches it, so
            // it is closed explicitly only on the path that finds a row.
            OleDbDataReader oledrTemp;
            string strTemp;
            DSStructon.clsMain.stInParamter stTemp;
            // One parameter block shared by the helper lookups at the end of the row handling.
            // Each call sets intType right before it, but strPar1 is not reassigned in this method
            // after it is set for the template lookup, so the currency and language lookups are
            // handed the block with that value still in it.
            stTemp = new DSStructon.clsMain.stInParamter();
            DSStructon.clsMain.stConfigInf RstTemp;
            // A freshly created record. Any field the row handling leaves unassigned keeps the
            // value it starts with here, and the no-row branch returns this record with nothing
            // assigned at all.
            RstTemp = new DSStructon.clsMain.stConfigInf();

            // The query text is decoded from a constant at run time. Whatever it selects, only the
            // first row is read; any further rows are ignored and never affect the result.
            strTemp = TextDecoding.StringDecoder.Decode("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAEMAbwBuAGYAaQBnAEkAbgBmACAA");

            // Everything from opening the connection to the last helper lookup sits inside this
            // try, so a failure at any step is caught and the caller never sees the exception.
            try
            {
                // Called inside the try, so a connection that cannot be opened also ends in the
                // catch and gives the default record rather than an exception for the caller.
                EnsureOpen();

                // The command text is set before the connection; both must be in place before
                // ExecuteReader runs.
                olecmdTemp.CommandText = strTemp;
                // connection is the class's shared connection field, not one created here; the
                // finally block releases it through CloseConnection, not through the command.
                olecmdTemp.Connection = connection;

                // CommandBehavior.CloseConnection ties the connection to the reader, so closing
                // the reader also closes the connection. The reader is closed explicitly only on
                // the row path, which leaves the no-row and exception paths to the finally block's
                // CloseConnection call.
                oledrTemp = olecmdTemp.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                // False means the query returned no row. Every lookup below goes through
                // GetOrdinal, which throws when the result has no column of that name, so one
                // missing column sends the whole load to the catch and the caller gets the default
                // record.
                if (oledrTemp.Read() == true)
                {

                    //æœé²œçƒ­å–å•†å“æ€»æ•°
                    RstTemp.intHotSum = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("SABvAHQAUwB1AG0A"))));
                    //æœé²œç‰¹ä»·å•†å“æ€»æ•°
                    RstTemp.intSaleSum = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBhAGwAZQBTAHUAbQA="))));
                    //æœé²œç”±æˆ‘æ¨èå•†å“æ€»æ•°
                    RstTemp.intCommendSum = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QwBvAG0AbQBlAG4AZABTAHUAbQA="))));

                    //ç½‘ç«™åº•éƒ¨è”ç³»åœ°å€
                    RstTemp.strAddress = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QQBkAGQAcgBlAHMAcwA="))).ToString();
                    //ç½‘ç«™åº•éƒ¨ç‰ˆæƒä¿¡æ¯
                    RstTemp.strCopyright = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QwBvAHAAeQByAGkAZwBoAHQA"))).ToString();
                    //ç½‘ç«™ä½¿ç”¨å…¬å¸åç§°
                    RstTemp.strCorpName = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QwBvAHIAcABOAGEAbQBlAA=="))).ToString();
                    //è”ç³»é‚®ä»¶
                    RstTemp.strEmail = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("RQBtAGEAaQBsAA=="))).ToString();
                    //ç½‘ç«™Logoå›¾ç‰‡çš„URL
                    RstTemp.strLogoUrl = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TABvAGcAbwBVAHIAbAA="))).ToString();
                    //å…¬å¸é‚®æ”¿è”ç³»ä»£ç 
                    RstTemp.strPostCode = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UABvAHMAdABDAG8AZABlAA=="))).ToString();
                    //è”ç³»ç”µè¯
                    RstTemp.strTel = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VABlAGwA"))).ToString();
                    //ç½‘ç«™æ ‡é¢˜
                    RstTemp.strWebTitle = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGIAVABpAHQAbABlAA=="))).ToString();

                    //æ˜¯å¦æ˜¾ç¤ºå¸‚å€
                    RstTemp.blShowMarketPrice = oledrTemp.GetBoolean(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBoAG8AdwBNAGEAcgBrAGUAdABQAHIAaQBjAGUA")));
                    //æ˜¯å¦æ˜¾ç¤ºå”®ä»·
                    RstTemp.blShowPrice = oledrTemp.GetBoolean(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBoAG8AdwBQAHIAaQBjAGUA")));
                    //æ˜¯å¦æ˜¾ç¤ºä¼šå‘˜ä»·
                    RstTemp.blShowVIPPrice = oledrTemp.GetBoolean(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBoAG8AdwBWAEkAUABQAHIAaQBjAGUA")));
                    //æ˜¯å¦æ˜¾ç¤ºä¸“å±ä»·æ ¼
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBoAG8AdwBNAHkAUAByAGkAYwBlAA==")))== false)
                    {
                        // GetBoolean throws on a null value, so this flag is read only after the
                        // DBNull check. The three price flags just above call GetBoolean with no
                        // check, so a null in any of them fails the whole load instead.
                        RstTemp.blShowMyPrice = oledrTemp.GetBoolean(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBoAG8AdwBNAHkAUAByAGkAYwBlAA==")));
                    }
                    else
                    {
                        // Null is treated as off, the same result as a stored false.
                        RstTemp.blShowMyPrice = false;
                    }

                    //ç½‘ç«™æè¿°
                    RstTemp.strDescription = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("RABlAHMAYwByAGkAcAB0AGkAbwBuAA=="))).ToString();
                    //ç½‘ç«™å…³é”®å­—
                    RstTemp.strKeywords = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("SwBlAHkAdwBvAHIAZABzAA=="))).ToString();
                    //ç½‘ç«™ç½‘å€
                    RstTemp.strWebURL = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGIAVQBSAEwA"))).ToString();
                    //ç½‘ç«™å¤‡æ¡ˆå·
                    RstTemp.strICP = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("SQBDAFAA"))).ToString();
                    //ç½‘ç«™æ³¨å†Œç¨ç‡
                    RstTemp.strRegTreaty = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UgBlAGcAVAByAGUAYQB0AHkA"))).ToString();

                    //ç½‘ç«™è‹±æ–‡åç§°
                    RstTemp.strWebName = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGIATgBhAG0AZQA="))).ToString();
                    //åç¨ç‡
                    RstTemp.intTaxCess = oledrTemp.GetInt32(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VABhAHgAQwBlAHMAcwA=")));
                    //ç¨ç‡
                    RstTemp.flCess = Convert.ToSingle(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QwBlAHMAcwA="))));
                    //æ‰‹æœºNo
                    RstTemp.strHandset = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("SABhAG4AZABzAGUAdAA="))).ToString();
                    //è”ç³»äºº
                    RstTemp.strLinkMan = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TABpAG4AawBNAGEAbgA="))).ToString();
                    //ç§¯åˆ†æ¨¡å¼
                    RstTemp.intPointType = oledrTemp.GetInt32(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UABvAGkAbgB0AFQAeQBwAGUA")));
                    //ä»£é‡‘åˆ¸æ¨¡å¼
                    RstTemp.Voucher = oledrTemp.GetInt32(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VgBvAHUAYwBoAGUAcgA=")));
                    //æ–°é—»åˆ—è¡¨æ˜¾ç¤ºä¸ªæ•°
                    if (Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TABpAHMAdABTAGgAbwB3AEMAbwB1AG4AdAA=")))) < 5)
                    {
                        // A stored count below 5 is replaced by 15, not raised to 5: 3 gives 15, 0
                        // or a negative number gives 15, 5 stays 5 and 20 stays 20. The test
                        // converts without a DBNull check, so a null count throws and the load
                        // falls to the catch.
                        RstTemp.intListShowCount = 15;
                    }
                    else
                    {
                        // The column is read and converted a second time instead of reusing the
                        // tested value; both reads return the same number for the current row.
                        // Earlier, intTaxCess, intPointType and Voucher use GetInt32, which needs
                        // the column to be stored as a 32-bit integer, while Convert.ToInt32 here
                        // also accepts other numeric types.
                        RstTemp.intListShowCount = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TABpAHMAdABTAGgAbwB3AEMAbwB1AG4AdAA="))));
                    }

                    //å‰å°æ¨¡ç‰ˆ
                    RstTemp.intTemplate = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VABlAG0AcABsAGEAdABlAA=="))));
                    //æ–°å“æ€»æ•°
                    RstTemp.intNewSum = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TgBlAHcAUwB1AG0A"))));

                    //ç‰¹ä»·æ¨¡å—å•†å“æ€»æ•°
                    RstTemp.intSpecialSum = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBwAGUAYwBpAGEAbABTAHUAbQA="))));
                    //æ–°é—»åˆ—è¡¨é»˜è®¤æœ¬é¡µæ–°é—»æ€»æ•°
                    RstTemp.NewsListCount = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TgBlAHcAcwBMAGkAcwB0AEMAbwB1AG4AdAA="))));
                    //ç½‘ç«™æ˜¯å¦å‘å¸ƒçŠ¶æ€
                    RstTemp.intWebState = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGIAUwB0AGEAdABlAA=="))));
                    //ç½‘ç«™ä¸å‘å¸ƒæ—¶æ˜¾ç¤ºè¯´æ˜
                    RstTemp.strStateExplain = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwB0AGEAdABlAEUAeABwAGwAYQBpAG4A"))).ToString();
                    //ç½‘ç«™Logoå›¾ç‰‡æ ¼å¼
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TABvAGcAbwBUAHkAcABlAA==")))== false)
                    {
                        // The logo type, height and width have no else branch: a null column
                        // leaves the field at whatever the fresh record held, instead of assigning
                        // an explicit fallback as the later settings do.
                        RstTemp.LogoType = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TABvAGcAbwBUAHkAcABlAA=="))));
                    }
                    //logoé«˜
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TABvAGcAbwBIAA=="))) == false)
                    {
                        // Only a non-null height is copied; nothing here checks that it is
                        // positive, so a stored 0 or negative number is passed on as is.
                        RstTemp.LogoH = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TABvAGcAbwBIAA=="))));
                    }
                    //logoå®½
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TABvAGcAbwBXAA=="))) == false)
                    {
                        // Same rule as the height: null leaves the fresh value, any other number
                        // is copied unchanged.
                        RstTemp.LogoW = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TABvAGcAbwBXAA=="))));
                    }
                    //is1 å›¾ç‰‡URL
                    RstTemp.Banner1Url = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMQBVAHIAbAA="))).ToString();
                    // Each of the four banners follows one pattern: the URL is read through
                    // ToString, which turns a null column into an empty string, while Type, H and
                    // W are converted only when non-null and otherwise keep the fresh record's
                    // value.
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMQBUAHkAcABlAA==")))== false)
                    {
                        // Convert.ToInt32 accepts numeric columns of other sizes and numeric text;
                        // text that does not parse as a number throws and ends the load in the
                        // catch.
                        RstTemp.Banner1Type = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMQBUAHkAcABlAA=="))));
                    }

                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMQBIAA==")))== false)
                    {
                        // A null banner height keeps the fresh value, so height and width can be
                        // set independently of each other.
                        RstTemp.Banner1H = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMQBIAA=="))));
                    }

                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMQBXAA==")))== false)
                    {
                        RstTemp.Banner1W = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMQBXAA=="))));
                    }
                    //is2 å›¾ç‰‡URL
                    RstTemp.Banner2Url = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMgBVAHIAbAA="))).ToString();
                    // The second banner repeats the first banner's rules column for column; only
                    // the names differ.
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMgBUAHkAcABlAA==")))== false)
                    {
                        RstTemp.Banner2Type = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMgBUAHkAcABlAA=="))));
                    }
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMgBIAA==")))== false)
                    {
                        RstTemp.Banner2H = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMgBIAA=="))));
                    }
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMgBXAA==")))== false)
                    {
                        RstTemp.Banner2W = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMgBXAA=="))));
                    }

                    //is3 å›¾ç‰‡URL
                    RstTemp.Banner3Url = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMwBVAHIAbAA="))).ToString();
                    // The third banner repeats the same pattern; its URL, read unguarded above,
                    // never throws on null.
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMwBUAHkAcABlAA==")))== false)
                    {
                        RstTemp.Banner3Type = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMwBUAHkAcABlAA=="))));
                    }

                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMwBIAA==")))== false)
                    {
                        RstTemp.Banner3H = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMwBIAA=="))));
                    }

                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMwBXAA==")))== false)
                    {
                        RstTemp.Banner3W = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMwBXAA=="))));
                    }

                    //is4 å›¾ç‰‡URL
                    RstTemp.Banner4Url = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIANABVAHIAbAA="))).ToString();
                    //å›¾ç‰‡æ ¼å¼
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIANABUAHkAcABlAA==")))== false)
                    {
                        // The fourth banner's type, height and width follow the same guarded
                        // pattern as the first three.
                        RstTemp.Banner4Type = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIANABUAHkAcABlAA=="))));
                    }
                    //å›¾ç‰‡é«˜
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIANABIAA==")))== false)
                    {
                        RstTemp.Banner4H = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIANABIAA=="))));
                    }
                    //å›¾ç‰‡å®½
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIANABXAA==")))== false)
                    {
                        // With this width the four banners are done; none of them gets an explicit
                        // fallback for null.
                        RstTemp.Banner4W = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIANABXAA=="))));
                    }

                    //å¹»ç¯ç‰‡é“¾æ¥åœ°å€
                    RstTemp.Banner1Link = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMQBMAGkAbgBrAA=="))).ToString();
                    // The four links are read unguarded because ToString on a null column gives an
                    // empty string, so a missing link never throws; it only reaches the record as
                    // an empty string.
                    RstTemp.Banner2Link = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMgBMAGkAbgBrAA=="))).ToString();
                    RstTemp.Banner3Link = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIAMwBMAGkAbgBrAA=="))).ToString();
                    RstTemp.Banner4Link = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBhAG4AbgBlAHIANABMAGkAbgBrAA=="))).ToString();

                    //ç½‘ç«™åº•éƒ¨ä¿¡æ¯
                    RstTemp.strBottomInf = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBvAHQAdABvAG0ASQBuAGYA"))).ToString();
                    //å°å›¾ç‰‡é«˜
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBtAGEAbABsAFAAaQBjAEgA"))) == false)
                    {
                        // SmallPicH and SmallPicW, like the BigPic pair below, keep the fresh
                        // value when null; there is no else branch and no range check.
                        RstTemp.SmallPicH = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBtAGEAbABsAFAAaQBjAEgA"))));
                    }
                    //å°å›¾ç‰‡å®½
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBtAGEAbABsAFAAaQBjAFcA"))) == false)
                    {
                        RstTemp.SmallPicW = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBtAGEAbABsAFAAaQBjAFcA"))));
                    }
                    //å¤§å›¾ç‰‡é«˜ æ˜¯é™åˆ¶åœ¨å•†å“è¯¦ç»†å†…å®¹ä¸­å›¾ç‰‡è‡ªåŠ¨ä¿®æ”¹æ˜¾ç¤º çš„
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBpAGcAUABpAGMASAA=")))== false)
                    {
                        // BigPicH is copied only when non-null; a value of 0 is stored as 0, not
                        // treated as missing.
                        RstTemp.BigPicH = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBpAGcAUABpAGMASAA="))));
                    }
                    //å¤§å›¾ç‰‡å®½ æ˜¯é™åˆ¶åœ¨å•†å“è¯¦ç»†å†…å®¹ä¸­å›¾ç‰‡è‡ªåŠ¨ä¿®æ”¹æ˜¾ç¤º çš„
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBpAGcAUABpAGMAVwA=")))== false)
                    {
                        // BigPicW is independent of BigPicH; one may be set while the other stays
                        // at its fresh value.
                        RstTemp.BigPicW = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgBpAGcAUABpAGMAVwA="))));
                    }
                    //è®¿é—®ç»Ÿè®¡
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBpAHQAZQBDAG8AdQBuAHQAZQByAA==")))== false)
                    {
                        // intCounter is copied as stored; this method only reads it and never
                        // increments it or writes anything back to the table.
                        RstTemp.intCounter = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBpAHQAZQBDAG8AdQBuAHQAZQByAA=="))));
                    }
                    //å›¾ç‰‡æ°´å°å¼€å…³
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBhAHQAZQByAE0AYQByAGsA")))== false)
                    {
                        // WaterMark and WaterMarkType tolerate null, but WaterMarkBold right after
                        // them is converted with no DBNull check, so a null there fails the whole
                        // load.
                        RstTemp.WaterMark = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBhAHQAZQByAE0AYQByAGsA"))));
                    }
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBhAHQAZQByAE0AYQByAGsAVAB5AHAAZQA=")))== false)
                    {
                        // WaterMarkType is set only when non-null; there is no else branch, so
                        // null leaves the fresh value.
                        RstTemp.WaterMarkType = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBhAHQAZQByAE0AYQByAGsAVAB5AHAAZQA="))));
                    }

                    //å›¾ç‰‡æ°´å°ç²—ä½“å¼€å…³
                    RstTemp.WaterMarkBold = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBhAHQAZQByAE0AYQByAGsAQgBvAGwAZAA="))));
                    //å›¾ç‰‡æ°´å°é¢œè‰²
                    RstTemp.WaterMarkColor = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBhAHQAZQByAE0AYQByAGsAQwBvAGwAbwByAA=="))).ToString();
                    //å›¾ç‰‡æ°´å°å†…å®¹
                    RstTemp.WaterMarkContent = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBhAHQAZQByAE0AYQByAGsAQwBvAG4AdABlAG4AdAA="))).ToString();
                    //å›¾ç‰‡æ°´å°å­—ä½“
                    RstTemp.WaterMarkFontType = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBhAHQAZQByAE0AYQByAGsARgBvAG4AdABUAHkAcABlAA=="))).ToString();
                    //å›¾ç‰‡æ°´å°æ–‡ä»¶
                    RstTemp.WaterMarkPic = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBhAHQAZQByAE0AYQByAGsAUABpAGMA"))).ToString();
                    //å›¾ç‰‡æ°´å°ä½ç½®X
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBhAHQAZQByAE0AYQByAGsAUwBpAHQAZQBYAA==")))== false)
                    {
                        // The position and transparency use Convert.ToSingle, so integer or
                        // decimal columns both become float: a stored 10 becomes 10f and a stored
                        // 0.5 becomes 0.5f. Null keeps the fresh value.
                        RstTemp.WaterMarkSiteX = Convert.ToSingle(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBhAHQAZQByAE0AYQByAGsAUwBpAHQAZQBYAA=="))));
                    }
                    //å›¾ç‰‡æ°´å°ä½ç½®Y
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBhAHQAZQByAE0AYQByAGsAUwBpAHQAZQBZAA==")))== false)
                    {
                        // WaterMarkSiteY is read independently of X, so one coordinate can be set
                        // while the other keeps its fresh value.
                        RstTemp.WaterMarkSiteY = Convert.ToSingle(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBhAHQAZQByAE0AYQByAGsAUwBpAHQAZQBZAA=="))));
                    }
                    //å›¾ç‰‡æ°´å°é€æ˜åº¦
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBhAHQAZQByAE0AYQByAGsAVAByAGEAbgBzAHAAYQByAGUAbgBjAGUA")))== false)
                    {
                        // Transparency is copied as a float with no range check; this method does
                        // not limit it to any interval.
                        RstTemp.WaterMarkTransparence = Convert.ToSingle(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBhAHQAZQByAE0AYQByAGsAVAByAGEAbgBzAHAAYQByAGUAbgBjAGUA"))));
                    }

                    //å›¾ç‰‡æ°´å°å­—ä½“å¤§å°
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBhAHQAZQByAE0AYQByAGsARgBvAG4AdABTAGkAegBlAA==")))== false)
                    {
                        // Font size uses the same guarded pattern; null keeps the fresh value
                        // rather than a fixed size.
                        RstTemp.WaterMarkFontSize = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBhAHQAZQByAE0AYQByAGsARgBvAG4AdABTAGkAegBlAA=="))));
                    }

                    //é‚®ä»¶æœåŠ¡å™¨
                    RstTemp.SMTPEmail = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBNAFQAUABFAG0AYQBpAGwA"))).ToString();
                    //é‚®ä»¶ç™»é™†å¯†ç 
                    RstTemp.SMTPPass = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBNAFQAUABQAGEAcwBzAA=="))).ToString();
                    //é‚®ä»¶ç™»é™†å¸å·
                    RstTemp.SMTPUser = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBNAFQAUABVAHMAZQByAA=="))).ToString();
                    //é‚®ä»¶æœåŠ¡å™¨SMTPåœ°å€
                    RstTemp.SMTPServer = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBNAFQAUABTAGUAcgB2AGUAcgA="))).ToString();
                    //é‚®ä»¶æœåŠ¡å™¨æŠ„é€ä»¶é‚®ç®±åœ°å€
                    RstTemp.SMTPCC = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBNAFQAUABDAEMA"))).ToString();
                    //SMTPé‚®ä»¶æœåŠ¡å™¨æ•ˆéªŒæ–¹å¼
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBNAFQAUABWAGEAbABpAGQAYQB0AGUA")))== false)
                    {
                        // From here on most nullable settings get an explicit fallback in an else
                        // branch, so their value on a null column does not depend on how the fresh
                        // record was initialized.
                        RstTemp.SMTPValidate = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBNAFQAUABWAGEAbABpAGQAYQB0AGUA"))));
                    }
                    else
                    {
                        // An explicit 0 for null, so the field is 0 whether or not the fresh
                        // record started at 0.
                        RstTemp.SMTPValidate = 0;
                    }
                    //å‘é€é‚®ä»¶ç»„ä»¶æ¨¡å¼
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TQBhAGkAbABDAG8AbQBwAG8AbgBlAG4AdAA=")))== false)
                    {
                        // MailComponent is copied as a number; this method does not check it
                        // against any list of known modes.
                        RstTemp.MailComponent = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TQBhAGkAbABDAG8AbQBwAG8AbgBlAG4AdAA="))));
                    }
                    else
                    {
                        RstTemp.MailComponent = 0;
                    }
                    //å‘é€é‚®ä»¶ç«¯å£
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TQBhAGkAbABQAG8AcgB0AA==")))== false)
                    {
                        // The port stays text rather than a number, so a non-numeric value is
                        // passed on unchecked; null gives an empty string, the same result
                        // ToString on DBNull would give.
                        RstTemp.MailPort = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TQBhAGkAbABQAG8AcgB0AA=="))).ToString();
                    }
                    else
                    {
                        RstTemp.MailPort = "";
                    }
                    //æœåŠ¡å™¨å­—ç¬¦é›†
                    RstTemp.CharSet = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QwBoAGEAcgBTAGUAdAA="))).ToString();
                    // ToString turns a null column into an empty string, so this test fires on an
                    // empty or null column, and the fixed default charset below is used instead.
                    if (RstTemp.CharSet == null || RstTemp.CharSet == "")
                    {
                        // The same constant is the AdminCharSet fallback further down; changing
                        // one without the other makes the two defaults differ.
                        RstTemp.CharSet = TextDecoding.StringDecoder.Decode("egBoAC0AQwBOAA==");
                    }
                    //æœç½‘è”ç³»äººMSN
                    RstTemp.strMSN = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TABpAG4AawBNAFMATgA="))).ToString();
                    //æœç½‘è”ç³»äººQQ
                    RstTemp.strQQ = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TABpAG4AawBRAFEA"))).ToString();
                    //ä¼ çœŸ
                    RstTemp.strFax = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("RgBhAHgA"))).ToString();
                    //é“¾æ¥å•†å“æ€»æ•°
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("RgByAGkAZQBuAGQATABpAG4AawBTAHUAbQA=")))== false)
                    {
                        // Null becomes 0 here, so a count of zero and a missing setting look the
                        // same to callers.
                        RstTemp.FriendLinkSum = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("RgByAGkAZQBuAGQATABpAG4AawBTAHUAbQA="))));
                    }
                    else
                    {
                        RstTemp.FriendLinkSum = 0;
                    }
                    //ç½‘å€é‡å†™å¼€å…³
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VQByAGwAUgBlAHcAcgBpAHQAZQA=")))== false)
                    {
                        // intUrlRewrite is copied as stored; only null is mapped to 0, any other
                        // number passes through unchanged.
                        RstTemp.intUrlRewrite = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VQByAGwAUgBlAHcAcgBpAHQAZQA="))));
                    }
                    else
                    {
                        RstTemp.intUrlRewrite = 0;
                    }
                    //ä¼šå‘˜ç­‰çº§æ¨¡å¼
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VQBzAGUAcgBHAHIAYQBkAGUATQBvAGQAZQA=")))== false)
                    {
                        // intUserGradeMode is a number with null mapped to 0; the same shape
                        // repeats for the mode settings that follow.
                        RstTemp.intUserGradeMode = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VQBzAGUAcgBHAHIAYQBkAGUATQBvAGQAZQA="))));
                    }
                    else
                    {
                        RstTemp.intUserGradeMode = 0;
                    }
                    //ç‚¹æ•°å•ä½
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UABvAGkAbgB0AE0AbwBuAGUAeQBVAG4AaQB0AA==")))== false)
                    {
                        // Convert.ToSingle keeps a fractional unit such as 0.01; null becomes 0,
                        // which is indistinguishable from a stored zero.
                        RstTemp.flPointMoneyUnit = Convert.ToSingle(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UABvAGkAbgB0AE0AbwBuAGUAeQBVAG4AaQB0AA=="))));
                    }
                    else
                    {
                        RstTemp.flPointMoneyUnit = 0;
                    }
                    //åå°é»˜è®¤å­—ç¬¦é›†
                    RstTemp.AdminCharSet = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QQBkAG0AaQBuAEMAaABhAHIAUwBlAHQA"))).ToString();
                    // Same empty-string rule and same fallback constant as CharSet above.
                    if (RstTemp.AdminCharSet == null || RstTemp.AdminCharSet == "")
                    {
                        RstTemp.AdminCharSet = TextDecoding.StringDecoder.Decode("egBoAC0AQwBOAA==");
                    }
                    //é‚®æ”¿åæå°èµ„è´¹è®¡ç®—æ–¹å¼
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UABvAHMAdABhAGcAZQBNAG8AZABlAA==")))== false)
                    {
                        // PostageMode and NewsListCharNum both fall back to 0 on null; a stored 0
                        // looks the same.
                        RstTemp.PostageMode = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UABvAHMAdABhAGcAZQBNAG8AZABlAA=="))));
                    }
                    else
                    {
                        RstTemp.PostageMode = 0;
                    }
                    //æ˜¾ç¤ºæ–°é—»åˆ—è¡¨å†…å®¹æˆªå–å­—ç¬¦æ•°
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TgBlAHcAcwBMAGkAcwB0AEMAaABhAHIATgB1AG0A")))== false)
                    {
                        // NewsListCharNum is 0 when null; this method does not give 0 any special
                        // meaning.
                        RstTemp.NewsListCharNum = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TgBlAHcAcwBMAGkAcwB0AEMAaABhAHIATgB1AG0A"))));
                    }
                    else
                    {
                        RstTemp.NewsListCharNum = 0;
                    }
                    //SessionTimeOutè®¾ç½®
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBlAHMAcwBpAG8AbgBUAGkAbQBlAE8AdQB0AA==")))== false)
                    {
                        // Only null falls back to 20; a stored 0 is kept as 0, and a stored 30
                        // stays 30.
                        RstTemp.SessionTimeOut = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBlAHMAcwBpAG8AbgBUAGkAbQBlAE8AdQB0AA=="))));
                    }
                    else
                    {
                        // 20 is used only when the column is null; this method does not check a
                        // stored value for being too small or negative.
                        RstTemp.SessionTimeOut = 20;
                    }
                    //ç½‘ç«™æ˜Ÿçº§è¯„å®šæ¨¡å¼
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TwBGAFYAZQByAGkAZgB5AFQAeQBwAGUA")))== false)
                    {
                        // OFVerifyType is copied unchanged; null maps to 0.
                        RstTemp.OFVerifyType = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TwBGAFYAZQByAGkAZgB5AFQAeQBwAGUA"))));
                    }
                    else
                    {
                        RstTemp.OFVerifyType = 0;
                    }

                    //å•†å“åç§°å­—ç¬¦æ•°
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UAByAG8AZAB1AGMAdABOAGEAbQBlAEMAaABhAHIATgB1AG0A")))== false)
                    {
                        // ProductNameCharNum follows the null-to-0 rule; otherwise the value is
                        // copied as stored.
                        RstTemp.ProductNameCharNum = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UAByAG8AZAB1AGMAdABOAGEAbQBlAEMAaABhAHIATgB1AG0A"))));
                    }
                    else
                    {
                        RstTemp.ProductNameCharNum = 0;
                    }
                    //æ±‚è´­éœ€æ±‚
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgB1AHkAZQByAE4AZQBlAGQAVAB5AHAAZQA=")))== false)
                    {
                        // Unlike its neighbours, a null BuyerNeedType falls back to 1, not 0.
                        RstTemp.BuyerNeedType = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QgB1AHkAZQByAE4AZQBlAGQAVAB5AHAAZQA="))));
                    }
                    else
                    {
                        RstTemp.BuyerNeedType = 1;
                    }
                    //æœé²œæ˜¯å¦è‡ªåŠ¨ç”Ÿæˆå•†å“ç¼–å·
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("SQBzAEEAdQB0AG8AUAByAG8AZAB1AGMAdABOAHUAbQBiAGUAcgA=")))== false)
                    {
                        // IsAutoProductNumber is an integer, not a bool; any stored number is
                        // kept, and null maps to 0.
                        RstTemp.IsAutoProductNumber = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("SQBzAEEAdQB0AG8AUAByAG8AZAB1AGMAdABOAHUAbQBiAGUAcgA="))));
                    }
                    else
                    {
                        RstTemp.IsAutoProductNumber = 0;
                    }
                    //å‘é€å•†å“æç¤ºæ¶ˆæ¯æ¨¡å¼
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBlAG4AZABHAG8AbwBkAHMATQBzAGcATQBvAGQAZQA=")))== false)
                    {
                        // SendGoodsMsgMode is 0 on null; its period, next, has a different
                        // fallback.
                        RstTemp.SendGoodsMsgMode = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBlAG4AZABHAG8AbwBkAHMATQBzAGcATQBvAGQAZQA="))));
                    }
                    else
                    {
                        RstTemp.SendGoodsMsgMode = 0;
                    }

                    //å‘é€å•†å“æç¤ºæ¶ˆæ¯å‘¨æœŸ(å¤©æ•°)
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBlAG4AZABHAG8AbwBkAHMATQBzAGcAUABlAHIAaQBvAGQA")))== false)
                    {
                        // Null falls back to 10; a stored 0 stays 0, so only a missing value gets
                        // the 10.
                        RstTemp.SendGoodsMsgPeriod = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBlAG4AZABHAG8AbwBkAHMATQBzAGcAUABlAHIAaQBvAGQA"))));
                    }
                    else
                    {
                        // 10 is used only for null, not for 0 or negative values.
                        RstTemp.SendGoodsMsgPeriod = 10;
                    }
                    // Read unguarded as text; a null column becomes an empty string through
                    // ToString and gets no fallback.
                    RstTemp.ProductNumberStart = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UAByAG8AZAB1AGMAdABOAHUAbQBiAGUAcgBTAHQAYQByAHQA"))).ToString();

                    //ä»·æ ¼è¶…è¿‡10000å…ƒæ˜¯å¦æ˜¾ç¤º
                    RstTemp.PriceFormat = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UAByAGkAYwBlAEYAbwByAG0AYQB0AA=="))).ToString();
                    // Only an empty string is replaced; a null column already arrives as an empty
                    // string through ToString, so both end up with the fixed format decoded below.
                    if (RstTemp.PriceFormat == "")
                    {
                        RstTemp.PriceFormat = TextDecoding.StringDecoder.Decode("MAAuADAAMAA=");
                    }
                    //ç¨é‡‘ã€ç¨è´¹ç­‰é‡‘é¢æ˜¯å¦æ˜¾ç¤º
                    RstTemp.TaxFormat = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VABhAHgARgBvAHIAbQBhAHQA"))).ToString();
                    // TaxFormat uses the same rule and the same fallback constant as PriceFormat.
                    if (RstTemp.TaxFormat == "")
                    {
                        RstTemp.TaxFormat = TextDecoding.StringDecoder.Decode("MAAuADAAMAA=");
                    }
                    //ä¸“å±é“¾æ¥å¯†ç 
                    RstTemp.LinkKey = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TABpAG4AawBLAGUAeQA="))).ToString();
                    //æœé²œæ˜¯å¦é€‰æ‹©å­—ç¬¦é›†
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("SQBzAFMAZQBsAEMAaABhAHIAUwBlAHQA")))== false)
                    {
                        // IsSelCharSet and IsHtml are integers, not bools; null maps to 0 and any
                        // stored number passes through.
                        RstTemp.IsSelCharSet = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("SQBzAFMAZQBsAEMAaABhAHIAUwBlAHQA"))));
                    }
                    else
                    {
                        RstTemp.IsSelCharSet = 0;
                    }
                    //æœé²œæ˜¯å¦å¯ç”¨HTMLé™æ€ç”Ÿæˆ
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("SQBzAEgAdABtAGwA")))== false)
                    {
                        // IsHtml keeps the stored number; strHtmlFolder and strHtmlProgress after
                        // it are read unguarded as text.
                        RstTemp.IsHtml = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("SQBzAEgAdABtAGwA"))));
                    }
                    else
                    {
                        RstTemp.IsHtml = 0;
                    }
                    //æœé²œHTMLç”Ÿæˆæ–‡ä»¶å¤¹
                    RstTemp.strHtmlFolder = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("SAB0AG0AbABGAG8AbABkAGUAcgA="))).ToString();
                    //æœé²œæ˜¯å¦å¯ç”¨é™æ€åŒ–è¿›ç¨‹
                    RstTemp.strHtmlProgress = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("SAB0AG0AbABQAHIAbwBnAHIAZQBzAHMA"))).ToString();

                    //å…¨å±€DSSNæ•°
                    RstTemp.GlobalDSNum = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("RwBsAG8AYgBhAGwARABTAE4AdQBtAA=="))).ToString();
                    //ç›®æ ‡æ¨¡å¼
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VABhAHIAZwBlAHQATQBvAGQAZQA=")))== false)
                    {
                        // The stored mode is mapped to one of only two results: 1 gives an empty
                        // string, while every other number, 0 and 2 alike, gives a fixed fragment
                        // decoded from a constant.
                        if (Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VABhAHIAZwBlAHQATQBvAGQAZQA=")))) == 1)
                        {
                            // Mode 1 maps to an empty string, not null, so the field is never null
                            // after this branch.
                            RstTemp.TargetMode = "";
                        }
                        else
                        {
                            // The same constant appears in the null branch below; both must change
                            // together to keep non-1 and null consistent.
                            RstTemp.TargetMode = TextDecoding.StringDecoder.Decode("IAB0AGEAcgBnAGUAdAA9ACIAXwBiAGwAYQBuAGsAIgAgAA==");
                        }
                    }
                    else
                    {
                        // A null mode takes the same fragment as any value other than 1.
                        RstTemp.TargetMode = TextDecoding.StringDecoder.Decode("IAB0AGEAcgBnAGUAdAA9ACIAXwBiAGwAYQBuAGsAIgAgAA==");
                    }
                    //è®¿é—®é™åˆ¶è¯­è¨€
                    RstTemp.VisitLimitLanguages = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VgBpAHMAaQB0AEwAaQBtAGkAdABMAGEAbgBnAHUAYQBnAGUAcwA="))).ToString();
                    //è®¿é—®é™åˆ¶å¯†é’¥
                    RstTemp.VisitLimitKey = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VgBpAHMAaQB0AEwAaQBtAGkAdABLAGUAeQA="))).ToString();
                    //è®¿é—®é™åˆ¶è¯´æ˜
                    RstTemp.VisitLimitExplain = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VgBpAHMAaQB0AEwAaQBtAGkAdABFAHgAcABsAGEAaQBuAA=="))).ToString();
                    //æœé²œæ˜¯å¦ç™»é™†éªŒè¯
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("SQBzAEwAbwBnAGkAbgBWAGUAcgBpAGYAeQA=")))== false)
                    {
                        // IsLoginVerify keeps the stored number; null maps to 0.
                        RstTemp.IsLoginVerify = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("SQBzAEwAbwBnAGkAbgBWAGUAcgBpAGYAeQA="))));
                    }
                    else
                    {
                        RstTemp.IsLoginVerify = 0;
                    }
                    //æ•°æ®æ–‡ä»¶å¤§å°é™åˆ¶
                    RstTemp.intDatSizeType = getDataSizeType();
                    //çˆ¬è™«é‡‡é›†æˆæƒç 
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("RABhAHQAYQBTAHAAaQBkAGUAcgBQAGEAcwBzAA=="))) == false)
                    {
                        // The intDatSizeType helper call just above runs while this reader is
                        // still open. From here the string settings check DBNull explicitly and
                        // map null to an empty string, the same value ToString on DBNull would
                        // give.
                        RstTemp.DataSpiderPass = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("RABhAHQAYQBTAHAAaQBkAGUAcgBQAGEAcwBzAA=="))).ToString();
                    }
                    else
                    {
                        // An explicit empty string for null; the field is never null after this
                        // step.
                        RstTemp.DataSpiderPass = "";
                    }

                    //ä¸ªæ€§åŒ–æ˜¾ç¤ºæ¨¡ç‰ˆç¼–å·
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("bQBUAGUAbQBwAGwAYQB0AGUATgB1AG0AYgBlAHIA"))) == false)
                    {
                        // mTemplateNumber is kept as text, separate from intTemplate and
                        // strTemplateNumber, which are filled elsewhere in this method.
                        RstTemp.mTemplateNumber = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("bQBUAGUAbQBwAGwAYQB0AGUATgB1AG0AYgBlAHIA"))).ToString();
                    }
                    else
                    {
                        RstTemp.mTemplateNumber = "";
                    }
                    //ç«™å†…æœç´¢å¯†é’¥
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBlAGEAcgBjAGgASwBlAHkA"))) == false)
                    {
                        RstTemp.SearchKey = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("UwBlAGEAcgBjAGgASwBlAHkA"))).ToString();
                    }
                    else
                    {
                        RstTemp.SearchKey = "";
                    }

                    //å¾®ä¿¡æ¥å…¥ä»¤ç‰Œ
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGkAeABpAG4AVABvAGsAZQBuAA=="))) == false)
                    {
                        // The Weixin* values are copied verbatim as text; nothing here validates
                        // their format or length.
                        RstTemp.WeixinToken = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGkAeABpAG4AVABvAGsAZQBuAA=="))).ToString();
                    }
                    else
                    {
                        RstTemp.WeixinToken = "";
                    }

                    //å¾®ä¿¡encodingAESKey
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwDiXLnPnKQfPF3MIZHxBARBxsHhFQtKgyKpPVYANYKFBDxAAZG3LF=="))) == false)
                    {
                        // Like the other Weixin* fields, null becomes an empty string and any
                        // stored text is copied unchanged.
                        RstTemp.WeixinEncodingAESKey = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwDiXLnPnKQfPF3MIZHxBARBxsHhFQtKgyKpPVYANYKFBDxAAZG3LF=="))).ToString();
                    }
                    else
                    {
                        RstTemp.WeixinEncodingAESKey = "";
                    }

                    //å¾®ä¿¡AppId
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGkAeABpAG4AQQBwAHAASQBkAA=="))) == false)
                    {
                        // WeixinAppId and the open-platform id below are also kept as text, with
                        // null becoming an empty string.
                        RstTemp.WeixinAppId = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGkAeABpAG4AQQBwAHAASQBkAA=="))).ToString();
                    }
                    else
                    {
                        RstTemp.WeixinAppId = "";
                    }

                    //å¾®ä¿¡AppSecret
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwSdWDoEgWVxOJ1NRRDiSMFRUvRmANMZcjVcEQFB"))) == false)
                    {
                        RstTemp.WeixinAppSecret = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwSdWDoEgWVxOJ1NRRDiSMFRUvRmANMZcjVcEQFB"))).ToString();
                    }
                    else
                    {
                        RstTemp.WeixinAppSecret = "";
                    }

                    //å¼€æ”¾å¹³å°appId
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGkAeABpAG4ATwBwAGUAbgBBAHAAcABJAGQA"))) == false)
                    {
                        RstTemp.WeixinOpenAppId = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGkAeABpAG4ATwBwAGUAbgBBAHAAcABJAGQA"))).ToString();
                    }
                    else
                    {
                        RstTemp.WeixinOpenAppId = "";
                    }

                    //å¼€æ”¾å¹³å°AppSecret
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwAlRHsIiEVeXB4OOvVyIRVHukKUCQWTwXOMZQQPFtLxOPRCcMB="))) == false)
                    {
                        RstTemp.WeixinOpenAppSecret = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwAlRHsIiEVeXB4OOvVyIRVHukKUCQWTwXOMZQQPFtLxOPRCcMB="))).ToString();
                    }
                    else
                    {
                        RstTemp.WeixinOpenAppSecret = "";
                    }

                    //é˜¿é‡Œäº‘
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QQJjHEnAzMV0ZE9SIRNoUBRQKZDjLCGXGeXvCVoDHhBgJQOAooPnLGLV"))) == false)
                    {
                        // The two Aliyun* fields follow the same rule: non-null text copied
                        // verbatim, null becomes an empty string.
                        RstTemp.AliyunaccessKeySecret = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QQJjHEnAzMV0ZE9SIRNoUBRQKZDjLCGXGeXvCVoDHhBgJQOAooPnLGLV"))).ToString();
                    }
                    else
                    {
                        RstTemp.AliyunaccessKeySecret = "";
                    }

                    //é˜¿é‡Œäº‘
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QQSnJSjRqHI9TL9MLGEnOKVXXGFlFEISKpLgCEpLXGTzQE=="))) == false)
                    {
                        RstTemp.AliyunaccessKeyId = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QQSnJSjRqHI9TL9MLGEnOKVXXGFlFEISKpLgCEpLXGTzQE=="))).ToString();
                    }
                    else
                    {
                        RstTemp.AliyunaccessKeyId = "";
                    }

                    // smsSignName and smsTemplateCode use the same null-to-empty rule as the
                    // fields above.
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("cwBtAHMAUwBpAGcAbgBOAGEAbQBlAA=="))) == false)
                    {
                        RstTemp.smsSignName = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("cwBtAHMAUwBpAGcAbgBOAGEAbQBlAA=="))).ToString();
                    }
                    else
                    {
                        RstTemp.smsSignName = "";
                    }
                    // smsTemplateCode is read separately from smsSignName; either can be empty
                    // while the other is set.
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("cwBtAHMAVABlAG0AcABsAGEAdABlAEMAbwBkAGUA"))) == false)
                    {
                        RstTemp.smsTemplateCode = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("cwBtAHMAVABlAG0AcABsAGEAdABlAEMAbwBkAGUA"))).ToString();
                    }
                    else
                    {
                        RstTemp.smsTemplateCode = "";
                    }

                    // MobileLogo and the share logo, description and title below are plain text
                    // fields with the same null-to-empty rule.
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TQBvAGIAaQBsAGUATABvAGcAbwA="))) == false)
                    {
                        RstTemp.MobileLogo = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TQBvAGIAaQBsAGUATABvAGcAbwA="))).ToString();
                    }
                    else
                    {
                        RstTemp.MobileLogo = "";
                    }

                    // The share logo, description and title are three independent text fields; any
                    // of them may be empty.
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwB4AFMAaABhAHIAZQBMAG8AZwBvAA=="))) == false)
                    {
                        RstTemp.WxShareLogo = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwB4AFMAaABhAHIAZQBMAG8AZwBvAA=="))).ToString();
                    }
                    else
                    {
                        RstTemp.WxShareLogo = "";
                    }

                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGkAeABpAG4AUwBoAGEAcgBlAEQAZQBzAGMA"))) == false)
                    {
                        RstTemp.WxShareDesc = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGkAeABpAG4AUwBoAGEAcgBlAEQAZQBzAGMA"))).ToString();
                    }
                    else
                    {
                        RstTemp.WxShareDesc = "";
                    }

                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGkAeABpAG4AUwBoAGEAcgBlAFQAaQB0AGwAZQA="))) == false)
                    {
                        RstTemp.WxShareTitle = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGkAeABpAG4AUwBoAGEAcgBlAFQAaQB0AGwAZQA="))).ToString();
                    }
                    else
                    {
                        RstTemp.WxShareTitle = "";
                    }

                    //ç§»åŠ¨ç½‘ç«™æœé²œæ˜¯å¦æ˜¾ç¤ºæ–°å“
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TgBlAHcAUwB1AG0AXwBNAG8AYgBpAGwAZQA="))) == false)
                    {
                        // intNewSum_Mobile is read from its own column; null gives 0 here, with no
                        // fallback to intNewSum.
                        RstTemp.intNewSum_Mobile = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TgBlAHcAUwB1AG0AXwBNAG8AYgBpAGwAZQA="))));
                    }
                    else
                    {
                        RstTemp.intNewSum_Mobile = 0;
                    }
                    //ç§»åŠ¨ç½‘ç«™æœé²œé‡ç”±æˆ‘æ¨è
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QwBvAG0AbQBlAG4AZABTAHUAbQBfAE0AbwBiAGkAbABlAA=="))) == false)
                    {
                        // Same rule for the mobile recommend count: null gives 0, independent of
                        // intCommendSum.
                        RstTemp.intCommendSum_Mobile = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("QwBvAG0AbQBlAG4AZABTAHUAbQBfAE0AbwBiAGkAbABlAA=="))));
                    }
                    else
                    {
                        RstTemp.intCommendSum_Mobile = 0;
                    }
                    //æ‰‹æœºé»˜è®¤æµè§ˆæ–¹å¼
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TQBvAGIAaQBsAGUAQgByAG8AdwBzAGUAcgBHAG8AdABvAA=="))) == false)
                    {
                        // MobileBrowserGoto is stored as a number; null maps to 0.
                        RstTemp.MobileBrowserGoto = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TQBvAGIAaQBsAGUAQgByAG8AdwBzAGUAcgBHAG8AdABvAA=="))));
                    }
                    else
                    {
                        RstTemp.MobileBrowserGoto = 0;
                    }

                    //å¾®ä¿¡éªŒè¯
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGkAeABpAG4AQQB1AHQAaABNAG8AZABlAA=="))) == false)
                    {
                        // WeixinAuthMode is a number; null maps to 0, like the other mode
                        // settings.
                        RstTemp.WeixinAuthMode = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("VwBlAGkAeABpAG4AQQB1AHQAaABNAG8AZABlAA=="))));
                    }
                    else
                    {
                        RstTemp.WeixinAuthMode = 0;
                    }

                    //æ‰‹æœºç½‘ç«™(WAP)çŠ¶æ€
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TQBvAGIAaQBsAGUAVwBlAGIAUwB0AGEAdABlAA=="))) == false)
                    {
                        // The mobile site state is read separately from intWebState; null gives 0
                        // regardless of the desktop state.
                        RstTemp.intMobileWebState = Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TQBvAGIAaQBsAGUAVwBlAGIAUwB0AGEAdABlAA=="))));
                    }
                    else
                    {
                        // Null maps to 0 for the mobile state, so a missing setting reads the same
                        // as a stored 0.
                        RstTemp.intMobileWebState = 0;
                    }
                    //æ‰‹æœºç½‘ç«™(WAP)å…³é—­è¯´æ˜
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TQBvAGIAaQBsAGUAUwB0AGEAdABlAEUAeABwAGwAYQBpAG4A")))== false)
                    {
                        // Read with a DBNull check, unlike strStateExplain earlier, which relies
                        // on ToString; both ways give an empty string for null.
                        RstTemp.strMobileStateExplain = oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("TQBvAGIAaQBsAGUAUwB0AGEAdABlAEUAeABwAGwAYQBpAG4A"))).ToString();
                    }
                    else
                    {
                        RstTemp.strMobileStateExplain = "";
                    }

                    //ç•™è¨€æ¿åå°æ“ä½œæ—¥å¿—
                    if (oledrTemp.IsDBNull(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("SQBzAEEAZABtAGkAbgBMAG8AZwA="))) == false && Convert.ToInt32(oledrTemp.GetValue(oledrTemp.GetOrdinal(TextDecoding.StringDecoder.Decode("SQBzAEEAZABtAGkAbgBMAG8AZwA=")))) == 1)
                    {
                        // The && stops before the conversion when the column is null, so no
                        // exception is raised there. Only exactly 1 gives true; 0, 2 or null all
                        // give false.
                        RstTemp.IsAdminLog = true;
                    }
                    else
                    {
                        // False is assigned explicitly, so the field does not depend on its fresh
                        // value.
                        RstTemp.IsAdminLog = false;
                    }

                    //è·å–æ‰€æœ‰ä¼šå‘˜è®¿é—®é™åˆ¶IP
                    stTemp.intType = 0;
                    // The row is fully copied by now. The visit-limit IP list and the sender mail
                    // list come from separate lookups, both with intType 0, and their results are
                    // stored as returned; an exception in either lands in this method's catch and
                    // discards everything read so far.
                    RstTemp.VisitLimitIP = getAllVisitLimitIPInf(stTemp);

                    //è·å–æ‰€æœ‰å‘ä»¶äººSMTPé‚®ä»¶ä¿¡æ¯
                    stTemp.intType = 0;
                    // getSysEmailInf runs with the same parameter block; intType is reset to 0
                    // before it even though the previous call also used 0.
                    RstTemp.SysEmail = getSysEmailInf(stTemp);

                    // intType is set to 0 again for the template lookup; the previous two calls
                    // also used 0, so this line only makes the value explicit.
                    stTemp.intType = 0;
                    // The template lookup is keyed by intTemplate turned into text, so a stored
                    // template 3 is passed as "3". strPar1 is not reassigned in this method
                    // afterwards, so the later lookups get the block with this value in it.
                    stTemp.strPar1 = RstTemp.intTemplate.ToString();
                    //å–å¾—æ¨¡ç‰ˆä¿¡æ¯
                    DSStructon.clsMain.stTemplate stTaxRate;
                    // This instance is replaced by getTemplateInf's result on the next statement.
                    stTaxRate = new DSStructon.clsMain.stTemplate();

                    // Called while the reader is still open, like the other helper lookups here;
                    // its result decides both template fields below.
                    stTaxRate = getTemplateInf(stTemp);
                    //æ¨¡ç‰ˆç¼–å·
                    if (stTaxRate.strTPNumber != null)
                    {
                        // With a template number N, strTemplateNumber becomes N and strTemplateUrl
                        // becomes a decoded prefix, then N, then a decoded suffix, built by plain
                        // string concatenation.
                        RstTemp.strTemplateNumber = stTaxRate.strTPNumber.ToString();
                        // The prefix and suffix constants are fixed, so only the template number
                        // varies between URLs.
                        RstTemp.strTemplateUrl = TextDecoding.StringDecoder.Decode("SQBtAGEAZwBlAHMALwA=") + stTaxRate.strTPNumber + TextDecoding.StringDecoder.Decode("LwBjAHMAcwAuAGMAcwBzAA==");
                    }
                    else
                    {
                        // A null strTPNumber falls back to a fixed number and a fixed URL, two
                        // separate constants; changing the fallback number does not change the
                        // fallback URL.
                        RstTemp.strTemplateNumber = TextDecoding.StringDecoder.Decode("VABQADkA");
                        RstTemp.strTemplateUrl = TextDecoding.StringDecoder.Decode("SQBtAGEAZwBlAHMALwBUAFAAOQAvAGMAcwBzAC4AYwBzAHMA");
                    }

                    //è·å–è´§å¸æ˜¾ç¤º
                    stTemp.intType = 1;
                    // Currency is the only lookup here that passes intType 1; the others pass 0.
                    RstTemp.CurrencyInf = getCurrencyInf(stTemp);
                    //è·å–è¯­è¨€å›½å®¶ä¿¡æ¯
                    stTemp.intType = 0;
                    // getLanguageInf gets intType 0, with strPar1 not reassigned since the
                    // template lookup.
                    RstTemp.LanguageInf = getLanguageInf(stTemp);

                    // Closing the reader also closes the connection because of the behavior chosen
                    // when it was opened; this explicit close happens only on the row path.
                    oledrTemp.Close();
                    // The finally block runs before the caller receives the record, so the command
                    // is disposed and CloseConnection is called first.
                    return RstTemp;
                }
                else
                {
                    // No row: the fresh record goes back with nothing assigned, not even
                    // intDatSizeType or the template fallback, which are only set on the row path.
                    return RstTemp;
                }
            }
            catch
            {
                // A failed load gives the same default record as a missing row, never a half-filled
                // one.
                return new DSStructon.clsMain.stConfigInf();
            }
            finally
            {
                // Runs on every path: a returned record, no row, or a caught exception.
                olecmdTemp.Dispose();
                // Clearing the local after Dispose has no effect outside this method; the command
                // is not used again.
                olecmdTemp = null;
                // Called after disposal on every path, including those where closing the reader
                // has already closed the connection.
                CloseConnection();
            }
        }
        #endregion
    }
}
