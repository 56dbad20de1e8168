/*
 * Drives the Accounts page of Form1 by control and handler name and checks the results against the
 * account folders on disk and against the database through Module1.accountQuery. Each test begins
 * with Ui.Reset, then makes account data through Ui.Backup, then opens a form with one account
 * chosen. Ui.Answer replies to the message boxes a click raises and returns their texts, so a test
 * can check both the Yes/No path and the wording. Tests share temp folders, the database and the
 * registry, which is why each one starts from a reset.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace dorvero.Tests
{
    // Dashboard > Accounts, on accounts made by the backup client stand-in
    public class AccountsTests
    {
        // backs up a new folder with one file as ACCOUNT/COMPUTER; returns that folder
        static string Backup(string account, string computer, params string[] more)
        {
            // The folder name holds both account and computer, so ACME/PC1 and BETA/PC1 in the
            // delete test get separate source folders.
            string src = Path.Combine(Ui.Temp, "src-" + account + "-" + computer);
            Directory.CreateDirectory(src);
            // The file content names the computer, so each backup's data differs.
            File.WriteAllText(Path.Combine(src, "a.txt"), "data of " + computer);
            // The key is "K-" plus the account name, which the recover test looks for. The extra
            // options are joined with spaces into one argument string.
            Ui.Backup(account, computer, "K-" + account, string.Join(" ", more), src);
            return src;
        }

        // a form on the Accounts page with ACCOUNT chosen
        static Form1 Open(string account)
        {
            Form1 f = new Form1();
            Ui.Show(f, "tabPageAccounts2");
            // Setting SelectedItem raises the combo's selection change, which loads the fields
            // that every test then reads.
            Ui.Get<ComboBox>(f, "comboBoxAccount2").SelectedItem = account;
            return f;
        }

        static string Folder(string account)
        {
            // This is where the tests expect an account's folder to sit after a backup.
            return Path.Combine(Ui.Temp, "accounts", account);
        }

        static int Count(string sql, params object[] args)
        {
            // Takes the first column of the first row, so each query given here must return a
            // single count.
            return Convert.ToInt32(Module1.accountQuery(sql, args)[0][0]);
        }

        [Fact]
        public void ChoosingAnAccountShowsWhatTheClientWrote()
        {
            Ui.Reset();
            // Every option maps to one field checked below. First and last name come back joined
            // by a space.
            string src = Backup("ACME", "PC1", "--status Trial --group West --first Ann --last Lee --org Acme --email ann@acme.test --phone 555 --billcode B7 --brand Blue");
            Backup("ACME", "PC2");
            using (Form1 f = Open("ACME"))
            {
                Assert.Equal(Folder("ACME"), Ui.Get<TextBox>(f, "textBoxClientFolder").Text);
                Assert.Equal("Trial", Ui.Get<ComboBox>(f, "comboBoxStatusAccount").Text);
                Assert.Equal("West", Ui.Get<TextBox>(f, "textBoxGroup").Text);
                // The six fields are joined with "|" in this order, so one assert checks them all.
                Assert.Equal("Ann Lee|Acme|ann@acme.test|555|Blue|B7", string.Join("|", new string[] { "textBoxClientName",
                             "textBoxClientOrganization", "textBoxClientEMail", "textBoxClientPhone", "textBoxClientBrand",
                             "textBoxClientBillCode" }.Select(n => Ui.Get<TextBox>(f, n).Text)));
                Assert.Equal(File.ReadAllText(Path.Combine(Folder("ACME"), "ACME.INI")), Ui.Get<TextBox>(f, "textBoxComputerSettings").Text);
                // The computer list always starts with "*", followed by the computers that were
                // backed up.
                Assert.Equal(new object[] { "*", "PC1", "PC2" }, Ui.Get<ComboBox>(f, "comboBoxClient1").Items.Cast<object>());
                // Each backed up folder shows as its path followed by "|1" and a newline.
                Assert.Equal(src + "|1\n", Ui.Get<TextBox>(f, "textBoxComputerSelections").Text);
                Assert.Equal("Trial", Ui.Get<ComboBox>(f, "comboBoxStatusComputer").Text);
                // Save starts disabled because nothing has been edited since the load.
                Assert.False(Ui.Get<Button>(f, "buttonSaveAccountSettings").Enabled);
                Assert.True(Ui.Get<Button>(f, "buttonDeleteAccount").Enabled);

                // "*" empties the fields and leaves nothing to act on
                Ui.Get<ComboBox>(f, "comboBoxAccount2").SelectedIndex = 0;
                // After "*" is chosen, an edit to the settings must still leave Save off, as the
                // check below shows.
                Ui.Get<TextBox>(f, "textBoxComputerSettings").Text = "x";
                Assert.Equal("", Ui.Get<TextBox>(f, "textBoxClientFolder").Text + Ui.Get<TextBox>(f, "textBoxClientEMail").Text);
                Assert.False(Ui.Get<Button>(f, "buttonDeleteAccount").Enabled || Ui.Get<Button>(f, "buttonDeleteComputer").Enabled ||
                             Ui.Get<Button>(f, "buttonSaveAccountSettings").Enabled);
            }
        }

        [Fact]
        public void StatusAndGroupChangedAreThereAfterARefresh()
        {
            Ui.Reset();
            Backup("ACME", "PC1");
            using (Form1 f = Open("ACME"))
            {
                Ui.Get<ComboBox>(f, "comboBoxStatusAccount").SelectedItem = "Blocked";
                Ui.Get<ComboBox>(f, "comboBoxStatusComputer").SelectedItem = "Test";
                Ui.Get<TextBox>(f, "textBoxGroup").Text = "East";
                // Leave commits the group, and button1_Click refreshes. The values checked
                // afterwards must therefore have been stored, not just left in the controls.
                Ui.Click(f, "textBoxGroup_Leave");
                Ui.Click(f, "button1_Click");
                Assert.Equal("Blocked", Ui.Get<ComboBox>(f, "comboBoxStatusAccount").Text);
                Assert.Equal("Test", Ui.Get<ComboBox>(f, "comboBoxStatusComputer").Text);
                Assert.Equal("East", Ui.Get<TextBox>(f, "textBoxGroup").Text);
            }
        }

        [Fact]
        public void EditedIniAndSelAreSavedAndATabChangeKeepsTheEdit()
        {
            Ui.Reset();
            Backup("ACME", "PC1");
            using (Form1 f = Open("ACME"))
            {
                Ui.Get<TextBox>(f, "textBoxComputerSettings").Text = "Account=ACME\nPort=1\n";
                // Any edit to the settings text turns Save on.
                Assert.True(Ui.Get<Button>(f, "buttonSaveAccountSettings").Enabled);
                // The tab changes between the two edits, so the INI edit has to survive the switch
                // and still be saved.
                Ui.Get<TabControl>(f, "tabControlAccountDetails").SelectedIndex = 2;
                Ui.Get<TextBox>(f, "textBoxComputerSelections").Text = "/data|0\n";
                Ui.Click(f, "buttonSaveAccountSettings_Click");
                Assert.Equal("Account=ACME\nPort=1\n", File.ReadAllText(Path.Combine(Folder("ACME"), "ACME.INI")));
                Assert.Equal("/data|0\n", File.ReadAllText(Path.Combine(Folder("ACME"), "PC1.SEL")));
                // A save turns Save back off.
                Assert.False(Ui.Get<Button>(f, "buttonSaveAccountSettings").Enabled);
            }
        }

        [Fact]
        public void DeleteAccountAsksAndRemovesOnlyThatAccount()
        {
            Ui.Reset();
            Backup("ACME", "PC1");
            Backup("BETA", "PC1");
            using (Form1 f = Open("ACME"))
            {
                // Answering No must leave the folder in place.
                Ui.Answer(DialogResult.No, () => Ui.Click(f, "buttonDeleteAccount_Click"));
                Assert.True(Directory.Exists(Folder("ACME")));
                // Item 0 is the confirmation prompt, which names the account.
                Assert.Contains("ACME", Ui.Answer(DialogResult.Yes, () => Ui.Click(f, "buttonDeleteAccount_Click"))[0]);
                Assert.False(Directory.Exists(Folder("ACME")));
                // The sum is zero only if all three tables hold no ACME rows.
                Assert.Equal(0, Count("SELECT (SELECT COUNT(*) FROM accounts WHERE account='ACME') + (SELECT COUNT(*) FROM computers WHERE account='ACME')" +
                                      " + (SELECT COUNT(*) FROM operations WHERE account='ACME')"));
                // Only the one row from the BETA backup is left.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM op_selections"));
                Assert.True(File.Exists(Path.Combine(Folder("BETA"), "PC1", "files.db")));
                // The account list is rebuilt without the deleted account.
                Assert.Equal(new object[] { "*", "BETA" }, Ui.Get<ComboBox>(f, "comboBoxAccount2").Items.Cast<object>());
            }
        }

        [Fact]
        public void FlushAllDataAsksAndKeepsTheAccountAndItsFiles()
        {
            Ui.Reset();
            Backup("ACME", "PC1");
            using (Form1 f = Open("ACME"))
            {
                Ui.Answer(DialogResult.No, () => Ui.Click(f, "buttonDeleteAccountData_Click"));
                // The data folder exists after a backup and survives a No.
                Assert.True(Directory.Exists(Path.Combine(Folder("ACME"), "PC1", "data")));
                Ui.Answer(DialogResult.Yes, () => Ui.Click(f, "buttonDeleteAccountData_Click"));
                // Only the settings and selection files remain, so the PC1 folder with its data is
                // gone.
                Assert.Equal(new string[] { "ACME.INI", "PC1.SEL" }, Directory.GetFileSystemEntries(Folder("ACME")).Select(Path.GetFileName).OrderBy(n => n));
                // The computer row is kept even though its data is gone.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM computers WHERE account='ACME'"));
                // with its vault gone, Restore Data says so instead of ending the program
                Assert.Contains("PC1 has no backed up data", Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonRestoreData_Click"))[0]);
            }
        }

        [Fact]
        public void DeleteComputerAsksAndRemovesOnlyThatComputer()
        {
            Ui.Reset();
            Backup("ACME", "PC1");
            Backup("ACME", "PC2");
            using (Form1 f = Open("ACME"))
            {
                Ui.Answer(DialogResult.No, () => Ui.Click(f, "buttonDeleteComputer_Click"));
                Assert.True(Directory.Exists(Path.Combine(Folder("ACME"), "PC1")));
                Ui.Answer(DialogResult.Yes, () => Ui.Click(f, "buttonDeleteComputer_Click"));
                // Both the PC1 folder and PC1.SEL are gone, while PC2 is untouched.
                Assert.Equal(new string[] { "ACME.INI", "PC2", "PC2.SEL" }, Directory.GetFileSystemEntries(Folder("ACME")).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(0, Count("SELECT (SELECT COUNT(*) FROM computers WHERE computer='PC1') + (SELECT COUNT(*) FROM operations WHERE computer='PC1')"));
                // Once PC1 is deleted, the computer choice moves to the remaining PC2.
                Assert.Equal("PC2", Ui.Get<ComboBox>(f, "comboBoxClient1").Text);
                // Deleting a computer never removes the account row.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM accounts"));
            }
        }

        [Fact]
        public void MoveAccountMovesTheFolderAndTheAccountStillLoads()
        {
            Ui.Reset();
            Backup("ACME", "PC1");
            string dest = Path.Combine(Ui.Temp, "moved");
            Directory.CreateDirectory(dest);
            using (Form1 f = Open("ACME"))
            {
                // Presetting the path makes the dialog open on dest, so answering OK picks dest.
                Ui.Get<FolderBrowserDialog>(f, "folderBrowserDialogMove").SelectedPath = dest;
                // the folder dialog, opened on dest, is answered OK
                Timer t = new Timer { Interval = 50, Enabled = true };
                t.Tick += delegate
                {
                    foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d != f).ToList())
                    {
                        d.DialogResult = DialogResult.OK;
                    }
                };
                Ui.Click(f, "buttonChangeFolder_Click");
                // The timer is disposed right after the dialog returns, so it cannot close later
                // dialogs.
                t.Dispose();
                // A refresh reloads the account from its new place.
                Ui.Click(f, "button1_Click");
                Assert.Equal(Path.Combine(dest, "ACME"), Ui.Get<TextBox>(f, "textBoxClientFolder").Text);
                // The log path of the operation must now start with the moved logs folder followed
                // by "/".
                Assert.Equal(1, Count("SELECT COUNT(*) FROM operations WHERE logfile LIKE ?1", Path.Combine(dest, "ACME", "PC1", "logs") + "/%"));
                // The old folder is gone, so the account was moved, not copied.
                Assert.False(Directory.Exists(Folder("ACME")));
                Assert.StartsWith("Account=ACME", Ui.Get<TextBox>(f, "textBoxComputerSettings").Text);
                Assert.NotEqual("", Ui.Get<TextBox>(f, "textBoxComputerSelections").Text);
            }
        }

        [Fact]
        public void RecoverShowsTheClientsKey()
        {
            Ui.Reset();
            Backup("ACME", "PC1");
            using (Form1 f = Open("ACME"))
            {
                Assert.Contains("K-ACME", Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonRecoverEncryptionKey_Click"))[0]);
            }
        }

        [Fact]
        public void MailsGoToTheAlertsAddressAndTheClient()
        {
            Ui.Reset();
            Backup("ACME", "PC1", "--email ann@acme.test");
            string mail = Path.Combine(Ui.Temp, "mail");
            // These registry values turn mail on and point it at a local server on port 19413.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
            {
                k.SetValue("UseEMail", 1);
                k.SetValue("AlertsTo", "alerts@server.test");
                k.SetValue("SMTPServer", "127.0.0.1");
                k.SetValue("SMTPPort", 19413);
                k.SetValue("EMailFrom", "server@example.com");
            }
            // While the action runs, Ui.Smtpd serves that port and stores each received message as
            // a file under mail.
            Ui.Smtpd(19413, mail, () =>
            {
                using (Form1 f = Open("ACME"))
                {
                    Assert.Contains("sent to alerts@server.test", Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonSupportTicket_Click"))[0]);
                    Assert.Contains("sent to ann@acme.test", Ui.Answer(DialogResult.OK, () => Ui.Click(f, "buttonEmail_Click"))[0]);
                }
                // The files are sorted by name, and the test takes that order as the sending
                // order, so the support mail comes first.
                string[] stored = Directory.GetFiles(mail).OrderBy(n => n).Select(File.ReadAllText).ToArray();
                Assert.Equal(2, stored.Length);
                Assert.Contains("X-Envelope-To: <alerts@server.test>\r\n", stored[0]);
                // The support mail carries the single log file of PC1 as an attachment.
                Assert.Contains("name=" + Path.GetFileName(Directory.GetFiles(Path.Combine(Folder("ACME"), "PC1", "logs")).Single()), stored[0]);
                Assert.Contains("X-Envelope-To: <ann@acme.test>\r\n", stored[1]);
            });
        }

        [Fact]
        public void RestoreDataOpensTheRestoreDialog()
        {
            Ui.Reset();
            Backup("ACME", "PC1");
            using (Form1 f = Open("ACME"))
            {
                Ui.Click(f, "buttonRestoreData_Click");
                // Assert.Single fails if no restore form or more than one is open, and returns the
                // one found.
                evvodor_restoreform restore = Assert.Single(Application.OpenForms.OfType<evvodor_restoreform>());
                // The restore form is closed here so it does not outlive the test.
                restore.Close();
            }
        }
    }
}
