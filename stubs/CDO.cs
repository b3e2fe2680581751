// Stand-in for the CDO COM component, which can't be had here: only the members that SoldeVex
// calls. A message is sent for real through System.Net.Mail.SmtpClient, using the server, port,
// user name and password that the configuration's fields hold under CDO's own field names.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;

namespace CDO
{
    public enum CdoSendUsing
    {
        cdoSendUsingPort = 2
    }

    public enum CdoProtocolsAuthentication
    {
        cdoBasic = 1
    }

    public class Field
    {
        public object Value { get; set; }
    }

    public class Fields
    {
        private readonly Dictionary<string, Field> items = new Dictionary<string, Field>();
        private Dictionary<string, object> committed = new Dictionary<string, object>();

        public Field this[string name]
        {
            get
            {
                Field field;
                if (!items.TryGetValue(name, out field))
                {
                    field = new Field();
                    items[name] = field;
                }
                return field;
            }
        }

        /// <summary>
        /// Commits the values set so far; only committed values are used to send.
        /// </summary>
        public void Update()
        {
            committed = new Dictionary<string, object>();
            foreach (KeyValuePair<string, Field> item in items)
            {
                committed[item.Key] = item.Value.Value;
            }
        }

        internal string Committed(string name)
        {
            object value;
            return committed.TryGetValue(name, out value) && value != null ? value.ToString() : null;
        }
    }

    public interface Configuration
    {
        Fields Fields { get; }
    }

    public class ConfigurationClass : Configuration
    {
        private readonly Fields fields = new Fields();

        public Fields Fields
        {
            get { return fields; }
        }
    }

    public class MessageClass
    {
        private const string Schema = "http://schemas.microsoft.com/cdo/configuration/";

        public Configuration Configuration { get; set; }
        public string To { get; set; }
        public string CC { get; set; }
        public string From { get; set; }
        public string Subject { get; set; }
        public string HTMLBody { get; set; }

        public void Send()
        {
            Fields fields = Configuration.Fields;
            string server = fields.Committed(Schema + "smtpserver");
            if (server == null)
            {
                throw new InvalidOperationException("The configuration names no SMTP server.");
            }
            string port = fields.Committed(Schema + "smtpserverport");
            using (SmtpClient client = new SmtpClient(server, port == null ? 25 : int.Parse(port)))
            using (MailMessage message = new MailMessage(From, To, Subject, HTMLBody))
            {
                message.IsBodyHtml = true;
                if (!string.IsNullOrEmpty(CC))
                {
                    message.CC.Add(CC);
                }
                // Unlike CDO, which sends credentials only when smtpauthenticate is set to
                // cdoBasic, this stub authenticates whenever a user name is committed.
                string user = fields.Committed(Schema + "sendusername");
                if (user != null)
                {
                    client.Credentials = new NetworkCredential(user, fields.Committed(Schema + "sendpassword"));
                }
                client.Send(message);
            }
        }
    }
}
