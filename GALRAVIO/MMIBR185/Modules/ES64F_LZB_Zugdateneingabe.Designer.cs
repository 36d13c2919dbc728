namespace GALRAVIO.MMIBR185.Modules
{
    partial class ES64F_LZB_Zugdateneingabe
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
            this.b_TextLine = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.heading1 = new GALRAVIO.MMIBR185.Modules.Heading_Siemens_ES64F();
            this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel15 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_LZB_VMZ1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel18 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_LZB_VMZ2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_LZB_ZL2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel6 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_LZB_ZL1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel8 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_LZB_BRH2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel10 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_LZB_BRH1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_LZB_BRA = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel20 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel13 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel14 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel23 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_E_BRH2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel25 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_E_BRH1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel27 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_E_ZL2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel29 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_E_ZL1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_E_VMZ2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel33 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_E_VMZ1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel35 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_E_BRA = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel37 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel5 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel7 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel9 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.rightSoftKeyButtons1 = new GALRAVIO.MMIBR185.Modules.RightSoftKeyButtons_ES64F();
            this.valueBevel11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // b_TextLine
            // 
            this.b_TextLine.Blinking = false;
            this.b_TextLine.BlinkingInterval = 500;
            this.b_TextLine.DimControl = true;
            this.b_TextLine.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_TextLine.Location = new System.Drawing.Point(10, 73);
            this.b_TextLine.Name = "b_TextLine";
            this.b_TextLine.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_TextLine.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_TextLine.Selected = false;
            this.b_TextLine.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_TextLine.Size = new System.Drawing.Size(498, 31);
            this.b_TextLine.TabIndex = 0;
            this.b_TextLine.Text = "valueBevel1";
            this.b_TextLine.Value = "Kontrollbild: LZB80/16";
            this.b_TextLine.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // heading1
            // 
            this.heading1.Location = new System.Drawing.Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.Size = new System.Drawing.Size(630, 46);
            this.heading1.TabIndex = 19;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Location = new System.Drawing.Point(10, 115);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel2.Size = new System.Drawing.Size(498, 229);
            this.valueBevel2.TabIndex = 20;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = null;
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel3
            // 
            this.valueBevel3.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Location = new System.Drawing.Point(23, 238);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel3.Size = new System.Drawing.Size(470, 97);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel3.TabIndex = 21;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = null;
            this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Location = new System.Drawing.Point(135, 117);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel4.Size = new System.Drawing.Size(230, 31);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel4.TabIndex = 22;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "übernommene Zugdaten";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel15
            // 
            this.valueBevel15.Blinking = false;
            this.valueBevel15.BlinkingInterval = 500;
            this.valueBevel15.DimControl = true;
            this.valueBevel15.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel15.Location = new System.Drawing.Point(463, 185);
            this.valueBevel15.Name = "valueBevel15";
            this.valueBevel15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel15.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel15.Selected = false;
            this.valueBevel15.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel15.Size = new System.Drawing.Size(16, 31);
            this.valueBevel15.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel15.TabIndex = 36;
            this.valueBevel15.Text = "valueBevel15";
            this.valueBevel15.Value = "0";
            this.valueBevel15.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_LZB_VMZ1
            // 
            this.b_LZB_VMZ1.BackColor = System.Drawing.Color.Black;
            this.b_LZB_VMZ1.Blinking = false;
            this.b_LZB_VMZ1.BlinkingInterval = 500;
            this.b_LZB_VMZ1.DimControl = true;
            this.b_LZB_VMZ1.Font = BR185Control.GetLCDFont(20.25F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point);
            this.b_LZB_VMZ1.ForeColor = System.Drawing.Color.Gold;
            this.b_LZB_VMZ1.Location = new System.Drawing.Point(393, 180);
            this.b_LZB_VMZ1.Name = "b_LZB_VMZ1";
            this.b_LZB_VMZ1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_LZB_VMZ1.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_LZB_VMZ1.Selected = false;
            this.b_LZB_VMZ1.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_LZB_VMZ1.Size = new System.Drawing.Size(30, 40);
            this.b_LZB_VMZ1.Style = WinFormsControls.BevelStyle.Flat;
            this.b_LZB_VMZ1.TabIndex = 34;
            this.b_LZB_VMZ1.Text = "valueBevel17";
            this.b_LZB_VMZ1.Value = "?";
            this.b_LZB_VMZ1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel18
            // 
            this.valueBevel18.Blinking = false;
            this.valueBevel18.BlinkingInterval = 500;
            this.valueBevel18.DimControl = true;
            this.valueBevel18.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel18.Location = new System.Drawing.Point(385, 173);
            this.valueBevel18.Name = "valueBevel18";
            this.valueBevel18.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel18.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel18.Selected = false;
            this.valueBevel18.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel18.Size = new System.Drawing.Size(100, 52);
            this.valueBevel18.TabIndex = 33;
            this.valueBevel18.Text = "valueBevel18";
            this.valueBevel18.Value = null;
            this.valueBevel18.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_LZB_VMZ2
            // 
            this.b_LZB_VMZ2.BackColor = System.Drawing.Color.Black;
            this.b_LZB_VMZ2.Blinking = false;
            this.b_LZB_VMZ2.BlinkingInterval = 500;
            this.b_LZB_VMZ2.DimControl = true;
            this.b_LZB_VMZ2.Font = BR185Control.GetLCDFont(20.25F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point);
            this.b_LZB_VMZ2.ForeColor = System.Drawing.Color.Gold;
            this.b_LZB_VMZ2.Location = new System.Drawing.Point(429, 180);
            this.b_LZB_VMZ2.Name = "b_LZB_VMZ2";
            this.b_LZB_VMZ2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_LZB_VMZ2.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_LZB_VMZ2.Selected = false;
            this.b_LZB_VMZ2.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_LZB_VMZ2.Size = new System.Drawing.Size(30, 40);
            this.b_LZB_VMZ2.Style = WinFormsControls.BevelStyle.Flat;
            this.b_LZB_VMZ2.TabIndex = 37;
            this.b_LZB_VMZ2.Text = "valueBevel16";
            this.b_LZB_VMZ2.Value = "?";
            this.b_LZB_VMZ2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_LZB_ZL2
            // 
            this.b_LZB_ZL2.BackColor = System.Drawing.Color.Black;
            this.b_LZB_ZL2.Blinking = false;
            this.b_LZB_ZL2.BlinkingInterval = 500;
            this.b_LZB_ZL2.DimControl = true;
            this.b_LZB_ZL2.Font = BR185Control.GetLCDFont(20.25F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point);
            this.b_LZB_ZL2.ForeColor = System.Drawing.Color.Gold;
            this.b_LZB_ZL2.Location = new System.Drawing.Point(295, 180);
            this.b_LZB_ZL2.Name = "b_LZB_ZL2";
            this.b_LZB_ZL2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_LZB_ZL2.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_LZB_ZL2.Selected = false;
            this.b_LZB_ZL2.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_LZB_ZL2.Size = new System.Drawing.Size(30, 40);
            this.b_LZB_ZL2.Style = WinFormsControls.BevelStyle.Flat;
            this.b_LZB_ZL2.TabIndex = 41;
            this.b_LZB_ZL2.Text = "valueBevel5";
            this.b_LZB_ZL2.Value = "?";
            this.b_LZB_ZL2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel6
            // 
            this.valueBevel6.Blinking = false;
            this.valueBevel6.BlinkingInterval = 500;
            this.valueBevel6.DimControl = true;
            this.valueBevel6.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel6.Location = new System.Drawing.Point(329, 185);
            this.valueBevel6.Name = "valueBevel6";
            this.valueBevel6.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel6.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel6.Selected = false;
            this.valueBevel6.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel6.Size = new System.Drawing.Size(16, 31);
            this.valueBevel6.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel6.TabIndex = 40;
            this.valueBevel6.Text = "valueBevel6";
            this.valueBevel6.Value = "0";
            this.valueBevel6.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_LZB_ZL1
            // 
            this.b_LZB_ZL1.BackColor = System.Drawing.Color.Black;
            this.b_LZB_ZL1.Blinking = false;
            this.b_LZB_ZL1.BlinkingInterval = 500;
            this.b_LZB_ZL1.DimControl = true;
            this.b_LZB_ZL1.Font = BR185Control.GetLCDFont(20.25F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point);
            this.b_LZB_ZL1.ForeColor = System.Drawing.Color.Gold;
            this.b_LZB_ZL1.Location = new System.Drawing.Point(259, 180);
            this.b_LZB_ZL1.Name = "b_LZB_ZL1";
            this.b_LZB_ZL1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_LZB_ZL1.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_LZB_ZL1.Selected = false;
            this.b_LZB_ZL1.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_LZB_ZL1.Size = new System.Drawing.Size(30, 40);
            this.b_LZB_ZL1.Style = WinFormsControls.BevelStyle.Flat;
            this.b_LZB_ZL1.TabIndex = 39;
            this.b_LZB_ZL1.Text = "valueBevel7";
            this.b_LZB_ZL1.Value = "?";
            this.b_LZB_ZL1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel8
            // 
            this.valueBevel8.Blinking = false;
            this.valueBevel8.BlinkingInterval = 500;
            this.valueBevel8.DimControl = true;
            this.valueBevel8.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel8.Location = new System.Drawing.Point(251, 173);
            this.valueBevel8.Name = "valueBevel8";
            this.valueBevel8.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel8.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel8.Selected = false;
            this.valueBevel8.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel8.Size = new System.Drawing.Size(100, 52);
            this.valueBevel8.TabIndex = 38;
            this.valueBevel8.Text = "valueBevel8";
            this.valueBevel8.Value = null;
            this.valueBevel8.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_LZB_BRH2
            // 
            this.b_LZB_BRH2.BackColor = System.Drawing.Color.Black;
            this.b_LZB_BRH2.Blinking = false;
            this.b_LZB_BRH2.BlinkingInterval = 500;
            this.b_LZB_BRH2.DimControl = true;
            this.b_LZB_BRH2.Font = BR185Control.GetLCDFont(20.25F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point);
            this.b_LZB_BRH2.ForeColor = System.Drawing.Color.Gold;
            this.b_LZB_BRH2.Location = new System.Drawing.Point(165, 180);
            this.b_LZB_BRH2.Name = "b_LZB_BRH2";
            this.b_LZB_BRH2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_LZB_BRH2.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_LZB_BRH2.Selected = false;
            this.b_LZB_BRH2.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_LZB_BRH2.Size = new System.Drawing.Size(30, 40);
            this.b_LZB_BRH2.Style = WinFormsControls.BevelStyle.Flat;
            this.b_LZB_BRH2.TabIndex = 45;
            this.b_LZB_BRH2.Text = "valueBevel9";
            this.b_LZB_BRH2.Value = "?";
            this.b_LZB_BRH2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel10
            // 
            this.valueBevel10.Blinking = false;
            this.valueBevel10.BlinkingInterval = 500;
            this.valueBevel10.DimControl = true;
            this.valueBevel10.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel10.Location = new System.Drawing.Point(199, 184);
            this.valueBevel10.Name = "valueBevel10";
            this.valueBevel10.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel10.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel10.Selected = false;
            this.valueBevel10.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel10.Size = new System.Drawing.Size(16, 31);
            this.valueBevel10.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel10.TabIndex = 44;
            this.valueBevel10.Text = "valueBevel10";
            this.valueBevel10.Value = "0";
            this.valueBevel10.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_LZB_BRH1
            // 
            this.b_LZB_BRH1.BackColor = System.Drawing.Color.Black;
            this.b_LZB_BRH1.Blinking = false;
            this.b_LZB_BRH1.BlinkingInterval = 500;
            this.b_LZB_BRH1.DimControl = true;
            this.b_LZB_BRH1.Font = BR185Control.GetLCDFont(20.25F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point);
            this.b_LZB_BRH1.ForeColor = System.Drawing.Color.Gold;
            this.b_LZB_BRH1.Location = new System.Drawing.Point(129, 180);
            this.b_LZB_BRH1.Name = "b_LZB_BRH1";
            this.b_LZB_BRH1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_LZB_BRH1.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_LZB_BRH1.Selected = false;
            this.b_LZB_BRH1.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_LZB_BRH1.Size = new System.Drawing.Size(30, 40);
            this.b_LZB_BRH1.Style = WinFormsControls.BevelStyle.Flat;
            this.b_LZB_BRH1.TabIndex = 43;
            this.b_LZB_BRH1.Text = "valueBevel11";
            this.b_LZB_BRH1.Value = "?";
            this.b_LZB_BRH1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel12
            // 
            this.valueBevel12.Blinking = false;
            this.valueBevel12.BlinkingInterval = 500;
            this.valueBevel12.DimControl = true;
            this.valueBevel12.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel12.Location = new System.Drawing.Point(121, 173);
            this.valueBevel12.Name = "valueBevel12";
            this.valueBevel12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel12.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel12.Selected = false;
            this.valueBevel12.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel12.Size = new System.Drawing.Size(100, 52);
            this.valueBevel12.TabIndex = 42;
            this.valueBevel12.Text = "valueBevel12";
            this.valueBevel12.Value = null;
            this.valueBevel12.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_LZB_BRA
            // 
            this.b_LZB_BRA.BackColor = System.Drawing.Color.Black;
            this.b_LZB_BRA.Blinking = false;
            this.b_LZB_BRA.BlinkingInterval = 500;
            this.b_LZB_BRA.DimControl = true;
            this.b_LZB_BRA.Font = BR185Control.GetLCDFont(20.25F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point);
            this.b_LZB_BRA.ForeColor = System.Drawing.Color.Gold;
            this.b_LZB_BRA.Location = new System.Drawing.Point(39, 180);
            this.b_LZB_BRA.Name = "b_LZB_BRA";
            this.b_LZB_BRA.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_LZB_BRA.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_LZB_BRA.Selected = false;
            this.b_LZB_BRA.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_LZB_BRA.Size = new System.Drawing.Size(30, 40);
            this.b_LZB_BRA.Style = WinFormsControls.BevelStyle.Flat;
            this.b_LZB_BRA.TabIndex = 47;
            this.b_LZB_BRA.Text = "valueBevel19";
            this.b_LZB_BRA.Value = "?";
            this.b_LZB_BRA.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel20
            // 
            this.valueBevel20.Blinking = false;
            this.valueBevel20.BlinkingInterval = 500;
            this.valueBevel20.DimControl = true;
            this.valueBevel20.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel20.Location = new System.Drawing.Point(31, 173);
            this.valueBevel20.Name = "valueBevel20";
            this.valueBevel20.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel20.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel20.Selected = false;
            this.valueBevel20.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel20.Size = new System.Drawing.Size(47, 52);
            this.valueBevel20.TabIndex = 46;
            this.valueBevel20.Text = "valueBevel20";
            this.valueBevel20.Value = null;
            this.valueBevel20.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel13
            // 
            this.valueBevel13.Blinking = false;
            this.valueBevel13.BlinkingInterval = 500;
            this.valueBevel13.DimControl = true;
            this.valueBevel13.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel13.Location = new System.Drawing.Point(149, 150);
            this.valueBevel13.Name = "valueBevel13";
            this.valueBevel13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel13.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel13.Selected = false;
            this.valueBevel13.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel13.Size = new System.Drawing.Size(46, 20);
            this.valueBevel13.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel13.TabIndex = 48;
            this.valueBevel13.Text = "valueBevel13";
            this.valueBevel13.Value = "BRH";
            this.valueBevel13.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel14
            // 
            this.valueBevel14.Blinking = false;
            this.valueBevel14.BlinkingInterval = 500;
            this.valueBevel14.DimControl = true;
            this.valueBevel14.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel14.Location = new System.Drawing.Point(279, 150);
            this.valueBevel14.Name = "valueBevel14";
            this.valueBevel14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel14.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel14.Selected = false;
            this.valueBevel14.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel14.Size = new System.Drawing.Size(46, 20);
            this.valueBevel14.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel14.TabIndex = 49;
            this.valueBevel14.Text = "valueBevel14";
            this.valueBevel14.Value = "ZL";
            this.valueBevel14.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel21
            // 
            this.valueBevel21.Blinking = false;
            this.valueBevel21.BlinkingInterval = 500;
            this.valueBevel21.DimControl = true;
            this.valueBevel21.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel21.Location = new System.Drawing.Point(413, 150);
            this.valueBevel21.Name = "valueBevel21";
            this.valueBevel21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel21.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel21.Selected = false;
            this.valueBevel21.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel21.Size = new System.Drawing.Size(46, 20);
            this.valueBevel21.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel21.TabIndex = 50;
            this.valueBevel21.Text = "valueBevel21";
            this.valueBevel21.Value = "VMZ";
            this.valueBevel21.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel22
            // 
            this.valueBevel22.Blinking = false;
            this.valueBevel22.BlinkingInterval = 500;
            this.valueBevel22.DimControl = true;
            this.valueBevel22.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel22.Location = new System.Drawing.Point(34, 150);
            this.valueBevel22.Name = "valueBevel22";
            this.valueBevel22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel22.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel22.Selected = false;
            this.valueBevel22.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel22.Size = new System.Drawing.Size(46, 20);
            this.valueBevel22.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel22.TabIndex = 51;
            this.valueBevel22.Text = "valueBevel22";
            this.valueBevel22.Value = "BRA";
            this.valueBevel22.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel23
            // 
            this.valueBevel23.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.valueBevel23.Blinking = false;
            this.valueBevel23.BlinkingInterval = 500;
            this.valueBevel23.DimControl = true;
            this.valueBevel23.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel23.Location = new System.Drawing.Point(135, 245);
            this.valueBevel23.Name = "valueBevel23";
            this.valueBevel23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel23.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel23.Selected = false;
            this.valueBevel23.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel23.Size = new System.Drawing.Size(230, 22);
            this.valueBevel23.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel23.TabIndex = 52;
            this.valueBevel23.Text = "valueBevel23";
            this.valueBevel23.Value = "eingestellte Zugdaten";
            this.valueBevel23.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_E_BRH2
            // 
            this.b_E_BRH2.BackColor = System.Drawing.Color.White;
            this.b_E_BRH2.Blinking = true;
            this.b_E_BRH2.BlinkingInterval = 500;
            this.b_E_BRH2.DimControl = true;
            this.b_E_BRH2.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_E_BRH2.ForeColor = System.Drawing.Color.Black;
            this.b_E_BRH2.Location = new System.Drawing.Point(165, 282);
            this.b_E_BRH2.Name = "b_E_BRH2";
            this.b_E_BRH2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_E_BRH2.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_E_BRH2.Selected = false;
            this.b_E_BRH2.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_E_BRH2.Size = new System.Drawing.Size(30, 40);
            this.b_E_BRH2.TabIndex = 56;
            this.b_E_BRH2.Text = "valueBevel24";
            this.b_E_BRH2.Value = " ";
            this.b_E_BRH2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel25
            // 
            this.valueBevel25.Blinking = false;
            this.valueBevel25.BlinkingInterval = 500;
            this.valueBevel25.DimControl = true;
            this.valueBevel25.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel25.Location = new System.Drawing.Point(199, 287);
            this.valueBevel25.Name = "valueBevel25";
            this.valueBevel25.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel25.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel25.Selected = false;
            this.valueBevel25.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel25.Size = new System.Drawing.Size(16, 31);
            this.valueBevel25.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel25.TabIndex = 55;
            this.valueBevel25.Text = "valueBevel25";
            this.valueBevel25.Value = "0";
            this.valueBevel25.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_E_BRH1
            // 
            this.b_E_BRH1.BackColor = System.Drawing.Color.White;
            this.b_E_BRH1.Blinking = true;
            this.b_E_BRH1.BlinkingInterval = 500;
            this.b_E_BRH1.DimControl = true;
            this.b_E_BRH1.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_E_BRH1.ForeColor = System.Drawing.Color.Black;
            this.b_E_BRH1.Location = new System.Drawing.Point(129, 282);
            this.b_E_BRH1.Name = "b_E_BRH1";
            this.b_E_BRH1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_E_BRH1.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_E_BRH1.Selected = false;
            this.b_E_BRH1.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_E_BRH1.Size = new System.Drawing.Size(30, 40);
            this.b_E_BRH1.TabIndex = 54;
            this.b_E_BRH1.Text = "valueBevel26";
            this.b_E_BRH1.Value = " ";
            this.b_E_BRH1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel27
            // 
            this.valueBevel27.Blinking = false;
            this.valueBevel27.BlinkingInterval = 500;
            this.valueBevel27.DimControl = true;
            this.valueBevel27.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel27.Location = new System.Drawing.Point(121, 275);
            this.valueBevel27.Name = "valueBevel27";
            this.valueBevel27.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel27.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel27.Selected = false;
            this.valueBevel27.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel27.Size = new System.Drawing.Size(100, 52);
            this.valueBevel27.TabIndex = 53;
            this.valueBevel27.Text = "valueBevel27";
            this.valueBevel27.Value = null;
            this.valueBevel27.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_E_ZL2
            // 
            this.b_E_ZL2.BackColor = System.Drawing.Color.White;
            this.b_E_ZL2.Blinking = true;
            this.b_E_ZL2.BlinkingInterval = 500;
            this.b_E_ZL2.DimControl = true;
            this.b_E_ZL2.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_E_ZL2.ForeColor = System.Drawing.Color.Black;
            this.b_E_ZL2.Location = new System.Drawing.Point(295, 282);
            this.b_E_ZL2.Name = "b_E_ZL2";
            this.b_E_ZL2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_E_ZL2.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_E_ZL2.Selected = false;
            this.b_E_ZL2.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_E_ZL2.Size = new System.Drawing.Size(30, 40);
            this.b_E_ZL2.TabIndex = 60;
            this.b_E_ZL2.Text = "valueBevel28";
            this.b_E_ZL2.Value = " ";
            this.b_E_ZL2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel29
            // 
            this.valueBevel29.Blinking = false;
            this.valueBevel29.BlinkingInterval = 500;
            this.valueBevel29.DimControl = true;
            this.valueBevel29.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel29.Location = new System.Drawing.Point(329, 287);
            this.valueBevel29.Name = "valueBevel29";
            this.valueBevel29.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel29.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel29.Selected = false;
            this.valueBevel29.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel29.Size = new System.Drawing.Size(16, 31);
            this.valueBevel29.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel29.TabIndex = 59;
            this.valueBevel29.Text = "valueBevel29";
            this.valueBevel29.Value = "0";
            this.valueBevel29.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_E_ZL1
            // 
            this.b_E_ZL1.BackColor = System.Drawing.Color.White;
            this.b_E_ZL1.Blinking = true;
            this.b_E_ZL1.BlinkingInterval = 500;
            this.b_E_ZL1.DimControl = true;
            this.b_E_ZL1.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_E_ZL1.ForeColor = System.Drawing.Color.Black;
            this.b_E_ZL1.Location = new System.Drawing.Point(259, 282);
            this.b_E_ZL1.Name = "b_E_ZL1";
            this.b_E_ZL1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_E_ZL1.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_E_ZL1.Selected = false;
            this.b_E_ZL1.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_E_ZL1.Size = new System.Drawing.Size(30, 40);
            this.b_E_ZL1.TabIndex = 58;
            this.b_E_ZL1.Text = "valueBevel30";
            this.b_E_ZL1.Value = " ";
            this.b_E_ZL1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel31
            // 
            this.valueBevel31.Blinking = false;
            this.valueBevel31.BlinkingInterval = 500;
            this.valueBevel31.DimControl = true;
            this.valueBevel31.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel31.Location = new System.Drawing.Point(251, 275);
            this.valueBevel31.Name = "valueBevel31";
            this.valueBevel31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel31.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel31.Selected = false;
            this.valueBevel31.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel31.Size = new System.Drawing.Size(100, 52);
            this.valueBevel31.TabIndex = 57;
            this.valueBevel31.Text = "valueBevel31";
            this.valueBevel31.Value = null;
            this.valueBevel31.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_E_VMZ2
            // 
            this.b_E_VMZ2.BackColor = System.Drawing.Color.White;
            this.b_E_VMZ2.Blinking = true;
            this.b_E_VMZ2.BlinkingInterval = 500;
            this.b_E_VMZ2.DimControl = true;
            this.b_E_VMZ2.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_E_VMZ2.ForeColor = System.Drawing.Color.Black;
            this.b_E_VMZ2.Location = new System.Drawing.Point(429, 282);
            this.b_E_VMZ2.Name = "b_E_VMZ2";
            this.b_E_VMZ2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_E_VMZ2.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_E_VMZ2.Selected = false;
            this.b_E_VMZ2.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_E_VMZ2.Size = new System.Drawing.Size(30, 40);
            this.b_E_VMZ2.TabIndex = 64;
            this.b_E_VMZ2.Text = "valueBevel32";
            this.b_E_VMZ2.Value = " ";
            this.b_E_VMZ2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel33
            // 
            this.valueBevel33.Blinking = false;
            this.valueBevel33.BlinkingInterval = 500;
            this.valueBevel33.DimControl = true;
            this.valueBevel33.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel33.Location = new System.Drawing.Point(463, 287);
            this.valueBevel33.Name = "valueBevel33";
            this.valueBevel33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel33.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel33.Selected = false;
            this.valueBevel33.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel33.Size = new System.Drawing.Size(16, 31);
            this.valueBevel33.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel33.TabIndex = 63;
            this.valueBevel33.Text = "valueBevel33";
            this.valueBevel33.Value = "0";
            this.valueBevel33.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_E_VMZ1
            // 
            this.b_E_VMZ1.BackColor = System.Drawing.Color.White;
            this.b_E_VMZ1.Blinking = true;
            this.b_E_VMZ1.BlinkingInterval = 500;
            this.b_E_VMZ1.DimControl = true;
            this.b_E_VMZ1.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_E_VMZ1.ForeColor = System.Drawing.Color.Black;
            this.b_E_VMZ1.Location = new System.Drawing.Point(393, 282);
            this.b_E_VMZ1.Name = "b_E_VMZ1";
            this.b_E_VMZ1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_E_VMZ1.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_E_VMZ1.Selected = false;
            this.b_E_VMZ1.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_E_VMZ1.Size = new System.Drawing.Size(30, 40);
            this.b_E_VMZ1.TabIndex = 62;
            this.b_E_VMZ1.Text = "valueBevel34";
            this.b_E_VMZ1.Value = " ";
            this.b_E_VMZ1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel35
            // 
            this.valueBevel35.Blinking = false;
            this.valueBevel35.BlinkingInterval = 500;
            this.valueBevel35.DimControl = true;
            this.valueBevel35.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel35.Location = new System.Drawing.Point(385, 275);
            this.valueBevel35.Name = "valueBevel35";
            this.valueBevel35.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel35.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel35.Selected = false;
            this.valueBevel35.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel35.Size = new System.Drawing.Size(100, 52);
            this.valueBevel35.TabIndex = 61;
            this.valueBevel35.Text = "valueBevel35";
            this.valueBevel35.Value = null;
            this.valueBevel35.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_E_BRA
            // 
            this.b_E_BRA.BackColor = System.Drawing.Color.White;
            this.b_E_BRA.Blinking = true;
            this.b_E_BRA.BlinkingInterval = 500;
            this.b_E_BRA.DimControl = true;
            this.b_E_BRA.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_E_BRA.ForeColor = System.Drawing.Color.Black;
            this.b_E_BRA.Location = new System.Drawing.Point(39, 282);
            this.b_E_BRA.Name = "b_E_BRA";
            this.b_E_BRA.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_E_BRA.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_E_BRA.Selected = false;
            this.b_E_BRA.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_E_BRA.Size = new System.Drawing.Size(30, 40);
            this.b_E_BRA.TabIndex = 66;
            this.b_E_BRA.Text = "valueBevel36";
            this.b_E_BRA.Value = " ";
            this.b_E_BRA.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel37
            // 
            this.valueBevel37.Blinking = false;
            this.valueBevel37.BlinkingInterval = 500;
            this.valueBevel37.DimControl = true;
            this.valueBevel37.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel37.Location = new System.Drawing.Point(31, 275);
            this.valueBevel37.Name = "valueBevel37";
            this.valueBevel37.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel37.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel37.Selected = false;
            this.valueBevel37.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel37.Size = new System.Drawing.Size(47, 52);
            this.valueBevel37.TabIndex = 65;
            this.valueBevel37.Text = "valueBevel37";
            this.valueBevel37.Value = null;
            this.valueBevel37.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Location = new System.Drawing.Point(301, 287);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel1.Size = new System.Drawing.Size(16, 31);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel1.TabIndex = 67;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "0";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel5
            // 
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.Location = new System.Drawing.Point(265, 287);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel5.Size = new System.Drawing.Size(16, 31);
            this.valueBevel5.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel5.TabIndex = 68;
            this.valueBevel5.Text = "valueBevel5";
            this.valueBevel5.Value = "0";
            this.valueBevel5.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel7
            // 
            this.valueBevel7.Blinking = false;
            this.valueBevel7.BlinkingInterval = 500;
            this.valueBevel7.DimControl = true;
            this.valueBevel7.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel7.Location = new System.Drawing.Point(435, 287);
            this.valueBevel7.Name = "valueBevel7";
            this.valueBevel7.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel7.Selected = false;
            this.valueBevel7.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel7.Size = new System.Drawing.Size(16, 31);
            this.valueBevel7.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel7.TabIndex = 69;
            this.valueBevel7.Text = "valueBevel7";
            this.valueBevel7.Value = "0";
            this.valueBevel7.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel9
            // 
            this.valueBevel9.Blinking = false;
            this.valueBevel9.BlinkingInterval = 500;
            this.valueBevel9.DimControl = true;
            this.valueBevel9.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel9.Location = new System.Drawing.Point(399, 287);
            this.valueBevel9.Name = "valueBevel9";
            this.valueBevel9.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel9.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel9.Selected = false;
            this.valueBevel9.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel9.Size = new System.Drawing.Size(16, 31);
            this.valueBevel9.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel9.TabIndex = 70;
            this.valueBevel9.Text = "valueBevel9";
            this.valueBevel9.Value = "0";
            this.valueBevel9.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // rightSoftKeyButtons1
            // 
            this.rightSoftKeyButtons1.BlinkingColor = System.Drawing.Color.Gold;
            this.rightSoftKeyButtons1.FullSize = false;
            this.rightSoftKeyButtons1.LargeSoftkeys = false;
            this.rightSoftKeyButtons1.Location = new System.Drawing.Point(471, 48);
            this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
            this.rightSoftKeyButtons1.OverrideBackColor = System.Drawing.Color.Black;
            this.rightSoftKeyButtons1.Size = new System.Drawing.Size(156, 350);
            this.rightSoftKeyButtons1.TabIndex = 71;
            // 
            // valueBevel11
            // 
            this.valueBevel11.Blinking = false;
            this.valueBevel11.BlinkingInterval = 500;
            this.valueBevel11.DimControl = true;
            this.valueBevel11.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel11.Location = new System.Drawing.Point(5, 54);
            this.valueBevel11.Name = "valueBevel11";
            this.valueBevel11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel11.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel11.Selected = false;
            this.valueBevel11.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel11.Size = new System.Drawing.Size(230, 16);
            this.valueBevel11.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel11.TabIndex = 72;
            this.valueBevel11.Text = "valueBevel11";
            this.valueBevel11.Value = "LZB-Status:";
            this.valueBevel11.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // ES64F_LZB_Zugdateneingabe
            // 
            this.Controls.Add(this.valueBevel11);
            this.Controls.Add(this.b_E_ZL2);
            this.Controls.Add(this.b_E_ZL1);
            this.Controls.Add(this.b_E_BRA);
            this.Controls.Add(this.valueBevel37);
            this.Controls.Add(this.valueBevel29);
            this.Controls.Add(this.valueBevel31);
            this.Controls.Add(this.b_E_BRH2);
            this.Controls.Add(this.valueBevel25);
            this.Controls.Add(this.b_E_BRH1);
            this.Controls.Add(this.valueBevel27);
            this.Controls.Add(this.valueBevel23);
            this.Controls.Add(this.valueBevel22);
            this.Controls.Add(this.valueBevel21);
            this.Controls.Add(this.valueBevel14);
            this.Controls.Add(this.valueBevel13);
            this.Controls.Add(this.b_LZB_BRA);
            this.Controls.Add(this.valueBevel20);
            this.Controls.Add(this.b_LZB_BRH2);
            this.Controls.Add(this.valueBevel10);
            this.Controls.Add(this.b_LZB_BRH1);
            this.Controls.Add(this.valueBevel12);
            this.Controls.Add(this.b_LZB_ZL2);
            this.Controls.Add(this.valueBevel6);
            this.Controls.Add(this.b_LZB_ZL1);
            this.Controls.Add(this.valueBevel8);
            this.Controls.Add(this.b_LZB_VMZ2);
            this.Controls.Add(this.valueBevel15);
            this.Controls.Add(this.b_LZB_VMZ1);
            this.Controls.Add(this.valueBevel18);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.heading1);
            this.Controls.Add(this.b_TextLine);
            this.Controls.Add(this.b_E_VMZ2);
            this.Controls.Add(this.b_E_VMZ1);
            this.Controls.Add(this.valueBevel33);
            this.Controls.Add(this.valueBevel35);
            this.Controls.Add(this.valueBevel9);
            this.Controls.Add(this.valueBevel7);
            this.Controls.Add(this.valueBevel5);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.rightSoftKeyButtons1);
            this.Name = "ES64F4_LZB_Zugdateneingabe";
            this.Size = new System.Drawing.Size(630, 422);
            this.ResumeLayout(false);
        }

        #endregion

        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel3;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel4;
        private GALRAVIO.MMIBR185.Modules.ValueBevel b_LZB_VMZ1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel18;
        private GALRAVIO.MMIBR185.Modules.ValueBevel b_LZB_VMZ2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel b_LZB_ZL2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel6;
        private GALRAVIO.MMIBR185.Modules.ValueBevel b_LZB_ZL1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel8;
        private GALRAVIO.MMIBR185.Modules.ValueBevel b_LZB_BRH2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel10;
        private GALRAVIO.MMIBR185.Modules.ValueBevel b_LZB_BRH1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel12;
        private GALRAVIO.MMIBR185.Modules.ValueBevel b_LZB_BRA;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel20;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel13;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel14;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel15;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel21;
        private GALRAVIO.MMIBR185.Modules.ValueBevel b_TextLine;
        private Heading_Siemens_ES64F heading1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel22;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel23;
        private GALRAVIO.MMIBR185.Modules.ValueBevel b_E_BRH2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel25;
        private GALRAVIO.MMIBR185.Modules.ValueBevel b_E_BRH1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel27;
        private GALRAVIO.MMIBR185.Modules.ValueBevel b_E_ZL2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel29;
        private GALRAVIO.MMIBR185.Modules.ValueBevel b_E_ZL1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel31;
        private GALRAVIO.MMIBR185.Modules.ValueBevel b_E_VMZ2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel33;
        private GALRAVIO.MMIBR185.Modules.ValueBevel b_E_VMZ1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel35;
        private GALRAVIO.MMIBR185.Modules.ValueBevel b_E_BRA;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel37;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel5;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel7;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel9;
        private RightSoftKeyButtons_ES64F rightSoftKeyButtons1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel11;
    }
}
