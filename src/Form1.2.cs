using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace dorvero
{
    public partial class Form1 :Form
    {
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
