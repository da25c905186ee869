/*
 * Tests the notifications tab of the settings window, starting from empty set_Setting and
 * tpl_Template tables. The tests cover template editing per channel, which fields the stored flags
 * and the chosen SMS gate enable, and the mail test button. A WinForms timer polls
 * Application.OpenForms to reach modal windows while the click that opened them is still blocked.
 * The mail test talks to a one-connection SMTP server on a loopback port the system picks. That
 * server's thread records every line the client sends, so the tests can check the login, the
 * addresses, the headers and the body afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Tests.Files;
using Service.Administration;
using Xunit;
using static elmeTia.Tests.Administration.Cl_SettingsWindow;

namespace elmeTia.Tests.Administration
{
    /// <summary>
    /// The mail and SMS notifications and the mail test of the "Powiadomienia" tab.
    /// </summary>
    [Collection("Database")]
    public class NotificationsTests
    {
        private readonly Cl_StandInFixture vrcFixture;

        public NotificationsTests(Cl_StandInFixture vrpFixture)
        {
            vrcFixture = vrpFixture;
            // Both tables are emptied so settings or templates left by other tests cannot enable
            // buttons or prefill template windows.
            vrcFixture.Execute("DELETE FROM set_Setting; DELETE FROM tpl_Template;");
        }

        /// <summary>
        /// Presses the template button and hands the template window it opens to vrpEdit, which closes it.
        /// </summary>
        private static void EditTemplate(Frm_Settings vrpForm, string vrpButton, Action<Form> vrpEdit)
        {
            // A WinForms timer ticks on the UI thread inside the modal loop that PerformClick
            // starts, so it can reach the template window before the click returns.
            using (System.Windows.Forms.Timer vrlTimer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                vrlTimer.Tick += (s, e) =>
                {
                    // Only a visible template window counts; until one shows, each tick returns
                    // and polling continues every 100 ms.
                    Form vrlWindow = Application.OpenForms.OfType<Frm_Template>().FirstOrDefault(f => f.Visible);
                    if (vrlWindow == null)
                        return;
                    // Stopped before the callback so a later tick cannot hand the same window over
                    // again.
                    vrlTimer.Stop();
                    vrpEdit(vrlWindow);
                };
                vrlTimer.Start();
                // Returns only when the modal window closes, so vrpEdit has to close it.
                Find<SimpleButton>(vrpForm, vrpButton).PerformClick();
            }
        }

        private static void StoreTemplate(Frm_Settings vrpForm, string vrpButton, string vrpSubject, string vrpBody)
        {
            EditTemplate(vrpForm, vrpButton, w =>
            {
                // The SMS test passes null here, as that channel has no subject.
                Find<TextEdit>(w, "txtSubject").EditValue = vrpSubject;
                Find<TextBox>(w, "txtBody").Text = vrpBody;
                Find<SimpleButton>(w, "btnOK").PerformClick();
            });
        }

        /// <summary>
        /// The subject (null when the window hides it) and the body the template window shows.
        /// </summary>
        private static string[] ReadTemplate(Frm_Settings vrpForm, string vrpButton)
        {
            // Assigned inside the callback, which runs before EditTemplate returns.
            string[] vrlShown = null;
            EditTemplate(vrpForm, vrpButton, w =>
            {
                TextEdit vrlSubject = Find<TextEdit>(w, "txtSubject");
                // A hidden subject is reported as null, so an SMS template reads back as { null,
                // body }.
                vrlShown = new[] { vrlSubject.Visible ? vrlSubject.Text : null, Find<TextBox>(w, "txtBody").Text };
                Find<SimpleButton>(w, "btnCancel").PerformClick();
            });
            return vrlShown;
        }

        [Fact]
        public void TemplatesAreStoredPerChannelAndReadBack()
        {
            using (Frm_Settings vrlForm = Open())
            {
                // On an empty settings table the mail button is disabled; checking its send box
                // enables it.
                Assert.False(Find<SimpleButton>(vrlForm, "btnMailTemplateFinishRepair").Enabled);
                Find<CheckEdit>(vrlForm, "frbitSendMailAfterFinishRepair").Checked = true;
                Find<CheckEdit>(vrlForm, "frbitSendSMSAfterFinishRepair").Checked = true;
                Assert.True(Find<SimpleButton>(vrlForm, "btnMailTemplateFinishRepair").Enabled);
                Assert.True(Find<SimpleButton>(vrlForm, "btnSMSTemplateFinishRepair").Enabled);

                StoreTemplate(vrlForm, "btnMailTemplateFinishRepair", "Naprawa zakończona", "Urządzenie czeka na odbiór.\r\nSerwis");
                StoreTemplate(vrlForm, "btnSMSTemplateFinishRepair", null, "Naprawa zakończona, zapraszamy.");
                // Edited and then cancelled; the read-back below shows the cancelled text was not
                // kept.
                EditTemplate(vrlForm, "btnMailTemplateFinishRepair", w =>
                {
                    Find<TextBox>(w, "txtBody").Text = "Zmiana bez zapisu";
                    Find<SimpleButton>(w, "btnCancel").PerformClick();
                });

                // Fresh reads show each channel kept its own text and the mail body kept its line
                // break.
                Assert.Equal(new[] { "Naprawa zakończona", "Urządzenie czeka na odbiór.\r\nSerwis" }, ReadTemplate(vrlForm, "btnMailTemplateFinishRepair"));
                Assert.Equal(new[] { null, "Naprawa zakończona, zapraszamy." }, ReadTemplate(vrlForm, "btnSMSTemplateFinishRepair"));
            }
        }

        [Fact]
        public void LoadedSettingsAndTheChosenGateEnableTheirFields()
        {
            // Flags stored as '1' for sending on acceptance enable those template buttons on load.
            // SMSConfirmedName is stored checked but stays disabled until a gate is chosen.
            vrcFixture.Execute("INSERT INTO set_Setting (set_Name, set_Value) VALUES ('SendMailAfterAcceptForRepair', '1'), ('SendSMSAfterAcceptForRepair', '1'), ('SMSConfirmedName', '1');");
            using (Frm_Settings vrlForm = Open())
            {
                Assert.True(Find<SimpleButton>(vrlForm, "btnMailTemplateAcceptForRepair").Enabled);
                Assert.True(Find<SimpleButton>(vrlForm, "btnSMSTemplateAcceptForRepair").Enabled);
                // No flag is stored for the finish-repair SMS, so its button stays disabled.
                Assert.False(Find<SimpleButton>(vrlForm, "btnSMSTemplateFinishRepair").Enabled);
                Assert.False(Find<TextEdit>(vrlForm, "frtxtSMSLogin").Enabled);
                Assert.False(Find<CheckEdit>(vrlForm, "frbitSMSConfirmedName").Enabled);
                Assert.False(Find<TextEdit>(vrlForm, "frtxtSMSSenderName").Enabled);

                // The first gate enables the login and sender-name fields but not the sending
                // method; the second gate enables the method.
                Find<LookUpEdit>(vrlForm, "frtxtSMSGate").EditValue = "SMSAPI";
                Assert.True(Find<TextEdit>(vrlForm, "frtxtSMSLogin").Enabled);
                Assert.False(Find<RadioGroup>(vrlForm, "frintSMSSendingMethod").Enabled);
                Assert.True(Find<TextEdit>(vrlForm, "frtxtSMSSenderName").Enabled);
                Find<LookUpEdit>(vrlForm, "frtxtSMSGate").EditValue = "SerwerSMS";
                Assert.True(Find<RadioGroup>(vrlForm, "frintSMSSendingMethod").Enabled);
                // Unchecking the confirmed-name box disables the sender-name field.
                Find<CheckEdit>(vrlForm, "frbitSMSConfirmedName").Checked = false;
                Assert.False(Find<TextEdit>(vrlForm, "frtxtSMSSenderName").Enabled);
            }
        }

        /// <summary>
        /// A one-message SMTP server on the listener: it takes a login (AUTH LOGIN), refusing it when told
        /// to, and puts the lines the client sent in vrpLines (the login's user name and password decoded).
        /// </summary>
        private static Thread SmtpServer(TcpListener vrpListener, bool vrpRefuseLogin, List<string> vrpLines)
        {
            // A background thread, so a stuck connection cannot keep the test process alive; it
            // serves the single client that AcceptTcpClient waits for.
            Thread vrlThread = new Thread(() =>
            {
                using (TcpClient vrlClient = vrpListener.AcceptTcpClient())
                using (StreamReader vrlReader = new StreamReader(vrlClient.GetStream(), Encoding.ASCII))
                using (StreamWriter vrlWriter = new StreamWriter(vrlClient.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                {
                    // Sends a prompt, then reads the base64 reply and decodes it as UTF-8, so the
                    // recorded password keeps its non-ASCII letter.
                    Func<string, string> vrlAsk = t => { vrlWriter.WriteLine(t); return Encoding.UTF8.GetString(Convert.FromBase64String(vrlReader.ReadLine())); };
                    // The client waits for this greeting before sending EHLO.
                    vrlWriter.WriteLine("220 localhost");
                    bool vrlData = false;
                    // ReadLine returns null when the client closes the connection; the thread then
                    // ends, which lets Join succeed.
                    for (string vrlLine; (vrlLine = vrlReader.ReadLine()) != null;)
                    {
                        // Every line is recorded, including message content and the closing dot.
                        vrpLines.Add(vrlLine);
                        // While in DATA, only a lone dot ends the message and gets a reply; other
                        // lines are content.
                        if (vrlData)
                        {
                            if (vrlLine == ".")
                            {
                                vrlData = false;
                                vrlWriter.WriteLine("250 OK");
                            }
                        }
                        else if (vrlLine.StartsWith("EHLO"))
                            vrlWriter.WriteLine("250-localhost\r\n250 AUTH LOGIN");
                        else if (vrlLine == "AUTH LOGIN")
                        {
                            // The decoded user name and password are appended right after "AUTH
                            // LOGIN", which MailTestSendsWithTheTypedSettings relies on when it
                            // skips to that line and takes two.
                            vrpLines.Add(vrlAsk("334 VXNlcm5hbWU6"));
                            vrpLines.Add(vrlAsk("334 UGFzc3dvcmQ6"));
                            // With 535 the client's send fails before DATA, which
                            // RefusedLoginIsReported checks.
                            vrlWriter.WriteLine(vrpRefuseLogin ? "535 Authentication failed" : "235 OK");
                        }
                        else if (vrlLine == "DATA")
                        {
                            vrlData = true;
                            vrlWriter.WriteLine("354 Go ahead");
                        }
                        else
                            vrlWriter.WriteLine(vrlLine == "QUIT" ? "221 Bye" : "250 OK");
                    }
                }
            }) { IsBackground = true };
            vrlThread.Start();
            return vrlThread;
        }

        /// <summary>
        /// Types the mail settings into the window (a wrong server is stored) and presses "Test".
        /// </summary>
        private List<string> MailTest(int vrpPort, bool vrpCopyToSender)
        {
            // The stored server and port differ from the typed ones, so a delivered mail shows
            // that the test uses the typed values.
            vrcFixture.Execute("INSERT INTO set_Setting (set_Name, set_Value) VALUES ('MailSMTP', 'smtp.nieznany.invalid'), ('MailPortNumber', '1');");
            using (Frm_Settings vrlForm = Open())
            {
                Find<TextEdit>(vrlForm, "frtxtMailSMTP").EditValue = "127.0.0.1";
                Find<TextEdit>(vrlForm, "frtxtMailPortNumber").EditValue = vrpPort.ToString();
                Find<TextEdit>(vrlForm, "frtxtMailUser").EditValue = "serwis";
                Find<TextEdit>(vrlForm, "frtxtMailPassword").EditValue = "tajne hasło";
                Find<TextEdit>(vrlForm, "frtxtMailAddress").EditValue = "serwis@firma.pl";
                Find<TextEdit>(vrlForm, "frtxtMailSignature").EditValue = "Zespół serwisu Żółw";
                Find<CheckEdit>(vrlForm, "frbitSendCopyToSender").Checked = vrpCopyToSender;
                // The click blocks until the send is done; the captured message box texts are
                // returned.
                return Cl_MessageBoxes.Capture(() => Find<SimpleButton>(vrlForm, "btnMailTest").PerformClick());
            }
        }

        [Fact]
        public void MailTestSendsWithTheTypedSettings()
        {
            // Port 0 lets the system pick a free port, read back from LocalEndpoint.
            TcpListener vrlListener = new TcpListener(IPAddress.Loopback, 0);
            vrlListener.Start();
            try
            {
                List<string> vrlLines = new List<string>();
                Thread vrlServer = SmtpServer(vrlListener, false, vrlLines);
                List<string> vrlMessages = MailTest(((IPEndPoint)vrlListener.LocalEndpoint).Port, true);
                // Waits up to 10 s for the conversation to end; false means the client did not
                // close.
                Assert.True(vrlServer.Join(10000));

                Assert.Equal(new[] { "Wiadomość testowa została wysłana na adres serwis@firma.pl." }, vrlMessages);
                // The two lines after "AUTH LOGIN" are the decoded login.
                Assert.Equal(new[] { "serwis", "tajne hasło" }, vrlLines.SkipWhile(l => l != "AUTH LOGIN").Skip(1).Take(2));
                Assert.Contains("MAIL FROM:<serwis@firma.pl>", vrlLines);
                // With the copy to sender checked, the same address is a recipient twice, and the
                // Cc header below names it.
                Assert.Equal(2, vrlLines.Count(l => l == "RCPT TO:<serwis@firma.pl>"));
                // The message lines between DATA and the closing dot: the headers, a blank line,
                // then the body.
                List<string> vrlMail = vrlLines.SkipWhile(l => l != "DATA").Skip(1).TakeWhile(l => l != ".").ToList();
                Assert.Contains("Cc: serwis@firma.pl", vrlMail);
                // Substring(9) drops "Subject: "; the value may be an encoded word, so it is
                // decoded before the compare.
                Assert.Equal("Wiadomość testowa programu Serwis", Decode(vrlMail.Single(l => l.StartsWith("Subject: ")).Substring(9)));
                // Body lines after the first blank line are joined without separators, which
                // rejoins base64 split over several lines.
                string vrlBody = string.Concat(vrlMail.SkipWhile(l => l != "").Skip(1));
                // Decoded only when the headers declare base64; the body must end with a blank
                // line followed by the typed signature.
                Assert.EndsWith(Environment.NewLine + Environment.NewLine + "Zespół serwisu Żółw", vrlMail.Contains("Content-Transfer-Encoding: base64") ? Encoding.UTF8.GetString(Convert.FromBase64String(vrlBody)) : vrlBody);
            }
            finally
            {
                // Stopped in finally so the port is released even when an assertion fails.
                vrlListener.Stop();
            }
        }

        [Fact]
        public void RefusedLoginIsReported()
        {
            TcpListener vrlListener = new TcpListener(IPAddress.Loopback, 0);
            vrlListener.Start();
            try
            {
                List<string> vrlLines = new List<string>();
                Thread vrlServer = SmtpServer(vrlListener, true, vrlLines);
                List<string> vrlMessages = MailTest(((IPEndPoint)vrlListener.LocalEndpoint).Port, false);
                Assert.True(vrlServer.Join(10000));

                // One message with the failure prefix; the error text after it is not checked.
                Assert.StartsWith("Nie udało się wysłać wiadomości testowej: ", Assert.Single(vrlMessages));
                // After the refused login no message data was sent.
                Assert.DoesNotContain("DATA", vrlLines);
            }
            finally
            {
                vrlListener.Stop();
            }
        }

        /// <summary>
        /// Decodes the encoded words (RFC 2047, UTF-8, Q or B) of a header value.
        /// </summary>
        private static string Decode(string vrpValue)
        {
            // Matches only utf-8 encoded words, case-insensitively; group 1 is the encoding
            // letter, group 2 the text, and any text between encoded words is kept as it is.
            return System.Text.RegularExpressions.Regex.Replace(vrpValue, @"=\?utf-8\?([QqBb])\?([^?]*)\?=", m =>
            {
                if (char.ToUpperInvariant(m.Groups[1].Value[0]) == 'B')
                    return Encoding.UTF8.GetString(Convert.FromBase64String(m.Groups[2].Value));
                List<byte> vrlBytes = new List<byte>();
                string vrlText = m.Groups[2].Value;
                // In Q text, "=" with two hex digits is one byte and moves on three characters,
                // and "_" is a space. For example "=C5=BC" gives two bytes, which UTF-8 decoding
                // then joins into one character.
                for (int i = 0; i < vrlText.Length; i += vrlText[i] == '=' ? 3 : 1)
                    vrlBytes.Add(vrlText[i] == '=' ? Convert.ToByte(vrlText.Substring(i + 1, 2), 16) : (byte)(vrlText[i] == '_' ? ' ' : vrlText[i]));
                return Encoding.UTF8.GetString(vrlBytes.ToArray());
            }, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }
    }
}
