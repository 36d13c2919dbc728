/*
 * A debug window that shows the current ETCS, PZB, LZB and Zugart states in labels and lets the
 * user override them through combo boxes filled with the enum names. Outside code writes the
 * labels through the string properties. Each override button compares every selection against its
 * label and, where the two differ, raises an event with the parsed enum value for subscribers to
 * apply. After a press, the handler clears its combo boxes, so the next press acts only on fresh
 * selections.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Permissions;
using EBuLaTools;

namespace GALRAVIO.MVBDevice
{
    public partial class TrainControlDebugDisplay : Form
    {
        /// <summary>
        /// Carries both states because an LZB change is raised only together with a PZB value,
        /// which is either newly selected or parsed from the label.
        /// </summary>
        public event UpdateLZBStateDelegate UpdateLZBStateEvent;
        public delegate void UpdateLZBStateDelegate(LZBState newLZBState, PZBState newPZBState);

        public event UpdatePZBStateDelegate UpdatePZBStateEvent;
        public delegate void UpdatePZBStateDelegate(PZBState newPZBState);

        public event UpdateZugartDelegate UpdateZugartEvent;
        public delegate void UpdateZugartDelegate(Zugart newZugart);

        public event UpdateETCSLevelDelegate UpdateETCSLevelEvent;
        public delegate void UpdateETCSLevelDelegate(ETCSLevel level);

        public event UpdateETCSModeDelegate UpdateETCSModeEvent;
        public delegate void UpdateETCSModeDelegate(ETCSState mode);

        public TrainControlDebugDisplay()
        {
            InitializeComponent();
            // The items are enum member names, which lets the click handlers turn the selected
            // text back into the enum with Enum.Parse.
            cB_ETCS_Level.Items.AddRange(Enum.GetNames(typeof(ETCSLevel)));
            cB_ETCS_Mode.Items.AddRange(Enum.GetNames(typeof(ETCSState)));
            cB_PZB_State.Items.AddRange(Enum.GetNames(typeof(PZBState)));
            cB_LZB_State.Items.AddRange(Enum.GetNames(typeof(LZBState)));
            cb_Zugart.Items.AddRange(Enum.GetNames(typeof(Zugart)));
        }

        /// <summary>
        /// These properties only set display text and raise no event. The click handlers compare
        /// selections against this text to skip unchanged values.
        /// </summary>
        public string PZB_State
        {
            get { return l_PZB_State.Text; }
            set { l_PZB_State.Text = value; }
        }
        public string LZB_State
        {
            get { return l_LZB_State.Text; }
            set { l_LZB_State.Text = value; }
        }
        public string ETCS_Level
        {
            get { return l_ETCS_Level.Text; }
            set { l_ETCS_Level.Text = value; }
        }
        public string ETCS_Mode
        {
            get { return l_ETCS_Mode.Text; }
            set { l_ETCS_Mode.Text = value; }
        }
        public string Zugart
        {
            get { return l_Zugart.Text; }
            set { l_Zugart.Text = value; }
        }

        private void b_ETCS_Override_Click(object sender, EventArgs e)
        {
            bool geändert = false;
            // A selection equal to the value already shown counts as no change, so no event is
            // raised for it.
            if (cB_ETCS_Level.SelectedIndex > -1 && cB_ETCS_Level.Text != l_ETCS_Level.Text)
            {
                UpdateETCSLevelEvent((ETCSLevel)Enum.Parse(typeof(ETCSLevel), cB_ETCS_Level.Text));
                geändert = true;
            }
            if (cB_ETCS_Mode.SelectedIndex > -1 && cB_ETCS_Mode.Text != l_ETCS_Mode.Text)
            {
                UpdateETCSModeEvent((ETCSState)Enum.Parse(typeof(ETCSState), cB_ETCS_Mode.Text));
                geändert = true;
            }
            if (!geändert)
            {
                MessageBox.Show("Es wurde nichts geändert!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Clearing both boxes also discards a selection that matched its label and so was
            // ignored.
            cB_ETCS_Level.SelectedIndex = -1;
            cB_ETCS_Mode.SelectedIndex = -1;
        }

        private void b_LZB_PZB_Override_Click(object sender, EventArgs e)
        {
            #region Zugart
            bool geändert = false;
            if (cb_Zugart.SelectedIndex > -1 && cb_Zugart.Text != l_Zugart.Text)
            {
                // Choosing NONE ends the whole press before any state is handled, and the PZB and
                // LZB selections stay in place.
                if (cb_Zugart.Text == "NONE")
                {
                    MessageBox.Show("'" + cb_Zugart.Text + "' kann nicht mehr gewählt werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cb_Zugart.SelectedIndex = -1;
                    return;
                }
                UpdateZugartEvent((Zugart)Enum.Parse(typeof(Zugart), cb_Zugart.Text));
                geändert = true;
            }
            else if (l_Zugart.Text == "?")
            {
                // Reached when no new Zugart is chosen and the label still shows its initial "?".
                // States cannot be overridden until some Zugart has been shown.
                MessageBox.Show("Keine Zugart gewählt!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cb_Zugart.SelectedIndex = -1;
                return;
            }
            #endregion
            #region Zustände
            // Example: LZB is selected and differs from its label, and PZB is left empty. If the
            // PZB label shows a valid name, one LZB event is raised with that state. If the label
            // shows "?", nothing is raised.
            if (cB_LZB_State.SelectedIndex > -1 && cB_LZB_State.Text != l_LZB_State.Text)
            {
                if (cB_PZB_State.SelectedIndex > -1 && cB_PZB_State.Text != l_PZB_State.Text)
                {
                    geändert = true;
                    UpdateLZBStateEvent((LZBState)Enum.Parse(typeof(LZBState), cB_LZB_State.Text),
                        (PZBState)Enum.Parse(typeof(PZBState), cB_PZB_State.Text));
                }
                else
                {
                    // Parses the label text; if the PZB label still shows "?" or anything else that
                    // is not a PZBState name, no LZB change is raised.
                    PZBState aktuellerPZBState;
                    if (Enum.TryParse(l_PZB_State.Text, out aktuellerPZBState))
                    {
                        geändert = true;
                        UpdateLZBStateEvent((LZBState)Enum.Parse(typeof(LZBState), cB_LZB_State.Text),
                            aktuellerPZBState);
                    }
                }
            }
            else if (cB_PZB_State.SelectedIndex > -1 && cB_PZB_State.Text != l_PZB_State.Text)
            {
                // A PZB-only change raises the PZB event. When LZB also changes, the PZB value
                // travels inside the LZB event instead, so only one event fires.
                geändert = true;
                UpdatePZBStateEvent((PZBState)Enum.Parse(typeof(PZBState), cB_PZB_State.Text));
            }
            #endregion
            // This flag may already be true from the Zugart part, so a change to Zugart alone
            // shows no message.
            if (!geändert)
            {
                MessageBox.Show("Es wurde nichts geändert!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            cB_PZB_State.SelectedIndex = -1;
            cB_LZB_State.SelectedIndex = -1;
            cb_Zugart.SelectedIndex = -1;
        }
    }
}
