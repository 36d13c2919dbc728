namespace GALRAVIO.MMIBR185.Modules
{
    partial class ET_42x_FIS_Uebersicht_GPS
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
            this.heading = new Heading_Br145_146();
            this.vB_10 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ1V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ2V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ3V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ4V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbStatusV = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbHaltV = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel14 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel15 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbGPSV = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel6 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZZ4V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZZ3V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZZ2V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZZ1V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZZ4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZZ3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZZ2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZZ1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel17 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel18 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // heading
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
            this.vB_10.Location = new System.Drawing.Point(0, 39);
            this.vB_10.Name = "vB_10";
            this.vB_10.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vB_10.OverrideTextColor = System.Drawing.Color.Empty;
            this.vB_10.Selected = false;
            this.vB_10.Shape = System.Windows.Forms.Border3DSide.All;
            this.vB_10.Size = new System.Drawing.Size(318, 194);
            this.vB_10.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vB_10.TabIndex = 70;
            this.vB_10.Text = "valueBevel4";
            this.vB_10.Value = "";
            this.vB_10.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel1.Location = new System.Drawing.Point(241, 233);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel1.Size = new System.Drawing.Size(219, 97);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel1.TabIndex = 71;
            this.valueBevel1.Text = "valueBevel4";
            this.valueBevel1.Value = "";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Image = null;
            this.valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel2.Location = new System.Drawing.Point(0, 233);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel2.Size = new System.Drawing.Size(241, 97);
            this.valueBevel2.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel2.TabIndex = 72;
            this.valueBevel2.Text = "valueBevel4";
            this.valueBevel2.Value = "";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Image = null;
            this.valueBevel4.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel4.Location = new System.Drawing.Point(13, 46);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel4.Size = new System.Drawing.Size(201, 31);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel4.TabIndex = 73;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "Eingestellte Routen:";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZ1
            // 
            this.vbZ1.Blinking = false;
            this.vbZ1.BlinkingInterval = 500;
            this.vbZ1.DimControl = true;
            this.vbZ1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ1.Image = null;
            this.vbZ1.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ1.Location = new System.Drawing.Point(13, 83);
            this.vbZ1.Name = "vbZ1";
            this.vbZ1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ1.Selected = false;
            this.vbZ1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ1.Size = new System.Drawing.Size(67, 31);
            this.vbZ1.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZ1.TabIndex = 74;
            this.vbZ1.Text = "vbZ1";
            this.vbZ1.Value = "Zug 1";
            this.vbZ1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZ2
            // 
            this.vbZ2.Blinking = false;
            this.vbZ2.BlinkingInterval = 500;
            this.vbZ2.DimControl = true;
            this.vbZ2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ2.Image = null;
            this.vbZ2.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ2.Location = new System.Drawing.Point(13, 120);
            this.vbZ2.Name = "vbZ2";
            this.vbZ2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ2.Selected = false;
            this.vbZ2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ2.Size = new System.Drawing.Size(67, 31);
            this.vbZ2.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZ2.TabIndex = 75;
            this.vbZ2.Text = "vbZ2";
            this.vbZ2.Value = "Zug 2";
            this.vbZ2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZ3
            // 
            this.vbZ3.Blinking = false;
            this.vbZ3.BlinkingInterval = 500;
            this.vbZ3.DimControl = true;
            this.vbZ3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ3.Image = null;
            this.vbZ3.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ3.Location = new System.Drawing.Point(13, 157);
            this.vbZ3.Name = "vbZ3";
            this.vbZ3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ3.Selected = false;
            this.vbZ3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ3.Size = new System.Drawing.Size(67, 31);
            this.vbZ3.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZ3.TabIndex = 76;
            this.vbZ3.Text = "vbZ3";
            this.vbZ3.Value = "Zug 3";
            this.vbZ3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZ4
            // 
            this.vbZ4.Blinking = false;
            this.vbZ4.BlinkingInterval = 500;
            this.vbZ4.DimControl = true;
            this.vbZ4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ4.Image = null;
            this.vbZ4.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ4.Location = new System.Drawing.Point(13, 194);
            this.vbZ4.Name = "vbZ4";
            this.vbZ4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ4.Selected = false;
            this.vbZ4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ4.Size = new System.Drawing.Size(67, 31);
            this.vbZ4.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZ4.TabIndex = 77;
            this.vbZ4.Text = "vbZ4";
            this.vbZ4.Value = "Zug 4";
            this.vbZ4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZ1V
            // 
            this.vbZ1V.Blinking = false;
            this.vbZ1V.BlinkingInterval = 500;
            this.vbZ1V.DimControl = true;
            this.vbZ1V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ1V.Image = null;
            this.vbZ1V.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ1V.Location = new System.Drawing.Point(86, 84);
            this.vbZ1V.Name = "vbZ1V";
            this.vbZ1V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ1V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ1V.Selected = false;
            this.vbZ1V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ1V.Size = new System.Drawing.Size(207, 30);
            this.vbZ1V.TabIndex = 78;
            this.vbZ1V.Text = "vbZ1V";
            this.vbZ1V.Value = "";
            this.vbZ1V.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZ2V
            // 
            this.vbZ2V.Blinking = false;
            this.vbZ2V.BlinkingInterval = 500;
            this.vbZ2V.DimControl = true;
            this.vbZ2V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ2V.Image = null;
            this.vbZ2V.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ2V.Location = new System.Drawing.Point(86, 120);
            this.vbZ2V.Name = "vbZ2V";
            this.vbZ2V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ2V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ2V.Selected = false;
            this.vbZ2V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ2V.Size = new System.Drawing.Size(207, 30);
            this.vbZ2V.TabIndex = 79;
            this.vbZ2V.Text = "vbZ2V";
            this.vbZ2V.Value = "";
            this.vbZ2V.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZ3V
            // 
            this.vbZ3V.Blinking = false;
            this.vbZ3V.BlinkingInterval = 500;
            this.vbZ3V.DimControl = true;
            this.vbZ3V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ3V.Image = null;
            this.vbZ3V.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ3V.Location = new System.Drawing.Point(86, 156);
            this.vbZ3V.Name = "vbZ3V";
            this.vbZ3V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ3V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ3V.Selected = false;
            this.vbZ3V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ3V.Size = new System.Drawing.Size(207, 30);
            this.vbZ3V.TabIndex = 80;
            this.vbZ3V.Text = "vbZ3V";
            this.vbZ3V.Value = "";
            this.vbZ3V.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZ4V
            // 
            this.vbZ4V.Blinking = false;
            this.vbZ4V.BlinkingInterval = 500;
            this.vbZ4V.DimControl = true;
            this.vbZ4V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ4V.Image = null;
            this.vbZ4V.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ4V.Location = new System.Drawing.Point(86, 192);
            this.vbZ4V.Name = "vbZ4V";
            this.vbZ4V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ4V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ4V.Selected = false;
            this.vbZ4V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ4V.Size = new System.Drawing.Size(207, 30);
            this.vbZ4V.TabIndex = 81;
            this.vbZ4V.Text = "vbZ4V";
            this.vbZ4V.Value = "";
            this.vbZ4V.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbStatusV
            // 
            this.vbStatusV.Blinking = false;
            this.vbStatusV.BlinkingInterval = 500;
            this.vbStatusV.DimControl = true;
            this.vbStatusV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbStatusV.Image = null;
            this.vbStatusV.ImageSize = new System.Drawing.Size(0, 0);
            this.vbStatusV.Location = new System.Drawing.Point(258, 284);
            this.vbStatusV.Name = "vbStatusV";
            this.vbStatusV.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbStatusV.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbStatusV.Selected = false;
            this.vbStatusV.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbStatusV.Size = new System.Drawing.Size(183, 30);
            this.vbStatusV.TabIndex = 82;
            this.vbStatusV.Text = "vbZ2V";
            this.vbStatusV.Value = "";
            this.vbStatusV.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbHaltV
            // 
            this.vbHaltV.Blinking = false;
            this.vbHaltV.BlinkingInterval = 500;
            this.vbHaltV.DimControl = true;
            this.vbHaltV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbHaltV.Image = null;
            this.vbHaltV.ImageSize = new System.Drawing.Size(0, 0);
            this.vbHaltV.Location = new System.Drawing.Point(16, 284);
            this.vbHaltV.Name = "vbHaltV";
            this.vbHaltV.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbHaltV.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbHaltV.Selected = false;
            this.vbHaltV.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbHaltV.Size = new System.Drawing.Size(207, 30);
            this.vbHaltV.TabIndex = 83;
            this.vbHaltV.Text = "vbZ2V";
            this.vbHaltV.Value = "";
            this.vbHaltV.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel14
            // 
            this.valueBevel14.Blinking = false;
            this.valueBevel14.BlinkingInterval = 500;
            this.valueBevel14.DimControl = true;
            this.valueBevel14.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel14.Image = null;
            this.valueBevel14.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel14.Location = new System.Drawing.Point(283, 247);
            this.valueBevel14.Name = "valueBevel14";
            this.valueBevel14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel14.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel14.Selected = false;
            this.valueBevel14.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel14.Size = new System.Drawing.Size(132, 31);
            this.valueBevel14.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel14.TabIndex = 84;
            this.valueBevel14.Text = "vbZ1";
            this.valueBevel14.Value = "FIS Status:";
            this.valueBevel14.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel15
            // 
            this.valueBevel15.Blinking = false;
            this.valueBevel15.BlinkingInterval = 500;
            this.valueBevel15.DimControl = true;
            this.valueBevel15.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel15.Image = null;
            this.valueBevel15.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel15.Location = new System.Drawing.Point(55, 247);
            this.valueBevel15.Name = "valueBevel15";
            this.valueBevel15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel15.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel15.Selected = false;
            this.valueBevel15.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel15.Size = new System.Drawing.Size(132, 31);
            this.valueBevel15.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel15.TabIndex = 85;
            this.valueBevel15.Text = "vbZ1";
            this.valueBevel15.Value = "Nächster Halt:";
            this.valueBevel15.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Image = null;
            this.valueBevel3.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel3.Location = new System.Drawing.Point(468, 247);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel3.Size = new System.Drawing.Size(157, 31);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel3.TabIndex = 88;
            this.valueBevel3.Text = "vbZ1";
            this.valueBevel3.Value = "GPS-Empfang:";
            this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbGPSV
            // 
            this.vbGPSV.Blinking = false;
            this.vbGPSV.BlinkingInterval = 500;
            this.vbGPSV.DimControl = true;
            this.vbGPSV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbGPSV.Image = null;
            this.vbGPSV.ImageSize = new System.Drawing.Size(0, 0);
            this.vbGPSV.Location = new System.Drawing.Point(478, 284);
            this.vbGPSV.Name = "vbGPSV";
            this.vbGPSV.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbGPSV.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbGPSV.Selected = false;
            this.vbGPSV.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbGPSV.Size = new System.Drawing.Size(137, 30);
            this.vbGPSV.TabIndex = 87;
            this.vbGPSV.Text = "vbZ2V";
            this.vbGPSV.Value = "";
            this.vbGPSV.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel6
            // 
            this.valueBevel6.Blinking = false;
            this.valueBevel6.BlinkingInterval = 500;
            this.valueBevel6.DimControl = true;
            this.valueBevel6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel6.Image = null;
            this.valueBevel6.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel6.Location = new System.Drawing.Point(460, 233);
            this.valueBevel6.Name = "valueBevel6";
            this.valueBevel6.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel6.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel6.Selected = false;
            this.valueBevel6.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel6.Size = new System.Drawing.Size(171, 97);
            this.valueBevel6.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel6.TabIndex = 86;
            this.valueBevel6.Text = "valueBevel4";
            this.valueBevel6.Value = "";
            this.valueBevel6.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZZ4V
            // 
            this.vbZZ4V.Blinking = false;
            this.vbZZ4V.BlinkingInterval = 500;
            this.vbZZ4V.DimControl = true;
            this.vbZZ4V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZZ4V.Image = null;
            this.vbZZ4V.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZZ4V.Location = new System.Drawing.Point(404, 192);
            this.vbZZ4V.Name = "vbZZ4V";
            this.vbZZ4V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZZ4V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZZ4V.Selected = false;
            this.vbZZ4V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZZ4V.Size = new System.Drawing.Size(207, 30);
            this.vbZZ4V.TabIndex = 98;
            this.vbZZ4V.Text = "valueBevel7";
            this.vbZZ4V.Value = "";
            this.vbZZ4V.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZZ3V
            // 
            this.vbZZ3V.Blinking = false;
            this.vbZZ3V.BlinkingInterval = 500;
            this.vbZZ3V.DimControl = true;
            this.vbZZ3V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZZ3V.Image = null;
            this.vbZZ3V.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZZ3V.Location = new System.Drawing.Point(404, 156);
            this.vbZZ3V.Name = "vbZZ3V";
            this.vbZZ3V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZZ3V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZZ3V.Selected = false;
            this.vbZZ3V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZZ3V.Size = new System.Drawing.Size(207, 30);
            this.vbZZ3V.TabIndex = 97;
            this.vbZZ3V.Text = "valueBevel8";
            this.vbZZ3V.Value = "";
            this.vbZZ3V.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZZ2V
            // 
            this.vbZZ2V.Blinking = false;
            this.vbZZ2V.BlinkingInterval = 500;
            this.vbZZ2V.DimControl = true;
            this.vbZZ2V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZZ2V.Image = null;
            this.vbZZ2V.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZZ2V.Location = new System.Drawing.Point(404, 120);
            this.vbZZ2V.Name = "vbZZ2V";
            this.vbZZ2V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZZ2V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZZ2V.Selected = false;
            this.vbZZ2V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZZ2V.Size = new System.Drawing.Size(207, 30);
            this.vbZZ2V.TabIndex = 96;
            this.vbZZ2V.Text = "valueBevel9";
            this.vbZZ2V.Value = "";
            this.vbZZ2V.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZZ1V
            // 
            this.vbZZ1V.Blinking = false;
            this.vbZZ1V.BlinkingInterval = 500;
            this.vbZZ1V.DimControl = true;
            this.vbZZ1V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZZ1V.Image = null;
            this.vbZZ1V.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZZ1V.Location = new System.Drawing.Point(404, 84);
            this.vbZZ1V.Name = "vbZZ1V";
            this.vbZZ1V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZZ1V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZZ1V.Selected = false;
            this.vbZZ1V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZZ1V.Size = new System.Drawing.Size(207, 30);
            this.vbZZ1V.TabIndex = 95;
            this.vbZZ1V.Text = "valueBevel10";
            this.vbZZ1V.Value = "";
            this.vbZZ1V.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZZ4
            // 
            this.vbZZ4.Blinking = false;
            this.vbZZ4.BlinkingInterval = 500;
            this.vbZZ4.DimControl = true;
            this.vbZZ4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZZ4.Image = null;
            this.vbZZ4.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZZ4.Location = new System.Drawing.Point(331, 194);
            this.vbZZ4.Name = "vbZZ4";
            this.vbZZ4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZZ4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZZ4.Selected = false;
            this.vbZZ4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZZ4.Size = new System.Drawing.Size(67, 31);
            this.vbZZ4.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZZ4.TabIndex = 94;
            this.vbZZ4.Text = "valueBevel11";
            this.vbZZ4.Value = "Zug 4";
            this.vbZZ4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZZ3
            // 
            this.vbZZ3.Blinking = false;
            this.vbZZ3.BlinkingInterval = 500;
            this.vbZZ3.DimControl = true;
            this.vbZZ3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZZ3.Image = null;
            this.vbZZ3.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZZ3.Location = new System.Drawing.Point(331, 157);
            this.vbZZ3.Name = "vbZZ3";
            this.vbZZ3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZZ3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZZ3.Selected = false;
            this.vbZZ3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZZ3.Size = new System.Drawing.Size(67, 31);
            this.vbZZ3.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZZ3.TabIndex = 93;
            this.vbZZ3.Text = "valueBevel12";
            this.vbZZ3.Value = "Zug 3";
            this.vbZZ3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZZ2
            // 
            this.vbZZ2.Blinking = false;
            this.vbZZ2.BlinkingInterval = 500;
            this.vbZZ2.DimControl = true;
            this.vbZZ2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZZ2.Image = null;
            this.vbZZ2.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZZ2.Location = new System.Drawing.Point(331, 120);
            this.vbZZ2.Name = "vbZZ2";
            this.vbZZ2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZZ2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZZ2.Selected = false;
            this.vbZZ2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZZ2.Size = new System.Drawing.Size(67, 31);
            this.vbZZ2.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZZ2.TabIndex = 92;
            this.vbZZ2.Text = "valueBevel13";
            this.vbZZ2.Value = "Zug 2";
            this.vbZZ2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZZ1
            // 
            this.vbZZ1.Blinking = false;
            this.vbZZ1.BlinkingInterval = 500;
            this.vbZZ1.DimControl = true;
            this.vbZZ1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZZ1.Image = null;
            this.vbZZ1.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZZ1.Location = new System.Drawing.Point(331, 83);
            this.vbZZ1.Name = "vbZZ1";
            this.vbZZ1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZZ1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZZ1.Selected = false;
            this.vbZZ1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZZ1.Size = new System.Drawing.Size(67, 31);
            this.vbZZ1.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZZ1.TabIndex = 91;
            this.vbZZ1.Text = "valueBevel16";
            this.vbZZ1.Value = "Zug 1";
            this.vbZZ1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel17
            // 
            this.valueBevel17.Blinking = false;
            this.valueBevel17.BlinkingInterval = 500;
            this.valueBevel17.DimControl = true;
            this.valueBevel17.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel17.Image = null;
            this.valueBevel17.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel17.Location = new System.Drawing.Point(325, 46);
            this.valueBevel17.Name = "valueBevel17";
            this.valueBevel17.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel17.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel17.Selected = false;
            this.valueBevel17.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel17.Size = new System.Drawing.Size(300, 31);
            this.valueBevel17.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel17.TabIndex = 90;
            this.valueBevel17.Text = "valueBevel17";
            this.valueBevel17.Value = "Eingestellte Flügelzugnummern:";
            this.valueBevel17.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel18
            // 
            this.valueBevel18.Blinking = false;
            this.valueBevel18.BlinkingInterval = 500;
            this.valueBevel18.DimControl = true;
            this.valueBevel18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel18.Image = null;
            this.valueBevel18.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel18.Location = new System.Drawing.Point(318, 39);
            this.valueBevel18.Name = "valueBevel18";
            this.valueBevel18.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel18.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel18.Selected = false;
            this.valueBevel18.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel18.Size = new System.Drawing.Size(313, 194);
            this.valueBevel18.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel18.TabIndex = 89;
            this.valueBevel18.Text = "valueBevel4";
            this.valueBevel18.Value = "";
            this.valueBevel18.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // ET_42x_FIS_Uebersicht_GPS
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.vbGPSV);
            this.Controls.Add(this.valueBevel6);
            this.Controls.Add(this.valueBevel14);
            this.Controls.Add(this.vbStatusV);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.vbZZ4V);
            this.Controls.Add(this.vbZZ3V);
            this.Controls.Add(this.vbZZ2V);
            this.Controls.Add(this.vbZZ1V);
            this.Controls.Add(this.vbZZ4);
            this.Controls.Add(this.vbZZ3);
            this.Controls.Add(this.vbZZ2);
            this.Controls.Add(this.vbZZ1);
            this.Controls.Add(this.valueBevel17);
            this.Controls.Add(this.valueBevel18);
            this.Controls.Add(this.valueBevel15);
            this.Controls.Add(this.vbHaltV);
            this.Controls.Add(this.vbZ4V);
            this.Controls.Add(this.vbZ3V);
            this.Controls.Add(this.vbZ2V);
            this.Controls.Add(this.vbZ1V);
            this.Controls.Add(this.vbZ4);
            this.Controls.Add(this.vbZ3);
            this.Controls.Add(this.vbZ2);
            this.Controls.Add(this.vbZ1);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.vB_10);
            this.Controls.Add(this.heading);
            this.Name = "ET_42x_FIS_Uebersicht_GPS";
            this.Size = new System.Drawing.Size(630, 422);
            this.ResumeLayout(false);

        }

        #endregion

        private Heading_Br145_146 heading;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vB_10;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel4;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZ1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZ2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZ3;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZ4;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZ1V;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZ2V;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZ3V;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZ4V;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbStatusV;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbHaltV;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel14;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel15;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel3;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbGPSV;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel6;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZZ4V;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZZ3V;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZZ2V;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZZ1V;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZZ4;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZZ3;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZZ2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZZ1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel17;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel18;
    }
}
