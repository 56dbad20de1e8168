/*
 * Drives the main form's settings page through its event handlers and checks three things: saved
 * settings reach the current user's registry key and a fresh form reads them back, the email
 * checkbox switches the mail fields on and off, and the test-mail button either delivers a message
 * or reports failure. Each test calls Ui.Reset first. The first test installs the service before
 * saving, because the save then restarts it, and the assertions probe the restarted listener over
 * TCP and read its log file.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace dorvero.Tests
{
    public class SettingsTests
    {
        // the first line that the service answers on port to a bare connect
        static string Answer(int port)
        {
            // Connects over loopback and reads one reply; anything the server sends after the
            // first newline is ignored.
            using (TcpClient c = new TcpClient("127.0.0.1", port))
            {
                // Only the sending direction is shut, so the server sees the end of the request
                // while the reply can still be read.
                c.Client.Shutdown(SocketShutdown.Send);
                // ReadLine returns null if the server closes without sending a line, and the
                // StartsWith assertion would then fail.
                return new StreamReader(c.GetStream()).ReadLine();
            }
        }

        /// <summary>
        /// This is one scenario because each step needs the one before it: the service must exist
        /// before Save can restart it, and the failed second save must still leave its port in the
        /// registry.
        /// </summary>
        [Fact]
        public void SavedSettingsReachTheRegistryAndTheRestartedServiceAndAFailedStartIsReported()
        {
            Ui.Reset();
            using (Form1 f = new Form1())
            {
                try
                {
                    // installed through the wizard and sc.exe on port 20410
                    Ui.Show(f, "tabPageInstall");
                    Ui.Get<TextBox>(f, "textBoxUser").Text = "peltador";
                    Ui.Get<TextBox>(f, "textBoxPassword").Text = "secret";
                    Ui.Get<TextBox>(f, "installDataFolder").Text = Path.Combine(Ui.Temp, "accounts");
                    Ui.Get<NumericUpDown>(f, "numericUpDownRegistrationPort").Value = 20410;
                    // The install uses port 20410 and the settings page then moves the service to
                    // 20411, so the probe below shows that the restart picked up the new value and
                    // not the install-time one.
                    Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonInstallService_Click"));

                    Ui.Show(f, "tabPageSettings");
                    Ui.Get<TextBox>(f, "textBoxServiceLog").Text = Path.Combine(Ui.Temp, "server.log");
                    Ui.Get<NumericUpDown>(f, "numericUpDownLocalPort").Value = 20411;
                    Ui.Get<CheckBox>(f, "checkBoxPasswords").Checked = true;
                    Ui.Get<ComboBox>(f, "comboBoxDefaultStatus").SelectedItem = "Trial";
                    Ui.Get<TextBox>(f, "textBoxEMailCC").Text = "cc@example.com";
                    // Saving with port 20411 must report a restart, and the probe reply and the
                    // log line then confirm that the running service really listens there.
                    Assert.Contains("service restarted", Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonSave_Click"))[0]);
                    Assert.StartsWith("PELTADOR OK", Answer(20411));
                    Assert.Contains("listening on 127.0.0.1:20411", File.ReadAllText(Path.Combine(Ui.Temp, "server.log")));

                    // the new port is taken by another program: the service cannot start on it
                    TcpListener busy = new TcpListener(IPAddress.Loopback, 20412);
                    // Holding 20412 open on loopback before the save means the restarted service
                    // cannot bind that port, and the save handler must report this.
                    busy.Start();
                    try
                    {
                        Ui.Get<NumericUpDown>(f, "numericUpDownLocalPort").Value = 20412;
                        Assert.Contains("could not be configured and started", Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonSave_Click"))[0]);
                        // The tick handler is invoked directly, so the label check does not wait
                        // on real timer ticks.
                        Ui.Click(f, "timerServiceStatus_Tick");
                        Assert.Equal("Service: STOPPED", Ui.Get<Label>(f, "labelService").Text);
                    }
                    finally
                    {
                        // It is stopped in finally so a failed assertion cannot leave port 20412
                        // blocked for later tests.
                        busy.Stop();
                    }
                }
                finally
                {
                    // The service is deleted even when an assertion throws, so later tests start
                    // without it installed.
                    Ui.Call(f, "scExec", "delete " + Module1.serviceName);
                }
            }
            // These checks run after the form is disposed, so the values must already be
            // persisted; 20412 is expected even though the service could not start on it.
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(Module1.regServer))
            {
                Assert.Equal(20412, Convert.ToInt32(k.GetValue("Port")));
                Assert.Equal("Trial", k.GetValue("DefaultStatus"));
                Assert.Equal("cc@example.com", k.GetValue("EMailCC"));
            }
            // A second form proves that the settings page fills its fields from the stored values.
            using (Form1 g = new Form1())
            {
                Ui.Show(g, "tabPageSettings");
                Assert.Equal(Path.Combine(Ui.Temp, "server.log"), Ui.Get<TextBox>(g, "textBoxServiceLog").Text);
                Assert.Equal(20412, Ui.Get<NumericUpDown>(g, "numericUpDownLocalPort").Value);
                Assert.True(Ui.Get<CheckBox>(g, "checkBoxPasswords").Checked);
                // The first form set SelectedItem, while the reload is compared by the box's Text.
                Assert.Equal("Trial", Ui.Get<ComboBox>(g, "comboBoxDefaultStatus").Text);
                Assert.Equal("cc@example.com", Ui.Get<TextBox>(g, "textBoxEMailCC").Text);
            }
        }

        /// <summary>
        /// Turning the box off again must disable fields beyond the server box, such as the port
        /// and the signature button, not just the one checked at the start.
        /// </summary>
        [Fact]
        public void UseEMailEnablesAndDisablesTheEMailFields()
        {
            Ui.Reset();
            using (Form1 f = new Form1())
            {
                Ui.Show(f, "tabPageSettings");
                CheckBox use = Ui.Get<CheckBox>(f, "checkBoxUseEMail");
                // On a fresh form the SMTP fields start disabled.
                Assert.False(Ui.Get<TextBox>(f, "textBoxSMTPServer").Enabled);
                use.Checked = true;
                Assert.True(Ui.Get<TextBox>(f, "textBoxSMTPServer").Enabled);
                Assert.True(Ui.Get<Button>(f, "buttonTestEMail").Enabled);
                use.Checked = false;
                Assert.False(Ui.Get<NumericUpDown>(f, "numericUpDownSMTPPort").Enabled);
                Assert.False(Ui.Get<Button>(f, "buttonSignatureFile").Enabled);
            }
        }

        /// <summary>
        /// One form sends twice: the first send must leave exactly one file in the mail folder, and
        /// the second, to port 19413, must report failure and add none.
        /// </summary>
        [Fact]
        public void TestMailReachesTheSmtpStandInAndAWrongPortIsReported()
        {
            Ui.Reset();
            int port = 19412;
            string mail = Path.Combine(Ui.Temp, "mail");
            string signature = Path.Combine(Ui.Temp, "signature.txt");
            // The signature text is distinctive, so finding it in the stored message shows the
            // file was read and included.
            File.WriteAllText(signature, "-- Signed by the test");
            Ui.Smtpd(port, mail, () =>
            {
                using (Form1 f = new Form1())
                {
                    Ui.Show(f, "tabPageSettings");
                    Ui.Get<CheckBox>(f, "checkBoxUseEMail").Checked = true;
                    Ui.Get<TextBox>(f, "textBoxSMTPServer").Text = "127.0.0.1";
                    Ui.Get<NumericUpDown>(f, "numericUpDownSMTPPort").Value = port;
                    Ui.Get<TextBox>(f, "textBoxEMailFrom").Text = "server@example.com";
                    Ui.Get<TextBox>(f, "textBoxEMailCC").Text = "boss@example.com";
                    Ui.Get<TextBox>(f, "textBoxEMailAlertsTo").Text = "admin@example.com";
                    Ui.Get<TextBox>(f, "textBoxSignatureFile").Text = signature;
                    // All returned texts are joined with |, so the success phrase may appear in
                    // any of them.
                    Assert.Contains("sent to admin@example.com", string.Join("|", Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonTestEMail_Click"))));
                    string stored = File.ReadAllText(Directory.GetFiles(mail)[0]);
                    Assert.Contains("From: server@example.com", stored);
                    Assert.Contains("Cc: boss@example.com", stored);
                    // The alerts address comes first, then the CC address, so the CC must be
                    // delivered as a recipient and not only named in its header.
                    Assert.Contains("X-Envelope-To: <admin@example.com>, <boss@example.com>", stored);
                    Assert.Contains("-- Signed by the test", stored);

                    // port + 1 is 19413, where the send is expected to fail.
                    Ui.Get<NumericUpDown>(f, "numericUpDownSMTPPort").Value = port + 1;
                    Assert.Contains("could not be sent", string.Join("|", Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonTestEMail_Click"))));
                    // Assert.Single proves the failed send stored nothing next to the first
                    // message.
                    Assert.Single(Directory.GetFiles(mail));
                }
            });
        }
    }
}
