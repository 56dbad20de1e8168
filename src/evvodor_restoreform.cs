using System;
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
        public int tick = 0;    // counts the number of timer ticks
        public unsafe char* vault;    // vault name (long path)
        public unsafe char* cache;    // where downlowaded copies of files are put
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
        public unsafe double* progress;
        public System.Threading.Thread hThread = null;
        public unsafe spawnRestoreThreadData* resThreadData;
        public unsafe bool* restoreSortColumnAscending;
        public int restoreSortColumnSelected;
        public unsafe sqlite3* restoresortdb;
        public int lastperc = 0;
        public unsafe char* drag_restore;


        // -------------------------------------------------------------------
        //                          restored form
        // -------------------------------------------------------------------

        public evvodor_restoreform()
        {
            InitializeComponent();
        }

        unsafe private void loadRestoreHistoryChildren(long file_id, TreeNode node, inidbstruct* db, bool uncheck)
        {

        }

        unsafe private void loadSortedRestoreHistoryDetails()
        {

        }

        unsafe private void listViewRestoreSelections_Add(char* path, bool subfolders)
        {

        }

        private void RefreshLog()
        {

        }

        unsafe private void releaseResources()
        {

        }

        private void buttonFolderCache_Click(object sender, EventArgs e)
        {

        }

        private void buttonFolderRestore_Click(object sender, EventArgs e)
        {

        }

        private void buttonRecoverEKey_Click(object sender, EventArgs e)
        {

        }

        private void buttonRestore_Click(object sender, EventArgs e)
        {

        }

        private void comboBoxRestoreDate_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dateTimePickerRestore_ValueChanged(object sender, EventArgs e)
        {

        }

        private void evvodor_restoreform_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void listRestore_ItemDrag(object sender, ItemDragEventArgs e)
        {

        }

        private void listRestore_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void listViewRestoreSelections_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void textBoxCache_Enter(object sender, EventArgs e)
        {

        }

        private void textBoxCache_Leave(object sender, EventArgs e)
        {

        }

        private void textBoxFolderRestore_Enter(object sender, EventArgs e)
        {

        }

        private void textBoxFolderRestore_Leave(object sender, EventArgs e)
        {

        }

        private void treeViewRestoreFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void treeViewRestoreFolder_ItemDrag(object sender, ItemDragEventArgs e)
        {

        }

        private void treeViewRestoreFolder_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {

            // if we are restoring, ask the user first.
            if (restoring)
            {
                // Only a running restore needs confirming. Answering No leaves both the restore
                // and the form untouched.
                if (DialogResult.No == MessageBox.Show("A restore is currently running. " +
                                                        "Press Yes to stop the restore."
                                                      , "Confirm cancelation of restore", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // user wants the restore to go on
                    return ;
                }
            }

            // Disable the button so a second click cannot start another close while this one is in
            // progress.
            buttonCancel.Enabled = false;   // user won't do it again


            buttonCancel.Text = "(Wait)";
            this.Close(); // automatically dispose the control.
        }

        private void textBoxFolderRestore_TextChanged(object sender, EventArgs e)
        {

        }


        unsafe private void setCursorWait(bool wait)
        {

                if (wait)
                {
                    // Calls nest. Each wait(true) must be paired with a wait(false), and the
                    // normal cursor comes back only when the count drops to zero.
                    Module1.wait_count++;
                    Cursor tempCursor = this.Cursor;
                    Cursor.Current = Cursors.WaitCursor;
                }
                else
                {
                    // The count never goes below zero, even if there are more wait(false) calls
                    // than wait(true) calls.
                    if (Module1.wait_count > 0)
                    {
                        Module1.wait_count--;
                    }
                    if (Module1.wait_count == 0)
                    {
                        Cursor tempCursor = this.Cursor;
                        Cursor.Current = Cursors.Default;
                    }
                }

        }


        unsafe private void treeViewRestoreFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            int i;
            TreeNode subNode;
            TreeNode Node = e.Node;

            // The wait cursor is needed because every child of the expanding node is loaded here,
            // one level ahead.
            setCursorWait(true);

            // expand sub-nodes as well
            for (i = 0; i < Node.Nodes.Count; i++)
            {
                subNode = Node.Nodes[i];

                // Clear before loading, so a node expanded again does not get its children added
                // twice.
                subNode.Nodes.Clear(); // just to be safe
                // Each node's Name holds its file id as a number. Convert throws if the Name is
                // not numeric.
                long file_id = Convert.ToInt64(subNode.Name);

                loadRestoreHistoryChildren(file_id, subNode, fsdb, true /* set the parents to unchecked too */);

            }// end of all child files
            setCursorWait(false);
        }

        private void treeViewRestoreFolder_MouseDown(object sender, MouseEventArgs e)
        {
            TreeNode node_under_mouse = treeViewRestoreFolder.GetNodeAt(e.X, e.Y);

            if (node_under_mouse != null)
            {
                // Select the node under the mouse, so that right-click and drag act on the node
                // that was clicked, not the old selection.
                treeViewRestoreFolder.SelectedNode = node_under_mouse;
            }
        }

        unsafe private void spawn_restoreWorker()
        {
            spawnRestoreThreadData* p = resThreadData;
            buttonCancel.Text = "Stop";


            // This call returns only when the restore ends. The cancel flag is passed by address
            // so it can be set while the restore runs. The UI is reset only after the call
            // returns.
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
            // Only here does the bar reach 100, because the timer caps it at 99.
            progressBar1.Value = 100;
            RefreshLog();

            // tell user it's over
            if (p->backedfiles_errors != 0)
            {
                int errs = p->backedfiles_errors;
                MessageBox.Show("Restoration for account " + (new String(account)) + " completed with " +
                                errs + " errors.  Please see log for details."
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
                // Clamp the shown percentage to 1..99 while the restore runs, so the bar never
                // looks idle or finished early. Only the worker sets it to 100 once restoreFiles
                // returns. Example: a progress of 0.004 gives 0 and is shown as 1; a progress of
                // 1.0 gives 100 and is shown as 99.
                int perc = (int)((*progress) * 100);
                if(perc < 1) {
                    perc = 1;
                }
                else if (perc >= 100)
                {
                    perc = 99;
                }

                // The bar, stage text and log are refreshed only when the percentage changes, so a
                // long stretch at one value costs no redraws.
                if (lastperc != perc)
                {

                    progressBar1.Value = perc;
                    labelStage.Text = new string(resThreadData->stage);

                    // The tick count is tested only when the percentage changes, so this refresh
                    // fires only if a change lands on a multiple of 300 ticks.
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
            int cs = restoreSortColumnSelected;
            // Clicking the column already sorted flips its direction. Clicking another column
            // keeps that column's stored direction.
            if (cs == e.Column)
            {
                *(restoreSortColumnAscending + cs) = !*(restoreSortColumnAscending + cs);
            }

            // Only the four listRestore columns, indexes 0 to 3, can become the sort column.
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
                // An empty drag buffer means nothing was picked in the tree, so the drop is
                // ignored.
                if (*(UInt16*)drag_restore != 0)
                {
                    char* p = (char*)drag_restore;
                    char* p2 = (char*)drag_restore;
                    while (*(UInt16*)p2 != 0)
                    {
                        p2++;
                    }

                    // A path ending in a backslash is taken as a folder and added with its
                    // subfolders. Example: "C:\data\" adds subfolders, "C:\data\a.txt" does not.
                    if (*(UInt16*)(p + (p2 - p - 1)) == '\\')
                    {
                        // user is selecting a folder, so select subfolders too
                        listViewRestoreSelections_Add((char*)drag_restore, true);
                    }
                    else
                    {
                        listViewRestoreSelections_Add((char*)drag_restore, false);
                    }
                    *(UInt16*)drag_restore = 0;


                }
            }
            
        }

        unsafe private void listViewRestoreSelections_DragEnter(object sender, DragEventArgs e)
        {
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
        /// This attribute lets corrupted-state exceptions from native code reach this method's
        /// handlers in .NET 4.
        /// </summary>
        [HandleProcessCorruptedStateExceptions] 
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Run releaseResources inside try, so base.Dispose still runs if it throws.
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
                base.Dispose(false);
            }
        }
    }
}
