using System;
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
            InitializeComponent();
        }

        private void saveTransientGUISelectionsToRegistry()
        {

        }

        private void bbs()
        {

        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        // -------------------------------------------------------------------
        //                          setup wizard
        // -------------------------------------------------------------------

        // true when the logon API accepts the account ("user" or "user@domain") and password
        private bool testCredentials(string user, string password)
        {
            // "user@domain" is passed whole (no domain); a plain "user" is a local account (".")
            IntPtr token;
            if (!LogonUser(user, user.Contains("@") ? null : ".", password, LOGON32_LOGON_NETWORK, LOGON32_PROVIDER_DEFAULT, out token))
            {
                return false;
            }
            CloseHandle(token);
            return true;
        }

        // runs the DNS, firewall and service tests on the name and public port; report tells each result
        private bool runServerTests(string fqdn, int port, out string report)
        {
            bool dns = false, firewall = false, service = false;
            string dnsText, firewallText, serviceText = "no answer";
            try
            {
                System.Net.IPAddress[] addresses = System.Net.Dns.GetHostAddresses(fqdn);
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
                    client.Connect(fqdn, port);
                    firewall = true;
                    firewallText = "TCP port " + port + " of " + fqdn + " is reachable";
                    // a bare connect: send nothing, read the service's answer line
                    client.Client.Shutdown(System.Net.Sockets.SocketShutdown.Send);
                    client.ReceiveTimeout = 5000;
                    string answer = new System.IO.StreamReader(client.GetStream()).ReadLine();
                    service = answer != null && answer.StartsWith("PELTADOR");
                    serviceText = answer == null ? "no answer" : "answered \"" + answer + "\"";
                }
            }
            catch (Exception ex)
            {
                firewallText = firewall ? "TCP port " + port + " of " + fqdn + " is reachable" : "cannot connect to TCP port " + port + " of " + fqdn + ": " + ex.Message;
            }
            report = "DNS test: " + (dns ? "passed" : "FAILED") + " (" + dnsText + ")\r\n"
                   + "Firewall test: " + (firewall ? "passed" : "FAILED") + " (" + firewallText + ")\r\n"
                   + "Service test: " + (service ? "passed" : "FAILED") + " (" + serviceText + ")";
            return dns && firewall && service;
        }

        // runs sc.exe with the arguments and returns what it printed
        private string scExec(string args)
        {
            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo("sc.exe", args);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.CreateNoWindow = true;
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(info))
            {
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
                string[] words = line.Split(new char[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length > 0 && words[0] == "STATE")
                {
                    return words[words.Length - 1];
                }
            }
            return "";
        }

        // hands a URL or mailto: to the desktop's opener
        private void openUrl(string url)
        {
            try
            {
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
                    using (System.Net.WebClient web = new System.Net.WebClient())
                    {
                        id = System.Text.Encoding.UTF8.GetString(web.UploadValues((string)k.GetValue("RegistrationURL", ""), values)).Trim();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Registration failed: " + ex.Message, "Register Software", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                k.SetValue("RegName", billFirst.Text);
                k.SetValue("RegCompany", billCompany.Text);
                k.SetValue("RegPhone", billPhone.Text);
                k.SetValue("RegEmail", billEmail.Text);
                k.SetValue("RegistrationId", id);
            }
            tabControlMain.SelectedTab = tabPageFQDN;
        }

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

        private void billCompany_TextChanged(object sender, EventArgs e)
        {
            // the registered company shows in the window's title
            this.Text = "PeltaDor Server - " + billCompany.Text;
        }

        private void textBoxFQDN_TextChanged(object sender, EventArgs e)
        {
            textBoxInitialFQDN.Text = textBoxFQDN.Text;
            textBoxTestFQDN.Text = textBoxFQDN.Text;
        }

        private void textBoxIP_TextChanged(object sender, EventArgs e)
        {
            labelStaticIP.Text = "(this server's external public IP address appears to be: " + textBoxIP.Text + ")";
            textBoxTestIP.Text = textBoxIP.Text;
        }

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
            string fqdn = textBoxInitialFQDN.Text.Trim();
            try
            {
                System.Net.IPAddress[] addresses = System.Net.Dns.GetHostAddresses(fqdn);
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
            openUrl("https://peltador.example/help/dns");
        }

        private void buttonValidate_Click(object sender, EventArgs e)
        {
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
                e.Handled = true;
                buttonValidate_Click(sender, e);
            }
        }

        private void textBoxPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBoxUser_KeyPress(sender, e);
        }

        private void buttonCheckPort_Click(object sender, EventArgs e)
        {
            int port = (int)numericUpDownRegistrationPort.Value;
            try
            {
                using (System.Net.Sockets.Socket s = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp))
                {
                    s.Bind(new System.Net.IPEndPoint(System.Net.IPAddress.Any, port));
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
            folderBrowserDialog1.SelectedPath = installDataFolder.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                installDataFolder.Text = folderBrowserDialog1.SelectedPath;
                installDataFolder_Leave(sender, e);
            }
        }

        private void installDataFolder_Enter(object sender, EventArgs e)
        {
            installDataFolderBefore = installDataFolder.Text;
        }

        private void installDataFolder_Leave(object sender, EventArgs e)
        {
            if (installDataFolder.Text != installDataFolderBefore)
            {
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
                {
                    k.SetValue("AccountsFolder", installDataFolder.Text);
                }
                installDataFolderBefore = installDataFolder.Text;
            }
        }

        private void numericUpDownRegistrationPort_ValueChanged(object sender, EventArgs e)
        {
            labelPortListen.Text = "(you previously configured your server to listen on TCP port " + numericUpDownRegistrationPort.Value + ")";
            numericUpDownLocalPort.Value = numericUpDownRegistrationPort.Value;
        }

        private void buttonInstallService_Click(object sender, EventArgs e)
        {
            string folder = installDataFolder.Text;
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
            {
                k.SetValue("ServiceAccount", textBoxUser.Text);
                k.SetValue("ServicePassword", textBoxPassword.Text);
                k.SetValue("Port", (int)numericUpDownRegistrationPort.Value);
                k.SetValue("AccountsFolder", folder);
                if (k.GetValue("DBFile") == null)
                {
                    k.SetValue("DBFile", System.IO.Path.Combine(folder, "accounts.db"));
                }
                if (k.GetValue("ServiceLog") == null)
                {
                    k.SetValue("ServiceLog", System.IO.Path.Combine(folder, "service.log"));
                }
            }
            System.IO.Directory.CreateDirectory(folder);
            // create the service, or change its settings when it is there already, then start it
            string output = scExec((serviceState() == "" ? "create " : "config ") + Module1.serviceName
                + " binPath= \"" + System.IO.Path.Combine(Application.StartupPath, "PeltaDorService.exe") + "\""
                + " obj= \"" + textBoxUser.Text + "\" password= \"" + textBoxPassword.Text + "\" start= auto");
            output += scExec("start " + Module1.serviceName);
            string state = serviceState();
            if (state != "RUNNING" && state != "START_PENDING")
            {
                MessageBox.Show("The service could not be installed and started:\r\n" + output, "Install Service", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
            {
                k.SetValue("ServiceInstalled", 1);
            }
            timerServiceStatus_Tick(sender, e);
            tabControlMain.SelectedTab = tabPageVerify;
        }

        private void buttonText_Click(object sender, EventArgs e)
        {
            string report;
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
            numericUpDownServerPort.Value = numericUpDownTestPort.Value;
        }

        private void textBoxTestFQDN_TextChanged(object sender, EventArgs e)
        {
            textBoxServerFQDN.Text = textBoxTestFQDN.Text;
        }

        private void textBoxTestIP_TextChanged(object sender, EventArgs e)
        {
            textBoxServerIP.Text = textBoxTestIP.Text;
        }

        private void buttonFinishInstall_Click(object sender, EventArgs e)
        {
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
            string state = serviceState();
            labelService.Text = "Service: " + (state == "" ? "not installed" : state);
        }

        // installDataFolder's text when the typed edit began
        private string installDataFolderBefore = "";

        // the Windows logon API behind Test Credentials
        private const int LOGON32_LOGON_NETWORK = 3, LOGON32_PROVIDER_DEFAULT = 0;

        [System.Runtime.InteropServices.DllImport("advapi32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true)]
        private static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, out IntPtr phToken);

        [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr hObject);

        // -------------------------------------------------------------------
        //                          dashboard: transfers, storage, export
        // -------------------------------------------------------------------

        private void refreshOverview()
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {

        }

        private void tabControl2_Enter(object sender, EventArgs e)
        {

        }

        private void tabControl2_Leave(object sender, EventArgs e)
        {

        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxActive_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxShowUpload_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxShowDownload_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButtonAllTransfers_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButtonBrand_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxBrand_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void listViewOverview_ColumnClick(object sender, ColumnClickEventArgs e)
        {

        }

        private void listViewOverview_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void listViewOverview_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxStatus_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButtonBrand2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxBrand1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void listViewStorage_ColumnClick(object sender, ColumnClickEventArgs e)
        {

        }

        private void listViewStorage_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void buttonExport_Click(object sender, EventArgs e)
        {

        }

        private void buttonDocumentation_Click(object sender, EventArgs e)
        {

        }

        // -------------------------------------------------------------------
        //                          dashboard: history and connections
        // -------------------------------------------------------------------

        // fills comboBoxClient with the clients (ACCOUNT/COMPUTER) of the account DB
        private void loadHistory()
        {

        }

        // lists the connections of the chosen interval and access boxes
        private void loadConnections()
        {

        }

        private void comboBoxClient_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void listViewHistoryOperation_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void buttonBrowserSave_Click(object sender, EventArgs e)
        {

        }

        private void buttonBrowserPrint_Click(object sender, EventArgs e)
        {

        }

        private void popUpMenuClickErrors(object sender, EventArgs e)
        {

        }

        private void comboBoxInterval_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxShowErrors_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxShowRejects_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxShowSuspicious_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxShowAccepts_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void listViewConnections_ColumnClick(object sender, ColumnClickEventArgs e)
        {

        }

        // -------------------------------------------------------------------
        //                          dashboard: accounts
        // -------------------------------------------------------------------

        // fills comboBoxAccount2 with the accounts of the account DB
        private void loadAccounts()
        {

        }

        private void comboBoxAccount2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxClient1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxStatusAccount_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxStatusComputer_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void textBoxGroup_Leave(object sender, EventArgs e)
        {

        }

        private void textBoxComputerSelections_TextChanged(object sender, EventArgs e)
        {

        }

        private void buttonSaveAccountSettings_Click(object sender, EventArgs e)
        {

        }

        private void buttonDeleteAccount_Click(object sender, EventArgs e)
        {

        }

        private void buttonDeleteAccountData_Click(object sender, EventArgs e)
        {

        }

        private void buttonDeleteComputer_Click(object sender, EventArgs e)
        {

        }

        private void buttonChangeFolder_Click(object sender, EventArgs e)
        {

        }

        private void buttonRecoverEncryptionKey_Click(object sender, EventArgs e)
        {

        }

        private void buttonSupportTicket_Click(object sender, EventArgs e)
        {

        }

        private void buttonEmail_Click(object sender, EventArgs e)
        {

        }

        private void buttonRestoreData_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void tabControlAccountDetails_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        // -------------------------------------------------------------------
        //                          settings
        // -------------------------------------------------------------------

        // fills every Settings field from the registry
        private void loadSettings()
        {

        }

        // writes every Settings field to the registry
        private void saveSettings()
        {

        }

        // sends a mail through the SMTP settings (From, CC and signature added); throws on failure
        private void sendMail(string to, string subject, string body, string[] attachments)
        {

        }

        private void ButtonServiceCredentials_Click(object sender, EventArgs e)
        {

        }

        private void buttonFTPRoot_Click(object sender, EventArgs e)
        {

        }

        private void buttonSaveBackupFolder_Click(object sender, EventArgs e)
        {

        }

        private void buttonSaveBackupFolder_Enter(object sender, EventArgs e)
        {

        }

        private void buttonSaveBackupFolder_Leave(object sender, EventArgs e)
        {

        }

        private void buttonSaveCC_Click(object sender, EventArgs e)
        {

        }

        private void buttonSaveCSV_Click(object sender, EventArgs e)
        {

        }

        private void buttonSaveCert_Click(object sender, EventArgs e)
        {

        }

        private void buttonSaveDB_Click(object sender, EventArgs e)
        {

        }

        private void buttonSaveService_Click(object sender, EventArgs e)
        {

        }

        private void buttonSaveSettings_Click(object sender, EventArgs e)
        {

        }

        private void buttonSave_Click(object sender, EventArgs e)
        {

        }

        private void buttonServerTest_Click(object sender, EventArgs e)
        {

        }

        private void buttonSignatureFile_Click(object sender, EventArgs e)
        {

        }

        private void buttonTestEMail_Click(object sender, EventArgs e)
        {

        }

        private void checkBoxAutoUpgrade_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxUseEMail_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void numericUpDownServerPort_ValueChanged(object sender, EventArgs e)
        {

        }

        private void textBoxBatchFile_Enter(object sender, EventArgs e)
        {

        }

        private void textBoxBatchFile_Leave(object sender, EventArgs e)
        {

        }

        private void textBoxCCBatchFile_Enter(object sender, EventArgs e)
        {

        }

        private void textBoxCCBatchFile_Leave(object sender, EventArgs e)
        {

        }

        private void textBoxCSVFile_Enter(object sender, EventArgs e)
        {

        }

        private void textBoxCSVFile_Leave(object sender, EventArgs e)
        {

        }

        private void textBoxDBFile_Enter(object sender, EventArgs e)
        {

        }

        private void textBoxDBFile_Leave(object sender, EventArgs e)
        {

        }

        private void textBoxFTPRoot_Enter(object sender, EventArgs e)
        {

        }

        private void textBoxFTPRoot_Leave(object sender, EventArgs e)
        {

        }

        private void textBoxServerFQDN_Leave(object sender, EventArgs e)
        {

        }

        private void textBoxServiceCert_Enter(object sender, EventArgs e)
        {

        }

        private void textBoxServiceCert_Leave(object sender, EventArgs e)
        {

        }

        private void textBoxServiceLog_Enter(object sender, EventArgs e)
        {

        }

        private void textBoxServiceLog_Leave(object sender, EventArgs e)
        {

        }

        private void textBoxServicePassword_TextChanged(object sender, EventArgs e)
        {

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

            if (listViewErrors.SelectedItems != null && e.Button == MouseButtons.Right)
            {
                ContextMenu myMenu = new ContextMenu();
                myMenu.MenuItems.Add(new MenuItem("Copy", popUpMenuClickErrors));


                Point pc = e.Location;

                // e.Location is relative to the list view, so the menu opens at the cursor.
                myMenu.Show(listViewErrors, pc);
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
                       saveTransientGUISelectionsToRegistry();

        }

        private void listViewOverview_ColumnReordered(object sender, ColumnReorderedEventArgs e)
        {
        
        }

        protected override void Dispose(bool flags)
        {
            if (flags)
            {
                // The finally block makes base.Dispose run even if bbs throws; bbs runs only on
                // explicit disposal, never from a finalizer.
                try
                {
                    bbs();
                }
                finally
                {
                    base.Dispose(flags);
                }
            }
            else
            {
                base.Dispose(flags);
            }
        }
    }

  
}
