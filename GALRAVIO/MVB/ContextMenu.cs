/*
 * Builds the entries of a context menu for an MVB instance and handles their clicks. GetItems
 * creates the entries and separators, storing the MVB instance in the Tag of the entries that need
 * it and the update version in a tooltip. The static click handlers read these values back from
 * the clicked item, so the Tag and ToolTipText set in GetItems are the only way the handlers reach
 * the instance and the version.
 */
using System;
using System.Windows.Forms;
using EBuLaTools;
using System.Drawing;

namespace GALRAVIO.MVB
{
    public class ContextMenu
    {
        /// <summary>
        /// Returns five items (three entries, two separators) when updateVersion is null, otherwise
        /// seven with the update entry first; mvb may be null, which the Tag-based handlers report
        /// when clicked.
        /// </summary>
        public static ToolStripItem[] GetItems(MVB mvb, String updateVersion)
        {
            // Item "Exit"
            ToolStripMenuItem itemExit = new ToolStripMenuItem();
            itemExit.Size = new Size(244, 22);
            itemExit.Text = "Beenden";
            itemExit.Click += new EventHandler(exit_Click);

            // Item "Update verteilen"
            ToolStripMenuItem deployUpdates = new ToolStripMenuItem();
            // The update entry is configured only when a version is given; otherwise it stays
            // empty and is left out of the result.
            if (updateVersion != null)
            {
                deployUpdates.Tag = mvb;
                // The version is stored in the tooltip because deployUpdates_Click reads it back
                // from there to pass to DeployZusiDisplayUpdate.
                deployUpdates.ToolTipText = updateVersion;
                deployUpdates.Size = new Size(244, 22);
                deployUpdates.Text = "Update verteilen (-> " + updateVersion + ")";
                deployUpdates.Click += new EventHandler(deployUpdates_Click);
            }

            // Item "close and shutdown"
            ToolStripMenuItem exitAndShutdown = new ToolStripMenuItem();
            exitAndShutdown.Size = new Size(244, 22);
            exitAndShutdown.Text = "Beenden und PC herunterfahren";
            exitAndShutdown.Click += new EventHandler(exitAndShutdown_Click);

            // Item "close and shutdown all displays"
            ToolStripMenuItem exitAndShutdownAll = new ToolStripMenuItem();
            exitAndShutdownAll.Tag = mvb;
            exitAndShutdownAll.Size = new Size(244, 22);
            exitAndShutdownAll.Text = "Beenden und alle Display-PCs herunterfahren";
            exitAndShutdownAll.Click += new EventHandler(exitAndShutdownAll_Click);

            // Result list
            if (updateVersion == null)
            {
                return new ToolStripItem[] {
                    itemExit,
                    new ToolStripSeparator(),
                    exitAndShutdown,
                    new ToolStripSeparator(),
                    exitAndShutdownAll
                };
            }
            else
            {
                return new ToolStripItem[] {
                    deployUpdates,
                    new ToolStripSeparator(),
                    itemExit,
                    new ToolStripSeparator(),
                    exitAndShutdown,
                    new ToolStripSeparator(),
                    exitAndShutdownAll
                };
            }
        }

        private static void deployUpdates_Click(object sender, EventArgs e)
        {
            // Tag holds the mvb passed to GetItems; a null there means no instance was given, so
            // an error box is shown instead of deploying.
            MVB mvb = (MVB)((ToolStripMenuItem)sender).Tag;
            if (mvb == null)
            {
                MessageBox.Show("MVB ist nicht aktiv!", "MVB ist nicht aktiv",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            mvb.DeployZusiDisplayUpdate(((ToolStripMenuItem)sender).ToolTipText);
        }

        private static void exit_Click(object sender, EventArgs e)
        {
            MVB.ExitApplication();
        }

        private static void exitAndShutdownAll_Click(object sender, EventArgs e)
        {
            MVB mvb = (MVB)((ToolStripMenuItem)sender).Tag;
            if (mvb == null)
            {
                MessageBox.Show("MVB ist nicht aktiv!", "MVB ist nicht aktiv",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            mvb.SendShutdownCommand();
        }

        private static void exitAndShutdown_Click(object sender, EventArgs e)
        {
            // Only a Yes answer shuts this PC down, and this handler does not call
            // MVB.ExitApplication before doing so.
            DialogResult res = MessageBox.Show("Sind Sie sicher, dass dieser PC heruntergefahren werden soll?",
                "Herunterfahren", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                Utils.ShutdownSystem();
            }
        }
    }
}
