/*
 * Drive screen module that shows a fixed layout with two selectable bogie lines and a clock. The
 * constructor taking an MVB instance subscribes to its events and adds a Paint handler. Each
 * broadcast virtual_time package stores the time and forces a repaint, which draws the analog
 * clock and the date. Up and Down move the selection between the two lines, a fixed set of buttons
 * is passed on through FireFireButtonEvent, and B0 or C asks for the module's removal; Dispose()
 * detaches the MVB handler again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EBuLaTools;
using GALRAVIO.MVB;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
	public class BR145_146_Antrieb : GALRAVIO_EControl
	{
		/// <summary>
		/// Holds its default value until the first virtual_time package arrives, so the clock draws
		/// that default before then.
		/// </summary>
		DateTime vtime;
		bool inverse_display = false;

		private System.ComponentModel.IContainer components = null;

		ControlLine_BR145_146 cL_DG1;
		Bevel bevel1;
		ControlLine_BR145_146 cL_DG2;
		ValueBevel valueBevel1;
		ValueBevel valueBevel2;
		ValueBevel valueBevel3;
		ValueBevel valueBevel4;
		ValueBevel valueBevel5;
		Panel panel1;
		Panel panel2;
		ValueBevel valueBevel6;
		ValueBevel valueBevel7;
		ValueBevel valueBevel8;
		ValueBevel valueBevel9;

		/// <summary>
		/// Only builds the controls; without an MVB instance no events are received and no clock is
		/// painted.
		/// </summary>
		public BR145_146_Antrieb() {
			InitializeComponent();
		}

		/// <summary>
		/// The GALRAVIO_BLUE and GALRAVIO_ORANGE parameters are accepted but not used.
		/// </summary>
		public BR145_146_Antrieb(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE) : base(mvb, localstate)
		{
			InitializeComponent();

			ce = mvb;
			// Must stay matched by the unsubscribe in Dispose(), otherwise the MVB instance keeps
			// this module referenced and keeps calling into it after removal.
			ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            SetBrightness(m_localstate.Brightness);
            this.Paint += new PaintEventHandler(Traxx2_LZB_Zugdaten_Paint);
		}

		public override void Dispose()
		{
			if (ce != null)
			{
				// A new delegate for the same method and target compares equal, so this removes
				// the handler added in the constructor. ce is then set to null so a second
				// Dispose() call skips this block.
				this.ce.MVBEvent -= new MVB.MVB.MVBEventHandler(this.m_mvb_MVBEvent);
				ce = null;
			}

			base.Dispose();
		}

        void Traxx2_LZB_Zugdaten_Paint(object sender, PaintEventArgs e)
        {
            // The transform is set before both draw calls so the clock at (548, 110) and the date
            // are drawn under it.
            e.Graphics.ScaleTransform(cf, cg);

            Clock.DrawAnalogUhrET42x(e.Graphics, vtime, textColor, MVBDevice.DisplayType.BR_145, new Point(548, 110), Color.DimGray, Color.WhiteSmoke, inverse_display);
            Clock.DrawDatum(e.Graphics, vtime, textColor, MVBDevice.DisplayType.BR_145, Color.DimGray, Color.WhiteSmoke, inverse_display, true);
       }

        void m_mvb_MVBEvent(MVB.MVBPackage package)
        {
            // Other packages are ignored. Data is cast to DateTime, so a virtual_time package
            // carrying other data would throw here.
            if (package.Target == "broadcast" && package.ID == "virtual_time")
            {
                vtime = (DateTime)package.Data;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The base call comes first so textColor already holds the new value when it is copied
        /// onto the two separator panels.
        /// </summary>
        public override void SetColors(Color backColor, Color foreColor, Color textColor)
        {
            base.SetColors(backColor, foreColor, textColor);
            foreach (Control c in this.Controls)
            {
                if (c is Panel)
                {
                    Utils.ExecuteThreadSafe(this, () =>{
                        ((Panel)c).BackColor = this.textColor;
                    });
                }
            }
        }

        public override bool ShowStatusLine
        {
            get
            {
                return true;
            }
        }

        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Ten labels in softkey order: index 3 reads "Aus" and index 9 "G", and all others are
            // empty.
            return new List<Tuple<string, string, string>>(10) {
				new Tuple<string, string, string>("","",""),
				new Tuple<string, string, string>("","",""),
				new Tuple<string, string, string>("","",""),
				new Tuple<string, string, string>("Aus","",""),
				new Tuple<string, string, string>("","",""),
				new Tuple<string, string, string>("","",""),
				new Tuple<string, string, string>("","",""),
				new Tuple<string, string, string>("","",""),
				new Tuple<string, string, string>("","",""),
				new Tuple<string, string, string>("G","","")
			};
        }

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.Up:
                    if (cL_DG2.Selected)
                    {
                        cL_DG2.Selected = false;
                        cL_DG1.Selected = true;
                    }
                    break;
                case ButtonType.Down:
                    if (cL_DG1.Selected)
                    {
                        cL_DG1.Selected = false;
                        cL_DG2.Selected = true;
                    }
                    break;
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                case ButtonType.ST:
                case ButtonType.V_EQ_0:
                case ButtonType.V_GR_0:
                    FireFireButtonEvent(type);
                    break;
                // Buttons not named in any case are ignored.
                case ButtonType.B0:
                case ButtonType.C:
                    FireRemoveControl();
                    break;
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.cL_DG1 = new GALRAVIO.MMIBR185.Modules.ControlLine_BR145_146();
            this.bevel1 = new WinFormsControls.Bevel();
            this.cL_DG2 = new GALRAVIO.MMIBR185.Modules.ControlLine_BR145_146();
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel5 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.valueBevel6 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel7 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel8 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel9 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // cL_DG1
            // 
            this.cL_DG1.BackColor = System.Drawing.SystemColors.Control;
            this.cL_DG1.BGColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.cL_DG1.DescriptionText = "Drehgestell 1";
            this.cL_DG1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cL_DG1.Location = new System.Drawing.Point(39, 71);
            this.cL_DG1.Name = "cL_DG1";
            this.cL_DG1.Selected = true;
            this.cL_DG1.Size = new System.Drawing.Size(388, 40);
            this.cL_DG1.TabIndex = 8;
            this.cL_DG1.ValueBoxLocation = new System.Drawing.Point(343, 5);
            this.cL_DG1.ValueBoxSize = new System.Drawing.Size(32, 32);
            this.cL_DG1.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_DG1.ValueText = "";
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Location = new System.Drawing.Point(19, 22);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(431, 289);
            this.bevel1.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.bevel1.TabIndex = 9;
            this.bevel1.Text = "bevel1";
            // 
            // cL_DG2
            // 
            this.cL_DG2.BackColor = System.Drawing.SystemColors.Control;
            this.cL_DG2.BGColor = System.Drawing.Color.Blue;
            this.cL_DG2.DescriptionText = "Drehgestell 2";
            this.cL_DG2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cL_DG2.Location = new System.Drawing.Point(39, 117);
            this.cL_DG2.Name = "cL_DG2";
            this.cL_DG2.Selected = false;
            this.cL_DG2.Size = new System.Drawing.Size(388, 40);
            this.cL_DG2.TabIndex = 10;
            this.cL_DG2.ValueBoxLocation = new System.Drawing.Point(343, 5);
            this.cL_DG2.ValueBoxSize = new System.Drawing.Size(32, 32);
            this.cL_DG2.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_DG2.ValueText = "";
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Location = new System.Drawing.Point(29, 31);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(413, 23);
            this.valueBevel1.TabIndex = 11;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "Antriebe eines Drehgestells ein-/ausschalten";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Location = new System.Drawing.Point(37, 187);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new System.Drawing.Size(388, 23);
            this.valueBevel2.TabIndex = 14;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "Nach dem Abschalten eines Drehgestells:";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Location = new System.Drawing.Point(37, 209);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Size = new System.Drawing.Size(388, 23);
            this.valueBevel3.TabIndex = 15;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = "- Grenzlast um 50% verringert";
            this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Location = new System.Drawing.Point(37, 228);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Size = new System.Drawing.Size(388, 23);
            this.valueBevel4.TabIndex = 16;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "- keine neue Bremsberechnung erforderlich";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel5
            // 
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.Location = new System.Drawing.Point(37, 247);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Size = new System.Drawing.Size(388, 23);
            this.valueBevel5.TabIndex = 17;
            this.valueBevel5.Text = "valueBevel5";
            this.valueBevel5.Value = "- ggf. BL verständigen";
            this.valueBevel5.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(29, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(413, 2);
            this.panel1.TabIndex = 18;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(29, 178);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(413, 2);
            this.panel2.TabIndex = 19;
            // 
            // valueBevel6
            // 
            this.valueBevel6.Blinking = false;
            this.valueBevel6.BlinkingInterval = 500;
            this.valueBevel6.DimControl = true;
            this.valueBevel6.Location = new System.Drawing.Point(475, 275);
            this.valueBevel6.Name = "valueBevel6";
            this.valueBevel6.OverrideSelectedColor = System.Drawing.Color.Gold;
            this.valueBevel6.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel6.Selected = true;
            this.valueBevel6.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel6.Size = new System.Drawing.Size(32, 32);
            this.valueBevel6.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel6.TabIndex = 20;
            this.valueBevel6.Text = "valueBevel6";
            this.valueBevel6.Value = null;
            this.valueBevel6.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel7
            // 
            this.valueBevel7.Blinking = false;
            this.valueBevel7.BlinkingInterval = 500;
            this.valueBevel7.DimControl = true;
            this.valueBevel7.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel7.Location = new System.Drawing.Point(513, 280);
            this.valueBevel7.Name = "valueBevel7";
            this.valueBevel7.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel7.Selected = false;
            this.valueBevel7.Size = new System.Drawing.Size(58, 23);
            this.valueBevel7.TabIndex = 21;
            this.valueBevel7.Text = "valueBevel7";
            this.valueBevel7.Value = "= Aus";
            this.valueBevel7.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel8
            // 
            this.valueBevel8.Blinking = false;
            this.valueBevel8.BlinkingInterval = 500;
            this.valueBevel8.DimControl = true;
            this.valueBevel8.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel8.Location = new System.Drawing.Point(475, 198);
            this.valueBevel8.Name = "valueBevel8";
            this.valueBevel8.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel8.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel8.Selected = false;
            this.valueBevel8.Size = new System.Drawing.Size(140, 32);
            this.valueBevel8.TabIndex = 22;
            this.valueBevel8.Text = "valueBevel8";
            this.valueBevel8.Value = "Drehgestell";
            this.valueBevel8.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel9
            // 
            this.valueBevel9.Blinking = false;
            this.valueBevel9.BlinkingInterval = 500;
            this.valueBevel9.DimControl = true;
            this.valueBevel9.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel9.Location = new System.Drawing.Point(475, 225);
            this.valueBevel9.Name = "valueBevel9";
            this.valueBevel9.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel9.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel9.Selected = false;
            this.valueBevel9.Size = new System.Drawing.Size(140, 30);
            this.valueBevel9.TabIndex = 23;
            this.valueBevel9.Text = "valueBevel9";
            this.valueBevel9.Value = "Aus / Ein";
            this.valueBevel9.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // BR145_146_Antrieb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.valueBevel8);
            this.Controls.Add(this.valueBevel9);
            this.Controls.Add(this.valueBevel7);
            this.Controls.Add(this.valueBevel6);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.valueBevel5);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.cL_DG2);
            this.Controls.Add(this.cL_DG1);
            this.Controls.Add(this.bevel1);
            this.DoubleBuffered = true;
            this.Name = "BR145_146_Antrieb";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
