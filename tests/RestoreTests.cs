/*
 * Tests the restore form and the restore engine on a vault that the constructor builds by hand. It
 * holds a files database with the folder tree, a versions database with four versions, and one
 * encrypted data file per version. The form tests drive the tree, the file list and the restore
 * button. The other tests write a selection themselves, call Module1.restoreFiles through Restore,
 * and compare the written files, the return value and the log. xUnit makes a new instance for
 * every test, so each test gets a freshly built vault.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace dorvero.Tests
{
    /// <summary>
    /// The class is unsafe because the tests pass raw sqlite3 handles and pinned char and byte
    /// pointers to Module1.
    /// </summary>
    public unsafe class RestoreTests
    {
        const string Key = "secret";
        /// <summary>
        /// In UTF-8, V1 is 18 bytes and V2 is 27 bytes, the sizes the file list shows for a.txt.
        /// </summary>
        static readonly string V1 = "first version of a", V2 = "second version of a, longer";
        string accountFolder, vault, source;

        // a vault in the backup client's format: the folder "source" (a.txt, sub/b.txt, sub/c.txt) backed up on
        // 2026-01-01 10:00 and again on 2026-01-02 10:00 with a.txt changed
        public RestoreTests()
        {
            Ui.Reset();
            // The account row points at accountFolder, and the vault is its PC1 subfolder;
            // restores land under the last part of source, docs.
            accountFolder = Path.Combine(Ui.Temp, "accounts", "ACME");
            vault = Path.Combine(accountFolder, "PC1");
            source = Path.Combine(Ui.Temp, "src", "docs");
            Directory.CreateDirectory(Path.Combine(vault, "data"));
            // The key is stored with the account row, which is where buttonRecoverEKey_Click later
            // reads it back from.
            Module1.accountQuery("INSERT INTO accounts (account, folder, ekey) VALUES ('ACME', ?1, ?2)", accountFolder, Key);
            sqlite3* fs = Module1.dbOpen(Path.Combine(vault, "files.db"));
            sqlite3* vdb = Module1.dbOpen(Path.Combine(vault, "versions.db"));
            Module1.dbQuery(fs, "CREATE TABLE files (file_id INTEGER PRIMARY KEY, parent_id INTEGER, name TEXT, is_dir INTEGER)");
            Module1.dbQuery(vdb, "CREATE TABLE versions (version_id INTEGER PRIMARY KEY, file_id INTEGER, size INTEGER, modified TEXT, backed_up TEXT, sha256 TEXT)");
            // File 1, with parent 0, is the root, and its name is the full source path. a.txt and
            // sub hang under it, b.txt and c.txt under sub, and the last column marks folders.
            Module1.dbQuery(fs, "INSERT INTO files VALUES (1, 0, ?1, 1), (2, 1, 'a.txt', 0), (3, 1, 'sub', 1), (4, 3, 'b.txt', 0), (5, 3, 'c.txt', 0)", source);
            // Version ids do not follow backup order: id 3 is the later version of a.txt, inserted
            // after b.txt and c.txt.
            Version(vdb, 1, 2, V1, "2026-01-01 09:00:00", "2026-01-01 10:00:00");
            Version(vdb, 2, 4, "b", "2026-01-01 09:30:00", "2026-01-01 10:00:00");
            Version(vdb, 4, 5, "c", "2026-01-01 09:40:00", "2026-01-01 10:00:00");
            Version(vdb, 3, 2, V2, "2026-01-02 09:00:00", "2026-01-02 10:00:00");
            // Both handles are closed so that the form and the engine can open the databases
            // themselves.
            Module1.sqlite3_close(fs);
            Module1.sqlite3_close(vdb);
        }

        void Version(sqlite3* vdb, long id, long file, string text, string modified, string backedUp)
        {
            byte[] plain = Encoding.UTF8.GetBytes(text);
            // Guid bytes give a fresh 16-byte salt and IV for each version, matching the fixed
            // 16-byte fields written below.
            byte[] salt = Guid.NewGuid().ToByteArray(), iv = Guid.NewGuid().ToByteArray();
            using (Aes aes = Aes.Create())
            using (MemoryStream m = new MemoryStream())
            {
                // PBKDF2 with 1000 iterations derives a 32-byte AES-256 key from the account key
                // and this salt; Aes.Create defaults to CBC with PKCS7 padding.
                aes.Key = new Rfc2898DeriveBytes(Key, salt, 1000).GetBytes(32);
                aes.IV = iv;
                // Each data file is salt, then IV, then ciphertext, so a reader takes the first 32
                // bytes to rebuild the key and IV before decrypting the rest.
                m.Write(salt, 0, 16);
                m.Write(iv, 0, 16);
                // Padding rounds up to whole 16-byte blocks: 18 plaintext bytes become 32
                // ciphertext bytes, so V1's data file is 64 bytes.
                byte[] c = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                m.Write(c, 0, c.Length);
                File.WriteAllBytes(Path.Combine(vault, "data", id.ToString()), m.ToArray());
            }
            // The stored hash is the lowercase hex SHA-256 of the plaintext, and the size is the
            // plaintext length, not the encrypted length.
            string sha = BitConverter.ToString(SHA256.Create().ComputeHash(plain)).Replace("-", "").ToLowerInvariant();
            Module1.dbQuery(vdb, "INSERT INTO versions VALUES (?1, ?2, ?3, ?4, ?5, ?6)", id, file, plain.Length, modified, backedUp, sha);
        }

        evvodor_restoreform Open(string key)
        {
            // An empty key opens the form without one, as the right-click test does before
            // recovering the key.
            return new evvodor_restoreform(accountFolder, "ACME", "PC1", "Brand", key);
        }

        // saves the folder "source" as selection 1 and runs the engine as the form's worker does
        int Restore(string to, bool overwrite, bool all, int beforeAfter, DateTime when, string key, int cancel = 0)
        {
            sqlite3* fs = Module1.dbOpen(Path.Combine(vault, "files.db"));
            // The table may not exist in a fresh vault. Old selections are deleted so each call
            // restores only the source folder, with subfolders (1).
            Module1.dbQuery(fs, "CREATE TABLE IF NOT EXISTS restore_selections (user_file_id INTEGER, path TEXT, subdirs INTEGER)");
            Module1.dbQuery(fs, "DELETE FROM restore_selections");
            Module1.dbQuery(fs, "INSERT INTO restore_selections VALUES (1, ?1, 1)", source + Path.DirectorySeparatorChar);
            Module1.sqlite3_close(fs);
            // fixed pins each string so its characters can be passed as char pointers for the
            // duration of the call.
            fixed (char* v = vault, log = Path.Combine(vault, "logs", "test.log"), acc = "ACME", dest = to)
            fixed (byte* pw = Encoding.UTF8.GetBytes(key + "\0"))
            {
                // stage is a stack buffer of BUFCHARS characters handed to the engine. cancel is
                // passed by address, so a nonzero value set before the call is already seen at the
                // start.
                char* stage = stackalloc char[Module1.BUFCHARS];
                // The tests read the return value as the error count: 0 on success, 1 for the
                // blocked folder and 3 for a wrong key.
                return Module1.restoreFiles(1, overwrite, all, beforeAfter, when.Ticks, v, log, (sbyte*)pw, acc, dest, stage, &cancel);
            }
        }

        string Log()
        {
            return File.ReadAllText(Path.Combine(vault, "logs", "test.log"));
        }

        static string[] Rows(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        [Fact]
        public void TreeListsFoldersAndFilesAsOfTheDateSortedByColumn()
        {
            using (evvodor_restoreform f = Open(Key))
            {
                TreeView tree = Ui.Get<TreeView>(f, "treeViewRestoreFolder");
                ListView list = Ui.Get<ListView>(f, "listRestore");
                // The root node shows the full source path; expanding it lists only sub, because
                // files appear in the list.
                Assert.Equal(source, tree.Nodes[0].Text);
                tree.Nodes[0].Expand();
                Assert.Equal("sub", tree.Nodes[0].Nodes[0].Text);
                tree.SelectedNode = tree.Nodes[0];
                // The root's list shows a.txt at its latest version: 27 bytes, with the modified
                // and backed-up times of the second backup.
                Assert.Equal(new[] { "a.txt|27|2026-01-02 09:00:00|2026-01-02 10:00:00" }, Rows(list));

                // as of "backed up before" the second backup: the first version
                Ui.Get<ComboBox>(f, "comboBoxRestoreDate").SelectedIndex = 0;
                Ui.Get<DateTimePicker>(f, "dateTimePickerRestore").Value = new DateTime(2026, 1, 2, 9, 59, 0);
                Ui.Get<ComboBox>(f, "comboBoxRestoreType").SelectedIndex = 0;
                Assert.Equal(new[] { "a.txt|18|2026-01-01 09:00:00|2026-01-01 10:00:00" }, Rows(list));

                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Ui.Get<ComboBox>(f, "comboBoxRestoreType").SelectedIndex = -1;
                // sub lists b.txt and c.txt, ascending by name.
                Assert.Equal(new[] { "b.txt", "c.txt" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                // A first click on the name column gives descending order, and a second click
                // restores ascending.
                Ui.Call(f, "listRestore_ColumnClick", list, new ColumnClickEventArgs(0));
                Assert.Equal(new[] { "c.txt", "b.txt" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Ui.Call(f, "listRestore_ColumnClick", list, new ColumnClickEventArgs(0));
                Assert.Equal(new[] { "b.txt", "c.txt" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void FolderAddedByRightClickIsRestoredByTheButtonLatestVersion()
        {
            string to = Path.Combine(Ui.Temp, "out");
            Directory.CreateDirectory(to);
            using (evvodor_restoreform f = Open(""))
            {
                TreeView tree = Ui.Get<TreeView>(f, "treeViewRestoreFolder");
                tree.SelectedNode = tree.Nodes[0];
                // The right-click adds the selected folder with a trailing separator and Yes for
                // subfolders.
                Ui.Click(f, "popUpMenuClickRestoreFolder");
                Assert.Equal(source + Path.DirectorySeparatorChar + "|Yes", Rows(Ui.Get<ListView>(f, "listViewRestoreSelections"))[0]);
                // The key comes back from the account row the constructor inserted.
                Ui.Click(f, "buttonRecoverEKey_Click");
                Assert.Equal(Key, Ui.Get<TextBox>(f, "clientEncryptionKey").Text);
                Ui.Get<TextBox>(f, "textBoxFolderRestore").Text = to;
                string copies = Path.Combine(Ui.Temp, "decrypted copies");
                Directory.CreateDirectory(copies);
                TextBox cache = Ui.Get<TextBox>(f, "textBoxCache");
                // The cache box goes through emptying, entering, typing and leaving, the same
                // events a user produces, and f.cache then holds the new folder.
                cache.Text = "";
                Ui.Click(f, "textBoxCache_Enter");
                Ui.Type(cache, copies);
                Ui.Click(f, "textBoxCache_Leave");
                Assert.Equal(copies, new string(f.cache));
                // The restore runs on f.hThread, and pumping messages lets its updates and the
                // final message box be handled; texts must hold exactly that one message.
                List<string> texts = Ui.Answer(DialogResult.OK, () =>
                {
                    Ui.Click(f, "buttonRestore_Click");
                    while (f.hThread.IsAlive)
                    {
                        Ui.Pump(50);
                    }
                });
                Assert.Contains("successully completed", texts.Single());
                // Without every-version mode only the latest version of each file is written: V2
                // for a.txt, and 3 files in all under docs.
                Assert.Equal(V2, File.ReadAllText(Path.Combine(to, "docs", "a.txt")));
                Assert.Equal("b", File.ReadAllText(Path.Combine(to, "docs", "sub", "b.txt")));
                Assert.Equal(3, Directory.GetFiles(to, "*", SearchOption.AllDirectories).Length);
                // Progress reaches 100, the stage text ends in (done), and the form's log names
                // each restored path.
                Assert.Equal(100, Ui.Get<ProgressBar>(f, "progressBar1").Value);
                Assert.EndsWith("(done)", Ui.Get<Label>(f, "labelStage").Text);
                Assert.Contains("Restored " + Path.Combine(to, "docs", "a.txt"), File.ReadAllText(new string(f.log)));
            }
        }

        string[] Files(string to)
        {
            // Turns each file into relative path=content and sorts the result, so one array
            // comparison checks both names and contents.
            return Directory.GetFiles(to, "*", SearchOption.AllDirectories).Select(n => n.Substring(to.Length + 1) + "=" + File.ReadAllText(n)).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void EveryVersionKeepsOlderOnesUnderTheirBackupDate()
        {
            string to = Path.Combine(Ui.Temp, "all");
            // Every-version mode with overwrite writes all four versions. a.txt keeps V2 under its
            // own name, while V1 gets its backup time as yyyyMMddHHmmss inserted before the
            // extension.
            Assert.Equal(0, Restore(to, true, true, 0, DateTime.Now, Key));
            string a = Path.Combine("docs", "a"), sub = Path.Combine("docs", "sub");
            Assert.Equal(new[] { a + ".20260101100000.txt=" + V1, a + ".txt=" + V2, Path.Combine(sub, "b.txt=b"), Path.Combine(sub, "c.txt=c") }, Files(to));
        }

        [Fact]
        public void DateRulesPickTheVersionsBeforeOrAfterTheBackupOrModifyDate()
        {
            string a = Path.Combine("docs", "a.txt"), sub = Path.Combine("docs", "sub");
            string to = Path.Combine(Ui.Temp, "before");
            // Backed up before a time one minute before the second backup: a.txt's first version
            // plus b.txt and c.txt, all from the first backup.
            Restore(to, true, false, Module1.RESTORE_BEFORE, new DateTime(2026, 1, 2, 9, 59, 0), Key);
            Assert.Equal(new[] { a + "=" + V1, Path.Combine(sub, "b.txt=b"), Path.Combine(sub, "c.txt=c") }, Files(to));
            // The restored file takes the modified time recorded for its version, not the time it
            // was written.
            Assert.Equal(new DateTime(2026, 1, 1, 9, 0, 0), File.GetLastWriteTime(Path.Combine(to, a)));

            to = Path.Combine(Ui.Temp, "after");
            // Backed up after the start of the second backup's day, in every-version mode: only
            // a.txt's second version qualifies.
            Restore(to, true, true, Module1.RESTORE_AFTER, new DateTime(2026, 1, 2), Key);
            Assert.Equal(new[] { a + "=" + V2 }, Files(to));

            to = Path.Combine(Ui.Temp, "modified");
            // RESTORE_MODIFIED moves the cutoff to the modified time. The cutoff lies between
            // b.txt's and c.txt's modified times, so a.txt V1 and b.txt pass and c.txt does not.
            Restore(to, true, false, Module1.RESTORE_BEFORE | Module1.RESTORE_MODIFIED, new DateTime(2026, 1, 1, 9, 35, 0), Key);
            Assert.Equal(new[] { a + "=" + V1, Path.Combine(sub, "b.txt=b") }, Files(to));
        }

        [Fact]
        public void OverwriteOffLeavesAnExistingFile()
        {
            string to = Path.Combine(Ui.Temp, "keep");
            Directory.CreateDirectory(Path.Combine(to, "docs"));
            File.WriteAllText(Path.Combine(to, "docs", "a.txt"), "mine");
            // Skipping an existing file is not an error: the call returns 0, leaves "mine" in
            // place, still restores the rest and logs the skip.
            Assert.Equal(0, Restore(to, false, false, 0, DateTime.Now, Key));
            Assert.Equal("mine", File.ReadAllText(Path.Combine(to, "docs", "a.txt")));
            Assert.Equal("b", File.ReadAllText(Path.Combine(to, "docs", "sub", "b.txt")));
            Assert.Contains("Skipped " + Path.Combine(to, "docs", "a.txt") + " (exists)", Log());
        }

        [Fact]
        public void FileWhereASubfolderGoesIsCountedAndLoggedAndTheOtherFileRestored()
        {
            string to = Path.Combine(Ui.Temp, "blocked");
            Directory.CreateDirectory(Path.Combine(to, "docs"));
            // A plain file named sub sits where the sub folder has to be created.
            File.WriteAllText(Path.Combine(to, "docs", "sub"), "mine");
            // The blocked folder counts as one error, while a.txt at the top level is still
            // restored.
            Assert.Equal(1, Restore(to, true, false, 0, DateTime.Now, Key));
            Assert.Equal(V2, File.ReadAllText(Path.Combine(to, "docs", "a.txt")));
            Assert.Contains("Error: " + source + Path.DirectorySeparatorChar + ": ", Log());
            Assert.Contains("Restore ended: 1 of 1 file versions, 1 errors", Log());
        }

        [Fact]
        public void WrongKeyIsCountedAndLoggedAndWritesNothing()
        {
            string to = Path.Combine(Ui.Temp, "wrong");
            // 3 is one failure per chosen version, the latest of a.txt, b.txt and c.txt, and none
            // of them is written.
            Assert.Equal(3, Restore(to, true, false, 0, DateTime.Now, "not the key"));
            Assert.Empty(Files(to));
            Assert.Contains("could not be decrypted: wrong encryption key", Log());
        }

        [Fact]
        public void CancelStopsTheRestore()
        {
            string to = Path.Combine(Ui.Temp, "stop");
            // cancel starts at 1, so the engine stops before writing anything; it returns 0 and
            // logs the stop.
            Assert.Equal(0, Restore(to, true, false, 0, DateTime.Now, Key, 1));
            Assert.Empty(Files(to));
            Assert.Contains("Stopped by the user", Log());
        }
    }
}
