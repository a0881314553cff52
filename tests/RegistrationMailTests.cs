/*
 * Checks that the registration mail is sent over SMTP with the details typed into the registration
 * dialog and the options chosen, and that a failed send shows one message and lets the program go
 * on. A small SMTP listener on loopback records each line the client sends, and the test reads
 * them after waiting for its session to end. The dialog handler fills four text boxes and presses
 * whichever button the answer variable names, so the same handler covers both OK and Cancel.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FlowShow1.Tests
{
    public class RegistrationMailTests
    {
        /// <summary>
        /// A listener for one SMTP session on the address the program's configuration names; it
        /// keeps what the client sends.
        /// </summary>
        sealed class SmtpListener : IDisposable
        {
            /// <summary>
            /// The listener accepts a single client, so each instance captures exactly one session.
            /// </summary>
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 2525);
            readonly Thread session;
            public readonly StringBuilder Received = new StringBuilder();

            public SmtpListener()
            {
                listener.Start();
                session = new Thread(Serve) { IsBackground = true };
                session.Start();
            }

            void Serve()
            {
                // Sends the codes a client waits for: 220 on connect, 354 after DATA, 250 once a
                // lone "." ends the body, 221 on QUIT, and 250 to anything else.
                using (TcpClient client = listener.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(client.GetStream()))
                using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                {
                    writer.WriteLine("220 localhost");
                    bool data = false;
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Every line, including the body, is kept under a lock because the test
                        // reads Received on another thread.
                        lock (Received) Received.AppendLine(line);
                        if (data)
                        {
                            // Inside DATA only a line holding just "." ends the body.
                            data = line != ".";
                            if (!data) writer.WriteLine("250 queued");
                        }
                        else if (line.StartsWith("DATA"))
                        {
                            data = true;
                            writer.WriteLine("354 go on");
                        }
                        else if (line.StartsWith("QUIT"))
                        {
                            writer.WriteLine("221 bye");
                            return;
                        }
                        else
                        {
                            writer.WriteLine("250 ok");
                        }
                    }
                }
            }

            public void Dispose()
            {
                // The tests call Dispose inside the using block as well, so the session has ended
                // before Received is read; Join waits at most five seconds.
                session.Join(5000);
                listener.Stop();
            }
        }

        [Fact]
        public void SendMailsTheRegistrationAndGoesOnWhenItFails()
        {
            FormHarness.RunUi(() =>
            {
                using (FormHarness harness = new FormHarness())
                {
                    harness.Start();
                    harness.Connect();
                    string answer = "OK";
                    harness.OnDialog = dialog =>
                    {
                        TextBox[] fields = dialog.Controls.OfType<TextBox>().ToArray();
                        fields[0].Text = "Ada";
                        fields[1].Text = "Lovelace";
                        fields[2].Text = "Engines Ltd";
                        fields[3].Text = "Slovenia";
                        FormHarness.Press(dialog, answer);
                        return true;
                    };
                    harness.Get<CheckBox>("checkBoxWhitePapers3").Checked = false;

                    // Nothing listens yet: the error is shown and the program goes on.
                    harness.Click("button5_Click");
                    // With nothing listening, exactly one message, the send error, is shown.
                    Assert.Single(harness.Messages);

                    using (SmtpListener smtp = new SmtpListener())
                    {
                        // The Cancel press comes first; the mail checked below is the one sent
                        // with the serial-number box unchecked, so it lacks the serial number as
                        // well as the unchecked white papers option.
                        answer = "Cancel";
                        harness.Click("button5_Click");
                        harness.Get<CheckBox>("checkBoxSendSN").Checked = false;
                        answer = "OK";
                        harness.Click("button5_Click");
                        smtp.Dispose();
                        string mail = smtp.Received.ToString();

                        Assert.Contains("RCPT TO:<registration@galdelio.example>", mail);
                        Assert.Contains("Mr. Ada Lovelace", mail);
                        Assert.Contains("Engines Ltd", mail);
                        Assert.Contains("Slovenia", mail);
                        Assert.Contains("Firmware and software updates", mail);
                        Assert.DoesNotContain("White papers", mail);
                        Assert.DoesNotContain("S1230N456", mail);
                    }

                    using (SmtpListener smtp = new SmtpListener())
                    {
                        harness.Get<CheckBox>("checkBoxSendSN").Checked = true;
                        harness.Click("button5_Click");
                        smtp.Dispose();
                        // With the serial-number box checked, the mail carries the device type and
                        // serial number.
                        Assert.Contains("ProtoFlow S S1230N456", smtp.Received.ToString());
                    }
                    // The count is still one, so neither successful send showed a message.
                    Assert.Single(harness.Messages);
                }
            });
        }
    }
}
