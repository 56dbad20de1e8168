/*
 * Checks the History and Connections tabs of the main form. The History data comes from two real
 * backup runs, and the Connections data from rows inserted straight into the connections table.
 * The first test backs up one folder twice, the second time with a changed file and an unreadable
 * link. It then walks the client combo, the operation list and each detail tab, comparing them
 * with what those runs must have produced. The other tests insert connections of chosen age and
 * access, then check the interval combo, the access boxes and column sorting.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dorvero.Tests
{
    public class HistoryTests
    {
        // backs up folder as ACME/PC1 with the backup client stand-in
        static void Backup(string folder)
        {
            // Every backup here uses the same account, computer and key, so all operations belong
            // to the single client ACME/PC1.
            Ui.Backup("ACME", "PC1", "k1", "", folder);
        }

        /// <summary>
        /// Returns the text of every sub-item of one row, the first column included.
        /// </summary>
        static string[] Cells(ListViewItem item)
        {
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        /// <summary>
        /// Returns one column's text for all rows, in display order.
        /// </summary>
        static string[] Column(ListView list, int column)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        [Fact]
        public void ChoosingAClientListsItsOperationsAndAnOperationFillsEveryTab()
        {
            Ui.Reset();
            string folder = Path.Combine(Ui.Temp, "data");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "a.txt"), "one");
            Backup(folder);
            // a log file is named by the second of its backup
            System.Threading.Thread.Sleep(1100);
            // This time a.txt holds seven bytes, the byte count the Backup details check below.
            File.WriteAllText(Path.Combine(folder, "a.txt"), "two two");
            // a link to nothing cannot be read: the backup records an error
            string bad = Path.Combine(folder, "bad.txt");
            // ln runs as an external process and must exit before the backup starts, or the link
            // may not exist yet.
            Process.Start("ln", "-s /nonexistent \"" + bad + "\"").WaitForExit();
            Backup(folder);
            using (Form1 f = new Form1())
            {
                Ui.Show(f, "tabPageHistory");
                ComboBox client = Ui.Get<ComboBox>(f, "comboBoxClient");
                // There is one client even after two backups, since both runs used ACME/PC1.
                Assert.Equal(new object[] { "ACME/PC1" }, client.Items.Cast<object>().ToArray());
                client.SelectedIndex = 0;
                ListView ops = Ui.Get<ListView>(f, "listViewHistoryOperation");
                Assert.Equal(2, ops.Items.Count);
                // newest first: the second backup, with its error
                Assert.True((long)ops.Items[0].Tag > (long)ops.Items[1].Tag);
                Assert.Equal(new[] { "Backup", "Done", "1", "1", "1.0" }, Cells(ops.Items[0]).Skip(1));

                ops.Items[0].Selected = true;
                // The handler runs after Selected is set, so the detail tabs load for the chosen
                // operation; the date label then matches that row's first column.
                Ui.Click(f, "listViewHistoryOperation_SelectedIndexChanged");
                Assert.Equal(ops.Items[0].Text, Ui.Get<Label>(f, "labelSelectedDate").Text);
                // changed files and bytes of the second backup, each with its share of what was to be stored, its error
                Assert.Equal(new[] { "1", "50", "7", "37", "1" }, Cells(Ui.Get<ListView>(f, "listViewHistoryBackup2").Items[0]));
                // A backup operation has no restore rows but exactly one bandwidth row.
                Assert.Empty(Ui.Get<ListView>(f, "listViewHistoryRestore").Items);
                Assert.Single(Ui.Get<ListView>(f, "listViewBandwidth").Items);
                // The selection list shows the backed-up folder, with its subfolders marked Yes.
                Assert.Equal(new[] { folder }, Column(Ui.Get<ListView>(f, "listViewHistorySelections"), 2));
                Assert.Equal(new[] { "Yes" }, Column(Ui.Get<ListView>(f, "listViewHistorySelections"), 3));
                // storage: selected files, restorable files (both versions of a.txt)
                Assert.Equal(new[] { "2" }, Column(Ui.Get<ListView>(f, "listViewHistoryStorage"), 0));
                Assert.Equal(new[] { "2" }, Column(Ui.Get<ListView>(f, "listViewHistoryStorage"), 2));
                // historyLog holds the loaded log text, which names the unreadable link as failed.
                Assert.Contains("Failed  " + bad, Ui.Get<string>(f, "historyLog"));

                // The errors list is read only after its tab is selected.
                Ui.Get<TabControl>(f, "tabControlHistory").SelectedTab = Ui.Get<TabPage>(f, "tabPageDetailsErrors");
                ListView errors = Ui.Get<ListView>(f, "listViewErrors");
                Assert.Equal(new[] { bad }, Column(errors, 2));
                errors.Items[0].Selected = true;
                Ui.Click(f, "popUpMenuClickErrors");
                // Copying the selected error yields one tab-separated line ending in a newline:
                // type, 2, the path and the row's fourth column.
                Assert.Equal("Error\t2\t" + bad + "\t" + errors.Items[0].SubItems[3].Text + Environment.NewLine, Clipboard.GetText());

                // the older backup: no error, its own log
                ops.Items[0].Selected = false;
                ops.Items[1].Selected = true;
                Ui.Click(f, "listViewHistoryOperation_SelectedIndexChanged");
                Assert.Empty(errors.Items);
                Assert.DoesNotContain("Failed", Ui.Get<string>(f, "historyLog"));
            }
        }

        static void Connection(TimeSpan age, string account, string access)
        {
            // Each row is dated now minus age in the form's date format, which fixes how old it is
            // when the form opens.
            Module1.accountQuery("INSERT INTO connections (date, account, access, ip, operation, url) VALUES (?1, ?2, ?3, '127.0.0.1', 'Backup', '/')",
                (DateTime.Now - age).ToString("yyyy-MM-dd HH:mm:ss"), account, access);
        }

        [Fact]
        public void ConnectionsOfTheLastDayAreListedFirstAndSortByColumn()
        {
            Ui.Reset();
            Connection(TimeSpan.FromMinutes(2), "BETA", "Accept");
            Connection(TimeSpan.FromMinutes(3), "ACME", "Reject");
            // This row is two days old, so the default Day interval leaves it out.
            Connection(TimeSpan.FromDays(2), "OLD", "Accept");
            using (Form1 f = new Form1())
            {
                Ui.Show(f, "tabPageConnects");
                ListView list = Ui.Get<ListView>(f, "listViewConnections");
                Assert.Equal("Day", Ui.Get<ComboBox>(f, "comboBoxInterval").Text);
                // Newest first: BETA at two minutes comes before ACME at three.
                Assert.Equal(new[] { "BETA", "ACME" }, Column(list, 1));

                // Clicking the account column sorts ascending, ACME before BETA; a second click
                // reverses it.
                Ui.Call(f, "listViewConnections_ColumnClick", list, new ColumnClickEventArgs(1));
                Assert.Equal(new[] { "ACME", "BETA" }, Column(list, 1));
                Ui.Call(f, "listViewConnections_ColumnClick", list, new ColumnClickEventArgs(1));
                Assert.Equal(new[] { "BETA", "ACME" }, Column(list, 1));
            }
        }

        [Fact]
        public void EachIntervalAndAccessBoxShowsItsConnections()
        {
            Ui.Reset();
            string[] access = { "Accept", "Reject", "Error", "Suspicious", "Warning" };
            TimeSpan[] ages = { TimeSpan.FromSeconds(20), TimeSpan.FromMinutes(10), TimeSpan.FromMinutes(40), TimeSpan.FromHours(5), TimeSpan.FromDays(3), TimeSpan.FromDays(9) };
            foreach (TimeSpan age in ages)
            {
                foreach (string a in access)
                {
                    // Account is set to the access name, so each row can be recognised by its
                    // access alone.
                    Connection(age, a, a);
                }
            }
            using (Form1 f = new Form1())
            {
                Ui.Show(f, "tabPageConnects");
                ListView list = Ui.Get<ListView>(f, "listViewConnections");
                ComboBox interval = Ui.Get<ComboBox>(f, "comboBoxInterval");
                // Minute, 15 Minutes, Hour, Day, Week: each reaches one age further
                for (int i = 0; i < 5; i++)
                {
                    interval.SelectedIndex = i;
                    Assert.Equal(5 * (i + 1), list.Items.Count);
                }
                // each box hides its own access; Warnings also hides the accepted ones
                string[][] hidden = { new[] { "Error" }, new[] { "Reject" }, new[] { "Suspicious" }, new[] { "Warning", "Accept" } };
                string[] boxes = { "checkBoxShowErrors", "checkBoxShowRejects", "checkBoxShowSuspicious", "checkBoxShowWarnings" };
                for (int b = 0; b < 4; b++)
                {
                    Ui.Get<CheckBox>(f, boxes[b]).Checked = false;
                    Assert.Equal(access.Except(hidden[b]).OrderBy(a => a), Column(list, 2).Distinct().OrderBy(a => a));
                    // Each box is re-checked before the next one, so only one access kind is
                    // hidden at a time.
                    Ui.Get<CheckBox>(f, boxes[b]).Checked = true;
                }
            }
        }
    }
}
