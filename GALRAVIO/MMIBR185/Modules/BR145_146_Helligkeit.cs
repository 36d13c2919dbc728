/*
 * Shows a brightness screen: a level display bound to m_localstate.Brightness, plus a label for a
 * DS on/off flag, both driven by keys routed through Button_Pressed. Up/Down (or B8/B9) step the
 * shared brightness between 0 and 10, update the display, and fire the change_brightness action
 * and a button-changed event. B1 and B2 switch the DS flag. GetSoftkeyText rebuilds the key
 * captions from the same state, so the two must stay in step. A 20-second timer, restarted by each
 * handled key, closes the screen through FireRemoveControl when no key arrives.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    public class BR145_146_Helligkeit: GALRAVIO_EControl
    {
        private System.ComponentModel.IContainer components;
        private WinFormsControls.Bevel bevel1;
        private System.Windows.Forms.Label lText;
        private System.Windows.Forms.Label lStufe;
        private ValueBevel bevelLevel;
        private WinFormsControls.Bevel bevel2;
        private System.Windows.Forms.Label l_DS;
        private WinFormsControls.Bevel bevel3;
        /// <summary>
        /// Held only in this control: it starts off each time the screen is built and is never
        /// written to m_localstate.
        /// </summary>
        private bool DS_ein = false;
        private System.Windows.Forms.Timer timer;


        /// <summary>
        /// The base constructor runs first and stores mvb and localstate, so m_localstate is set
        /// before InitializeComponent; its brightness and inverse passes over Controls run while
        /// this screen's children are not yet added.
        /// </summary>
        public BR145_146_Helligkeit(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate)
            : base(mvb, localstate)
        {
            InitializeComponent();
            // Replaces the designer's placeholder "10" with the current level; string.Concat on
            // the int yields its decimal text, e.g. 7 becomes "7".
            bevelLevel.Value = string.Concat(m_localstate.Brightness);
            SetDSText();

            // Inactivity timer: if no handled key arrives within 20000 ms, the tick handler closes
            // the screen.
            timer = new Timer();
            timer.Tick += new EventHandler(timer_Tick);
            timer.Interval = 20000; //20 secs
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {

            // Stopping first keeps the timer from firing again every 20 s if the remove handler
            // does not dispose this control.
            this.timer.Stop();
            FireRemoveControl();
        }

        /// <summary>
        /// Stop followed by Start resets the countdown to the full 20 s interval, so each handled
        /// key grants another 20 s.
        /// </summary>
        private void RestTimer()
        {
            this.timer.Stop();
            this.timer.Start();
        }

        private void SetDSText()
        {
            if (DS_ein)
                l_DS.Text = "DS ist eingeschaltet";
            else
                l_DS.Text = "DS ist ausgeschaltet";
        }

        public override void SetColors(Color backColor, Color foreColor, Color textColor)
        {
            base.SetColors(backColor, foreColor, textColor);
            // Overrides whatever color base.SetColors gave the level display, so its digits stay
            // black under every color scheme.
            this.bevelLevel.ForeColor = Color.Black;
        }

        public override void SetBrightness(int value)
        {
            base.SetBrightness(value);
        }

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B1:
                    // B1 only ever clears the flag and B2 only ever sets it; pressing B1 while DS
                    // is already off still refreshes the label, notifies and restarts the timer.
                    if (DS_ein)
                        DS_ein = false;
                    SetDSText();
                    FireButtonChangedEvent();
                    RestTimer();
                    break;
                case ButtonType.B2:
                    if (!DS_ein)
                        DS_ein = true;
                    SetDSText();
                    FireButtonChangedEvent();
                    RestTimer();
                    break;
              
                 case ButtonType.B8:
                 case ButtonType.Up:
                    // Upper bound 10: at 9 a press gives 10; at 10 nothing changes and no event
                    // fires, but the timer still restarts.
                    if (m_localstate.Brightness < 10)
                    {

                        m_localstate.Brightness += 1;
                        this.bevelLevel.Value = string.Concat(m_localstate.Brightness);

                        // The host is told through PerformActionEvent with action type
                        // change_brightness; this control does not call SetBrightness itself here.
                        FirePerformActionEvent("change_brightness");
                        FireButtonChangedEvent();
                    }
                    RestTimer();
                    break;
                case ButtonType.B9:
                case ButtonType.Down:
                    // Lower bound 0, mirroring the upward case: at 0 a press changes nothing and
                    // only restarts the timer.
                    if (m_localstate.Brightness > 0)
                    {
                        m_localstate.Brightness -= 1;
                        this.bevelLevel.Value = string.Concat(m_localstate.Brightness);
                        FirePerformActionEvent("change_brightness");
                        FireButtonChangedEvent();
                    }
                    RestTimer();
                    break;

                // The brightness key closes the screen directly, without restarting the timer.
                case ButtonType.Brightness:
                    FireRemoveControl();
                    break;

                // These keys are passed on to the host via FireButtonEvent before the screen
                // closes; keys not listed here are ignored and do not restart the timer.
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                     FireFireButtonEvent(type);
                     FireRemoveControl();
                     break;
            }
        }

        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Always returns ten entries. The DS caption sits in the first slot offering "aus"
            // while DS is on, and in the second slot offering "ein" while it is off, matching B1
            // clearing and B2 setting the flag.
            List<Tuple<string, string, string>> ret = new List<Tuple<string, string, string>>(10);
            if (this.DS_ein)
            {
                ret.Add(new Tuple<string, string, string>("DS", "aus", ""));
                ret.Add(new Tuple<string, string, string>("", "", ""));
            }
            else
            {
                ret.Add(new Tuple<string, string, string>("", "", ""));
                ret.Add(new Tuple<string, string, string>("DS", "ein", ""));
            }
            ret.Add(new Tuple<string, string, string>("", "", ""));
            ret.Add(new Tuple<string, string, string>("", "", ""));
            ret.Add(new Tuple<string, string, string>("", "", ""));
            ret.Add(new Tuple<string, string, string>("", "", ""));
            ret.Add(new Tuple<string, string, string>("", "", ""));
            // The eighth and ninth entries show brighter/darker only while a step in that
            // direction is possible, e.g. at level 10 only "dunk-"/"ler" appears.
            if (m_localstate.Brightness < 10)
                ret.Add(new Tuple<string, string, string>("hel-","ler", ""));
            else
                ret.Add(new Tuple<string, string, string>("", "", ""));
            if (m_localstate.Brightness > 0)
                ret.Add(new Tuple<string, string, string>("dunk-", "ler", ""));
            else
                ret.Add(new Tuple<string, string, string>("", "", ""));
            ret.Add(new Tuple<string, string, string>("", "", ""));
            return ret;
        }

        #region Skalierung
        public override void SetScale(float x, float y)
        {
            base.SetScale(x, y);
            // Label fonts are rebuilt from the fixed 14.25 pt size times the smaller factor, so
            // repeated calls don't compound; e.g. x = 1.5, y = 1.2 gives 17.1 pt. The 1 pt floor
            // keeps Font from receiving a zero or negative size, which it rejects. bevelLevel is
            // not a Label and is left to the base.
            float scale = Math.Min(x, y);

            foreach (Control c in this.Controls)
            {
                if (c is Label)
                {
                    Label l = (Label)c;
                    l.Font = new Font(l.Font.Name, Math.Max(14.25F * scale, 1), l.Font.Style);
                }
            }
        }
        #endregion

        #region Vom Designer generiert
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bevel1 = new WinFormsControls.Bevel();
            this.lText = new System.Windows.Forms.Label();
            this.lStufe = new System.Windows.Forms.Label();
            this.bevelLevel = new ValueBevel();
            this.bevel2 = new WinFormsControls.Bevel();
            this.l_DS = new System.Windows.Forms.Label();
            this.bevel3 = new WinFormsControls.Bevel();
            this.SuspendLayout();
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Location = new System.Drawing.Point(3, 32);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.Top;
            this.bevel1.Size = new System.Drawing.Size(209, 23);
            this.bevel1.TabIndex = 0;
            this.bevel1.Text = "bevel1";
            // 
            // lText
            // 
            this.lText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lText.AutoSize = true;
            this.lText.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lText.Location = new System.Drawing.Point(57, 7);
            this.lText.Name = "lText";
            this.lText.Size = new System.Drawing.Size(101, 22);
            this.lText.TabIndex = 1;
            this.lText.Text = "Helligkeit:";
            this.lText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lStufe
            // 
            this.lStufe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lStufe.AutoSize = true;
            this.lStufe.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lStufe.Location = new System.Drawing.Point(69, 58);
            this.lStufe.Name = "lStufe";
            this.lStufe.Size = new System.Drawing.Size(65, 22);
            this.lStufe.TabIndex = 2;
            this.lStufe.Text = "Stufe:";
            this.lStufe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bevelLevel
            // 
            this.bevelLevel.BackColor = System.Drawing.Color.PapayaWhip;
            this.bevelLevel.Blinking = false;
            this.bevelLevel.BlinkingInterval = 500;
            this.bevelLevel.DimControl = true;
            this.bevelLevel.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bevelLevel.Image = null;
            this.bevelLevel.ImageSize = new System.Drawing.Size(0, 0);
            this.bevelLevel.Location = new System.Drawing.Point(69, 83);
            this.bevelLevel.Name = "bevelLevel";
            this.bevelLevel.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.bevelLevel.OverrideTextColor = System.Drawing.Color.Empty;
            this.bevelLevel.Selected = false;
            this.bevelLevel.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevelLevel.Size = new System.Drawing.Size(60, 60);
            this.bevelLevel.Style = WinFormsControls.BevelStyle.Raised;
            this.bevelLevel.TabIndex = 3;
            this.bevelLevel.Text = "bevel2";
            this.bevelLevel.Value = "10";
            this.bevelLevel.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // bevel2
            // 
            this.bevel2.DimControl = true;
            this.bevel2.Location = new System.Drawing.Point(3, 185);
            this.bevel2.Name = "bevel2";
            this.bevel2.Shape = System.Windows.Forms.Border3DSide.Top;
            this.bevel2.Size = new System.Drawing.Size(209, 23);
            this.bevel2.TabIndex = 4;
            this.bevel2.Text = "bevel2";
            // 
            // l_DS
            // 
            this.l_DS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.l_DS.AutoSize = true;
            this.l_DS.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_DS.Location = new System.Drawing.Point(14, 189);
            this.l_DS.Name = "l_DS";
            this.l_DS.Size = new System.Drawing.Size(193, 22);
            this.l_DS.TabIndex = 5;
            this.l_DS.Text = "DS ist eingeschaltet";
            this.l_DS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bevel3
            // 
            this.bevel3.DimControl = true;
            this.bevel3.Location = new System.Drawing.Point(0, 0);
            this.bevel3.Name = "bevel3";
            this.bevel3.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel3.Size = new System.Drawing.Size(215, 215);
            this.bevel3.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.bevel3.TabIndex = 6;
            this.bevel3.Text = "bevel3";
            // 
            // BR145_146_Helligkeit
            // 
            this.Controls.Add(this.l_DS);
            this.Controls.Add(this.bevel2);
            this.Controls.Add(this.bevelLevel);
            this.Controls.Add(this.lStufe);
            this.Controls.Add(this.lText);
            this.Controls.Add(this.bevel1);
            this.Controls.Add(this.bevel3);
            this.Name = "BR145_146_Helligkeit";
            this.Size = new System.Drawing.Size(215, 218);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
