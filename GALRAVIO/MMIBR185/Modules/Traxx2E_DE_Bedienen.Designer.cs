namespace GALRAVIO.MMIBR185.Modules
{
	partial class Traxx2E_DE_Bedienen
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.bevel2 = new WinFormsControls.Bevel();
			this.cL_BetriebsartEP = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
			this.cL_UNKNOWN1 = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
			this.cL_Zuglicht = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
			this.cL_Luftpresser = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
			this.cL_Bremsstellung = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
			this.cL_AFB = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
			this.cL_HL = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
			this.cL_UNKNOWN_2 = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
			this.cL_DG1 = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
			this.cL_DG2 = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
			this.rightSoftKeyButtons1 = new GALRAVIO.MMIBR185.Modules.RightSoftKeyButtons_Traxx2();
			this.heading1 = new GALRAVIO.MMIBR185.Modules.Heading_Traxx2();
			this.SuspendLayout();
			//
			// bevel2
			//
			this.bevel2.DimControl = true;
			this.bevel2.Location = new System.Drawing.Point(119, 46);
			this.bevel2.Name = "bevel2";
			this.bevel2.Shape = System.Windows.Forms.Border3DSide.All;
			this.bevel2.Size = new System.Drawing.Size(296, 296);
			this.bevel2.Style = WinFormsControls.BevelStyle.Raised;
			this.bevel2.TabIndex = 4;
			this.bevel2.Text = "bevel2";
			//
			// cL_BetriebsartEP
			//
			this.cL_BetriebsartEP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_BetriebsartEP.DescriptionText = "Betriebsart EP Bremse";
			this.cL_BetriebsartEP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cL_BetriebsartEP.Location = new System.Drawing.Point(122, 223);
			this.cL_BetriebsartEP.Name = "cL_BetriebsartEP";
			this.cL_BetriebsartEP.Selected = false;
			this.cL_BetriebsartEP.Size = new System.Drawing.Size(290, 29);
			this.cL_BetriebsartEP.TabIndex = 5;
			this.cL_BetriebsartEP.ValueBoxLocation = new System.Drawing.Point(207, 4);
			this.cL_BetriebsartEP.ValueBoxSize = new System.Drawing.Size(80, 21);
			this.cL_BetriebsartEP.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_BetriebsartEP.ValueText = "?";
			//
			// cL_UNKNOWN1
			//
			this.cL_UNKNOWN1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_UNKNOWN1.DescriptionText = "";
			this.cL_UNKNOWN1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cL_UNKNOWN1.Location = new System.Drawing.Point(122, 78);
			this.cL_UNKNOWN1.Name = "cL_UNKNOWN1";
			this.cL_UNKNOWN1.Selected = false;
			this.cL_UNKNOWN1.Size = new System.Drawing.Size(290, 29);
			this.cL_UNKNOWN1.TabIndex = 6;
			this.cL_UNKNOWN1.ValueBoxLocation = new System.Drawing.Point(207, 4);
			this.cL_UNKNOWN1.ValueBoxSize = new System.Drawing.Size(80, 21);
			this.cL_UNKNOWN1.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_UNKNOWN1.ValueText = "";
			//
			// cL_Zuglicht
			//
			this.cL_Zuglicht.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_Zuglicht.DescriptionText = "Zuglicht";
			this.cL_Zuglicht.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cL_Zuglicht.Location = new System.Drawing.Point(122, 49);
			this.cL_Zuglicht.Name = "cL_Zuglicht";
			this.cL_Zuglicht.Selected = false;
			this.cL_Zuglicht.Size = new System.Drawing.Size(290, 29);
			this.cL_Zuglicht.TabIndex = 7;
			this.cL_Zuglicht.ValueBoxLocation = new System.Drawing.Point(207, 4);
			this.cL_Zuglicht.ValueBoxSize = new System.Drawing.Size(80, 21);
			this.cL_Zuglicht.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cL_Zuglicht.ValueText = "?";
			//
			// cL_Luftpresser
			//
			this.cL_Luftpresser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_Luftpresser.DescriptionText = "Luftpresser";
			this.cL_Luftpresser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cL_Luftpresser.Location = new System.Drawing.Point(122, 136);
			this.cL_Luftpresser.Name = "cL_Luftpresser";
			this.cL_Luftpresser.Selected = false;
			this.cL_Luftpresser.Size = new System.Drawing.Size(290, 29);
			this.cL_Luftpresser.TabIndex = 8;
			this.cL_Luftpresser.ValueBoxLocation = new System.Drawing.Point(207, 4);
			this.cL_Luftpresser.ValueBoxSize = new System.Drawing.Size(80, 21);
			this.cL_Luftpresser.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_Luftpresser.ValueText = "?";
			//
			// cL_Bremsstellung
			//
			this.cL_Bremsstellung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_Bremsstellung.DescriptionText = "Bremsstellung";
			this.cL_Bremsstellung.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cL_Bremsstellung.Location = new System.Drawing.Point(122, 165);
			this.cL_Bremsstellung.Name = "cL_Bremsstellung";
			this.cL_Bremsstellung.Selected = false;
			this.cL_Bremsstellung.Size = new System.Drawing.Size(290, 29);
			this.cL_Bremsstellung.TabIndex = 9;
			this.cL_Bremsstellung.ValueBoxLocation = new System.Drawing.Point(207, 4);
			this.cL_Bremsstellung.ValueBoxSize = new System.Drawing.Size(80, 21);
			this.cL_Bremsstellung.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_Bremsstellung.ValueText = "?";
			//
			// cL_AFB
			//
			this.cL_AFB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_AFB.DescriptionText = "AFB";
			this.cL_AFB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cL_AFB.Location = new System.Drawing.Point(122, 194);
			this.cL_AFB.Name = "cL_AFB";
			this.cL_AFB.Selected = false;
			this.cL_AFB.Size = new System.Drawing.Size(290, 29);
			this.cL_AFB.TabIndex = 10;
			this.cL_AFB.ValueBoxLocation = new System.Drawing.Point(207, 4);
			this.cL_AFB.ValueBoxSize = new System.Drawing.Size(80, 21);
			this.cL_AFB.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_AFB.ValueText = "?";
			//
			// cL_HL
			//
			this.cL_HL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_HL.DescriptionText = "Hauptluftleitung";
			this.cL_HL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cL_HL.Location = new System.Drawing.Point(122, 252);
			this.cL_HL.Name = "cL_HL";
			this.cL_HL.Selected = false;
			this.cL_HL.Size = new System.Drawing.Size(290, 29);
			this.cL_HL.TabIndex = 11;
			this.cL_HL.ValueBoxLocation = new System.Drawing.Point(207, 4);
			this.cL_HL.ValueBoxSize = new System.Drawing.Size(80, 21);
			this.cL_HL.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_HL.ValueText = "?";
			//
			// cL_UNKNOWN_2
			//
			this.cL_UNKNOWN_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_UNKNOWN_2.DescriptionText = "";
			this.cL_UNKNOWN_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cL_UNKNOWN_2.Location = new System.Drawing.Point(122, 107);
			this.cL_UNKNOWN_2.Name = "cL_UNKNOWN_2";
			this.cL_UNKNOWN_2.Selected = false;
			this.cL_UNKNOWN_2.Size = new System.Drawing.Size(290, 29);
			this.cL_UNKNOWN_2.TabIndex = 12;
			this.cL_UNKNOWN_2.ValueBoxLocation = new System.Drawing.Point(207, 4);
			this.cL_UNKNOWN_2.ValueBoxSize = new System.Drawing.Size(80, 21);
			this.cL_UNKNOWN_2.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_UNKNOWN_2.ValueText = "";
			//
			// cL_DG1
			//
			this.cL_DG1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_DG1.DescriptionText = "DG 1";
			this.cL_DG1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cL_DG1.Location = new System.Drawing.Point(122, 281);
			this.cL_DG1.Name = "cL_DG1";
			this.cL_DG1.Selected = false;
			this.cL_DG1.Size = new System.Drawing.Size(290, 29);
			this.cL_DG1.TabIndex = 12;
			this.cL_DG1.ValueBoxLocation = new System.Drawing.Point(207, 4);
			this.cL_DG1.ValueBoxSize = new System.Drawing.Size(80, 21);
			this.cL_DG1.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_DG1.ValueText = "?";
			//
			// cL_DG2
			//
			this.cL_DG2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_DG2.DescriptionText = "DG 2";
			this.cL_DG2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cL_DG2.Location = new System.Drawing.Point(122, 310);
			this.cL_DG2.Name = "cL_DG2";
			this.cL_DG2.Selected = false;
			this.cL_DG2.Size = new System.Drawing.Size(290, 29);
			this.cL_DG2.TabIndex = 13;
			this.cL_DG2.ValueBoxLocation = new System.Drawing.Point(207, 4);
			this.cL_DG2.ValueBoxSize = new System.Drawing.Size(80, 21);
			this.cL_DG2.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cL_DG2.ValueText = "?";
			//
			// rightSoftKeyButtons1
			//
			this.rightSoftKeyButtons1.BlinkingColor = System.Drawing.Color.Gold;
			this.rightSoftKeyButtons1.Dock = System.Windows.Forms.DockStyle.Right;
			this.rightSoftKeyButtons1.FullSize = false;
			this.rightSoftKeyButtons1.Location = new System.Drawing.Point(480, 0);
			this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
			this.rightSoftKeyButtons1.OverrideBackColor = System.Drawing.Color.Black;
			this.rightSoftKeyButtons1.Size = new System.Drawing.Size(150, 350);
			this.rightSoftKeyButtons1.TabIndex = 14;
			//
			// heading1
			//
			this.heading1.Location = new System.Drawing.Point(0, 0);
			this.heading1.Name = "heading1";
			this.heading1.ShowDataTime = true;
			this.heading1.Size = new System.Drawing.Size(630, 40);
			this.heading1.TabIndex = 15;
			//
			// Traxx2E_DE_Bedienen
			//
			this.Controls.Add(this.heading1);
			this.Controls.Add(this.rightSoftKeyButtons1);
			this.Controls.Add(this.cL_DG2);
			this.Controls.Add(this.cL_DG1);
			this.Controls.Add(this.cL_UNKNOWN_2);
			this.Controls.Add(this.cL_HL);
			this.Controls.Add(this.cL_AFB);
			this.Controls.Add(this.cL_Bremsstellung);
			this.Controls.Add(this.cL_Luftpresser);
			this.Controls.Add(this.cL_Zuglicht);
			this.Controls.Add(this.cL_UNKNOWN1);
			this.Controls.Add(this.cL_BetriebsartEP);
			this.Controls.Add(this.bevel2);
			this.Name = "Traxx2E_DE_Bedienen";
			this.ResumeLayout(false);
		}

		private WinFormsControls.Bevel bevel2;
		private ControlLine_Traxx cL_BetriebsartEP;
		private ControlLine_Traxx cL_UNKNOWN1;
		private ControlLine_Traxx cL_Zuglicht;
		private ControlLine_Traxx cL_Luftpresser;
		private ControlLine_Traxx cL_Bremsstellung;
		private ControlLine_Traxx cL_AFB;
		private ControlLine_Traxx cL_HL;
		private ControlLine_Traxx cL_UNKNOWN_2;
		private ControlLine_Traxx cL_DG1;
		private ControlLine_Traxx cL_DG2;
		private RightSoftKeyButtons_Traxx2 rightSoftKeyButtons1;
		private Heading_Traxx2 heading1;

		#endregion
	}
}
