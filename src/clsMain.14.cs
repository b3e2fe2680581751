/*
 * Fetches and writes leave-word and friend-link records over OleDb, and sends email through one of
 * three mail components. Each database method builds its command text by joining fixed strings
 * returned by StringDecoder.AGOQrm3HNVOIh with values taken from the input structs. It then opens
 * a fresh OleDbConnection on the shared connectionString member, runs one command, and closes the
 * connection in finally. Reads return a struct filled from a matched row, or a default struct on
 * rejected input or any exception. Writes and sends return 0 on success and 1 on any failure.
 * SendEmail guards the server and recipient, then dispatches on MailComponent to JMailSend,
 * CDONTSSend or DotNetSend, each mapping the same stEmail fields onto its own API.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Web.Configuration;
using TextDecoding;

namespace SoldeVex
{
    public partial class clsMain
    {
        #region 获取一条留言信息
        /// <summary>
        /// 获取一条留言信息
        /// </summary>
        /// <param name="myInput">intType为0时按strPar1中的留言ID查询</param>
        /// <returns>留言信息，失败时返回空结构</returns>
        public DSStructon.clsMain.stLeaveWord getOneLeaveWordInf(DSStructon.clsMain.stInParamter myInput)
        {
            OleDbConnection sqlConnectionData = new OleDbConnection();
            OleDbCommand sqlCommandData = new OleDbCommand();
            OleDbDataReader sdr;
            // lw starts as the default struct, with a zero ID and null strings. It is returned
            // unchanged when the input is rejected, when no row matches, or when the query fails
            // before any field is set, so callers get the same value in all three cases.
            DSStructon.clsMain.stLeaveWord lw = default(DSStructon.clsMain.stLeaveWord);
            string sql;
            int leaveWordId;
            // Only intType 0 is handled, and strPar1 must parse as an int: "42" gives leaveWordId
            // 42, while "42a" or null fails TryParse and returns lw at once without touching the
            // database. Appending the parsed int instead of strPar1 limits the command text to the
            // integer's own digits.
            if (myInput.intType == 0 && int.TryParse(myInput.strPar1, out leaveWordId))
            {
                sql = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAEwAZQBhAHYAZQBXAG8AcgBkACAAVwBoAGUAcgBlACAATABlAGEAdgBlAFcAbwByAGQASQBEAD0A") + leaveWordId.ToString();
            }
            else
            {
                return lw;
            }
            try
            {
                sqlConnectionData.ConnectionString = connectionString;
                sqlConnectionData.Open();
                sqlCommandData.CommandText = sql;
                sqlCommandData.Connection = sqlConnectionData;
                // CommandBehavior.CloseConnection ties the connection to the reader, so
                // sdr.Close() also closes it; the Close in finally then finds it already closed on
                // the success path.
                sdr = sqlCommandData.ExecuteReader(CommandBehavior.CloseConnection);
                // Only the first row is read; any further rows are ignored.
                if (sdr.Read())
                {
                    // Columns are looked up by names given as fixed strings. ToString() on a
                    // DBNull yields an empty string, so null text columns become "" rather than
                    // null.
                    lw.LeaveWordID = Convert.ToInt32(sdr[StringDecoder.AGOQrm3HNVOIh("TABlAGEAdgBlAFcAbwByAGQASQBEAA==")]);
                    lw.Tel = sdr[StringDecoder.AGOQrm3HNVOIh("VABlAGwA")].ToString();
                    lw.Email = sdr[StringDecoder.AGOQrm3HNVOIh("RQBtAGEAaQBsAA==")].ToString();
                    lw.UserName = sdr[StringDecoder.AGOQrm3HNVOIh("VQBzAGUAcgBOAGEAbQBlAA==")].ToString();
                    lw.UserIP = sdr[StringDecoder.AGOQrm3HNVOIh("VQBzAGUAcgBJAFAA")].ToString();
                    // The time column is the one checked for DBNull first, because
                    // Convert.ToDateTime would throw on it; when it is null, lw.LWTime keeps its
                    // default value.
                    if (!sdr.IsDBNull(sdr.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TABXAFQAaQBtAGUA"))))
                    {
                        lw.LWTime = Convert.ToDateTime(sdr[StringDecoder.AGOQrm3HNVOIh("TABXAFQAaQBtAGUA")]);
                    }
                    lw.Content = sdr[StringDecoder.AGOQrm3HNVOIh("QwBvAG4AdABlAG4AdAA=")].ToString();
                    lw.strReply = sdr[StringDecoder.AGOQrm3HNVOIh("UgBlAHAAbAB5AA==")].ToString();
                }
                sdr.Close();
                return lw;
            }
            catch
            {
                // Any failure lands here, whether from Open, a missing column or a conversion
                // error such as a null ID. Because lw is a struct assigned field by field, it
                // comes back holding whatever was set before the throw.
                return lw;
            }
            finally
            {
                sqlConnectionData.Close();
                sqlCommandData = null;
                sqlConnectionData = null;
            }
        }
        #endregion

        #region 删除留言
        /// <summary>
        /// 删除留言
        /// </summary>
        /// <param name="intID">留言ID</param>
        /// <returns>成功返回0，失败返回1</returns>
        public int DeleteLeaveWordInf(int intID)
        {
            OleDbConnection sqlConnectionData = new OleDbConnection();
            OleDbCommand sqlCommandData = new OleDbCommand();
            try
            {
                sqlConnectionData.ConnectionString = connectionString;
                sqlConnectionData.Open();
                // intID is an int, so only its digits and a possible minus sign reach the command
                // text.
                string sql = StringDecoder.AGOQrm3HNVOIh("RABFAEwARQBUAEUAIABGAFIATwBNACAARABTAF8ATABlAGEAdgBlAFcAbwByAGQAIABXAEgARQBSAEUAIABMAGUAYQB2AGUAVwBvAHIAZABJAEQAIAA9ACAA") + intID.ToString();
                sqlCommandData.CommandText = sql;
                sqlCommandData.Connection = sqlConnectionData;
                // The affected-row count is discarded, so an ID that matches no row still returns
                // 0.
                sqlCommandData.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                // Any exception, including a failed Open, maps to 1.
                return 1;
            }
            finally
            {
                sqlConnectionData.Close();
                sqlCommandData = null;
                sqlConnectionData = null;
            }
        }
        #endregion

        #region 发送邮件
        /// <summary>
        /// 发送邮件，按MailComponent选择发送组件：1为JMail，2为CDO，其他为.NET
        /// </summary>
        /// <param name="myEmail">邮件信息</param>
        /// <returns>成功返回0，失败返回1</returns>
        public int SendEmail(DSStructon.clsMain.stEmail myEmail)
        {
            // Both checks treat null and "" alike and return 1 before any component is touched,
            // which is the same code the senders use for a failed send.
            if (myEmail.SMTPServer == null || myEmail.SMTPServer == "")
            {
                return 1;
            }
            if (myEmail.strTo == null || myEmail.strTo == "")
            {
                return 1;
            }
            // The chosen sender's 0/1 result is returned as is. None of the three senders
            // re-checks SMTPServer or strTo, so calling them directly skips these guards.
            switch (myEmail.MailComponent)
            {
                case 1:
                    return JMailSend(myEmail);
                case 2:
                    return CDONTSSend(myEmail);
                default:
                    return DotNetSend(myEmail);
            }
        }

        /// <summary>
        /// 用.NET组件发送邮件
        /// </summary>
        public int DotNetSend(DSStructon.clsMain.stEmail myEmail)
        {
            try
            {
                MailMessage message = new MailMessage();
                // strFrom serves as both the address and the display name, and the display name is
                // encoded as UTF-8. An invalid address makes MailAddress throw, which the outer
                // catch turns into 1.
                message.From = new MailAddress(myEmail.strFrom, myEmail.strFrom, Encoding.UTF8);
                // MailAddressCollection.Add accepts a comma-separated list, so strTo may hold
                // several recipients; the same holds for SMTPCC below.
                message.To.Add(myEmail.strTo);
                if (myEmail.SMTPCC != null && myEmail.SMTPCC != "")
                {
                    message.CC.Add(myEmail.SMTPCC);
                }
                message.Subject = myEmail.strSubject;
                message.Body = myEmail.strBody;
                // intFormat 0 sends plain text; any other value, not only 1, sends HTML.
                if (myEmail.intFormat == 0)
                {
                    message.IsBodyHtml = false;
                }
                else
                {
                    message.IsBodyHtml = true;
                }
                SmtpClient client = new SmtpClient();
                // A non-numeric MailPort such as "abc" makes Convert.ToInt32 throw
                // FormatException, which the outer catch turns into 1. An empty MailPort leaves
                // SmtpClient's own default port.
                if (myEmail.MailPort != null && myEmail.MailPort != "")
                {
                    client.Port = Convert.ToInt32(myEmail.MailPort);
                }
                // Credentials are set even when SMTPUser and SMTPPass are null or empty.
                client.Credentials = new NetworkCredential(myEmail.SMTPUser, myEmail.SMTPPass);
                client.Host = myEmail.SMTPServer;
                // The inner catch covers only SmtpException from Send. Other exceptions from Send,
                // such as InvalidOperationException, reach the outer catch, so the caller sees 1
                // either way.
                try
                {
                    client.Send(message);
                    return 0;
                }
                catch (SmtpException)
                {
                    return 1;
                }
            }
            catch
            {
                return 1;
            }
        }

        /// <summary>
        /// 用JMail组件发送邮件
        /// </summary>
        public int JMailSend(DSStructon.clsMain.stEmail myEmail)
        {
            try
            {
                jmail.Message message = new jmail.MessageClass();
                bool sent;
                // With Silent set, JMail reports failure through its return value instead of
                // raising an error.
                message.Silent = true;
                // Logging is switched on for the message object; nothing in this method reads the
                // log.
                message.Logging = true;
                // The charset comes from an application setting whose key is a fixed string. When
                // that setting is missing or empty, the component keeps its own default charset.
                string charset = WebConfigurationManager.AppSettings[StringDecoder.AGOQrm3HNVOIh("QwBoAGEAcgBFAG4AYwBvAGQAaQBuAGcA")];
                if (charset != null && charset != "")
                {
                    message.Charset = charset;
                }
                // The content type is a fixed string, so intFormat is not consulted on this path,
                // unlike in DotNetSend.
                message.ContentType = StringDecoder.AGOQrm3HNVOIh("dABlAHgAdAAvAGgAdABtAGwA");
                message.AddRecipient(myEmail.strTo, "", "");
                message.From = myEmail.strFrom;
                if (myEmail.SMTPCC != null && myEmail.SMTPCC != "")
                {
                    message.AddRecipientCC(myEmail.SMTPCC, "", "");
                }
                message.MailServerUserName = myEmail.SMTPUser;
                message.MailServerPassWord = myEmail.SMTPPass;
                message.Subject = myEmail.strSubject;
                message.Body = myEmail.strBody;
                // With a port, SMTPServer and MailPort are joined by a fixed separator string into
                // a single host argument; without one, SMTPServer is passed alone.
                if (myEmail.MailPort != null && myEmail.MailPort != "")
                {
                    sent = message.Send(myEmail.SMTPServer + StringDecoder.AGOQrm3HNVOIh("OgA=") + myEmail.MailPort, false);
                }
                else
                {
                    sent = message.Send(myEmail.SMTPServer, false);
                }
                // Close runs only when Send returns; if anything throws earlier, the catch returns
                // 1 without closing the message.
                message.Close();
                // Because Silent is set, a failed send shows up as sent == false and maps to 1.
                return sent ? 0 : 1;
            }
            catch
            {
                return 1;
            }
        }

        /// <summary>
        /// 用CDO组件发送邮件
        /// </summary>
        public int CDONTSSend(DSStructon.clsMain.stEmail myEmail)
        {
            try
            {
                // A CDO Configuration object carries all the transport settings. Its fields are
                // keyed by fixed field-name strings and take effect once Fields.Update is called.
                CDO.Configuration config = new CDO.ConfigurationClass();
                // cdoSendUsingPort makes CDO deliver over the network to the SMTP server rather
                // than through a local pickup directory.
                config.Fields[StringDecoder.AGOQrm3HNVOIh("aAB0AHQAcAA6AC8ALwBzAGMAaABlAG0AYQBzAC4AbQBpAGMAcgBvAHMAbwBmAHQALgBjAG8AbQAvAGMAZABvAC8AYwBvAG4AZgBpAGcAdQByAGEAdABpAG8AbgAvAHMAZQBuAGQAdQBzAGkAbgBnAA==")].Value = CDO.CdoSendUsing.cdoSendUsingPort;
                config.Fields[StringDecoder.AGOQrm3HNVOIh("aAB0AHQAcAA6AC8ALwBzAGMAaABlAG0AYQBzAC4AbQBpAGMAcgBvAHMAbwBmAHQALgBjAG8AbQAvAGMAZABvAC8AYwBvAG4AZgBpAGcAdQByAGEAdABpAG8AbgAvAHMAbQB0AHAAcwBlAHIAdgBlAHIA")].Value = myEmail.SMTPServer;
                // MailPort goes in as its raw string, not parsed to an int as in DotNetSend, while
                // the fallback below stores the int 25.
                if (myEmail.MailPort != null && myEmail.MailPort != "")
                {
                    config.Fields[StringDecoder.AGOQrm3HNVOIh("aAB0AHQAcAA6AC8ALwBzAGMAaABlAG0AYQBzAC4AbQBpAGMAcgBvAHMAbwBmAHQALgBjAG8AbQAvAGMAZABvAC8AYwBvAG4AZgBpAGcAdQByAGEAdABpAG8AbgAvAHMAbQB0AHAAcwBlAHIAdgBlAHIAcABvAHIAdAA=")].Value = myEmail.MailPort;
                }
                else
                {
                    // Without MailPort, the port is set to SMTP's 25.
                    config.Fields[StringDecoder.AGOQrm3HNVOIh("aAB0AHQAcAA6AC8ALwBzAGMAaABlAG0AYQBzAC4AbQBpAGMAcgBvAHMAbwBmAHQALgBjAG8AbQAvAGMAZABvAC8AYwBvAG4AZgBpAGcAdQByAGEAdABpAG8AbgAvAHMAbQB0AHAAcwBlAHIAdgBlAHIAcABvAHIAdAA=")].Value = 25;
                }
                config.Fields[StringDecoder.AGOQrm3HNVOIh("aAB0AHQAcAA6AC8ALwBzAGMAaABlAG0AYQBzAC4AbQBpAGMAcgBvAHMAbwBmAHQALgBjAG8AbQAvAGMAZABvAC8AYwBvAG4AZgBpAGcAdQByAGEAdABpAG8AbgAvAHMAbQB0AHAAYQBjAGMAbwB1AG4AdABuAGEAbQBlAA==")].Value = myEmail.SMTPUser;
                // strFrom is written to two separate fields, here and on the next line.
                config.Fields[StringDecoder.AGOQrm3HNVOIh("aAB0AHQAcAA6AC8ALwBzAGMAaABlAG0AYQBzAC4AbQBpAGMAcgBvAHMAbwBmAHQALgBjAG8AbQAvAGMAZABvAC8AYwBvAG4AZgBpAGcAdQByAGEAdABpAG8AbgAvAHMAZQBuAGQAdQBzAGUAcgByAGUAcABsAHkAZQBtAGEAaQBsAGEAZABkAHIAZQBzAHMA")].Value = myEmail.strFrom;
                config.Fields[StringDecoder.AGOQrm3HNVOIh("aAB0AHQAcAA6AC8ALwBzAGMAaABlAG0AYQBzAC4AbQBpAGMAcgBvAHMAbwBmAHQALgBjAG8AbQAvAGMAZABvAC8AYwBvAG4AZgBpAGcAdQByAGEAdABpAG8AbgAvAHMAZQBuAGQAZQBtAGEAaQBsAGEAZABkAHIAZQBzAHMA")].Value = myEmail.strFrom;
                // cdoBasic selects basic authentication, which sends the user name and password
                // set below.
                config.Fields[StringDecoder.AGOQrm3HNVOIh("aAB0AHQAtAP2FU2RLfUlYQICfBAaHZ7EWTWsFT8NnGDoGMEKvsSlVAZKevCxWNDOBsIiBA4EgADlGEKHKMQuPN6MKyMoJC8OGdMvSIwKfNVyUHIUiOZxVJ9PgmRaRTCEtDO4BRTTINJ6GFXWbJPsEQ6DjDNbLVTWFBQ6YAAQ")].Value = CDO.CdoProtocolsAuthentication.cdoBasic;
                // The sign-in user is SMTPUser, as on the other two paths.
                config.Fields[StringDecoder.AGOQrm3HNVOIh("aAB0AHQAcAA6AC8ALwBzAGMAaABlAG0AYQBzAC4AbQBpAGMAcgBvAHMAbwBmAHQALgBjAG8AbQAvAGMAZABvAC8AYwBvAG4AZgBpAGcAdQByAGEAdABpAG8AbgAvAHMAZQBuAGQAdQBzAGUAcgBuAGEAbQBlAA==")].Value = myEmail.SMTPUser;
                config.Fields[StringDecoder.AGOQrm3HNVOIh("aAB0AHQAcAA6AC8ALwBzAGMAaABlAG0AYQBzAC4AbQBpAGMAcgBvAHMAbwBmAHQALgBjAG8AbQAvAGMAZABvAC8AYwBvAG4AZgBpAGcAdQByAGEAdABpAG8AbgAvAHMAZQBuAGQAcABhAHMAcwB3AG8AcgBkAA==")].Value = myEmail.SMTPPass;
                // Update commits the field values before the Configuration is attached to the
                // message.
                config.Fields.Update();
                CDO.MessageClass message = new CDO.MessageClass();
                message.Configuration = config;
                message.To = myEmail.strTo;
                message.Subject = myEmail.strSubject;
                // The body always goes into HTMLBody, so intFormat is ignored on this path as
                // well.
                message.HTMLBody = myEmail.strBody;
                message.From = myEmail.strFrom;
                // SMTPCC is assigned even when it is null or empty, whereas the other two senders
                // skip an empty CC.
                message.CC = myEmail.SMTPCC;
                // The inner catch turns a failed Send into 1; the outer catch does the same for
                // failures while building the configuration or the message.
                try
                {
                    message.Send();
                    return 0;
                }
                catch
                {
                    return 1;
                }
            }
            catch
            {
                return 1;
            }
        }
        #endregion

        #region 删除友情链接
        /// <summary>
        /// 删除友情链接
        /// </summary>
        /// <param name="intID">友情链接ID</param>
        /// <returns>成功返回0，失败返回1</returns>
        public int DeleteFriendLink(int intID)
        {
            OleDbConnection sqlConnectionData = new OleDbConnection();
            OleDbCommand sqlCommandData = new OleDbCommand();
            try
            {
                sqlConnectionData.ConnectionString = connectionString;
                sqlConnectionData.Open();
                // As in DeleteLeaveWordInf, the int ID is appended directly, and a delete that
                // matches no row still returns 0.
                string sql = StringDecoder.AGOQrm3HNVOIh("RABFAEwARQBUAEUAIABGAFIATwBNACAARABTAF8ARgByAGkAZQBuAGQATABpAG4AawAgAFcASABFAFIARQAgAEYAcgBpAGUAbgBkAEkARAAgAD0AIAA=") + intID.ToString();
                sqlCommandData.CommandText = sql;
                sqlCommandData.Connection = sqlConnectionData;
                sqlCommandData.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                return 1;
            }
            finally
            {
                sqlConnectionData.Close();
                sqlCommandData = null;
                sqlConnectionData = null;
            }
        }
        #endregion

        #region 获取友情链接信息
        /// <summary>
        /// 获取友情链接信息
        /// </summary>
        /// <param name="myInput">strPar1为友情链接ID</param>
        /// <returns>友情链接信息，失败时返回空结构</returns>
        public DSStructon.clsMain.stFriendLink getFriendLinkInf(DSStructon.clsMain.stInParamter myInput)
        {
            OleDbConnection sqlConnectionData = new OleDbConnection();
            OleDbCommand sqlCommandData = new OleDbCommand();
            OleDbDataReader sdr;
            DSStructon.clsMain.stFriendLink fl = default(DSStructon.clsMain.stFriendLink);
            int friendId;
            // Unlike getOneLeaveWordInf, intType is not checked here. Only strPar1 must parse as
            // an int; otherwise the default fl is returned without opening the connection.
            if (!int.TryParse(myInput.strPar1, out friendId))
            {
                return fl;
            }
            string sql = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAEYAcgBpAGUAbgBkAEwAaQBuAGsAIABXAGgAZQByAGUAIABGAHIAaQBlAG4AZABJAEQAPQA=") + friendId.ToString();
            try
            {
                sqlConnectionData.ConnectionString = connectionString;
                sqlConnectionData.Open();
                sqlCommandData.CommandText = sql;
                sqlCommandData.Connection = sqlConnectionData;
                sdr = sqlCommandData.ExecuteReader(CommandBehavior.CloseConnection);
                // The loop reads every returned row, so with more than one match the fields end up
                // holding the last row's values; with no match, fl stays default.
                while (sdr.Read())
                {
                    fl.intFriendID = Convert.ToInt32(sdr[StringDecoder.AGOQrm3HNVOIh("RgByAGkAZQBuAGQASQBEAA==")]);
                    fl.strCorpName = sdr[StringDecoder.AGOQrm3HNVOIh("QwBvAHIAcABOAGEAbQBlAA==")].ToString();
                    fl.strLogoURL = sdr[StringDecoder.AGOQrm3HNVOIh("TABvAGcAbwBVAFIATAA=")].ToString();
                    fl.strURL = sdr[StringDecoder.AGOQrm3HNVOIh("QwBvAHIAcABVAFIATAA=")].ToString();
                    // intLinkOrder and IsShow are converted without a DBNull check, so a null in
                    // either throws and the catch returns fl partly filled. The three logo fields
                    // below are guarded and stay 0 when their column is null.
                    fl.intLinkOrder = Convert.ToInt32(sdr[StringDecoder.AGOQrm3HNVOIh("TABpAG4AawBPAHIAZABlAHIA")]);
                    if (!sdr.IsDBNull(sdr.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TABvAGcAbwBUAHkAcABlAA=="))))
                    {
                        fl.intLogoType = Convert.ToInt32(sdr[StringDecoder.AGOQrm3HNVOIh("TABvAGcAbwBUAHkAcABlAA==")]);
                    }
                    if (!sdr.IsDBNull(sdr.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TABvAGcAbwBIAA=="))))
                    {
                        fl.intLogoH = Convert.ToInt32(sdr[StringDecoder.AGOQrm3HNVOIh("TABvAGcAbwBIAA==")]);
                    }
                    if (!sdr.IsDBNull(sdr.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TABvAGcAbwBXAA=="))))
                    {
                        fl.intLogoW = Convert.ToInt32(sdr[StringDecoder.AGOQrm3HNVOIh("TABvAGcAbwBXAA==")]);
                    }
                    fl.IsShow = Convert.ToInt32(sdr[StringDecoder.AGOQrm3HNVOIh("SQBzAFMAaABvAHcA")]);
                    fl.Remark = sdr[StringDecoder.AGOQrm3HNVOIh("UgBlAG0AYQByAGsA")].ToString();
                }
                sdr.Close();
                return fl;
            }
            catch
            {
                return fl;
            }
            finally
            {
                sqlConnectionData.Close();
                sqlCommandData = null;
                sqlConnectionData = null;
            }
        }
        #endregion

        #region 保存友情链接信息
        /// <summary>
        /// 保存友情链接信息
        /// </summary>
        /// <param name="myInf">友情链接信息</param>
        /// <returns>成功返回0，失败返回1</returns>
        public int SaveFriendLinkInf(DSStructon.clsMain.stFriendLink myInf)
        {
            OleDbConnection sqlConnectionData = new OleDbConnection();
            OleDbCommand sqlCommandData = new OleDbCommand();
            try
            {
                // The command text is built completely before the connection opens.
                string sql = StringDecoder.AGOQrm3HNVOIh("SQBOAFMARQBSAFQAIABJAE4AVABPACAARABTAF8ARgByAGkAZQBuAGQATABpAG4AawAgACgAQwBvAHIAcABOAGEAbQBlACwAQwBvAHIAcABVAFIATAAsAEwAbwBnAG8AVQBSAEwALABMAG8AZwBvAFQAeQBwAGUALABJAHMAUwBoAG8AdwAsAEwAbwBnAG8ASAAsAEwAbwBnAG8AVwAsAEwAaQBuAGsATwByAGQAZQByAA==");
                sql += StringDecoder.AGOQrm3HNVOIh("KQAgAFYAQQBMAFUARQBTACAAKAA=");
                // Each text value has null replaced by "" and every single quote doubled before it
                // is wrapped in fixed strings. For example, a strCorpName of Joe's becomes Joe''s,
                // so the quote cannot end the literal early.
                sql = sql + StringDecoder.AGOQrm3HNVOIh("JwA=") + (myInf.strCorpName ?? "").Replace("'", "''") + StringDecoder.AGOQrm3HNVOIh("JwAsAA==");
                sql = sql + StringDecoder.AGOQrm3HNVOIh("JwA=") + (myInf.strURL ?? "").Replace("'", "''") + StringDecoder.AGOQrm3HNVOIh("JwAsAA==");
                sql = sql + StringDecoder.AGOQrm3HNVOIh("JwA=") + (myInf.strLogoURL ?? "").Replace("'", "''") + StringDecoder.AGOQrm3HNVOIh("JwAsAA==");
                // Integer fields are appended through ToString() with no quoting, in the order
                // intLogoType, IsShow, intLogoH, intLogoW, intLinkOrder, each followed by a fixed
                // separator except the last.
                sql = sql + myInf.intLogoType.ToString() + StringDecoder.AGOQrm3HNVOIh("LAA=");
                sql = sql + myInf.IsShow.ToString() + StringDecoder.AGOQrm3HNVOIh("LAA=");
                sql = sql + myInf.intLogoH.ToString() + StringDecoder.AGOQrm3HNVOIh("LAA=");
                sql = sql + myInf.intLogoW.ToString() + StringDecoder.AGOQrm3HNVOIh("LAA=");
                sql += myInf.intLinkOrder.ToString();
                sql += StringDecoder.AGOQrm3HNVOIh("KQA=");
                sqlConnectionData.ConnectionString = connectionString;
                sqlConnectionData.Open();
                sqlCommandData.CommandText = sql;
                sqlCommandData.Connection = sqlConnectionData;
                // myInf.intFriendID is not part of this command text, and success returns only 0.
                sqlCommandData.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                return 1;
            }
            finally
            {
                sqlConnectionData.Close();
                sqlCommandData = null;
                sqlConnectionData = null;
            }
        }

        /// <summary>
        /// 保存友情链接信息（含备注）
        /// </summary>
        /// <param name="myInf">友情链接信息</param>
        /// <param name="myInput">intType为1时保存</param>
        /// <returns>成功返回0，失败返回1</returns>
        public int SaveFriendLinkInf(DSStructon.clsMain.stFriendLink myInf, DSStructon.clsMain.stInParamter myInput)
        {
            OleDbConnection sqlConnectionData = new OleDbConnection();
            OleDbCommand sqlCommandData = new OleDbCommand();
            try
            {
                string sql;
                // Only intType 1 builds a command. Any other value returns 1 before the connection
                // opens, the same code as a database failure, so callers cannot tell the two cases
                // apart.
                if (myInput.intType == 1)
                {
                    sql = StringDecoder.AGOQrm3HNVOIh("SQBOAFMARQBSAFQAIABJAE4AVABPACAARABTAF8ARgByAGkAZQBuAGQATABpAG4AawAgACgAQwBvAHIAcABOAGEAbQBlACwAQwBvAHIAcABVAFIATAAsAEwAbwBnAG8AVQBSAEwALABMAG8AZwBvAFQAeQBwAGUALABJAHMAUwBoAG8AdwAsAEwAbwBnAG8ASAAsAEwAbwBnAG8AVwAsAEwAaQBuAGsATwByAGQAZQByACwAUgBlAG0AYQByAGsA");
                    sql += StringDecoder.AGOQrm3HNVOIh("KQAgAFYAQQBMAFUARQBTACAAKAA=");
                    sql = sql + StringDecoder.AGOQrm3HNVOIh("JwA=") + (myInf.strCorpName ?? "").Replace("'", "''") + StringDecoder.AGOQrm3HNVOIh("JwAsAA==");
                    sql = sql + StringDecoder.AGOQrm3HNVOIh("JwA=") + (myInf.strURL ?? "").Replace("'", "''") + StringDecoder.AGOQrm3HNVOIh("JwAsAA==");
                    sql = sql + StringDecoder.AGOQrm3HNVOIh("JwA=") + (myInf.strLogoURL ?? "").Replace("'", "''") + StringDecoder.AGOQrm3HNVOIh("JwAsAA==");
                    sql = sql + myInf.intLogoType.ToString() + StringDecoder.AGOQrm3HNVOIh("LAA=");
                    sql = sql + myInf.IsShow.ToString() + StringDecoder.AGOQrm3HNVOIh("LAA=");
                    sql = sql + myInf.intLogoH.ToString() + StringDecoder.AGOQrm3HNVOIh("LAA=");
                    sql = sql + myInf.intLogoW.ToString() + StringDecoder.AGOQrm3HNVOIh("LAA=");
                    sql = sql + myInf.intLinkOrder.ToString() + StringDecoder.AGOQrm3HNVOIh("LAA=");
                    // Remark is the one value added over the single-argument overload. It is
                    // quoted and escaped like the other text fields and appended last.
                    sql = sql + StringDecoder.AGOQrm3HNVOIh("JwA=") + (myInf.Remark ?? "").Replace("'", "''") + StringDecoder.AGOQrm3HNVOIh("JwA=");
                    sql += StringDecoder.AGOQrm3HNVOIh("KQA=");
                }
                else
                {
                    return 1;
                }
                sqlConnectionData.ConnectionString = connectionString;
                sqlConnectionData.Open();
                sqlCommandData.CommandText = sql;
                sqlCommandData.Connection = sqlConnectionData;
                sqlCommandData.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                return 1;
            }
            finally
            {
                sqlConnectionData.Close();
                sqlCommandData = null;
                sqlConnectionData = null;
            }
        }
        #endregion

        #region 更新友情链接信息
        /// <summary>
        /// 更新友情链接信息
        /// </summary>
        /// <param name="myInf">友情链接信息</param>
        /// <param name="myInput">intType为0时更新</param>
        /// <returns>成功返回0，失败返回1</returns>
        public int UpdateFriendLinkInf(DSStructon.clsMain.stFriendLink myInf, DSStructon.clsMain.stInParamter myInput)
        {
            OleDbConnection sqlConnectionData = new OleDbConnection();
            OleDbCommand sqlCommandData = new OleDbCommand();
            try
            {
                string sql;
                // Only intType 0 builds a command; any other value returns 1 without opening the
                // connection.
                if (myInput.intType == 0)
                {
                    sql = StringDecoder.AGOQrm3HNVOIh("VQBQAEQAQQBUAEUAIABEAFMAXwBGAHIAaQBlAG4AZABMAGkAbgBrACAAUwBFAFQAIAAgAA==");
                    // Text fields get the same null-to-empty and quote-doubling treatment as in
                    // SaveFriendLinkInf, while the integer fields are appended bare after their
                    // fixed prefixes.
                    sql = sql + StringDecoder.AGOQrm3HNVOIh("QwBvAHIAcABOAGEAbQBlAD0AJwA=") + (myInf.strCorpName ?? "").Replace("'", "''") + StringDecoder.AGOQrm3HNVOIh("JwA=");
                    sql = sql + StringDecoder.AGOQrm3HNVOIh("LABDAG8AcgBwAFUAUgBMAD0AJwA=") + (myInf.strURL ?? "").Replace("'", "''") + StringDecoder.AGOQrm3HNVOIh("JwA=");
                    sql = sql + StringDecoder.AGOQrm3HNVOIh("LABJAHMAUwBoAG8AdwA9AA==") + myInf.IsShow.ToString();
                    sql = sql + StringDecoder.AGOQrm3HNVOIh("LABMAG8AZwBvAFUAUgBMAD0AJwA=") + (myInf.strLogoURL ?? "").Replace("'", "''") + StringDecoder.AGOQrm3HNVOIh("JwA=");
                    sql = sql + StringDecoder.AGOQrm3HNVOIh("LABMAG8AZwBvAFQAeQBwAGUAPQA=") + myInf.intLogoType.ToString();
                    sql = sql + StringDecoder.AGOQrm3HNVOIh("LABMAG8AZwBvAEgAPQA=") + myInf.intLogoH.ToString();
                    sql = sql + StringDecoder.AGOQrm3HNVOIh("LABMAG8AZwBvAFcAPQA=") + myInf.intLogoW.ToString();
                    sql = sql + StringDecoder.AGOQrm3HNVOIh("LABMAGkAbgBrAE8AcgBkAGUAcgA9AA==") + myInf.intLinkOrder.ToString();
                    // intFriendID, appended last, selects the row to change; myInf.Remark is not
                    // used by this method.
                    sql = sql + StringDecoder.AGOQrm3HNVOIh("IABXAEgARQBSAEUAIABGAHIAaQBlAG4AZABJAEQAPQA=") + myInf.intFriendID.ToString();
                }
                else
                {
                    return 1;
                }
                sqlConnectionData.ConnectionString = connectionString;
                sqlConnectionData.Open();
                sqlCommandData.CommandText = sql;
                sqlCommandData.Connection = sqlConnectionData;
                // The affected-row count is ignored, so an intFriendID that matches no row still
                // returns 0.
                sqlCommandData.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                return 1;
            }
            finally
            {
                sqlConnectionData.Close();
                sqlCommandData = null;
                sqlConnectionData = null;
            }
        }
        #endregion
    }
}
