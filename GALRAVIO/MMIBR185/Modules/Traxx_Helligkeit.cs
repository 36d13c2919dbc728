/*
 * Shows a brightness dialog with a level from 0 to 10, kept in the shared m_localstate.Brightness,
 * plus an on/off flag for DS; both are changed in Button_Pressed. Each DS or level key updates the
 * shown value or label, raises the change events and restarts a 20-second timer. When that timer
 * fires, or the Brightness, ST, V_GR_0 or V_EQ_0 key is pressed, the control asks to be removed.
 * GetSoftkeyText builds the key labels from the same state, so it only offers moves that are still
 * possible.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using WinFormsControls;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using GALRAVIO.MMIBR185.Properties;

namespace GALRAVIO.MMIBR185.Modules
{
	public class Traxx_Helligkeit : GALRAVIO_EControl
	{
        /// <summary>
        /// DS flag. It starts false, so the constructor's SetDSText call replaces the designer text
        /// with the switched-off message.
        /// </summary>
        private bool DS_ein;

		/// <summary>
		/// Inactivity timer. RestTimer restarts it on every DS or level key.
		/// </summary>
		private Timer timer;
        private System.ComponentModel.IContainer components;
        private Bevel bevel1;
        private Label lText;
        private Label lStufe;
        private ValueBevel bevelLevel;
        private Bevel bevel2;
        private Label l_DS;
        private Bevel bevel3;

        public Traxx_Helligkeit(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate)
            : base(mvb, localstate)
        {
            InitializeComponent();

            // Shows the shared level instead of the designer's placeholder "10".
            bevelLevel.Value = "" + this.m_localstate.Brightness;
            SetDSText();

            this.timer = new Timer();
            this.timer.Tick += new EventHandler(timer_Tick);
            // At 20000 ms, the dialog closes itself after 20 seconds without a DS or level key
            // press.
            this.timer.Interval = 20000;
            this.timer.Start();
        }

        void timer_Tick(object sender, EventArgs e)
        {
            // Stopped before removal so that no further tick asks for removal a second time.
            this.timer.Stop();
            FireRemoveControl();
        }

        /// <summary>
        /// Stop followed by Start begins a full new 20-second interval instead of continuing the
        /// running one.
        /// </summary>
        private void RestTimer()
        {
            this.timer.Stop();
            this.timer.Start();
        }

        private void SetDSText()
        {
            if (this.DS_ein)
            {
                l_DS.Text = "DS ist eingeschaltet";
            }
            else
            {
                l_DS.Text = "DS ist ausgeschaltet";
            }
        }

		public override void SetColors(System.Drawing.Color backColor, System.Drawing.Color foreColor, System.Drawing.Color textColor)
		{
            base.SetColors(backColor, foreColor, textColor);
            // Set after base.SetColors so the level digit stays black whatever foreColor is
            // passed. In ValueBevel.OnPaint, a ForeColor that differs from the parent's and from
            // ControlText is drawn dimmed.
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
                    // B1 only switches DS off and B2 only switches it on. Pressing either in the
                    // state it already sets still refreshes the label, raises the event and
                    // restarts the timer.
                    if (this.DS_ein)
                    {
                        this.DS_ein = false;
                    }
                    SetDSText();
                    FireButtonChangedEvent();
                    RestTimer();
					break;
				case ButtonType.B2:
                    if (!this.DS_ein)
                    {
                        this.DS_ein = true;
                    }
                    SetDSText();
                    FireButtonChangedEvent();
                    RestTimer();
					break;
				case ButtonType.B8:
				case ButtonType.Up:
                    // The level is capped at 10. Example: at 9 one press gives 10 and shows "10".
                    // A further press changes nothing and raises no events, but still restarts the
                    // timer.
                    if (m_localstate.Brightness < 10)
					{
						m_localstate.Brightness++;
                        bevelLevel.Value = "" + m_localstate.Brightness;
                        FirePerformActionEvent("change_brightness");
                        FireButtonChangedEvent();
					}
                    RestTimer();
                    break;
				case ButtonType.B9:
				case ButtonType.Down:
                    // The floor is 0, mirroring the cap of 10 above. At 0 only the timer is
                    // restarted.
                    if (m_localstate.Brightness > 0)
					{
						m_localstate.Brightness--;
                        bevelLevel.Value = "" + m_localstate.Brightness;
                        FirePerformActionEvent("change_brightness");
                        FireButtonChangedEvent();
					}
                    RestTimer();
                    break;
                // Pressing the brightness key again closes the dialog without restarting the
                // timer.
                case ButtonType.Brightness:
                    FireRemoveControl();
                    break;
                // These keys are passed on through FireFireButtonEvent before the dialog removes
                // itself. Any key not listed in this switch is ignored and does not restart the
                // timer.
                case ButtonType.ST:
					case ButtonType.V_GR_0:
					case ButtonType.V_EQ_0:
						base.FireFireButtonEvent (type);
						base.FireRemoveControl ();
						break;
			}
		}

        public override List<Tuple<string, string, string>> GetSoftkeyText()
		{
            // Always returns ten entries. The DS label sits in the first slot while DS is on,
            // matching B1 turning it off, and in the second slot while it is off, matching B2
            // turning it on.
            List<Tuple<string, string, string>> softkeys = new List<Tuple<string, string, string>>(10);

            if (DS_ein)
            {
                softkeys.Add(new Tuple<string, string, string>("DS", "aus", ""));
                softkeys.Add(new Tuple<string, string, string>("", "", ""));
            }
            else
            {
                softkeys.Add(new Tuple<string, string, string>("", "", ""));
                softkeys.Add(new Tuple<string, string, string>("DS", "ein", ""));
            }
            softkeys.Add(new Tuple<string, string, string>("", "", ""));
            softkeys.Add(new Tuple<string, string, string>("", "", ""));
            softkeys.Add(new Tuple<string, string, string>("", "", ""));
            softkeys.Add(new Tuple<string, string, string>("", "", ""));
            softkeys.Add(new Tuple<string, string, string>("", "", ""));
            // "heller" and "dunkler" appear only while the level can still rise above or fall
            // below the 0..10 limits used in Button_Pressed.
            if (m_localstate.Brightness < 10)
			{
                softkeys.Add(new Tuple<string, string, string>("heller", "", ""));
			}
			else
			{
                softkeys.Add(new Tuple<string, string, string>("", "", ""));
			}
			if (m_localstate.Brightness > 0)
			{
                softkeys.Add(new Tuple<string, string, string>("dunkler", "", ""));
			}
			else
			{
                softkeys.Add(new Tuple<string, string, string>("", "", ""));
			}
            softkeys.Add(new Tuple<string, string, string>("", "", ""));

            return softkeys;
		}

        public override void SetScale(float x, float y)
        {
            base.SetScale(x, y);

            // Every child Label gets 14.25 pt times the smaller factor, at least 1 pt. Example: x
            // = 2 and y = 1.5 give 21.375 pt, so text does not outgrow the narrower axis.
            float minscale = Math.Min(x, y);
            foreach (Control c in this.Controls)
            {
                if (c is Label)
                {
                    Label l = (Label)c;
                    l.Font = new Font(l.Font.Name, Math.Max(14.25f * minscale, 1), l.Font.Style);
                }
            }
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.bevel1 = new WinFormsControls.Bevel();
            this.lText = new System.Windows.Forms.Label();
            this.lStufe = new System.Windows.Forms.Label();
            this.bevelLevel = new GALRAVIO.MMIBR185.Modules.ValueBevel();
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
            this.lText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.lStufe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.bevelLevel.Location = new System.Drawing.Point(69, 83);
            this.bevelLevel.Name = "bevelLevel";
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
            this.l_DS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.bevel3.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel3.TabIndex = 6;
            this.bevel3.Text = "bevel3";
            // 
            // Traxx_Helligkeit
            // 
            this.Controls.Add(this.l_DS);
            this.Controls.Add(this.bevel2);
            this.Controls.Add(this.bevelLevel);
            this.Controls.Add(this.lStufe);
            this.Controls.Add(this.lText);
            this.Controls.Add(this.bevel1);
            this.Controls.Add(this.bevel3);
            this.Name = "Traxx_Helligkeit";
            this.Size = new System.Drawing.Size(215, 218);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
