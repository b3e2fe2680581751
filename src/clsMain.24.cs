/*
 * Reads product records from an OLE DB database and turns each result row into one element of a
 * DSStructon.clsMain.stProductInf array. getAllShoppingRushInf handles only myInput.intType 0; any
 * other type returns null without opening a connection. For type 0 it runs the same decoded query
 * twice on one command. The first reader only counts rows so the array can be sized. The second
 * reader, opened with CommandBehavior.CloseConnection, fills one element per row in reader order.
 * Any exception while opening, reading or converting is caught and makes the whole result null,
 * and the finally block closes the connection on both the success and failure paths.
 */
using TextDecoding;
using System;
using System.Data;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DSStructon;// 商城库


namespace SoldeVex
{
    public partial class clsMain
    {
        /// <summary>
        /// 获取所有抢购信息
        /// </summary>
        public DSStructon.clsMain.stProductInf[] getAllShoppingRushInf(DSStructon.clsMain.stInParamter myInput)
        {
            // The connection and command are created before the type check but are opened and used
            // only inside the try block. The null return for an unsupported type comes before the
            // try, so the finally block does not run on that path.
            OleDbConnection myCon = new OleDbConnection();
            OleDbCommand myCmd = new OleDbCommand();
            OleDbDataReader myDr;
            DSStructon.clsMain.stProductInf[] myOneStock;

            // intI counts rows in the first pass and becomes the array length. intTemp is the
            // write index for the second pass. Both are reset to 0 inside the try before use.
            int intI;
            int intTemp;
            string strSql;

            // Only type 0 is handled. For example, intType 1 or -1 falls to the else branch and
            // the caller gets null, the same value the catch block returns when a database error
            // occurs.
            if (myInput.intType == 0)//所有商品信息
            {
                // The query text is kept encoded and decoded at run time by StringDecoder.Decode.
                // Every column name read below is produced the same way, so each looked-up name
                // must be present in this query's result set, or GetOrdinal throws and the method
                // returns null.
                strSql = StringDecoder.Decode("UwBFAEwARQBDAFQAIAAqACwARABTAF8AUwBoAG8AcABwAGkAbgBnAFIAdQBzAGgALgBTAHQAYQByAHQAVABpAG0AZQAgAEEAUwAgAFMAUgBBAGQAZABUAGkAbQBlACwARABTAF8AUwBoAG8AcABwAGkAbgBnAFIAdQBzAGgALgBFAG4AZABUAGkAbQBlACAAQQBTACAAUwBSAEUAbgBkAFQAaQBtAGUALABEAFMAXwBTAGgAbwBwAHAAaQBuAGcAUgB1AHMAaAAuAFAAcgBvAGQAdQBjAHQASQBEACAAQQBTACAAUwBSAFAAcgBvAGQAdQBjAHQASQBEACAALABEAFMAXwBTAGgAbwBwAHAAaQBuAGcAUgB1AHMAaAAuAEUAeABwAGwAYQBpAG4AIABBAFMAIABTAFIARQB4AHAAbABhAGkAbgAgACwARABTAF8AUwBoAG8AcABwAGkAbgBnAFIAdQBzAGgALgBJAHMAUwBoAG8AdwAgAEEAUwAgAFMAUgBJAHMAUwBoAG8AdwAgACwARABTAF8AUwBoAG8AcABwAGkAbgBnAFIAdQBzAGgALgBTAGEAbABlAEEAbQBvAHUAbgB0ACAAQQBTACAAUwBSAFMAYQBsAGUAQQBtAG8AdQBuAHQAIAAgAEYAUgBPAE0AIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmACwARABTAF8AUwBoAG8AcABwAGkAbgBnAFIAdQBzAGgAIAB3AGgAZQByAGUAIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmAC4AUAByAG8AZAB1AGMAdABJAEQAPQBEAFMAXwBTAGgAbwBwAHAAaQBuAGcAUgB1AHMAaAAuAFAAcgBvAGQAdQBjAHQASQBEACAATwByAGQAZQByACAAYgB5ACAARABTAF8AUwBoAG8AcABwAGkAbgBnAFIAdQBzAGgALgBQAHIAbwBkAHUAYwB0AEkARAA=");
            }
            else
            {
                return null;
            }
            try
            {
                // Setting the connection string and opening happen inside the try, so a bad
                // connection string or an unreachable database ends in the catch block and a null
                // result rather than an exception for the caller.
                myCon.ConnectionString = connectionString;
                myCon.Open();
                myCmd.CommandText = strSql;
                myCmd.Connection = myCon;
                // First pass: this reader is used only to count rows, and no column values are
                // read from it.
                myDr = myCmd.ExecuteReader();
                intI = 0;
                intTemp = 0;
                // Each successful Read adds one. For example, three rows leave intI at 3, while
                // zero rows leave it at 0, which gives an empty array rather than null.
                while ((myDr.Read()))
                {
                    intI = (intI + 1);
                }
                // The counting reader must be closed before ExecuteReader is called again on the
                // same command and connection, because an OLE DB connection allows only one open
                // data reader at a time.
                myDr.Close();
                // The array is sized from the first pass, and the second pass writes element
                // intTemp for each row. This relies on the second query returning no more rows
                // than were counted. One extra row would index past the end, throw
                // IndexOutOfRangeException, and be caught as null.
                myOneStock = new DSStructon.clsMain.stProductInf[intI];
                // Second pass: CommandBehavior.CloseConnection ties the connection's lifetime to
                // this reader, so closing the reader also closes myCon.
                myDr = myCmd.ExecuteReader(CommandBehavior.CloseConnection);
                while ((myDr.Read()))
                {

                    // Each value is found by decoding its column name and calling GetOrdinal on
                    // every access. ProductID goes through Convert.ToInt32 with no DBNull check,
                    // so a null there throws InvalidCastException and the whole call returns null.
                    myOneStock[intTemp].ProductID = Convert.ToInt32(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UwBSAFAAcgBvAGQAdQBjAHQASQBEAA=="))));
                    // Text fields use GetValue(...).ToString(). A database null comes back as
                    // DBNull.Value, whose ToString is the empty string, so these fields receive ""
                    // rather than null.
                    myOneStock[intTemp].ProductNumber = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAG8AZAB1AGMAdABOAHUAbQBiAGUAcgA="))).ToString();
                    myOneStock[intTemp].ProductName = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAG8AZAB1AGMAdABOAGEAbQBlAA=="))).ToString();

                    // This is the pattern for the nullable columns below: the field is assigned
                    // only when IsDBNull is false, so on null it keeps the value it had when the
                    // array was created. GetInt32 requires the provider type to be a 32-bit
                    // integer; any other type throws.
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UgB1AHMAaABBAG0AbwB1AG4AdAA="))))
                    {
                        myOneStock[intTemp].intAmount = myDr.GetInt32(myDr.GetOrdinal(StringDecoder.Decode("UgB1AHMAaABBAG0AbwB1AG4AdAA=")));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlAA=="))))
                    {
                        // Convert.ToSingle accepts any convertible numeric provider type and
                        // narrows it to float. For example, a decimal 19.99 is stored as the
                        // nearest float, so exact decimal prices are not preserved.
                        myOneStock[intTemp].flPrice = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlAA=="))));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("TQBhAHIAawBlAHQAUAByAGkAYwBlAA=="))))
                    {
                        myOneStock[intTemp].flMarketPrice = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("TQBhAHIAawBlAHQAUAByAGkAYwBlAA=="))));
                    }

                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("VgBJAFAAUAByAGkAYwBlAA=="))))
                    {
                        myOneStock[intTemp].flVIPPrice = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("VgBJAFAAUAByAGkAYwBlAA=="))));
                    }
                    // Unlike the price fields, the weight and BrandID fields are explicitly set to
                    // 0 on null instead of being left untouched.
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("VwBlAGkAZwBoAHQA"))))
                    {
                        myOneStock[intTemp].flWeight = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("VwBlAGkAZwBoAHQA"))));
                    }
                    else
                    {
                        myOneStock[intTemp].flWeight = 0;
                    }

                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("QgByAGEAbgBkAEkARAA="))))
                    {
                        myOneStock[intTemp].BrandID = Convert.ToInt32(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QgByAGEAbgBkAEkARAA="))));
                    }
                    else
                    {
                        myOneStock[intTemp].BrandID = 0;
                    }
                    myOneStock[intTemp].strBrand = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QgByAGEAbgBkAA=="))).ToString();
                    myOneStock[intTemp].strUnit = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAG8AZAB1AGMAdABVAG4AaQB0AA=="))).ToString();
                    myOneStock[intTemp].SmallPic = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UwBtAGEAbABsAFAAaQBjAA=="))).ToString();
                    myOneStock[intTemp].BigPic = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QgBpAGcAUABpAGMA"))).ToString();
                    myOneStock[intTemp].Brief = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QgByAGkAZQBmAA=="))).ToString();
                    myOneStock[intTemp].Explain = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("RQB4AHAAbABhAGkAbgA="))).ToString();
                    // Dates are read with GetDateTime, which needs a date/time provider type. When
                    // the column is null, the AddTime field keeps its initial value.
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UwBSAEEAZABkAFQAaQBtAGUA"))))
                    {
                        myOneStock[intTemp].AddTime = myDr.GetDateTime(myDr.GetOrdinal(StringDecoder.Decode("UwBSAEEAZABkAFQAaQBtAGUA")));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UwBSAEUAbgBkAFQAaQBtAGUA"))))
                    {
                        myOneStock[intTemp].EndTime = myDr.GetDateTime(myDr.GetOrdinal(StringDecoder.Decode("UwBSAEUAbgBkAFQAaQBtAGUA")));
                    }
                    // These three flags use GetBoolean, so each column must hold a boolean
                    // provider type. An integer column here would throw and fail the whole call.
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("SQBzAEMAbwBtAG0AZQBuAGQA"))))
                    {
                        myOneStock[intTemp].IsCommend = myDr.GetBoolean(myDr.GetOrdinal(StringDecoder.Decode("SQBzAEMAbwBtAG0AZQBuAGQA")));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("SQBzAEYAaQByAHMAdABQAGEAZwBlAA=="))))
                    {
                        myOneStock[intTemp].IsFirstPage = myDr.GetBoolean(myDr.GetOrdinal(StringDecoder.Decode("SQBzAEYAaQByAHMAdABQAGEAZwBlAA==")));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("SQBzAFMAcABlAGMAaQBhAGwA"))))
                    {
                        myOneStock[intTemp].IsSpecial = myDr.GetBoolean(myDr.GetOrdinal(StringDecoder.Decode("SQBzAFMAcABlAGMAaQBhAGwA")));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UwBhAGwAZQBBAG0AbwB1AG4AdAA="))))
                    {
                        myOneStock[intTemp].intSaleAmount = myDr.GetInt32(myDr.GetOrdinal(StringDecoder.Decode("UwBhAGwAZQBBAG0AbwB1AG4AdAA=")));
                    }
                    // The click count is converted to float like the prices, while PresentPoint
                    // below is converted to int. Both are skipped when null.
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("QwBsAGkAYwBrAE4AdQBtAA=="))))
                    {
                        myOneStock[intTemp].flClickNum = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QwBsAGkAYwBrAE4AdQBtAA=="))));
                    }

                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UAByAGUAcwBlAG4AdABQAG8AaQBuAHQA"))))
                    {
                        myOneStock[intTemp].PresentPoint = Convert.ToInt32(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAGUAcwBlAG4AdABQAG8AaQBuAHQA"))));
                    }
                    // These four integers are read with GetInt32 and no DBNull check. A null or
                    // non-integer value in any of them fails the whole call, not just the current
                    // row.
                    myOneStock[intTemp].intStockAlarmNum = myDr.GetInt32(myDr.GetOrdinal(StringDecoder.Decode("UwB0AG8AYwBrAEEAbABhAHIAbQBOAHUAbQA=")));
                    myOneStock[intTemp].intStockAlarmType = myDr.GetInt32(myDr.GetOrdinal(StringDecoder.Decode("UwB0AG8AYwBrAEEAbABhAHIAbQBUAHkAcABlAA==")));
                    myOneStock[intTemp].ClassID = myDr.GetInt32(myDr.GetOrdinal(StringDecoder.Decode("QwBsAGEAcwBzAEkARAA=")));
                    myOneStock[intTemp].ExchangeType = myDr.GetInt32(myDr.GetOrdinal(StringDecoder.Decode("RQB4AGMAaABhAG4AZwBlAFQAeQBwAGUA")));
                    // The exchange title follows the text pattern, and the exchange price and
                    // dates below follow the nullable pattern.
                    myOneStock[intTemp].ExchangeTitle = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("RQB4AGMAaABhAG4AZwBlAFQAaQB0AGwAZQA="))).ToString();
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("RQB4AGMAaABhAG4AZwBlAFAAcgBpAGMAZQA="))))
                    {
                        myOneStock[intTemp].ExchangePrice = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("RQB4AGMAaABhAG4AZwBlAFAAcgBpAGMAZQA="))));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("RQB4AGMAaABhAG4AZwBlAFMAdABhAHIAdAA="))))
                    {
                        myOneStock[intTemp].ExchangeStart = myDr.GetDateTime(myDr.GetOrdinal(StringDecoder.Decode("RQB4AGMAaABhAG4AZwBlAFMAdABhAHIAdAA=")));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("RQB4AGMAaABhAG4AZwBlAEUAbgBkAA=="))))
                    {
                        myOneStock[intTemp].ExchangeEnd = myDr.GetDateTime(myDr.GetOrdinal(StringDecoder.Decode("RQB4AGMAaABhAG4AZwBlAEUAbgBkAA==")));
                    }

                    // The preferential type, selection type and maximum sum are also read with
                    // GetInt32 and no null check. The title, price, limit and dates are read as
                    // text or nullable fields.
                    myOneStock[intTemp].PreferentialType = myDr.GetInt32(myDr.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwAVAB5AHAAZQA=")));
                    myOneStock[intTemp].PreferentialSelType = myDr.GetInt32(myDr.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwAUwBlAGwAVAB5AHAAZQA=")));
                    myOneStock[intTemp].PreferentialMaxSum = myDr.GetInt32(myDr.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwATQBhAHgAUwB1AG0A")));
                    myOneStock[intTemp].PreferentialTitle = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwAVABpAHQAbABlAA=="))).ToString();
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwAUAByAGkAYwBlAA=="))))
                    {
                        myOneStock[intTemp].PreferentialPrice = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwAUAByAGkAYwBlAA=="))));
                    }

                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwATABpAG0AaQB0AA=="))))
                    {
                        myOneStock[intTemp].PreferentialLimit = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwATABpAG0AaQB0AA=="))));
                    }                    

                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwAUwB0AGEAcgB0AA=="))))
                    {
                        myOneStock[intTemp].PreferentialStart = myDr.GetDateTime(myDr.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwAUwB0AGEAcgB0AA==")));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwARQBuAGQA"))))
                    {
                        myOneStock[intTemp].PreferentialEnd = myDr.GetDateTime(myDr.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwARQBuAGQA")));
                    }

                    // FloatID has no null check either. intBuyType is not read from the result;
                    // every element gets 0.
                    myOneStock[intTemp].FloatID = myDr.GetInt32(myDr.GetOrdinal(StringDecoder.Decode("RgBsAG8AYQB0AEkARAA=")));
                    myOneStock[intTemp].intBuyType = 0;

                    // The fifteen attribute strings and the five multi-attribute strings are
                    // copied as text, with nulls mapped to the empty string.
                    myOneStock[intTemp].strAttribute01 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAAxAA=="))).ToString();
                    myOneStock[intTemp].strAttribute02 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAAyAA=="))).ToString();
                    myOneStock[intTemp].strAttribute03 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAAzAA=="))).ToString();
                    myOneStock[intTemp].strAttribute04 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAA0AA=="))).ToString();
                    myOneStock[intTemp].strAttribute05 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAA1AA=="))).ToString();
                    myOneStock[intTemp].strAttribute06 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAA2AA=="))).ToString();
                    myOneStock[intTemp].strAttribute07 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAA3AA=="))).ToString();
                    myOneStock[intTemp].strAttribute08 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAA4AA=="))).ToString();
                    myOneStock[intTemp].strAttribute09 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAA5AA=="))).ToString();
                    myOneStock[intTemp].strAttribute10 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMQAwAA=="))).ToString();
                    myOneStock[intTemp].strAttribute11 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMQAxAA=="))).ToString();
                    myOneStock[intTemp].strAttribute12 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMQAyAA=="))).ToString();
                    myOneStock[intTemp].strAttribute13 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMQAzAA=="))).ToString();
                    myOneStock[intTemp].strAttribute14 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMQA0AA=="))).ToString();
                    myOneStock[intTemp].strAttribute15 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMQA1AA=="))).ToString();
                    myOneStock[intTemp].strMultiAttribute01 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("TQB1AGwAdABpAEEAdAB0AHIAaQBiAHUAdABlADAAMQA="))).ToString();
                    myOneStock[intTemp].strMultiAttribute02 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("TQB1AGwAdABpAEEAdAB0AHIAaQBiAHUAdABlADAAMgA="))).ToString();
                    myOneStock[intTemp].strMultiAttribute03 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("TQB1AGwAdABpAEEAdAB0AHIAaQBiAHUAdABlADAAMwA="))).ToString();
                    myOneStock[intTemp].strMultiAttribute04 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("TQB1AGwAdABpAEEAdAB0AHIAaQBiAHUAdABlADAANAA="))).ToString();
                    myOneStock[intTemp].strMultiAttribute05 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("TQB1AGwAdABpAEEAdAB0AHIAaQBiAHUAdABlADAANQA="))).ToString();
                    // Price1 through Price10 each follow the nullable pattern independently, so a
                    // row can have some tier prices set and others left at their initial value.
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADEA"))))
                    {
                        myOneStock[intTemp].flPrice1 = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADEA"))));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADIA"))))
                    {
                        myOneStock[intTemp].flPrice2 = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADIA"))));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADMA"))))
                    {
                        myOneStock[intTemp].flPrice3 = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADMA"))));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADQA"))))
                    {
                        myOneStock[intTemp].flPrice4 = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADQA"))));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADUA"))))
                    {
                        myOneStock[intTemp].flPrice5 = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADUA"))));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADYA"))))
                    {
                        myOneStock[intTemp].flPrice6 = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADYA"))));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADcA"))))
                    {
                        myOneStock[intTemp].flPrice7 = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADcA"))));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADgA"))))
                    {
                        myOneStock[intTemp].flPrice8 = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADgA"))));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADkA"))))
                    {
                        myOneStock[intTemp].flPrice9 = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADkA"))));
                    }
                    if (!myDr.IsDBNull(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADEAMAA="))))
                    {
                        myOneStock[intTemp].flPrice10 = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADEAMAA="))));
                    }

                    // Description, keywords, title colour and spec are copied as text with the
                    // empty-string mapping for nulls.
                    myOneStock[intTemp].strDescription = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("RABlAHMAYwByAGkAcAB0AGkAbwBuAA=="))).ToString();
                    myOneStock[intTemp].strKeywords = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("SwBlAHkAdwBvAHIAZABzAA=="))).ToString();
                    myOneStock[intTemp].TitleColor = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("VABpAHQAbABlAEMAbwBsAG8AcgA="))).ToString();
                    myOneStock[intTemp].ProductSpec = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UAByAG8AZAB1AGMAdABTAHAAZQBjAA=="))).ToString();
                    // strSpeciality is not read from the reader; it is set to the empty string for
                    // every element.
                    myOneStock[intTemp].strSpeciality = "";

                    // The five image attribute strings follow the same text pattern as the other
                    // attribute groups.
                    myOneStock[intTemp].strImageAttribute01 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("SQBtAGEAZwBlAEEAdAB0AHIAaQBiAHUAdABlADAAMQA="))).ToString();
                    myOneStock[intTemp].strImageAttribute02 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("SQBtAGEAZwBlAEEAdAB0AHIAaQBiAHUAdABlADAAMgA="))).ToString();
                    myOneStock[intTemp].strImageAttribute03 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("SQBtAGEAZwBlAEEAdAB0AHIAaQBiAHUAdABlADAAMwA="))).ToString();
                    myOneStock[intTemp].strImageAttribute04 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("SQBtAGEAZwBlAEEAdAB0AHIAaQBiAHUAdABlADAANAA="))).ToString();
                    myOneStock[intTemp].strImageAttribute05 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("SQBtAGEAZwBlAEEAdAB0AHIAaQBiAHUAdABlADAANQA="))).ToString();

                    myOneStock[intTemp].StockNo = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UwB0AG8AYwBrAE4AbwA="))).ToString();
                    // flTempPrice is converted without a DBNull check, unlike the other prices, so
                    // a null here fails the whole call.
                    myOneStock[intTemp].flTempPrice = Convert.ToSingle(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UgB1AHMAaABQAHIAaQBjAGUA"))));

                    // RushID, intTemp1 and intTemp2 are read with Convert.ToInt32 and no null
                    // check. A null in any of them makes the method return null.
                    myOneStock[intTemp].RushID = Convert.ToInt32(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UgB1AHMAaABJAEQA"))));
                    myOneStock[intTemp].intTemp1 = Convert.ToInt32(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("VQBzAGUAcgBCAHUAeQBBAG0AbwB1AG4AdAA="))));
                    myOneStock[intTemp].intTemp2 = Convert.ToInt32(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UwBSAFMAYQBsAGUAQQBtAG8AdQBuAHQA"))));
                    // OtherRemark1 and OtherRemark2 take two more text columns from the query
                    // result and map nulls to "".
                    myOneStock[intTemp].OtherRemark1 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UwBSAEUAeABwAGwAYQBpAG4A"))).ToString();
                    myOneStock[intTemp].OtherRemark2 = myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UABpAGMAVQByAGwA"))).ToString();
                    // The show flag is converted to int and compared with 1. A stored 1 or boolean
                    // true (Convert.ToInt32(true) is 1) gives IsShow true. A value of 0, false or,
                    // for example, 2 gives false. A null throws and the call returns null.
                    if (Convert.ToInt32(myDr.GetValue(myDr.GetOrdinal(StringDecoder.Decode("UwBSAEkAcwBTAGgAbwB3AA=="))))==1)
                    {
                        myOneStock[intTemp].IsShow = true;
                    }
                    else
                    {
                        myOneStock[intTemp].IsShow = false;
                    }
                    // The write index advances only after every field of the current element has
                    // been set. After the loop it equals the number of rows filled.
                    intTemp = (intTemp + 1);
                }
                // Because of CloseConnection, closing this reader also closes myCon before the
                // array is returned.
                myDr.Close();
                // The return is inside the try, so the finally block still runs before the caller
                // receives the array.
                return myOneStock;
            }
            catch
            {
                // Any exception from opening, GetOrdinal, a conversion or an array index is
                // discarded here. The caller gets null and no detail about the cause.
                return null;
            }
            finally
            {
                // This runs on both the success and the failure paths. On success the reader has
                // already closed the connection, and calling Close on an already closed
                // OleDbConnection does not throw.
                myCon.Close();
                // Clearing these locals only drops the method's own references to the command and
                // connection once they are no longer used.
                myCmd = null;
                myCon = null;

            }
        }


    }
}
