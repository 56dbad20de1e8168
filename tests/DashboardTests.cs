/*
 * Drives the dashboard form through its Transfers and Storage tabs and its Export and help
 * buttons, then checks the rows, colours, summaries and files each one produces. Every test except
 * the help one starts from Dashboard, which backs up two folders for two accounts that differ in
 * status, brand and group, then opens the form. Tests then flip controls and read the list back
 * through Rows. The byte counts in the asserts follow from the file sizes written in Dashboard, so
 * changing those sizes means recomputing every expected number.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dorvero.Tests
{
    // Dashboard Transfers, Storage and Export on data made by the backup client stand-in: ALPHA/PC1 (Active,
    // BrandA, G1) backed up twice, BETA/PC2 (Trial, BrandB, G2) once.
    public class DashboardTests
    {
        /// <summary>
        /// Status, brand and group travel as one option string, so each computer lands in its own
        /// filter bucket; every call uses the same key string.
        /// </summary>
        static void Backup(string account, string computer, string status, string brand, string group, string folder)
        {
            Ui.Backup(account, computer, "secret", "--status " + status + " --brand " + brand + " --group " + group, folder);
        }

        static Form1 Dashboard()
        {
            Ui.Reset();
            string a = Path.Combine(Ui.Temp, "a"), b = Path.Combine(Ui.Temp, "b");
            Directory.CreateDirectory(a);
            Directory.CreateDirectory(b);
            // 1572864 bytes is exactly 1.5 × 1048576, which is why the Storage tab later shows
            // 1.50 for ALPHA.
            File.WriteAllBytes(Path.Combine(a, "big.bin"), new byte[1572864]);
            // x.txt starts at 3 bytes, so the first ALPHA backup carries 1572864 + 3 = 1572867
            // bytes in 2 files.
            File.WriteAllText(Path.Combine(a, "x.txt"), "one");
            File.WriteAllBytes(Path.Combine(b, "small.bin"), new byte[900]);
            Backup("ALPHA", "PC1", "Active", "BrandA", "G1", a);
            // Rewriting x.txt to 6 bytes between the two ALPHA backups makes the second backup
            // carry only that changed file, which gives the two ALPHA rows distinct sizes.
            File.WriteAllText(Path.Combine(a, "x.txt"), "twenty");
            Backup("ALPHA", "PC1", "Active", "BrandA", "G1", a);
            // BETA backs up last, so its row is the newest and comes first in the default view.
            Backup("BETA", "PC2", "Trial", "BrandB", "G2", b);
            Form1 f = new Form1();
            // handles as on screen: the lists sort and select, the tabs raise their events
            _ = Ui.Get<TabControl>(f, "tabControlDash").Handle;
            _ = Ui.Get<ListView>(f, "listViewOverview").Handle;
            Ui.Click(f, "button1_Click");
            return f;
        }

        /// <summary>
        /// Flattens each row to account/computer operation bytes from sub-items 1, 2, 3 and 6, the
        /// columns the export header starts with. The list keeps display order, so the asserts
        /// check sorting as well as content.
        /// </summary>
        static List<string> Rows(Form1 f, string list)
        {
            List<string> rows = new List<string>();
            foreach (ListViewItem item in Ui.Get<ListView>(f, list).Items)
            {
                rows.Add(item.SubItems[1].Text + "/" + item.SubItems[2].Text + " " + item.SubItems[3].Text + " " + item.SubItems[6].Text);
            }
            return rows;
        }

        [Fact]
        public void TransfersShowMostRecentPerComputerOrAllWithRealBytes()
        {
            using (Form1 f = Dashboard())
            {
                // By default there is one row per computer, its latest: BETA's 900-byte backup and
                // ALPHA's second backup of 6 bytes.
                Assert.Equal(new[] { "BETA/PC2 Backup 900", "ALPHA/PC1 Backup 6" }, Rows(f, "listViewOverview"));
                Ui.Get<RadioButton>(f, "radioButtonAllTransfers").Checked = true;
                // With all transfers shown, ALPHA's first backup reappears. The summary sums all
                // three rows: 2 + 1 + 1 = 4 files and 1572867 + 6 + 900 = 1573773 bytes.
                Assert.Equal(new[] { "BETA/PC2 Backup 900", "ALPHA/PC1 Backup 6", "ALPHA/PC1 Backup 1572867" }, Rows(f, "listViewOverview"));
                Assert.Equal("3 transfers, 4 files, 1573773 bytes, 0 errors", Ui.Get<Label>(f, "labelSummary").Text);
            }
        }

        [Fact]
        public void StatusDirectionAndBrandOrGroupFiltersChangeTheRows()
        {
            using (Form1 f = Dashboard())
            {
                // The Restore row is dated one minute ahead, so it becomes ALPHA/PC1's latest
                // operation; it shows only once downloads are included.
                Module1.accountQuery("INSERT INTO operations (date, account, computer, operation, stage, changed_bytes) VALUES (?1, 'ALPHA', 'PC1', 'Restore', 'Done', 77)",
                    DateTime.Now.AddMinutes(1).ToString("yyyy-MM-dd HH:mm:ss"));
                Ui.Get<CheckBox>(f, "checkBoxShowDownload").Checked = true;
                Assert.Equal(new[] { "ALPHA/PC1 Restore 77", "BETA/PC2 Backup 900" }, Rows(f, "listViewOverview"));
                // With uploads off, only the Restore row is left; BETA has no download, so it
                // drops out.
                Ui.Get<CheckBox>(f, "checkBoxShowUpload").Checked = false;
                Assert.Equal(new[] { "ALPHA/PC1 Restore 77" }, Rows(f, "listViewOverview"));
                Ui.Get<CheckBox>(f, "checkBoxShowUpload").Checked = true;
                // Unchecking the Trial box drops BETA, whose status is Trial, while ALPHA, which
                // is Active, keeps its row.
                Ui.Get<CheckBox>(f, "checkBoxTrialStatus1").Checked = false;
                Assert.Equal(new[] { "ALPHA/PC1 Restore 77" }, Rows(f, "listViewOverview"));
                Ui.Get<CheckBox>(f, "checkBoxTrialStatus1").Checked = true;

                ComboBox brand = Ui.Get<ComboBox>(f, "comboBoxBrand");
                // The combo holds * followed by the distinct brands in the data; switching the
                // radio to groups refills the same combo with the groups.
                Assert.Equal(new object[] { "*", "BrandA", "BrandB" }, brand.Items.Cast<object>());
                brand.SelectedItem = "BrandB";
                Assert.Equal(new[] { "BETA/PC2 Backup 900" }, Rows(f, "listViewOverview"));
                Ui.Get<RadioButton>(f, "radioButtonGroup1").Checked = true;
                Assert.Equal(new object[] { "*", "G1", "G2" }, brand.Items.Cast<object>());
                // G1 is ALPHA's group, and the Restore row is still ALPHA's latest because the
                // download box stays checked.
                brand.SelectedItem = "G1";
                Assert.Equal(new[] { "ALPHA/PC1 Restore 77" }, Rows(f, "listViewOverview"));
            }
        }

        [Fact]
        public void OnlyTheLatestUploadOlderThanTheDaysIsBlue()
        {
            using (Form1 f = Dashboard())
            {
                string old = DateTime.Now.AddDays(-10).ToString("yyyy-MM-dd HH:mm:ss");
                // Backdates BETA and the row with id 1 by ten days; the row order asserted below
                // shows that id 1 is ALPHA's first backup, while ALPHA's second backup stays
                // current.
                Module1.accountQuery("UPDATE operations SET date = ?1 WHERE account = 'BETA' OR id = 1", old);
                Ui.Get<RadioButton>(f, "radioButtonAllTransfers").Checked = true;
                ListView list = Ui.Get<ListView>(f, "listViewOverview");
                Assert.Equal(new[] { "ALPHA/PC1 Backup 6", "BETA/PC2 Backup 900", "ALPHA/PC1 Backup 1572867" }, Rows(f, "listViewOverview"));
                Assert.NotEqual(Color.Blue, list.Items[0].ForeColor);
                // Only BETA's row turns blue, because it is its computer's latest upload and ten
                // days old; ALPHA's old row is not its computer's latest.
                Assert.Equal(Color.Blue, list.Items[1].ForeColor);
                Assert.NotEqual(Color.Blue, list.Items[2].ForeColor);
                // At 11 days the ten-day-old upload no longer counts as old, and the colour is
                // recomputed as soon as the value changes.
                Ui.Get<NumericUpDown>(f, "numericUpDownRedDays").Value = 11;
                Assert.NotEqual(Color.Blue, list.Items[1].ForeColor);
            }
        }

        [Fact]
        public void ColumnClickSortsNumbersAsNumbersAndASecondClickReverses()
        {
            using (Form1 f = Dashboard())
            {
                Ui.Get<RadioButton>(f, "radioButtonAllTransfers").Checked = true;
                // Column 6 holds byte counts. Numeric order gives 6, 900, 1572867, whereas text
                // order would have put 1572867 first.
                Ui.Call(f, "listViewOverview_ColumnClick", f, new ColumnClickEventArgs(6));
                Assert.Equal(new[] { "ALPHA/PC1 Backup 6", "BETA/PC2 Backup 900", "ALPHA/PC1 Backup 1572867" }, Rows(f, "listViewOverview"));
                // A second click on the same column reverses the order.
                Ui.Call(f, "listViewOverview_ColumnClick", f, new ColumnClickEventArgs(6));
                Assert.Equal(new[] { "ALPHA/PC1 Backup 1572867", "BETA/PC2 Backup 900", "ALPHA/PC1 Backup 6" }, Rows(f, "listViewOverview"));
            }
        }

        [Fact]
        public void SelectingATransferPicksThatClientForHistoryAndAccounts()
        {
            using (Form1 f = Dashboard())
            {
                ComboBox client = Ui.Get<ComboBox>(f, "comboBoxClient"), account = Ui.Get<ComboBox>(f, "comboBoxAccount2");
                // In the default view row 1 is ALPHA/PC1, because BETA's newer backup sits at row
                // 0.
                Ui.Get<ListView>(f, "listViewOverview").Items[1].Selected = true;
                Ui.Click(f, "listViewOverview_SelectedIndexChanged");
                // The selection fills the History client combo with account/computer and the
                // account combo with the account alone.
                Assert.Equal("ALPHA/PC1", client.Text);
                Assert.Equal("ALPHA", account.Text);
            }
        }

        [Fact]
        public void StorageShowsTheLatestSizesPerComputerWithItsOwnStatusFilter()
        {
            using (Form1 f = Dashboard())
            {
                // Index 1 is the Storage tab, whose list shows BETA first and ALPHA second.
                Ui.Get<TabControl>(f, "tabControlDash").SelectedIndex = 1;
                ListView storage = Ui.Get<ListView>(f, "listViewStorage");
                Assert.Equal(2, storage.Items.Count);
                Assert.Equal("ALPHA", storage.Items[1].SubItems[1].Text);
                // 1.50 is ALPHA's size in megabytes: 1572864 / 1048576 = 1.5, and the few bytes of
                // x.txt do not change two decimals. The expected 3 equals big.bin plus both
                // versions of x.txt.
                Assert.Equal("1.50", storage.Items[1].SubItems[3].Text);
                Assert.Equal("3", storage.Items[1].SubItems[9].Text);
                // The summary adds BETA's 900 bytes and still reads 1.50 MB at two decimals.
                Assert.StartsWith("2 computers, 1.50 MB selected", Ui.Get<Label>(f, "labelSummary").Text);
                // The Storage tab has its own status box: unchecking Active removes ALPHA there,
                // while the Transfers list keeps both rows.
                Ui.Get<CheckBox>(f, "checkBoxActiveStatus").Checked = false;
                Assert.Equal("BETA", storage.Items[0].SubItems[1].Text);
                Assert.Equal(1, storage.Items.Count);
                Assert.Equal(2, Ui.Get<ListView>(f, "listViewOverview").Items.Count);
            }
        }

        [Fact]
        public void OnlineHelpHandsTheHelpPageToTheOpener()
        {
            // The opened page is read from this file under HOME; deleting it first keeps a file
            // from an earlier run from satisfying the wait below.
            string opened = Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".peltador-opened");
            File.Delete(opened);
            using (Form1 f = new Form1())
            {
                Ui.Click(f, "buttonDocumentation_Click");
                // The file may appear only after the click returns, so the loop waits up to 100 ×
                // 50 ms = 5 seconds.
                for (int i = 0; i < 100 && !File.Exists(opened); i++)
                {
                    Ui.Pump(50);
                }
                Assert.Equal("https://peltador.example/help\n", File.ReadAllText(opened));
            }
        }

        [Fact]
        public void ExportWritesTheShownListAsCsv()
        {
            using (Form1 f = Dashboard())
            {
                string csv = Path.Combine(Ui.Temp, "out.csv");
                // The Save As dialog is modal and blocks buttonExport_Click until it closes. A
                // WinForms timer still ticks inside the dialog's message loop, so it can find the
                // dialog every 100 ms.
                Timer t = new Timer();
                t.Interval = 100;
                t.Tick += delegate
                {
                    foreach (Form d in Application.OpenForms)
                    {
                        if (d.Text == "Save As")
                        {
                            // The timer stops first so later ticks do not act on the dialog again.
                            // The combo showing the default name transfers.csv gets the target
                            // path before Save is pressed.
                            t.Stop();
                            foreach (Control c in d.Controls)
                            {
                                if (c is ComboBox && c.Text == "transfers.csv") c.Text = csv;
                            }
                            foreach (Control c in d.Controls)
                            {
                                if (c is Button && c.Text == "Save") ((Button)c).PerformClick();
                            }
                            return;
                        }
                    }
                };
                t.Start();
                Ui.Click(f, "buttonExport_Click");
                // The file holds a header plus one line per shown row; the default view has two
                // computers, so 3 lines.
                string[] lines = File.ReadAllLines(csv);
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("\"Last Update\",\"Account\",\"Computer\",\"Operation\"", lines[0]);
                // BETA is the first data row, and every field is written inside double quotes.
                Assert.Contains("\"BETA\",\"PC2\",\"Backup\",\"100\",\"Done\",\"900\",\"0\"", lines[1]);
            }
        }
    }
}
