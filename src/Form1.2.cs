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
            // "*" (no account) stays first; the account shown stays chosen and is read again
            string account = comboBoxAccount2.Text;
            comboBoxAccount2.Items.Clear();
            comboBoxAccount2.Items.Add("*");
            foreach (object[] row in Module1.accountQuery("SELECT account FROM accounts ORDER BY account"))
            {
                comboBoxAccount2.Items.Add(row[0]);
            }
            comboBoxAccount2.SelectedItem = account;
            if (comboBoxAccount2.SelectedIndex < 0)
            {
                comboBoxAccount2.SelectedIndex = 0;
            }
        }

        private void comboBoxAccount2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "*" has no row, so every field is emptied
            object[] row = accountRow(10, "SELECT folder, status, grp, firstname, lastname, organization, email, phone, brand, billcode " +
                                          "FROM accounts WHERE account=?1", comboBoxAccount2.Text);
            textBoxClientFolder.Text = (string)row[0];     // its TextChanged loads the .INI
            comboBoxStatusAccount.SelectedItem = row[1];
            textBoxGroup.Text = (string)row[2];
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
            comboBoxClient1.SelectedIndex = comboBoxClient1.Items.Count > 1 ? 1 : 0;
        }

        private void comboBoxClient1_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxStatusComputer.SelectedItem = accountRow(1, "SELECT status FROM computers WHERE account=?1 AND computer=?2",
                                                             comboBoxAccount2.Text, comboBoxClient1.Text)[0];
            string sel = System.IO.Path.Combine(textBoxClientFolder.Text, comboBoxClient1.Text + ".SEL");
            textBoxComputerSelections.Text = System.IO.File.Exists(sel) ? System.IO.File.ReadAllText(sel) : "";
            buttonDeleteComputer.Enabled = buttonRestoreData.Enabled = comboBoxClient1.SelectedIndex > 0;

            // what was just read has nothing to save
            buttonSaveAccountSettings.Enabled = false;
        }

        private void comboBoxStatusAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            Module1.accountQuery("UPDATE accounts SET status=?1 WHERE account=?2", comboBoxStatusAccount.Text, comboBoxAccount2.Text);
        }

        private void comboBoxStatusComputer_SelectedIndexChanged(object sender, EventArgs e)
        {
            Module1.accountQuery("UPDATE computers SET status=?1 WHERE account=?2 AND computer=?3",
                                 comboBoxStatusComputer.Text, comboBoxAccount2.Text, comboBoxClient1.Text);
        }

        private void textBoxGroup_Leave(object sender, EventArgs e)
        {
            Module1.accountQuery("UPDATE accounts SET grp=?1 WHERE account=?2", textBoxGroup.Text, comboBoxAccount2.Text);
        }

        private void textBoxComputerSelections_TextChanged(object sender, EventArgs e)
        {
            // an edit is saved to the chosen computer's files
            buttonSaveAccountSettings.Enabled = comboBoxClient1.SelectedIndex > 0;
        }

        private void buttonSaveAccountSettings_Click(object sender, EventArgs e)
        {
            System.IO.File.WriteAllText(System.IO.Path.Combine(textBoxClientFolder.Text, comboBoxAccount2.Text + ".INI"), textBoxComputerSettings.Text);
            System.IO.File.WriteAllText(System.IO.Path.Combine(textBoxClientFolder.Text, comboBoxClient1.Text + ".SEL"), textBoxComputerSelections.Text);
            buttonSaveAccountSettings.Enabled = false;
        }

        private void buttonDeleteAccount_Click(object sender, EventArgs e)
        {
            string account = comboBoxAccount2.Text;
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
                System.IO.Directory.Move(textBoxClientFolder.Text, folder);
                Module1.accountQuery("UPDATE accounts SET folder=?1 WHERE account=?2", folder, comboBoxAccount2.Text);
                Module1.accountQuery("UPDATE operations SET logfile=replace(logfile, ?1, ?2) WHERE account=?3", textBoxClientFolder.Text, folder, comboBoxAccount2.Text);
                comboBoxAccount2_SelectedIndexChanged(sender, e);
            }
        }

        private void buttonRecoverEncryptionKey_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Encryption key of account " + comboBoxAccount2.Text + ": " +
                            accountRow(1, "SELECT ekey FROM accounts WHERE account=?1", comboBoxAccount2.Text)[0],
                            "Recover Encryption Key", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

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
            mailAccount(textBoxClientEMail.Text, "Your backup account " + comboBoxAccount2.Text, "Dear " + textBoxClientName.Text +
                        ",\r\n\r\nyour backup account " + comboBoxAccount2.Text + " is " + comboBoxStatusAccount.Text + ".\r\n", new string[0]);
        }

        private void buttonRestoreData_Click(object sender, EventArgs e)
        {
            // TODO: enable at the merge of the restore branch, which adds this constructor
            // new evvodor_restoreform(textBoxClientFolder.Text, comboBoxAccount2.Text, comboBoxClient1.Text, textBoxClientBrand.Text,
            //                         (string)accountRow(1, "SELECT ekey FROM accounts WHERE account=?1", comboBoxAccount2.Text)[0]).Show();
        }

        // the account's folder changed: the .INI there is shown
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            string ini = System.IO.Path.Combine(textBoxClientFolder.Text, comboBoxAccount2.Text + ".INI");
            textBoxComputerSettings.Text = System.IO.File.Exists(ini) ? System.IO.File.ReadAllText(ini) : "";
        }

        private void tabControlAccountDetails_SelectedIndexChanged(object sender, EventArgs e)
        {
            // the tab shown is read again from the files, unless an edit waits to be saved
            if (!buttonSaveAccountSettings.Enabled)
            {
                textBox1_TextChanged(sender, e);
                comboBoxClient1_SelectedIndexChanged(sender, e);
            }
        }

        // the first row of a query on the account DB, or nulls when there is none
        private object[] accountRow(int columns, string sql, params object[] args)
        {
            foreach (object[] row in Module1.accountQuery(sql, args))
            {
                return row;
            }
            return new object[columns];
        }

        // removes the operations that the condition picks, with their errors, selections and throughput
        private void deleteOperations(string where, params object[] args)
        {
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
                    openUrl("mailto:" + to + "?subject=" + Uri.EscapeDataString(subject) + "&body=" + Uri.EscapeDataString(body));
                    return;
                }
            }
            try
            {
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
