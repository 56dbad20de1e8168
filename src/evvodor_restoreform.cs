/*
 * Lets an operator choose files and folders from one backed-up computer's vault and restore them
 * on a worker thread. The constructor allocates unmanaged buffers and opens files.db, versions.db
 * and an in-memory sort DB. The form, Module1 and the worker share these through resThreadData and
 * the Module1.progress and Module1.cache globals, and releaseResources frees them once, on
 * Dispose. The folder tree is loaded from files.db one level ahead; selecting a folder or changing
 * the date rule rebuilds the in-memory files table, which listRestore shows sorted by the clicked
 * column. Paths reach listViewRestoreSelections through right-click menus or drag and drop;
 * buttonRestore_Click stores them under a new user_file_id and starts spawn_restoreWorker, while
 * timer1_Tick polls progress and stage until FormClosed cancels and joins the thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using System.Threading;

using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace dorvero
{
    public partial class evvodor_restoreform : Form
    {
        // restore data:
        public bool restoring = false;   // restoring
        /// <summary>
        /// timer1_Tick raises it on every tick while restoring and refreshes the log when it is a
        /// multiple of 300.
        /// </summary>
        public int tick = 0;    // counts the number of timer ticks
        public unsafe char* vault;    // vault name (long path)
        public unsafe char* cache;    // where downloaded copies of files are put
        public unsafe char* meta;    // just outside vault
        public unsafe char* settings;    // just outside vault    
        public unsafe char* buffer;   // store output message to outside world
        public unsafe char* brand;    // brand name
        public unsafe char* account;  // account backed up
        public unsafe char* log;      // operations log
        public unsafe char* restore_path; // root path where we get restored files
        public unsafe sbyte* password;         // password for decrypting file version DBs
        public unsafe restorestruct* rparams; // struct
        public unsafe inidbstruct* fsdb; // struct
        public unsafe inidbstruct* vdb;  // struct
        /// <summary>
        /// A fraction that timer1_Tick reads as *progress * 100; buttonRestore_Click publishes it
        /// as Module1.progress.
        /// </summary>
        public unsafe double* progress;
        /// <summary>
        /// Set when a restore starts and joined in FormClosed, so it stays null if no restore ever
        /// ran.
        /// </summary>
        public System.Threading.Thread hThread = null;
        /// <summary>
        /// The block shared with the worker: restore parameters, the stage text buffer, the cancel
        /// flag and the error count.
        /// </summary>
        public unsafe spawnRestoreThreadData* resThreadData;
        /// <summary>
        /// Four flags, one per listRestore column, each true for ascending; a column keeps its
        /// direction when another column is clicked.
        /// </summary>
        public unsafe bool* restoreSortColumnAscending;
        /// <summary>
        /// An index from 0 to 3 into the columns array of loadSortedRestoreHistoryDetails.
        /// </summary>
        public int restoreSortColumnSelected;
        /// <summary>
        /// Holds the files table for the folder shown in listRestore, so sorting is an ORDER BY
        /// over it.
        /// </summary>
        public unsafe sqlite3* restoresortdb;
        /// <summary>
        /// The last percentage computed; timer1_Tick updates the bar and stage only when the new
        /// one differs.
        /// </summary>
        public int lastperc = 0;
        /// <summary>
        /// A nonzero first char marks a drag started from the tree or listRestore; the drop clears
        /// it.
        /// </summary>
        public unsafe char* drag_restore;
        private string editText;   // a text box's text when its typed edit began


        // -------------------------------------------------------------------
        //                          restored form
        // -------------------------------------------------------------------

        // the restore dialog of one computer of an account: its vault is accountFolder/computer;
        // key is the client's encryption key when known.
        public unsafe evvodor_restoreform(string accountFolder, string account, string computer, string brand, string key)
        {
            // Must run first, because the lines below write to controls it creates.
            InitializeComponent();

            // For example, accountFolder "D:\acc" and computer "pc1" give the vault "D:\acc\pc1".
            string v = Path.Combine(accountFolder, computer);
            // Each newBuffer block is freed in releaseResources, so any new one needs a matching
            // FreeHGlobal there.
            this.vault = newBuffer(v);
            this.cache = newBuffer(Path.GetTempPath());
            this.meta = newBuffer(accountFolder);
            this.settings = newBuffer(Path.Combine(accountFolder, account + ".INI"));
            this.brand = newBuffer(brand);
            this.account = newBuffer(account);
            // The local time down to the second is in the name, so each form opened later gets its
            // own log in the vault's logs folder.
            this.log = newBuffer(Path.Combine(v, "logs", DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-Restore.log"));
            this.restore_path = newBuffer("");
            // 256 bytes: setPassword writes at most 255 key bytes and then the ending 0.
            this.password = (sbyte*)Marshal.AllocHGlobal(256);
            setPassword(key);
            // Shown so the user can change it; buttonRestore_Click copies the box back into
            // password.
            clientEncryptionKey.Text = key;
            textBoxCache.Text = Path.GetTempPath();
            labelAccount.Text = "Account: " + account + "   Computer: " + computer;

            // the vault's DBs, and the DB that sorts listRestore
            fsdb = (inidbstruct*)Marshal.AllocHGlobal(sizeof(inidbstruct));
            vdb = (inidbstruct*)Marshal.AllocHGlobal(sizeof(inidbstruct));
            fsdb->db = Module1.dbOpen(Path.Combine(v, "files.db"));
            vdb->db = Module1.dbOpen(Path.Combine(v, "versions.db"));
            // ":memory:" is SQLite's private in-memory database, so the table starts empty on each
            // form.
            restoresortdb = Module1.dbOpen(":memory:");
            // Besides file_id, the columns match listRestore's four columns, in the same order.
            Module1.dbQuery(restoresortdb, "CREATE TABLE files (file_id INTEGER, name TEXT, size INTEGER, modified TEXT, backed_up TEXT)");

            // The stage buffer starts empty and cancel at 0 until a restore is started.
            resThreadData = (spawnRestoreThreadData*)Marshal.AllocHGlobal(sizeof(spawnRestoreThreadData));
            resThreadData->stage = newBuffer("");
            resThreadData->cancel = 0;
            progress = (double*)Marshal.AllocHGlobal(sizeof(double));
            *progress = 0;
            drag_restore = newBuffer("");
            // Every column starts ascending, and column 0 (name) is the first sort.
            restoreSortColumnAscending = (bool*)Marshal.AllocHGlobal(4 * sizeof(bool));
            for (int i = 0; i < 4; i++)
            {
                *(restoreSortColumnAscending + i) = true;
            }
            restoreSortColumnSelected = 0;

            // the paths of the tree are full paths with the platform's separator
            treeViewRestoreFolder.PathSeparator = Path.DirectorySeparatorChar.ToString();

            // the folders backed up, and their folders one level ahead, as BeforeExpand does
            loadRestoreHistoryChildren(0, null, fsdb, false);
            // Loading each root's children now lets the roots show expand markers; BeforeExpand
            // keeps loading one level deeper.
            foreach (TreeNode root in treeViewRestoreFolder.Nodes)
            {
                // The node's Name holds its file_id as text, as set by loadRestoreHistoryChildren.
                loadRestoreHistoryChildren(Convert.ToInt64(root.Name), root, fsdb, false);
            }
        }

        // a string buffer of Module1.BUFCHARS chars holding s
        unsafe private char* newBuffer(string s)
        {
            // BUFCHARS chars take BUFCHARS * 2 bytes, and strcpy is given the same limit.
            char* p = (char*)Marshal.AllocHGlobal(Module1.BUFCHARS * sizeof(char));
            Module1.strcpy(p, s, Module1.BUFCHARS);
            return p;
        }

        // the key as UTF-8 with its ending 0 in password (256 bytes)
        unsafe private void setPassword(string key)
        {
            // Example: "abc" writes 97, 98 and 99 and then a 0 at index 3; a longer key stops at
            // 255 bytes, with the 0 at index 255.
            byte[] b = System.Text.Encoding.UTF8.GetBytes(key);
            int i;
            for (i = 0; i < b.Length && i < 255; i++)
            {
                password[i] = (sbyte)b[i];
            }
            password[i] = 0;
        }

        // the date rule chosen with comboBoxRestoreDate, comboBoxRestoreType and dateTimePickerRestore:
        // no "before"/"after" chosen means the latest version
        private int restoreBeforeAfter()
        {
            // Index 0 ("before") gives RESTORE_BEFORE and 1 ("after") gives RESTORE_AFTER; no
            // selection (-1) leaves 0.
            int flag = 0;
            if (comboBoxRestoreType.SelectedIndex == 0)
            {
                flag = Module1.RESTORE_BEFORE;
            }
            else if (comboBoxRestoreType.SelectedIndex == 1)
            {
                flag = Module1.RESTORE_AFTER;
            }
            // RESTORE_MODIFIED is added only for "modified" together with a before/after choice,
            // so "backed up" compares backup dates.
            if (flag != 0 && comboBoxRestoreDate.SelectedIndex == 1)
            {
                flag |= Module1.RESTORE_MODIFIED;
            }
            return flag;
        }

        // adds the folders under file_id to node (the tree's roots when node is null); each node's
        // Name is its file_id
        unsafe private void loadRestoreHistoryChildren(long file_id, TreeNode node, inidbstruct* db, bool uncheck)
        {
            TreeNodeCollection nodes = (node == null) ? treeViewRestoreFolder.Nodes : node.Nodes;
            // Only folders, ordered by name; the top level is read with parent_id 0.
            foreach (object[] row in Module1.dbQuery(db->db, "SELECT file_id, name FROM files WHERE parent_id=?1 AND is_dir=1 ORDER BY name", file_id))
            {
                // Add(key, text) sets the node's Name to the file_id string, which the other
                // handlers turn back into a long.
                nodes.Add(row[0].ToString(), (string)row[1]);
            }
        }

        // fills listRestore from restoresortdb, sorted by the column chosen
        unsafe private void loadSortedRestoreHistoryDetails()
        {
            // Index-aligned with listRestore's columns and with restoreSortColumnAscending, so
            // only these four names can enter the ORDER BY.
            string[] columns = { "name", "size", "modified", "backed_up" };
            // Example: column 2 with its flag false gives "modified DESC".
            string order = columns[restoreSortColumnSelected] + (*(restoreSortColumnAscending + restoreSortColumnSelected) ? " ASC" : " DESC");

            // BeginUpdate and EndUpdate hold off redrawing while the list is cleared and refilled.
            listRestore.BeginUpdate();
            listRestore.Items.Clear();
            foreach (object[] row in Module1.dbQuery(restoresortdb, "SELECT file_id, name, size, modified, backed_up FROM files ORDER BY " + order))
            {
                ListViewItem item = new ListViewItem(new string[] { (string)row[1], row[2].ToString(), (string)row[3], (string)row[4] });
                // The row's Name carries the file_id, so the display columns can be reordered.
                item.Name = row[0].ToString();
                listRestore.Items.Add(item);
            }
            listRestore.EndUpdate();
        }

        /// <summary>
        /// The chars are copied into a managed string; "Yes" or "No" is the text that
        /// buttonRestore_Click reads back from SubItems[1].
        /// </summary>
        unsafe private void listViewRestoreSelections_Add(char* path, bool subfolders)
        {
            ListViewItem item = new ListViewItem(new string(path));
            item.SubItems.Add(subfolders ? "Yes" : "No");
            listViewRestoreSelections.Items.Add(item);
        }

        // shows the restore log, HTML-encoded
        unsafe private void RefreshLog()
        {
            // The log stays empty until the first restore writes its file.
            string text = "";
            string name = new string(log);
            if (File.Exists(name))
            {
                // FileShare.ReadWrite lets the log be read while another handle still has it open
                // for writing.
                using (StreamReader r = new StreamReader(new FileStream(name, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    text = r.ReadToEnd();
                }
            }
            // HtmlEncode keeps chars such as < and & in paths from being read as HTML inside the
            // pre block.
            webBrowserRestoreLog.DocumentText = "<html><body><pre>" + WebUtility.HtmlEncode(text) + "</pre></body></html>";
        }

        /// <summary>
        /// Closes the three DBs and frees every block the constructor allocated; fsdb set to null
        /// makes any later call do nothing.
        /// </summary>
        unsafe private void releaseResources()
        {
            // the timer reads the buffers freed here
            timer1.Stop();
            if (fsdb != null)
            {
                Module1.sqlite3_close(fsdb->db);
                Module1.sqlite3_close(vdb->db);
                Module1.sqlite3_close(restoresortdb);
                Marshal.FreeHGlobal((IntPtr)fsdb);
                Marshal.FreeHGlobal((IntPtr)vdb);
                Marshal.FreeHGlobal((IntPtr)resThreadData->stage);
                Marshal.FreeHGlobal((IntPtr)resThreadData);
                // The Module1 globals are cleared only while they still point at this form's
                // blocks.
                if (Module1.progress == progress)
                {
                    Module1.progress = null;
                }
                Marshal.FreeHGlobal((IntPtr)progress);
                if (Module1.cache == cache)
                {
                    Module1.cache = null;
                }
                Marshal.FreeHGlobal((IntPtr)restoreSortColumnAscending);
                Marshal.FreeHGlobal((IntPtr)drag_restore);
                Marshal.FreeHGlobal((IntPtr)vault);
                Marshal.FreeHGlobal((IntPtr)cache);
                Marshal.FreeHGlobal((IntPtr)meta);
                Marshal.FreeHGlobal((IntPtr)settings);
                Marshal.FreeHGlobal((IntPtr)brand);
                Marshal.FreeHGlobal((IntPtr)account);
                Marshal.FreeHGlobal((IntPtr)log);
                Marshal.FreeHGlobal((IntPtr)restore_path);
                Marshal.FreeHGlobal((IntPtr)password);
                fsdb = null;
            }
        }

        unsafe private void buttonFolderCache_Click(object sender, EventArgs e)
        {
            if (folderBrowserRestoreDialog.ShowDialog() == DialogResult.OK)
            {
                // buttonRestore_Click publishes cache as Module1.cache when a restore starts.
                textBoxCache.Text = folderBrowserRestoreDialog.SelectedPath;
                Module1.strcpy(cache, textBoxCache.Text, Module1.BUFCHARS);
            }
        }

        unsafe private void buttonFolderRestore_Click(object sender, EventArgs e)
        {
            if (folderBrowserRestoreDialog.ShowDialog() == DialogResult.OK)
            {
                textBoxFolderRestore.Text = folderBrowserRestoreDialog.SelectedPath;
                // buttonRestore_Click copies the box again, so typing in it after this also
                // counts.
                Module1.strcpy(restore_path, textBoxFolderRestore.Text, Module1.BUFCHARS);
            }
        }

        // the client's key as escrowed in the account DB
        unsafe private void buttonRecoverEKey_Click(object sender, EventArgs e)
        {
            // ?1 is bound to the account name.
            List<object[]> rows = Module1.accountQuery("SELECT ekey FROM accounts WHERE account=?1", new string(account));
            // If there is no row or a NULL ekey, the message is shown and the key box is left
            // unchanged.
            if (rows.Count == 0 || rows[0][0] == null)
            {
                MessageBox.Show("No encryption key is escrowed for account " + new string(account) + "."
                              , this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // This only fills the box; password takes it when a restore starts.
            clientEncryptionKey.Text = (string)rows[0][0];
        }

        // saves the paths to restore in the vault's files.db under a new user_file_id and
        // restores them on hThread
        unsafe private void buttonRestore_Click(object sender, EventArgs e)
        {
            // one restore at a time: a second one would write the same log
            if (restoring)
            {
                return;
            }
            // A restore needs at least one path and a non-empty target folder.
            if (listViewRestoreSelections.Items.Count == 0 || textBoxFolderRestore.Text == "")
            {
                MessageBox.Show("Please add paths to restore and choose the folder to restore to."
                              , this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // These are copied again because a box may have been edited without losing focus, so
            // its Leave handler has not run.
            Module1.strcpy(restore_path, textBoxFolderRestore.Text, Module1.BUFCHARS);
            setPassword(clientEncryptionKey.Text);

            // The table is created by the first restore in this vault.
            Module1.dbQuery(fsdb->db, "CREATE TABLE IF NOT EXISTS restore_selections (user_file_id INTEGER, path TEXT, subdirs INTEGER)");
            // The next batch id is the largest one plus 1, so 1 for an empty table; stored ids 1
            // and 2 give 3.
            long user_file_id = (long)Module1.dbQuery(fsdb->db, "SELECT IFNULL(MAX(user_file_id), 0) + 1 FROM restore_selections")[0][0];
            foreach (ListViewItem item in listViewRestoreSelections.Items)
            {
                // subdirs is stored as true only for the "Yes" shown by
                // listViewRestoreSelections_Add.
                Module1.dbQuery(fsdb->db, "INSERT INTO restore_selections (user_file_id, path, subdirs) VALUES (?1, ?2, ?3)",
                                user_file_id, item.Text, item.SubItems[1].Text == "Yes");
            }

            // The worker reads every parameter from this block, so all of them are set before the
            // thread starts.
            spawnRestoreThreadData* p = resThreadData;
            p->backedfiles_user_file_id = user_file_id;
            p->backedfiles_flag_overwrite = checkBoxOverwrite.Checked;
            p->backedfiles_flag_restore_all_file_versions = radioButtonRestoreAllVersions.Checked;
            p->backedfiles_flag_restore_before_after = restoreBeforeAfter();
            // Ticks, the same unit that treeViewRestoreFolder_AfterSelect passes to vaultVersions
            // for the preview.
            p->backedfiles_before_after_time = dateTimePickerRestore.Value.Ticks;
            p->vault = vault;
            p->buffer = log;     // the log file that restoreFiles appends to
            p->password = password;
            p->account = account;
            p->restore_path = restore_path;
            // Clears the cancel flag and the error count left by an earlier run.
            p->cancel = 0;
            p->backedfiles_errors = 0;

            *progress = 0;
            // The globals are published before the thread starts.
            Module1.progress = progress;
            Module1.cache = cache;
            // Because the timer's percentage is at least 1, a lastperc of 0 makes the first tick
            // update the bar.
            lastperc = 0;
            restoring = true;
            labelRestoreLocation.Text = "Restoring to: " + textBoxFolderRestore.Text;
            // Switches to the Log tab so the log refreshes can be seen.
            tabControl1.SelectedTab = tabPageLog;
            hThread = new Thread(spawn_restoreWorker);
            hThread.Start();
        }

        // listRestore shows the folder's files as of the date rule chosen
        private void comboBoxRestoreDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds listRestore under the new rule; a null SelectedNode leaves the list empty.
            treeViewRestoreFolder_AfterSelect(sender, new TreeViewEventArgs(treeViewRestoreFolder.SelectedNode));
        }

        private void dateTimePickerRestore_ValueChanged(object sender, EventArgs e)
        {
            treeViewRestoreFolder_AfterSelect(sender, new TreeViewEventArgs(treeViewRestoreFolder.SelectedNode));
        }

        // stops a running restore and waits for it
        unsafe private void evvodor_restoreform_FormClosed(object sender, FormClosedEventArgs e)
        {
            // restoreFiles gets &cancel; Join then blocks until it returns, before Dispose frees
            // the memory the worker uses.
            resThreadData->cancel = 1;
            if (hThread != null)
            {
                hThread.Join();
            }
        }

        unsafe private void listRestore_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // A file path has no trailing separator, so the drop adds it without subfolders.
            Module1.strcpy(drag_restore, treeViewRestoreFolder.SelectedNode.FullPath + Path.DirectorySeparatorChar + ((ListViewItem)e.Item).Text, Module1.BUFCHARS);
            DoDragDrop(new string(drag_restore), DragDropEffects.Copy);
        }

        // right-click: "Add to restore" adds the selected file
        private void listRestore_MouseClick(object sender, MouseEventArgs e)
        {
            // MultiSelect is off, so at most one row is selected.
            if (listRestore.SelectedItems.Count > 0 && e.Button == MouseButtons.Right)
            {
                ContextMenu myMenu = new ContextMenu();
                myMenu.MenuItems.Add(new MenuItem("Add to restore", popUpMenuClickRestoreFile));
                myMenu.Show(listRestore, e.Location);
            }
        }

        unsafe private void popUpMenuClickRestoreFile(object sender, EventArgs e)
        {
            // fixed pins the path string while listViewRestoreSelections_Add copies its chars.
            fixed (char* p = treeViewRestoreFolder.SelectedNode.FullPath + Path.DirectorySeparatorChar + listRestore.SelectedItems[0].Text)
            {
                listViewRestoreSelections_Add(p, false);
            }
        }

        // right-click: "Remove" takes the selected path out of the paths to restore
        private void listViewRestoreSelections_MouseClick(object sender, MouseEventArgs e)
        {
            if (listViewRestoreSelections.SelectedItems.Count > 0 && e.Button == MouseButtons.Right)
            {
                ContextMenu myMenu = new ContextMenu();
                myMenu.MenuItems.Add(new MenuItem("Remove", popUpMenuClickRemoveSelection));
                myMenu.Show(listViewRestoreSelections, e.Location);
            }
        }

        private void popUpMenuClickRemoveSelection(object sender, EventArgs e)
        {
            // Removes the first selected row.
            listViewRestoreSelections.Items.Remove(listViewRestoreSelections.SelectedItems[0]);
        }

        private void textBoxCache_Enter(object sender, EventArgs e)
        {
            // editText is shared by both text boxes; Enter saves the text just before the matching
            // Leave compares against it.
            editText = textBoxCache.Text;
        }

        unsafe private void textBoxCache_Leave(object sender, EventArgs e)
        {
            // The buffer is copied only when the text changed since Enter.
            if (textBoxCache.Text != editText)
            {
                Module1.strcpy(cache, textBoxCache.Text, Module1.BUFCHARS);
            }
        }

        private void textBoxFolderRestore_Enter(object sender, EventArgs e)
        {
            editText = textBoxFolderRestore.Text;
        }

        unsafe private void textBoxFolderRestore_Leave(object sender, EventArgs e)
        {
            if (textBoxFolderRestore.Text != editText)
            {
                Module1.strcpy(restore_path, textBoxFolderRestore.Text, Module1.BUFCHARS);
            }
        }

        // lists the folder's files, with the version that the date rule gives, through restoresortdb
        unsafe private void treeViewRestoreFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            int flag = restoreBeforeAfter();
            long time = dateTimePickerRestore.Value.Ticks;

            // The previous folder's rows are cleared first, so with no node the list ends empty.
            Module1.dbQuery(restoresortdb, "DELETE FROM files");
            if (e.Node != null)
            {
                // Only the files directly in the selected folder, not its subfolders.
                foreach (object[] file in Module1.dbQuery(fsdb->db, "SELECT file_id, name FROM files WHERE parent_id=?1 AND is_dir=0", Convert.ToInt64(e.Node.Name)))
                {
                    // The last row that vaultVersions returns gives size, modified and backed-up
                    // (v[1] to v[3]); a file with no version under the rule is left out.
                    List<object[]> versions = Module1.vaultVersions(vdb->db, (long)file[0], flag, time);
                    if (versions.Count > 0)
                    {
                        object[] v = versions[versions.Count - 1];
                        Module1.dbQuery(restoresortdb, "INSERT INTO files (file_id, name, size, modified, backed_up) VALUES (?1, ?2, ?3, ?4, ?5)",
                                        file[0], file[1], v[1], v[2], v[3]);
                    }
                }
            }
            loadSortedRestoreHistoryDetails();
        }

        // dragging a folder: its path ends with the separator, so the drop adds it with its subfolders
        unsafe private void treeViewRestoreFolder_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The trailing separator is what listViewRestoreSelections_DragDrop uses to add the
            // folder with subfolders.
            Module1.strcpy(drag_restore, ((TreeNode)e.Item).FullPath + Path.DirectorySeparatorChar, Module1.BUFCHARS);
            DoDragDrop(new string(drag_restore), DragDropEffects.Copy);
        }

        // right-click: "Add to restore" adds the folder (selected by MouseDown) with its subfolders
        private void treeViewRestoreFolder_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // MouseDown has already made the clicked node the SelectedNode, which the menu handler
            // reads.
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu myMenu = new ContextMenu();
                myMenu.MenuItems.Add(new MenuItem("Add to restore", popUpMenuClickRestoreFolder));
                myMenu.Show(treeViewRestoreFolder, e.Location);
            }
        }

        unsafe private void popUpMenuClickRestoreFolder(object sender, EventArgs e)
        {
            fixed (char* p = treeViewRestoreFolder.SelectedNode.FullPath + Path.DirectorySeparatorChar)
            {
                listViewRestoreSelections_Add(p, true);
            }
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {

            // if we are restoring, ask the user first.
            if (restoring)
            {
                // No keeps the restore running; Yes goes on to Close, and FormClosed then sets
                // cancel and waits for the worker.
                if (DialogResult.No == MessageBox.Show("A restore is currently running. " +
                                                        "Press Yes to stop the restore."
                                                      , "Confirm cancelation of restore", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // user wants the restore to go on
                    return ;
                }
            }

            buttonCancel.Enabled = false;   // user won't do it again


            buttonCancel.Text = "(Wait)";
            this.Close(); // automatically dispose the control.
        }

        private void textBoxFolderRestore_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Module1.wait_count counts nested waits, so the cursor returns to default only when the
        /// last one ends, and the count never goes below 0.
        /// </summary>
        unsafe private void setCursorWait(bool wait)
        {

                if (wait)
                {
                    Module1.wait_count++;
                    Cursor.Current = Cursors.WaitCursor;
                }
                else
                {
                    if (Module1.wait_count > 0)
                    {
                        Module1.wait_count--;
                    }
                    if (Module1.wait_count == 0)
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }

        }


        unsafe private void treeViewRestoreFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            int i;
            TreeNode subNode;
            TreeNode Node = e.Node;

            setCursorWait(true);

            // expand sub-nodes as well
            for (i = 0; i < Node.Nodes.Count; i++)
            {
                // Each child's children are cleared and loaded again, so every child shows whether
                // it has subfolders; expanding again reloads them.
                subNode = Node.Nodes[i];

                subNode.Nodes.Clear(); // just to be safe
                long file_id = Convert.ToInt64(subNode.Name);

                loadRestoreHistoryChildren(file_id, subNode, fsdb, true /* set the parents to unchecked too */);

            }// end of all child files
            setCursorWait(false);
        }

        private void treeViewRestoreFolder_MouseDown(object sender, MouseEventArgs e)
        {
            // Selecting the node under the pointer makes right-click menus and drags act on the
            // clicked node, not the previous selection.
            TreeNode node_under_mouse = treeViewRestoreFolder.GetNodeAt(e.X, e.Y);

            if (node_under_mouse != null)
            {
                treeViewRestoreFolder.SelectedNode = node_under_mouse;
            }
        }

        /// <summary>
        /// Runs on hThread; restoreFiles blocks until the restore ends or sees cancel, and returns
        /// the error count.
        /// </summary>
        unsafe private void spawn_restoreWorker()
        {
            spawnRestoreThreadData* p = resThreadData;
            buttonCancel.Text = "Stop";


            p->backedfiles_errors = Module1.restoreFiles(p->backedfiles_user_file_id,
                                                p->backedfiles_flag_overwrite,
                                                p->backedfiles_flag_restore_all_file_versions,
                                                p->backedfiles_flag_restore_before_after,
                                                p->backedfiles_before_after_time,
                                                p->vault,
                                                p->buffer,
                                                p->password,
                                                p->account,
                                                p->restore_path,
                                                p->stage,
                                                &(p->cancel)
                                                );
            buttonCancel.Text = "Close";
            labelStage.Text += " (done)";
            restoring = false;
            // Only this line sets 100, because timer1_Tick caps the bar at 99.
            progressBar1.Value = 100;
            // A last refresh shows the finished log.
            RefreshLog();

            // tell user it's over
            if (p->backedfiles_errors != 0)
            {
                MessageBox.Show("Restoration for account " + (new String(account)) + " completed with " +
                                p->backedfiles_errors + " errors.  Please see log for details."
                              , this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show("Restoration for account " + (new String(account)) + " successully completed.  Please see logs for details."
                              , this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        unsafe private void timer1_Tick(object sender, EventArgs e)
        {
            if(restoring)
            {
                // Turns the fraction into a percent clamped to 1 to 99: 0.004 gives 0, which
                // becomes 1, and 1.0 gives 100, which becomes 99.
                int perc = (int)((*progress) * 100);
                if(perc < 1) {
                    perc = 1;
                }
                else if (perc >= 100)
                {
                    perc = 99;
                }

                if (lastperc != perc)
                {

                    progressBar1.Value = perc;
                    labelStage.Text = new string(resThreadData->stage);

                    // While the percent changes, the log is refreshed on every 300th tick, at
                    // multiples of 25 (50 - 2*25 = 0), or at 99; with the default 100 ms Interval,
                    // 300 ticks are about 30 seconds.
                    if ((tick % 300) == 0)
                    {
                        RefreshLog();
                    }
                    // refresh at every quarter
                    else if ((perc - (perc / 25) * 25) == 0)
                    {
                        RefreshLog();
                    }
                    else if (perc == 99)
                    {
                        RefreshLog();
                    }

                }
                lastperc = perc;
                tick++;


            }

        }

        unsafe private void listRestore_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clicking the sorted column again flips its direction; another column is sorted with
            // the direction it last had.
            int cs = restoreSortColumnSelected;
            if (cs == e.Column)
            {
                *(restoreSortColumnAscending + cs) = !*(restoreSortColumnAscending + cs);
            }

            // Only the four known columns can be selected, because the columns array has four
            // entries.
            if (e.Column < 4)
            {
                this.restoreSortColumnSelected = e.Column;
                loadSortedRestoreHistoryDetails();
            }
        }

        private void buttonClearRestoreSelections_Click(object sender, EventArgs e)
        {
            listViewRestoreSelections.Items.Clear();
        }

        private void buttonRefreshRestoreLog_Click(object sender, EventArgs e)
        {
            RefreshLog();
        }

        private void buttonSaeRestoreLog_Click(object sender, EventArgs e)
        {
            // Saves the HTML that RefreshLog put in the browser.
            webBrowserRestoreLog.ShowSaveAsDialog();
        }

        private void buttonPrintRestoreLog_Click(object sender, EventArgs e)
        {
            webBrowserRestoreLog.ShowPrintDialog();
        }

        unsafe private void listViewRestoreSelections_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(string)))
            {
                // An empty drag_restore means the drag did not start in this form's tree or
                // listRestore, so nothing is added.
                if (*(UInt16*)drag_restore != 0)
                {
                    char* p = drag_restore;
                    char* p2 = drag_restore;
                    // Finds the ending 0, so p2 - p - 1 is the index of the last char.
                    while (*(UInt16*)p2 != 0)
                    {
                        p2++;
                    }

                    // A path ending in the platform's separator is taken as a folder and added with its
                    // subfolders. Example: "C:\data\" adds subfolders, "C:\data\a.txt" does not.
                    if (*(UInt16*)(p + (p2 - p - 1)) == Path.DirectorySeparatorChar)
                    {
                        // user is selecting a folder, so select subfolders too
                        listViewRestoreSelections_Add(drag_restore, true);
                    }
                    else
                    {
                        listViewRestoreSelections_Add(drag_restore, false);
                    }
                    *(UInt16*)drag_restore = 0;


                }
            }
            
        }

        unsafe private void listViewRestoreSelections_DragEnter(object sender, DragEventArgs e)
        {
            // The effect stays None unless drag_restore holds a path, so the list refuses drops
            // from elsewhere.
            if (e.Data.GetDataPresent(typeof(string)))
            {
                // before we accept the drop in the list of paths to restore, make sure there is a 
                // selection in the directory tree.
                if (*(UInt16*)drag_restore != 0)
                {
                    
                    e.Effect = DragDropEffects.Copy;
                }

            }
        }

        /// <summary>
        /// The finally runs base.Dispose even if releaseResources throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions] 
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try {
                    releaseResources(); // free the form's own resources
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The finalizer path frees no unmanaged memory; only Dispose(true) calls
                // releaseResources.
                base.Dispose(false);
            }
        }
    }
}
