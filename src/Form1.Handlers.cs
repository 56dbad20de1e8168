/*
 * Drives the server console form: at load it restores the window bounds and dashboard filters from
 * the per-user key Module1.regConsole, then opens the first setup-wizard tab whose marker value is
 * missing under Module1.regServer. Each wizard step (register, FQDN, install service, verify,
 * brand client) stores its values and a marker, then moves to the next tab. The dashboard reads
 * the account DB through Module1.accountQuery to fill the Transfers, Storage, History, Connections
 * and Accounts views, and every filter handler saves its choice before it reloads. Settings fields
 * are read one registry value at a time and stored as they are edited; Save writes them all and
 * restarts the service through sc.exe. buttonRefresh.Enabled also serves as a "not loading now"
 * flag, so reloads are skipped while controls are being filled.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace dorvero
{
    public partial class Form1 :Form
    {
        // -------------------------------------------------------------------
        //                          start
        // -------------------------------------------------------------------

        public Form1()
        {
            // Creates the controls and the components container, so no handler below may run
            // before this call.
            InitializeComponent();
        }

        // the dashboard's filter choices kept between runs, under their control names
        private Control[] transientGUISelections()
        {
            // The save and restore loops handle only four control kinds: CheckBox, RadioButton and
            // ComboBox by type test, and everything else by a cast to NumericUpDown. Any other
            // kind of control added to this array reaches that cast and throws
            // InvalidCastException. Each value is stored under the control's Name, so renaming a
            // control drops its saved value.
            return new Control[] { numericUpDownRedDays, radioButtonAllTransfers, radioButtonLatestTransfers,
                checkBoxShowUpload, checkBoxShowDownload, radioButtonBrand1, radioButtonGroup1, radioButtonBrand2, radioButtonGroup2,
                checkBoxActiveStatus1, checkBoxBlockedStatus1, checkBoxOEMStatus1, checkBoxTestStatus1, checkBoxTrialStatus1, checkBoxInternalStatus1,
                checkBoxActiveStatus, checkBoxBlockedStatus, checkBoxOEMStatus, checkBoxTestStatus, checkBoxTrialStatus, checkBoxInternalStatus,
                comboBoxInterval, checkBoxShowErrors, checkBoxShowRejects, checkBoxShowSuspicious, checkBoxShowWarnings };
        }

        /// <summary>
        /// Writes the window bounds and every filter choice as int values under Module1.regConsole,
        /// which CreateSubKey opens or creates. It runs after each filter change and at ResizeEnd,
        /// so the key always holds the latest choices.
        /// </summary>
        private void saveTransientGUISelectionsToRegistry()
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regConsole))
            {
                // A maximized or minimized window's bounds are not the ones to restore, so the
                // bounds stored while the window was last Normal are kept.
                if (WindowState == FormWindowState.Normal)
                {
                    k.SetValue("Left", Left);
                    k.SetValue("Top", Top);
                    k.SetValue("Width", Width);
                    k.SetValue("Height", Height);
                }
                foreach (Control c in transientGUISelections())
                {
                    if (c is CheckBox)
                    {
                        // Booleans are stored as 1 or 0 ints because Form1_Load casts every value
                        // under this key to int.
                        k.SetValue(c.Name, ((CheckBox)c).Checked ? 1 : 0);
                    }
                    else if (c is RadioButton)
                    {
                        k.SetValue(c.Name, ((RadioButton)c).Checked ? 1 : 0);
                    }
                    else if (c is ComboBox)
                    {
                        // SelectedIndex is -1 when nothing is chosen. That -1 is stored as well
                        // and later restored as "no selection".
                        k.SetValue(c.Name, ((ComboBox)c).SelectedIndex);
                    }
                    else
                    {
                        // The spinner's decimal Value is truncated to int, so a fraction would be
                        // lost between runs.
                        k.SetValue(c.Name, (int)((NumericUpDown)c).Value);
                    }
                }
            }
        }

        // releases the timers and the other components when the form is disposed
        private void disposeComponents()
        {
            // The designer creates components only when the form holds non-visual components such
            // as the timers, so it can be null.
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// Restores view state, fills both the Settings page and the wizard from the registry,
        /// looks up the public IP, and then opens the tab of the first setup step that has no
        /// marker value.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // window and filter choices: all read first, since a restored value may save the others
            Dictionary<string, int> saved = new Dictionary<string, int>();
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regConsole))
            {
                foreach (string name in k.GetValueNames())
                {
                    // Every value under the console key is cast to int, so the key must hold only
                    // DWORD values. A string value there throws InvalidCastException and stops the
                    // load.
                    saved[name] = (int)k.GetValue(name);
                }
            }
            // Width stands for all four bounds, which saveTransientGUISelectionsToRegistry always
            // writes together. Left, Top and Height are taken to be present with it.
            if (saved.ContainsKey("Width"))
            {
                // With Manual placement the window takes the saved position instead of one chosen
                // by the start-position rule.
                StartPosition = FormStartPosition.Manual;
                SetBounds(saved["Left"], saved["Top"], saved["Width"], saved["Height"]);
            }
            // the filters' handlers refresh only while the refresh button is enabled
            buttonRefresh.Enabled = false;
            // Names missing from the key keep their designer defaults, so on a first run every
            // control stays as designed.
            foreach (Control c in transientGUISelections())
            {
                if (!saved.ContainsKey(c.Name))
                {
                    continue;
                }
                // A nonzero value checks a box or radio button, and an int becomes the combo's
                // index or the spinner's value. A stored index beyond the combo's items, or a
                // value outside the spinner's Minimum to Maximum, throws
                // ArgumentOutOfRangeException.
                if (c is CheckBox)
                {
                    ((CheckBox)c).Checked = saved[c.Name] != 0;
                }
                else if (c is RadioButton)
                {
                    ((RadioButton)c).Checked = saved[c.Name] != 0;
                }
                else if (c is ComboBox)
                {
                    ((ComboBox)c).SelectedIndex = saved[c.Name];
                }
                else
                {
                    ((NumericUpDown)c).Value = saved[c.Name];
                }
            }
            // From here on a filter change reloads the lists, so later user edits refresh them
            // again.
            buttonRefresh.Enabled = true;

            // Must come before the copies below: textBoxFTPRoot, textBoxServiceAccount,
            // textBoxServicePassword and both port spinners get their values here, and the wizard
            // fields are then copied from them.
            loadSettings();
            // the wizard's fields, as far as setup has stored them
            billFirst.Text = (string)loadSetting("RegName", "");
            billCompany.Text = (string)loadSetting("RegCompany", "");
            billPhone.Text = (string)loadSetting("RegPhone", "");
            billEmail.Text = (string)loadSetting("RegEmail", "");
            textBoxFQDN.Text = (string)loadSetting("FQDN", "");
            // The wizard shows the same folder, account and password that Settings holds, so a
            // rerun of setup starts from the stored values.
            installDataFolder.Text = textBoxFTPRoot.Text;
            textBoxUser.Text = textBoxServiceAccount.Text;
            textBoxPassword.Text = textBoxServicePassword.Text;
            numericUpDownRegistrationPort.Value = numericUpDownLocalPort.Value;
            // NumericUpDown raises ValueChanged only when the value actually changes, so the
            // handler is called directly to fill labelPortListen even when both ports are already
            // equal.
            numericUpDownRegistrationPort_ValueChanged(sender, e);
            // Its ValueChanged handler copies the value back into numericUpDownServerPort, which
            // already holds it, so nothing new is stored.
            numericUpDownTestPort.Value = numericUpDownServerPort.Value;
            textBoxOS.Text = Environment.OSVersion.ToString();
            textBoxServer.Text = Environment.MachineName;
            // The same key holds the optional IP lookup URL and the markers that the wizard steps
            // write.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
            {
                try
                {
                    using (WebClient web = new WebClient())
                    {
                        // The body of the lookup URL, trimmed of its trailing newline, becomes the
                        // public IP. A default URL is used when IPLookupURL is absent. Setting
                        // textBoxIP raises textBoxIP_TextChanged, which updates labelStaticIP and
                        // textBoxTestIP. Only WebException is caught here.
                        textBoxIP.Text = web.DownloadString((string)k.GetValue("IPLookupURL", "https://peltador.example/ip")).Trim();
                    }
                }
                catch (WebException)
                {
                    // no answer: the public IP stays unknown
                }

                // the first unfinished wizard page, or the Dashboard once setup is done
                if (k.GetValue("RegistrationId") == null)
                {
                    // Markers are checked in wizard order and written by buttonRegister,
                    // buttonFQDN, buttonInstallService, buttonText and buttonFinishInstall. For
                    // example, with RegistrationId and FQDN present but no ServiceInstalled, the
                    // Install tab opens. FQDN is also written by the Settings page.
                    tabControlMain.SelectedTab = tabPageRegister;
                }
                else if (k.GetValue("FQDN") == null)
                {
                    tabControlMain.SelectedTab = tabPageFQDN;
                }
                else if (k.GetValue("ServiceInstalled") == null)
                {
                    tabControlMain.SelectedTab = tabPageInstall;
                }
                else if (k.GetValue("Verified") == null)
                {
                    tabControlMain.SelectedTab = tabPageVerify;
                }
                else if (k.GetValue("SetupDone") == null)
                {
                    tabControlMain.SelectedTab = tabPageBrandClient;
                }
                else
                {
                    tabControlMain.SelectedTab = tabPageDashboard;
                }
            }
            // Polls the service state for labelService from now on; the install step also calls
            // the tick handler directly.
            timerServiceStatus.Start();
        }

        /// <summary>
        /// The refresh timer is stopped on every tab change and restarted only for the Dashboard,
        /// so the lists reload only while that tab is shown. The cases are tab positions: moving a
        /// tab in the designer changes which branch runs.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            timerRefresh.Stop();
            switch (tabControlMain.SelectedIndex)
            {
                case 4: // Dashboard
                    // Reloads whichever dashboard sub-tab is showing, as if it had just been
                    // selected.
                    tabControl2_SelectedIndexChanged(sender, e);
                    timerRefresh.Start();
                    break;
                case 5: // Settings
                    // Reads the registry again, so Settings shows values the wizard stored after
                    // the form loaded.
                    loadSettings();
                    break;
                case 6: // About
                    // Application.ProductVersion comes from the assembly's version attributes.
                    labelVersion.Text = "Version: " + Application.ProductVersion;
                    labelAboutOS.Text = "OS: " + Environment.OSVersion;
                    break;
            }
        }

        // -------------------------------------------------------------------
        //                          setup wizard
        // -------------------------------------------------------------------

        // true when the logon API accepts the account ("user" or "user@domain") and password
        private bool testCredentials(string user, string password)
        {
            // "user@domain" is passed whole (no domain); a plain "user" is a local account (".")
            IntPtr token;
            // LOGON32_LOGON_NETWORK checks the account and password without an interactive
            // session. False covers both an unknown account and a wrong password, since the error
            // code is not read.
            if (!LogonUser(user, user.Contains("@") ? null : ".", password, LOGON32_LOGON_NETWORK, LOGON32_PROVIDER_DEFAULT, out token))
            {
                return false;
            }
            // A successful logon opens a token handle that nothing else uses, so it is closed
            // right away.
            CloseHandle(token);
            return true;
        }

        // runs the DNS, firewall and service tests on the name and public port; report tells each result
        private bool runServerTests(string fqdn, int port, out string report)
        {
            // The three tests run independently: each catches its own failure, and the report
            // always names all three.
            bool dns = false, firewall = false, service = false;
            // serviceText starts as "no answer" for the path where the connect or the read fails
            // before it is set. dnsText and firewallText are assigned on both the success and the
            // failure path.
            string dnsText, firewallText, serviceText = "no answer";
            try
            {
                IPAddress[] addresses = Dns.GetHostAddresses(fqdn);
                // The DNS test passes only when one resolved address, written as text, equals
                // textBoxIP's text exactly. A name that resolves only to other addresses, or only
                // to IPv6 addresses while the box holds an IPv4 one, fails.
                dns = Array.Exists(addresses, a => a.ToString() == textBoxIP.Text);
                dnsText = fqdn + " resolves to " + string.Join(", ", Array.ConvertAll(addresses, a => a.ToString())) + ", public IP is " + textBoxIP.Text;
            }
            catch (Exception ex)
            {
                dnsText = fqdn + " does not resolve: " + ex.Message;
            }
            try
            {
                using (System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient())
                {
                    // A connect that succeeds passes the firewall test even when the service test
                    // then fails.
                    client.Connect(fqdn, port);
                    firewall = true;
                    firewallText = "TCP port " + port + " of " + fqdn + " is reachable";
                    // a bare connect: send nothing, read the service's answer line
                    client.Client.Shutdown(System.Net.Sockets.SocketShutdown.Send);
                    // The read below waits at most 5000 ms. After that it throws, the catch keeps
                    // firewall true, and serviceText stays "no answer".
                    client.ReceiveTimeout = 5000;
                    // ReadLine returns null when the peer closes the connection without sending
                    // anything.
                    string answer = new System.IO.StreamReader(client.GetStream()).ReadLine();
                    // The service passes only when its first line begins with the fixed uppercase
                    // prefix checked here. Any other answer is shown in the report but fails.
                    service = answer != null && answer.StartsWith("PELTADOR");
                    serviceText = answer == null ? "no answer" : "answered \"" + answer + "\"";
                }
            }
            catch (Exception ex)
            {
                // The catch rebuilds firewallText from the flag. A timeout after a successful
                // connect keeps the "reachable" text; only a failed connect shows the exception
                // message.
                firewallText = firewall ? "TCP port " + port + " of " + fqdn + " is reachable" : "cannot connect to TCP port " + port + " of " + fqdn + ": " + ex.Message;
            }
            // Three CRLF-separated lines, for example "Firewall test: passed (TCP port 443 of … is
            // reachable)", shown as one message box by both test buttons.
            report = "DNS test: " + (dns ? "passed" : "FAILED") + " (" + dnsText + ")\r\n"
                   + "Firewall test: " + (firewall ? "passed" : "FAILED") + " (" + firewallText + ")\r\n"
                   + "Service test: " + (service ? "passed" : "FAILED") + " (" + serviceText + ")";
            // Only all three passing counts. The wizard's Verify step stores its marker only then.
            return dns && firewall && service;
        }

        // runs sc.exe with the arguments and returns what it printed
        private string scExec(string args)
        {
            // UseShellExecute must be false for the output to be redirected. Only standard output
            // is captured, so text that sc.exe writes to standard error is not returned.
            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo("sc.exe", args);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.CreateNoWindow = true;
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(info))
            {
                // The output is read to its end before WaitForExit, so the child never blocks on a
                // full output pipe while this thread waits for it to exit.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        // the service's state as sc.exe query tells it: RUNNING, STOPPED, ... or "" when not installed
        private string serviceState()
        {
            // "        STATE              : 4  RUNNING"
            foreach (string line in scExec("query " + Module1.serviceName).Split('\n'))
            {
                // Splitting on blanks, tabs and CR with empty entries removed turns "STATE : 4
                // RUNNING" into STATE, :, 4, RUNNING, and the last word, RUNNING, is returned.
                string[] words = line.Split(new char[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length > 0 && words[0] == "STATE")
                {
                    return words[words.Length - 1];
                }
            }
            // When no line starts with STATE, as when sc.exe reports that the service does not
            // exist, the empty string stands for "not installed".
            return "";
        }

        // hands a URL or mailto: to the desktop's opener
        private void openUrl(string url)
        {
            try
            {
                // On the .NET Framework, Process.Start with one string uses the shell, which opens
                // a URL in the browser and a mailto: in the mail program.
                System.Diagnostics.Process.Start(url);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Mono 6.8 on Linux fails to pass a URL to its opener itself: give it to xdg-open
                System.Diagnostics.Process.Start("xdg-open", "\"" + url + "\"");
            }
        }

        private void buttonRegister_Click(object sender, EventArgs e)
        {
            // The two arrays are parallel: names[i] is the prompt for required[i]. The first blank
            // field, with blanks trimmed, gets the message and the focus, and nothing is sent.
            TextBox[] required = { billFirst, billCompany, billPhone, billEmail };
            string[] names = { "Your Name", "Company name", "Phone number", "E-Mail address" };
            for (int i = 0; i < required.Length; i++)
            {
                if (required[i].Text.Trim() == "")
                {
                    MessageBox.Show("Please enter " + names[i] + ".", "Register Software", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    required[i].Focus();
                    return;
                }
            }
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
            {
                // The registration form fields, sent as an application/x-www-form-urlencoded POST.
                System.Collections.Specialized.NameValueCollection values = new System.Collections.Specialized.NameValueCollection();
                values.Add("name", billFirst.Text);
                values.Add("company", billCompany.Text);
                values.Add("phone", billPhone.Text);
                values.Add("email", billEmail.Text);
                values.Add("server", textBoxServer.Text);
                values.Add("ip", textBoxIP.Text);
                values.Add("os", textBoxOS.Text);
                string id;
                try
                {
                    using (WebClient web = new WebClient())
                    {
                        // The response body, decoded as UTF-8 and trimmed, is taken as the
                        // registration id. Any exception shows a message and returns before
                        // anything is stored, so the wizard stays on this tab.
                        id = System.Text.Encoding.UTF8.GetString(web.UploadValues((string)k.GetValue("RegistrationURL", ""), values)).Trim();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Registration failed: " + ex.Message, "Register Software", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The contact fields and RegistrationId are written only after a successful post.
                // RegistrationId is the marker that makes Form1_Load skip this step next time.
                k.SetValue("RegName", billFirst.Text);
                k.SetValue("RegCompany", billCompany.Text);
                k.SetValue("RegPhone", billPhone.Text);
                k.SetValue("RegEmail", billEmail.Text);
                k.SetValue("RegistrationId", id);
            }
            tabControlMain.SelectedTab = tabPageFQDN;
        }

        /// <summary>
        /// Enter ('\r') and Ctrl-key characters count as control characters, so they are swallowed
        /// as well; only Backspace gets through.
        /// </summary>
        private void billFirst_KeyPress(object sender, KeyPressEventArgs e)
        {
            // the registration CSV cannot take a comma, a quote or a control character; Backspace still edits
            if (e.KeyChar == ',' || e.KeyChar == '"' || (char.IsControl(e.KeyChar) && e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        private void billCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The company, phone and e-mail boxes use the same character filter as the name box.
            billFirst_KeyPress(sender, e);
        }

        private void billPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            billFirst_KeyPress(sender, e);
        }

        private void billEmail_KeyPress(object sender, KeyPressEventArgs e)
        {
            billFirst_KeyPress(sender, e);
        }

        /// <summary>
        /// Runs for both typing and the value set at load, so the title shows the stored company
        /// from the start.
        /// </summary>
        private void billCompany_TextChanged(object sender, EventArgs e)
        {
            // the registered company shows in the window's title
            this.Text = "PeltaDor Server - " + billCompany.Text;
        }

        private void textBoxFQDN_TextChanged(object sender, EventArgs e)
        {
            // textBoxFQDN feeds the wizard's FQDN and test boxes. textBoxTestFQDN in turn feeds
            // textBoxServerFQDN, so one assignment reaches all three pages.
            textBoxInitialFQDN.Text = textBoxFQDN.Text;
            textBoxTestFQDN.Text = textBoxFQDN.Text;
        }

        private void textBoxIP_TextChanged(object sender, EventArgs e)
        {
            // The IP travels along a similar chain: textBoxIP to textBoxTestIP, and from there to
            // textBoxServerIP.
            labelStaticIP.Text = "(this server's external public IP address appears to be: " + textBoxIP.Text + ")";
            textBoxTestIP.Text = textBoxIP.Text;
        }

        /// <summary>
        /// Form1_Load sets textBoxFQDN before textBoxServer, so a stored FQDN reaches
        /// textBoxInitialFQDN first and the machine name is used only when none was stored.
        /// </summary>
        private void textBoxServer_TextChanged(object sender, EventArgs e)
        {
            // the server's name is the first suggestion for its Internet name
            if (textBoxInitialFQDN.Text == "")
            {
                textBoxInitialFQDN.Text = textBoxServer.Text;
            }
        }

        private void buttonTestFQDN_Click(object sender, EventArgs e)
        {
            // Only reports; nothing is stored. The match rule is the same exact text comparison
            // that runServerTests uses.
            string fqdn = textBoxInitialFQDN.Text.Trim();
            try
            {
                IPAddress[] addresses = Dns.GetHostAddresses(fqdn);
                string found = string.Join(", ", Array.ConvertAll(addresses, a => a.ToString()));
                if (Array.Exists(addresses, a => a.ToString() == textBoxIP.Text))
                {
                    MessageBox.Show(fqdn + " resolves to " + found + ", this server's public IP address.", "Internet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(fqdn + " resolves to " + found + ", not to this server's public IP address " + textBoxIP.Text + ".", "Internet", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(fqdn + " does not resolve: " + ex.Message, "Internet", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The trimmed name is stored both as the setting and as the FQDN marker. Setting
        /// textBoxFQDN then spreads it to the other pages through their TextChanged handlers.
        /// </summary>
        private void buttonFQDN_Click(object sender, EventArgs e)
        {
            if (textBoxInitialFQDN.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the FQDN, DNS name or IP address of this server.", "Internet", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxInitialFQDN.Focus();
                return;
            }
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
            {
                k.SetValue("FQDN", textBoxInitialFQDN.Text.Trim());
            }
            textBoxFQDN.Text = textBoxInitialFQDN.Text.Trim();
            tabControlMain.SelectedTab = tabPageInstall;
        }

        private void linkLabel1_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the help page through openUrl, so the xdg-open fallback applies here as well.
            openUrl("https://peltador.example/help/dns");
        }

        private void buttonValidate_Click(object sender, EventArgs e)
        {
            // Tests the wizard's account fields with the same logon check as the Settings page.
            if (testCredentials(textBoxUser.Text, textBoxPassword.Text))
            {
                MessageBox.Show("The account " + textBoxUser.Text + " and its password are valid.", "Test Credentials", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Logon failed for " + textBoxUser.Text + ": unknown account or wrong password.", "Test Credentials", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void textBoxUser_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter tests the credentials
            if (e.KeyChar == '\r')
            {
                // Handled stops the Enter key from being processed further by the box. The handler
                // ignores its sender, so passing the text box is harmless.
                e.Handled = true;
                buttonValidate_Click(sender, e);
            }
        }

        private void textBoxPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBoxUser_KeyPress(sender, e);
        }

        /// <summary>
        /// Binding to the port on all addresses succeeds only when no other socket holds it. The
        /// socket is disposed at once, so the check does not keep the port. Any SocketException
        /// from Bind is reported as "in use".
        /// </summary>
        private void buttonCheckPort_Click(object sender, EventArgs e)
        {
            int port = (int)numericUpDownRegistrationPort.Value;
            try
            {
                using (System.Net.Sockets.Socket s = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp))
                {
                    s.Bind(new IPEndPoint(IPAddress.Any, port));
                }
                MessageBox.Show("TCP port " + port + " is free.", "Check Port", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.Net.Sockets.SocketException)
            {
                MessageBox.Show("TCP port " + port + " is in use by another program.", "Check Port", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void buttonInstallData_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current folder. On OK the Leave handler stores
            // AccountsFolder, but only when the path differs from settingsPathOnEnter.
            folderBrowserDialog1.SelectedPath = installDataFolder.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                installDataFolder.Text = folderBrowserDialog1.SelectedPath;
                installDataFolder_Leave(sender, e);
            }
        }

        /// <summary>
        /// Records the path as it was on entry, so storePathEdit can tell whether the path was
        /// edited.
        /// </summary>
        private void installDataFolder_Enter(object sender, EventArgs e)
        {
            settingsPathOnEnter = installDataFolder.Text;
        }

        private void installDataFolder_Leave(object sender, EventArgs e)
        {
            storePathEdit(installDataFolder, "AccountsFolder");
        }

        /// <summary>
        /// Besides the label, the wizard's port is mirrored into the Settings page's local port
        /// spinner.
        /// </summary>
        private void numericUpDownRegistrationPort_ValueChanged(object sender, EventArgs e)
        {
            labelPortListen.Text = "(you previously configured your server to listen on TCP port " + numericUpDownRegistrationPort.Value + ")";
            numericUpDownLocalPort.Value = numericUpDownRegistrationPort.Value;
        }

        /// <summary>
        /// Stores the account, password, port and folder, creates the folder, and then creates or
        /// reconfigures the service and starts it. The ServiceInstalled marker is written only when
        /// the service ends up running or starting.
        /// </summary>
        private void buttonInstallService_Click(object sender, EventArgs e)
        {
            string folder = installDataFolder.Text;
            if (folder.Trim() == "")
            {
                MessageBox.Show("Please enter the Account (data) folder.", "Install Service", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                installDataFolder.Focus();
                return;
            }
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
            {
                k.SetValue("ServiceAccount", textBoxUser.Text);
                k.SetValue("ServicePassword", textBoxPassword.Text);
                k.SetValue("Port", (int)numericUpDownRegistrationPort.Value);
                k.SetValue("AccountsFolder", folder);
                // DBFile and ServiceLog default into the chosen folder only on the first install.
                // For a folder F they become F\accounts.db and F\service.log, and values that
                // already exist are kept.
                if (k.GetValue("DBFile") == null)
                {
                    k.SetValue("DBFile", System.IO.Path.Combine(folder, "accounts.db"));
                }
                if (k.GetValue("ServiceLog") == null)
                {
                    k.SetValue("ServiceLog", System.IO.Path.Combine(folder, "service.log"));
                }
            }
            // CreateDirectory also makes missing parent folders, and does nothing when the folder
            // already exists.
            System.IO.Directory.CreateDirectory(folder);
            if (!configureService(textBoxUser.Text, textBoxPassword.Text, "Install Service"))
            {
                return;
            }
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
            {
                k.SetValue("ServiceInstalled", 1);
            }
            // Updates labelService at once instead of waiting for the next timer tick.
            timerServiceStatus_Tick(sender, e);
            tabControlMain.SelectedTab = tabPageVerify;
        }

        // creates the service, or changes its settings when it is there already, then (re)starts it so
        // that it reads the stored settings; a start that fails is reported under title
        private bool configureService(string user, string password, string title)
        {
            // With no state (not installed) the service is created; otherwise its settings are
            // changed with config. sc.exe needs the blank after "binPath=", "obj=", "password="
            // and "start=". The program run by the service is PeltaDorService.exe in the console's
            // own folder.
            string state = serviceState();
            string output = scExec((state == "" ? "create " : "config ") + Module1.serviceName
                + " binPath= \"" + System.IO.Path.Combine(Application.StartupPath, "PeltaDorService.exe") + "\""
                + " obj= \"" + user + "\" password= \"" + password + "\" start= auto");
            // A running service is stopped first, so the start below makes it read the settings
            // just stored.
            if (state == "RUNNING" || state == "START_PENDING")
            {
                output += scExec("stop " + Module1.serviceName);
            }
            output += scExec("start " + Module1.serviceName);
            // The state is queried again after the start. START_PENDING counts as success, and the
            // collected sc.exe output is shown only on failure.
            state = serviceState();
            if (state != "RUNNING" && state != "START_PENDING")
            {
                MessageBox.Show("The service could not be configured and started:\r\n" + output, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void buttonText_Click(object sender, EventArgs e)
        {
            string report;
            // Uses the wizard's name and public port. On a pass, PublicPort and the Verified
            // marker are stored and the wizard moves on to the brand client step.
            bool passed = runServerTests(textBoxTestFQDN.Text, (int)numericUpDownTestPort.Value, out report);
            MessageBox.Show(report, "Verify Access", MessageBoxButtons.OK, passed ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            if (passed)
            {
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
                {
                    k.SetValue("PublicPort", (int)numericUpDownTestPort.Value);
                    k.SetValue("Verified", 1);
                }
                tabControlMain.SelectedTab = tabPageBrandClient;
            }
        }

        private void numericUpDownTestPort_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors into the Settings spinner, whose ValueChanged handler stores PublicPort at
            // once.
            numericUpDownServerPort.Value = numericUpDownTestPort.Value;
        }

        private void textBoxTestFQDN_TextChanged(object sender, EventArgs e)
        {
            // Part of the FQDN chain from the wizard to the Settings page.
            textBoxServerFQDN.Text = textBoxTestFQDN.Text;
        }

        private void textBoxTestIP_TextChanged(object sender, EventArgs e)
        {
            textBoxServerIP.Text = textBoxTestIP.Text;
        }

        private void buttonFinishInstall_Click(object sender, EventArgs e)
        {
            // The brand client link opens only when the box is checked. SetupDone is written
            // either way and makes the Dashboard the start tab from then on.
            if (checkBoxLaunchWhiteLabel.Checked)
            {
                openUrl(linkLabel2.Text);
            }
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
            {
                k.SetValue("SetupDone", 1);
            }
            tabControlMain.SelectedTab = tabPageDashboard;
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            openUrl(linkLabel2.Text);
        }

        private void timerServiceStatus_Tick(object sender, EventArgs e)
        {
            // Runs sc.exe on the UI thread at every tick. An empty state is shown as "not
            // installed".
            string state = serviceState();
            labelService.Text = "Service: " + (state == "" ? "not installed" : state);
        }

        // the Windows logon API behind Test Credentials
        private const int LOGON32_LOGON_NETWORK = 3, LOGON32_PROVIDER_DEFAULT = 0;

        /// <summary>
        /// CharSet.Unicode binds the wide-character LogonUserW entry point of advapi32.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("advapi32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true)]
        private static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, out IntPtr phToken);

        /// <summary>
        /// Releases the token handle that LogonUser returns.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr hObject);

        // -------------------------------------------------------------------
        //                          dashboard: transfers, storage, export
        // -------------------------------------------------------------------

        // fills the Transfers list (listViewOverview) and the Storage list (listViewStorage) from the account DB,
        // each with its own filters, and labelSummary with the totals of the shown list
        private void refreshOverview()
        {
            // While Enabled is false, filterChanged skips reloading. fillBrands below sets the
            // brand combos' SelectedIndex, which raises their handlers, so this flag keeps those
            // handlers from starting a nested refresh.
            buttonRefresh.Enabled = false;
            fillBrands(comboBoxBrand, radioButtonGroup1.Checked);
            fillBrands(comboBoxBrand1, radioButtonGroup2.Checked);
            List<ListViewItem> transfers = new List<ListViewItem>();
            List<ListViewItem> storage = new List<ListViewItem>();
            // The query returns rows newest first, so the first successful Add for a client marks
            // its latest row. seen serves the "latest" Transfers mode, seenUpload the blue
            // marking, and seenStorage the Storage list.
            HashSet<string> seen = new HashSet<string>();
            HashSet<string> seenUpload = new HashSet<string>();
            HashSet<string> seenStorage = new HashSet<string>();
            // The cutoff for blue rows: with numericUpDownRedDays at 3, a latest upload older than
            // now minus 3 days is shown in blue.
            DateTime old = DateTime.Now.AddDays(-(double)numericUpDownRedDays.Value);
            long files = 0, bytes = 0, errors = 0;
            double selectedMB = 0, localMB = 0;
            // Column positions: 0 date, 1 account, 2 computer, 3 operation, 6 changed_bytes, 7
            // errors, 9 brand, 16 status, 17 grp, 19 changed_files, and 20 to 29 the storage
            // figures. The LEFT JOIN keeps operations of accounts that are not in the accounts
            // table; their status is empty and matches no status box, so they are hidden.
            foreach (object[] r in Module1.accountQuery("SELECT o.date, o.account, o.computer, o.operation, o.stagepct, o.stage, o.changed_bytes, o.errors, " +
                "a.billcode, a.brand, a.organization, a.firstname, a.lastname, a.email, a.phone, o.version, a.status, a.grp, o.ip, o.changed_files, " +
                "o.selected_bytes, o.restorable_bytes, o.remote_storage, o.local_storage, o.shared_bytes, o.selected_files, o.restorable_files, " +
                "o.shared_files, o.remote_vaults, o.remote_shares FROM operations o LEFT JOIN accounts a ON a.account = o.account ORDER BY o.date DESC, o.id DESC"))
            {
                // Convert.ToString turns a null cell into "", so the text tests below never see
                // null.
                string[] cells = Array.ConvertAll(r, c => Convert.ToString(c));
                // "account/computer" is the key used for one client, the same form that
                // loadHistory lists.
                string client = cells[1] + "/" + cells[2];

                // Storage: the latest operation of each computer
                if (statusShown(cells[16], checkBoxActiveStatus, checkBoxBlockedStatus, checkBoxInternalStatus, checkBoxOEMStatus, checkBoxTestStatus, checkBoxTrialStatus)
                    && brandShown(comboBoxBrand1, radioButtonGroup2.Checked ? cells[17] : cells[9]) && seenStorage.Add(client))
                {
                    // seenStorage.Add runs only after the status and brand tests pass. Both depend
                    // on the account alone, so each computer's row comes from its newest
                    // operation. Byte cells become MB text, for example 5242880 bytes becomes
                    // "5.00", and the cell order must match listViewStorage's columns.
                    storage.Add(new ListViewItem(new string[] { cells[0], cells[1], cells[2], megabytes(r[20]), megabytes(r[21]), megabytes(r[22]), megabytes(r[23]),
                        megabytes(r[24]), cells[25], cells[26], cells[27], cells[28], cells[29], cells[8], cells[9], cells[10], cells[11], cells[12], cells[13],
                        cells[14], cells[16], cells[17] }));
                    // The totals add the raw byte values, not the rounded texts, so rounding does
                    // not pile up over many rows.
                    selectedMB += Convert.ToDouble(r[20]) / 1048576;
                    localMB += Convert.ToDouble(r[23]) / 1048576;
                }

                // Transfers: uploads (Backup, Share) and downloads (Restore), the most recent per computer or all
                bool upload = cells[3] != "Restore";
                // Every operation other than Restore counts as an upload. seen.Add runs before the
                // "All" test, so it still records each client, and in "latest" mode only the first
                // shown row of each client passes.
                if (!(upload ? checkBoxShowUpload.Checked : checkBoxShowDownload.Checked)
                    || !statusShown(cells[16], checkBoxActiveStatus1, checkBoxBlockedStatus1, checkBoxInternalStatus1, checkBoxOEMStatus1, checkBoxTestStatus1, checkBoxTrialStatus1)
                    || !brandShown(comboBoxBrand, radioButtonGroup1.Checked ? cells[17] : cells[9])
                    || !(seen.Add(client) || radioButtonAllTransfers.Checked))
                {
                    continue;
                }
                // The row takes the first Columns.Count cells in query order. With 16 columns that
                // is cells 0 to 15, date through version, so the list's columns must follow the
                // SELECT.
                string[] row = new string[listViewOverview.Columns.Count];
                Array.Copy(cells, row, row.Length);
                ListViewItem item = new ListViewItem(row);
                // the latest upload of a computer that is older than the "days ago" value is blue
                if (upload && seenUpload.Add(client) && DateTime.Parse(cells[0], System.Globalization.CultureInfo.InvariantCulture) < old)
                {
                    // The date is parsed with the invariant culture. seenUpload.Add runs only for
                    // shown uploads, so in "All" mode only a client's newest shown upload can turn
                    // blue.
                    item.ForeColor = Color.Blue;
                }
                transfers.Add(item);
                // Totals cover only the shown transfers, so they follow the filters.
                files += Convert.ToInt64(r[19]);
                bytes += Convert.ToInt64(r[6]);
                errors += Convert.ToInt64(r[7]);
            }
            // BeginUpdate and EndUpdate paint the list once, instead of once per item added.
            listViewOverview.BeginUpdate();
            listViewOverview.Items.Clear();
            listViewOverview.Items.AddRange(transfers.ToArray());
            listViewOverview.EndUpdate();
            listViewStorage.BeginUpdate();
            listViewStorage.Items.Clear();
            listViewStorage.Items.AddRange(storage.ToArray());
            listViewStorage.EndUpdate();
            // The summary describes whichever of the two lists is showing. Both lists are filled
            // on every refresh.
            if (tabControlDash.SelectedTab == tabPageStorage)
            {
                labelSummary.Text = string.Format("{0} computers, {1:0.00} MB selected, {2:0.00} MB local storage", storage.Count, selectedMB, localMB);
            }
            else
            {
                labelSummary.Text = string.Format("{0} transfers, {1} files, {2} bytes, {3} errors", transfers.Count, files, bytes, errors);
            }
            // Clears the loading flag, so filter changes reload the lists again.
            buttonRefresh.Enabled = true;
        }

        /// <summary>
        /// Also serves as the Refresh item of the right-click menus in listMenu.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // reloads the page shown
            tabControl2_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Refreshes the Transfers and Storage lists on every tick, whichever dashboard sub-tab is
        /// showing.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            refreshOverview();
        }

        /// <summary>
        /// Focus entering or leaving the dashboard tabs starts or stops the same timer that the
        /// main tab change controls.
        /// </summary>
        private void tabControl2_Enter(object sender, EventArgs e)
        {
            timerRefresh.Start();
        }

        private void tabControl2_Leave(object sender, EventArgs e)
        {
            timerRefresh.Stop();
        }

        /// <summary>
        /// Cases are sub-tab positions: 0 and 1 are the two lists that refreshOverview fills, then
        /// History, Connections, Accounts and the service log.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            string pick;
            switch (tabControlDash.SelectedIndex)
            {
                case 0:
                case 1:
                    refreshOverview();
                    break;
                case 2:
                    // The chosen client is kept across the reload; pickItem leaves the selection
                    // alone when that client is gone.
                    pick = comboBoxClient.Text;
                    loadHistory();
                    pickItem(comboBoxClient, pick);
                    break;
                case 3:
                    loadConnections();
                    break;
                case 4:
                    pick = comboBoxAccount2.Text;
                    loadAccounts();
                    pickItem(comboBoxAccount2, pick);
                    break;
                case 5:
                    // the service LOG file; the WebBrowser is handed the document
                    string log = "";
                    using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
                    {
                        log = (string)k.GetValue("ServiceLog", "");
                    }
                    // HtmlEncode makes '<' and '&' in the log show as text inside the <pre> page.
                    // A missing file shows an empty page.
                    webBrowserServer.DocumentText = "<html><body><pre>" +
                        WebUtility.HtmlEncode(System.IO.File.Exists(log) ? System.IO.File.ReadAllText(log) : "") + "</pre></body></html>";
                    break;
            }
        }

        /// <summary>
        /// The Transfers filters (status boxes, upload/download boxes, mode and brand choice) all
        /// go through filterChanged.
        /// </summary>
        private void checkBoxActive_CheckedChanged(object sender, EventArgs e)
        {
            filterChanged();
        }

        private void checkBoxShowUpload_CheckedChanged(object sender, EventArgs e)
        {
            filterChanged();
        }

        private void checkBoxShowDownload_CheckedChanged(object sender, EventArgs e)
        {
            filterChanged();
        }

        private void radioButtonAllTransfers_CheckedChanged(object sender, EventArgs e)
        {
            filterChanged();
        }

        private void radioButtonBrand_CheckedChanged(object sender, EventArgs e)
        {
            filterChanged();
        }

        private void comboBoxBrand_SelectedIndexChanged(object sender, EventArgs e)
        {
            filterChanged();
        }

        private void listViewOverview_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            sortList(listViewOverview, e.Column);
        }

        /// <summary>
        /// Only a right click opens the menu; see listMenu.
        /// </summary>
        private void listViewOverview_MouseClick(object sender, MouseEventArgs e)
        {
            listMenu(listViewOverview, e);
        }

        /// <summary>
        /// Selecting a transfer row points both the History client and the Accounts account at its
        /// account. Each list is reloaded only when it does not contain that entry yet.
        /// </summary>
        private void listViewOverview_SelectedIndexChanged(object sender, EventArgs e)
        {
            // picks that client for History and Accounts
            if (listViewOverview.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem item = listViewOverview.SelectedItems[0];
            // SubItems 1 and 2 are the account and computer, following the query's column order.
            string client = item.SubItems[1].Text + "/" + item.SubItems[2].Text;
            if (comboBoxClient.Items.IndexOf(client) < 0)
            {
                loadHistory();
            }
            // Selecting the item raises comboBoxClient_SelectedIndexChanged, which loads that
            // client's operations.
            pickItem(comboBoxClient, client);
            if (comboBoxAccount2.Items.IndexOf(item.SubItems[1].Text) < 0)
            {
                loadAccounts();
            }
            pickItem(comboBoxAccount2, item.SubItems[1].Text);
        }

        /// <summary>
        /// The Storage filters use the same reload path as the Transfers filters.
        /// </summary>
        private void checkBoxStatus_CheckedChanged(object sender, EventArgs e)
        {
            filterChanged();
        }

        private void radioButtonBrand2_CheckedChanged(object sender, EventArgs e)
        {
            filterChanged();
        }

        private void comboBoxBrand1_SelectedIndexChanged(object sender, EventArgs e)
        {
            filterChanged();
        }

        private void listViewStorage_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            sortList(listViewStorage, e.Column);
        }

        private void listViewStorage_MouseClick(object sender, MouseEventArgs e)
        {
            listMenu(listViewStorage, e);
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            // saves the shown list (Transfers or Storage) as CSV: the headers, then the rows
            ListView list = tabControlDash.SelectedTab == tabPageStorage ? listViewStorage : listViewOverview;
            // Every field is quoted and inner quotes are doubled, so commas and quotes survive.
            // For example, say "hi" becomes "say ""hi""".
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            dialog.FileName = list == listViewStorage ? "storage.csv" : "transfers.csv";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            System.Text.StringBuilder csv = new System.Text.StringBuilder();
            string[] cells = new string[list.Columns.Count];
            for (int i = 0; i < cells.Length; i++)
            {
                cells[i] = "\"" + list.Columns[i].Text.Replace("\"", "\"\"") + "\"";
            }
            csv.AppendLine(string.Join(",", cells));
            foreach (ListViewItem item in list.Items)
            {
                for (int i = 0; i < cells.Length; i++)
                {
                    cells[i] = "\"" + item.SubItems[i].Text.Replace("\"", "\"\"") + "\"";
                }
                csv.AppendLine(string.Join(",", cells));
            }
            // AppendLine ends each line with Environment.NewLine, and WriteAllText replaces an
            // existing file.
            System.IO.File.WriteAllText(dialog.FileName, csv.ToString());
        }

        /// <summary>
        /// GetLeftPart(Authority) keeps the scheme, host and port of the link text. A link text
        /// that is not an absolute URI makes the Uri constructor throw UriFormatException.
        /// </summary>
        private void buttonDocumentation_Click(object sender, EventArgs e)
        {
            // the help page on the vendor's site (the host of the Brand Client link)
            openUrl(new Uri(linkLabel2.Text).GetLeftPart(UriPartial.Authority) + "/help");
        }

        // a filter changed: it is saved, and the lists reload unless they are loading now
        private void filterChanged()
        {
            // The choice is saved before the reload, so it persists even when the reload is
            // skipped. The flag is false during Form1_Load's restore and inside refreshOverview,
            // which prevents nested reloads.
            saveTransientGUISelectionsToRegistry();
            if (buttonRefresh.Enabled)
            {
                refreshOverview();
            }
        }

        // "*" and the distinct brands (or groups) of the accounts; the choice is kept when it is still there
        private void fillBrands(ComboBox combo, bool group)
        {
            // The previous choice is looked up again after the reload. IndexOf returns -1 when it
            // is gone, and Math.Max turns that into index 0, "*". Setting SelectedIndex raises the
            // combo's handler, which saves the choice but does not reload while refreshOverview
            // runs.
            string pick = combo.Text;
            combo.Items.Clear();
            combo.Items.Add("*");
            foreach (object[] r in Module1.accountQuery(group ? "SELECT DISTINCT grp FROM accounts WHERE grp <> '' ORDER BY 1" : "SELECT DISTINCT brand FROM accounts WHERE brand <> '' ORDER BY 1"))
            {
                combo.Items.Add(r[0]);
            }
            combo.SelectedIndex = Math.Max(0, combo.Items.IndexOf(pick));
        }

        // true when the status box whose text is that status is checked
        private bool statusShown(string status, params CheckBox[] boxes)
        {
            // Status matches a box by its caption text. A status with no box, including the empty
            // one from the LEFT JOIN, returns false and hides the row.
            foreach (CheckBox box in boxes)
            {
                if (box.Text == status)
                {
                    return box.Checked;
                }
            }
            return false;
        }

        /// <summary>
        /// Index 0 ("*") or -1 (nothing chosen) shows every row; otherwise the brand or group must
        /// equal the combo's text exactly.
        /// </summary>
        private bool brandShown(ComboBox combo, string value)
        {
            return combo.SelectedIndex <= 0 || combo.Text == value;
        }

        /// <summary>
        /// 1048576 bytes make one MB, formatted in the current culture with two decimals, so
        /// 1572864 gives "1.50". A null cell converts to 0, giving "0.00".
        /// </summary>
        private string megabytes(object bytes)
        {
            return (Convert.ToDouble(bytes) / 1048576).ToString("0.00");
        }

        /// <summary>
        /// Leaves the selection unchanged when the text is not an item, so callers keep the old
        /// selection.
        /// </summary>
        private void pickItem(ComboBox combo, string text)
        {
            int i = combo.Items.IndexOf(text);
            if (i >= 0)
            {
                combo.SelectedIndex = i;
            }
        }

        // sorts by the clicked column; a second click on the same column reverses the order
        private void sortList(ListView list, int column)
        {
            // A new sorter is made on each click. Clicking column 2 sorts ascending, clicking it
            // again sorts descending, a third click sorts ascending again, and clicking another
            // column starts ascending.
            ListViewColumnSorter sorter = list.ListViewItemSorter as ListViewColumnSorter;
            list.ListViewItemSorter = new ListViewColumnSorter(column, sorter != null && sorter.column == column && !sorter.descending);
            list.Sort();
        }

        // right-click menu of the Transfers and Storage lists
        private void listMenu(ListView list, MouseEventArgs e)
        {
            // The menu is built on each right click. Refresh reloads the current dashboard sub-tab
            // and Export saves the list that is showing.
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu myMenu = new ContextMenu();
                myMenu.MenuItems.Add(new MenuItem("Refresh", button1_Click));
                myMenu.MenuItems.Add(new MenuItem("Export", buttonExport_Click));
                myMenu.Show(list, e.Location);
            }
        }

        // compares list view rows by one column: numbers as numbers, anything else as text
        private class ListViewColumnSorter : System.Collections.IComparer
        {
            /// <summary>
            /// Public so that sortList can read the previous column and direction.
            /// </summary>
            public int column;
            public bool descending;

            public ListViewColumnSorter(int column, bool descending)
            {
                this.column = column;
                this.descending = descending;
            }

            public int Compare(object x, object y)
            {
                string a = ((ListViewItem)x).SubItems[column].Text;
                string b = ((ListViewItem)y).SubItems[column].Text;
                double da, db;
                // When both cells parse as numbers they compare as numbers, so "9" sorts before
                // "10". Otherwise both compare as text, and a mix such as "5" against "n/a" also
                // compares as text.
                int result = double.TryParse(a, out da) && double.TryParse(b, out db) ? da.CompareTo(db) : string.Compare(a, b);
                return descending ? -result : result;
            }
        }

        // -------------------------------------------------------------------
        //                          dashboard: history and connections
        // -------------------------------------------------------------------

        // fills comboBoxClient with the clients (ACCOUNT/COMPUTER) of the account DB
        private void loadHistory()
        {
            // Concatenating with '/' in the SQL builds the same "account/computer" form as the
            // client keys elsewhere. Setting SelectedItem afterwards raises
            // comboBoxClient_SelectedIndexChanged, which loads the operations.
            string client = comboBoxClient.Text;
            comboBoxClient.Items.Clear();
            foreach (object[] r in Module1.accountQuery("SELECT account || '/' || computer FROM computers ORDER BY account, computer"))
            {
                comboBoxClient.Items.Add(r[0]);
            }
            // the client chosen before (e.g. from the Transfers list) stays chosen
            comboBoxClient.SelectedItem = client;
        }

        // lists the connections of the chosen interval and access boxes
        private void loadConnections()
        {
            // Index 3 is Day in the intervals array. Its handler calls back into this method, so
            // returning here avoids listing twice.
            if (comboBoxInterval.SelectedIndex < 0)
            {
                // nothing chosen yet: show the last day (the handler of the combo lists it)
                comboBoxInterval.SelectedIndex = 3;
                return;
            }
            // Minute, 15 Minutes, Hour, Day, Week
            TimeSpan[] intervals = { TimeSpan.FromMinutes(1), TimeSpan.FromMinutes(15), TimeSpan.FromHours(1), TimeSpan.FromDays(1), TimeSpan.FromDays(7) };
            // For example, Hour at 14:30:00 gives the same day at 13:30:00. The text comparison in
            // SQL works when the stored dates use this same yyyy-MM-dd HH:mm:ss form.
            string from = (DateTime.Now - intervals[comboBoxInterval.SelectedIndex]).ToString("yyyy-MM-dd HH:mm:ss");
            listViewConnections.BeginUpdate();
            listViewConnections.Items.Clear();
            // an unchecked box binds null, which matches no access; the Warnings box (its handler is
            // named after Accepts) shows the accepted connections, with or without a warning
            foreach (object[] r in Module1.accountQuery("SELECT date, account, access, ip, operation, url FROM connections WHERE date >= ?1 AND access IN (?2, ?3, ?4, ?5, ?6) ORDER BY date DESC, rowid DESC",
                from, checkBoxShowErrors.Checked ? "Error" : null, checkBoxShowRejects.Checked ? "Reject" : null,
                checkBoxShowSuspicious.Checked ? "Suspicious" : null, checkBoxShowWarnings.Checked ? "Warning" : null,
                checkBoxShowWarnings.Checked ? "Accept" : null))
            {
                // All six columns are shown as text in query order.
                listViewConnections.Items.Add(new ListViewItem(Array.ConvertAll(r, Convert.ToString)));
            }
            listViewConnections.EndUpdate();
        }

        /// <summary>
        /// Lists the operations of the chosen client; each item's Tag carries the operation id that
        /// the detail view reads.
        /// </summary>
        private void comboBoxClient_SelectedIndexChanged(object sender, EventArgs e)
        {
            listViewHistoryOperation.Items.Clear();
            // newest first; each item keeps its operation id in Tag
            foreach (object[] r in Module1.accountQuery("SELECT id, date, operation, stage, errors, result, version FROM operations WHERE account || '/' || computer = ?1 ORDER BY date DESC, id DESC", comboBoxClient.Text))
            {
                ListViewItem item = new ListViewItem(new string[] { (string)r[1], (string)r[2], (string)r[3], Convert.ToString(r[4]), Convert.ToString(r[5]), (string)r[6] });
                item.Tag = r[0];
                listViewHistoryOperation.Items.Add(item);
            }
        }

        private void listViewHistoryOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // the tabs keep the operation that labelSelectedDate names until another one is selected
            if (listViewHistoryOperation.SelectedItems.Count == 0)
            {
                return;
            }
            listViewHistoryBackup2.Items.Clear();
            listViewBandwidth.Items.Clear();
            listViewErrors.Items.Clear();
            listViewHistoryRestore.Items.Clear();
            listViewHistorySelections.Items.Clear();
            listViewHistoryShare.Items.Clear();
            listViewHistoryStorage.Items.Clear();
            object id = listViewHistoryOperation.SelectedItems[0].Tag;
            // Column positions: 0 date, 1 operation, 2 to 6 change figures, 7 to 16 storage
            // figures, 17 the log file's path.
            object[] op = Module1.accountQuery("SELECT date, operation, changed_files, pct_files, changed_bytes, pct_bytes, errors, selected_files, selected_bytes, restorable_files, restorable_bytes, shared_files, shared_bytes, local_storage, remote_storage, remote_vaults, remote_shares, logfile FROM operations WHERE id = ?1", id)[0];
            string[] cells = Array.ConvertAll(op, Convert.ToString);
            labelSelectedDate.Text = cells[0];

            // the Backup, Restore and Share tabs show the stats of their own kind of operation
            ListView stats = cells[1] == "Restore" ? listViewHistoryRestore : cells[1] == "Share" ? listViewHistoryShare : listViewHistoryBackup2;
            // Any operation other than Restore or Share is shown on the Backup tab.
            stats.Items.Add(new ListViewItem(new string[] { cells[2], cells[3], cells[4], cells[5], cells[6] }));
            listViewHistoryStorage.Items.Add(new ListViewItem(new string[] { cells[7], cells[8], cells[9], cells[10], cells[11], cells[12], cells[13], cells[14], cells[15], cells[16] }));
            // One row: local put and get, then the put and get pairs for the seven remote targets.
            foreach (object[] r in Module1.accountQuery("SELECT lput, lget, r1put, r1get, r2put, r2get, r3put, r3get, r4put, r4get, r5put, r5get, r6put, r6get, r7put, r7get FROM op_throughput WHERE op_id = ?1", id))
            {
                listViewBandwidth.Items.Add(new ListViewItem(Array.ConvertAll(r, Convert.ToString)));
            }
            foreach (object[] r in Module1.accountQuery("SELECT type, msdn, path, message FROM op_errors WHERE op_id = ?1", id))
            {
                listViewErrors.Items.Add(new ListViewItem(Array.ConvertAll(r, Convert.ToString)));
            }
            // subdirs 1 is shown as Yes and any other value as No; rows follow num.
            foreach (object[] r in Module1.accountQuery("SELECT num, type, value, CASE subdirs WHEN 1 THEN 'Yes' ELSE 'No' END, origin FROM op_selections WHERE op_id = ?1 ORDER BY num", id))
            {
                listViewHistorySelections.Items.Add(new ListViewItem(Array.ConvertAll(r, Convert.ToString)));
            }

            // the log goes to the browser as a plain text page (none when its file is gone)
            historyLog = System.IO.File.Exists(cells[17]) ? System.IO.File.ReadAllText(cells[17]) : "";
            // historyLog keeps the plain text, so Save and Print use the log itself and not the
            // HTML page.
            webBrowserLog.DocumentText = "<html><body><pre>" + WebUtility.HtmlEncode(historyLog) + "</pre></body></html>";
        }

        /// <summary>
        /// Writes the plain log text, not the HTML, to the chosen file.
        /// </summary>
        private void buttonBrowserSave_Click(object sender, EventArgs e)
        {
            // Mono's WebBrowser has no ShowSaveAsDialog, so the log shown is saved as text
            SaveFileDialog dialog = new SaveFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.WriteAllText(dialog.FileName, historyLog);
            }
        }

        private void buttonBrowserPrint_Click(object sender, EventArgs e)
        {
            // Mono's WebBrowser has no ShowPrintDialog, so the log's text is printed page by page
            string text = historyLog;
            System.Drawing.Printing.PrintDocument document = new System.Drawing.Printing.PrintDocument();
            // Each page measures how many characters fit in the margin bounds, draws those, and
            // cuts them off. A 10000-character log with 3500 fitting per page prints 3500, 3500
            // and 3000. The same StringFormat for measuring and drawing keeps the two counts
            // equal.
            document.PrintPage += delegate(object s, System.Drawing.Printing.PrintPageEventArgs pe)
            {
                int chars, lines;
                pe.Graphics.MeasureString(text, Font, pe.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
                pe.Graphics.DrawString(text.Substring(0, chars), Font, Brushes.Black, pe.MarginBounds, StringFormat.GenericTypographic);
                text = text.Substring(chars);
                pe.HasMorePages = text.Length > 0;
            };
            PrintDialog dialog = new PrintDialog();
            dialog.Document = document;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Print raises PrintPage once per page until HasMorePages is false. Only
                    // InvalidPrinterException is caught.
                    document.Print();
                }
                catch (System.Drawing.Printing.InvalidPrinterException ex)
                {
                    MessageBox.Show(ex.Message, "Print");
                }
            }
        }

        /// <summary>
        /// Each selected row becomes one line of tab-separated cells, which pastes into a
        /// spreadsheet as columns.
        /// </summary>
        private void popUpMenuClickErrors(object sender, EventArgs e)
        {
            // the selected rows, one line each, their cells separated by tabs
            string text = "";
            foreach (ListViewItem item in listViewErrors.SelectedItems)
            {
                string[] cells = new string[item.SubItems.Count];
                for (int i = 0; i < cells.Length; i++)
                {
                    cells[i] = item.SubItems[i].Text;
                }
                text += string.Join("\t", cells) + Environment.NewLine;
            }
            Clipboard.SetText(text);
        }

        /// <summary>
        /// Each connection filter saves the choices and lists the connections again.
        /// checkBoxShowAccepts_CheckedChanged serves the Warnings box.
        /// </summary>
        private void comboBoxInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            saveTransientGUISelectionsToRegistry();
            loadConnections();
        }

        private void checkBoxShowErrors_CheckedChanged(object sender, EventArgs e)
        {
            saveTransientGUISelectionsToRegistry();
            loadConnections();
        }

        private void checkBoxShowRejects_CheckedChanged(object sender, EventArgs e)
        {
            saveTransientGUISelectionsToRegistry();
            loadConnections();
        }

        private void checkBoxShowSuspicious_CheckedChanged(object sender, EventArgs e)
        {
            saveTransientGUISelectionsToRegistry();
            loadConnections();
        }

        private void checkBoxShowAccepts_CheckedChanged(object sender, EventArgs e)
        {
            saveTransientGUISelectionsToRegistry();
            loadConnections();
        }

        private void listViewConnections_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            sortList(listViewConnections, e.Column);
        }

        // the log of the operation shown in History, as handed to webBrowserLog
        private string historyLog = "";

        // -------------------------------------------------------------------
        //                          dashboard: accounts
        // -------------------------------------------------------------------

        // fills comboBoxAccount2 with the accounts of the account DB
        private void loadAccounts()
        {
            // "*" (no account) stays first; the account shown stays chosen and is read again
            string account = comboBoxAccount2.Text;
            comboBoxAccount2.Items.Clear();
            comboBoxAccount2.Items.Add("*");
            foreach (object[] row in Module1.accountQuery("SELECT account FROM accounts ORDER BY account"))
            {
                comboBoxAccount2.Items.Add(row[0]);
            }
            // Items.Clear resets the selection, so the assignment below raises the account handler
            // again. An account that is gone leaves index -1, and "*" is chosen instead.
            comboBoxAccount2.SelectedItem = account;
            if (comboBoxAccount2.SelectedIndex < 0)
            {
                comboBoxAccount2.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// accountRow returns ten nulls for "*". A null Text empties a TextBox, and a null
        /// SelectedItem leaves the status combo with no choice.
        /// </summary>
        private void comboBoxAccount2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "*" has no row, so every field is emptied
            object[] row = accountRow(10, "SELECT folder, status, grp, firstname, lastname, organization, email, phone, brand, billcode " +
                                          "FROM accounts WHERE account=?1", comboBoxAccount2.Text);
            textBoxClientFolder.Text = (string)row[0];     // its TextChanged loads the .INI
            // Choosing the status item raises comboBoxStatusAccount_SelectedIndexChanged, which
            // writes the same status back to the DB.
            comboBoxStatusAccount.SelectedItem = row[1];
            textBoxGroup.Text = (string)row[2];
            // The two names are joined and trimmed, so a missing first or last name leaves no
            // stray blank.
            textBoxClientName.Text = (row[3] + " " + row[4]).Trim();
            textBoxClientOrganization.Text = (string)row[5];
            textBoxClientEMail.Text = (string)row[6];
            textBoxClientPhone.Text = (string)row[7];
            textBoxClientBrand.Text = (string)row[8];
            textBoxClientBillCode.Text = (string)row[9];

            // the account's buttons work once an account is chosen
            buttonRecoverEncryptionKey.Enabled = buttonDeleteAccount.Enabled = buttonDeleteAccountData.Enabled = buttonChangeFolder.Enabled =
                buttonSupportTicket.Enabled = buttonEmail.Enabled = comboBoxAccount2.SelectedIndex > 0;

            // the computers, the first one chosen
            comboBoxClient1.Items.Clear();
            comboBoxClient1.Items.Add("*");
            foreach (object[] c in Module1.accountQuery("SELECT computer FROM computers WHERE account=?1 ORDER BY computer", comboBoxAccount2.Text))
            {
                comboBoxClient1.Items.Add(c[0]);
            }
            // The first real computer is chosen when there is one: with computers A and B the
            // items are "*", A, B and index 1 picks A. With none, "*" stays chosen and the
            // computer buttons are disabled.
            comboBoxClient1.SelectedIndex = comboBoxClient1.Items.Count > 1 ? 1 : 0;
        }

        private void comboBoxClient1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "*" has no row, so the status combo is left with no choice. Otherwise choosing it
            // writes the same status back through its handler.
            comboBoxStatusComputer.SelectedItem = accountRow(1, "SELECT status FROM computers WHERE account=?1 AND computer=?2",
                                                             comboBoxAccount2.Text, comboBoxClient1.Text)[0];
            string sel = System.IO.Path.Combine(textBoxClientFolder.Text, comboBoxClient1.Text + ".SEL");
            // A computer PC1 in folder F reads F\PC1.SEL. This assignment raises
            // textBoxComputerSelections_TextChanged, which enables Save, so Save is disabled only
            // after it.
            textBoxComputerSelections.Text = System.IO.File.Exists(sel) ? System.IO.File.ReadAllText(sel) : "";
            buttonDeleteComputer.Enabled = buttonRestoreData.Enabled = comboBoxClient1.SelectedIndex > 0;

            // what was just read has nothing to save
            buttonSaveAccountSettings.Enabled = false;
        }

        // a status is stored only when the combo holds one: a stored status that is not an item leaves none chosen
        private void comboBoxStatusAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs when an account is loaded, writing back the status just read.
            if (comboBoxStatusAccount.SelectedIndex >= 0)
            {
                Module1.accountQuery("UPDATE accounts SET status=?1 WHERE account=?2", comboBoxStatusAccount.Text, comboBoxAccount2.Text);
            }
        }

        private void comboBoxStatusComputer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxStatusComputer.SelectedIndex >= 0)
            {
                Module1.accountQuery("UPDATE computers SET status=?1 WHERE account=?2 AND computer=?3",
                                     comboBoxStatusComputer.Text, comboBoxAccount2.Text, comboBoxClient1.Text);
            }
        }

        /// <summary>
        /// Stored when the box loses focus. For "*" no account row matches, so nothing changes.
        /// </summary>
        private void textBoxGroup_Leave(object sender, EventArgs e)
        {
            Module1.accountQuery("UPDATE accounts SET grp=?1 WHERE account=?2", textBoxGroup.Text, comboBoxAccount2.Text);
        }

        private void textBoxComputerSelections_TextChanged(object sender, EventArgs e)
        {
            // an edit is saved to the chosen computer's files
            buttonSaveAccountSettings.Enabled = comboBoxClient1.SelectedIndex > 0;
        }

        /// <summary>
        /// Writes both the account's .INI and the chosen computer's .SEL from their boxes. Save is
        /// enabled only while a real computer is chosen.
        /// </summary>
        private void buttonSaveAccountSettings_Click(object sender, EventArgs e)
        {
            System.IO.File.WriteAllText(System.IO.Path.Combine(textBoxClientFolder.Text, comboBoxAccount2.Text + ".INI"), textBoxComputerSettings.Text);
            System.IO.File.WriteAllText(System.IO.Path.Combine(textBoxClientFolder.Text, comboBoxClient1.Text + ".SEL"), textBoxComputerSelections.Text);
            buttonSaveAccountSettings.Enabled = false;
        }

        private void buttonDeleteAccount_Click(object sender, EventArgs e)
        {
            string account = comboBoxAccount2.Text;
            // Order: the account folder is deleted with all its contents, then the operation
            // detail rows, the computers and the account row. loadAccounts then falls back to "*".
            if (DialogResult.No == MessageBox.Show("Delete account " + account + " with its computers, its data and its folder " +
                                                    textBoxClientFolder.Text + "?", "Delete Account", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }
            if (System.IO.Directory.Exists(textBoxClientFolder.Text))
            {
                System.IO.Directory.Delete(textBoxClientFolder.Text, true);
            }
            deleteOperations("account=?1", account);
            Module1.accountQuery("DELETE FROM computers WHERE account=?1", account);
            Module1.accountQuery("DELETE FROM accounts WHERE account=?1", account);
            loadAccounts();
        }

        private void buttonDeleteAccountData_Click(object sender, EventArgs e)
        {
            if (DialogResult.No == MessageBox.Show("Delete all backed up data and logs of account " + comboBoxAccount2.Text +
                                                    "? The account, its settings and selections are kept.", "Flush All Data", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }
            // each computer's vault (its versions and logs) is a folder; the .INI and .SEL files stay
            foreach (string vault in System.IO.Directory.GetDirectories(textBoxClientFolder.Text))
            {
                // Only subfolders are deleted. Files at the top of the account folder and every DB
                // row stay.
                System.IO.Directory.Delete(vault, true);
            }
        }

        private void buttonDeleteComputer_Click(object sender, EventArgs e)
        {
            string account = comboBoxAccount2.Text, computer = comboBoxClient1.Text;
            if (DialogResult.No == MessageBox.Show("Delete computer " + computer + " of account " + account + " with its data?",
                                                    "Delete Computer", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }
            string vault = System.IO.Path.Combine(textBoxClientFolder.Text, computer);
            if (System.IO.Directory.Exists(vault))
            {
                System.IO.Directory.Delete(vault, true);
            }
            // File.Delete does not throw for a missing file, so a computer without a .SEL is fine.
            // Re-selecting the account afterwards reloads the computer list.
            System.IO.File.Delete(vault + ".SEL");
            deleteOperations("account=?1 AND computer=?2", account, computer);
            Module1.accountQuery("DELETE FROM computers WHERE account=?1 AND computer=?2", account, computer);
            comboBoxAccount2_SelectedIndexChanged(sender, e);
        }

        private void buttonChangeFolder_Click(object sender, EventArgs e)
        {
            // the account's folder goes into the folder chosen
            if (folderBrowserDialogMove.ShowDialog() == DialogResult.OK)
            {
                string folder = System.IO.Path.Combine(folderBrowserDialogMove.SelectedPath, comboBoxAccount2.Text);
                try
                {
                    // The account folder keeps its name and becomes a subfolder of the chosen one.
                    // An IOException leaves everything in place and shows a message.
                    System.IO.Directory.Move(textBoxClientFolder.Text, folder);
                }
                catch (System.IO.IOException ex)
                {
                    MessageBox.Show("Account " + comboBoxAccount2.Text + " cannot be moved to " + folder + ": " + ex.Message, "Move Account",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Module1.accountQuery("UPDATE accounts SET folder=?1 WHERE account=?2", folder, comboBoxAccount2.Text);
                // Uses textBoxClientFolder's old text, which is refreshed only by the call below.
                // A log file under the old folder F\acct becomes one under the new folder; SQL
                // replace changes every occurrence in the path.
                Module1.accountQuery("UPDATE operations SET logfile=replace(logfile, ?1, ?2) WHERE account=?3", textBoxClientFolder.Text, folder, comboBoxAccount2.Text);
                comboBoxAccount2_SelectedIndexChanged(sender, e);
            }
        }

        private void buttonRecoverEncryptionKey_Click(object sender, EventArgs e)
        {
            // A missing row or key shows nothing after the colon.
            MessageBox.Show("Encryption key of account " + comboBoxAccount2.Text + ": " +
                            accountRow(1, "SELECT ekey FROM accounts WHERE account=?1", comboBoxAccount2.Text)[0],
                            "Recover Encryption Key", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Collects every .log file under the account folder, subfolders included. The recipient is
        /// AlertsTo from the registry, not from the Settings box.
        /// </summary>
        private void buttonSupportTicket_Click(object sender, EventArgs e)
        {
            // the logs of every computer of the account go to the alerts address
            string[] logs = System.IO.Directory.GetFiles(textBoxClientFolder.Text, "*.log", System.IO.SearchOption.AllDirectories);
            string to;
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
            {
                to = (string)k.GetValue("AlertsTo", "");
            }
            mailAccount(to, "Logs of account " + comboBoxAccount2.Text, "The " + logs.Length + " log files of account " +
                        comboBoxAccount2.Text + ":\r\n" + string.Join("\r\n", logs), logs);
        }

        private void buttonEmail_Click(object sender, EventArgs e)
        {
            // The message names the status currently showing in the account's status combo. No
            // attachments are sent.
            mailAccount(textBoxClientEMail.Text, "Your backup account " + comboBoxAccount2.Text, "Dear " + textBoxClientName.Text +
                        ",\r\n\r\nyour backup account " + comboBoxAccount2.Text + " is " + comboBoxStatusAccount.Text + ".\r\n", new string[0]);
        }

        private void buttonRestoreData_Click(object sender, EventArgs e)
        {
            // a computer whose data was flushed has no vault to open
            try
            {
                // An IOException while the restore form is built or shown is reported as "no
                // backed up data".
                new evvodor_restoreform(textBoxClientFolder.Text, comboBoxAccount2.Text, comboBoxClient1.Text, textBoxClientBrand.Text,
                                        (string)accountRow(1, "SELECT ekey FROM accounts WHERE account=?1", comboBoxAccount2.Text)[0]).Show();
            }
            catch (System.IO.IOException ex)
            {
                MessageBox.Show("Computer " + comboBoxClient1.Text + " has no backed up data to restore: " + ex.Message, "Restore Data",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        // the account's folder changed: the .INI there is shown
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The account's .INI is named after the account and lies in its folder. A missing file
            // shows an empty box.
            string ini = System.IO.Path.Combine(textBoxClientFolder.Text, comboBoxAccount2.Text + ".INI");
            textBoxComputerSettings.Text = System.IO.File.Exists(ini) ? System.IO.File.ReadAllText(ini) : "";
        }

        private void tabControlAccountDetails_SelectedIndexChanged(object sender, EventArgs e)
        {
            // the tab shown is read again from the files, unless an edit waits to be saved
            if (!buttonSaveAccountSettings.Enabled)
            {
                // Reading the files again raises the same TextChanged handlers as an account
                // change, and ends with Save disabled.
                textBox1_TextChanged(sender, e);
                comboBoxClient1_SelectedIndexChanged(sender, e);
            }
        }

        // the first row of a query on the account DB, or nulls when there is none
        private object[] accountRow(int columns, string sql, params object[] args)
        {
            // Callers index the result directly, so the columns value must cover the highest index
            // they read.
            foreach (object[] row in Module1.accountQuery(sql, args))
            {
                return row;
            }
            return new object[columns];
        }

        // removes the operations that the condition picks, with their errors, selections and throughput
        private void deleteOperations(string where, params object[] args)
        {
            // The detail rows go first because their subquery selects operation ids; once the
            // operations are deleted, that subquery would match nothing.
            foreach (string table in new string[] { "op_errors", "op_selections", "op_throughput" })
            {
                Module1.accountQuery("DELETE FROM " + table + " WHERE op_id IN (SELECT id FROM operations WHERE " + where + ")", args);
            }
            Module1.accountQuery("DELETE FROM operations WHERE " + where, args);
        }

        // mails through the SMTP settings, or hands a mailto: to the desktop when e-mail is off
        private void mailAccount(string to, string subject, string body, string[] attachments)
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
            {
                if (Convert.ToInt32(k.GetValue("UseEMail", 0)) == 0)
                {
                    // A missing or zero UseEMail hands a mailto: URL to the desktop, with subject
                    // and body escaped so that blanks become %20. Attachments are not passed along
                    // on this path.
                    openUrl("mailto:" + to + "?subject=" + Uri.EscapeDataString(subject) + "&body=" + Uri.EscapeDataString(body));
                    return;
                }
            }
            try
            {
                // sendMail reads the SMTP fields on the Settings page, not the registry, so
                // unsaved edits there are used.
                sendMail(to, subject, body, attachments);
                MessageBox.Show("E-mail sent to " + to + ".", subject, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("E-mail to " + to + " failed: " + ex.Message, subject, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // -------------------------------------------------------------------
        //                          settings
        // -------------------------------------------------------------------

        // fills every Settings field from the registry
        private void loadSettings()
        {
            // each value is read on its own, since under Mono a key held open here goes dead once a
            // field's handler opens and closes the same key to store its value. Files and folders
            // default to the program's data folder, where the account DB is by default.
            string data = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PeltaDor");
            textBoxServerFQDN.Text = (string)loadSetting("FQDN", "");
            // Registry ints become decimals for the spinners. A stored value outside a spinner's
            // range throws ArgumentOutOfRangeException.
            numericUpDownLocalPort.Value = Convert.ToDecimal(loadSetting("Port", 443));
            numericUpDownServerPort.Value = Convert.ToDecimal(loadSetting("PublicPort", 443));
            textBoxServiceAccount.Text = (string)loadSetting("ServiceAccount", "");
            // Filling this box raises textBoxServicePassword_TextChanged, which writes the
            // password back at once. Other fields with change handlers, such as the public port
            // spinner, the default status and auto-upgrade, may likewise store what they load.
            textBoxServicePassword.Text = (string)loadSetting("ServicePassword", "");
            textBoxFTPRoot.Text = (string)loadSetting("AccountsFolder", System.IO.Path.Combine(data, "Accounts"));
            textBoxDBFile.Text = (string)loadSetting("DBFile", System.IO.Path.Combine(data, "accounts.db"));
            textBoxCCBatchFile.Text = (string)loadSetting("CCBAT", System.IO.Path.Combine(data, "creditcard.bat"));
            textBoxBatchFile.Text = (string)loadSetting("RegistrationBAT", System.IO.Path.Combine(data, "registration.bat"));
            textBoxCSVFile.Text = (string)loadSetting("RegistrationCSV", System.IO.Path.Combine(data, "registrations.csv"));
            textBoxServiceLog.Text = (string)loadSetting("ServiceLog", System.IO.Path.Combine(data, "service.log"));
            textBoxServiceCert.Text = (string)loadSetting("ServiceCert", System.IO.Path.Combine(data, "server.pem"));
            checkBoxPasswords.Checked = Convert.ToInt32(loadSetting("WritePasswords", 0)) != 0;
            checkBoxEvents.Checked = Convert.ToInt32(loadSetting("SystemLog", 0)) != 0;
            numericUpDownBackup.Value = Convert.ToDecimal(loadSetting("BackupHours", 12));
            textBoxServiceBackupFolder.Text = (string)loadSetting("BackupFolder", System.IO.Path.Combine(data, "Backup"));
            checkBoxAutoUpgrade.Checked = Convert.ToInt32(loadSetting("AutoUpgrade", 0)) != 0;
            numericUpDownThreads.Value = Convert.ToDecimal(loadSetting("Threads", 10));
            // A stored status that is not one of the combo's items leaves it with no choice.
            comboBoxDefaultStatus.SelectedItem = (string)loadSetting("DefaultStatus", "Active");
            textBoxBrandsBlackList.Text = (string)loadSetting("BrandsBlackList", "");
            textBoxBrandsWhiteList.Text = (string)loadSetting("BrandsWhiteList", "");
            checkBoxUseEMail.Checked = Convert.ToInt32(loadSetting("UseEMail", 0)) != 0;
            textBoxEMailAlertsTo.Text = (string)loadSetting("AlertsTo", "");
            numericUpDownAlertDays.Value = Convert.ToDecimal(loadSetting("AlertDays", 2));
            textBoxSMTPServer.Text = (string)loadSetting("SMTPServer", "localhost");
            numericUpDownSMTPPort.Value = Convert.ToDecimal(loadSetting("SMTPPort", 25));
            textBoxSMTPAccount.Text = (string)loadSetting("SMTPAccount", "");
            textBoxSMTPPassword.Text = (string)loadSetting("SMTPPassword", "");
            checkBoxSSLRequired.Checked = Convert.ToInt32(loadSetting("SMTPSSL", 0)) != 0;
            checkBoxTLSRequired.Checked = Convert.ToInt32(loadSetting("SMTPTLS", 0)) != 0;
            textBoxEMailFrom.Text = (string)loadSetting("EMailFrom", "");
            textBoxEMailCC.Text = (string)loadSetting("EMailCC", "");
            textBoxSignatureFile.Text = (string)loadSetting("SignatureFile", "");
        }

        // writes every Settings field to the registry
        private void saveSettings()
        {
            // Every Settings field goes to one key with the types that loadSettings expects: ints
            // for ports, counts and flags, strings for everything else.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
            {
                k.SetValue("FQDN", textBoxServerFQDN.Text);
                k.SetValue("Port", (int)numericUpDownLocalPort.Value);
                k.SetValue("PublicPort", (int)numericUpDownServerPort.Value);
                k.SetValue("ServiceAccount", textBoxServiceAccount.Text);
                k.SetValue("ServicePassword", textBoxServicePassword.Text);
                k.SetValue("AccountsFolder", textBoxFTPRoot.Text);
                k.SetValue("DBFile", textBoxDBFile.Text);
                k.SetValue("CCBAT", textBoxCCBatchFile.Text);
                k.SetValue("RegistrationBAT", textBoxBatchFile.Text);
                k.SetValue("RegistrationCSV", textBoxCSVFile.Text);
                k.SetValue("ServiceLog", textBoxServiceLog.Text);
                k.SetValue("ServiceCert", textBoxServiceCert.Text);
                k.SetValue("WritePasswords", checkBoxPasswords.Checked ? 1 : 0);
                k.SetValue("SystemLog", checkBoxEvents.Checked ? 1 : 0);
                k.SetValue("BackupHours", (int)numericUpDownBackup.Value);
                k.SetValue("BackupFolder", textBoxServiceBackupFolder.Text);
                k.SetValue("AutoUpgrade", checkBoxAutoUpgrade.Checked ? 1 : 0);
                k.SetValue("Threads", (int)numericUpDownThreads.Value);
                k.SetValue("DefaultStatus", comboBoxDefaultStatus.Text);
                k.SetValue("BrandsBlackList", textBoxBrandsBlackList.Text);
                k.SetValue("BrandsWhiteList", textBoxBrandsWhiteList.Text);
                k.SetValue("UseEMail", checkBoxUseEMail.Checked ? 1 : 0);
                k.SetValue("AlertsTo", textBoxEMailAlertsTo.Text);
                k.SetValue("AlertDays", (int)numericUpDownAlertDays.Value);
                k.SetValue("SMTPServer", textBoxSMTPServer.Text);
                k.SetValue("SMTPPort", (int)numericUpDownSMTPPort.Value);
                k.SetValue("SMTPAccount", textBoxSMTPAccount.Text);
                k.SetValue("SMTPPassword", textBoxSMTPPassword.Text);
                k.SetValue("SMTPSSL", checkBoxSSLRequired.Checked ? 1 : 0);
                k.SetValue("SMTPTLS", checkBoxTLSRequired.Checked ? 1 : 0);
                k.SetValue("EMailFrom", textBoxEMailFrom.Text);
                k.SetValue("EMailCC", textBoxEMailCC.Text);
                k.SetValue("SignatureFile", textBoxSignatureFile.Text);
            }
        }

        // sends a mail through the SMTP settings (From, CC and signature added); throws on failure
        private void sendMail(string to, string subject, string body, string[] attachments)
        {
            if (textBoxSignatureFile.Text != "")
            {
                // A signature file that cannot be read throws here, before anything is sent.
                body += "\r\n\r\n" + System.IO.File.ReadAllText(textBoxSignatureFile.Text);
            }
            using (System.Net.Mail.MailMessage m = new System.Net.Mail.MailMessage(textBoxEMailFrom.Text, to, subject, body))
            {
                if (textBoxEMailCC.Text != "")
                {
                    // MailAddressCollection.Add also takes several addresses separated by commas.
                    m.CC.Add(textBoxEMailCC.Text);
                }
                // The test e-mail passes null, which counts as no attachments.
                foreach (string a in attachments ?? new string[0])
                {
                    m.Attachments.Add(new System.Net.Mail.Attachment(a));
                }
                System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(textBoxSMTPServer.Text, (int)numericUpDownSMTPPort.Value);
                // SmtpClient has a single SSL switch, so either box turns it on.
                smtp.EnableSsl = checkBoxSSLRequired.Checked || checkBoxTLSRequired.Checked;
                if (textBoxSMTPAccount.Text != "")
                {
                    // Without an account name, no credentials are set on the client.
                    smtp.Credentials = new NetworkCredential(textBoxSMTPAccount.Text, textBoxSMTPPassword.Text);
                }
                smtp.Send(m);
            }
        }

        private void ButtonServiceCredentials_Click(object sender, EventArgs e)
        {
            // Same logon test as the wizard, on the account and password typed in Settings.
            if (testCredentials(textBoxServiceAccount.Text, textBoxServicePassword.Text))
            {
                MessageBox.Show("The account and password were accepted.", "Test Credentials", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("The account or password was refused.", "Test Credentials", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonFTPRoot_Click(object sender, EventArgs e)
        {
            // Stores the folder at once on OK, without waiting for Save.
            pickSettingsFolder(folderBrowserDialog1, textBoxFTPRoot, "AccountsFolder");
        }

        private void buttonSaveBackupFolder_Click(object sender, EventArgs e)
        {
            pickSettingsFolder(folderBrowserDialog2, textBoxServiceBackupFolder, "BackupFolder");
        }

        /// <summary>
        /// Records textBoxServiceBackupFolder's text on entry for the Leave comparison.
        /// </summary>
        private void buttonSaveBackupFolder_Enter(object sender, EventArgs e)
        {
            settingsPathOnEnter = textBoxServiceBackupFolder.Text;
        }

        private void buttonSaveBackupFolder_Leave(object sender, EventArgs e)
        {
            storePathEdit(textBoxServiceBackupFolder, "BackupFolder");
        }

        private void buttonSaveCC_Click(object sender, EventArgs e)
        {
            pickSettingsFile(textBoxCCBatchFile, "Batch files (*.bat)|*.bat|All files (*.*)|*.*", "CCBAT");
        }

        private void buttonSaveCSV_Click(object sender, EventArgs e)
        {
            pickSettingsFile(textBoxCSVFile, "CSV files (*.csv)|*.csv|All files (*.*)|*.*", "RegistrationCSV");
        }

        private void buttonSaveCert_Click(object sender, EventArgs e)
        {
            pickSettingsFile(textBoxServiceCert, "Certificate files (*.pem)|*.pem|All files (*.*)|*.*", "ServiceCert");
        }

        private void buttonSaveDB_Click(object sender, EventArgs e)
        {
            pickSettingsFile(textBoxDBFile, "Account DB files (*.db)|*.db|All files (*.*)|*.*", "DBFile");
        }

        private void buttonSaveService_Click(object sender, EventArgs e)
        {
            pickSettingsFile(textBoxServiceLog, "LOG files (*.log)|*.log|All files (*.*)|*.*", "ServiceLog");
        }

        private void buttonSaveSettings_Click(object sender, EventArgs e)
        {
            pickSettingsFile(textBoxBatchFile, "Batch files (*.bat)|*.bat|All files (*.*)|*.*", "RegistrationBAT");
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Writes all fields first, so the restarted service reads the new values. The success
            // message appears only when the service is running or starting afterwards.
            saveSettings();
            if (configureService(textBoxServiceAccount.Text, textBoxServicePassword.Text, "Save Settings"))
            {
                MessageBox.Show("The settings were saved and the service restarted.", "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonServerTest_Click(object sender, EventArgs e)
        {
            string report;
            // The same three tests as the wizard, run on the Settings name and public port.
            bool passed = runServerTests(textBoxServerFQDN.Text, (int)numericUpDownServerPort.Value, out report);
            MessageBox.Show(report, passed ? "All tests passed" : "A test failed", MessageBoxButtons.OK, passed ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
        }

        private void buttonSignatureFile_Click(object sender, EventArgs e)
        {
            pickSettingsFile(textBoxSignatureFile, "Text files (*.txt)|*.txt|All files (*.*)|*.*", "SignatureFile");
        }

        private void buttonTestEMail_Click(object sender, EventArgs e)
        {
            // the test goes to the alerts address, or back to the sender when there is none
            string to = textBoxEMailAlertsTo.Text != "" ? textBoxEMailAlertsTo.Text : textBoxEMailFrom.Text;
            try
            {
                sendMail(to, "PeltaDor Server test e-mail", "This test e-mail was sent with the e-mail settings of the PeltaDor Server console.", null);
                MessageBox.Show("A test e-mail was sent to " + to + ".", "Test Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // SmtpException often carries the cause in InnerException, so both messages are
                // shown.
                MessageBox.Show("The test e-mail could not be sent: " + ex.Message + (ex.InnerException != null ? " " + ex.InnerException.Message : ""), "Test Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void checkBoxAutoUpgrade_CheckedChanged(object sender, EventArgs e)
        {
            // Stored at once, like the other fields that have a change handler.
            storeSetting("AutoUpgrade", checkBoxAutoUpgrade.Checked ? 1 : 0);
        }

        /// <summary>
        /// Disables every non-label control on the page except the box itself, so labels stay
        /// readable and the box can turn the page on again.
        /// </summary>
        private void checkBoxUseEMail_CheckedChanged(object sender, EventArgs e)
        {
            // every e-mail field and button of the page follows the box
            foreach (Control c in tabPageSettingsEMail.Controls)
            {
                if (c != checkBoxUseEMail && !(c is Label))
                {
                    c.Enabled = checkBoxUseEMail.Checked;
                }
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the combo's text on each change, including when it is set at load.
            storeSetting("DefaultStatus", comboBoxDefaultStatus.Text);
        }

        private void numericUpDownServerPort_ValueChanged(object sender, EventArgs e)
        {
            storeSetting("PublicPort", (int)numericUpDownServerPort.Value);
        }

        /// <summary>
        /// Each path box pairs Enter with Leave: Enter records the path, and Leave stores it only
        /// when it changed.
        /// </summary>
        private void textBoxBatchFile_Enter(object sender, EventArgs e)
        {
            settingsPathOnEnter = textBoxBatchFile.Text;
        }

        private void textBoxBatchFile_Leave(object sender, EventArgs e)
        {
            storePathEdit(textBoxBatchFile, "RegistrationBAT");
        }

        private void textBoxCCBatchFile_Enter(object sender, EventArgs e)
        {
            settingsPathOnEnter = textBoxCCBatchFile.Text;
        }

        private void textBoxCCBatchFile_Leave(object sender, EventArgs e)
        {
            storePathEdit(textBoxCCBatchFile, "CCBAT");
        }

        private void textBoxCSVFile_Enter(object sender, EventArgs e)
        {
            settingsPathOnEnter = textBoxCSVFile.Text;
        }

        private void textBoxCSVFile_Leave(object sender, EventArgs e)
        {
            storePathEdit(textBoxCSVFile, "RegistrationCSV");
        }

        private void textBoxDBFile_Enter(object sender, EventArgs e)
        {
            settingsPathOnEnter = textBoxDBFile.Text;
        }

        private void textBoxDBFile_Leave(object sender, EventArgs e)
        {
            storePathEdit(textBoxDBFile, "DBFile");
        }

        private void textBoxFTPRoot_Enter(object sender, EventArgs e)
        {
            settingsPathOnEnter = textBoxFTPRoot.Text;
        }

        private void textBoxFTPRoot_Leave(object sender, EventArgs e)
        {
            storePathEdit(textBoxFTPRoot, "AccountsFolder");
        }

        private void textBoxServerFQDN_Leave(object sender, EventArgs e)
        {
            // Stored on every Leave, with no check for a change.
            storeSetting("FQDN", textBoxServerFQDN.Text);
        }

        private void textBoxServiceCert_Enter(object sender, EventArgs e)
        {
            settingsPathOnEnter = textBoxServiceCert.Text;
        }

        private void textBoxServiceCert_Leave(object sender, EventArgs e)
        {
            storePathEdit(textBoxServiceCert, "ServiceCert");
        }

        private void textBoxServiceLog_Enter(object sender, EventArgs e)
        {
            settingsPathOnEnter = textBoxServiceLog.Text;
        }

        private void textBoxServiceLog_Leave(object sender, EventArgs e)
        {
            storePathEdit(textBoxServiceLog, "ServiceLog");
        }

        private void textBoxServicePassword_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so the registry always holds the box's current text.
            storeSetting("ServicePassword", textBoxServicePassword.Text);
        }

        // a Settings path as it was when its box got the focus
        private string settingsPathOnEnter = "";

        // a typed edit of a path ended: its value is stored when it changed
        private void storePathEdit(TextBox box, string name)
        {
            // Because the recorded value is updated, a second Leave without an edit stores
            // nothing. One field serves every box, since only one box has the focus at a time.
            if (box.Text != settingsPathOnEnter)
            {
                storeSetting(name, box.Text);
                settingsPathOnEnter = box.Text;
            }
        }

        // one Settings value from the registry, or the default when it is not there
        private object loadSetting(string name, object value)
        {
            // Opens the key for each value, as loadSettings explains. GetValue returns the default
            // when the name is missing, and CreateSubKey creates the key on first use.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
            {
                return k.GetValue(name, value);
            }
        }

        // writes one Settings value to the registry at once
        private void storeSetting(string name, object value)
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
            {
                k.SetValue(name, value);
            }
        }

        // picks a file for a Settings path, fills its box and stores it
        private void pickSettingsFile(TextBox box, string filter, string name)
        {
            // One SaveFileDialog serves every file path, with the filter set for each call.
            // OverwritePrompt is off because choosing an existing file here only points the
            // setting at it.
            saveFileDialogBAT.Filter = filter;
            saveFileDialogBAT.FileName = box.Text;
            saveFileDialogBAT.OverwritePrompt = false;
            if (saveFileDialogBAT.ShowDialog() == DialogResult.OK)
            {
                box.Text = saveFileDialogBAT.FileName;
                storeSetting(name, box.Text);
            }
        }

        // picks a folder for a Settings path, fills its box and stores it
        private void pickSettingsFolder(FolderBrowserDialog dialog, TextBox box, string name)
        {
            // The dialog starts at the current path, and on OK the folder is stored at once.
            dialog.SelectedPath = box.Text;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                box.Text = dialog.SelectedPath;
                storeSetting(name, box.Text);
            }
        }

        // -------------------------------------------------------------------
        //                          pure UI events
        // -------------------------------------------------------------------

        private void label27_Click(object sender, EventArgs e)
        {

        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void splitContainer2_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tabPageAbout_Click(object sender, EventArgs e)
        {

        }

        private void tabPageDashboard_Click(object sender, EventArgs e)
        {

        }

        private void tabPageInstall_Click(object sender, EventArgs e)
        {

        }

        private void tabPageManagementMonitor_Click(object sender, EventArgs e)
        {

        }

        private void tabPageOverview_Click(object sender, EventArgs e)
        {

        }

        private void tabPageSettingsEMail_Click(object sender, EventArgs e)
        {

        }

        private void tabPageSettingsLocal_Click(object sender, EventArgs e)
        {

        }

        private void tabPageSettingsServer_Click(object sender, EventArgs e)
        {

        }

        private void tabPageStorage_Click(object sender, EventArgs e)
        {

        }

        private void tabPageUser_Click(object sender, EventArgs e)
        {

        }

        private void listViewErrors_MouseClick(object sender, MouseEventArgs e)
        {

            // Builds the menu on each right click; Copy puts the selected error rows on the
            // clipboard.
            if (listViewErrors.SelectedItems != null && e.Button == MouseButtons.Right)
            {
                ContextMenu myMenu = new ContextMenu();
                myMenu.MenuItems.Add(new MenuItem("Copy", popUpMenuClickErrors));


                // e.Location is relative to the list view, so the menu opens at the cursor.
                myMenu.Show(listViewErrors, e.Location);
            }

        }
        private void tabPageBrandClient_Click(object sender, EventArgs e)
        {

        }
        private void numericUpDownRedDays_ValueChanged(object sender, EventArgs e)
        {
            saveTransientGUISelectionsToRegistry();
            // The new value is saved first; the overview reloads only while the refresh button is
            // enabled.
            if (buttonRefresh.Enabled)
            {
                refreshOverview();
            }
        }

        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
                       // ResizeEnd is also raised when the user finishes moving the window, so the
                       // saved position follows moves as well as resizes.
                       saveTransientGUISelectionsToRegistry();

        }

        private void listViewOverview_ColumnReordered(object sender, ColumnReorderedEventArgs e)
        {
        
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes base.Dispose run even if disposeComponents throws;
                // disposeComponents runs only on explicit disposal, never from a finalizer.
                try
                {
                    disposeComponents();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
    }

  
}
