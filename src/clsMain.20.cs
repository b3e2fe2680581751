/*
 * Reads every row of one fixed query into an array of product records, but only when the caller's
 * type selector is 0; any other selector returns null. The method runs the same command twice over
 * one OLE DB connection. The first pass only counts rows so the array can be sized. The second
 * pass copies each row's columns into the matching array element. Any exception while opening,
 * reading or converting is caught and returned as null. Callers therefore get null for an
 * unsupported selector or a failure, and an empty array when the query returns no rows.
 */
using System;
using System.Web;
using System.Security.Cryptography;
using DSStructon;
 using System.Windows.Forms;
using System.Data.OleDb;
using TextDecoding;
namespace SoldeVex
{
    public partial class clsMain
    {
        /// <summary>
        /// Returns one stProductInf per result row, in the order the reader delivers them. intType
        /// is the only part of myInput that is read, and it only chooses whether a query is built
        /// at all.
        /// </summary>
        public DSStructon.clsMain.stProductInf[] getAllShopWindowInf(DSStructon.clsMain.stInParamter myInput)
        {
            // The connection and command are created before the selector is checked, so the early
            // null return still leaves these objects allocated but unopened.
            OleDbConnection myDataconn = new OleDbConnection();
            //create a command and prepare it for execution
            OleDbCommand myCommand = new OleDbCommand();
            // The reader variable is assigned twice, once for the counting pass and once for the
            // copying pass.
            OleDbDataReader myReader;
            // The array stays unassigned until the row count is known, because its length has to
            // be fixed before any element can be filled.
            DSStructon.clsMain.stProductInf[] myOutput;
            string strSql = null;
            // Only selector 0 has a query. Any other value leaves strSql unset and exits below.
            if (myInput.intType == 0)
            {
                strSql = StringDecoder.Decode("UwBFAEwARQBDAFQAIAAqACwARABTAF8AUwBoAG8AcABXAGkAbgBkAG8AdwAuAFAAcgBvAGQAdQBjAHQASQBEACAAQQBTACAAUABJAEQALABEAFMAXwBTAGgAbwBwAFcAaQBuAGQAbwB3AC4AQQBkAGQAVABpAG0AZQAgAEEAUwAgAFMAVwBBAGQAZABUAGkAbQBlACwARABTAF8AUwBoAG8AcABXAGkAbgBkAG8AdwAuAEUAbgBkAFQAaQBtAGUAIABBAFMAIABTAFcARQBuAGQAVABpAG0AZQAgACwARABTAF8AUwBoAG8AcABXAGkAbgBkAG8AdwAuAFMAaABvAHcAUwBpAHQAZQAgAEEAUwAgAGkAbgB0AFQAZQBtAHAAMQAsAEQAUwBfAFMAaABvAHAAVwBpAG4AZABvAHcALgBDAGwAYQBzAHMASQBEACAAQQBTACAAaQBuAHQAVABlAG0AcAAyACAARgBSAE8ATQAgAEQAUwBfAFAAcgBvAGQAdQBjAHQASQBuAGYALABEAFMAXwBTAGgAbwBwAFcAaQBuAGQAbwB3ACAAdwBoAGUAcgBlACAARABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgAuAFAAcgBvAGQAdQBjAHQASQBEAD0ARABTAF8AUwBoAG8AcABXAGkAbgBkAG8AdwAuAFAAcgBvAGQAdQBjAHQASQBEACAATwByAGQAZQByACAAYgB5ACAAUwBXAE8AcgBkAGUAcgA=");
            }
            else
            {
                // Returning here comes before the try block, so no connection is opened and the
                // finally block does not run for unsupported selectors.
                return null;
            }
            // Everything from opening the connection to the last conversion is inside this try
            // block. A missing column, an unexpected column type or a database error all end in
            // the catch block below.
            try
            {
                //Open database connection
                myDataconn.ConnectionString = connectionString;
                // The connection string comes from the class's connectionString member, which
                // other parts of clsMain share.
                myDataconn.Open();
                myCommand.CommandText = strSql;
                myCommand.Connection = myDataconn;
                // First execution: this reader is used only to count rows, and no column values
                // are read from it.
                myReader = myCommand.ExecuteReader();
                int count = 0;
                int i = 0;
                // Each successful Read adds one to count. For example, three result rows leave
                // count at 3.
                while (myReader.Read())
                {
                    count++;
                }
                // Closing this reader does not close the connection, because it was opened without
                // CommandBehavior.CloseConnection. The second ExecuteReader needs that connection
                // still open.
                myReader.Close();
                // With count 3 the array has indices 0 to 2. With count 0 it is an empty array,
                // and the second loop then never runs.
                myOutput = new DSStructon.clsMain.stProductInf[count];
                // Second execution of the same command text. With CloseConnection, closing this
                // reader also closes myDataconn.
                myReader = myCommand.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                while (myReader.Read())
                {
                    // Each field looks up its column ordinal by name on every row. GetOrdinal
                    // throws if the result has no column by that name, and the catch block then
                    // turns the whole result into null.
                    myOutput[i].ProductID = Convert.ToInt32(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UABJAEQA"))));
                    // GetValue followed by ToString turns a DB null into an empty string rather
                    // than null, so text fields read this way are never null.
                    myOutput[i].ProductNumber = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAG8AZAB1AGMAdABOAHUAbQBiAGUAcgA="))).ToString();
                    myOutput[i].ProductName = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAG8AZAB1AGMAdABOAGEAbQBlAA=="))).ToString();
                    // Columns read through IsDBNull keep whatever value the array element started
                    // with when they are null. For example, a null value here leaves intAmount
                    // untouched.
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("QQBtAG8AdQBuAHQA"))))
                    {
                        // GetInt32 needs the provider's column type to be a 32-bit integer. Other
                        // numeric types throw instead of converting, unlike the
                        // Convert.ToInt32(GetValue(...)) pattern used for ProductID.
                        myOutput[i].intAmount = myReader.GetInt32(myReader.GetOrdinal(StringDecoder.Decode("QQBtAG8AdQBuAHQA")));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlAA=="))))
                    {
                        // Convert.ToSingle accepts any numeric column type the provider returns.
                        // Money values are narrowed to float here.
                        myOutput[i].flPrice = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlAA=="))));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("TQBhAHIAawBlAHQAUAByAGkAYwBlAA=="))))
                    {
                        myOutput[i].flMarketPrice = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("TQBhAHIAawBlAHQAUAByAGkAYwBlAA=="))));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("VgBJAFAAUAByAGkAYwBlAA=="))))
                    {
                        myOutput[i].flVIPPrice = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("VgBJAFAAUAByAGkAYwBlAA=="))));
                    }
                    // Weight, brand id and image size are the only nullable columns given an
                    // explicit 0 in their else branch. The other nullable columns simply skip the
                    // assignment.
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("VwBlAGkAZwBoAHQA"))))
                    {
                        myOutput[i].flWeight = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("VwBlAGkAZwBoAHQA"))));
                    }
                    else
                    {
                        // The explicit 0 makes a null weight look the same as a stored zero weight
                        // to the caller.
                        myOutput[i].flWeight = 0;
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("QgByAGEAbgBkAEkARAA="))))
                    {
                        myOutput[i].BrandID = Convert.ToInt32(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QgByAGEAbgBkAEkARAA="))));
                    }
                    else
                    {
                        myOutput[i].BrandID = 0;
                    }
                    // Brand and unit text follow the empty-string-on-null rule of the
                    // GetValue/ToString pattern, so they need no IsDBNull check.
                    myOutput[i].strBrand = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QgByAGEAbgBkAA=="))).ToString();
                    myOutput[i].strUnit = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAG8AZAB1AGMAdABVAG4AaQB0AA=="))).ToString();
                    myOutput[i].SmallPic = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UwBtAGEAbABsAFAAaQBjAA=="))).ToString();
                    myOutput[i].BigPic = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QgBpAGcAUABpAGMA"))).ToString();
                    myOutput[i].Brief = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QgByAGkAZQBmAA=="))).ToString();
                    myOutput[i].Explain = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("RQB4AHAAbABhAGkAbgA="))).ToString();
                    // Date columns are read with GetDateTime, which requires a date-typed column.
                    // A null date leaves the element's DateTime at its starting value.
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UwBXAEEAZABkAFQAaQBtAGUA"))))
                    {
                        myOutput[i].AddTime = myReader.GetDateTime(myReader.GetOrdinal(StringDecoder.Decode("UwBXAEEAZABkAFQAaQBtAGUA")));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UwBXAEUAbgBkAFQAaQBtAGUA"))))
                    {
                        myOutput[i].EndTime = myReader.GetDateTime(myReader.GetOrdinal(StringDecoder.Decode("UwBXAEUAbgBkAFQAaQBtAGUA")));
                    }
                    // The four flag columns are read with GetBoolean only when non-null, so a null
                    // flag stays at the element's starting value.
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("SQBzAEMAbwBtAG0AZQBuAGQA"))))
                    {
                        myOutput[i].IsCommend = myReader.GetBoolean(myReader.GetOrdinal(StringDecoder.Decode("SQBzAEMAbwBtAG0AZQBuAGQA")));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("SQBzAEYAaQByAHMAdABQAGEAZwBlAA=="))))
                    {
                        myOutput[i].IsFirstPage = myReader.GetBoolean(myReader.GetOrdinal(StringDecoder.Decode("SQBzAEYAaQByAHMAdABQAGEAZwBlAA==")));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("SQBzAFMAaABvAHcA"))))
                    {
                        myOutput[i].IsShow = myReader.GetBoolean(myReader.GetOrdinal(StringDecoder.Decode("SQBzAFMAaABvAHcA")));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("SQBzAFMAcABlAGMAaQBhAGwA"))))
                    {
                        myOutput[i].IsSpecial = myReader.GetBoolean(myReader.GetOrdinal(StringDecoder.Decode("SQBzAFMAcABlAGMAaQBhAGwA")));
                    }
                    // Sale amount uses GetInt32, so the column must come back as a 32-bit integer
                    // or the whole call returns null.
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UwBhAGwAZQBBAG0AbwB1AG4AdAA="))))
                    {
                        myOutput[i].intSaleAmount = myReader.GetInt32(myReader.GetOrdinal(StringDecoder.Decode("UwBhAGwAZQBBAG0AbwB1AG4AdAA=")));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("QwBsAGkAYwBrAE4AdQBtAA=="))))
                    {
                        // The click count is stored in a float field through Convert.ToSingle, so
                        // any numeric column type is accepted here.
                        myOutput[i].flClickNum = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QwBsAGkAYwBrAE4AdQBtAA=="))));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UAByAGUAcwBlAG4AdABQAG8AaQBuAHQA"))))
                    {
                        myOutput[i].PresentPoint = Convert.ToInt32(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAGUAcwBlAG4AdABQAG8AaQBuAHQA"))));
                    }
                    // These four integer columns have no IsDBNull check. A null value makes
                    // GetInt32 throw, and one such row makes the whole method return null.
                    myOutput[i].intStockAlarmNum = myReader.GetInt32(myReader.GetOrdinal(StringDecoder.Decode("UwB0AG8AYwBrAEEAbABhAHIAbQBOAHUAbQA=")));
                    myOutput[i].intStockAlarmType = myReader.GetInt32(myReader.GetOrdinal(StringDecoder.Decode("UwB0AG8AYwBrAEEAbABhAHIAbQBUAHkAcABlAA==")));
                    myOutput[i].ClassID = myReader.GetInt32(myReader.GetOrdinal(StringDecoder.Decode("QwBsAGEAcwBzAEkARAA=")));
                    myOutput[i].ExchangeType = myReader.GetInt32(myReader.GetOrdinal(StringDecoder.Decode("RQB4AGMAaABhAG4AZwBlAFQAeQBwAGUA")));
                    // The exchange title is text, so a null becomes an empty string, while the
                    // exchange price and dates below are skipped when null.
                    myOutput[i].ExchangeTitle = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("RQB4AGMAaABhAG4AZwBlAFQAaQB0AGwAZQA="))).ToString();
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("RQB4AGMAaABhAG4AZwBlAFAAcgBpAGMAZQA="))))
                    {
                        myOutput[i].ExchangePrice = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("RQB4AGMAaABhAG4AZwBlAFAAcgBpAGMAZQA="))));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("RQB4AGMAaABhAG4AZwBlAFMAdABhAHIAdAA="))))
                    {
                        myOutput[i].ExchangeStart = myReader.GetDateTime(myReader.GetOrdinal(StringDecoder.Decode("RQB4AGMAaABhAG4AZwBlAFMAdABhAHIAdAA=")));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("RQB4AGMAaABhAG4AZwBlAEUAbgBkAA=="))))
                    {
                        myOutput[i].ExchangeEnd = myReader.GetDateTime(myReader.GetOrdinal(StringDecoder.Decode("RQB4AGMAaABhAG4AZwBlAEUAbgBkAA==")));
                    }
                    // The three preferential integers are read without a null check, with the same
                    // rule as above: they must be non-null 32-bit integers in every row.
                    myOutput[i].PreferentialType = myReader.GetInt32(myReader.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwAVAB5AHAAZQA=")));
                    myOutput[i].PreferentialSelType = myReader.GetInt32(myReader.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwAUwBlAGwAVAB5AHAAZQA=")));
                    myOutput[i].PreferentialMaxSum = myReader.GetInt32(myReader.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwATQBhAHgAUwB1AG0A")));
                    myOutput[i].PreferentialTitle = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwAVABpAHQAbABlAA=="))).ToString();
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwAUAByAGkAYwBlAA=="))))
                    {
                        // The preferential price and limit both go through Convert.ToSingle, so
                        // the limit is held as a float even though the integer fields above use
                        // GetInt32.
                        myOutput[i].PreferentialPrice = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwAUAByAGkAYwBlAA=="))));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwATABpAG0AaQB0AA=="))))
                    {
                        myOutput[i].PreferentialLimit = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwATABpAG0AaQB0AA=="))));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwAUwB0AGEAcgB0AA=="))))
                    {
                        myOutput[i].PreferentialStart = myReader.GetDateTime(myReader.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwAUwB0AGEAcgB0AA==")));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwARQBuAGQA"))))
                    {
                        myOutput[i].PreferentialEnd = myReader.GetDateTime(myReader.GetOrdinal(StringDecoder.Decode("UAByAGUAZgBlAHIAZQBuAHQAaQBhAGwARQBuAGQA")));
                    }
                    // FloatID is also required to be non-null in every row.
                    myOutput[i].FloatID = myReader.GetInt32(myReader.GetOrdinal(StringDecoder.Decode("RgBsAG8AYQB0AEkARAA=")));
                    // intBuyType is not read from the query. Every returned element gets 0.
                    myOutput[i].intBuyType = 0;
                    // The fifteen attribute texts and five multi-attribute texts below are copied
                    // as strings, with null becoming an empty string.
                    myOutput[i].strAttribute01 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAAxAA=="))).ToString();
                    myOutput[i].strAttribute02 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAAyAA=="))).ToString();
                    myOutput[i].strAttribute03 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAAzAA=="))).ToString();
                    myOutput[i].strAttribute04 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAA0AA=="))).ToString();
                    myOutput[i].strAttribute05 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAA1AA=="))).ToString();
                    myOutput[i].strAttribute06 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAA2AA=="))).ToString();
                    myOutput[i].strAttribute07 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAA3AA=="))).ToString();
                    myOutput[i].strAttribute08 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAA4AA=="))).ToString();
                    myOutput[i].strAttribute09 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMAA5AA=="))).ToString();
                    myOutput[i].strAttribute10 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMQAwAA=="))).ToString();
                    myOutput[i].strAttribute11 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMQAxAA=="))).ToString();
                    myOutput[i].strAttribute12 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMQAyAA=="))).ToString();
                    myOutput[i].strAttribute13 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMQAzAA=="))).ToString();
                    myOutput[i].strAttribute14 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMQA0AA=="))).ToString();
                    myOutput[i].strAttribute15 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("QQB0AHQAcgBpAGIAdQB0AGUAMQA1AA=="))).ToString();
                    // The multi-attribute columns follow the same GetValue/ToString rule as the
                    // attribute columns above.
                    myOutput[i].strMultiAttribute01 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("TQB1AGwAdABpAEEAdAB0AHIAaQBiAHUAdABlADAAMQA="))).ToString();
                    myOutput[i].strMultiAttribute02 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("TQB1AGwAdABpAEEAdAB0AHIAaQBiAHUAdABlADAAMgA="))).ToString();
                    myOutput[i].strMultiAttribute03 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("TQB1AGwAdABpAEEAdAB0AHIAaQBiAHUAdABlADAAMwA="))).ToString();
                    myOutput[i].strMultiAttribute04 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("TQB1AGwAdABpAEEAdAB0AHIAaQBiAHUAdABlADAANAA="))).ToString();
                    myOutput[i].strMultiAttribute05 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("TQB1AGwAdABpAEEAdAB0AHIAaQBiAHUAdABlADAANQA="))).ToString();
                    // The ten numbered prices are each optional. A null column leaves its float
                    // field at the element's starting value rather than setting 0.
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADEA"))))
                    {
                        myOutput[i].flPrice1 = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADEA"))));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADIA"))))
                    {
                        myOutput[i].flPrice2 = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADIA"))));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADMA"))))
                    {
                        myOutput[i].flPrice3 = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADMA"))));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADQA"))))
                    {
                        myOutput[i].flPrice4 = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADQA"))));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADUA"))))
                    {
                        myOutput[i].flPrice5 = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADUA"))));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADYA"))))
                    {
                        myOutput[i].flPrice6 = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADYA"))));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADcA"))))
                    {
                        myOutput[i].flPrice7 = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADcA"))));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADgA"))))
                    {
                        myOutput[i].flPrice8 = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADgA"))));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADkA"))))
                    {
                        myOutput[i].flPrice9 = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADkA"))));
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADEAMAA="))))
                    {
                        myOutput[i].flPrice10 = Convert.ToSingle(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAGkAYwBlADEAMAA="))));
                    }
                    // intOrder and intTempID are required non-null integers in every row.
                    myOutput[i].intOrder = myReader.GetInt32(myReader.GetOrdinal(StringDecoder.Decode("UwBXAE8AcgBkAGUAcgA=")));
                    myOutput[i].intTempID = myReader.GetInt32(myReader.GetOrdinal(StringDecoder.Decode("UwBXAEkARAA=")));
                    // A null image height or width is written as 0, so the caller cannot tell a
                    // missing size from a stored zero.
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("SQBtAGEAZwBlAEgA"))))
                    {
                        myOutput[i].ImageH = Convert.ToInt32(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("SQBtAGEAZwBlAEgA"))));
                    }
                    else
                    {
                        myOutput[i].ImageH = 0;
                    }
                    if (!myReader.IsDBNull(myReader.GetOrdinal(StringDecoder.Decode("SQBtAGEAZwBlAFcA"))))
                    {
                        myOutput[i].ImageW = Convert.ToInt32(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("SQBtAGEAZwBlAFcA")))); 
                    }
                    else
                    {
                        myOutput[i].ImageW = 0;
                    }
                    // Convert.ToInt32 on a DB null throws, so intTemp1 and intTemp2 must be
                    // non-null in every row even though they are read with GetValue.
                    myOutput[i].intTemp1 = Convert.ToInt32(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("aQBuAHQAVABlAG0AcAAxAA=="))));
                    myOutput[i].intTemp2 = Convert.ToInt32(myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("aQBuAHQAVABlAG0AcAAyAA=="))));
                    // Description, keywords, title colour and spec are text, with null turned into
                    // an empty string.
                    myOutput[i].strDescription = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("RABlAHMAYwByAGkAcAB0AGkAbwBuAA=="))).ToString();
                    myOutput[i].strKeywords = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("SwBlAHkAdwBvAHIAZABzAA=="))).ToString();
                    myOutput[i].TitleColor = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("VABpAHQAbABlAEMAbwBsAG8AcgA="))).ToString();
                    myOutput[i].ProductSpec = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UAByAG8AZAB1AGMAdABTAHAAZQBjAA=="))).ToString();
                    // strSpeciality is not read from the query. Every element gets an empty
                    // string.
                    myOutput[i].strSpeciality = "";
                    //新加的图片属性信息
                    myOutput[i].strImageAttribute01 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("SQBtAGEAZwBlAEEAdAB0AHIAaQBiAHUAdABlADAAMQA="))).ToString();
                    // The remaining image attribute texts follow the same empty-string-on-null
                    // rule as the first one.
                    myOutput[i].strImageAttribute02 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("SQBtAGEAZwBlAEEAdAB0AHIAaQBiAHUAdABlADAAMgA="))).ToString();
                    myOutput[i].strImageAttribute03 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("SQBtAGEAZwBlAEEAdAB0AHIAaQBiAHUAdABlADAAMwA="))).ToString();
                    myOutput[i].strImageAttribute04 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("SQBtAGEAZwBlAEEAdAB0AHIAaQBiAHUAdABlADAANAA="))).ToString();
                    myOutput[i].strImageAttribute05 = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("SQBtAGEAZwBlAEEAdAB0AHIAaQBiAHUAdABlADAANQA="))).ToString();
                    //库存信息（有尺寸颜色时，不同颜色尺寸库存不一样）
                    myOutput[i].StockNo = myReader.GetValue(myReader.GetOrdinal(StringDecoder.Decode("UwB0AG8AYwBrAE4AbwA="))).ToString();
                    // i advances once per copied row and indexes the next element, so after the
                    // loop it has reached the same number as count from the first pass.
                    i++;
                }
                // Closing this reader also closes the connection, because the reader was opened
                // with CloseConnection.
                myReader.Close();
                // The finally block still runs after this return and calls Close on the connection
                // again. Closing a connection that is already closed is allowed for OLE DB
                // connections.
                return myOutput;

            }
            catch
            {
                // Every exception type lands here. The caller gets null and no error detail, the
                // same result as for an unsupported selector.
                return null;
            }
            finally
            {
                // This closes the connection on both the success and the failure path, including a
                // failure that happened before any reader existed.
                myDataconn.Close();
                // Setting the locals to null only drops these references. The command itself is
                // not disposed here.
                myCommand = null;
                myDataconn = null;
            }
        }

       
            
    }
}
