namespace GALRAVIO.MMIBR185.Modules {
    partial class ES64U2_Eingabe {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ValueBevel valueBevel8;
        private ValueBevel valueBevel7;
        private ValueBevel valueBevel6;
        private ValueBevel b_Zugdatenquelle;
        private ValueBevel valueBevel5;
        private ValueBevel b_VMZ;
        private ValueBevel valueBevel4;
        private ValueBevel b_ZL;
        private ValueBevel valueBevel3;
        private ValueBevel b_BRH;
        private ValueBevel valueBevel2;
        private ValueBevel b_BRA;
        private ValueBevel valueBevel1;
        private ValueBevel b_DSK;
        private ValueBevel b_Status;
        private WinFormsControls.Bevel b_Daten;

        /// <summary>
        /// Constructor
        /// </summary>
        public ES64U2_Eingabe()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.valueBevel8 = new ValueBevel();
            this.valueBevel7 = new ValueBevel();
            this.valueBevel6 = new ValueBevel();
            this.b_Zugdatenquelle = new ValueBevel();
            this.valueBevel5 = new ValueBevel();
            this.b_VMZ = new ValueBevel();
            this.valueBevel4 = new ValueBevel();
            this.b_ZL = new ValueBevel();
            this.valueBevel3 = new ValueBevel();
            this.b_BRH = new ValueBevel();
            this.valueBevel2 = new ValueBevel();
            this.b_BRA = new ValueBevel();
            this.valueBevel1 = new ValueBevel();
            this.b_DSK = new ValueBevel();
            this.b_Status = new ValueBevel();
            this.b_Daten = new WinFormsControls.Bevel();
            this.SuspendLayout();
            // 
            // valueBevel8
            // 
            this.valueBevel8.Blinking = false;
            this.valueBevel8.BlinkingInterval = 500;
            this.valueBevel8.DimControl = true;
            this.valueBevel8.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel8.Location = new System.Drawing.Point(468, 277);
            this.valueBevel8.Name = "valueBevel8";
            this.valueBevel8.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel8.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel8.Selected = false;
            this.valueBevel8.Size = new System.Drawing.Size(92, 23);
            this.valueBevel8.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel8.TabIndex = 31;
            this.valueBevel8.Text = "valueBevel8";
            this.valueBevel8.Value = "systeme";
            this.valueBevel8.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel7
            // 
            this.valueBevel7.Blinking = false;
            this.valueBevel7.BlinkingInterval = 500;
            this.valueBevel7.DimControl = true;
            this.valueBevel7.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel7.Location = new System.Drawing.Point(468, 253);
            this.valueBevel7.Name = "valueBevel7";
            this.valueBevel7.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel7.Selected = false;
            this.valueBevel7.Size = new System.Drawing.Size(113, 23);
            this.valueBevel7.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel7.TabIndex = 30;
            this.valueBevel7.Text = "valueBevel7";
            this.valueBevel7.Value = "flussungs-";
            this.valueBevel7.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel6
            // 
            this.valueBevel6.Blinking = false;
            this.valueBevel6.BlinkingInterval = 500;
            this.valueBevel6.DimControl = true;
            this.valueBevel6.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel6.Location = new System.Drawing.Point(468, 229);
            this.valueBevel6.Name = "valueBevel6";
            this.valueBevel6.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel6.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel6.Selected = false;
            this.valueBevel6.Size = new System.Drawing.Size(105, 23);
            this.valueBevel6.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel6.TabIndex = 29;
            this.valueBevel6.Text = "valueBevel6";
            this.valueBevel6.Value = "Zugbeein-";
            this.valueBevel6.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_Zugdatenquelle
            // 
            this.b_Zugdatenquelle.Blinking = false;
            this.b_Zugdatenquelle.BlinkingInterval = 500;
            this.b_Zugdatenquelle.DimControl = true;
            this.b_Zugdatenquelle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Zugdatenquelle.Location = new System.Drawing.Point(16, 189);
            this.b_Zugdatenquelle.Name = "b_Zugdatenquelle";
            this.b_Zugdatenquelle.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_Zugdatenquelle.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_Zugdatenquelle.Selected = false;
            this.b_Zugdatenquelle.Size = new System.Drawing.Size(433, 23);
            this.b_Zugdatenquelle.Style = WinFormsControls.BevelStyle.Flat;
            this.b_Zugdatenquelle.TabIndex = 28;
            this.b_Zugdatenquelle.Text = "valueBevel6";
            this.b_Zugdatenquelle.Value = "Zugdaten aus Grunddaten";
            this.b_Zugdatenquelle.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel5
            // 
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.Location = new System.Drawing.Point(277, 75);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Size = new System.Drawing.Size(48, 23);
            this.valueBevel5.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel5.TabIndex = 27;
            this.valueBevel5.Text = "valueBevel5";
            this.valueBevel5.Value = "VMZ";
            this.valueBevel5.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_VMZ
            // 
            this.b_VMZ.Blinking = false;
            this.b_VMZ.BlinkingInterval = 500;
            this.b_VMZ.DimControl = true;
            this.b_VMZ.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_VMZ.Location = new System.Drawing.Point(270, 104);
            this.b_VMZ.Name = "b_VMZ";
            this.b_VMZ.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_VMZ.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_VMZ.Selected = false;
            this.b_VMZ.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_VMZ.Size = new System.Drawing.Size(64, 40);
            this.b_VMZ.TabIndex = 26;
            this.b_VMZ.Text = "bevel4";
            this.b_VMZ.Value = "?";
            this.b_VMZ.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Location = new System.Drawing.Point(205, 75);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Size = new System.Drawing.Size(28, 23);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel4.TabIndex = 25;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "ZL";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_ZL
            // 
            this.b_ZL.Blinking = false;
            this.b_ZL.BlinkingInterval = 500;
            this.b_ZL.DimControl = true;
            this.b_ZL.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_ZL.Location = new System.Drawing.Point(187, 104);
            this.b_ZL.Name = "b_ZL";
            this.b_ZL.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_ZL.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_ZL.Selected = false;
            this.b_ZL.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_ZL.Size = new System.Drawing.Size(64, 40);
            this.b_ZL.TabIndex = 24;
            this.b_ZL.Text = "bevel3";
            this.b_ZL.Value = "?";
            this.b_ZL.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Location = new System.Drawing.Point(111, 75);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Size = new System.Drawing.Size(48, 23);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel3.TabIndex = 23;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = "BRH";
            this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_BRH
            // 
            this.b_BRH.Blinking = false;
            this.b_BRH.BlinkingInterval = 500;
            this.b_BRH.DimControl = true;
            this.b_BRH.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_BRH.Location = new System.Drawing.Point(104, 104);
            this.b_BRH.Name = "b_BRH";
            this.b_BRH.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_BRH.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_BRH.Selected = false;
            this.b_BRH.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_BRH.Size = new System.Drawing.Size(64, 40);
            this.b_BRH.TabIndex = 22;
            this.b_BRH.Text = "bevel2";
            this.b_BRH.Value = "?";
            this.b_BRH.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Location = new System.Drawing.Point(28, 75);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new System.Drawing.Size(48, 23);
            this.valueBevel2.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel2.TabIndex = 21;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "BRA";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_BRA
            // 
            this.b_BRA.Blinking = false;
            this.b_BRA.BlinkingInterval = 500;
            this.b_BRA.DimControl = true;
            this.b_BRA.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_BRA.Location = new System.Drawing.Point(21, 104);
            this.b_BRA.Name = "b_BRA";
            this.b_BRA.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_BRA.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_BRA.Selected = false;
            this.b_BRA.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_BRA.Size = new System.Drawing.Size(64, 40);
            this.b_BRA.TabIndex = 20;
            this.b_BRA.Text = "bevel1";
            this.b_BRA.Value = "?";
            this.b_BRA.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Location = new System.Drawing.Point(19, 27);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(256, 29);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel1.TabIndex = 19;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "Wirksame Zugdaten:";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // b_DSK
            // 
            this.b_DSK.Blinking = false;
            this.b_DSK.BlinkingInterval = 500;
            this.b_DSK.DimControl = true;
            this.b_DSK.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_DSK.Location = new System.Drawing.Point(12, 311);
            this.b_DSK.Name = "b_DSK";
            this.b_DSK.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_DSK.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_DSK.Selected = false;
            this.b_DSK.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_DSK.Size = new System.Drawing.Size(441, 35);
            this.b_DSK.TabIndex = 18;
            this.b_DSK.Text = "bevel2";
            this.b_DSK.Value = "DSK gesperrt";
            this.b_DSK.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.b_DSK.Visible = false;
            // 
            // b_Status
            // 
            this.b_Status.Blinking = false;
            this.b_Status.BlinkingInterval = 500;
            this.b_Status.DimControl = true;
            this.b_Status.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Status.Location = new System.Drawing.Point(12, 258);
            this.b_Status.Name = "b_Status";
            this.b_Status.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_Status.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_Status.Selected = false;
            this.b_Status.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Status.Size = new System.Drawing.Size(441, 47);
            this.b_Status.TabIndex = 17;
            this.b_Status.Text = "bevel2";
            this.b_Status.Value = "?";
            this.b_Status.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_Daten
            // 
            this.b_Daten.DimControl = true;
            this.b_Daten.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Daten.Location = new System.Drawing.Point(12, 17);
            this.b_Daten.Name = "b_Daten";
            this.b_Daten.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Daten.Size = new System.Drawing.Size(441, 235);
            this.b_Daten.TabIndex = 16;
            this.b_Daten.Text = "bevel1";
            // 
            // ES64F_LZB_Zugdaten
            // 
            this.Controls.Add(this.valueBevel8);
            this.Controls.Add(this.valueBevel7);
            this.Controls.Add(this.valueBevel6);
            this.Controls.Add(this.b_Zugdatenquelle);
            this.Controls.Add(this.valueBevel5);
            this.Controls.Add(this.b_VMZ);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.b_ZL);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.b_BRH);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.b_BRA);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.b_DSK);
            this.Controls.Add(this.b_Status);
            this.Controls.Add(this.b_Daten);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ES64F_LZB_Zugdaten";
            this.Size = new System.Drawing.Size(630, 450);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
