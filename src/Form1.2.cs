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

        // fills the Transfers list (listViewOverview) and the Storage list (listViewStorage) from the account DB,
        // each with its own filters, and labelSummary with the totals of the shown list
        private void refreshOverview()
        {
            buttonRefresh.Enabled = false;
            fillBrands(comboBoxBrand, radioButtonGroup1.Checked);
            fillBrands(comboBoxBrand1, radioButtonGroup2.Checked);
            System.Collections.Generic.List<ListViewItem> transfers = new System.Collections.Generic.List<ListViewItem>();
            System.Collections.Generic.List<ListViewItem> storage = new System.Collections.Generic.List<ListViewItem>();
            System.Collections.Generic.HashSet<string> seen = new System.Collections.Generic.HashSet<string>();
            System.Collections.Generic.HashSet<string> seenUpload = new System.Collections.Generic.HashSet<string>();
            System.Collections.Generic.HashSet<string> seenStorage = new System.Collections.Generic.HashSet<string>();
            DateTime old = DateTime.Now.AddDays(-(double)numericUpDownRedDays.Value);
            long files = 0, bytes = 0, errors = 0;
            double selectedMB = 0, localMB = 0;
            foreach (object[] r in Module1.accountQuery("SELECT o.date, o.account, o.computer, o.operation, o.stagepct, o.stage, o.changed_bytes, o.errors, " +
                "a.billcode, a.brand, a.organization, a.firstname, a.lastname, a.email, a.phone, o.version, a.status, a.grp, o.ip, o.changed_files, " +
                "o.selected_bytes, o.restorable_bytes, o.remote_storage, o.local_storage, o.shared_bytes, o.selected_files, o.restorable_files, " +
                "o.shared_files, o.remote_vaults, o.remote_shares FROM operations o LEFT JOIN accounts a ON a.account = o.account ORDER BY o.date DESC, o.id DESC"))
            {
                string[] cells = Array.ConvertAll(r, c => Convert.ToString(c));
                string client = cells[1] + "/" + cells[2];

                // Storage: the latest operation of each computer
                if (statusShown(cells[16], checkBoxActiveStatus, checkBoxBlockedStatus, checkBoxInternalStatus, checkBoxOEMStatus, checkBoxTestStatus, checkBoxTrialStatus)
                    && brandShown(comboBoxBrand1, radioButtonGroup2.Checked ? cells[17] : cells[9]) && seenStorage.Add(client))
                {
                    storage.Add(new ListViewItem(new string[] { cells[0], cells[1], cells[2], megabytes(r[20]), megabytes(r[21]), megabytes(r[22]), megabytes(r[23]),
                        megabytes(r[24]), cells[25], cells[26], cells[27], cells[28], cells[29], cells[8], cells[9], cells[10], cells[11], cells[12], cells[13],
                        cells[14], cells[16], cells[17] }));
                    selectedMB += Convert.ToDouble(r[20]) / 1048576;
                    localMB += Convert.ToDouble(r[23]) / 1048576;
                }

                // Transfers: uploads (Backup, Share) and downloads (Restore), the most recent per computer or all
                bool upload = cells[3] != "Restore";
                if (!(upload ? checkBoxShowUpload.Checked : checkBoxShowDownload.Checked)
                    || !statusShown(cells[16], checkBoxActiveStatus1, checkBoxBlockedStatus1, checkBoxInternalStatus1, checkBoxOEMStatus1, checkBoxTestStatus1, checkBoxTrialStatus1)
                    || !brandShown(comboBoxBrand, radioButtonGroup1.Checked ? cells[17] : cells[9])
                    || !(seen.Add(client) || radioButtonAllTransfers.Checked))
                {
                    continue;
                }
                string[] row = new string[listViewOverview.Columns.Count];
                Array.Copy(cells, row, row.Length);
                ListViewItem item = new ListViewItem(row);
                // the latest upload of a computer that is older than the "days ago" value is blue
                if (upload && seenUpload.Add(client) && DateTime.Parse(cells[0], System.Globalization.CultureInfo.InvariantCulture) < old)
                {
                    item.ForeColor = Color.Blue;
                }
                transfers.Add(item);
                files += Convert.ToInt64(r[19]);
                bytes += Convert.ToInt64(r[6]);
                errors += Convert.ToInt64(r[7]);
            }
            listViewOverview.BeginUpdate();
            listViewOverview.Items.Clear();
            listViewOverview.Items.AddRange(transfers.ToArray());
            listViewOverview.EndUpdate();
            listViewStorage.BeginUpdate();
            listViewStorage.Items.Clear();
            listViewStorage.Items.AddRange(storage.ToArray());
            listViewStorage.EndUpdate();
            if (tabControlDash.SelectedTab == tabPageStorage)
            {
                labelSummary.Text = string.Format("{0} computers, {1:0.00} MB selected, {2:0.00} MB local storage", storage.Count, selectedMB, localMB);
            }
            else
            {
                labelSummary.Text = string.Format("{0} transfers, {1} files, {2} bytes, {3} errors", transfers.Count, files, bytes, errors);
            }
            buttonRefresh.Enabled = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // reloads the page shown
            tabControl2_SelectedIndexChanged(sender, e);
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            refreshOverview();
        }

        private void tabControl2_Enter(object sender, EventArgs e)
        {
            timerRefresh.Start();
        }

        private void tabControl2_Leave(object sender, EventArgs e)
        {
            timerRefresh.Stop();
        }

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
                    webBrowserServer.DocumentText = "<html><body><pre>" +
                        System.Net.WebUtility.HtmlEncode(System.IO.File.Exists(log) ? System.IO.File.ReadAllText(log) : "") + "</pre></body></html>";
                    break;
            }
        }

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

        private void listViewOverview_MouseClick(object sender, MouseEventArgs e)
        {
            listMenu(listViewOverview, e);
        }

        private void listViewOverview_SelectedIndexChanged(object sender, EventArgs e)
        {
            // picks that client for History and Accounts
            if (listViewOverview.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem item = listViewOverview.SelectedItems[0];
            string client = item.SubItems[1].Text + "/" + item.SubItems[2].Text;
            if (comboBoxClient.Items.IndexOf(client) < 0)
            {
                loadHistory();
            }
            pickItem(comboBoxClient, client);
            if (comboBoxAccount2.Items.IndexOf(item.SubItems[1].Text) < 0)
            {
                loadAccounts();
            }
            pickItem(comboBoxAccount2, item.SubItems[1].Text);
        }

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
            System.IO.File.WriteAllText(dialog.FileName, csv.ToString());
        }

        private void buttonDocumentation_Click(object sender, EventArgs e)
        {
            // the help page on the vendor's site (the host of the Brand Client link)
            openUrl(new Uri(linkLabel2.Text).GetLeftPart(UriPartial.Authority) + "/help");
        }

        // a filter changed: it is saved, and the lists reload unless they are loading now
        private void filterChanged()
        {
            saveTransientGUISelectionsToRegistry();
            if (buttonRefresh.Enabled)
            {
                refreshOverview();
            }
        }

        // "*" and the distinct brands (or groups) of the accounts; the choice is kept when it is still there
        private void fillBrands(ComboBox combo, bool group)
        {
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
            foreach (CheckBox box in boxes)
            {
                if (box.Text == status)
                {
                    return box.Checked;
                }
            }
            return false;
        }

        private bool brandShown(ComboBox combo, string value)
        {
            return combo.SelectedIndex <= 0 || combo.Text == value;
        }

        private string megabytes(object bytes)
        {
            return (Convert.ToDouble(bytes) / 1048576).ToString("0.00");
        }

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
            ListViewColumnSorter sorter = list.ListViewItemSorter as ListViewColumnSorter;
            list.ListViewItemSorter = new ListViewColumnSorter(column, sorter != null && sorter.column == column && !sorter.descending);
            list.Sort();
        }

        // right-click menu of the Transfers and Storage lists
        private void listMenu(ListView list, MouseEventArgs e)
        {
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
