using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace SoldeVex
{
    public partial class clsMain
    {
        #region 分类与系统配置查询
        /// <summary>
        /// Runs one query on the shared connection, its values bound to the "?" marks in order,
        /// and gives every row's values. Any error gives no rows.
        /// </summary>
        private List<object[]> getLookupRows(string strSql, params object[] myValues)
        {
            OleDbCommand cmd = new OleDbCommand(strSql);
            List<object[]> rows = new List<object[]>();
            try
            {
                EnsureOpen();
                cmd.Connection = this.connection;
                foreach (object value in myValues)
                {
                    cmd.Parameters.AddWithValue("?", value);
                }
                OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                    {
                        row[i] = reader.GetValue(i);
                    }
                    rows.Add(row);
                }
                reader.Close();
            }
            catch
            {
                rows.Clear();
            }
            finally
            {
                cmd.Dispose();
                CloseConnection();
            }
            return rows;
        }

        /// <summary>
        /// The class and all the classes below it, as the condition "ClassID IN (…)", or "" when
        /// no class can be read.
        /// </summary>
        public string getClassAllChildID(int intClassID)
        {
            List<object[]> rows = getLookupRows("SELECT ClassID, FatherID FROM ClassInf");
            if (rows.Count == 0)
            {
                return "";
            }
            List<int> classIDs = new List<int> { intClassID };
            // Each pass adds the children of the classes found so far; a class is added once.
            for (int i = 0; i < classIDs.Count; i++)
            {
                foreach (object[] row in rows)
                {
                    int childID = Convert.ToInt32(row[0]);
                    if (Convert.ToInt32(row[1]) == classIDs[i] && !classIDs.Contains(childID))
                    {
                        classIDs.Add(childID);
                    }
                }
            }
            return "ClassID IN (" + string.Join(",", classIDs) + ")";
        }

        /// <summary>
        /// The condition "ClassID NOT IN (…)" over the hidden classes, or "" when none is hidden.
        /// </summary>
        public string getHiddenClassID()
        {
            List<string> classIDs = new List<string>();
            foreach (object[] row in getLookupRows("SELECT ClassID FROM ClassInf WHERE IsShow = ?", 0))
            {
                classIDs.Add(Convert.ToInt32(row[0]).ToString());
            }
            return classIDs.Count == 0 ? "" : "ClassID NOT IN (" + string.Join(",", classIDs) + ")";
        }

        /// <summary>
        /// The products extended into the classes that strClassWhere (from getClassAllChildID)
        /// selects, as the condition "ProductID IN (…)", or "" when there are none.
        /// </summary>
        public string GetExtendProductID(string strClassWhere)
        {
            List<string> productIDs = new List<string>();
            foreach (object[] row in getLookupRows("SELECT DISTINCT ProductID FROM ExtendProduct WHERE " + strClassWhere))
            {
                productIDs.Add(Convert.ToInt32(row[0]).ToString());
            }
            return productIDs.Count == 0 ? "" : "ProductID IN (" + string.Join(",", productIDs) + ")";
        }

        /// <summary>
        /// The template whose TemplateID is strPar1; an empty record when there is none.
        /// </summary>
        public DSStructon.clsMain.stTemplate getTemplateInf(DSStructon.clsMain.stInParamter myInput)
        {
            DSStructon.clsMain.stTemplate myTemplate = new DSStructon.clsMain.stTemplate();
            foreach (object[] row in getLookupRows("SELECT strTPNumber FROM Template WHERE TemplateID = ?", myInput.strPar1))
            {
                myTemplate.strTPNumber = row[0].ToString();
            }
            return myTemplate;
        }

        /// <summary>
        /// The system's sending mail account; an empty record when there is none.
        /// </summary>
        public DSStructon.clsMain.stEmail getSysEmailInf(DSStructon.clsMain.stInParamter myInput)
        {
            DSStructon.clsMain.stEmail myEmail = new DSStructon.clsMain.stEmail();
            foreach (object[] row in getLookupRows("SELECT SMTPServer, MailPort, SMTPUser, SMTPPass, strFrom, MailComponent FROM Email"))
            {
                myEmail.SMTPServer = row[0].ToString();
                myEmail.MailPort = row[1].ToString();
                myEmail.SMTPUser = row[2].ToString();
                myEmail.SMTPPass = row[3].ToString();
                myEmail.strFrom = row[4].ToString();
                myEmail.MailComponent = Convert.ToInt32(row[5]);
            }
            return myEmail;
        }

        /// <summary>
        /// All currencies, in CurrencyID order.
        /// </summary>
        public DSStructon.clsMain.stCurrencyInf[] getCurrencyInf(DSStructon.clsMain.stInParamter myInput)
        {
            List<DSStructon.clsMain.stCurrencyInf> myCurrencies = new List<DSStructon.clsMain.stCurrencyInf>();
            foreach (object[] row in getLookupRows("SELECT CurrencyID, strCurrencyName FROM CurrencyInf ORDER BY CurrencyID"))
            {
                myCurrencies.Add(new DSStructon.clsMain.stCurrencyInf { CurrencyID = Convert.ToInt32(row[0]), strCurrencyName = row[1].ToString() });
            }
            return myCurrencies.ToArray();
        }

        /// <summary>
        /// All languages, in LanguageID order.
        /// </summary>
        public DSStructon.clsMain.stLanguageInf[] getLanguageInf(DSStructon.clsMain.stInParamter myInput)
        {
            List<DSStructon.clsMain.stLanguageInf> myLanguages = new List<DSStructon.clsMain.stLanguageInf>();
            foreach (object[] row in getLookupRows("SELECT LanguageID, strLanguageName FROM LanguageInf ORDER BY LanguageID"))
            {
                myLanguages.Add(new DSStructon.clsMain.stLanguageInf { LanguageID = Convert.ToInt32(row[0]), strLanguageName = row[1].ToString() });
            }
            return myLanguages.ToArray();
        }

        /// <summary>
        /// All the IP addresses whose visits are limited, in IPID order.
        /// </summary>
        public DSStructon.clsMain.stVisitLimitIP[] getAllVisitLimitIPInf(DSStructon.clsMain.stInParamter myInput)
        {
            List<DSStructon.clsMain.stVisitLimitIP> myIPs = new List<DSStructon.clsMain.stVisitLimitIP>();
            foreach (object[] row in getLookupRows("SELECT IPID, strIP FROM VisitLimitIP ORDER BY IPID"))
            {
                myIPs.Add(new DSStructon.clsMain.stVisitLimitIP { IPID = Convert.ToInt32(row[0]), strIP = row[1].ToString() });
            }
            return myIPs.ToArray();
        }
        #endregion
    }
}
