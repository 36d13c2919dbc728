/*
 * Modal picker that lists every Module value except the caller's own and preselects the first one.
 * OK, Enter and a double-click all go through Switch, which closes the form with OK only when
 * Utils.IsModuleAvailable accepts the selection. A refused choice leaves the dialog open. Cancel
 * and Escape close it with Cancel, and TargetModule is always read from the current list
 * selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EBuLaTools
{
    /// <summary>
    /// Asks which other module to switch to; a module that is not running is refused with a
    /// message, so OK is only returned for a running one.
    /// </summary>
    public class SwitchModuleDialog : Form
    {
        private readonly ListBox list = new ListBox();

        public SwitchModuleDialog(Module ownModule)
        {
            Text = "Zu anderem Modul wechseln";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 220);
            MinimizeBox = MaximizeBox = false;

            list.SetBounds(10, 10, 280, 160);
            foreach (Module module in Enum.GetValues(typeof(Module)))
                if (module != ownModule)
                    list.Items.Add(module);
            list.SelectedIndex = 0;
            list.DoubleClick += (sender, e) => Switch();

            Button ok = new Button { Text = "Wechseln", Bounds = new Rectangle(110, 180, 85, 28) };
            // The OK button has no DialogResult of its own, so a click cannot close the form
            // without passing the availability check.
            ok.Click += (sender, e) => Switch();
            Button cancel = new Button { Text = "Abbrechen", Bounds = new Rectangle(205, 180, 85, 28), DialogResult = DialogResult.Cancel };

            Controls.AddRange(new Control[] { list, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public Module TargetModule
        {
            get { return (Module)list.SelectedItem; }
        }

        private void Switch()
        {
            if (!Utils.IsModuleAvailable(TargetModule))
            {
                MessageBox.Show("Das Modul '" + TargetModule + "' läuft nicht.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Setting DialogResult on a modal form ends ShowDialog with that result.
            DialogResult = DialogResult.OK;
        }
    }
}
