/*
 * Hosts the train radio widget inside a frame designed at 800 by 370 pixels and scales the frame,
 * widget and menu bevel together when the control is resized. It also wires a separate virtual
 * handset window to the widget. The constructor builds the handset window first, because the
 * widget constructor takes it by ref. It then adds the frame and widget and fills the context menu
 * from the widget's MVB items plus module-switch items. Frame mouse events and handset and
 * speaking-button events are forwarded to the widget, while Resize and Move reposition the handset
 * window beside or below the parent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRAVIO.EBuLa.Tools;
using System.Drawing;
using GALRAVIO.MMIBR185.Modules;
using NLog;
using EBuLaTools;

namespace GALRAVIO.Zugfunk
{
    public partial class ControlContainer : UserControl, IUpdateWatcherButton
    {
        private SystemTools.System sys = new SystemTools.System();
        public ContextMenuStrip CMS { get { return this.cMS_Zusi; } }

        private XMLLoader m_XMLConf; // XML-Konfiguration
        private ToolStripItem[] m_oldItems = null;

        float scaleFactor = 1;
        bool suppressResize = false;

        private int handle;
        private EBuLaTools.PictureBox2 pbFrame;
        private Button virtualHandApparatus;

        public ControlContainer(XMLLoader XMLConf, Control parent, ref Queue<String> args, List<string> completeArgs, bool maximized)
        {
            // Must run first: the bevel, context menu and menu items used below are created there.
            InitializeComponent();

            this.Parent = parent;
            this.m_XMLConf = XMLConf;
            this.handle = parent.Handle.ToInt32();

            // Has to run before the widget is built, since virtualHandApparatus is handed to its
            // constructor by ref.
            SetupHandApparatusWindow();

            // SystemTools + Piktogramme initialisieren
            pbFrame = PictureLessFrame.getPictureBox(FrameType.ZusiDisplay);
            pbFrame.MouseDown += pbFrame_MouseDown;
            pbFrame.MouseUp += pbFrame_MouseUp;

            this.Controls.Add(pbFrame);

            Zugfunk.SIMULATION_MODE = XMLConf.TrainRadioSimulation;

            // Widget instanzieren
            try
            {
                m_widget = new Zugfunk(XMLConf, this, ref virtualHandApparatus);
                m_widget.Location = new System.Drawing.Point(150, 55);
                this.Controls.Add(m_widget);
                // Index 0 puts the widget in front of the frame picture box, which was added
                // earlier and would otherwise cover it.
                this.Controls.SetChildIndex(m_widget, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Erstellen des Widgets! (" + ex.Message + ")");
            }

            // Context-Menüs
            m_oldItems = MVB.ContextMenu.GetItems(m_widget.WidgetMVB, null);
            // These items are kept in m_oldItems so that UpdateButtonString can later remove
            // exactly them before inserting replacements.
            cMS_Zusi.Items.AddRange(m_oldItems);

            ToolStripItem[] test = EBuLaTools.Utils.GetSwitchModuleItems(EBuLaTools.Module.Zugfunk, maximized);
            cMS_Zusi.Items.AddRange(test);

            this.Focus();

            // Created last, once the context menu already holds the MVB items that
            // UpdateButtonString swaps out.
            m_uw = new UpdateWatcher(m_XMLConf, this, completeArgs);
        }

        private void SetupHandApparatusWindow()
        {
            virtualHandApparatus = new Button();
            virtualHandApparatus.HandsetDetachedStatus += new Button.HandsetDetachedStatusChanged(b_HandsetDetachedStatus);
            virtualHandApparatus.SpeakingButtonPressed += new Button.SpeakingButtonPressedChanged(b_SpeakingButtonPressed);
            virtualHandApparatus.HandsetWindow += virtualHandApparatus_HandsetWindow;
        }

        /// <summary>
        /// Raised by the handset window; hides it and re-enables its menu item.
        /// </summary>
        void virtualHandApparatus_HandsetWindow()
        {
            SetVirtualHandApparatus(false);
        }

        private void pbFrame_MouseUp(object sender, MouseEventArgs e)
        {
            m_widget.pbFrame_MouseUp(sender, e);
        }

        private void pbFrame_MouseDown(object sender, MouseEventArgs e)
        {
            m_widget.pbFrame_MouseDown(sender, e);
        }

        void b_SpeakingButtonPressed(bool pressed)
        {
            m_widget.SetSpeakingButtonStatus(pressed);
        }

        private void b_HandsetDetachedStatus(bool detached)
        {
            m_widget.SetHandsetStatus(detached);
        }

        public string Version()
        {
            return m_widget.Version();
        }

        #region "Neuige Größe der Anzeige feststellen"

        private void ControlContainer_Resize(object sender, EventArgs e)
        {
            // suppressResize stops re-entry, because setting Width and Height below raises Resize
            // again. A zero size is skipped because a zero factor would later make scaleFactor /
            // oldSF divide by zero.
            if (suppressResize || this.Width == 0 || this.Height == 0)
                return;

            float oldSF = scaleFactor;
            suppressResize = true;

            // For example, 1000 by 370 gives factors 1.25 and 1.0, so minFactor is 1.0 and the
            // width is cut back to 1000 / 1.25 * 1.0 = 800. This keeps the 800:370 ratio.
            float widthFactor = (float)this.Width / 800f;
            float heightFactor = (float)this.Height / 370f;

            float minFactor = Math.Min(widthFactor, heightFactor);
            scaleFactor = minFactor; 

            // Erst die Größe anpassen
            this.Width = (int)(this.Width / widthFactor * minFactor);
            this.Height = (int)(this.Height / heightFactor * minFactor);

            #region Alle relevanten Einzelkomponenten holen und skalieren

            m_widget.ScaleControlValue = new PointF(minFactor, minFactor);
            pbFrame.Size = new Size((int)(800f * minFactor), (int)(370f * minFactor));
            m_widget.Size = new Size((int)(570f * minFactor), (int)(215f * minFactor));
            m_widget.Location = new Point((int)(150f * minFactor), (int)(55f * minFactor));
            // Control.Scale multiplies the current size, so it gets the ratio to the previous
            // factor, for example 1.5 / 1.0. SetScale receives the absolute factor.
            vB_Zusi.Scale(new SizeF(scaleFactor / oldSF, scaleFactor / oldSF));
            vB_Zusi.SetScale(scaleFactor, scaleFactor);

            #endregion

            suppressResize = false;

            // Runs after suppressResize is cleared, so the handset window follows the new size.
            SetVirtualHandApparatus();
        }

        #endregion

        public void ControlContainer_Move(object sender, EventArgs e)
        {
            SetVirtualHandApparatus();
        }

        /// <summary>
        /// A null argument only repositions the window. True shows it and disables the menu entry
        /// that opens it. False hides it and re-enables that entry.
        /// </summary>
        public void SetVirtualHandApparatus(bool? visible = null)
        {
            if (visible.HasValue)
            {
                if (visible.Value == true)
                {
                    // A closed handset form is disposed and cannot be shown again, so a new one is
                    // built with fresh event wiring.
                    if (virtualHandApparatus.IsDisposed)
                    {
                        virtualHandApparatus = null;
                        SetupHandApparatusWindow();
                    }

                    virtualHandApparatus.Show(this);
                    displayKonfigurierenToolStripMenuItem.Enabled = false;
                }
                else
                {
                    virtualHandApparatus.Visible = false;
                    displayKonfigurierenToolStripMenuItem.Enabled = true;
                }
            }

            // The handset goes below the parent when the parent starts on a screen and its right
            // edge lies inside that screen, with 30 px of tolerance, but a window placed to its
            // right would reach the screen edge. Example: screen 0–1920, parent X 1000 and width
            // 820, handset width 200. Then 1790 < 1920 and 2020 >= 1920, so the handset goes
            // below.
            foreach (var screen in Screen.AllScreens)
            {
                if (this.Parent.Bounds.X >= screen.Bounds.X &&
                    this.Parent.Bounds.X + this.Parent.Bounds.Width - 30 < screen.Bounds.X + screen.Bounds.Width &&
                    this.Parent.Location.X + this.Parent.Width + virtualHandApparatus.Width >= screen.Bounds.X + screen.Bounds.Width)
                {
                    // Placed 5 px in from the parent's left edge and 20 px under this control, and
                    // kept on top so it is not hidden behind the parent.
                    virtualHandApparatus.Location = new Point(this.Parent.Location.X + 5, this.Parent.Location.Y + this.Height + 20);
                    virtualHandApparatus.TopMost = true;
                    return;
                }
            }

            // Otherwise it sits flush against the parent's right edge, at the same top.
            virtualHandApparatus.Location = new Point(this.Parent.Location.X + this.Parent.Size.Width, this.Parent.Location.Y);
            virtualHandApparatus.TopMost = false;
        }

        private void vB_Zusi_Click(object sender, EventArgs e)
        {
            // A click while the menu is open does nothing, so the menu is not shown a second time.
            if (this.cMS_Zusi.Visible)
                return;

            ValueBevel vB = (ValueBevel)sender;
            // Opens the menu directly under the bevel.
            cMS_Zusi.Show(this, vB.Location.X, vB.Location.Y + vB.Height);
        }

        private void verbindungsinformationenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without an MVB instance there is no information window to show, so an error box
            // appears instead.
            if (m_widget.WidgetMVB == null)
            {
                MessageBox.Show("MVB ist nicht aktiv!", "MVB ist nicht aktiv", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            m_widget.WidgetMVB.ShowMVBInformationWindow(this);
        }

        /// <summary>
        /// The getter always returns an empty string. The setter runs through ExecuteThreadSafe on
        /// this control. It removes only the MVB items added last time and appends new ones built
        /// with the given value, so the module-switch items stay but now come before the MVB items.
        /// </summary>
        public string UpdateButtonString
        {
            get { return ""; }
            set
            {
                EBuLaTools.Utils.ExecuteThreadSafe(this, new Action(() =>
                {
                    if (m_oldItems != null)
                    {
                        foreach (ToolStripItem item in m_oldItems)
                            cMS_Zusi.Items.Remove(item);
                    }
                    m_oldItems = MVB.ContextMenu.GetItems(m_widget.WidgetMVB, value);
                    cMS_Zusi.Items.AddRange(m_oldItems);
                }));
            }
        }

        private UpdateWatcher m_uw;
        private ToolStripMenuItem einstellungenToolStripMenuItem;

        /// <summary>
        /// The entry is disabled while the handset window is visible, so this only runs when the
        /// window is hidden.
        /// </summary>
        private void displayKonfigurierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetVirtualHandApparatus(true);
        }
    }
}
