namespace GALRAVIO.MMIBR185.Modules
{
    public partial class LZB80_16_ZDE
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.p_ZD = new System.Windows.Forms.Panel();
            this.l_ZD = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.p_PM = new System.Windows.Forms.Panel();
            this.l_PM = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.p_PZB = new System.Windows.Forms.Panel();
            this.l_PZB = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.p_LZB = new System.Windows.Forms.Panel();
            this.l_LZB = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.sb_BRA = new GALRAVIO.MMIBR185.Modules.SmallButton();
            this.sb_BRH = new GALRAVIO.MMIBR185.Modules.SmallButton();
            this.sb_VMZ = new GALRAVIO.MMIBR185.Modules.SmallButton();
            this.sb_ZL = new GALRAVIO.MMIBR185.Modules.SmallButton();
            this.label5 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.label6 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.label7 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.label8 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_ZugTfNr = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.p_BRH_Down_1 = new System.Windows.Forms.Panel();
            this.p_BRH_Up_1 = new System.Windows.Forms.Panel();
            this.p_BRH_Down_2 = new System.Windows.Forms.Panel();
            this.p_BRH_Up_2 = new System.Windows.Forms.Panel();
            this.p_BRA_Down = new System.Windows.Forms.Panel();
            this.p_BRA_Up = new System.Windows.Forms.Panel();
            this.l_BRH_2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.l_BRH_1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.l_BRA = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.p_ZL_Down_2 = new System.Windows.Forms.Panel();
            this.p_VMZ_Down_2 = new System.Windows.Forms.Panel();
            this.p_ZL_Up_2 = new System.Windows.Forms.Panel();
            this.l_ZL_1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.p_VMZ_Up_2 = new System.Windows.Forms.Panel();
            this.l_VMZ_2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.p_VMZ_Down_1 = new System.Windows.Forms.Panel();
            this.l_VMZ_1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.p_VMZ_Up_1 = new System.Windows.Forms.Panel();
            this.l_ZL_2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.p_ZL_Down_1 = new System.Windows.Forms.Panel();
            this.p_ZL_Up_1 = new System.Windows.Forms.Panel();
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel5 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel6 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel7 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel8 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel9 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel10 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel13 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel14 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel15 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel16 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel17 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel18 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.p_ZD.SuspendLayout();
            this.p_PM.SuspendLayout();
            this.p_PZB.SuspendLayout();
            this.p_LZB.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_ZD
            // 
            this.p_ZD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(130)))), ((int)(((byte)(39)))));
            this.p_ZD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_ZD.Controls.Add(this.l_ZD);
            this.p_ZD.Location = new System.Drawing.Point(28, 125);
            this.p_ZD.Name = "p_ZD";
            this.p_ZD.Size = new System.Drawing.Size(64, 64);
            this.p_ZD.TabIndex = 0;
            this.p_ZD.Click += new System.EventHandler(this.p_ZD_Click);
            // 
            // l_ZD
            // 
            this.l_ZD.Blinking = false;
            this.l_ZD.BlinkingInterval = 500;
            this.l_ZD.DimControl = true;
            this.l_ZD.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_ZD.Image = null;
            this.l_ZD.ImageSize = new System.Drawing.Size(0, 0);
            this.l_ZD.Location = new System.Drawing.Point(2, 14);
            this.l_ZD.Name = "l_ZD";
            this.l_ZD.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.l_ZD.OverrideTextColor = System.Drawing.Color.Empty;
            this.l_ZD.Selected = false;
            this.l_ZD.Size = new System.Drawing.Size(60, 37);
            this.l_ZD.TabIndex = 1;
            this.l_ZD.Text = "ZD";
            this.l_ZD.Value = "ZD";
            this.l_ZD.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.l_ZD.Click += new System.EventHandler(this.p_ZD_Click);
            // 
            // p_PM
            // 
            this.p_PM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(130)))), ((int)(((byte)(39)))));
            this.p_PM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_PM.Controls.Add(this.l_PM);
            this.p_PM.Location = new System.Drawing.Point(28, 242);
            this.p_PM.Name = "p_PM";
            this.p_PM.Size = new System.Drawing.Size(64, 64);
            this.p_PM.TabIndex = 1;
            this.p_PM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.p_PM_MouseDown);
            this.p_PM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.p_PM_MouseUp);
            // 
            // l_PM
            // 
            this.l_PM.Blinking = false;
            this.l_PM.BlinkingInterval = 500;
            this.l_PM.DimControl = true;
            this.l_PM.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_PM.Image = null;
            this.l_PM.ImageSize = new System.Drawing.Size(0, 0);
            this.l_PM.Location = new System.Drawing.Point(2, 15);
            this.l_PM.Name = "l_PM";
            this.l_PM.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.l_PM.OverrideTextColor = System.Drawing.Color.Empty;
            this.l_PM.Selected = false;
            this.l_PM.Size = new System.Drawing.Size(59, 34);
            this.l_PM.TabIndex = 1;
            this.l_PM.Text = "PM";
            this.l_PM.Value = "PM";
            this.l_PM.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.l_PM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.p_PM_MouseDown);
            this.l_PM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.p_PM_MouseUp);
            // 
            // p_PZB
            // 
            this.p_PZB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(130)))), ((int)(((byte)(39)))));
            this.p_PZB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_PZB.Controls.Add(this.l_PZB);
            this.p_PZB.Location = new System.Drawing.Point(537, 242);
            this.p_PZB.Name = "p_PZB";
            this.p_PZB.Size = new System.Drawing.Size(64, 64);
            this.p_PZB.TabIndex = 3;
            this.p_PZB.Click += new System.EventHandler(this.p_PZB_Click);
            // 
            // l_PZB
            // 
            this.l_PZB.Blinking = false;
            this.l_PZB.BlinkingInterval = 500;
            this.l_PZB.DimControl = true;
            this.l_PZB.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_PZB.Image = null;
            this.l_PZB.ImageSize = new System.Drawing.Size(0, 0);
            this.l_PZB.Location = new System.Drawing.Point(6, 22);
            this.l_PZB.Name = "l_PZB";
            this.l_PZB.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.l_PZB.OverrideTextColor = System.Drawing.Color.Empty;
            this.l_PZB.Selected = false;
            this.l_PZB.Size = new System.Drawing.Size(48, 22);
            this.l_PZB.TabIndex = 2;
            this.l_PZB.Text = "PZB";
            this.l_PZB.Value = "PZB";
            this.l_PZB.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.l_PZB.Click += new System.EventHandler(this.p_PZB_Click);
            // 
            // p_LZB
            // 
            this.p_LZB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(130)))), ((int)(((byte)(39)))));
            this.p_LZB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_LZB.Controls.Add(this.l_LZB);
            this.p_LZB.Location = new System.Drawing.Point(537, 125);
            this.p_LZB.Name = "p_LZB";
            this.p_LZB.Size = new System.Drawing.Size(64, 64);
            this.p_LZB.TabIndex = 2;
            this.p_LZB.Click += new System.EventHandler(this.p_LZB_Click);
            // 
            // l_LZB
            // 
            this.l_LZB.Blinking = false;
            this.l_LZB.BlinkingInterval = 500;
            this.l_LZB.DimControl = true;
            this.l_LZB.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_LZB.Image = null;
            this.l_LZB.ImageSize = new System.Drawing.Size(0, 0);
            this.l_LZB.Location = new System.Drawing.Point(6, 22);
            this.l_LZB.Name = "l_LZB";
            this.l_LZB.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.l_LZB.OverrideTextColor = System.Drawing.Color.Empty;
            this.l_LZB.Selected = false;
            this.l_LZB.Size = new System.Drawing.Size(47, 22);
            this.l_LZB.TabIndex = 1;
            this.l_LZB.Text = "LZB";
            this.l_LZB.Value = "LZB";
            this.l_LZB.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.l_LZB.Click += new System.EventHandler(this.p_LZB_Click);
            // 
            // sb_BRA
            // 
            this.sb_BRA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(140)))), ((int)(((byte)(124)))));
            this.sb_BRA.Blink = false;
            this.sb_BRA.ButtonText = "8";
            this.sb_BRA.DrawBorder = true;
            this.sb_BRA.DrawSmallDot = false;
            this.sb_BRA.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.sb_BRA.Font = GALRAVIO.MMIBR185.Modules.BR185Control.GetLCDFont(36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.sb_BRA.ForeColor = System.Drawing.Color.Red;
            this.sb_BRA.FrameColor = System.Drawing.Color.Black;
            this.sb_BRA.Interval = 500;
            this.sb_BRA.Location = new System.Drawing.Point(147, 125);
            this.sb_BRA.Margin = new System.Windows.Forms.Padding(22, 17, 22, 17);
            this.sb_BRA.Name = "sb_BRA";
            this.sb_BRA.PenSize = 2;
            this.sb_BRA.ShowCircularBackground = false;
            this.sb_BRA.Size = new System.Drawing.Size(48, 64);
            this.sb_BRA.TabIndex = 21;
            // 
            // sb_BRH
            // 
            this.sb_BRH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(140)))), ((int)(((byte)(124)))));
            this.sb_BRH.Blink = false;
            this.sb_BRH.ButtonText = "88";
            this.sb_BRH.DrawBorder = true;
            this.sb_BRH.DrawSmallDot = false;
            this.sb_BRH.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.sb_BRH.Font = GALRAVIO.MMIBR185.Modules.BR185Control.GetLCDFont(36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.sb_BRH.ForeColor = System.Drawing.Color.Red;
            this.sb_BRH.FrameColor = System.Drawing.Color.Black;
            this.sb_BRH.Interval = 500;
            this.sb_BRH.Location = new System.Drawing.Point(210, 125);
            this.sb_BRH.Margin = new System.Windows.Forms.Padding(22, 17, 22, 17);
            this.sb_BRH.Name = "sb_BRH";
            this.sb_BRH.PenSize = 2;
            this.sb_BRH.ShowCircularBackground = false;
            this.sb_BRH.Size = new System.Drawing.Size(72, 64);
            this.sb_BRH.TabIndex = 22;
            // 
            // sb_VMZ
            // 
            this.sb_VMZ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(140)))), ((int)(((byte)(124)))));
            this.sb_VMZ.Blink = false;
            this.sb_VMZ.ButtonText = "88";
            this.sb_VMZ.DrawBorder = true;
            this.sb_VMZ.DrawSmallDot = false;
            this.sb_VMZ.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.sb_VMZ.Font = GALRAVIO.MMIBR185.Modules.BR185Control.GetLCDFont(36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.sb_VMZ.ForeColor = System.Drawing.Color.Red;
            this.sb_VMZ.FrameColor = System.Drawing.Color.Black;
            this.sb_VMZ.Interval = 500;
            this.sb_VMZ.Location = new System.Drawing.Point(407, 125);
            this.sb_VMZ.Margin = new System.Windows.Forms.Padding(22, 17, 22, 17);
            this.sb_VMZ.Name = "sb_VMZ";
            this.sb_VMZ.PenSize = 2;
            this.sb_VMZ.ShowCircularBackground = false;
            this.sb_VMZ.Size = new System.Drawing.Size(72, 64);
            this.sb_VMZ.TabIndex = 24;
            // 
            // sb_ZL
            // 
            this.sb_ZL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(140)))), ((int)(((byte)(124)))));
            this.sb_ZL.Blink = false;
            this.sb_ZL.ButtonText = "88";
            this.sb_ZL.DrawBorder = true;
            this.sb_ZL.DrawSmallDot = false;
            this.sb_ZL.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.sb_ZL.Font = GALRAVIO.MMIBR185.Modules.BR185Control.GetLCDFont(36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.sb_ZL.ForeColor = System.Drawing.Color.Red;
            this.sb_ZL.FrameColor = System.Drawing.Color.Black;
            this.sb_ZL.Interval = 500;
            this.sb_ZL.Location = new System.Drawing.Point(322, 125);
            this.sb_ZL.Margin = new System.Windows.Forms.Padding(22, 17, 22, 17);
            this.sb_ZL.Name = "sb_ZL";
            this.sb_ZL.PenSize = 2;
            this.sb_ZL.ShowCircularBackground = false;
            this.sb_ZL.Size = new System.Drawing.Size(72, 64);
            this.sb_ZL.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.Blinking = false;
            this.label5.BlinkingInterval = 500;
            this.label5.DimControl = true;
            this.label5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Image = null;
            this.label5.ImageSize = new System.Drawing.Size(0, 0);
            this.label5.Location = new System.Drawing.Point(148, 96);
            this.label5.Name = "label5";
            this.label5.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.label5.OverrideTextColor = System.Drawing.Color.Empty;
            this.label5.Selected = false;
            this.label5.Size = new System.Drawing.Size(50, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "BRA";
            this.label5.Value = "BRA";
            this.label5.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // label6
            // 
            this.label6.Blinking = false;
            this.label6.BlinkingInterval = 500;
            this.label6.DimControl = true;
            this.label6.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Image = null;
            this.label6.ImageSize = new System.Drawing.Size(0, 0);
            this.label6.Location = new System.Drawing.Point(221, 96);
            this.label6.Name = "label6";
            this.label6.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.label6.OverrideTextColor = System.Drawing.Color.Empty;
            this.label6.Selected = false;
            this.label6.Size = new System.Drawing.Size(50, 22);
            this.label6.TabIndex = 25;
            this.label6.Text = "BRH";
            this.label6.Value = "BRH";
            this.label6.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // label7
            // 
            this.label7.Blinking = false;
            this.label7.BlinkingInterval = 500;
            this.label7.DimControl = true;
            this.label7.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Image = null;
            this.label7.ImageSize = new System.Drawing.Size(0, 0);
            this.label7.Location = new System.Drawing.Point(341, 96);
            this.label7.Name = "label7";
            this.label7.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.label7.OverrideTextColor = System.Drawing.Color.Empty;
            this.label7.Selected = false;
            this.label7.Size = new System.Drawing.Size(33, 22);
            this.label7.TabIndex = 26;
            this.label7.Text = "ZL";
            this.label7.Value = "ZL";
            this.label7.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // label8
            // 
            this.label8.Blinking = false;
            this.label8.BlinkingInterval = 500;
            this.label8.DimControl = true;
            this.label8.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Image = null;
            this.label8.ImageSize = new System.Drawing.Size(0, 0);
            this.label8.Location = new System.Drawing.Point(420, 96);
            this.label8.Name = "label8";
            this.label8.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.label8.OverrideTextColor = System.Drawing.Color.Empty;
            this.label8.Selected = false;
            this.label8.Size = new System.Drawing.Size(50, 22);
            this.label8.TabIndex = 27;
            this.label8.Text = "VMZ";
            this.label8.Value = "VMZ";
            this.label8.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_ZugTfNr
            // 
            this.b_ZugTfNr.Location = new System.Drawing.Point(260, 3);
            this.b_ZugTfNr.Name = "b_ZugTfNr";
            this.b_ZugTfNr.Size = new System.Drawing.Size(84, 32);
            this.b_ZugTfNr.TabIndex = 30;
            this.b_ZugTfNr.Text = "Zug-/Tf-Nr.";
            this.b_ZugTfNr.UseVisualStyleBackColor = true;
            this.b_ZugTfNr.Click += new System.EventHandler(this.b_ZugTfNr_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44)))));
            this.panel1.Controls.Add(this.p_BRH_Down_1);
            this.panel1.Controls.Add(this.p_BRH_Up_1);
            this.panel1.Controls.Add(this.p_BRH_Down_2);
            this.panel1.Controls.Add(this.p_BRH_Up_2);
            this.panel1.Controls.Add(this.p_BRA_Down);
            this.panel1.Controls.Add(this.p_BRA_Up);
            this.panel1.Controls.Add(this.l_BRH_2);
            this.panel1.Controls.Add(this.l_BRH_1);
            this.panel1.Controls.Add(this.l_BRA);
            this.panel1.Location = new System.Drawing.Point(147, 263);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(135, 109);
            this.panel1.TabIndex = 31;
            // 
            // p_BRH_Down_1
            // 
            this.p_BRH_Down_1.BackColor = System.Drawing.Color.DimGray;
            this.p_BRH_Down_1.Location = new System.Drawing.Point(90, 76);
            this.p_BRH_Down_1.Name = "p_BRH_Down_1";
            this.p_BRH_Down_1.Size = new System.Drawing.Size(24, 24);
            this.p_BRH_Down_1.TabIndex = 36;
            this.p_BRH_Down_1.Click += new System.EventHandler(this.p_BRH_Down_1_Click);
            // 
            // p_BRH_Up_1
            // 
            this.p_BRH_Up_1.BackColor = System.Drawing.Color.DimGray;
            this.p_BRH_Up_1.Location = new System.Drawing.Point(89, 9);
            this.p_BRH_Up_1.Name = "p_BRH_Up_1";
            this.p_BRH_Up_1.Size = new System.Drawing.Size(24, 24);
            this.p_BRH_Up_1.TabIndex = 34;
            this.p_BRH_Up_1.Click += new System.EventHandler(this.p_BRH_Up_1_Click);
            // 
            // p_BRH_Down_2
            // 
            this.p_BRH_Down_2.BackColor = System.Drawing.Color.DimGray;
            this.p_BRH_Down_2.Location = new System.Drawing.Point(63, 76);
            this.p_BRH_Down_2.Name = "p_BRH_Down_2";
            this.p_BRH_Down_2.Size = new System.Drawing.Size(24, 24);
            this.p_BRH_Down_2.TabIndex = 35;
            this.p_BRH_Down_2.Click += new System.EventHandler(this.p_BRH_Down_2_Click);
            // 
            // p_BRH_Up_2
            // 
            this.p_BRH_Up_2.BackColor = System.Drawing.Color.DimGray;
            this.p_BRH_Up_2.Location = new System.Drawing.Point(62, 9);
            this.p_BRH_Up_2.Name = "p_BRH_Up_2";
            this.p_BRH_Up_2.Size = new System.Drawing.Size(24, 24);
            this.p_BRH_Up_2.TabIndex = 34;
            this.p_BRH_Up_2.Click += new System.EventHandler(this.p_BRH_Up_2_Click);
            // 
            // p_BRA_Down
            // 
            this.p_BRA_Down.BackColor = System.Drawing.Color.DimGray;
            this.p_BRA_Down.Location = new System.Drawing.Point(15, 76);
            this.p_BRA_Down.Name = "p_BRA_Down";
            this.p_BRA_Down.Size = new System.Drawing.Size(24, 24);
            this.p_BRA_Down.TabIndex = 34;
            this.p_BRA_Down.Click += new System.EventHandler(this.p_BRA_Down_Click);
            // 
            // p_BRA_Up
            // 
            this.p_BRA_Up.BackColor = System.Drawing.Color.DimGray;
            this.p_BRA_Up.Location = new System.Drawing.Point(15, 9);
            this.p_BRA_Up.Name = "p_BRA_Up";
            this.p_BRA_Up.Size = new System.Drawing.Size(24, 24);
            this.p_BRA_Up.TabIndex = 33;
            this.p_BRA_Up.Click += new System.EventHandler(this.p_BRA_Up_Click);
            // 
            // l_BRH_2
            // 
            this.l_BRH_2.Blinking = false;
            this.l_BRH_2.BlinkingInterval = 500;
            this.l_BRH_2.DimControl = true;
            this.l_BRH_2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_BRH_2.ForeColor = System.Drawing.Color.White;
            this.l_BRH_2.Image = null;
            this.l_BRH_2.ImageSize = new System.Drawing.Size(0, 0);
            this.l_BRH_2.Location = new System.Drawing.Point(92, 45);
            this.l_BRH_2.Name = "l_BRH_2";
            this.l_BRH_2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.l_BRH_2.OverrideTextColor = System.Drawing.Color.Empty;
            this.l_BRH_2.Selected = false;
            this.l_BRH_2.Size = new System.Drawing.Size(18, 19);
            this.l_BRH_2.TabIndex = 4;
            this.l_BRH_2.Text = "0";
            this.l_BRH_2.Value = "0";
            this.l_BRH_2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // l_BRH_1
            // 
            this.l_BRH_1.Blinking = false;
            this.l_BRH_1.BlinkingInterval = 500;
            this.l_BRH_1.DimControl = true;
            this.l_BRH_1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_BRH_1.ForeColor = System.Drawing.Color.White;
            this.l_BRH_1.Image = null;
            this.l_BRH_1.ImageSize = new System.Drawing.Size(0, 0);
            this.l_BRH_1.Location = new System.Drawing.Point(67, 45);
            this.l_BRH_1.Name = "l_BRH_1";
            this.l_BRH_1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.l_BRH_1.OverrideTextColor = System.Drawing.Color.Empty;
            this.l_BRH_1.Selected = false;
            this.l_BRH_1.Size = new System.Drawing.Size(18, 19);
            this.l_BRH_1.TabIndex = 3;
            this.l_BRH_1.Text = "0";
            this.l_BRH_1.Value = "0";
            this.l_BRH_1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // l_BRA
            // 
            this.l_BRA.Blinking = false;
            this.l_BRA.BlinkingInterval = 500;
            this.l_BRA.DimControl = true;
            this.l_BRA.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_BRA.ForeColor = System.Drawing.Color.White;
            this.l_BRA.Image = null;
            this.l_BRA.ImageSize = new System.Drawing.Size(0, 0);
            this.l_BRA.Location = new System.Drawing.Point(18, 45);
            this.l_BRA.Name = "l_BRA";
            this.l_BRA.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.l_BRA.OverrideTextColor = System.Drawing.Color.Empty;
            this.l_BRA.Selected = false;
            this.l_BRA.Size = new System.Drawing.Size(18, 19);
            this.l_BRA.TabIndex = 2;
            this.l_BRA.Text = "0";
            this.l_BRA.Value = "0";
            this.l_BRA.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44)))));
            this.panel2.Controls.Add(this.p_ZL_Down_2);
            this.panel2.Controls.Add(this.p_VMZ_Down_2);
            this.panel2.Controls.Add(this.p_ZL_Up_2);
            this.panel2.Controls.Add(this.l_ZL_1);
            this.panel2.Controls.Add(this.p_VMZ_Up_2);
            this.panel2.Controls.Add(this.l_VMZ_2);
            this.panel2.Controls.Add(this.p_VMZ_Down_1);
            this.panel2.Controls.Add(this.l_VMZ_1);
            this.panel2.Controls.Add(this.p_VMZ_Up_1);
            this.panel2.Controls.Add(this.l_ZL_2);
            this.panel2.Controls.Add(this.p_ZL_Down_1);
            this.panel2.Controls.Add(this.p_ZL_Up_1);
            this.panel2.Location = new System.Drawing.Point(322, 263);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(157, 109);
            this.panel2.TabIndex = 32;
            // 
            // p_ZL_Down_2
            // 
            this.p_ZL_Down_2.BackColor = System.Drawing.Color.DimGray;
            this.p_ZL_Down_2.Location = new System.Drawing.Point(43, 76);
            this.p_ZL_Down_2.Name = "p_ZL_Down_2";
            this.p_ZL_Down_2.Size = new System.Drawing.Size(24, 24);
            this.p_ZL_Down_2.TabIndex = 43;
            this.p_ZL_Down_2.Click += new System.EventHandler(this.p_ZL_Down_2_Click);
            // 
            // p_VMZ_Down_2
            // 
            this.p_VMZ_Down_2.BackColor = System.Drawing.Color.DimGray;
            this.p_VMZ_Down_2.Location = new System.Drawing.Point(115, 76);
            this.p_VMZ_Down_2.Name = "p_VMZ_Down_2";
            this.p_VMZ_Down_2.Size = new System.Drawing.Size(24, 24);
            this.p_VMZ_Down_2.TabIndex = 42;
            this.p_VMZ_Down_2.Click += new System.EventHandler(this.p_VMZ_Down_2_Click);
            // 
            // p_ZL_Up_2
            // 
            this.p_ZL_Up_2.BackColor = System.Drawing.Color.DimGray;
            this.p_ZL_Up_2.Location = new System.Drawing.Point(42, 9);
            this.p_ZL_Up_2.Name = "p_ZL_Up_2";
            this.p_ZL_Up_2.Size = new System.Drawing.Size(24, 24);
            this.p_ZL_Up_2.TabIndex = 42;
            this.p_ZL_Up_2.Click += new System.EventHandler(this.p_ZL_Up_2_Click);
            // 
            // l_ZL_1
            // 
            this.l_ZL_1.Blinking = false;
            this.l_ZL_1.BlinkingInterval = 500;
            this.l_ZL_1.DimControl = true;
            this.l_ZL_1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_ZL_1.ForeColor = System.Drawing.Color.White;
            this.l_ZL_1.Image = null;
            this.l_ZL_1.ImageSize = new System.Drawing.Size(0, 0);
            this.l_ZL_1.Location = new System.Drawing.Point(19, 45);
            this.l_ZL_1.Name = "l_ZL_1";
            this.l_ZL_1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.l_ZL_1.OverrideTextColor = System.Drawing.Color.Empty;
            this.l_ZL_1.Selected = false;
            this.l_ZL_1.Size = new System.Drawing.Size(18, 19);
            this.l_ZL_1.TabIndex = 8;
            this.l_ZL_1.Text = "0";
            this.l_ZL_1.Value = "0";
            this.l_ZL_1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // p_VMZ_Up_2
            // 
            this.p_VMZ_Up_2.BackColor = System.Drawing.Color.DimGray;
            this.p_VMZ_Up_2.Location = new System.Drawing.Point(114, 9);
            this.p_VMZ_Up_2.Name = "p_VMZ_Up_2";
            this.p_VMZ_Up_2.Size = new System.Drawing.Size(24, 24);
            this.p_VMZ_Up_2.TabIndex = 40;
            this.p_VMZ_Up_2.Click += new System.EventHandler(this.p_VMZ_Up_2_Click);
            // 
            // l_VMZ_2
            // 
            this.l_VMZ_2.Blinking = false;
            this.l_VMZ_2.BlinkingInterval = 500;
            this.l_VMZ_2.DimControl = true;
            this.l_VMZ_2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_VMZ_2.ForeColor = System.Drawing.Color.White;
            this.l_VMZ_2.Image = null;
            this.l_VMZ_2.ImageSize = new System.Drawing.Size(0, 0);
            this.l_VMZ_2.Location = new System.Drawing.Point(117, 45);
            this.l_VMZ_2.Name = "l_VMZ_2";
            this.l_VMZ_2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.l_VMZ_2.OverrideTextColor = System.Drawing.Color.Empty;
            this.l_VMZ_2.Selected = false;
            this.l_VMZ_2.Size = new System.Drawing.Size(18, 19);
            this.l_VMZ_2.TabIndex = 7;
            this.l_VMZ_2.Text = "0";
            this.l_VMZ_2.Value = "0";
            this.l_VMZ_2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // p_VMZ_Down_1
            // 
            this.p_VMZ_Down_1.BackColor = System.Drawing.Color.DimGray;
            this.p_VMZ_Down_1.Location = new System.Drawing.Point(88, 76);
            this.p_VMZ_Down_1.Name = "p_VMZ_Down_1";
            this.p_VMZ_Down_1.Size = new System.Drawing.Size(24, 24);
            this.p_VMZ_Down_1.TabIndex = 41;
            this.p_VMZ_Down_1.Click += new System.EventHandler(this.p_VMZ_Down_1_Click);
            // 
            // l_VMZ_1
            // 
            this.l_VMZ_1.Blinking = false;
            this.l_VMZ_1.BlinkingInterval = 500;
            this.l_VMZ_1.DimControl = true;
            this.l_VMZ_1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_VMZ_1.ForeColor = System.Drawing.Color.White;
            this.l_VMZ_1.Image = null;
            this.l_VMZ_1.ImageSize = new System.Drawing.Size(0, 0);
            this.l_VMZ_1.Location = new System.Drawing.Point(91, 45);
            this.l_VMZ_1.Name = "l_VMZ_1";
            this.l_VMZ_1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.l_VMZ_1.OverrideTextColor = System.Drawing.Color.Empty;
            this.l_VMZ_1.Selected = false;
            this.l_VMZ_1.Size = new System.Drawing.Size(18, 19);
            this.l_VMZ_1.TabIndex = 6;
            this.l_VMZ_1.Text = "0";
            this.l_VMZ_1.Value = "0";
            this.l_VMZ_1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // p_VMZ_Up_1
            // 
            this.p_VMZ_Up_1.BackColor = System.Drawing.Color.DimGray;
            this.p_VMZ_Up_1.Location = new System.Drawing.Point(87, 9);
            this.p_VMZ_Up_1.Name = "p_VMZ_Up_1";
            this.p_VMZ_Up_1.Size = new System.Drawing.Size(24, 24);
            this.p_VMZ_Up_1.TabIndex = 38;
            this.p_VMZ_Up_1.Click += new System.EventHandler(this.p_VMZ_Up_1_Click);
            // 
            // l_ZL_2
            // 
            this.l_ZL_2.Blinking = false;
            this.l_ZL_2.BlinkingInterval = 500;
            this.l_ZL_2.DimControl = true;
            this.l_ZL_2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_ZL_2.ForeColor = System.Drawing.Color.White;
            this.l_ZL_2.Image = null;
            this.l_ZL_2.ImageSize = new System.Drawing.Size(0, 0);
            this.l_ZL_2.Location = new System.Drawing.Point(45, 45);
            this.l_ZL_2.Name = "l_ZL_2";
            this.l_ZL_2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.l_ZL_2.OverrideTextColor = System.Drawing.Color.Empty;
            this.l_ZL_2.Selected = false;
            this.l_ZL_2.Size = new System.Drawing.Size(18, 19);
            this.l_ZL_2.TabIndex = 5;
            this.l_ZL_2.Text = "0";
            this.l_ZL_2.Value = "0";
            this.l_ZL_2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // p_ZL_Down_1
            // 
            this.p_ZL_Down_1.BackColor = System.Drawing.Color.DimGray;
            this.p_ZL_Down_1.Location = new System.Drawing.Point(15, 76);
            this.p_ZL_Down_1.Name = "p_ZL_Down_1";
            this.p_ZL_Down_1.Size = new System.Drawing.Size(24, 24);
            this.p_ZL_Down_1.TabIndex = 39;
            this.p_ZL_Down_1.Click += new System.EventHandler(this.p_ZL_Down_1_Click);
            // 
            // p_ZL_Up_1
            // 
            this.p_ZL_Up_1.BackColor = System.Drawing.Color.DimGray;
            this.p_ZL_Up_1.Location = new System.Drawing.Point(15, 9);
            this.p_ZL_Up_1.Name = "p_ZL_Up_1";
            this.p_ZL_Up_1.Size = new System.Drawing.Size(24, 24);
            this.p_ZL_Up_1.TabIndex = 37;
            this.p_ZL_Up_1.Click += new System.EventHandler(this.p_ZL_Up_1_Click);
            // 
            // valueBevel1
            // 
            this.valueBevel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(157)))), ((int)(((byte)(75)))));
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel1.Location = new System.Drawing.Point(-1, 388);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(630, 31);
            this.valueBevel1.TabIndex = 33;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = null;
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel2
            // 
            this.valueBevel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(157)))), ((int)(((byte)(75)))));
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Image = null;
            this.valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel2.Location = new System.Drawing.Point(-1, 54);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new System.Drawing.Size(630, 31);
            this.valueBevel2.TabIndex = 34;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = null;
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel3
            // 
            this.valueBevel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(157)))), ((int)(((byte)(75)))));
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Image = null;
            this.valueBevel3.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel3.Location = new System.Drawing.Point(96, 56);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Size = new System.Drawing.Size(183, 28);
            this.valueBevel3.TabIndex = 35;
            this.valueBevel3.Value = "LZB80    ZDE-1";
            this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel4
            // 
            this.valueBevel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(157)))), ((int)(((byte)(75)))));
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Image = null;
            this.valueBevel4.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel4.Location = new System.Drawing.Point(298, 55);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Size = new System.Drawing.Size(159, 14);
            this.valueBevel4.TabIndex = 36;
            this.valueBevel4.Value = "ZUGDATENEINSTELLER";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel5
            // 
            this.valueBevel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(157)))), ((int)(((byte)(75)))));
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.Image = null;
            this.valueBevel5.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel5.Location = new System.Drawing.Point(298, 70);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Size = new System.Drawing.Size(159, 14);
            this.valueBevel5.TabIndex = 37;
            this.valueBevel5.Value = "S36502-C13-B11";
            this.valueBevel5.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel6
            // 
            this.valueBevel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(157)))), ((int)(((byte)(75)))));
            this.valueBevel6.Blinking = false;
            this.valueBevel6.BlinkingInterval = 500;
            this.valueBevel6.DimControl = true;
            this.valueBevel6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel6.Image = null;
            this.valueBevel6.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel6.Location = new System.Drawing.Point(366, 402);
            this.valueBevel6.Name = "valueBevel6";
            this.valueBevel6.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel6.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel6.Selected = false;
            this.valueBevel6.Size = new System.Drawing.Size(59, 14);
            this.valueBevel6.TabIndex = 38;
            this.valueBevel6.Value = "ZLVMZ";
            this.valueBevel6.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel7
            // 
            this.valueBevel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(157)))), ((int)(((byte)(75)))));
            this.valueBevel7.Blinking = false;
            this.valueBevel7.BlinkingInterval = 500;
            this.valueBevel7.DimControl = true;
            this.valueBevel7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel7.Image = null;
            this.valueBevel7.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel7.Location = new System.Drawing.Point(186, 402);
            this.valueBevel7.Name = "valueBevel7";
            this.valueBevel7.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel7.Selected = false;
            this.valueBevel7.Size = new System.Drawing.Size(59, 14);
            this.valueBevel7.TabIndex = 39;
            this.valueBevel7.Value = "ZDBRV";
            this.valueBevel7.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel8
            // 
            this.valueBevel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(140)))), ((int)(((byte)(124)))));
            this.valueBevel8.Blinking = false;
            this.valueBevel8.BlinkingInterval = 500;
            this.valueBevel8.DimControl = true;
            this.valueBevel8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel8.Image = null;
            this.valueBevel8.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel8.Location = new System.Drawing.Point(511, 349);
            this.valueBevel8.Name = "valueBevel8";
            this.valueBevel8.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel8.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel8.Selected = false;
            this.valueBevel8.Size = new System.Drawing.Size(116, 20);
            this.valueBevel8.TabIndex = 40;
            this.valueBevel8.Value = "STOERSCHALTER";
            this.valueBevel8.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel9
            // 
            this.valueBevel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(157)))), ((int)(((byte)(75)))));
            this.valueBevel9.Blinking = false;
            this.valueBevel9.BlinkingInterval = 500;
            this.valueBevel9.DimControl = true;
            this.valueBevel9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel9.Image = null;
            this.valueBevel9.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel9.Location = new System.Drawing.Point(55, 402);
            this.valueBevel9.Name = "valueBevel9";
            this.valueBevel9.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel9.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel9.Selected = false;
            this.valueBevel9.Size = new System.Drawing.Size(59, 14);
            this.valueBevel9.TabIndex = 41;
            this.valueBevel9.Value = "TALEU";
            this.valueBevel9.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel10
            // 
            this.valueBevel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(157)))), ((int)(((byte)(75)))));
            this.valueBevel10.Blinking = false;
            this.valueBevel10.BlinkingInterval = 500;
            this.valueBevel10.DimControl = true;
            this.valueBevel10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel10.Image = null;
            this.valueBevel10.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel10.Location = new System.Drawing.Point(511, 402);
            this.valueBevel10.Name = "valueBevel10";
            this.valueBevel10.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel10.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel10.Selected = false;
            this.valueBevel10.Size = new System.Drawing.Size(59, 14);
            this.valueBevel10.TabIndex = 42;
            this.valueBevel10.Value = "FISTO";
            this.valueBevel10.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel11
            // 
            this.valueBevel11.BackColor = System.Drawing.Color.DarkGray;
            this.valueBevel11.Blinking = false;
            this.valueBevel11.BlinkingInterval = 500;
            this.valueBevel11.DimControl = true;
            this.valueBevel11.Image = null;
            this.valueBevel11.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel11.Location = new System.Drawing.Point(124, 81);
            this.valueBevel11.Name = "valueBevel11";
            this.valueBevel11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel11.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel11.Selected = false;
            this.valueBevel11.Size = new System.Drawing.Size(16, 291);
            this.valueBevel11.TabIndex = 43;
            this.valueBevel11.Text = "valueBevel11";
            this.valueBevel11.Value = null;
            this.valueBevel11.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel12
            // 
            this.valueBevel12.BackColor = System.Drawing.Color.DarkGray;
            this.valueBevel12.Blinking = false;
            this.valueBevel12.BlinkingInterval = 500;
            this.valueBevel12.DimControl = true;
            this.valueBevel12.Image = null;
            this.valueBevel12.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel12.Location = new System.Drawing.Point(302, 81);
            this.valueBevel12.Name = "valueBevel12";
            this.valueBevel12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel12.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel12.Selected = false;
            this.valueBevel12.Size = new System.Drawing.Size(16, 291);
            this.valueBevel12.TabIndex = 44;
            this.valueBevel12.Text = "valueBevel12";
            this.valueBevel12.Value = null;
            this.valueBevel12.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel13
            // 
            this.valueBevel13.BackColor = System.Drawing.Color.DarkGray;
            this.valueBevel13.Blinking = false;
            this.valueBevel13.BlinkingInterval = 500;
            this.valueBevel13.DimControl = true;
            this.valueBevel13.Image = null;
            this.valueBevel13.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel13.Location = new System.Drawing.Point(495, 82);
            this.valueBevel13.Name = "valueBevel13";
            this.valueBevel13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel13.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel13.Selected = false;
            this.valueBevel13.Size = new System.Drawing.Size(16, 290);
            this.valueBevel13.TabIndex = 45;
            this.valueBevel13.Text = "valueBevel13";
            this.valueBevel13.Value = null;
            this.valueBevel13.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel14
            // 
            this.valueBevel14.BackColor = System.Drawing.Color.DarkGray;
            this.valueBevel14.Blinking = false;
            this.valueBevel14.BlinkingInterval = 500;
            this.valueBevel14.DimControl = true;
            this.valueBevel14.Image = null;
            this.valueBevel14.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel14.Location = new System.Drawing.Point(-1, 81);
            this.valueBevel14.Name = "valueBevel14";
            this.valueBevel14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel14.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel14.Selected = false;
            this.valueBevel14.Size = new System.Drawing.Size(16, 291);
            this.valueBevel14.TabIndex = 46;
            this.valueBevel14.Text = "valueBevel14";
            this.valueBevel14.Value = null;
            this.valueBevel14.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel15
            // 
            this.valueBevel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.valueBevel15.Blinking = false;
            this.valueBevel15.BlinkingInterval = 500;
            this.valueBevel15.DimControl = true;
            this.valueBevel15.Image = null;
            this.valueBevel15.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel15.Location = new System.Drawing.Point(302, 336);
            this.valueBevel15.Name = "valueBevel15";
            this.valueBevel15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel15.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel15.Selected = false;
            this.valueBevel15.Size = new System.Drawing.Size(16, 36);
            this.valueBevel15.TabIndex = 47;
            this.valueBevel15.Text = "valueBevel15";
            this.valueBevel15.Value = null;
            this.valueBevel15.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel16
            // 
            this.valueBevel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.valueBevel16.Blinking = false;
            this.valueBevel16.BlinkingInterval = 500;
            this.valueBevel16.DimControl = true;
            this.valueBevel16.Image = null;
            this.valueBevel16.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel16.Location = new System.Drawing.Point(124, 336);
            this.valueBevel16.Name = "valueBevel16";
            this.valueBevel16.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel16.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel16.Selected = false;
            this.valueBevel16.Size = new System.Drawing.Size(16, 36);
            this.valueBevel16.TabIndex = 48;
            this.valueBevel16.Text = "valueBevel16";
            this.valueBevel16.Value = null;
            this.valueBevel16.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel17
            // 
            this.valueBevel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.valueBevel17.Blinking = false;
            this.valueBevel17.BlinkingInterval = 500;
            this.valueBevel17.DimControl = true;
            this.valueBevel17.Image = null;
            this.valueBevel17.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel17.Location = new System.Drawing.Point(495, 336);
            this.valueBevel17.Name = "valueBevel17";
            this.valueBevel17.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel17.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel17.Selected = false;
            this.valueBevel17.Size = new System.Drawing.Size(16, 36);
            this.valueBevel17.TabIndex = 49;
            this.valueBevel17.Text = "valueBevel17";
            this.valueBevel17.Value = null;
            this.valueBevel17.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel18
            // 
            this.valueBevel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.valueBevel18.Blinking = false;
            this.valueBevel18.BlinkingInterval = 500;
            this.valueBevel18.DimControl = true;
            this.valueBevel18.Image = null;
            this.valueBevel18.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel18.Location = new System.Drawing.Point(-1, 339);
            this.valueBevel18.Name = "valueBevel18";
            this.valueBevel18.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel18.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel18.Selected = false;
            this.valueBevel18.Size = new System.Drawing.Size(16, 36);
            this.valueBevel18.TabIndex = 50;
            this.valueBevel18.Text = "valueBevel18";
            this.valueBevel18.Value = null;
            this.valueBevel18.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // LZB80_16_ZDE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(140)))), ((int)(((byte)(124)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.valueBevel18);
            this.Controls.Add(this.valueBevel17);
            this.Controls.Add(this.valueBevel16);
            this.Controls.Add(this.valueBevel15);
            this.Controls.Add(this.valueBevel10);
            this.Controls.Add(this.valueBevel9);
            this.Controls.Add(this.valueBevel8);
            this.Controls.Add(this.valueBevel7);
            this.Controls.Add(this.valueBevel6);
            this.Controls.Add(this.valueBevel5);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.b_ZugTfNr);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.sb_VMZ);
            this.Controls.Add(this.sb_ZL);
            this.Controls.Add(this.sb_BRH);
            this.Controls.Add(this.sb_BRA);
            this.Controls.Add(this.p_PZB);
            this.Controls.Add(this.p_LZB);
            this.Controls.Add(this.p_PM);
            this.Controls.Add(this.p_ZD);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.valueBevel11);
            this.Controls.Add(this.valueBevel12);
            this.Controls.Add(this.valueBevel13);
            this.Controls.Add(this.valueBevel14);
            this.Name = "LZB80_16_ZDE";
            this.Size = new System.Drawing.Size(628, 458);
            this.p_ZD.ResumeLayout(false);
            this.p_PM.ResumeLayout(false);
            this.p_PZB.ResumeLayout(false);
            this.p_LZB.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel p_ZD;
        private ValueBevel l_ZD;
        private System.Windows.Forms.Panel p_PM;
        private ValueBevel l_PM;
        private System.Windows.Forms.Panel p_PZB;
        private System.Windows.Forms.Panel p_LZB;
        private ValueBevel l_LZB;
        private ValueBevel l_PZB;
        private SmallButton sb_BRA;
        private SmallButton sb_BRH;
        private SmallButton sb_VMZ;
        private SmallButton sb_ZL;
        private ValueBevel label5;
        private ValueBevel label6;
        private ValueBevel label7;
        private ValueBevel label8;
        private System.Windows.Forms.Button b_ZugTfNr;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private ValueBevel l_BRA;
        private ValueBevel l_BRH_2;
        private ValueBevel l_BRH_1;
        private ValueBevel l_ZL_1;
        private ValueBevel l_VMZ_2;
        private ValueBevel l_VMZ_1;
        private ValueBevel l_ZL_2;
        private System.Windows.Forms.Panel p_BRA_Up;
        private System.Windows.Forms.Panel p_BRA_Down;
        private System.Windows.Forms.Panel p_BRH_Up_1;
        private System.Windows.Forms.Panel p_BRH_Up_2;
        private System.Windows.Forms.Panel p_BRH_Down_1;
        private System.Windows.Forms.Panel p_BRH_Down_2;
        private System.Windows.Forms.Panel p_VMZ_Down_2;
        private System.Windows.Forms.Panel p_VMZ_Up_2;
        private System.Windows.Forms.Panel p_VMZ_Down_1;
        private System.Windows.Forms.Panel p_VMZ_Up_1;
        private System.Windows.Forms.Panel p_ZL_Down_1;
        private System.Windows.Forms.Panel p_ZL_Up_1;
        private System.Windows.Forms.Panel p_ZL_Down_2;
        private System.Windows.Forms.Panel p_ZL_Up_2;
        private ValueBevel valueBevel1;
        private ValueBevel valueBevel2;
        private ValueBevel valueBevel3;
        private ValueBevel valueBevel4;
        private ValueBevel valueBevel5;
        private ValueBevel valueBevel6;
        private ValueBevel valueBevel7;
        private ValueBevel valueBevel8;
        private ValueBevel valueBevel9;
        private ValueBevel valueBevel10;
        private ValueBevel valueBevel11;
        private ValueBevel valueBevel12;
        private ValueBevel valueBevel13;
        private ValueBevel valueBevel14;
        private ValueBevel valueBevel15;
        private ValueBevel valueBevel16;
        private ValueBevel valueBevel17;
        private ValueBevel valueBevel18;
    }
}
