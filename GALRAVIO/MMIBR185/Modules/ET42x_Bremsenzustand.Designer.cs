namespace GALRAVIO.MMIBR185.Modules
{
    partial class ET42x_Bremsenzustand
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Heading_Br145_146 heading;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vB_10;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBO;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel1;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel2;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel3;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel4;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel5;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vbBRH;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBTit11;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBZ1;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBTit12;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBTit13;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBTit14;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBTit24;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBTit23;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBTit22;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBTit21;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBTit34;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBTit33;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBTit32;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBTit31;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBTit44;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBTit43;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBTit42;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBTit41;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBZ2;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBZ3;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBZ4;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPrf44;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPrf43;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPrf42;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPrf41;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPrf34;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPrf33;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPrf32;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPrf31;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPrf24;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPrf23;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPrf22;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPrf21;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPrf14;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPrf13;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPrf12;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPrf11;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBGL44;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBGL43;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBGL42;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBGL41;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBGL34;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBGL33;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBGL32;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBGL31;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBGL24;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBGL23;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBGL22;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBGL21;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBGL14;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBGL13;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBGL12;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBGL11;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPres1;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPres2;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPres3;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBPres4;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBHBL1;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBHBL2;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBHBL4;
        private global::GALRAVIO.MMIBR185.Modules.ValueBevel vBHBL3;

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
            this.heading = new GALRAVIO.MMIBR185.Modules.Heading_Br145_146();
            this.vB_10 = new ValueBevel();
            this.vBO = new ValueBevel();
            this.valueBevel1 = new ValueBevel();
            this.valueBevel2 = new ValueBevel();
            this.valueBevel3 = new ValueBevel();
            this.valueBevel4 = new ValueBevel();
            this.valueBevel5 = new ValueBevel();
            this.vbBRH = new ValueBevel();
            this.vBTit11 = new ValueBevel();
            this.vBZ1 = new ValueBevel();
            this.vBTit12 = new ValueBevel();
            this.vBTit13 = new ValueBevel();
            this.vBTit14 = new ValueBevel();
            this.vBTit24 = new ValueBevel();
            this.vBTit23 = new ValueBevel();
            this.vBTit22 = new ValueBevel();
            this.vBTit21 = new ValueBevel();
            this.vBTit34 = new ValueBevel();
            this.vBTit33 = new ValueBevel();
            this.vBTit32 = new ValueBevel();
            this.vBTit31 = new ValueBevel();
            this.vBTit44 = new ValueBevel();
            this.vBTit43 = new ValueBevel();
            this.vBTit42 = new ValueBevel();
            this.vBTit41 = new ValueBevel();
            this.vBZ2 = new ValueBevel();
            this.vBZ3 = new ValueBevel();
            this.vBZ4 = new ValueBevel();
            this.vBPrf44 = new ValueBevel();
            this.vBPrf43 = new ValueBevel();
            this.vBPrf42 = new ValueBevel();
            this.vBPrf41 = new ValueBevel();
            this.vBPrf34 = new ValueBevel();
            this.vBPrf33 = new ValueBevel();
            this.vBPrf32 = new ValueBevel();
            this.vBPrf31 = new ValueBevel();
            this.vBPrf24 = new ValueBevel();
            this.vBPrf23 = new ValueBevel();
            this.vBPrf22 = new ValueBevel();
            this.vBPrf21 = new ValueBevel();
            this.vBPrf14 = new ValueBevel();
            this.vBPrf13 = new ValueBevel();
            this.vBPrf12 = new ValueBevel();
            this.vBPrf11 = new ValueBevel();
            this.vBGL44 = new ValueBevel();
            this.vBGL43 = new ValueBevel();
            this.vBGL42 = new ValueBevel();
            this.vBGL41 = new ValueBevel();
            this.vBGL34 = new ValueBevel();
            this.vBGL33 = new ValueBevel();
            this.vBGL32 = new ValueBevel();
            this.vBGL31 = new ValueBevel();
            this.vBGL24 = new ValueBevel();
            this.vBGL23 = new ValueBevel();
            this.vBGL22 = new ValueBevel();
            this.vBGL21 = new ValueBevel();
            this.vBGL14 = new ValueBevel();
            this.vBGL13 = new ValueBevel();
            this.vBGL12 = new ValueBevel();
            this.vBGL11 = new ValueBevel();
            this.vBPres1 = new ValueBevel();
            this.vBPres2 = new ValueBevel();
            this.vBPres3 = new ValueBevel();
            this.vBPres4 = new ValueBevel();
            this.vBHBL1 = new ValueBevel();
            this.vBHBL2 = new ValueBevel();
            this.vBHBL3 = new ValueBevel();
            this.vBHBL4 = new ValueBevel();
            this.SuspendLayout();

            // 
            // Heading
            // 
            this.heading.Location = new System.Drawing.Point(0, 0);
            this.heading.Name = "heading";
            this.heading.ShowDataTime = true;
            this.heading.Size = new System.Drawing.Size(630, 40);
            this.heading.TabIndex = 22;
            this.heading.TwoLineDateTime = false;
            // 
            // vB_10
            //
            this.vB_10.Blinking = false;
            this.vB_10.BlinkingInterval = 500;
            this.vB_10.DimControl = true;
            this.vB_10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vB_10.Image = null;
            this.vB_10.ImageSize = new System.Drawing.Size(0, 0);
            this.vB_10.Location = new System.Drawing.Point(35, 86);
            this.vB_10.Name = "vB_10";
            this.vB_10.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vB_10.OverrideTextColor = System.Drawing.Color.Empty;
            this.vB_10.Selected = false;
            this.vB_10.Shape = System.Windows.Forms.Border3DSide.All;
            this.vB_10.Size = new System.Drawing.Size(564, 225);
            this.vB_10.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vB_10.TabIndex = 70;
            this.vB_10.Text = "valueBevel4";
            this.vB_10.Value = "";
            this.vB_10.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBO
            //
            this.vBO.Blinking = false;
            this.vBO.BlinkingInterval = 500;
            this.vBO.DimControl = true;
            this.vBO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBO.Image = null;
            this.vBO.ImageSize = new System.Drawing.Size(0, 0);
            this.vBO.Location = new System.Drawing.Point(39, 90);
            this.vBO.Name = "vBO";
            this.vBO.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBO.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBO.Selected = false;
            this.vBO.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBO.Size = new System.Drawing.Size(154, 78);
            this.vBO.Style = WinFormsControls.BevelStyle.Raised;
            this.vBO.TabIndex = 89;
            this.vBO.Text = "vbZ2V";
            this.vBO.Value = "aktueller\\nZustand";
            this.vBO.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel1
            //
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel1.Location = new System.Drawing.Point(39, 168);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel1.Size = new System.Drawing.Size(154, 27);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel1.TabIndex = 90;
            this.valueBevel1.Text = "vbZ2V";
            this.valueBevel1.Value = "Bremsenprüfung";
            this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel2
            //
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Image = null;
            this.valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel2.Location = new System.Drawing.Point(39, 195);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel2.Size = new System.Drawing.Size(154, 27);
            this.valueBevel2.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel2.TabIndex = 91;
            this.valueBevel2.Text = "vbZ2V";
            this.valueBevel2.Value = "Gleitschutz";
            this.valueBevel2.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel3
            //
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Image = null;
            this.valueBevel3.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel3.Location = new System.Drawing.Point(39, 249);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel3.Size = new System.Drawing.Size(154, 27);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel3.TabIndex = 93;
            this.valueBevel3.Text = "vbZ2V";
            this.valueBevel3.Value = "HBL-Leitung";
            this.valueBevel3.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel4
            //
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Image = null;
            this.valueBevel4.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel4.Location = new System.Drawing.Point(39, 222);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel4.Size = new System.Drawing.Size(154, 27);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel4.TabIndex = 92;
            this.valueBevel4.Text = "vbZ2V";
            this.valueBevel4.Value = "Kompressor";
            this.valueBevel4.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel5
            //
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.Image = null;
            this.valueBevel5.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel5.Location = new System.Drawing.Point(39, 276);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel5.Size = new System.Drawing.Size(554, 30);
            this.valueBevel5.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel5.TabIndex = 94;
            this.valueBevel5.Text = "vbZ2V";
            this.valueBevel5.Value = "Ergebnis der aktuellen Bremshunderstel-Berechnung:";
            this.valueBevel5.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vbBRH
            //
            this.vbBRH.Blinking = false;
            this.vbBRH.BlinkingInterval = 500;
            this.vbBRH.DimControl = true;
            this.vbBRH.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbBRH.Image = null;
            this.vbBRH.ImageSize = new System.Drawing.Size(0, 0);
            this.vbBRH.Location = new System.Drawing.Point(481, 279);
            this.vbBRH.Name = "vbBRH";
            this.vbBRH.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbBRH.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbBRH.Selected = false;
            this.vbBRH.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbBRH.Size = new System.Drawing.Size(105, 25);
            this.vbBRH.Style = WinFormsControls.BevelStyle.Flat;
            this.vbBRH.TabIndex = 95;
            this.vbBRH.Text = "vbZ2V";
            this.vbBRH.Value = "BRH = 142 %";
            this.vbBRH.ValueAlignment = ValueBevelTextAlignment.Left;
            //
            // vBTit11
            //
            this.vBTit11.Blinking = false;
            this.vBTit11.BlinkingInterval = 500;
            this.vBTit11.DimControl = true;
            this.vBTit11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit11.Image = null;
            this.vBTit11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit11.Location = new System.Drawing.Point(193, 141);
            this.vBTit11.Name = "vBTit11";
            this.vBTit11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit11.Selected = false;
            this.vBTit11.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit11.Size = new System.Drawing.Size(25, 27);
            this.vBTit11.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit11.TabIndex = 96;
            this.vBTit11.Text = "vbZ2V";
            this.vBTit11.Value = "1";
            this.vBTit11.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit11.Visible = false;
            //
            // vBZ1
            //
            this.vBZ1.Blinking = false;
            this.vBZ1.BlinkingInterval = 500;
            this.vBZ1.DimControl = true;
            this.vBZ1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZ1.Image = null;
            this.vBZ1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZ1.Location = new System.Drawing.Point(193, 90);
            this.vBZ1.Name = "vBZ1";
            this.vBZ1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZ1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZ1.Selected = false;
            this.vBZ1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZ1.Size = new System.Drawing.Size(100, 51);
            this.vBZ1.Style = WinFormsControls.BevelStyle.Raised;
            this.vBZ1.TabIndex = 97;
            this.vBZ1.Text = "vbZ2V";
            this.vBZ1.Value = "Zug 1\\nTD";
            this.vBZ1.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBZ1.Visible = false;
            //
            // vBTit12
            //
            this.vBTit12.Blinking = false;
            this.vBTit12.BlinkingInterval = 500;
            this.vBTit12.DimControl = true;
            this.vBTit12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit12.Image = null;
            this.vBTit12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit12.Location = new System.Drawing.Point(218, 141);
            this.vBTit12.Name = "vBTit12";
            this.vBTit12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit12.Selected = false;
            this.vBTit12.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit12.Size = new System.Drawing.Size(25, 27);
            this.vBTit12.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit12.TabIndex = 98;
            this.vBTit12.Text = "vbZ2V";
            this.vBTit12.Value = "2";
            this.vBTit12.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit12.Visible = false;
            //
            // vBTit13
            //
            this.vBTit13.Blinking = false;
            this.vBTit13.BlinkingInterval = 500;
            this.vBTit13.DimControl = true;
            this.vBTit13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit13.Image = null;
            this.vBTit13.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit13.Location = new System.Drawing.Point(243, 141);
            this.vBTit13.Name = "vBTit13";
            this.vBTit13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit13.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit13.Selected = false;
            this.vBTit13.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit13.Size = new System.Drawing.Size(25, 27);
            this.vBTit13.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit13.TabIndex = 100;
            this.vBTit13.Text = "vbZ2V";
            this.vBTit13.Value = "3";
            this.vBTit13.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit13.Visible = false;
            //
            // vBTit14
            //
            this.vBTit14.Blinking = false;
            this.vBTit14.BlinkingInterval = 500;
            this.vBTit14.DimControl = true;
            this.vBTit14.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit14.Image = null;
            this.vBTit14.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit14.Location = new System.Drawing.Point(268, 141);
            this.vBTit14.Name = "vBTit14";
            this.vBTit14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit14.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit14.Selected = false;
            this.vBTit14.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit14.Size = new System.Drawing.Size(25, 27);
            this.vBTit14.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit14.TabIndex = 102;
            this.vBTit14.Text = "vbZ2V";
            this.vBTit14.Value = "4";
            this.vBTit14.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit14.Visible = false;
            //
            // vBTit24
            //
            this.vBTit24.Blinking = false;
            this.vBTit24.BlinkingInterval = 500;
            this.vBTit24.DimControl = true;
            this.vBTit24.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit24.Image = null;
            this.vBTit24.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit24.Location = new System.Drawing.Point(368, 141);
            this.vBTit24.Name = "vBTit24";
            this.vBTit24.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit24.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit24.Selected = false;
            this.vBTit24.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit24.Size = new System.Drawing.Size(25, 27);
            this.vBTit24.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit24.TabIndex = 106;
            this.vBTit24.Text = "vbZ2V";
            this.vBTit24.Value = "4";
            this.vBTit24.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit24.Visible = false;
            //
            // vBTit23
            //
            this.vBTit23.Blinking = false;
            this.vBTit23.BlinkingInterval = 500;
            this.vBTit23.DimControl = true;
            this.vBTit23.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit23.Image = null;
            this.vBTit23.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit23.Location = new System.Drawing.Point(343, 141);
            this.vBTit23.Name = "vBTit23";
            this.vBTit23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit23.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit23.Selected = false;
            this.vBTit23.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit23.Size = new System.Drawing.Size(25, 27);
            this.vBTit23.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit23.TabIndex = 105;
            this.vBTit23.Text = "vbZ2V";
            this.vBTit23.Value = "3";
            this.vBTit23.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit23.Visible = false;
            //
            // vBTit22
            //
            this.vBTit22.Blinking = false;
            this.vBTit22.BlinkingInterval = 500;
            this.vBTit22.DimControl = true;
            this.vBTit22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit22.Image = null;
            this.vBTit22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit22.Location = new System.Drawing.Point(318, 141);
            this.vBTit22.Name = "vBTit22";
            this.vBTit22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit22.Selected = false;
            this.vBTit22.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit22.Size = new System.Drawing.Size(25, 27);
            this.vBTit22.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit22.TabIndex = 104;
            this.vBTit22.Text = "vbZ2V";
            this.vBTit22.Value = "2";
            this.vBTit22.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit22.Visible = false;
            //
            // vBTit21
            //
            this.vBTit21.Blinking = false;
            this.vBTit21.BlinkingInterval = 500;
            this.vBTit21.DimControl = true;
            this.vBTit21.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit21.Image = null;
            this.vBTit21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit21.Location = new System.Drawing.Point(293, 141);
            this.vBTit21.Name = "vBTit21";
            this.vBTit21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit21.Selected = false;
            this.vBTit21.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit21.Size = new System.Drawing.Size(25, 27);
            this.vBTit21.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit21.TabIndex = 103;
            this.vBTit21.Text = "vbZ2V";
            this.vBTit21.Value = "1";
            this.vBTit21.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit21.Visible = false;
            //
            // vBTit34
            //
            this.vBTit34.Blinking = false;
            this.vBTit34.BlinkingInterval = 500;
            this.vBTit34.DimControl = true;
            this.vBTit34.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit34.Image = null;
            this.vBTit34.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit34.Location = new System.Drawing.Point(468, 141);
            this.vBTit34.Name = "vBTit34";
            this.vBTit34.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit34.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit34.Selected = false;
            this.vBTit34.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit34.Size = new System.Drawing.Size(25, 27);
            this.vBTit34.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit34.TabIndex = 110;
            this.vBTit34.Text = "vbZ2V";
            this.vBTit34.Value = "4";
            this.vBTit34.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit34.Visible = false;
            //
            // vBTit33
            //
            this.vBTit33.Blinking = false;
            this.vBTit33.BlinkingInterval = 500;
            this.vBTit33.DimControl = true;
            this.vBTit33.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit33.Image = null;
            this.vBTit33.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit33.Location = new System.Drawing.Point(443, 141);
            this.vBTit33.Name = "vBTit33";
            this.vBTit33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit33.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit33.Selected = false;
            this.vBTit33.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit33.Size = new System.Drawing.Size(25, 27);
            this.vBTit33.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit33.TabIndex = 109;
            this.vBTit33.Text = "vbZ2V";
            this.vBTit33.Value = "3";
            this.vBTit33.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit33.Visible = false;
            //
            // vBTit32
            //
            this.vBTit32.Blinking = false;
            this.vBTit32.BlinkingInterval = 500;
            this.vBTit32.DimControl = true;
            this.vBTit32.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit32.Image = null;
            this.vBTit32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit32.Location = new System.Drawing.Point(418, 141);
            this.vBTit32.Name = "vBTit32";
            this.vBTit32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit32.Selected = false;
            this.vBTit32.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit32.Size = new System.Drawing.Size(25, 27);
            this.vBTit32.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit32.TabIndex = 108;
            this.vBTit32.Text = "vbZ2V";
            this.vBTit32.Value = "2";
            this.vBTit32.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit32.Visible = false;
            //
            // vBTit31
            //
            this.vBTit31.Blinking = false;
            this.vBTit31.BlinkingInterval = 500;
            this.vBTit31.DimControl = true;
            this.vBTit31.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit31.Image = null;
            this.vBTit31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit31.Location = new System.Drawing.Point(393, 141);
            this.vBTit31.Name = "vBTit31";
            this.vBTit31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit31.Selected = false;
            this.vBTit31.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit31.Size = new System.Drawing.Size(25, 27);
            this.vBTit31.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit31.TabIndex = 107;
            this.vBTit31.Text = "vbZ2V";
            this.vBTit31.Value = "1";
            this.vBTit31.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit31.Visible = false;
            //
            // vBTit44
            //
            this.vBTit44.Blinking = false;
            this.vBTit44.BlinkingInterval = 500;
            this.vBTit44.DimControl = true;
            this.vBTit44.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit44.Image = null;
            this.vBTit44.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit44.Location = new System.Drawing.Point(568, 141);
            this.vBTit44.Name = "vBTit44";
            this.vBTit44.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit44.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit44.Selected = false;
            this.vBTit44.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit44.Size = new System.Drawing.Size(25, 27);
            this.vBTit44.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit44.TabIndex = 114;
            this.vBTit44.Text = "vbZ2V";
            this.vBTit44.Value = "4";
            this.vBTit44.ValueAlignment = ValueBevelTextAlignment.Center;
            //
            // vBTit43
            //
            this.vBTit43.Blinking = false;
            this.vBTit43.BlinkingInterval = 500;
            this.vBTit43.DimControl = true;
            this.vBTit43.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit43.Image = null;
            this.vBTit43.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit43.Location = new System.Drawing.Point(543, 141);
            this.vBTit43.Name = "vBTit43";
            this.vBTit43.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit43.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit43.Selected = false;
            this.vBTit43.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit43.Size = new System.Drawing.Size(25, 27);
            this.vBTit43.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit43.TabIndex = 113;
            this.vBTit43.Text = "vbZ2V";
            this.vBTit43.Value = "3";
            this.vBTit43.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit43.Visible = false;
            //
            // vBTit42
            //
            this.vBTit42.Blinking = false;
            this.vBTit42.BlinkingInterval = 500;
            this.vBTit42.DimControl = true;
            this.vBTit42.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit42.Image = null;
            this.vBTit42.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit42.Location = new System.Drawing.Point(518, 141);
            this.vBTit42.Name = "vBTit42";
            this.vBTit42.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit42.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit42.Selected = false;
            this.vBTit42.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit42.Size = new System.Drawing.Size(25, 27);
            this.vBTit42.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit42.TabIndex = 112;
            this.vBTit42.Text = "vbZ2V";
            this.vBTit42.Value = "2";
            this.vBTit42.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit42.Visible = false;
            //
            // vBTit41
            //
            this.vBTit41.Blinking = false;
            this.vBTit41.BlinkingInterval = 500;
            this.vBTit41.DimControl = true;
            this.vBTit41.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit41.Image = null;
            this.vBTit41.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit41.Location = new System.Drawing.Point(493, 141);
            this.vBTit41.Name = "vBTit41";
            this.vBTit41.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit41.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit41.Selected = false;
            this.vBTit41.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit41.Size = new System.Drawing.Size(25, 27);
            this.vBTit41.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit41.TabIndex = 111;
            this.vBTit41.Text = "vbZ2V";
            this.vBTit41.Value = "1";
            this.vBTit41.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit41.Visible = false;
            //
            // vBZ2
            //
            this.vBZ2.Blinking = false;
            this.vBZ2.BlinkingInterval = 500;
            this.vBZ2.DimControl = true;
            this.vBZ2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZ2.Image = null;
            this.vBZ2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZ2.Location = new System.Drawing.Point(293, 90);
            this.vBZ2.Name = "vBZ2";
            this.vBZ2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZ2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZ2.Selected = false;
            this.vBZ2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZ2.Size = new System.Drawing.Size(100, 51);
            this.vBZ2.Style = WinFormsControls.BevelStyle.Raised;
            this.vBZ2.TabIndex = 115;
            this.vBZ2.Text = "vbZ2V";
            this.vBZ2.Value = "Zug 2\\nTD";
            this.vBZ2.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBZ2.Visible = false;
            //
            // vBZ3
            //
            this.vBZ3.Blinking = false;
            this.vBZ3.BlinkingInterval = 500;
            this.vBZ3.DimControl = true;
            this.vBZ3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZ3.Image = null;
            this.vBZ3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZ3.Location = new System.Drawing.Point(393, 90);
            this.vBZ3.Name = "vBZ3";
            this.vBZ3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZ3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZ3.Selected = false;
            this.vBZ3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZ3.Size = new System.Drawing.Size(100, 51);
            this.vBZ3.Style = WinFormsControls.BevelStyle.Raised;
            this.vBZ3.TabIndex = 116;
            this.vBZ3.Text = "vbZ2V";
            this.vBZ3.Value = "Zug 3\\nTD";
            this.vBZ3.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBZ3.Visible = false;
            //
            // vBZ4
            //
            this.vBZ4.Blinking = false;
            this.vBZ4.BlinkingInterval = 500;
            this.vBZ4.DimControl = true;
            this.vBZ4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZ4.Image = null;
            this.vBZ4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZ4.Location = new System.Drawing.Point(493, 90);
            this.vBZ4.Name = "vBZ4";
            this.vBZ4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZ4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZ4.Selected = false;
            this.vBZ4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZ4.Size = new System.Drawing.Size(100, 51);
            this.vBZ4.Style = WinFormsControls.BevelStyle.Raised;
            this.vBZ4.TabIndex = 117;
            this.vBZ4.Text = "vbZ2V";
            this.vBZ4.Value = "Zug 4\\nTD";
            this.vBZ4.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBZ4.Visible = false;
            //
            // vBPrf44
            //
            this.vBPrf44.Blinking = false;
            this.vBPrf44.BlinkingInterval = 500;
            this.vBPrf44.DimControl = true;
            this.vBPrf44.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf44.Image = null;
            this.vBPrf44.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf44.Location = new System.Drawing.Point(568, 168);
            this.vBPrf44.Name = "vBPrf44";
            this.vBPrf44.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf44.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf44.Selected = false;
            this.vBPrf44.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf44.Size = new System.Drawing.Size(25, 27);
            this.vBPrf44.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf44.TabIndex = 133;
            this.vBPrf44.Text = "vbZ2V";
            this.vBPrf44.Value = "";
            this.vBPrf44.ValueAlignment = ValueBevelTextAlignment.Center;
            //
            // vBPrf43
            //
            this.vBPrf43.Blinking = false;
            this.vBPrf43.BlinkingInterval = 500;
            this.vBPrf43.DimControl = true;
            this.vBPrf43.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf43.Image = null;
            this.vBPrf43.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf43.Location = new System.Drawing.Point(543, 168);
            this.vBPrf43.Name = "vBPrf43";
            this.vBPrf43.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf43.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf43.Selected = false;
            this.vBPrf43.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf43.Size = new System.Drawing.Size(25, 27);
            this.vBPrf43.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf43.TabIndex = 132;
            this.vBPrf43.Text = "vbZ2V";
            this.vBPrf43.Value = "";
            this.vBPrf43.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPrf43.Visible = false;
            //
            // vBPrf42
            //
            this.vBPrf42.Blinking = false;
            this.vBPrf42.BlinkingInterval = 500;
            this.vBPrf42.DimControl = true;
            this.vBPrf42.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf42.Image = null;
            this.vBPrf42.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf42.Location = new System.Drawing.Point(518, 168);
            this.vBPrf42.Name = "vBPrf42";
            this.vBPrf42.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf42.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf42.Selected = false;
            this.vBPrf42.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf42.Size = new System.Drawing.Size(25, 27);
            this.vBPrf42.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf42.TabIndex = 131;
            this.vBPrf42.Text = "vbZ2V";
            this.vBPrf42.Value = "";
            this.vBPrf42.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPrf42.Visible = false;
            //
            // vBPrf41
            //
            this.vBPrf41.Blinking = false;
            this.vBPrf41.BlinkingInterval = 500;
            this.vBPrf41.DimControl = true;
            this.vBPrf41.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf41.Image = null;
            this.vBPrf41.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf41.Location = new System.Drawing.Point(493, 168);
            this.vBPrf41.Name = "vBPrf41";
            this.vBPrf41.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf41.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf41.Selected = false;
            this.vBPrf41.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf41.Size = new System.Drawing.Size(25, 27);
            this.vBPrf41.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf41.TabIndex = 130;
            this.vBPrf41.Text = "vbZ2V";
            this.vBPrf41.Value = "";
            this.vBPrf41.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPrf41.Visible = false;
            //
            // vBPrf34
            //
            this.vBPrf34.Blinking = false;
            this.vBPrf34.BlinkingInterval = 500;
            this.vBPrf34.DimControl = true;
            this.vBPrf34.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf34.Image = null;
            this.vBPrf34.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf34.Location = new System.Drawing.Point(468, 168);
            this.vBPrf34.Name = "vBPrf34";
            this.vBPrf34.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf34.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf34.Selected = false;
            this.vBPrf34.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf34.Size = new System.Drawing.Size(25, 27);
            this.vBPrf34.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf34.TabIndex = 129;
            this.vBPrf34.Text = "vbZ2V";
            this.vBPrf34.Value = "";
            this.vBPrf34.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPrf34.Visible = false;
            //
            // vBPrf33
            //
            this.vBPrf33.Blinking = false;
            this.vBPrf33.BlinkingInterval = 500;
            this.vBPrf33.DimControl = true;
            this.vBPrf33.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf33.Image = null;
            this.vBPrf33.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf33.Location = new System.Drawing.Point(443, 168);
            this.vBPrf33.Name = "vBPrf33";
            this.vBPrf33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf33.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf33.Selected = false;
            this.vBPrf33.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf33.Size = new System.Drawing.Size(25, 27);
            this.vBPrf33.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf33.TabIndex = 128;
            this.vBPrf33.Text = "vbZ2V";
            this.vBPrf33.Value = "";
            this.vBPrf33.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPrf33.Visible = false;
            //
            // vBPrf32
            //
            this.vBPrf32.Blinking = false;
            this.vBPrf32.BlinkingInterval = 500;
            this.vBPrf32.DimControl = true;
            this.vBPrf32.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf32.Image = null;
            this.vBPrf32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf32.Location = new System.Drawing.Point(418, 168);
            this.vBPrf32.Name = "vBPrf32";
            this.vBPrf32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf32.Selected = false;
            this.vBPrf32.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf32.Size = new System.Drawing.Size(25, 27);
            this.vBPrf32.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf32.TabIndex = 127;
            this.vBPrf32.Text = "vbZ2V";
            this.vBPrf32.Value = "";
            this.vBPrf32.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPrf32.Visible = false;
            //
            // vBPrf31
            //
            this.vBPrf31.Blinking = false;
            this.vBPrf31.BlinkingInterval = 500;
            this.vBPrf31.DimControl = true;
            this.vBPrf31.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf31.Image = null;
            this.vBPrf31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf31.Location = new System.Drawing.Point(393, 168);
            this.vBPrf31.Name = "vBPrf31";
            this.vBPrf31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf31.Selected = false;
            this.vBPrf31.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf31.Size = new System.Drawing.Size(25, 27);
            this.vBPrf31.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf31.TabIndex = 126;
            this.vBPrf31.Text = "vbZ2V";
            this.vBPrf31.Value = "";
            this.vBPrf31.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPrf31.Visible = false;
            //
            // vBPrf24
            //
            this.vBPrf24.Blinking = false;
            this.vBPrf24.BlinkingInterval = 500;
            this.vBPrf24.DimControl = true;
            this.vBPrf24.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf24.Image = null;
            this.vBPrf24.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf24.Location = new System.Drawing.Point(368, 168);
            this.vBPrf24.Name = "vBPrf24";
            this.vBPrf24.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf24.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf24.Selected = false;
            this.vBPrf24.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf24.Size = new System.Drawing.Size(25, 27);
            this.vBPrf24.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf24.TabIndex = 125;
            this.vBPrf24.Text = "vbZ2V";
            this.vBPrf24.Value = "";
            this.vBPrf24.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPrf24.Visible = false;
            //
            // vBPrf23
            //
            this.vBPrf23.Blinking = false;
            this.vBPrf23.BlinkingInterval = 500;
            this.vBPrf23.DimControl = true;
            this.vBPrf23.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf23.Image = null;
            this.vBPrf23.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf23.Location = new System.Drawing.Point(343, 168);
            this.vBPrf23.Name = "vBPrf23";
            this.vBPrf23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf23.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf23.Selected = false;
            this.vBPrf23.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf23.Size = new System.Drawing.Size(25, 27);
            this.vBPrf23.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf23.TabIndex = 124;
            this.vBPrf23.Text = "vbZ2V";
            this.vBPrf23.Value = "";
            this.vBPrf23.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPrf23.Visible = false;
            //
            // vBPrf22
            //
            this.vBPrf22.Blinking = false;
            this.vBPrf22.BlinkingInterval = 500;
            this.vBPrf22.DimControl = true;
            this.vBPrf22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf22.Image = null;
            this.vBPrf22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf22.Location = new System.Drawing.Point(318, 168);
            this.vBPrf22.Name = "vBPrf22";
            this.vBPrf22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf22.Selected = false;
            this.vBPrf22.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf22.Size = new System.Drawing.Size(25, 27);
            this.vBPrf22.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf22.TabIndex = 123;
            this.vBPrf22.Text = "vbZ2V";
            this.vBPrf22.Value = "";
            this.vBPrf22.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPrf22.Visible = false;
            //
            // vBPrf21
            //
            this.vBPrf21.Blinking = false;
            this.vBPrf21.BlinkingInterval = 500;
            this.vBPrf21.DimControl = true;
            this.vBPrf21.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf21.Image = null;
            this.vBPrf21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf21.Location = new System.Drawing.Point(293, 168);
            this.vBPrf21.Name = "vBPrf21";
            this.vBPrf21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf21.Selected = false;
            this.vBPrf21.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf21.Size = new System.Drawing.Size(25, 27);
            this.vBPrf21.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf21.TabIndex = 122;
            this.vBPrf21.Text = "vbZ2V";
            this.vBPrf21.Value = "";
            this.vBPrf21.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPrf21.Visible = false;
            //
            // vBPrf14
            //
            this.vBPrf14.Blinking = false;
            this.vBPrf14.BlinkingInterval = 500;
            this.vBPrf14.DimControl = true;
            this.vBPrf14.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf14.Image = null;
            this.vBPrf14.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf14.Location = new System.Drawing.Point(268, 168);
            this.vBPrf14.Name = "vBPrf14";
            this.vBPrf14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf14.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf14.Selected = false;
            this.vBPrf14.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf14.Size = new System.Drawing.Size(25, 27);
            this.vBPrf14.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf14.TabIndex = 121;
            this.vBPrf14.Text = "vbZ2V";
            this.vBPrf14.Value = "";
            this.vBPrf14.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPrf14.Visible = false;
            //
            // vBPrf13
            //
            this.vBPrf13.Blinking = false;
            this.vBPrf13.BlinkingInterval = 500;
            this.vBPrf13.DimControl = true;
            this.vBPrf13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf13.Image = null;
            this.vBPrf13.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf13.Location = new System.Drawing.Point(243, 168);
            this.vBPrf13.Name = "vBPrf13";
            this.vBPrf13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf13.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf13.Selected = false;
            this.vBPrf13.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf13.Size = new System.Drawing.Size(25, 27);
            this.vBPrf13.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf13.TabIndex = 120;
            this.vBPrf13.Text = "vbZ2V";
            this.vBPrf13.Value = "";
            this.vBPrf13.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPrf13.Visible = false;
            //
            // vBPrf12
            //
            this.vBPrf12.Blinking = false;
            this.vBPrf12.BlinkingInterval = 500;
            this.vBPrf12.DimControl = true;
            this.vBPrf12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf12.Image = null;
            this.vBPrf12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf12.Location = new System.Drawing.Point(218, 168);
            this.vBPrf12.Name = "vBPrf12";
            this.vBPrf12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf12.Selected = false;
            this.vBPrf12.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf12.Size = new System.Drawing.Size(25, 27);
            this.vBPrf12.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf12.TabIndex = 119;
            this.vBPrf12.Text = "vbZ2V";
            this.vBPrf12.Value = "";
            this.vBPrf12.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPrf12.Visible = false;
            //
            // vBPrf11
            //
            this.vBPrf11.Blinking = false;
            this.vBPrf11.BlinkingInterval = 500;
            this.vBPrf11.DimControl = true;
            this.vBPrf11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf11.Image = null;
            this.vBPrf11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf11.Location = new System.Drawing.Point(193, 168);
            this.vBPrf11.Name = "vBPrf11";
            this.vBPrf11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf11.Selected = false;
            this.vBPrf11.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf11.Size = new System.Drawing.Size(25, 27);
            this.vBPrf11.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf11.TabIndex = 118;
            this.vBPrf11.Text = "vbZ2V";
            this.vBPrf11.Value = "";
            this.vBPrf11.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPrf11.Visible = false;
            //
            // vBGL44
            //
            this.vBGL44.Blinking = false;
            this.vBGL44.BlinkingInterval = 500;
            this.vBGL44.DimControl = true;
            this.vBGL44.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL44.Image = null;
            this.vBGL44.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL44.Location = new System.Drawing.Point(568, 195);
            this.vBGL44.Name = "vBGL44";
            this.vBGL44.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL44.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL44.Selected = false;
            this.vBGL44.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL44.Size = new System.Drawing.Size(25, 27);
            this.vBGL44.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL44.TabIndex = 149;
            this.vBGL44.Text = "vbZ2V";
            this.vBGL44.Value = "";
            this.vBGL44.ValueAlignment = ValueBevelTextAlignment.Center;
            //
            // vBGL43
            //
            this.vBGL43.Blinking = false;
            this.vBGL43.BlinkingInterval = 500;
            this.vBGL43.DimControl = true;
            this.vBGL43.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL43.Image = null;
            this.vBGL43.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL43.Location = new System.Drawing.Point(543, 195);
            this.vBGL43.Name = "vBGL43";
            this.vBGL43.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL43.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL43.Selected = false;
            this.vBGL43.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL43.Size = new System.Drawing.Size(25, 27);
            this.vBGL43.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL43.TabIndex = 148;
            this.vBGL43.Text = "vbZ2V";
            this.vBGL43.Value = "";
            this.vBGL43.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBGL43.Visible = false;
            //
            // vBGL42
            //
            this.vBGL42.Blinking = false;
            this.vBGL42.BlinkingInterval = 500;
            this.vBGL42.DimControl = true;
            this.vBGL42.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL42.Image = null;
            this.vBGL42.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL42.Location = new System.Drawing.Point(518, 195);
            this.vBGL42.Name = "vBGL42";
            this.vBGL42.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL42.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL42.Selected = false;
            this.vBGL42.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL42.Size = new System.Drawing.Size(25, 27);
            this.vBGL42.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL42.TabIndex = 147;
            this.vBGL42.Text = "vbZ2V";
            this.vBGL42.Value = "";
            this.vBGL42.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBGL42.Visible = false;
            //
            // vBGL41
            //
            this.vBGL41.Blinking = false;
            this.vBGL41.BlinkingInterval = 500;
            this.vBGL41.DimControl = true;
            this.vBGL41.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL41.Image = null;
            this.vBGL41.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL41.Location = new System.Drawing.Point(493, 195);
            this.vBGL41.Name = "vBGL41";
            this.vBGL41.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL41.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL41.Selected = false;
            this.vBGL41.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL41.Size = new System.Drawing.Size(25, 27);
            this.vBGL41.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL41.TabIndex = 146;
            this.vBGL41.Text = "vbZ2V";
            this.vBGL41.Value = "";
            this.vBGL41.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBGL41.Visible = false;
            //
            // vBGL34
            //
            this.vBGL34.Blinking = false;
            this.vBGL34.BlinkingInterval = 500;
            this.vBGL34.DimControl = true;
            this.vBGL34.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL34.Image = null;
            this.vBGL34.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL34.Location = new System.Drawing.Point(468, 195);
            this.vBGL34.Name = "vBGL34";
            this.vBGL34.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL34.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL34.Selected = false;
            this.vBGL34.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL34.Size = new System.Drawing.Size(25, 27);
            this.vBGL34.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL34.TabIndex = 145;
            this.vBGL34.Text = "vbZ2V";
            this.vBGL34.Value = "";
            this.vBGL34.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBGL34.Visible = false;
            //
            // vBGL33
            //
            this.vBGL33.Blinking = false;
            this.vBGL33.BlinkingInterval = 500;
            this.vBGL33.DimControl = true;
            this.vBGL33.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL33.Image = null;
            this.vBGL33.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL33.Location = new System.Drawing.Point(443, 195);
            this.vBGL33.Name = "vBGL33";
            this.vBGL33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL33.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL33.Selected = false;
            this.vBGL33.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL33.Size = new System.Drawing.Size(25, 27);
            this.vBGL33.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL33.TabIndex = 144;
            this.vBGL33.Text = "vbZ2V";
            this.vBGL33.Value = "";
            this.vBGL33.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBGL33.Visible = false;
            //
            // vBGL32
            //
            this.vBGL32.Blinking = false;
            this.vBGL32.BlinkingInterval = 500;
            this.vBGL32.DimControl = true;
            this.vBGL32.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL32.Image = null;
            this.vBGL32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL32.Location = new System.Drawing.Point(418, 195);
            this.vBGL32.Name = "vBGL32";
            this.vBGL32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL32.Selected = false;
            this.vBGL32.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL32.Size = new System.Drawing.Size(25, 27);
            this.vBGL32.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL32.TabIndex = 143;
            this.vBGL32.Text = "vbZ2V";
            this.vBGL32.Value = "";
            this.vBGL32.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBGL32.Visible = false;
            //
            // vBGL31
            //
            this.vBGL31.Blinking = false;
            this.vBGL31.BlinkingInterval = 500;
            this.vBGL31.DimControl = true;
            this.vBGL31.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL31.Image = null;
            this.vBGL31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL31.Location = new System.Drawing.Point(393, 195);
            this.vBGL31.Name = "vBGL31";
            this.vBGL31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL31.Selected = false;
            this.vBGL31.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL31.Size = new System.Drawing.Size(25, 27);
            this.vBGL31.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL31.TabIndex = 142;
            this.vBGL31.Text = "vbZ2V";
            this.vBGL31.Value = "";
            this.vBGL31.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBGL31.Visible = false;
            //
            // vBGL24
            //
            this.vBGL24.Blinking = false;
            this.vBGL24.BlinkingInterval = 500;
            this.vBGL24.DimControl = true;
            this.vBGL24.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL24.Image = null;
            this.vBGL24.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL24.Location = new System.Drawing.Point(368, 195);
            this.vBGL24.Name = "vBGL24";
            this.vBGL24.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL24.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL24.Selected = false;
            this.vBGL24.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL24.Size = new System.Drawing.Size(25, 27);
            this.vBGL24.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL24.TabIndex = 141;
            this.vBGL24.Text = "vbZ2V";
            this.vBGL24.Value = "";
            this.vBGL24.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBGL24.Visible = false;
            //
            // vBGL23
            //
            this.vBGL23.Blinking = false;
            this.vBGL23.BlinkingInterval = 500;
            this.vBGL23.DimControl = true;
            this.vBGL23.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL23.Image = null;
            this.vBGL23.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL23.Location = new System.Drawing.Point(343, 195);
            this.vBGL23.Name = "vBGL23";
            this.vBGL23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL23.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL23.Selected = false;
            this.vBGL23.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL23.Size = new System.Drawing.Size(25, 27);
            this.vBGL23.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL23.TabIndex = 140;
            this.vBGL23.Text = "vbZ2V";
            this.vBGL23.Value = "";
            this.vBGL23.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBGL23.Visible = false;
            //
            // vBGL22
            //
            this.vBGL22.Blinking = false;
            this.vBGL22.BlinkingInterval = 500;
            this.vBGL22.DimControl = true;
            this.vBGL22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL22.Image = null;
            this.vBGL22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL22.Location = new System.Drawing.Point(318, 195);
            this.vBGL22.Name = "vBGL22";
            this.vBGL22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL22.Selected = false;
            this.vBGL22.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL22.Size = new System.Drawing.Size(25, 27);
            this.vBGL22.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL22.TabIndex = 139;
            this.vBGL22.Text = "vbZ2V";
            this.vBGL22.Value = "";
            this.vBGL22.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBGL22.Visible = false;
            //
            // vBGL21
            //
            this.vBGL21.Blinking = false;
            this.vBGL21.BlinkingInterval = 500;
            this.vBGL21.DimControl = true;
            this.vBGL21.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL21.Image = null;
            this.vBGL21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL21.Location = new System.Drawing.Point(293, 195);
            this.vBGL21.Name = "vBGL21";
            this.vBGL21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL21.Selected = false;
            this.vBGL21.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL21.Size = new System.Drawing.Size(25, 27);
            this.vBGL21.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL21.TabIndex = 138;
            this.vBGL21.Text = "vbZ2V";
            this.vBGL21.Value = "";
            this.vBGL21.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBGL21.Visible = false;
            //
            // vBGL14
            //
            this.vBGL14.Blinking = false;
            this.vBGL14.BlinkingInterval = 500;
            this.vBGL14.DimControl = true;
            this.vBGL14.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL14.Image = null;
            this.vBGL14.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL14.Location = new System.Drawing.Point(268, 195);
            this.vBGL14.Name = "vBGL14";
            this.vBGL14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL14.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL14.Selected = false;
            this.vBGL14.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL14.Size = new System.Drawing.Size(25, 27);
            this.vBGL14.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL14.TabIndex = 137;
            this.vBGL14.Text = "vbZ2V";
            this.vBGL14.Value = "";
            this.vBGL14.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBGL14.Visible = false;
            //
            // vBGL13
            //
            this.vBGL13.Blinking = false;
            this.vBGL13.BlinkingInterval = 500;
            this.vBGL13.DimControl = true;
            this.vBGL13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL13.Image = null;
            this.vBGL13.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL13.Location = new System.Drawing.Point(243, 195);
            this.vBGL13.Name = "vBGL13";
            this.vBGL13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL13.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL13.Selected = false;
            this.vBGL13.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL13.Size = new System.Drawing.Size(25, 27);
            this.vBGL13.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL13.TabIndex = 136;
            this.vBGL13.Text = "vbZ2V";
            this.vBGL13.Value = "";
            this.vBGL13.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBGL13.Visible = false;
            //
            // vBGL12
            //
            this.vBGL12.Blinking = false;
            this.vBGL12.BlinkingInterval = 500;
            this.vBGL12.DimControl = true;
            this.vBGL12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL12.Image = null;
            this.vBGL12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL12.Location = new System.Drawing.Point(218, 195);
            this.vBGL12.Name = "vBGL12";
            this.vBGL12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL12.Selected = false;
            this.vBGL12.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL12.Size = new System.Drawing.Size(25, 27);
            this.vBGL12.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL12.TabIndex = 135;
            this.vBGL12.Text = "vbZ2V";
            this.vBGL12.Value = "";
            this.vBGL12.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBGL12.Visible = false;
            //
            // vBGL11
            //
            this.vBGL11.Blinking = false;
            this.vBGL11.BlinkingInterval = 500;
            this.vBGL11.DimControl = true;
            this.vBGL11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL11.Image = null;
            this.vBGL11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL11.Location = new System.Drawing.Point(193, 195);
            this.vBGL11.Name = "vBGL11";
            this.vBGL11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL11.Selected = false;
            this.vBGL11.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL11.Size = new System.Drawing.Size(25, 27);
            this.vBGL11.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL11.TabIndex = 134;
            this.vBGL11.Text = "vbZ2V";
            this.vBGL11.Value = "";
            this.vBGL11.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBGL11.Visible = false;
            //
            // vBPres1
            //
            this.vBPres1.Blinking = false;
            this.vBPres1.BlinkingInterval = 500;
            this.vBPres1.DimControl = true;
            this.vBPres1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPres1.Image = null;
            this.vBPres1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPres1.Location = new System.Drawing.Point(193, 222);
            this.vBPres1.Name = "vBPres1";
            this.vBPres1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPres1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPres1.Selected = false;
            this.vBPres1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPres1.Size = new System.Drawing.Size(100, 27);
            this.vBPres1.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPres1.TabIndex = 150;
            this.vBPres1.Text = "vbZ2V";
            this.vBPres1.Value = "";
            this.vBPres1.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPres1.Visible = false;
            //
            // vBPres2
            //
            this.vBPres2.Blinking = false;
            this.vBPres2.BlinkingInterval = 500;
            this.vBPres2.DimControl = true;
            this.vBPres2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPres2.Image = null;
            this.vBPres2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPres2.Location = new System.Drawing.Point(293, 222);
            this.vBPres2.Name = "vBPres2";
            this.vBPres2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPres2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPres2.Selected = false;
            this.vBPres2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPres2.Size = new System.Drawing.Size(100, 27);
            this.vBPres2.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPres2.TabIndex = 151;
            this.vBPres2.Text = "vbZ2V";
            this.vBPres2.Value = "";
            this.vBPres2.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPres2.Visible = false;
            //
            // vBPres3
            //
            this.vBPres3.Blinking = false;
            this.vBPres3.BlinkingInterval = 500;
            this.vBPres3.DimControl = true;
            this.vBPres3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPres3.Image = null;
            this.vBPres3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPres3.Location = new System.Drawing.Point(393, 222);
            this.vBPres3.Name = "vBPres3";
            this.vBPres3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPres3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPres3.Selected = false;
            this.vBPres3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPres3.Size = new System.Drawing.Size(100, 27);
            this.vBPres3.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPres3.TabIndex = 152;
            this.vBPres3.Text = "vbZ2V";
            this.vBPres3.Value = "";
            this.vBPres3.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPres3.Visible = false;
            //
            // vBPres4
            //
            this.vBPres4.Blinking = false;
            this.vBPres4.BlinkingInterval = 500;
            this.vBPres4.DimControl = true;
            this.vBPres4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPres4.Image = null;
            this.vBPres4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPres4.Location = new System.Drawing.Point(493, 222);
            this.vBPres4.Name = "vBPres4";
            this.vBPres4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPres4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPres4.Selected = false;
            this.vBPres4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPres4.Size = new System.Drawing.Size(100, 27);
            this.vBPres4.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPres4.TabIndex = 153;
            this.vBPres4.Text = "vbZ2V";
            this.vBPres4.Value = "";
            this.vBPres4.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPres4.Visible = false;
            //
            // vBHBL1
            //
            this.vBHBL1.Blinking = false;
            this.vBHBL1.BlinkingInterval = 500;
            this.vBHBL1.DimControl = true;
            this.vBHBL1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBHBL1.Image = null;
            this.vBHBL1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBHBL1.Location = new System.Drawing.Point(193, 249);
            this.vBHBL1.Name = "vBHBL1";
            this.vBHBL1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBHBL1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBHBL1.Selected = false;
            this.vBHBL1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBHBL1.Size = new System.Drawing.Size(100, 27);
            this.vBHBL1.Style = WinFormsControls.BevelStyle.Raised;
            this.vBHBL1.TabIndex = 154;
            this.vBHBL1.Text = "vbZ2V";
            this.vBHBL1.Value = "";
            this.vBHBL1.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBHBL1.Visible = false;
            //
            // vBHBL2
            //
            this.vBHBL2.Blinking = false;
            this.vBHBL2.BlinkingInterval = 500;
            this.vBHBL2.DimControl = true;
            this.vBHBL2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBHBL2.Image = null;
            this.vBHBL2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBHBL2.Location = new System.Drawing.Point(293, 249);
            this.vBHBL2.Name = "vBHBL2";
            this.vBHBL2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBHBL2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBHBL2.Selected = false;
            this.vBHBL2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBHBL2.Size = new System.Drawing.Size(100, 27);
            this.vBHBL2.Style = WinFormsControls.BevelStyle.Raised;
            this.vBHBL2.TabIndex = 155;
            this.vBHBL2.Text = "vbZ2V";
            this.vBHBL2.Value = "";
            this.vBHBL2.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBHBL2.Visible = false;
            //
            // vBHBL3
            //
            this.vBHBL3.Blinking = false;
            this.vBHBL3.BlinkingInterval = 500;
            this.vBHBL3.DimControl = true;
            this.vBHBL3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBHBL3.Image = null;
            this.vBHBL3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBHBL3.Location = new System.Drawing.Point(393, 249);
            this.vBHBL3.Name = "vBHBL3";
            this.vBHBL3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBHBL3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBHBL3.Selected = false;
            this.vBHBL3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBHBL3.Size = new System.Drawing.Size(100, 27);
            this.vBHBL3.Style = WinFormsControls.BevelStyle.Raised;
            this.vBHBL3.TabIndex = 156;
            this.vBHBL3.Text = "vbZ2V";
            this.vBHBL3.Value = "";
            this.vBHBL3.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBHBL3.Visible = false;
            //
            // vBHBL4
            //
            this.vBHBL4.Blinking = false;
            this.vBHBL4.BlinkingInterval = 500;
            this.vBHBL4.DimControl = true;
            this.vBHBL4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBHBL4.Image = null;
            this.vBHBL4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBHBL4.Location = new System.Drawing.Point(493, 249);
            this.vBHBL4.Name = "vBHBL4";
            this.vBHBL4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBHBL4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBHBL4.Selected = false;
            this.vBHBL4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBHBL4.Size = new System.Drawing.Size(100, 27);
            this.vBHBL4.Style = WinFormsControls.BevelStyle.Raised;
            this.vBHBL4.TabIndex = 157;
            this.vBHBL4.Text = "vbZ2V";
            this.vBHBL4.Value = "";
            this.vBHBL4.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBHBL4.Visible = false;

            // CONTROL
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.vBHBL4);
            this.Controls.Add(this.vBHBL3);
            this.Controls.Add(this.vBHBL2);
            this.Controls.Add(this.vBHBL1);
            this.Controls.Add(this.vBPres4);
            this.Controls.Add(this.vBPres3);
            this.Controls.Add(this.vBPres2);
            this.Controls.Add(this.vBPres1);
            this.Controls.Add(this.vBGL44);
            this.Controls.Add(this.vBGL43);
            this.Controls.Add(this.vBGL42);
            this.Controls.Add(this.vBGL41);
            this.Controls.Add(this.vBGL34);
            this.Controls.Add(this.vBGL33);
            this.Controls.Add(this.vBGL32);
            this.Controls.Add(this.vBGL31);
            this.Controls.Add(this.vBGL24);
            this.Controls.Add(this.vBGL23);
            this.Controls.Add(this.vBGL22);
            this.Controls.Add(this.vBGL21);
            this.Controls.Add(this.vBGL14);
            this.Controls.Add(this.vBGL13);
            this.Controls.Add(this.vBGL12);
            this.Controls.Add(this.vBGL11);
            this.Controls.Add(this.vBPrf44);
            this.Controls.Add(this.vBPrf43);
            this.Controls.Add(this.vBPrf42);
            this.Controls.Add(this.vBPrf41);
            this.Controls.Add(this.vBPrf34);
            this.Controls.Add(this.vBPrf33);
            this.Controls.Add(this.vBPrf32);
            this.Controls.Add(this.vBPrf31);
            this.Controls.Add(this.vBPrf24);
            this.Controls.Add(this.vBPrf23);
            this.Controls.Add(this.vBPrf22);
            this.Controls.Add(this.vBPrf21);
            this.Controls.Add(this.vBPrf14);
            this.Controls.Add(this.vBPrf13);
            this.Controls.Add(this.vBPrf12);
            this.Controls.Add(this.vBPrf11);
            this.Controls.Add(this.vBZ4);
            this.Controls.Add(this.vBZ3);
            this.Controls.Add(this.vBZ2);
            this.Controls.Add(this.vBTit44);
            this.Controls.Add(this.vBTit43);
            this.Controls.Add(this.vBTit42);
            this.Controls.Add(this.vBTit41);
            this.Controls.Add(this.vBTit34);
            this.Controls.Add(this.vBTit33);
            this.Controls.Add(this.vBTit32);
            this.Controls.Add(this.vBTit31);
            this.Controls.Add(this.vBTit24);
            this.Controls.Add(this.vBTit23);
            this.Controls.Add(this.vBTit22);
            this.Controls.Add(this.vBTit21);
            this.Controls.Add(this.vBTit14);
            this.Controls.Add(this.vBTit13);
            this.Controls.Add(this.vBTit12);
            this.Controls.Add(this.vBZ1);
            this.Controls.Add(this.vBTit11);
            this.Controls.Add(this.vbBRH);
            this.Controls.Add(this.valueBevel5);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.vBO);
            this.Controls.Add(this.vB_10);
            this.Controls.Add(this.heading);
            this.Name = "ET42x_Bremsenzustand";
            this.Size = new System.Drawing.Size(630, 422);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
