using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace dorvero.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SavedSettingsAreLoadedBackAndReachTheRegistry()
        {
            Ui.Reset();
            using (Form1 f = new Form1())
            {
                Ui.Call(f, "loadSettings");
                Ui.Get<TextBox>(f, "textBoxServiceLog").Text = Path.Combine(Ui.Temp, "server.log");
                Ui.Get<NumericUpDown>(f, "numericUpDownLocalPort").Value = 20411;
                Ui.Get<CheckBox>(f, "checkBoxPasswords").Checked = true;
                Ui.Get<ComboBox>(f, "comboBoxDefaultStatus").SelectedItem = "Trial";
                Ui.Get<TextBox>(f, "textBoxEMailCC").Text = "cc@example.com";
                Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonSave_Click"));
            }
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(Module1.regServer))
            {
                Assert.Equal(20411, Convert.ToInt32(k.GetValue("Port")));
                Assert.Equal("Trial", k.GetValue("DefaultStatus"));
                Assert.Equal("cc@example.com", k.GetValue("EMailCC"));
            }
            using (Form1 g = new Form1())
            {
                Ui.Call(g, "loadSettings");
                Assert.Equal(Path.Combine(Ui.Temp, "server.log"), Ui.Get<TextBox>(g, "textBoxServiceLog").Text);
                Assert.Equal(20411, Ui.Get<NumericUpDown>(g, "numericUpDownLocalPort").Value);
                Assert.True(Ui.Get<CheckBox>(g, "checkBoxPasswords").Checked);
                Assert.Equal("Trial", Ui.Get<ComboBox>(g, "comboBoxDefaultStatus").Text);
                Assert.Equal("cc@example.com", Ui.Get<TextBox>(g, "textBoxEMailCC").Text);
            }
        }

        [Fact]
        public void UseEMailEnablesAndDisablesTheEMailFields()
        {
            Ui.Reset();
            using (Form1 f = new Form1())
            {
                Ui.Call(f, "loadSettings");
                CheckBox use = Ui.Get<CheckBox>(f, "checkBoxUseEMail");
                Assert.False(Ui.Get<TextBox>(f, "textBoxSMTPServer").Enabled);
                use.Checked = true;
                Assert.True(Ui.Get<TextBox>(f, "textBoxSMTPServer").Enabled);
                Assert.True(Ui.Get<Button>(f, "buttonTestEMail").Enabled);
                use.Checked = false;
                Assert.False(Ui.Get<NumericUpDown>(f, "numericUpDownSMTPPort").Enabled);
                Assert.False(Ui.Get<Button>(f, "buttonSignatureFile").Enabled);
            }
        }

        [Fact]
        public void TestMailReachesTheSmtpStandInAndAWrongPortIsReported()
        {
            Ui.Reset();
            int port = 19412;
            string mail = Path.Combine(Ui.Temp, "mail");
            string signature = Path.Combine(Ui.Temp, "signature.txt");
            File.WriteAllText(signature, "-- Signed by the test");
            Process smtpd = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Ui.Stubs, "smtpd") + "\" " + port + " \"" + mail + "\"") { UseShellExecute = false });
            try
            {
                WaitListening(port);
                using (Form1 f = new Form1())
                {
                    Ui.Call(f, "loadSettings");
                    Ui.Get<CheckBox>(f, "checkBoxUseEMail").Checked = true;
                    Ui.Get<TextBox>(f, "textBoxSMTPServer").Text = "127.0.0.1";
                    Ui.Get<NumericUpDown>(f, "numericUpDownSMTPPort").Value = port;
                    Ui.Get<TextBox>(f, "textBoxEMailFrom").Text = "server@example.com";
                    Ui.Get<TextBox>(f, "textBoxEMailCC").Text = "boss@example.com";
                    Ui.Get<TextBox>(f, "textBoxEMailAlertsTo").Text = "admin@example.com";
                    Ui.Get<TextBox>(f, "textBoxSignatureFile").Text = signature;
                    Assert.Contains("sent to admin@example.com", string.Join("|", Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonTestEMail_Click"))));
                    string stored = File.ReadAllText(Directory.GetFiles(mail)[0]);
                    Assert.Contains("From: server@example.com", stored);
                    Assert.Contains("Cc: boss@example.com", stored);
                    Assert.Contains("X-Envelope-To: <admin@example.com>, <boss@example.com>", stored);
                    Assert.Contains("-- Signed by the test", stored);

                    Ui.Get<NumericUpDown>(f, "numericUpDownSMTPPort").Value = port + 1;
                    Assert.Contains("could not be sent", string.Join("|", Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonTestEMail_Click"))));
                    Assert.Single(Directory.GetFiles(mail));
                }
            }
            finally
            {
                if (!smtpd.HasExited)
                {
                    smtpd.Kill();
                }
            }
        }

        static void WaitListening(int port)
        {
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return;
                }
                catch (SocketException)
                {
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
    }
}
