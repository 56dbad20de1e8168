/*
 * Walks the setup wizard page by page by calling its button and key handlers, checking the
 * returned messages, the values under Module1.regServer and the tab selected afterwards. xUnit
 * builds a new instance for each test, so every test gets a fresh form after Ui.Reset and the PATH
 * change, and Dispose deletes the service so an install never carries over. Tests that need a
 * running service call Install first. Registration is answered by a local HTTP listener, and the
 * port checks hold a TCP listener open to make a port busy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace dorvero.Tests
{
    // The setup wizard, through its handlers, with the stand-ins of stubs/ (sc.exe, service, logon API, opener).
    public class WizardTests : IDisposable
    {
        /// <summary>
        /// Install uses this as the service port; Port + 1 serves the registration listener and
        /// Port + 2 the check-port test, so the three never collide.
        /// </summary>
        const int Port = 20310;
        readonly Form1 f;

        public WizardTests()
        {
            Ui.Reset();
            string bin = Path.Combine(Ui.Stubs, "bin");
            // The bin folder is prepended with ':' as the separator, so programs there are found
            // before others of the same name; the StartsWith check keeps repeated construction
            // from growing PATH.
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(bin))
            {
                Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            }
            f = new Form1();
        }

        public void Dispose()
        {
            // This runs even when a test never installed the service, and it keeps one test's
            // install out of the next.
            Ui.Call(f, "scExec", "delete " + Module1.serviceName);
            f.Dispose();
        }

        /// <summary>
        /// CreateSubKey opens or creates the key, so after a reset a missing value reads as null.
        /// </summary>
        static object Reg(string name)
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
            {
                return k.GetValue(name);
            }
        }

        void Set(string box, string text)
        {
            Ui.Get<TextBox>(f, box).Text = text;
        }

        TabPage Tab()
        {
            return Ui.Get<TabControl>(f, "tabControlMain").SelectedTab;
        }

        // fills the Install Service page and presses Install and Start Service
        void Install()
        {
            Set("textBoxUser", "peltador");
            Set("textBoxPassword", "secret");
            Set("installDataFolder", Path.Combine(Ui.Temp, "accounts"));
            Ui.Get<NumericUpDown>(f, "numericUpDownRegistrationPort").Value = Port;
            // The returned texts are discarded; callers judge the install by the status label, the
            // registry and the selected tab.
            Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonInstallService_Click"));
        }

        [Fact]
        public void RegisterNamesAnEmptyFieldAndSendsNothingElseSendsAllAndMovesToInternet()
        {
            List<string> posts = new List<string>();
            using (HttpListener web = new HttpListener())
            {
                web.Prefixes.Add("http://127.0.0.1:" + (Port + 1) + "/register/");
                web.Start();
                // The task answers a single request: it records the body and replies with an ID
                // line.
                Task.Run(() =>
                {
                    HttpListenerContext c = web.GetContext();
                    posts.Add(new StreamReader(c.Request.InputStream).ReadToEnd());
                    byte[] id = System.Text.Encoding.UTF8.GetBytes("PD000042\n");
                    c.Response.OutputStream.Write(id, 0, id.Length);
                    c.Response.Close();
                });
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
                {
                    k.SetValue("RegistrationURL", "http://127.0.0.1:" + (Port + 1) + "/register/");
                }
                Set("billFirst", "Ann Smith");
                Set("billPhone", "555 0100");
                Set("billEmail", "ann@example.com");
                Set("textBoxServer", "srv1");
                Set("textBoxIP", "127.0.0.1");
                Set("textBoxOS", "Linux");
                // With the company still empty, the first text must name that field, no request
                // may reach the listener and no ID may be stored.
                List<string> texts = Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonRegister_Click"));
                Assert.Contains("Company name", texts[0]);
                Assert.Empty(posts);
                Assert.Null(Reg("RegistrationId"));

                Set("billCompany", "Smith Ltd");
                // A complete form produces no message at all.
                Assert.Empty(Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonRegister_Click")));
                // The body is form-encoded in a fixed field order, with spaces sent as + and @ as
                // %40; for example, 555 0100 becomes 555+0100.
                Assert.Equal("name=Ann+Smith&company=Smith+Ltd&phone=555+0100&email=ann%40example.com&server=srv1&ip=127.0.0.1&os=Linux", posts[0]);
                // The reply's trailing newline is stripped before the ID is stored.
                Assert.Equal("PD000042", Reg("RegistrationId"));
                Assert.Equal("Smith Ltd", Reg("RegCompany"));
                Assert.Same(Ui.Get<TabPage>(f, "tabPageFQDN"), Tab());
            }
        }

        [Fact]
        public void BillingFieldsBlockWhatTheRegistrationCsvCannotTake()
        {
            // Comma, double quote, tab and carriage return must be swallowed, and the message
            // gives the char code so a failing case can be identified.
            foreach (char c in new char[] { ',', '"', '\t', '\r' })
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                Ui.Call(f, "billPhone_KeyPress", f, e);
                Assert.True(e.Handled, "char " + (int)c);
            }
            // Letters, @ and backspace must pass through, so ordinary typing and editing still
            // work.
            foreach (char c in new char[] { 'a', '@', '\b' })
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                Ui.Call(f, "billEmail_KeyPress", f, e);
                Assert.False(e.Handled, "char " + (int)c);
            }
        }

        [Fact]
        public void InternetTestsTheNameAgainstThePublicIPAndStoresIt()
        {
            Set("textBoxIP", "127.0.0.1");
            Set("textBoxInitialFQDN", "localhost");
            // localhost must resolve to the address in the IP box, and a name under the reserved
            // .invalid domain must fail to resolve.
            Assert.Contains("this server's public IP address", Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonTestFQDN_Click"))[0]);
            Set("textBoxInitialFQDN", "no-such-host.invalid");
            Assert.Contains("does not resolve", Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonTestFQDN_Click"))[0]);

            Set("textBoxInitialFQDN", "localhost");
            // The button stores the name, copies the name and IP to the verify fields and moves on
            // to the install page.
            Ui.Click(f, "buttonFQDN_Click");
            Assert.Equal("localhost", Reg("FQDN"));
            Assert.Equal("localhost", Ui.Get<TextBox>(f, "textBoxTestFQDN").Text);
            Assert.Equal("127.0.0.1", Ui.Get<TextBox>(f, "textBoxTestIP").Text);
            Assert.Same(Ui.Get<TabPage>(f, "tabPageInstall"), Tab());
        }

        [Fact]
        public void CheckPortTellsAFreePortFromOneInUse()
        {
            // Port + 2 is checked while free, then held by a loopback listener until finally.
            Ui.Get<NumericUpDown>(f, "numericUpDownRegistrationPort").Value = Port + 2;
            Assert.Contains("is free", Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonCheckPort_Click"))[0]);
            System.Net.Sockets.TcpListener busy = new System.Net.Sockets.TcpListener(IPAddress.Loopback, Port + 2);
            busy.Start();
            try
            {
                Assert.Contains("in use", Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonCheckPort_Click"))[0]);
            }
            finally
            {
                busy.Stop();
            }
        }

        [Fact]
        public void TestCredentialsRefusesAWrongPasswordAndAcceptsTheRightOne()
        {
            Set("textBoxUser", "peltador");
            Set("textBoxPassword", "wrong");
            // Only the password changes between the two calls, so each outcome depends on the
            // password alone.
            Assert.Contains("Logon failed", Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonValidate_Click"))[0]);
            Set("textBoxPassword", "secret");
            Assert.Contains("are valid", Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonValidate_Click"))[0]);
        }

        [Fact]
        public void InstallServiceCreatesAndStartsItThroughScAndTheStatusShowsIt()
        {
            // an empty data folder is named, and nothing is stored or installed
            Assert.Contains("Account (data) folder", Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonInstallService_Click"))[0]);
            // The refused install must not have stored a log path.
            Assert.Null(Reg("ServiceLog"));
            Ui.Click(f, "timerServiceStatus_Tick");
            Assert.Equal("Service: not installed", Ui.Get<Label>(f, "labelService").Text);
            Install();
            // Right after Install the label already reads RUNNING, without a separate tick.
            Assert.Equal("Service: RUNNING", Ui.Get<Label>(f, "labelService").Text);
            // The port must be stored as an integer, because a string would not equal the boxed
            // int.
            Assert.Equal(Port, Reg("Port"));
            Assert.Equal(1, Reg("ServiceInstalled"));
            // The log path comes from the data folder; for example, <temp>/accounts gives
            // <temp>/accounts/service.log.
            Assert.Equal(Path.Combine(Ui.Temp, "accounts", "service.log"), Reg("ServiceLog"));
            Assert.Same(Ui.Get<TabPage>(f, "tabPageVerify"), Tab());
        }

        [Fact]
        public void VerifyPassesWithTheServiceRunningAndNamesTheFailedTestsWhenStopped()
        {
            Install();
            Set("textBoxIP", "127.0.0.1");
            Set("textBoxFQDN", "localhost");
            // The test port matches the installed port, so the service test reaches the running
            // listener.
            Ui.Get<NumericUpDown>(f, "numericUpDownTestPort").Value = Port;
            string report = Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonText_Click"))[0];
            Assert.Contains("Service test: passed", report);
            Assert.Equal(1, Reg("Verified"));
            Assert.Same(Ui.Get<TabPage>(f, "tabPageBrandClient"), Tab());

            // Once the service is stopped the name still resolves, so DNS passes while the
            // firewall and service tests fail, which shows the report lists each test on its own.
            Ui.Call(f, "scExec", "stop " + Module1.serviceName);
            report = Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonText_Click"))[0];
            Assert.Contains("DNS test: passed", report);
            Assert.Contains("Firewall test: FAILED", report);
            Assert.Contains("Service test: FAILED", report);
        }

        [Fact]
        public void BrandClientNextOpensTheLinkWhenCheckedAndOpensTheDashboard()
        {
            // Each expected opening writes the link text plus a newline to this file, so it is
            // deleted first and the count starts from nothing.
            string opened = Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".peltador-opened");
            File.Delete(opened);
            Ui.Click(f, "buttonFinishInstall_Click");
            // The loop polls up to 100 times, calling Ui.Pump(50) between checks, until the file
            // appears.
            for (int i = 0; i < 100 && !File.Exists(opened); i++)
            {
                Ui.Pump(50);
            }
            Assert.Equal(Ui.Get<LinkLabel>(f, "linkLabel2").Text + "\n", File.ReadAllText(opened));
            Assert.Equal(1, Reg("SetupDone"));
            Assert.Same(Ui.Get<TabPage>(f, "tabPageDashboard"), Tab());

            // With the box cleared, the second finish must not open the link again, so after
            // Ui.Pump(500) the file still holds one line.
            Ui.Get<CheckBox>(f, "checkBoxLaunchWhiteLabel").Checked = false;
            Ui.Click(f, "buttonFinishInstall_Click");
            Ui.Pump(500);
            Assert.Single(File.ReadAllLines(opened));
        }
    }
}
