namespace GALRAVIO.MMIBR185.Modules
{
    partial class Traxx2_Hauptdaten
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
            this.heading1 = new GALRAVIO.MMIBR185.Modules.Heading_Traxx2();
            this.vb_Geschwindigkeit = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_Batteriespannung = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_Laufleistung = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_F1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_HS = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_F2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_SA = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_SR1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_ZS = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_SR2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_SA_T = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_HBU2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_25kV = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_HBU1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_15kV = new GALRAVIO.MMIBR185.Modules.ValueBevel();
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
            this.bevel1 = new WinFormsControls.Bevel();
            this.SuspendLayout();
            // 
            // heading1
            // 
            this.heading1.Location = new System.Drawing.Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.ShowDataTime = true;
            this.heading1.Size = new System.Drawing.Size(630, 40);
            this.heading1.TabIndex = 21;
            // 
            // vb_Geschwindigkeit
            // 
            this.vb_Geschwindigkeit.Blinking = false;
            this.vb_Geschwindigkeit.BlinkingInterval = 500;
            this.vb_Geschwindigkeit.DimControl = true;
            this.vb_Geschwindigkeit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Geschwindigkeit.Location = new System.Drawing.Point(212, 64);
            this.vb_Geschwindigkeit.Name = "vb_Geschwindigkeit";
            this.vb_Geschwindigkeit.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Geschwindigkeit.Selected = false;
            this.vb_Geschwindigkeit.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Geschwindigkeit.Size = new System.Drawing.Size(89, 38);
            this.vb_Geschwindigkeit.TabIndex = 23;
            this.vb_Geschwindigkeit.Text = "valueBevel1";
            this.vb_Geschwindigkeit.Value = "0,0 km/h";
            this.vb_Geschwindigkeit.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_Batteriespannung
            // 
            this.vb_Batteriespannung.Blinking = false;
            this.vb_Batteriespannung.BlinkingInterval = 500;
            this.vb_Batteriespannung.DimControl = true;
            this.vb_Batteriespannung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Batteriespannung.Location = new System.Drawing.Point(301, 64);
            this.vb_Batteriespannung.Name = "vb_Batteriespannung";
            this.vb_Batteriespannung.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Batteriespannung.Selected = false;
            this.vb_Batteriespannung.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Batteriespannung.Size = new System.Drawing.Size(89, 38);
            this.vb_Batteriespannung.TabIndex = 24;
            this.vb_Batteriespannung.Text = "valueBevel2";
            this.vb_Batteriespannung.Value = "110.0 V";
            this.vb_Batteriespannung.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_Laufleistung
            // 
            this.vb_Laufleistung.Blinking = false;
            this.vb_Laufleistung.BlinkingInterval = 500;
            this.vb_Laufleistung.DimControl = true;
            this.vb_Laufleistung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Laufleistung.Location = new System.Drawing.Point(212, 102);
            this.vb_Laufleistung.Name = "vb_Laufleistung";
            this.vb_Laufleistung.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Laufleistung.Selected = false;
            this.vb_Laufleistung.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Laufleistung.Size = new System.Drawing.Size(178, 38);
            this.vb_Laufleistung.TabIndex = 25;
            this.vb_Laufleistung.Text = "valueBevel4";
            this.vb_Laufleistung.Value = "0 km";
            this.vb_Laufleistung.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_F1
            // 
            this.vb_F1.Blinking = false;
            this.vb_F1.BlinkingInterval = 500;
            this.vb_F1.DimControl = true;
            this.vb_F1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_F1.Location = new System.Drawing.Point(301, 140);
            this.vb_F1.Name = "vb_F1";
            this.vb_F1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_F1.Selected = false;
            this.vb_F1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_F1.Size = new System.Drawing.Size(89, 38);
            this.vb_F1.TabIndex = 27;
            this.vb_F1.Text = "valueBevel3";
            this.vb_F1.Value = "JA";
            this.vb_F1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_HS
            // 
            this.vb_HS.Blinking = false;
            this.vb_HS.BlinkingInterval = 500;
            this.vb_HS.DimControl = true;
            this.vb_HS.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_HS.Location = new System.Drawing.Point(212, 140);
            this.vb_HS.Name = "vb_HS";
            this.vb_HS.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_HS.Selected = false;
            this.vb_HS.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_HS.Size = new System.Drawing.Size(89, 38);
            this.vb_HS.TabIndex = 26;
            this.vb_HS.Text = "valueBevel5";
            this.vb_HS.Value = "AUS";
            this.vb_HS.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_F2
            // 
            this.vb_F2.Blinking = false;
            this.vb_F2.BlinkingInterval = 500;
            this.vb_F2.DimControl = true;
            this.vb_F2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_F2.Location = new System.Drawing.Point(301, 178);
            this.vb_F2.Name = "vb_F2";
            this.vb_F2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_F2.Selected = false;
            this.vb_F2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_F2.Size = new System.Drawing.Size(89, 38);
            this.vb_F2.TabIndex = 29;
            this.vb_F2.Text = "valueBevel6";
            this.vb_F2.Value = "NEIN";
            this.vb_F2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_SA
            // 
            this.vb_SA.Blinking = false;
            this.vb_SA.BlinkingInterval = 500;
            this.vb_SA.DimControl = true;
            this.vb_SA.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_SA.Location = new System.Drawing.Point(212, 178);
            this.vb_SA.Name = "vb_SA";
            this.vb_SA.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_SA.Selected = false;
            this.vb_SA.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_SA.Size = new System.Drawing.Size(89, 38);
            this.vb_SA.TabIndex = 28;
            this.vb_SA.Text = "valueBevel7";
            this.vb_SA.Value = "OBEN";
            this.vb_SA.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_SR1
            // 
            this.vb_SR1.Blinking = false;
            this.vb_SR1.BlinkingInterval = 500;
            this.vb_SR1.DimControl = true;
            this.vb_SR1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_SR1.Location = new System.Drawing.Point(301, 216);
            this.vb_SR1.Name = "vb_SR1";
            this.vb_SR1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_SR1.Selected = false;
            this.vb_SR1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_SR1.Size = new System.Drawing.Size(89, 38);
            this.vb_SR1.TabIndex = 31;
            this.vb_SR1.Text = "valueBevel8";
            this.vb_SR1.Value = "JA";
            this.vb_SR1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_ZS
            // 
            this.vb_ZS.Blinking = false;
            this.vb_ZS.BlinkingInterval = 500;
            this.vb_ZS.DimControl = true;
            this.vb_ZS.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_ZS.Location = new System.Drawing.Point(212, 216);
            this.vb_ZS.Name = "vb_ZS";
            this.vb_ZS.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_ZS.Selected = false;
            this.vb_ZS.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_ZS.Size = new System.Drawing.Size(89, 38);
            this.vb_ZS.TabIndex = 30;
            this.vb_ZS.Text = "valueBevel9";
            this.vb_ZS.Value = "AUS";
            this.vb_ZS.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_SR2
            // 
            this.vb_SR2.Blinking = false;
            this.vb_SR2.BlinkingInterval = 500;
            this.vb_SR2.DimControl = true;
            this.vb_SR2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_SR2.Location = new System.Drawing.Point(301, 254);
            this.vb_SR2.Name = "vb_SR2";
            this.vb_SR2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_SR2.Selected = false;
            this.vb_SR2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_SR2.Size = new System.Drawing.Size(89, 38);
            this.vb_SR2.TabIndex = 33;
            this.vb_SR2.Text = "valueBevel10";
            this.vb_SR2.Value = "JA";
            this.vb_SR2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_SA_T
            // 
            this.vb_SA_T.Blinking = false;
            this.vb_SA_T.BlinkingInterval = 500;
            this.vb_SA_T.DimControl = true;
            this.vb_SA_T.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_SA_T.Location = new System.Drawing.Point(212, 254);
            this.vb_SA_T.Name = "vb_SA_T";
            this.vb_SA_T.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_SA_T.Selected = false;
            this.vb_SA_T.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_SA_T.Size = new System.Drawing.Size(89, 38);
            this.vb_SA_T.TabIndex = 32;
            this.vb_SA_T.Text = "valueBevel11";
            this.vb_SA_T.Value = "ZU";
            this.vb_SA_T.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_HBU2
            // 
            this.vb_HBU2.Blinking = false;
            this.vb_HBU2.BlinkingInterval = 500;
            this.vb_HBU2.DimControl = true;
            this.vb_HBU2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_HBU2.Location = new System.Drawing.Point(301, 330);
            this.vb_HBU2.Name = "vb_HBU2";
            this.vb_HBU2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_HBU2.Selected = false;
            this.vb_HBU2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_HBU2.Size = new System.Drawing.Size(89, 38);
            this.vb_HBU2.TabIndex = 37;
            this.vb_HBU2.Text = "valueBevel12";
            this.vb_HBU2.Value = "JA";
            this.vb_HBU2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_25kV
            // 
            this.vb_25kV.Blinking = false;
            this.vb_25kV.BlinkingInterval = 500;
            this.vb_25kV.DimControl = true;
            this.vb_25kV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_25kV.Location = new System.Drawing.Point(212, 330);
            this.vb_25kV.Name = "vb_25kV";
            this.vb_25kV.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_25kV.Selected = false;
            this.vb_25kV.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_25kV.Size = new System.Drawing.Size(89, 38);
            this.vb_25kV.TabIndex = 36;
            this.vb_25kV.Text = "valueBevel13";
            this.vb_25kV.Value = "NEIN";
            this.vb_25kV.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_HBU1
            // 
            this.vb_HBU1.Blinking = false;
            this.vb_HBU1.BlinkingInterval = 500;
            this.vb_HBU1.DimControl = true;
            this.vb_HBU1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_HBU1.Location = new System.Drawing.Point(301, 292);
            this.vb_HBU1.Name = "vb_HBU1";
            this.vb_HBU1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_HBU1.Selected = false;
            this.vb_HBU1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_HBU1.Size = new System.Drawing.Size(89, 38);
            this.vb_HBU1.TabIndex = 35;
            this.vb_HBU1.Text = "valueBevel14";
            this.vb_HBU1.Value = "JA";
            this.vb_HBU1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_15kV
            // 
            this.vb_15kV.Blinking = false;
            this.vb_15kV.BlinkingInterval = 500;
            this.vb_15kV.DimControl = true;
            this.vb_15kV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_15kV.Location = new System.Drawing.Point(212, 292);
            this.vb_15kV.Name = "vb_15kV";
            this.vb_15kV.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_15kV.Selected = false;
            this.vb_15kV.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_15kV.Size = new System.Drawing.Size(89, 38);
            this.vb_15kV.TabIndex = 34;
            this.vb_15kV.Text = "valueBevel15";
            this.vb_15kV.Value = "JA";
            this.vb_15kV.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Location = new System.Drawing.Point(396, 69);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel1.Size = new System.Drawing.Size(143, 27);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel1.TabIndex = 54;
            this.valueBevel1.Text = "valueBevel2";
            this.valueBevel1.Value = "Batteriespannung";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Location = new System.Drawing.Point(400, 146);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel2.Size = new System.Drawing.Size(143, 27);
            this.valueBevel2.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel2.TabIndex = 55;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "F1 besetzt";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Location = new System.Drawing.Point(400, 184);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel3.Size = new System.Drawing.Size(143, 27);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel3.TabIndex = 56;
            this.valueBevel3.Text = "valueBevel2";
            this.valueBevel3.Value = "F2 besetzt";
            this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Location = new System.Drawing.Point(400, 223);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel4.Size = new System.Drawing.Size(143, 27);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel4.TabIndex = 57;
            this.valueBevel4.Text = "valueBevel2";
            this.valueBevel4.Value = "SR1 Steuerung bereit";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel5
            // 
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.Location = new System.Drawing.Point(400, 260);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel5.Size = new System.Drawing.Size(143, 27);
            this.valueBevel5.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel5.TabIndex = 58;
            this.valueBevel5.Text = "valueBevel2";
            this.valueBevel5.Value = "SR2 Steuerung bereit";
            this.valueBevel5.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel6
            // 
            this.valueBevel6.Blinking = false;
            this.valueBevel6.BlinkingInterval = 500;
            this.valueBevel6.DimControl = true;
            this.valueBevel6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel6.Location = new System.Drawing.Point(400, 298);
            this.valueBevel6.Name = "valueBevel6";
            this.valueBevel6.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel6.Selected = false;
            this.valueBevel6.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel6.Size = new System.Drawing.Size(143, 27);
            this.valueBevel6.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel6.TabIndex = 59;
            this.valueBevel6.Text = "valueBevel2";
            this.valueBevel6.Value = "Meld. HBU1 bereit";
            this.valueBevel6.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel7
            // 
            this.valueBevel7.Blinking = false;
            this.valueBevel7.BlinkingInterval = 500;
            this.valueBevel7.DimControl = true;
            this.valueBevel7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel7.Location = new System.Drawing.Point(400, 336);
            this.valueBevel7.Name = "valueBevel7";
            this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel7.Selected = false;
            this.valueBevel7.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel7.Size = new System.Drawing.Size(143, 27);
            this.valueBevel7.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel7.TabIndex = 60;
            this.valueBevel7.Text = "valueBevel2";
            this.valueBevel7.Value = "Meld. HBU2 bereit";
            this.valueBevel7.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel8
            // 
            this.valueBevel8.Blinking = false;
            this.valueBevel8.BlinkingInterval = 500;
            this.valueBevel8.DimControl = true;
            this.valueBevel8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel8.Location = new System.Drawing.Point(56, 336);
            this.valueBevel8.Name = "valueBevel8";
            this.valueBevel8.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel8.Selected = false;
            this.valueBevel8.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel8.Size = new System.Drawing.Size(143, 27);
            this.valueBevel8.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel8.TabIndex = 61;
            this.valueBevel8.Text = "valueBevel2";
            this.valueBevel8.Value = "Freigabe 25kV-Schütz";
            this.valueBevel8.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // valueBevel9
            // 
            this.valueBevel9.Blinking = false;
            this.valueBevel9.BlinkingInterval = 500;
            this.valueBevel9.DimControl = true;
            this.valueBevel9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel9.Location = new System.Drawing.Point(56, 298);
            this.valueBevel9.Name = "valueBevel9";
            this.valueBevel9.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel9.Selected = false;
            this.valueBevel9.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel9.Size = new System.Drawing.Size(143, 27);
            this.valueBevel9.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel9.TabIndex = 62;
            this.valueBevel9.Text = "valueBevel2";
            this.valueBevel9.Value = "Freigabe 15kV-Schütz";
            this.valueBevel9.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // valueBevel10
            // 
            this.valueBevel10.Blinking = false;
            this.valueBevel10.BlinkingInterval = 500;
            this.valueBevel10.DimControl = true;
            this.valueBevel10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel10.Location = new System.Drawing.Point(12, 260);
            this.valueBevel10.Name = "valueBevel10";
            this.valueBevel10.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel10.Selected = false;
            this.valueBevel10.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel10.Size = new System.Drawing.Size(187, 27);
            this.valueBevel10.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel10.TabIndex = 63;
            this.valueBevel10.Text = "valueBevel2";
            this.valueBevel10.Value = "Trenner SA in Stell Auf";
            this.valueBevel10.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // valueBevel11
            // 
            this.valueBevel11.Blinking = false;
            this.valueBevel11.BlinkingInterval = 500;
            this.valueBevel11.DimControl = true;
            this.valueBevel11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel11.Location = new System.Drawing.Point(56, 223);
            this.valueBevel11.Name = "valueBevel11";
            this.valueBevel11.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel11.Selected = false;
            this.valueBevel11.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel11.Size = new System.Drawing.Size(143, 27);
            this.valueBevel11.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel11.TabIndex = 64;
            this.valueBevel11.Text = "valueBevel2";
            this.valueBevel11.Value = "Zugsammelschiene";
            this.valueBevel11.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // valueBevel12
            // 
            this.valueBevel12.Blinking = false;
            this.valueBevel12.BlinkingInterval = 500;
            this.valueBevel12.DimControl = true;
            this.valueBevel12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel12.Location = new System.Drawing.Point(56, 184);
            this.valueBevel12.Name = "valueBevel12";
            this.valueBevel12.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel12.Selected = false;
            this.valueBevel12.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel12.Size = new System.Drawing.Size(143, 27);
            this.valueBevel12.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel12.TabIndex = 65;
            this.valueBevel12.Text = "valueBevel2";
            this.valueBevel12.Value = "Stromabnehmer";
            this.valueBevel12.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // valueBevel13
            // 
            this.valueBevel13.Blinking = false;
            this.valueBevel13.BlinkingInterval = 500;
            this.valueBevel13.DimControl = true;
            this.valueBevel13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel13.Location = new System.Drawing.Point(56, 146);
            this.valueBevel13.Name = "valueBevel13";
            this.valueBevel13.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel13.Selected = false;
            this.valueBevel13.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel13.Size = new System.Drawing.Size(143, 27);
            this.valueBevel13.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel13.TabIndex = 66;
            this.valueBevel13.Text = "valueBevel2";
            this.valueBevel13.Value = "Meld. HS Ein";
            this.valueBevel13.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // valueBevel14
            // 
            this.valueBevel14.Blinking = false;
            this.valueBevel14.BlinkingInterval = 500;
            this.valueBevel14.DimControl = true;
            this.valueBevel14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel14.Location = new System.Drawing.Point(57, 108);
            this.valueBevel14.Name = "valueBevel14";
            this.valueBevel14.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel14.Selected = false;
            this.valueBevel14.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel14.Size = new System.Drawing.Size(143, 27);
            this.valueBevel14.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel14.TabIndex = 67;
            this.valueBevel14.Text = "valueBevel2";
            this.valueBevel14.Value = "Istw. Kilometerstand";
            this.valueBevel14.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // valueBevel15
            // 
            this.valueBevel15.Blinking = false;
            this.valueBevel15.BlinkingInterval = 500;
            this.valueBevel15.DimControl = true;
            this.valueBevel15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel15.Location = new System.Drawing.Point(56, 69);
            this.valueBevel15.Name = "valueBevel15";
            this.valueBevel15.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel15.Selected = false;
            this.valueBevel15.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel15.Size = new System.Drawing.Size(143, 27);
            this.valueBevel15.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel15.TabIndex = 68;
            this.valueBevel15.Text = "valueBevel2";
            this.valueBevel15.Value = "Geschwindigkeit";
            this.valueBevel15.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Location = new System.Drawing.Point(2, 44);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(626, 352);
            this.bevel1.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel1.TabIndex = 22;
            this.bevel1.Text = "bevel1";
            // 
            // Traxx2_Hauptdaten
            // 
            this.Controls.Add(this.valueBevel15);
            this.Controls.Add(this.valueBevel14);
            this.Controls.Add(this.valueBevel13);
            this.Controls.Add(this.valueBevel12);
            this.Controls.Add(this.valueBevel11);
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
            this.Controls.Add(this.vb_HBU2);
            this.Controls.Add(this.vb_25kV);
            this.Controls.Add(this.vb_HBU1);
            this.Controls.Add(this.vb_15kV);
            this.Controls.Add(this.vb_SR2);
            this.Controls.Add(this.vb_SA_T);
            this.Controls.Add(this.vb_SR1);
            this.Controls.Add(this.vb_ZS);
            this.Controls.Add(this.vb_F2);
            this.Controls.Add(this.vb_SA);
            this.Controls.Add(this.vb_F1);
            this.Controls.Add(this.vb_HS);
            this.Controls.Add(this.vb_Laufleistung);
            this.Controls.Add(this.vb_Batteriespannung);
            this.Controls.Add(this.vb_Geschwindigkeit);
            this.Controls.Add(this.bevel1);
            this.Controls.Add(this.heading1);
            this.Name = "Traxx2_Hauptdaten";
            this.Size = new System.Drawing.Size(630, 400);
            this.ResumeLayout(false);

        }

        #endregion

        private Heading_Traxx2 heading1;
        private ValueBevel vb_Geschwindigkeit;
        private ValueBevel vb_Batteriespannung;
        private ValueBevel vb_Laufleistung;
        private ValueBevel vb_F1;
        private ValueBevel vb_HS;
        private ValueBevel vb_F2;
        private ValueBevel vb_SA;
        private ValueBevel vb_SR1;
        private ValueBevel vb_ZS;
        private ValueBevel vb_SR2;
        private ValueBevel vb_SA_T;
        private ValueBevel vb_HBU2;
        private ValueBevel vb_25kV;
        private ValueBevel vb_HBU1;
        private ValueBevel vb_15kV;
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
        private WinFormsControls.Bevel bevel1;
    }
}
