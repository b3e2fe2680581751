// Stand-in for the JMail COM component, which can't be had here: only the members that
// SoldeVex calls, sending for real through System.Net.Mail.SmtpClient.
using System;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace jmail
{
    public interface Message
    {
        bool Silent { get; set; }
        bool Logging { get; set; }
        string Charset { get; set; }
        string ContentType { get; set; }
        string From { get; set; }
        string MailServerUserName { get; set; }
        string MailServerPassWord { get; set; }
        string Subject { get; set; }
        string Body { get; set; }
        void AddRecipient(string emailAddress, string recipientName, string pgpKey);
        void AddRecipientCC(string emailAddress, string recipientName, string pgpKey);
        bool Send(string mailServer, bool enque);
        void Close();
    }

    public class MessageClass : Message
    {
        private readonly MailMessage message = new MailMessage();

        public bool Silent { get; set; }
        public bool Logging { get; set; }
        public string Charset { get; set; }
        public string ContentType { get; set; }
        public string From { get; set; }
        public string MailServerUserName { get; set; }
        public string MailServerPassWord { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }

        /// <summary>
        /// pgpKey is ignored here, although JMail uses it to encrypt the message to this recipient.
        /// </summary>
        public void AddRecipient(string emailAddress, string recipientName, string pgpKey)
        {
            message.To.Add(new MailAddress(emailAddress, recipientName));
        }

        public void AddRecipientCC(string emailAddress, string recipientName, string pgpKey)
        {
            message.CC.Add(new MailAddress(emailAddress, recipientName));
        }

        /// <summary>
        /// Sends through mailServer, given as a host or as host:port (port 25 when none is
        /// given). With Silent set, a failure returns false instead of throwing.
        /// </summary>
        public bool Send(string mailServer, bool enque)
        {
            try
            {
                string[] hostAndPort = mailServer.Split(':');
                using (SmtpClient client = new SmtpClient(hostAndPort[0], hostAndPort.Length > 1 ? int.Parse(hostAndPort[1]) : 25))
                {
                    if (!string.IsNullOrEmpty(MailServerUserName))
                    {
                        client.Credentials = new NetworkCredential(MailServerUserName, MailServerPassWord);
                    }
                    message.From = new MailAddress(From);
                    message.Subject = Subject;
                    message.Body = Body;
                    message.IsBodyHtml = ContentType == "text/html";
                    if (!string.IsNullOrEmpty(Charset))
                    {
                        message.BodyEncoding = Encoding.GetEncoding(Charset);
                    }
                    client.Send(message);
                }
                return true;
            }
            catch
            {
                if (!Silent)
                {
                    throw;
                }
                return false;
            }
        }

        public void Close()
        {
            message.Dispose();
        }
    }
}
