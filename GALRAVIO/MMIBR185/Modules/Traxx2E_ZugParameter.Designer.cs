using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
    partial class Traxx2E_ZugParameter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.heading1 = new Heading_Traxx2();
            this.rightSoftKeyButtons1 = new RightSoftKeyButtons_Traxx2();
            this.vb_E_P_G_Zug = new ValueBevel();
            this.valueBevel37 = new ValueBevel();
            this.valueBevel3 = new ValueBevel();
            this.vb_E_ZL1 = new ValueBevel();
            this.valueBevel2 = new ValueBevel();
            this.vb_E_ZL2 = new ValueBevel();
            this.vb_E_ZL3 = new ValueBevel();
            this.vb_E_VMZ3 = new ValueBevel();
            this.vb_E_VMZ2 = new ValueBevel();
            this.vb_E_VMZ1 = new ValueBevel();
            this.valueBevel9 = new ValueBevel();
            this.vb_E_BRH3 = new ValueBevel();
            this.vb_E_BRH2 = new ValueBevel();
            this.vb_E_BRH1 = new ValueBevel();
            this.valueBevel13 = new ValueBevel();
            this.vb_E_BRT = new ValueBevel();
            this.valueBevel15 = new ValueBevel();
            this.vb_E_ZG3 = new ValueBevel();
            this.vb_E_ZG2 = new ValueBevel();
            this.vb_E_ZG1 = new ValueBevel();
            this.valueBevel19 = new ValueBevel();
            this.vb_E_ZG4 = new ValueBevel();
            this.valueBevel21 = new ValueBevel();
            this.valueBevel22 = new ValueBevel();
            this.valueBevel23 = new ValueBevel();
            this.valueBevel24 = new ValueBevel();
            this.valueBevel25 = new ValueBevel();
            this.valueBevel26 = new ValueBevel();
            this.valueBevel27 = new ValueBevel();
            this.valueBevel1 = new ValueBevel();
            this.SuspendLayout();
            // 
            // heading1
            // 
            this.heading1.Location = new System.Drawing.Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.ShowDataTime = true;
            this.heading1.Size = new System.Drawing.Size(630, 40);
            this.heading1.TabIndex = 19;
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
            this.rightSoftKeyButtons1.TabIndex = 18;
            // 
            // vb_E_P_G_Zug
            // 
            this.vb_E_P_G_Zug.BackColor = System.Drawing.Color.White;
            this.vb_E_P_G_Zug.Blinking = true;
            this.vb_E_P_G_Zug.BlinkingInterval = 500;
            this.vb_E_P_G_Zug.DimControl = true;
            this.vb_E_P_G_Zug.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_E_P_G_Zug.ForeColor = System.Drawing.Color.Black;
            this.vb_E_P_G_Zug.Location = new System.Drawing.Point(33, 123);
            this.vb_E_P_G_Zug.Name = "vb_E_P_G_Zug";
            this.vb_E_P_G_Zug.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_E_P_G_Zug.Selected = true;
            this.vb_E_P_G_Zug.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_E_P_G_Zug.Size = new System.Drawing.Size(30, 40);
            this.vb_E_P_G_Zug.TabIndex = 82;
            this.vb_E_P_G_Zug.Text = "valueBevel36";
            this.vb_E_P_G_Zug.Value = " P";
            this.vb_E_P_G_Zug.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel37
            // 
            this.valueBevel37.Blinking = false;
            this.valueBevel37.BlinkingInterval = 500;
            this.valueBevel37.DimControl = true;
            this.valueBevel37.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel37.Location = new System.Drawing.Point(27, 118);
            this.valueBevel37.Name = "valueBevel37";
            this.valueBevel37.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel37.Selected = false;
            this.valueBevel37.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel37.Size = new System.Drawing.Size(44, 51);
            this.valueBevel37.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel37.TabIndex = 81;
            this.valueBevel37.Text = "valueBevel37";
            this.valueBevel37.Value = null;
            this.valueBevel37.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel3
            // 
            this.valueBevel3.BackColor = System.Drawing.Color.Gold;
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Location = new System.Drawing.Point(9, 70);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel3.Size = new System.Drawing.Size(478, 213);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel3.TabIndex = 67;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = null;
            this.valueBevel3.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_E_ZL1
            // 
            this.vb_E_ZL1.BackColor = System.Drawing.Color.White;
            this.vb_E_ZL1.Blinking = true;
            this.vb_E_ZL1.BlinkingInterval = 500;
            this.vb_E_ZL1.DimControl = true;
            this.vb_E_ZL1.Enabled = false;
            this.vb_E_ZL1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_E_ZL1.ForeColor = System.Drawing.Color.Black;
            this.vb_E_ZL1.Location = new System.Drawing.Point(94, 123);
            this.vb_E_ZL1.Name = "vb_E_ZL1";
            this.vb_E_ZL1.OverrideTextColor = System.Drawing.Color.Silver;
            this.vb_E_ZL1.Selected = false;
            this.vb_E_ZL1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_E_ZL1.Size = new System.Drawing.Size(30, 40);
            this.vb_E_ZL1.TabIndex = 84;
            this.vb_E_ZL1.Text = "valueBevel36";
            this.vb_E_ZL1.Value = " ?";
            this.vb_E_ZL1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Location = new System.Drawing.Point(88, 118);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel2.Size = new System.Drawing.Size(116, 51);
            this.valueBevel2.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel2.TabIndex = 83;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = null;
            this.valueBevel2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_E_ZL2
            // 
            this.vb_E_ZL2.BackColor = System.Drawing.Color.White;
            this.vb_E_ZL2.Blinking = true;
            this.vb_E_ZL2.BlinkingInterval = 500;
            this.vb_E_ZL2.DimControl = true;
            this.vb_E_ZL2.Enabled = false;
            this.vb_E_ZL2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_E_ZL2.ForeColor = System.Drawing.Color.Black;
            this.vb_E_ZL2.Location = new System.Drawing.Point(130, 123);
            this.vb_E_ZL2.Name = "vb_E_ZL2";
            this.vb_E_ZL2.OverrideTextColor = System.Drawing.Color.Silver;
            this.vb_E_ZL2.Selected = false;
            this.vb_E_ZL2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_E_ZL2.Size = new System.Drawing.Size(30, 40);
            this.vb_E_ZL2.TabIndex = 85;
            this.vb_E_ZL2.Text = "valueBevel36";
            this.vb_E_ZL2.Value = " ?";
            this.vb_E_ZL2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_E_ZL3
            // 
            this.vb_E_ZL3.BackColor = System.Drawing.Color.White;
            this.vb_E_ZL3.Blinking = true;
            this.vb_E_ZL3.BlinkingInterval = 500;
            this.vb_E_ZL3.DimControl = true;
            this.vb_E_ZL3.Enabled = false;
            this.vb_E_ZL3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_E_ZL3.ForeColor = System.Drawing.Color.Black;
            this.vb_E_ZL3.Location = new System.Drawing.Point(166, 123);
            this.vb_E_ZL3.Name = "vb_E_ZL3";
            this.vb_E_ZL3.OverrideTextColor = System.Drawing.Color.Silver;
            this.vb_E_ZL3.Selected = false;
            this.vb_E_ZL3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_E_ZL3.Size = new System.Drawing.Size(30, 40);
            this.vb_E_ZL3.TabIndex = 86;
            this.vb_E_ZL3.Text = "valueBevel36";
            this.vb_E_ZL3.Value = " ?";
            this.vb_E_ZL3.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_E_VMZ3
            // 
            this.vb_E_VMZ3.BackColor = System.Drawing.Color.White;
            this.vb_E_VMZ3.Blinking = true;
            this.vb_E_VMZ3.BlinkingInterval = 500;
            this.vb_E_VMZ3.DimControl = true;
            this.vb_E_VMZ3.Enabled = false;
            this.vb_E_VMZ3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_E_VMZ3.ForeColor = System.Drawing.Color.Black;
            this.vb_E_VMZ3.Location = new System.Drawing.Point(299, 123);
            this.vb_E_VMZ3.Name = "vb_E_VMZ3";
            this.vb_E_VMZ3.OverrideTextColor = System.Drawing.Color.Silver;
            this.vb_E_VMZ3.Selected = false;
            this.vb_E_VMZ3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_E_VMZ3.Size = new System.Drawing.Size(30, 40);
            this.vb_E_VMZ3.TabIndex = 90;
            this.vb_E_VMZ3.Text = "valueBevel36";
            this.vb_E_VMZ3.Value = " ?";
            this.vb_E_VMZ3.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_E_VMZ2
            // 
            this.vb_E_VMZ2.BackColor = System.Drawing.Color.White;
            this.vb_E_VMZ2.Blinking = true;
            this.vb_E_VMZ2.BlinkingInterval = 500;
            this.vb_E_VMZ2.DimControl = true;
            this.vb_E_VMZ2.Enabled = false;
            this.vb_E_VMZ2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_E_VMZ2.ForeColor = System.Drawing.Color.Black;
            this.vb_E_VMZ2.Location = new System.Drawing.Point(263, 123);
            this.vb_E_VMZ2.Name = "vb_E_VMZ2";
            this.vb_E_VMZ2.OverrideTextColor = System.Drawing.Color.Silver;
            this.vb_E_VMZ2.Selected = false;
            this.vb_E_VMZ2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_E_VMZ2.Size = new System.Drawing.Size(30, 40);
            this.vb_E_VMZ2.TabIndex = 89;
            this.vb_E_VMZ2.Text = "valueBevel36";
            this.vb_E_VMZ2.Value = " ?";
            this.vb_E_VMZ2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_E_VMZ1
            // 
            this.vb_E_VMZ1.BackColor = System.Drawing.Color.White;
            this.vb_E_VMZ1.Blinking = true;
            this.vb_E_VMZ1.BlinkingInterval = 500;
            this.vb_E_VMZ1.DimControl = true;
            this.vb_E_VMZ1.Enabled = false;
            this.vb_E_VMZ1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_E_VMZ1.ForeColor = System.Drawing.Color.Black;
            this.vb_E_VMZ1.Location = new System.Drawing.Point(227, 123);
            this.vb_E_VMZ1.Name = "vb_E_VMZ1";
            this.vb_E_VMZ1.OverrideTextColor = System.Drawing.Color.Silver;
            this.vb_E_VMZ1.Selected = false;
            this.vb_E_VMZ1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_E_VMZ1.Size = new System.Drawing.Size(30, 40);
            this.vb_E_VMZ1.TabIndex = 88;
            this.vb_E_VMZ1.Text = "valueBevel36";
            this.vb_E_VMZ1.Value = " ?";
            this.vb_E_VMZ1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel9
            // 
            this.valueBevel9.Blinking = false;
            this.valueBevel9.BlinkingInterval = 500;
            this.valueBevel9.DimControl = true;
            this.valueBevel9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel9.Location = new System.Drawing.Point(221, 118);
            this.valueBevel9.Name = "valueBevel9";
            this.valueBevel9.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel9.Selected = false;
            this.valueBevel9.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel9.Size = new System.Drawing.Size(116, 51);
            this.valueBevel9.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel9.TabIndex = 87;
            this.valueBevel9.Text = "valueBevel9";
            this.valueBevel9.Value = null;
            this.valueBevel9.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_E_BRH3
            // 
            this.vb_E_BRH3.BackColor = System.Drawing.Color.White;
            this.vb_E_BRH3.Blinking = true;
            this.vb_E_BRH3.BlinkingInterval = 500;
            this.vb_E_BRH3.DimControl = true;
            this.vb_E_BRH3.Enabled = false;
            this.vb_E_BRH3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_E_BRH3.ForeColor = System.Drawing.Color.Black;
            this.vb_E_BRH3.Location = new System.Drawing.Point(429, 123);
            this.vb_E_BRH3.Name = "vb_E_BRH3";
            this.vb_E_BRH3.OverrideTextColor = System.Drawing.Color.Silver;
            this.vb_E_BRH3.Selected = false;
            this.vb_E_BRH3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_E_BRH3.Size = new System.Drawing.Size(30, 40);
            this.vb_E_BRH3.TabIndex = 94;
            this.vb_E_BRH3.Text = "valueBevel36";
            this.vb_E_BRH3.Value = " ?";
            this.vb_E_BRH3.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_E_BRH2
            // 
            this.vb_E_BRH2.BackColor = System.Drawing.Color.White;
            this.vb_E_BRH2.Blinking = true;
            this.vb_E_BRH2.BlinkingInterval = 500;
            this.vb_E_BRH2.DimControl = true;
            this.vb_E_BRH2.Enabled = false;
            this.vb_E_BRH2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_E_BRH2.ForeColor = System.Drawing.Color.Black;
            this.vb_E_BRH2.Location = new System.Drawing.Point(393, 123);
            this.vb_E_BRH2.Name = "vb_E_BRH2";
            this.vb_E_BRH2.OverrideTextColor = System.Drawing.Color.Silver;
            this.vb_E_BRH2.Selected = false;
            this.vb_E_BRH2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_E_BRH2.Size = new System.Drawing.Size(30, 40);
            this.vb_E_BRH2.TabIndex = 93;
            this.vb_E_BRH2.Text = "valueBevel36";
            this.vb_E_BRH2.Value = " ?";
            this.vb_E_BRH2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_E_BRH1
            // 
            this.vb_E_BRH1.BackColor = System.Drawing.Color.White;
            this.vb_E_BRH1.Blinking = true;
            this.vb_E_BRH1.BlinkingInterval = 500;
            this.vb_E_BRH1.DimControl = true;
            this.vb_E_BRH1.Enabled = false;
            this.vb_E_BRH1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_E_BRH1.ForeColor = System.Drawing.Color.Black;
            this.vb_E_BRH1.Location = new System.Drawing.Point(357, 123);
            this.vb_E_BRH1.Name = "vb_E_BRH1";
            this.vb_E_BRH1.OverrideTextColor = System.Drawing.Color.Silver;
            this.vb_E_BRH1.Selected = false;
            this.vb_E_BRH1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_E_BRH1.Size = new System.Drawing.Size(30, 40);
            this.vb_E_BRH1.TabIndex = 92;
            this.vb_E_BRH1.Text = "valueBevel36";
            this.vb_E_BRH1.Value = " ?";
            this.vb_E_BRH1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel13
            // 
            this.valueBevel13.Blinking = false;
            this.valueBevel13.BlinkingInterval = 500;
            this.valueBevel13.DimControl = true;
            this.valueBevel13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel13.Location = new System.Drawing.Point(351, 118);
            this.valueBevel13.Name = "valueBevel13";
            this.valueBevel13.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel13.Selected = false;
            this.valueBevel13.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel13.Size = new System.Drawing.Size(116, 51);
            this.valueBevel13.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel13.TabIndex = 91;
            this.valueBevel13.Text = "valueBevel13";
            this.valueBevel13.Value = null;
            this.valueBevel13.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_E_BRT
            // 
            this.vb_E_BRT.BackColor = System.Drawing.Color.White;
            this.vb_E_BRT.Blinking = true;
            this.vb_E_BRT.BlinkingInterval = 500;
            this.vb_E_BRT.DimControl = true;
            this.vb_E_BRT.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_E_BRT.ForeColor = System.Drawing.Color.Black;
            this.vb_E_BRT.Location = new System.Drawing.Point(33, 220);
            this.vb_E_BRT.Name = "vb_E_BRT";
            this.vb_E_BRT.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_E_BRT.Selected = false;
            this.vb_E_BRT.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_E_BRT.Size = new System.Drawing.Size(30, 40);
            this.vb_E_BRT.TabIndex = 96;
            this.vb_E_BRT.Text = "valueBevel36";
            this.vb_E_BRT.Value = " S";
            this.vb_E_BRT.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel15
            // 
            this.valueBevel15.Blinking = false;
            this.valueBevel15.BlinkingInterval = 500;
            this.valueBevel15.DimControl = true;
            this.valueBevel15.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel15.Location = new System.Drawing.Point(27, 215);
            this.valueBevel15.Name = "valueBevel15";
            this.valueBevel15.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel15.Selected = false;
            this.valueBevel15.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel15.Size = new System.Drawing.Size(44, 51);
            this.valueBevel15.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel15.TabIndex = 95;
            this.valueBevel15.Text = "valueBevel15";
            this.valueBevel15.Value = null;
            this.valueBevel15.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_E_ZG3
            // 
            this.vb_E_ZG3.BackColor = System.Drawing.Color.White;
            this.vb_E_ZG3.Blinking = true;
            this.vb_E_ZG3.BlinkingInterval = 500;
            this.vb_E_ZG3.DimControl = true;
            this.vb_E_ZG3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_E_ZG3.ForeColor = System.Drawing.Color.Black;
            this.vb_E_ZG3.Location = new System.Drawing.Point(166, 220);
            this.vb_E_ZG3.Name = "vb_E_ZG3";
            this.vb_E_ZG3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_E_ZG3.Selected = false;
            this.vb_E_ZG3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_E_ZG3.Size = new System.Drawing.Size(30, 40);
            this.vb_E_ZG3.TabIndex = 100;
            this.vb_E_ZG3.Text = "valueBevel36";
            this.vb_E_ZG3.Value = " 0";
            this.vb_E_ZG3.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_E_ZG2
            // 
            this.vb_E_ZG2.BackColor = System.Drawing.Color.White;
            this.vb_E_ZG2.Blinking = true;
            this.vb_E_ZG2.BlinkingInterval = 500;
            this.vb_E_ZG2.DimControl = true;
            this.vb_E_ZG2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_E_ZG2.ForeColor = System.Drawing.Color.Black;
            this.vb_E_ZG2.Location = new System.Drawing.Point(130, 220);
            this.vb_E_ZG2.Name = "vb_E_ZG2";
            this.vb_E_ZG2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_E_ZG2.Selected = false;
            this.vb_E_ZG2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_E_ZG2.Size = new System.Drawing.Size(30, 40);
            this.vb_E_ZG2.TabIndex = 99;
            this.vb_E_ZG2.Text = "valueBevel36";
            this.vb_E_ZG2.Value = " 0";
            this.vb_E_ZG2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_E_ZG1
            // 
            this.vb_E_ZG1.BackColor = System.Drawing.Color.White;
            this.vb_E_ZG1.Blinking = true;
            this.vb_E_ZG1.BlinkingInterval = 500;
            this.vb_E_ZG1.DimControl = true;
            this.vb_E_ZG1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_E_ZG1.ForeColor = System.Drawing.Color.Black;
            this.vb_E_ZG1.Location = new System.Drawing.Point(94, 220);
            this.vb_E_ZG1.Name = "vb_E_ZG1";
            this.vb_E_ZG1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_E_ZG1.Selected = false;
            this.vb_E_ZG1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_E_ZG1.Size = new System.Drawing.Size(30, 40);
            this.vb_E_ZG1.TabIndex = 98;
            this.vb_E_ZG1.Text = "valueBevel36";
            this.vb_E_ZG1.Value = " 0";
            this.vb_E_ZG1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel19
            // 
            this.valueBevel19.Blinking = false;
            this.valueBevel19.BlinkingInterval = 500;
            this.valueBevel19.DimControl = true;
            this.valueBevel19.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel19.Location = new System.Drawing.Point(88, 215);
            this.valueBevel19.Name = "valueBevel19";
            this.valueBevel19.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel19.Selected = false;
            this.valueBevel19.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel19.Size = new System.Drawing.Size(152, 51);
            this.valueBevel19.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel19.TabIndex = 97;
            this.valueBevel19.Text = "valueBevel19";
            this.valueBevel19.Value = null;
            this.valueBevel19.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_E_ZG4
            // 
            this.vb_E_ZG4.BackColor = System.Drawing.Color.White;
            this.vb_E_ZG4.Blinking = true;
            this.vb_E_ZG4.BlinkingInterval = 500;
            this.vb_E_ZG4.DimControl = true;
            this.vb_E_ZG4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_E_ZG4.ForeColor = System.Drawing.Color.Black;
            this.vb_E_ZG4.Location = new System.Drawing.Point(202, 220);
            this.vb_E_ZG4.Name = "vb_E_ZG4";
            this.vb_E_ZG4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_E_ZG4.Selected = false;
            this.vb_E_ZG4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_E_ZG4.Size = new System.Drawing.Size(30, 40);
            this.vb_E_ZG4.TabIndex = 101;
            this.vb_E_ZG4.Text = "valueBevel36";
            this.vb_E_ZG4.Value = " 0";
            this.vb_E_ZG4.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel21
            // 
            this.valueBevel21.BackColor = System.Drawing.Color.Gold;
            this.valueBevel21.Blinking = false;
            this.valueBevel21.BlinkingInterval = 500;
            this.valueBevel21.DimControl = true;
            this.valueBevel21.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel21.ForeColor = System.Drawing.Color.Black;
            this.valueBevel21.Location = new System.Drawing.Point(14, 75);
            this.valueBevel21.Name = "valueBevel21";
            this.valueBevel21.OverrideTextColor = System.Drawing.Color.Black;
            this.valueBevel21.Selected = false;
            this.valueBevel21.Shape = System.Windows.Forms.Border3DSide.Left;
            this.valueBevel21.Size = new System.Drawing.Size(70, 24);
            this.valueBevel21.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel21.TabIndex = 102;
            this.valueBevel21.Text = "valueBevel36";
            this.valueBevel21.Value = "P-Zug/";
            this.valueBevel21.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel22
            // 
            this.valueBevel22.BackColor = System.Drawing.Color.Gold;
            this.valueBevel22.Blinking = false;
            this.valueBevel22.BlinkingInterval = 500;
            this.valueBevel22.DimControl = true;
            this.valueBevel22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel22.ForeColor = System.Drawing.Color.Black;
            this.valueBevel22.Location = new System.Drawing.Point(14, 96);
            this.valueBevel22.Name = "valueBevel22";
            this.valueBevel22.OverrideTextColor = System.Drawing.Color.Black;
            this.valueBevel22.Selected = false;
            this.valueBevel22.Shape = System.Windows.Forms.Border3DSide.Left;
            this.valueBevel22.Size = new System.Drawing.Size(70, 22);
            this.valueBevel22.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel22.TabIndex = 103;
            this.valueBevel22.Text = "valueBevel36";
            this.valueBevel22.Value = "G-Zug";
            this.valueBevel22.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel23
            // 
            this.valueBevel23.BackColor = System.Drawing.Color.Gold;
            this.valueBevel23.Blinking = false;
            this.valueBevel23.BlinkingInterval = 500;
            this.valueBevel23.DimControl = true;
            this.valueBevel23.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel23.ForeColor = System.Drawing.Color.Black;
            this.valueBevel23.Location = new System.Drawing.Point(112, 95);
            this.valueBevel23.Name = "valueBevel23";
            this.valueBevel23.OverrideTextColor = System.Drawing.Color.Black;
            this.valueBevel23.Selected = false;
            this.valueBevel23.Shape = System.Windows.Forms.Border3DSide.Left;
            this.valueBevel23.Size = new System.Drawing.Size(70, 22);
            this.valueBevel23.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel23.TabIndex = 104;
            this.valueBevel23.Text = "valueBevel36";
            this.valueBevel23.Value = "ZL";
            this.valueBevel23.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel24
            // 
            this.valueBevel24.BackColor = System.Drawing.Color.Gold;
            this.valueBevel24.Blinking = false;
            this.valueBevel24.BlinkingInterval = 500;
            this.valueBevel24.DimControl = true;
            this.valueBevel24.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel24.ForeColor = System.Drawing.Color.Black;
            this.valueBevel24.Location = new System.Drawing.Point(245, 96);
            this.valueBevel24.Name = "valueBevel24";
            this.valueBevel24.OverrideTextColor = System.Drawing.Color.Black;
            this.valueBevel24.Selected = false;
            this.valueBevel24.Shape = System.Windows.Forms.Border3DSide.Left;
            this.valueBevel24.Size = new System.Drawing.Size(70, 22);
            this.valueBevel24.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel24.TabIndex = 105;
            this.valueBevel24.Text = "valueBevel36";
            this.valueBevel24.Value = "VMZ";
            this.valueBevel24.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel25
            // 
            this.valueBevel25.BackColor = System.Drawing.Color.Gold;
            this.valueBevel25.Blinking = false;
            this.valueBevel25.BlinkingInterval = 500;
            this.valueBevel25.DimControl = true;
            this.valueBevel25.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel25.ForeColor = System.Drawing.Color.Black;
            this.valueBevel25.Location = new System.Drawing.Point(375, 96);
            this.valueBevel25.Name = "valueBevel25";
            this.valueBevel25.OverrideTextColor = System.Drawing.Color.Black;
            this.valueBevel25.Selected = false;
            this.valueBevel25.Shape = System.Windows.Forms.Border3DSide.Left;
            this.valueBevel25.Size = new System.Drawing.Size(70, 22);
            this.valueBevel25.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel25.TabIndex = 106;
            this.valueBevel25.Text = "valueBevel36";
            this.valueBevel25.Value = "BRH";
            this.valueBevel25.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel26
            // 
            this.valueBevel26.BackColor = System.Drawing.Color.Gold;
            this.valueBevel26.Blinking = false;
            this.valueBevel26.BlinkingInterval = 500;
            this.valueBevel26.DimControl = true;
            this.valueBevel26.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel26.ForeColor = System.Drawing.Color.Black;
            this.valueBevel26.Location = new System.Drawing.Point(112, 192);
            this.valueBevel26.Name = "valueBevel26";
            this.valueBevel26.OverrideTextColor = System.Drawing.Color.Black;
            this.valueBevel26.Selected = false;
            this.valueBevel26.Shape = System.Windows.Forms.Border3DSide.Left;
            this.valueBevel26.Size = new System.Drawing.Size(102, 22);
            this.valueBevel26.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel26.TabIndex = 107;
            this.valueBevel26.Text = "valueBevel36";
            this.valueBevel26.Value = "Zuggwicht";
            this.valueBevel26.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel27
            // 
            this.valueBevel27.BackColor = System.Drawing.Color.Gold;
            this.valueBevel27.Blinking = false;
            this.valueBevel27.BlinkingInterval = 500;
            this.valueBevel27.DimControl = true;
            this.valueBevel27.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel27.ForeColor = System.Drawing.Color.Black;
            this.valueBevel27.Location = new System.Drawing.Point(15, 192);
            this.valueBevel27.Name = "valueBevel27";
            this.valueBevel27.OverrideTextColor = System.Drawing.Color.Black;
            this.valueBevel27.Selected = false;
            this.valueBevel27.Shape = System.Windows.Forms.Border3DSide.Left;
            this.valueBevel27.Size = new System.Drawing.Size(70, 22);
            this.valueBevel27.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel27.TabIndex = 108;
            this.valueBevel27.Text = "valueBevel36";
            this.valueBevel27.Value = "BRT";
            this.valueBevel27.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Location = new System.Drawing.Point(79, 300);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(366, 23);
            this.valueBevel1.TabIndex = 109;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "* BRT: S = Scheibenbremse, K = Klotzbremse";
            this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // Traxx2E_ZugParameter
            // 
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.valueBevel27);
            this.Controls.Add(this.valueBevel26);
            this.Controls.Add(this.valueBevel25);
            this.Controls.Add(this.valueBevel24);
            this.Controls.Add(this.valueBevel23);
            this.Controls.Add(this.valueBevel22);
            this.Controls.Add(this.valueBevel21);
            this.Controls.Add(this.vb_E_ZG4);
            this.Controls.Add(this.vb_E_ZG3);
            this.Controls.Add(this.vb_E_ZG2);
            this.Controls.Add(this.vb_E_ZG1);
            this.Controls.Add(this.valueBevel19);
            this.Controls.Add(this.vb_E_BRT);
            this.Controls.Add(this.valueBevel15);
            this.Controls.Add(this.vb_E_BRH3);
            this.Controls.Add(this.vb_E_BRH2);
            this.Controls.Add(this.vb_E_BRH1);
            this.Controls.Add(this.valueBevel13);
            this.Controls.Add(this.vb_E_VMZ3);
            this.Controls.Add(this.vb_E_VMZ2);
            this.Controls.Add(this.vb_E_VMZ1);
            this.Controls.Add(this.valueBevel9);
            this.Controls.Add(this.vb_E_ZL3);
            this.Controls.Add(this.vb_E_ZL2);
            this.Controls.Add(this.vb_E_ZL1);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.vb_E_P_G_Zug);
            this.Controls.Add(this.valueBevel37);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.heading1);
            this.Controls.Add(this.rightSoftKeyButtons1);
            this.Name = "Traxx2E_ZugParameter";
            this.ResumeLayout(false);
        }

        private Heading_Traxx2 heading1;
        private RightSoftKeyButtons_Traxx2 rightSoftKeyButtons1;
        private ValueBevel vb_E_P_G_Zug;
        private ValueBevel valueBevel37;
        private ValueBevel valueBevel3;
        private ValueBevel vb_E_ZL1;
        private ValueBevel valueBevel2;
        private ValueBevel vb_E_ZL2;
        private ValueBevel vb_E_ZL3;
        private ValueBevel vb_E_VMZ3;
        private ValueBevel vb_E_VMZ2;
        private ValueBevel vb_E_VMZ1;
        private ValueBevel valueBevel9;
        private ValueBevel vb_E_BRH3;
        private ValueBevel vb_E_BRH2;
        private ValueBevel vb_E_BRH1;
        private ValueBevel valueBevel13;
        private ValueBevel vb_E_BRT;
        private ValueBevel valueBevel15;
        private ValueBevel vb_E_ZG3;
        private ValueBevel vb_E_ZG2;
        private ValueBevel vb_E_ZG1;
        private ValueBevel valueBevel19;
        private ValueBevel vb_E_ZG4;
        private ValueBevel valueBevel21;
        private ValueBevel valueBevel22;
        private ValueBevel valueBevel23;
        private ValueBevel valueBevel24;
        private ValueBevel valueBevel25;
        private ValueBevel valueBevel26;
        private ValueBevel valueBevel27;
        private ValueBevel valueBevel1;
    }
}
