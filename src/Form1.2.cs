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
            InitializeComponent();
        }

        // the dashboard's filter choices kept between runs, under their control names
        private Control[] transientGUISelections()
        {
            return new Control[] { numericUpDownRedDays, radioButtonAllTransfers, radioButtonLatestTransfers,
                checkBoxShowUpload, checkBoxShowDownload, radioButtonBrand1, radioButtonGroup1, radioButtonBrand2, radioButtonGroup2,
                checkBoxActiveStatus1, checkBoxBlockedStatus1, checkBoxOEMStatus1, checkBoxTestStatus1, checkBoxTrialStatus1, checkBoxInternalStatus1,
                checkBoxActiveStatus, checkBoxBlockedStatus, checkBoxOEMStatus, checkBoxTestStatus, checkBoxTrialStatus, checkBoxInternalStatus,
                comboBoxInterval, checkBoxShowErrors, checkBoxShowRejects, checkBoxShowSuspicious, checkBoxShowWarnings };
        }

        private void saveTransientGUISelectionsToRegistry()
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regConsole))
            {
                if (WindowState == FormWindowState.Normal)
                {
                    k.SetValue("Left", Left);
                    k.SetValue("Top", Top);
                    k.SetValue("Width", Width);
                    k.SetValue("Height", Height);
                }
                foreach (Control c in transientGUISelections())
                {
                    if (c is CheckBox) k.SetValue(c.Name, ((CheckBox)c).Checked ? 1 : 0);
                    else if (c is RadioButton) k.SetValue(c.Name, ((RadioButton)c).Checked ? 1 : 0);
                    else if (c is ComboBox) k.SetValue(c.Name, ((ComboBox)c).SelectedIndex);
                    else k.SetValue(c.Name, (int)((NumericUpDown)c).Value);
                }
            }
        }

        // releases the timers and the other components when the form is disposed
        private void bbs()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // window and filter choices: all read first, since a restored value may save the others
            Dictionary<string, int> saved = new Dictionary<string, int>();
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regConsole))
            {
                foreach (string name in k.GetValueNames())
                {
                    saved[name] = (int)k.GetValue(name);
                }
            }
            if (saved.ContainsKey("Width"))
            {
                StartPosition = FormStartPosition.Manual;
                SetBounds(saved["Left"], saved["Top"], saved["Width"], saved["Height"]);
            }
            foreach (Control c in transientGUISelections())
            {
                if (!saved.ContainsKey(c.Name)) continue;
                if (c is CheckBox) ((CheckBox)c).Checked = saved[c.Name] != 0;
                else if (c is RadioButton) ((RadioButton)c).Checked = saved[c.Name] != 0;
                else if (c is ComboBox) ((ComboBox)c).SelectedIndex = saved[c.Name];
                else ((NumericUpDown)c).Value = saved[c.Name];
            }

            loadSettings();
            textBoxOS.Text = Environment.OSVersion.ToString();
            textBoxServer.Text = Environment.MachineName;
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
            {
                try
                {
                    using (WebClient web = new WebClient())
                    {
                        textBoxIP.Text = web.DownloadString((string)k.GetValue("IPLookupURL", "https://peltador.example/ip")).Trim();
                    }
                }
                catch (WebException)
                {
                    // no answer: the public IP stays unknown
                }

                // the first unfinished wizard page, or the Dashboard once setup is done
                if (k.GetValue("RegistrationId") == null) tabControlMain.SelectedTab = tabPageRegister;
                else if (k.GetValue("FQDN") == null) tabControlMain.SelectedTab = tabPageFQDN;
                else if (k.GetValue("ServiceInstalled") == null) tabControlMain.SelectedTab = tabPageInstall;
                else if (k.GetValue("Verified") == null) tabControlMain.SelectedTab = tabPageVerify;
                else if (k.GetValue("SetupDone") == null) tabControlMain.SelectedTab = tabPageBrandClient;
                else tabControlMain.SelectedTab = tabPageDashboard;
            }
            timerServiceStatus.Start();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            timerRefresh.Stop();
            switch (tabControlMain.SelectedIndex)
            {
                case 4: // Dashboard
                    tabControl2_SelectedIndexChanged(sender, e);
                    timerRefresh.Start();
                    break;
                case 5: // Settings
                    loadSettings();
                    break;
                case 6: // About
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
