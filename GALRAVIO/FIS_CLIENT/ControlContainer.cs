/*
 * Hosts one display widget (FT95 or MDT, created by the constructor) and routes input to it. The
 * 10 ms timer polls configured keys and calls the same B_* handlers, which forward to whichever
 * widget exists. Mouse presses on the display panel are hit-tested against fixed regions in an
 * 800-wide layout and sent to the MDT widget only. Resize computes scaleFactor, which the mouse
 * hit-test reuses, so touch regions track the scaled layout. The vb_Zusi button opens a context
 * menu whose items the constructor extends with MVB and module-switch entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.SystemTools;
using GALRAVIO.IBIS;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MMIBR185.Modules;
using WinFormsControls;
using EBuLaTools;
using GALRAVIO.MVB;

namespace GALRAVIO.FIS_CLIENT
{
    partial class ControlContainer
    {
        /// <summary>
        /// Builds the panel, menu, menu button and timer and wires their events. The timer is
        /// enabled here, so key polling starts as soon as the control exists, even while the
        /// constructor keeps the control disabled. P_Display receives the mouse handler, so touch
        /// coordinates are relative to the panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlContainer));
            this.P_Display = new System.Windows.Forms.Panel();
            this.cMS_Zusi = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.einstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.displayNachtmodusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.vb_Zusi = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.timer_keys = new System.Windows.Forms.Timer(this.components);
            this.cMS_Zusi.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_Display
            // 
            this.P_Display.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Display.Location = new System.Drawing.Point(0, 0);
            this.P_Display.Name = "P_Display";
            this.P_Display.Size = new System.Drawing.Size(800, 600);
            this.P_Display.TabIndex = 8;
            this.P_Display.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pB_EBuLa_MouseDown);
            // 
            // cMS_Zusi
            // 
            this.cMS_Zusi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.einstellungenToolStripMenuItem,
            this.toolStripMenuItem2,
            this.displayNachtmodusToolStripMenuItem,
            this.toolStripMenuItem1});
            this.cMS_Zusi.Name = "cMS_Zusi";
            this.cMS_Zusi.Size = new System.Drawing.Size(232, 82);
            // 
            // einstellungenToolStripMenuItem
            // 
            this.einstellungenToolStripMenuItem.Enabled = false;
            this.einstellungenToolStripMenuItem.Name = "einstellungenToolStripMenuItem";
            this.einstellungenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.einstellungenToolStripMenuItem.Text = "ZusiDisplay Einstellungsmenü";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(228, 6);
            // 
            // displayNachtmodusToolStripMenuItem
            // 
            this.displayNachtmodusToolStripMenuItem.Name = "displayKonfigurierenToolStripMenuItem";
            this.displayNachtmodusToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.displayNachtmodusToolStripMenuItem.Text = "Nachtmodus";
            this.displayNachtmodusToolStripMenuItem.Click += new System.EventHandler(this.displayNachtmodusToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(228, 6);
            // 
            // vb_Zusi
            // 
            this.vb_Zusi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.vb_Zusi.Blinking = false;
            this.vb_Zusi.BlinkingInterval = 500;
            this.vb_Zusi.DimControl = true;
            this.vb_Zusi.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Zusi.ForeColor = System.Drawing.Color.White;
            this.vb_Zusi.Image = ((System.Drawing.Bitmap)(resources.GetObject("vb_Zusi.Image")));
            this.vb_Zusi.ImageSize = new System.Drawing.Size(12, 12);
            this.vb_Zusi.Location = new System.Drawing.Point(86, 6);
            this.vb_Zusi.Name = "vb_Zusi";
            this.vb_Zusi.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Zusi.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Zusi.Selected = false;
            this.vb_Zusi.Size = new System.Drawing.Size(32, 32);
            this.vb_Zusi.TabIndex = 9;
            this.vb_Zusi.Value = "";
            this.vb_Zusi.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vb_Zusi.Click += new System.EventHandler(this.vb_Zusi_Click);
            // 
            // timer_keys
            // 
            this.timer_keys.Enabled = true;
            this.timer_keys.Interval = 10;
            this.timer_keys.Tick += new System.EventHandler(this.timer_keys_Tick);
            // 
            // ControlContainer
            // 
            this.Controls.Add(this.vb_Zusi);
            this.Controls.Add(this.P_Display);
            this.Name = "ControlContainer";
            this.Size = new System.Drawing.Size(800, 600);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ControlContainer_Paint);
            this.Resize += new System.EventHandler(this.ControlContainer_Resize);
            this.cMS_Zusi.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel P_Display;
        private System.Windows.Forms.Timer timer_keys;
        /// <summary>
        /// Starts with the four items added below; the constructor appends MVB and module-switch
        /// items after them, and UpdateButtonString swaps only the MVB items.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cMS_Zusi;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem displayNachtmodusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem einstellungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb_Zusi;

        private void displayNachtmodusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check mark is toggled by hand. Only the FT95 widget receives the night-mode
            // value; with the MDT widget the mark changes and nothing else does.
            this.displayNachtmodusToolStripMenuItem.Checked = !this.displayNachtmodusToolStripMenuItem.Checked;
            if (this.m_widget_FT95 != null)
                this.m_widget_FT95.NightMode = this.displayNachtmodusToolStripMenuItem.Checked;
        }

        private void vb_Zusi_Click(object sender, EventArgs e)
        {
            // Ignores clicks while the menu is open, so a second click does not reopen it.
            if (this.cMS_Zusi.Visible)
                return;

            ValueBevel b = (ValueBevel)sender;
            // Opens the menu just below the button, in this control's coordinates. For example,
            // the designer button at (86, 6) with height 32 opens it at (86, 38).
            this.cMS_Zusi.Show(this, b.Location.X, b.Location.Y + b.Height);
        }


        public string Version()
        {
            // Reads the version from the FT95 widget only.
            return m_widget_FT95.Version();
        }

        /********* klickevents für die schaltflächen **********/
        private void B_Up_Click(object sender, EventArgs e)
        {
            // Both null checks run independently, and the constructor creates at most one widget.
            // If no widget was created, the call does nothing. The same pattern holds for the
            // other keypad handlers, which timer_keys_Tick also calls.
            if (m_widget_MDT != null)
                m_widget_MDT.Button_Up_Pressed(sender, e);
            if (m_widget_FT95 != null)
                m_widget_FT95.Button_Up_Pressed(sender, e);
        }

        private void B_Down_Click(object sender, EventArgs e)
        {
            if (m_widget_MDT != null)
                m_widget_MDT.Button_Down_Pressed(sender, e);
            if (m_widget_FT95 != null)
                m_widget_FT95.Button_Down_Pressed(sender, e);
        }

        private void B_E_Click(object sender, EventArgs e)
        {
            if (m_widget_MDT != null)
                m_widget_MDT.Button_E_Pressed(sender, e);
            if (m_widget_FT95 != null)
                m_widget_FT95.Button_E_Pressed(sender, e);
        }

        private void B_C_Click(object sender, EventArgs e)
        {
            if (m_widget_MDT != null)
                m_widget_MDT.Button_C_Pressed(sender, e);
            if (m_widget_FT95 != null)
                m_widget_FT95.Button_C_Pressed(sender, e);
        }

        private void B_Inverse_Click(object sender, EventArgs e)
        {
            // Inverse and brightness exist only for the FT95 widget. The MDT widget ignores these
            // keys.
            if (m_widget_FT95 != null)
                m_widget_FT95.Button_Inverse_Pressed(sender, e);
        }

        private void B_Brightness_Click(object sender, EventArgs e)
        {
            if (m_widget_FT95 != null)
                m_widget_FT95.Button_UD_Pressed(sender, e);
        }

        private void B_Off_Click(object sender, EventArgs e)
        {
            // Chooses the widget to shut down by testing the other field for null. Sound is
            // switched off before Dispose.
            if (m_widget_FT95 == null)
            {
                m_widget_MDT.GLOBAL_SOUND = false;
                m_widget_MDT.Dispose();
            }
            else if (m_widget_MDT == null)
            {
                m_widget_FT95.GLOBAL_SOUND = false;
                m_widget_FT95.Dispose();
            }
            // Ends the whole process, not just this control.
            Environment.Exit(0);
        }


        private void B_1_Click(object sender, EventArgs e)
        {
            if (m_widget_MDT != null)
                m_widget_MDT.Button_1_Pressed(sender, e);
            if (m_widget_FT95 != null)
                m_widget_FT95.Button_1_Pressed(sender, e);
        }

        private void B_2_Click(object sender, EventArgs e)
        {
            if (m_widget_MDT != null)
                m_widget_MDT.Button_2_Pressed(sender, e);
            if (m_widget_FT95 != null)
                m_widget_FT95.Button_2_Pressed(sender, e);
        }

        private void B_3_Click(object sender, EventArgs e)
        {
            if (m_widget_MDT != null)
                m_widget_MDT.Button_3_Pressed(sender, e);
            if (m_widget_FT95 != null)
                m_widget_FT95.Button_3_Pressed(sender, e);
        }

        private void B_4_Click(object sender, EventArgs e)
        {
            if (m_widget_MDT != null)
                m_widget_MDT.Button_4_Pressed(sender, e);
            if (m_widget_FT95 != null)
                m_widget_FT95.Button_4_Pressed(sender, e);
        }

        private void B_5_Click(object sender, EventArgs e)
        {
            if (m_widget_MDT != null)
                m_widget_MDT.Button_5_Pressed(sender, e);
            if (m_widget_FT95 != null)
                m_widget_FT95.Button_5_Pressed(sender, e);
        }

        private void B_6_Click(object sender, EventArgs e)
        {
            if (m_widget_MDT != null)
                m_widget_MDT.Button_6_Pressed(sender, e);
            if (m_widget_FT95 != null)
                m_widget_FT95.Button_6_Pressed(sender, e);
        }

        private void B_7_Click(object sender, EventArgs e)
        {
            if (m_widget_MDT != null)
                m_widget_MDT.Button_7_Pressed(sender, e);
            if (m_widget_FT95 != null)
                m_widget_FT95.Button_7_Pressed(sender, e);
        }

        private void B_8_Click(object sender, EventArgs e)
        {
            if (m_widget_MDT != null)
                m_widget_MDT.Button_8_Pressed(sender, e);
            if (m_widget_FT95 != null)
                m_widget_FT95.Button_8_Pressed(sender, e);
        }

        private void B_9_Click(object sender, EventArgs e)
        {
            if (m_widget_MDT != null)
                m_widget_MDT.Button_9_Pressed(sender, e);
            if (m_widget_FT95 != null)
                m_widget_FT95.Button_9_Pressed(sender, e);
        }

        private void B_0_Click(object sender, EventArgs e)
        {
            if (m_widget_MDT != null)
                m_widget_MDT.Button_0_Pressed(sender, e);
            if (m_widget_FT95 != null)
                m_widget_FT95.Button_0_Pressed(sender, e);
        }

        /********* tastatureingabe **********/
        private void timer_keys_Tick(object sender, EventArgs e)
        {
            // Checks whether the window whose handle was passed to the constructor is active. Keys
            // are read only then, or when GlobalKeyboard is set in the configuration.
            bool focused = SystemTools.System.IsActiveWindows(handle);

            if (m_XMLConf.GlobalKeyboard || focused)
            {
                bool pressed = false;
                EventArgs ev = new EventArgs();
                // Every key is tested separately in a fixed order, so keys held together fire
                // several handlers in one tick. A key counts as pressed only when CompKey sees
                // exactly -0x7fff.
                if (CompKey(m_XMLConf.Key("key_E")))
                { this.B_E_Click(this, ev); pressed = true; }

                if (CompKey(m_XMLConf.Key("key_C")))
                { this.B_C_Click(this, ev); pressed = true; }

                if (CompKey(m_XMLConf.Key("key_Up")))
                { this.B_Up_Click(this, ev); pressed = true; }

                if (CompKey(m_XMLConf.Key("key_Down")))
                { this.B_Down_Click(this, ev); pressed = true; }

                // B_Off_Click exits the process, so the checks after this one never run once the
                // on/off key matches.
                if (CompKey(m_XMLConf.Key("key_OnOff")))
                { this.B_Off_Click(this, ev); pressed = true; }

                if (CompKey(m_XMLConf.Key("key_Invert")))
                { this.B_Inverse_Click(this, ev); pressed = true; }

                if (CompKey(m_XMLConf.Key("key_Brightness")))
                { this.B_Brightness_Click(this, ev); pressed = true; }

                if (CompKey(m_XMLConf.Key("key_1")))
                { this.B_1_Click(this, ev); pressed = true; }

                if (CompKey(m_XMLConf.Key("key_2")))
                { this.B_2_Click(this, ev); pressed = true; }

                if (CompKey(m_XMLConf.Key("key_3")))
                { this.B_3_Click(this, ev); pressed = true; }

                if (CompKey(m_XMLConf.Key("key_4")))
                { this.B_4_Click(this, ev); pressed = true; }

                if (CompKey(m_XMLConf.Key("key_5")))
                { this.B_5_Click(this, ev); pressed = true; }

                if (CompKey(m_XMLConf.Key("key_6")))
                { this.B_6_Click(this, ev); pressed = true; }

                if (CompKey(m_XMLConf.Key("key_7")))
                { this.B_7_Click(this, ev); pressed = true; }

                if (CompKey(m_XMLConf.Key("key_8")))
                { this.B_8_Click(this, ev); pressed = true; }

                if (CompKey(m_XMLConf.Key("key_9")))
                { this.B_9_Click(this, ev); pressed = true; }

                if (CompKey(m_XMLConf.Key("key_0")))
                { this.B_0_Click(this, ev); pressed = true; }


                // Plays at most one beep per tick, however many keys matched. It plays only for
                // the FT95 widget while it has a sound object.
                if (pressed && this.m_widget_FT95 != null && this.m_widget_FT95.Sound != null)
                    this.m_widget_FT95.Sound.PlayWav(DxSound.soundDir + FT95_PIEP);
            }
        }

        private bool CompKey(Int64 KCode)
        {
            Int64 t = 0;
            // Also queries key code 0; a match on either code counts as pressed. The local t hides
            // the thread field of the same name.
            return (sys.GetKey(KCode) == -0x7fff || sys.GetKey(t) == -0x7fff);
        }
        /********* paint events **********/
        private void ControlContainer_Paint(object sender, PaintEventArgs e)
        {
        }



        /********* toucheingabe für den zusi **********/
        private void pB_EBuLa_MouseDown(object sender, MouseEventArgs e)
        {
            // Bounds are design coordinates multiplied by the current scaleFactor. With
            // scaleFactor 1.5, the 0 key spans x 534–580.5 and y 555–615. The inequalities are
            // strict, so exact edges do not count.
            if (e.X > 356 * scaleFactor && e.X < 387 * scaleFactor)	// 0
            {
                if ((e.Y > 370 * scaleFactor && e.Y < 410 * scaleFactor) && m_widget_MDT != null)
                { this.m_widget_MDT.Button_0_Pressed(sender, e); }
            }

            // Keys 1–4 share one column. The else-if chain makes one press hit at most one row,
            // and all of these go only to the MDT widget.
            if (e.X > 538 * scaleFactor && e.X < 577 * scaleFactor)
            {
                if (e.Y > 62 * scaleFactor && e.Y < 94 * scaleFactor)
                {
                    if (m_widget_MDT != null)
                    { this.m_widget_MDT.Button_1_Pressed(sender, e); }
                }
                else if (e.Y > 125 * scaleFactor && e.Y < 160 * scaleFactor)
                {
                    if (m_widget_MDT != null)
                    { this.m_widget_MDT.Button_2_Pressed(sender, e); }
                }
                else if (e.Y > 194 * scaleFactor && e.Y < 227 * scaleFactor)
                {
                    if (m_widget_MDT != null)
                    { this.m_widget_MDT.Button_3_Pressed(sender, e); }
                }
                else if (e.Y > 260 * scaleFactor && e.Y < 295 * scaleFactor && m_widget_MDT != null)
                { this.m_widget_MDT.Button_4_Pressed(sender, e); }
            }
        }

        private void ControlContainer_Resize(object sender, System.EventArgs e)
        {
            // The previous factor is kept because vb_Zusi.Scale below needs a relative factor.
            float oldScaleFactor = scaleFactor;

            float width = this.Width / 800f;
            // Uses the smaller of the two ratios to the 800×267 base, so content keeps its aspect
            // ratio. For example, 1600×400 gives 2.0 and about 1.498, so the factor is about
            // 1.498.
            float height = this.Height / 267f;

            float min = Math.Min(width, height);
            // Returns early for a zero or negative size, for example while minimized. scaleFactor
            // then keeps its last positive value, so the division at the end never divides by
            // zero.
            if (min <= 0f)
                return;
            scaleFactor = min;

            if (this.m_widget_FT95 != null)
            {
                this.m_widget_FT95.ScaleControlValue = new PointF(min, min);
                this.m_widget_FT95.Size = new System.Drawing.Size((int)(800 * scaleFactor), (int)(267 * scaleFactor));
                // Places the FT95 display area at a scaled offset. With min 1.5 it sits at (141,
                // 108) with size 945×400.
                this.P_Display.Location = new System.Drawing.Point((int)(94 * min), (int)(72 * min));
                this.P_Display.Width = (int)(630 * min);
                this.P_Display.Height = (int)(267 * min);
            }
            else if (this.m_widget_MDT != null)
            {
                this.m_widget_MDT.ScaleControlValue = new PointF(min, min);
                // The MDT widget uses a 395-high layout, but its factor still comes from the 267
                // base above.
                this.m_widget_MDT.Size = new System.Drawing.Size((int)(800 * scaleFactor), (int)(395 * scaleFactor));
                this.P_Display.Location = new System.Drawing.Point(0, 0); 
                this.P_Display.Width = (int)(630 * min);
                this.P_Display.Height = (int)(395 * min);
            };

            // Control.Scale multiplies the current size, so it gets the ratio of new to old. Going
            // from 1 to 1.5 gives 1.5, then 1.5 to 1.2 gives 0.8. SetScale then receives the
            // absolute factor.
            this.vb_Zusi.Scale(new SizeF(scaleFactor / oldScaleFactor, scaleFactor / oldScaleFactor));
            this.vb_Zusi.SetScale(scaleFactor, scaleFactor);
        }
    }
}
