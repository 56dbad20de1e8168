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
            return false;
        }

        // runs the DNS, firewall and service tests on the name and public port; report tells each result
        private bool runServerTests(string fqdn, int port, out string report)
        {
            report = "";
            return false;
        }

        // runs sc.exe with the arguments and returns what it printed
        private string scExec(string args)
        {
            return "";
        }

        // the service's state as sc.exe query tells it: RUNNING, STOPPED, ... or "" when not installed
        private string serviceState()
        {
            return "";
        }

        // hands a URL or mailto: to the desktop's opener
        private void openUrl(string url)
        {

        }

        private void buttonRegister_Click(object sender, EventArgs e)
        {

        }

        private void billFirst_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void billCompany_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void billPhone_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void billEmail_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void billCompany_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBoxFQDN_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBoxIP_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBoxServer_TextChanged(object sender, EventArgs e)
        {

        }

        private void buttonTestFQDN_Click(object sender, EventArgs e)
        {

        }

        private void buttonFQDN_Click(object sender, EventArgs e)
        {

        }

        private void linkLabel1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void buttonValidate_Click(object sender, EventArgs e)
        {

        }

        private void textBoxUser_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void textBoxPassword_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void buttonCheckPort_Click(object sender, EventArgs e)
        {

        }

        private void buttonInstallData_Click(object sender, EventArgs e)
        {

        }

        private void installDataFolder_Enter(object sender, EventArgs e)
        {

        }

        private void installDataFolder_Leave(object sender, EventArgs e)
        {

        }

        private void numericUpDownRegistrationPort_ValueChanged(object sender, EventArgs e)
        {

        }

        private void buttonInstallService_Click(object sender, EventArgs e)
        {

        }

        private void buttonText_Click(object sender, EventArgs e)
        {

        }

        private void numericUpDownTestPort_ValueChanged(object sender, EventArgs e)
        {

        }

        private void textBoxTestFQDN_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBoxTestIP_TextChanged(object sender, EventArgs e)
        {

        }

        private void buttonFinishInstall_Click(object sender, EventArgs e)
        {

        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void timerServiceStatus_Tick(object sender, EventArgs e)
        {

        }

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
            // each value is read on its own, since under Mono a key held open here goes dead once a
            // field's handler opens and closes the same key to store its value. Files and folders
            // default to the program's data folder, where the account DB is by default.
            string data = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PeltaDor");
            textBoxServerFQDN.Text = (string)loadSetting("FQDN", "");
            numericUpDownLocalPort.Value = Convert.ToDecimal(loadSetting("Port", 443));
            numericUpDownServerPort.Value = Convert.ToDecimal(loadSetting("PublicPort", 443));
            textBoxServiceAccount.Text = (string)loadSetting("ServiceAccount", "");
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
                body += "\r\n\r\n" + System.IO.File.ReadAllText(textBoxSignatureFile.Text);
            }
            using (System.Net.Mail.MailMessage m = new System.Net.Mail.MailMessage(textBoxEMailFrom.Text, to, subject, body))
            {
                if (textBoxEMailCC.Text != "")
                {
                    m.CC.Add(textBoxEMailCC.Text);
                }
                foreach (string a in attachments ?? new string[0])
                {
                    m.Attachments.Add(new System.Net.Mail.Attachment(a));
                }
                System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(textBoxSMTPServer.Text, (int)numericUpDownSMTPPort.Value);
                smtp.EnableSsl = checkBoxSSLRequired.Checked || checkBoxTLSRequired.Checked;
                if (textBoxSMTPAccount.Text != "")
                {
                    smtp.Credentials = new System.Net.NetworkCredential(textBoxSMTPAccount.Text, textBoxSMTPPassword.Text);
                }
                smtp.Send(m);
            }
        }

        private void ButtonServiceCredentials_Click(object sender, EventArgs e)
        {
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
            pickSettingsFolder(folderBrowserDialog1, textBoxFTPRoot, "AccountsFolder");
        }

        private void buttonSaveBackupFolder_Click(object sender, EventArgs e)
        {
            pickSettingsFolder(folderBrowserDialog2, textBoxServiceBackupFolder, "BackupFolder");
        }

        private void buttonSaveBackupFolder_Enter(object sender, EventArgs e)
        {
            settingsPathOnEnter = textBoxServiceBackupFolder.Text;
        }

        private void buttonSaveBackupFolder_Leave(object sender, EventArgs e)
        {
            if (textBoxServiceBackupFolder.Text != settingsPathOnEnter)
            {
                storeSetting("BackupFolder", textBoxServiceBackupFolder.Text);
            }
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
            saveSettings();
            scExec("stop " + Module1.serviceName);
            MessageBox.Show("The settings were saved and the service restarted:\r\n\r\n" + scExec("start " + Module1.serviceName), "Save Settings");
        }

        private void buttonServerTest_Click(object sender, EventArgs e)
        {
            string report;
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
                MessageBox.Show("The test e-mail could not be sent: " + ex.Message + (ex.InnerException != null ? " " + ex.InnerException.Message : ""), "Test Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void checkBoxAutoUpgrade_CheckedChanged(object sender, EventArgs e)
        {
            storeSetting("AutoUpgrade", checkBoxAutoUpgrade.Checked ? 1 : 0);
        }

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
            storeSetting("DefaultStatus", comboBoxDefaultStatus.Text);
        }

        private void numericUpDownServerPort_ValueChanged(object sender, EventArgs e)
        {
            storeSetting("PublicPort", (int)numericUpDownServerPort.Value);
        }

        private void textBoxBatchFile_Enter(object sender, EventArgs e)
        {
            settingsPathOnEnter = textBoxBatchFile.Text;
        }

        private void textBoxBatchFile_Leave(object sender, EventArgs e)
        {
            if (textBoxBatchFile.Text != settingsPathOnEnter)
            {
                storeSetting("RegistrationBAT", textBoxBatchFile.Text);
            }
        }

        private void textBoxCCBatchFile_Enter(object sender, EventArgs e)
        {
            settingsPathOnEnter = textBoxCCBatchFile.Text;
        }

        private void textBoxCCBatchFile_Leave(object sender, EventArgs e)
        {
            if (textBoxCCBatchFile.Text != settingsPathOnEnter)
            {
                storeSetting("CCBAT", textBoxCCBatchFile.Text);
            }
        }

        private void textBoxCSVFile_Enter(object sender, EventArgs e)
        {
            settingsPathOnEnter = textBoxCSVFile.Text;
        }

        private void textBoxCSVFile_Leave(object sender, EventArgs e)
        {
            if (textBoxCSVFile.Text != settingsPathOnEnter)
            {
                storeSetting("RegistrationCSV", textBoxCSVFile.Text);
            }
        }

        private void textBoxDBFile_Enter(object sender, EventArgs e)
        {
            settingsPathOnEnter = textBoxDBFile.Text;
        }

        private void textBoxDBFile_Leave(object sender, EventArgs e)
        {
            if (textBoxDBFile.Text != settingsPathOnEnter)
            {
                storeSetting("DBFile", textBoxDBFile.Text);
            }
        }

        private void textBoxFTPRoot_Enter(object sender, EventArgs e)
        {
            settingsPathOnEnter = textBoxFTPRoot.Text;
        }

        private void textBoxFTPRoot_Leave(object sender, EventArgs e)
        {
            if (textBoxFTPRoot.Text != settingsPathOnEnter)
            {
                storeSetting("AccountsFolder", textBoxFTPRoot.Text);
            }
        }

        private void textBoxServerFQDN_Leave(object sender, EventArgs e)
        {
            storeSetting("FQDN", textBoxServerFQDN.Text);
        }

        private void textBoxServiceCert_Enter(object sender, EventArgs e)
        {
            settingsPathOnEnter = textBoxServiceCert.Text;
        }

        private void textBoxServiceCert_Leave(object sender, EventArgs e)
        {
            if (textBoxServiceCert.Text != settingsPathOnEnter)
            {
                storeSetting("ServiceCert", textBoxServiceCert.Text);
            }
        }

        private void textBoxServiceLog_Enter(object sender, EventArgs e)
        {
            settingsPathOnEnter = textBoxServiceLog.Text;
        }

        private void textBoxServiceLog_Leave(object sender, EventArgs e)
        {
            if (textBoxServiceLog.Text != settingsPathOnEnter)
            {
                storeSetting("ServiceLog", textBoxServiceLog.Text);
            }
        }

        private void textBoxServicePassword_TextChanged(object sender, EventArgs e)
        {
            storeSetting("ServicePassword", textBoxServicePassword.Text);
        }

        // a Settings path as it was when its box got the focus
        private string settingsPathOnEnter;

        // one Settings value from the registry, or the default when it is not there
        private object loadSetting(string name, object value)
        {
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
