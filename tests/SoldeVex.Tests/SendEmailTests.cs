/*
 * Checks main.SendEmail against a one-shot fake SMTP server on the loopback address. A test starts
 * a TcpListener, and ListenOnce answers each client command on a worker thread while recording
 * every line it receives. The test then calls SendEmail, awaits that transcript and looks for the
 * recipient and subject in it. SendEmail returns 0 on success and 1 on each failure exercised
 * here: an empty server, a null recipient and a port with no listener.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using SoldeVex;
using Xunit;
using DS = DSStructon.clsMain;

namespace SoldeVex.Tests
{
    public class SendEmailTests
    {
        private readonly clsMain main = new clsMain();

        // Takes one SMTP session on 127.0.0.1 and gives back what the client sent.
        private static Task<string> ListenOnce(TcpListener listener)
        {
            // Task.Run moves the blocking accept-and-read loop off the test thread, because
            // SendEmail runs synchronously on that thread.
            return Task.Run(() =>
            {
                StringBuilder received = new StringBuilder();
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                using (StreamReader reader = new StreamReader(stream, Encoding.ASCII))
                using (StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
                {
                    // After ten seconds without data, ReadLine throws instead of hanging, so a
                    // stalled client faults the task and the awaiting test fails.
                    client.ReceiveTimeout = 10000;
                    writer.WriteLine("220 test");
                    // While inData is true, each line is message content and gets no reply until a
                    // lone "." ends the message.
                    bool inData = false;
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        received.AppendLine(line);
                        if (inData)
                        {
                            if (line == ".") { inData = false; writer.WriteLine("250 queued"); }
                        }
                        else if (line.StartsWith("DATA")) { inData = true; writer.WriteLine("354 go on"); }
                        else if (line.StartsWith("QUIT")) { writer.WriteLine("221 bye"); break; }
                        else writer.WriteLine("250 ok");
                    }
                }
                return received.ToString();
            });
        }

        private static DS.stEmail Email(int component, string server, string port)
        {
            return new DS.stEmail
            {
                MailComponent = component, SMTPServer = server, MailPort = port,
                strFrom = "shop@example.com", strTo = "buyer@example.com", strSubject = "Order 42", strBody = "Thanks"
            };
        }

        [Fact]
        public async Task DotNetPathSendsToTheGivenPort()
        {
            // Port 0 lets the OS pick a free port, which is read back from LocalEndpoint once
            // Start has bound it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                // The listener task must be running before SendEmail, because the client waits for
                // the 220 greeting, and that greeting is only written after the accept.
                Task<string> session = ListenOnce(listener);
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                Assert.Equal(0, main.SendEmail(Email(0, "127.0.0.1", port.ToString())));
                string received = await session;
                Assert.Contains("RCPT TO:<buyer@example.com>", received);
                Assert.Contains("Subject: Order 42", received);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void FailuresReturnOne()
        {
            // An empty server name must be reported as failure 1 rather than thrown.
            Assert.Equal(1, main.SendEmail(Email(0, "", "25")));
            DS.stEmail noRecipient = Email(0, "127.0.0.1", "25");
            noRecipient.strTo = null;
            Assert.Equal(1, main.SendEmail(noRecipient));

            // Binding and then stopping a listener yields a port that most likely has no listener,
            // so the connection is refused.
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int port = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            Assert.Equal(1, main.SendEmail(Email(0, "127.0.0.1", port.ToString())));
        }

        [Fact]
        public void JMailPathReturnsOneWhenItsSilentSendFails()
        {
            // Component 1 with a null port takes the other sending branch, and the malformed
            // sender must still surface as 1.
            DS.stEmail email = Email(1, "127.0.0.1", null);
            email.strFrom = "not an address";
            Assert.Equal(1, main.SendEmail(email));
        }
    }
}
