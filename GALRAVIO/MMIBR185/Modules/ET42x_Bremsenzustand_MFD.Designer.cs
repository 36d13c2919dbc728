namespace GALRAVIO.MMIBR185.Modules {
    partial class ET42x_Bremsenzustand_MFD {
        private void InitializeComponent() {
            this.vBZText1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS15 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMg13 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMgGG13 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP15 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG15 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS14 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP14 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG14 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS13 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMg12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMgGG12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP13 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG13 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBLP1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBABP1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMg11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMgGG11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel137 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel138 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel139 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel140 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel141 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel142 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel143 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT13 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT15 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT14 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel7 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT24 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT25 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS25 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMg23 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMgGG23 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP25 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG25 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS24 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP24 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG24 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS23 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMg22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMgGG22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP23 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG23 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBLP2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBABP2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMg21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMgGG21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZText2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT23 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT34 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT35 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS35 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMg33 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMgGG33 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP35 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG35 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS34 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP34 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG34 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS33 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMg32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMgGG32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP33 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG33 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBLP3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBABP3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMg31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMgGG31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZText3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT33 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT44 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT45 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT42 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT41 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS45 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMg43 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMgGG43 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP45 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG45 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS44 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP44 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG44 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS43 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMg42 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMgGG42 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP43 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG43 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS42 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP42 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG42 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBLP4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGS41 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBABP4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMg41 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBMgGG41 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBP41 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBPAG41 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZText4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZT43 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbBRH = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // vBZText1
            // 
            this.vBZText1.Blinking = false;
            this.vBZText1.BlinkingInterval = 500;
            this.vBZText1.DimControl = true;
            this.vBZText1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZText1.Image = null;
            this.vBZText1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZText1.LineBreakStep = 10;
            this.vBZText1.Location = new System.Drawing.Point(142, 26);
            this.vBZText1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZText1.Name = "vBZText1";
            this.vBZText1.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZText1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZText1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZText1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZText1.Selected = false;
            this.vBZText1.Size = new System.Drawing.Size(36, 16);
            this.vBZText1.TabIndex = 45;
            this.vBZText1.Text = "valueBevel13";
            this.vBZText1.Value = "Zug 1";
            this.vBZText1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBGS15
            // 
            this.vBGS15.Blinking = false;
            this.vBGS15.BlinkingInterval = 500;
            this.vBGS15.DimControl = true;
            this.vBGS15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS15.Image = null;
            this.vBGS15.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS15.LineBreakStep = 10;
            this.vBGS15.Location = new System.Drawing.Point(170, 139);
            this.vBGS15.Name = "vBGS15";
            this.vBGS15.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS15.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS15.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS15.Selected = false;
            this.vBGS15.Size = new System.Drawing.Size(8, 20);
            this.vBGS15.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS15.TabIndex = 112;
            this.vBGS15.Text = "valueBevel3";
            this.vBGS15.Value = "";
            this.vBGS15.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBMg13
            // 
            this.vBMg13.Blinking = false;
            this.vBMg13.BlinkingInterval = 500;
            this.vBMg13.DimControl = true;
            this.vBMg13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMg13.Image = null;
            this.vBMg13.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg13.LineBreakStep = 10;
            this.vBMg13.Location = new System.Drawing.Point(163, 120);
            this.vBMg13.Name = "vBMg13";
            this.vBMg13.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg13.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg13.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg13.Selected = false;
            this.vBMg13.Size = new System.Drawing.Size(15, 20);
            this.vBMg13.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMg13.TabIndex = 110;
            this.vBMg13.Text = "valueBevel2";
            this.vBMg13.Value = "";
            this.vBMg13.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBMgGG13
            // 
            this.vBMgGG13.Blinking = false;
            this.vBMgGG13.BlinkingInterval = 500;
            this.vBMgGG13.DimControl = true;
            this.vBMgGG13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMgGG13.Image = null;
            this.vBMgGG13.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG13.LineBreakStep = 10;
            this.vBMgGG13.Location = new System.Drawing.Point(163, 101);
            this.vBMgGG13.Name = "vBMgGG13";
            this.vBMgGG13.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG13.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG13.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG13.Selected = false;
            this.vBMgGG13.Size = new System.Drawing.Size(15, 20);
            this.vBMgGG13.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMgGG13.TabIndex = 109;
            this.vBMgGG13.Text = "valueBevel2";
            this.vBMgGG13.Value = "";
            this.vBMgGG13.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBP15
            // 
            this.vBP15.Blinking = false;
            this.vBP15.BlinkingInterval = 500;
            this.vBP15.DimControl = true;
            this.vBP15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP15.Image = null;
            this.vBP15.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP15.LineBreakStep = 10;
            this.vBP15.Location = new System.Drawing.Point(170, 82);
            this.vBP15.Name = "vBP15";
            this.vBP15.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP15.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP15.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP15.Selected = false;
            this.vBP15.Size = new System.Drawing.Size(8, 20);
            this.vBP15.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP15.TabIndex = 108;
            this.vBP15.Text = "valueBevel2";
            this.vBP15.Value = "";
            this.vBP15.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBPAG15
            // 
            this.vBPAG15.Blinking = false;
            this.vBPAG15.BlinkingInterval = 500;
            this.vBPAG15.DimControl = true;
            this.vBPAG15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG15.Image = null;
            this.vBPAG15.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG15.LineBreakStep = 10;
            this.vBPAG15.Location = new System.Drawing.Point(170, 63);
            this.vBPAG15.Name = "vBPAG15";
            this.vBPAG15.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG15.OverrideLineSide = WinFormsControls.Border3DSideExt.RightArc;
            this.vBPAG15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG15.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG15.Selected = false;
            this.vBPAG15.Size = new System.Drawing.Size(8, 20);
            this.vBPAG15.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG15.TabIndex = 107;
            this.vBPAG15.Text = "valueBevel2";
            this.vBPAG15.Value = "";
            this.vBPAG15.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBGS14
            // 
            this.vBGS14.Blinking = false;
            this.vBGS14.BlinkingInterval = 500;
            this.vBGS14.DimControl = true;
            this.vBGS14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS14.Image = null;
            this.vBGS14.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS14.LineBreakStep = 10;
            this.vBGS14.Location = new System.Drawing.Point(163, 139);
            this.vBGS14.Name = "vBGS14";
            this.vBGS14.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS14.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS14.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS14.Selected = false;
            this.vBGS14.Size = new System.Drawing.Size(8, 20);
            this.vBGS14.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS14.TabIndex = 105;
            this.vBGS14.Text = "valueBevel3";
            this.vBGS14.Value = "";
            this.vBGS14.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBP14
            // 
            this.vBP14.Blinking = false;
            this.vBP14.BlinkingInterval = 500;
            this.vBP14.DimControl = true;
            this.vBP14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP14.Image = null;
            this.vBP14.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP14.LineBreakStep = 10;
            this.vBP14.Location = new System.Drawing.Point(163, 82);
            this.vBP14.Name = "vBP14";
            this.vBP14.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP14.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP14.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP14.Selected = false;
            this.vBP14.Size = new System.Drawing.Size(8, 20);
            this.vBP14.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP14.TabIndex = 101;
            this.vBP14.Text = "valueBevel2";
            this.vBP14.Value = "";
            this.vBP14.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBPAG14
            // 
            this.vBPAG14.Blinking = false;
            this.vBPAG14.BlinkingInterval = 500;
            this.vBPAG14.DimControl = true;
            this.vBPAG14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG14.Image = null;
            this.vBPAG14.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG14.LineBreakStep = 10;
            this.vBPAG14.Location = new System.Drawing.Point(163, 63);
            this.vBPAG14.Name = "vBPAG14";
            this.vBPAG14.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG14.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPAG14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG14.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG14.Selected = false;
            this.vBPAG14.Size = new System.Drawing.Size(8, 20);
            this.vBPAG14.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG14.TabIndex = 100;
            this.vBPAG14.Text = "valueBevel2";
            this.vBPAG14.Value = "";
            this.vBPAG14.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBGS13
            // 
            this.vBGS13.Blinking = false;
            this.vBGS13.BlinkingInterval = 500;
            this.vBGS13.DimControl = true;
            this.vBGS13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS13.Image = null;
            this.vBGS13.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS13.LineBreakStep = 10;
            this.vBGS13.Location = new System.Drawing.Point(156, 139);
            this.vBGS13.Name = "vBGS13";
            this.vBGS13.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS13.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS13.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS13.Selected = false;
            this.vBGS13.Size = new System.Drawing.Size(8, 20);
            this.vBGS13.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS13.TabIndex = 98;
            this.vBGS13.Text = "valueBevel3";
            this.vBGS13.Value = "";
            this.vBGS13.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBMg12
            // 
            this.vBMg12.Blinking = false;
            this.vBMg12.BlinkingInterval = 500;
            this.vBMg12.DimControl = true;
            this.vBMg12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMg12.Image = null;
            this.vBMg12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg12.LineBreakStep = 10;
            this.vBMg12.Location = new System.Drawing.Point(156, 120);
            this.vBMg12.Name = "vBMg12";
            this.vBMg12.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg12.Selected = false;
            this.vBMg12.Size = new System.Drawing.Size(8, 20);
            this.vBMg12.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMg12.TabIndex = 96;
            this.vBMg12.Text = "valueBevel2";
            this.vBMg12.Value = "";
            this.vBMg12.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBMgGG12
            // 
            this.vBMgGG12.Blinking = false;
            this.vBMgGG12.BlinkingInterval = 500;
            this.vBMgGG12.DimControl = true;
            this.vBMgGG12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMgGG12.Image = null;
            this.vBMgGG12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG12.LineBreakStep = 10;
            this.vBMgGG12.Location = new System.Drawing.Point(156, 101);
            this.vBMgGG12.Name = "vBMgGG12";
            this.vBMgGG12.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG12.Selected = false;
            this.vBMgGG12.Size = new System.Drawing.Size(8, 20);
            this.vBMgGG12.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMgGG12.TabIndex = 95;
            this.vBMgGG12.Text = "valueBevel2";
            this.vBMgGG12.Value = "";
            this.vBMgGG12.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBP13
            // 
            this.vBP13.Blinking = false;
            this.vBP13.BlinkingInterval = 500;
            this.vBP13.DimControl = true;
            this.vBP13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP13.Image = null;
            this.vBP13.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP13.LineBreakStep = 10;
            this.vBP13.Location = new System.Drawing.Point(156, 82);
            this.vBP13.Name = "vBP13";
            this.vBP13.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP13.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP13.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP13.Selected = false;
            this.vBP13.Size = new System.Drawing.Size(8, 20);
            this.vBP13.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP13.TabIndex = 94;
            this.vBP13.Text = "valueBevel2";
            this.vBP13.Value = "";
            this.vBP13.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBPAG13
            // 
            this.vBPAG13.Blinking = false;
            this.vBPAG13.BlinkingInterval = 500;
            this.vBPAG13.DimControl = true;
            this.vBPAG13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG13.Image = null;
            this.vBPAG13.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG13.LineBreakStep = 10;
            this.vBPAG13.Location = new System.Drawing.Point(156, 63);
            this.vBPAG13.Name = "vBPAG13";
            this.vBPAG13.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG13.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPAG13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG13.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG13.Selected = false;
            this.vBPAG13.Size = new System.Drawing.Size(8, 20);
            this.vBPAG13.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG13.TabIndex = 93;
            this.vBPAG13.Text = "valueBevel2";
            this.vBPAG13.Value = "";
            this.vBPAG13.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBGS12
            // 
            this.vBGS12.Blinking = false;
            this.vBGS12.BlinkingInterval = 500;
            this.vBGS12.DimControl = true;
            this.vBGS12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS12.Image = null;
            this.vBGS12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS12.LineBreakStep = 10;
            this.vBGS12.Location = new System.Drawing.Point(149, 139);
            this.vBGS12.Name = "vBGS12";
            this.vBGS12.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS12.Selected = false;
            this.vBGS12.Size = new System.Drawing.Size(8, 20);
            this.vBGS12.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS12.TabIndex = 91;
            this.vBGS12.Text = "valueBevel3";
            this.vBGS12.Value = "";
            this.vBGS12.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBP12
            // 
            this.vBP12.Blinking = false;
            this.vBP12.BlinkingInterval = 500;
            this.vBP12.DimControl = true;
            this.vBP12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP12.Image = null;
            this.vBP12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP12.LineBreakStep = 10;
            this.vBP12.Location = new System.Drawing.Point(149, 82);
            this.vBP12.Name = "vBP12";
            this.vBP12.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP12.Selected = false;
            this.vBP12.Size = new System.Drawing.Size(8, 20);
            this.vBP12.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP12.TabIndex = 87;
            this.vBP12.Text = "valueBevel2";
            this.vBP12.Value = "";
            this.vBP12.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBPAG12
            // 
            this.vBPAG12.Blinking = false;
            this.vBPAG12.BlinkingInterval = 500;
            this.vBPAG12.DimControl = true;
            this.vBPAG12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG12.Image = null;
            this.vBPAG12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG12.LineBreakStep = 10;
            this.vBPAG12.Location = new System.Drawing.Point(149, 63);
            this.vBPAG12.Name = "vBPAG12";
            this.vBPAG12.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG12.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPAG12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG12.Selected = false;
            this.vBPAG12.Size = new System.Drawing.Size(8, 20);
            this.vBPAG12.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG12.TabIndex = 86;
            this.vBPAG12.Text = "valueBevel2";
            this.vBPAG12.Value = "";
            this.vBPAG12.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBLP1
            // 
            this.vBLP1.Blinking = false;
            this.vBLP1.BlinkingInterval = 500;
            this.vBLP1.DimControl = true;
            this.vBLP1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBLP1.Image = null;
            this.vBLP1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBLP1.LineBreakStep = 10;
            this.vBLP1.Location = new System.Drawing.Point(142, 158);
            this.vBLP1.Name = "vBLP1";
            this.vBLP1.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBLP1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBLP1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBLP1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBLP1.Selected = false;
            this.vBLP1.Size = new System.Drawing.Size(36, 20);
            this.vBLP1.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBLP1.TabIndex = 85;
            this.vBLP1.Text = "valueBevel3";
            this.vBLP1.Value = "";
            this.vBLP1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBGS11
            // 
            this.vBGS11.Blinking = false;
            this.vBGS11.BlinkingInterval = 500;
            this.vBGS11.DimControl = true;
            this.vBGS11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS11.Image = null;
            this.vBGS11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS11.LineBreakStep = 10;
            this.vBGS11.Location = new System.Drawing.Point(142, 139);
            this.vBGS11.Name = "vBGS11";
            this.vBGS11.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS11.Selected = false;
            this.vBGS11.Size = new System.Drawing.Size(8, 20);
            this.vBGS11.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS11.TabIndex = 84;
            this.vBGS11.Text = "valueBevel3";
            this.vBGS11.Value = "";
            this.vBGS11.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBABP1
            // 
            this.vBABP1.Blinking = false;
            this.vBABP1.BlinkingInterval = 500;
            this.vBABP1.DimControl = true;
            this.vBABP1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBABP1.Image = null;
            this.vBABP1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBABP1.LineBreakStep = 10;
            this.vBABP1.Location = new System.Drawing.Point(142, 177);
            this.vBABP1.Name = "vBABP1";
            this.vBABP1.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBABP1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBABP1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBABP1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBABP1.Selected = false;
            this.vBABP1.Size = new System.Drawing.Size(36, 20);
            this.vBABP1.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBABP1.TabIndex = 83;
            this.vBABP1.Text = "valueBevel2";
            this.vBABP1.Value = "";
            this.vBABP1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBMg11
            // 
            this.vBMg11.Blinking = false;
            this.vBMg11.BlinkingInterval = 500;
            this.vBMg11.DimControl = true;
            this.vBMg11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMg11.Image = null;
            this.vBMg11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg11.LineBreakStep = 10;
            this.vBMg11.Location = new System.Drawing.Point(142, 120);
            this.vBMg11.Name = "vBMg11";
            this.vBMg11.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg11.Selected = false;
            this.vBMg11.Size = new System.Drawing.Size(15, 20);
            this.vBMg11.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMg11.TabIndex = 82;
            this.vBMg11.Text = "valueBevel2";
            this.vBMg11.Value = "";
            this.vBMg11.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBMgGG11
            // 
            this.vBMgGG11.Blinking = false;
            this.vBMgGG11.BlinkingInterval = 500;
            this.vBMgGG11.DimControl = true;
            this.vBMgGG11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMgGG11.Image = null;
            this.vBMgGG11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG11.LineBreakStep = 10;
            this.vBMgGG11.Location = new System.Drawing.Point(142, 101);
            this.vBMgGG11.Name = "vBMgGG11";
            this.vBMgGG11.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG11.Selected = false;
            this.vBMgGG11.Size = new System.Drawing.Size(15, 20);
            this.vBMgGG11.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMgGG11.TabIndex = 81;
            this.vBMgGG11.Text = "valueBevel2";
            this.vBMgGG11.Value = "";
            this.vBMgGG11.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBP11
            // 
            this.vBP11.Blinking = false;
            this.vBP11.BlinkingInterval = 500;
            this.vBP11.DimControl = true;
            this.vBP11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP11.Image = null;
            this.vBP11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP11.LineBreakStep = 10;
            this.vBP11.Location = new System.Drawing.Point(142, 82);
            this.vBP11.Name = "vBP11";
            this.vBP11.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP11.Selected = false;
            this.vBP11.Size = new System.Drawing.Size(8, 20);
            this.vBP11.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP11.TabIndex = 80;
            this.vBP11.Text = "valueBevel2";
            this.vBP11.Value = "";
            this.vBP11.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBPAG11
            // 
            this.vBPAG11.Blinking = false;
            this.vBPAG11.BlinkingInterval = 500;
            this.vBPAG11.DimControl = true;
            this.vBPAG11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG11.Image = null;
            this.vBPAG11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG11.LineBreakStep = 10;
            this.vBPAG11.Location = new System.Drawing.Point(142, 63);
            this.vBPAG11.Name = "vBPAG11";
            this.vBPAG11.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG11.OverrideLineSide = WinFormsControls.Border3DSideExt.LeftArc;
            this.vBPAG11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG11.Selected = false;
            this.vBPAG11.Size = new System.Drawing.Size(8, 20);
            this.vBPAG11.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG11.TabIndex = 79;
            this.vBPAG11.Text = "valueBevel2";
            this.vBPAG11.Value = "";
            this.vBPAG11.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel137
            // 
            this.valueBevel137.Blinking = false;
            this.valueBevel137.BlinkingInterval = 500;
            this.valueBevel137.DimControl = true;
            this.valueBevel137.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel137.Image = null;
            this.valueBevel137.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel137.LineBreakStep = 10;
            this.valueBevel137.Location = new System.Drawing.Point(2, 63);
            this.valueBevel137.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel137.Name = "valueBevel137";
            this.valueBevel137.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel137.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel137.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel137.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel137.Selected = false;
            this.valueBevel137.Size = new System.Drawing.Size(122, 20);
            this.valueBevel137.TabIndex = 184;
            this.valueBevel137.Text = "valueBevel13";
            this.valueBevel137.Value = "P angelegt/gelöst";
            this.valueBevel137.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel138
            // 
            this.valueBevel138.Blinking = false;
            this.valueBevel138.BlinkingInterval = 500;
            this.valueBevel138.DimControl = true;
            this.valueBevel138.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel138.Image = null;
            this.valueBevel138.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel138.LineBreakStep = 10;
            this.valueBevel138.Location = new System.Drawing.Point(2, 82);
            this.valueBevel138.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel138.Name = "valueBevel138";
            this.valueBevel138.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel138.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel138.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel138.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel138.Selected = false;
            this.valueBevel138.Size = new System.Drawing.Size(122, 20);
            this.valueBevel138.TabIndex = 185;
            this.valueBevel138.Text = "valueBevel13";
            this.valueBevel138.Value = "Pn. Bremse";
            this.valueBevel138.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel139
            // 
            this.valueBevel139.Blinking = false;
            this.valueBevel139.BlinkingInterval = 500;
            this.valueBevel139.DimControl = true;
            this.valueBevel139.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel139.Image = null;
            this.valueBevel139.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel139.LineBreakStep = 10;
            this.valueBevel139.Location = new System.Drawing.Point(2, 101);
            this.valueBevel139.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel139.Name = "valueBevel139";
            this.valueBevel139.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel139.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel139.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel139.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel139.Selected = false;
            this.valueBevel139.Size = new System.Drawing.Size(140, 20);
            this.valueBevel139.TabIndex = 186;
            this.valueBevel139.Text = "valueBevel13";
            this.valueBevel139.Value = "Mg gesenkt/gehoben";
            this.valueBevel139.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel140
            // 
            this.valueBevel140.Blinking = false;
            this.valueBevel140.BlinkingInterval = 500;
            this.valueBevel140.DimControl = true;
            this.valueBevel140.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel140.Image = null;
            this.valueBevel140.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel140.LineBreakStep = 10;
            this.valueBevel140.Location = new System.Drawing.Point(2, 120);
            this.valueBevel140.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel140.Name = "valueBevel140";
            this.valueBevel140.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel140.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel140.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel140.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel140.Selected = false;
            this.valueBevel140.Size = new System.Drawing.Size(122, 20);
            this.valueBevel140.TabIndex = 187;
            this.valueBevel140.Text = "valueBevel13";
            this.valueBevel140.Value = "Mg-Bremse";
            this.valueBevel140.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel141
            // 
            this.valueBevel141.Blinking = false;
            this.valueBevel141.BlinkingInterval = 500;
            this.valueBevel141.DimControl = true;
            this.valueBevel141.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel141.Image = null;
            this.valueBevel141.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel141.LineBreakStep = 10;
            this.valueBevel141.Location = new System.Drawing.Point(2, 139);
            this.valueBevel141.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel141.Name = "valueBevel141";
            this.valueBevel141.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel141.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel141.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel141.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel141.Selected = false;
            this.valueBevel141.Size = new System.Drawing.Size(122, 20);
            this.valueBevel141.TabIndex = 188;
            this.valueBevel141.Text = "valueBevel13";
            this.valueBevel141.Value = "Gleitschutz";
            this.valueBevel141.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel142
            // 
            this.valueBevel142.Blinking = false;
            this.valueBevel142.BlinkingInterval = 500;
            this.valueBevel142.DimControl = true;
            this.valueBevel142.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel142.Image = null;
            this.valueBevel142.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel142.LineBreakStep = 10;
            this.valueBevel142.Location = new System.Drawing.Point(2, 158);
            this.valueBevel142.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel142.Name = "valueBevel142";
            this.valueBevel142.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel142.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel142.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel142.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel142.Selected = false;
            this.valueBevel142.Size = new System.Drawing.Size(122, 20);
            this.valueBevel142.TabIndex = 189;
            this.valueBevel142.Text = "valueBevel13";
            this.valueBevel142.Value = "Luftpresser";
            this.valueBevel142.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel143
            // 
            this.valueBevel143.Blinking = false;
            this.valueBevel143.BlinkingInterval = 500;
            this.valueBevel143.DimControl = true;
            this.valueBevel143.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel143.Image = null;
            this.valueBevel143.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel143.LineBreakStep = 10;
            this.valueBevel143.Location = new System.Drawing.Point(2, 177);
            this.valueBevel143.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel143.Name = "valueBevel143";
            this.valueBevel143.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel143.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel143.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel143.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel143.Selected = false;
            this.valueBevel143.Size = new System.Drawing.Size(122, 20);
            this.valueBevel143.TabIndex = 190;
            this.valueBevel143.Text = "valueBevel13";
            this.valueBevel143.Value = "Auto. Bremsprobe";
            this.valueBevel143.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vBZT11
            // 
            this.vBZT11.Blinking = false;
            this.vBZT11.BlinkingInterval = 500;
            this.vBZT11.DimControl = true;
            this.vBZT11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT11.Image = null;
            this.vBZT11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT11.LineBreakStep = 10;
            this.vBZT11.Location = new System.Drawing.Point(142, 45);
            this.vBZT11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT11.Name = "vBZT11";
            this.vBZT11.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT11.Selected = false;
            this.vBZT11.Size = new System.Drawing.Size(7, 16);
            this.vBZT11.TabIndex = 191;
            this.vBZT11.Text = "valueBevel13";
            this.vBZT11.Value = "1";
            this.vBZT11.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZT12
            // 
            this.vBZT12.Blinking = false;
            this.vBZT12.BlinkingInterval = 500;
            this.vBZT12.DimControl = true;
            this.vBZT12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT12.Image = null;
            this.vBZT12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT12.LineBreakStep = 10;
            this.vBZT12.Location = new System.Drawing.Point(150, 45);
            this.vBZT12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT12.Name = "vBZT12";
            this.vBZT12.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT12.Selected = false;
            this.vBZT12.Size = new System.Drawing.Size(7, 16);
            this.vBZT12.TabIndex = 192;
            this.vBZT12.Text = "valueBevel13";
            this.vBZT12.Value = "2";
            this.vBZT12.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZT13
            // 
            this.vBZT13.Blinking = false;
            this.vBZT13.BlinkingInterval = 500;
            this.vBZT13.DimControl = true;
            this.vBZT13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT13.Image = null;
            this.vBZT13.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT13.LineBreakStep = 10;
            this.vBZT13.Location = new System.Drawing.Point(158, 45);
            this.vBZT13.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT13.Name = "vBZT13";
            this.vBZT13.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT13.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT13.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT13.Selected = false;
            this.vBZT13.Size = new System.Drawing.Size(7, 16);
            this.vBZT13.TabIndex = 193;
            this.vBZT13.Text = "valueBevel13";
            this.vBZT13.Value = "3";
            this.vBZT13.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZT15
            // 
            this.vBZT15.Blinking = false;
            this.vBZT15.BlinkingInterval = 500;
            this.vBZT15.DimControl = true;
            this.vBZT15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT15.Image = null;
            this.vBZT15.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT15.LineBreakStep = 10;
            this.vBZT15.Location = new System.Drawing.Point(173, 45);
            this.vBZT15.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT15.Name = "vBZT15";
            this.vBZT15.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT15.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT15.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT15.Selected = false;
            this.vBZT15.Size = new System.Drawing.Size(7, 16);
            this.vBZT15.TabIndex = 194;
            this.vBZT15.Text = "valueBevel13";
            this.vBZT15.Value = "5";
            this.vBZT15.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZT14
            // 
            this.vBZT14.Blinking = false;
            this.vBZT14.BlinkingInterval = 500;
            this.vBZT14.DimControl = true;
            this.vBZT14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT14.Image = null;
            this.vBZT14.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT14.LineBreakStep = 10;
            this.vBZT14.Location = new System.Drawing.Point(165, 45);
            this.vBZT14.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT14.Name = "vBZT14";
            this.vBZT14.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT14.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT14.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT14.Selected = false;
            this.vBZT14.Size = new System.Drawing.Size(7, 16);
            this.vBZT14.TabIndex = 195;
            this.vBZT14.Text = "valueBevel13";
            this.vBZT14.Value = "4";
            this.vBZT14.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel7
            // 
            this.valueBevel7.Blinking = false;
            this.valueBevel7.BlinkingInterval = 500;
            this.valueBevel7.DimControl = true;
            this.valueBevel7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel7.Image = null;
            this.valueBevel7.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel7.LineBreakStep = 10;
            this.valueBevel7.Location = new System.Drawing.Point(2, 26);
            this.valueBevel7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel7.Name = "valueBevel7";
            this.valueBevel7.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel7.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel7.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel7.Selected = false;
            this.valueBevel7.Size = new System.Drawing.Size(136, 16);
            this.valueBevel7.TabIndex = 196;
            this.valueBevel7.Text = "valueBevel13";
            this.valueBevel7.Value = "aktueller Zustand";
            this.valueBevel7.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vBZT24
            // 
            this.vBZT24.Blinking = false;
            this.vBZT24.BlinkingInterval = 500;
            this.vBZT24.DimControl = true;
            this.vBZT24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT24.Image = null;
            this.vBZT24.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT24.LineBreakStep = 10;
            this.vBZT24.Location = new System.Drawing.Point(204, 45);
            this.vBZT24.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT24.Name = "vBZT24";
            this.vBZT24.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT24.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT24.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT24.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT24.Selected = false;
            this.vBZT24.Size = new System.Drawing.Size(7, 16);
            this.vBZT24.TabIndex = 225;
            this.vBZT24.Text = "valueBevel13";
            this.vBZT24.Value = "4";
            this.vBZT24.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZT24.Visible = false;
            // 
            // vBZT25
            // 
            this.vBZT25.Blinking = false;
            this.vBZT25.BlinkingInterval = 500;
            this.vBZT25.DimControl = true;
            this.vBZT25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT25.Image = null;
            this.vBZT25.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT25.LineBreakStep = 10;
            this.vBZT25.Location = new System.Drawing.Point(212, 45);
            this.vBZT25.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT25.Name = "vBZT25";
            this.vBZT25.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT25.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT25.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT25.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT25.Selected = false;
            this.vBZT25.Size = new System.Drawing.Size(7, 16);
            this.vBZT25.TabIndex = 224;
            this.vBZT25.Text = "valueBevel13";
            this.vBZT25.Value = "5";
            this.vBZT25.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZT25.Visible = false;
            // 
            // vBZT22
            // 
            this.vBZT22.Blinking = false;
            this.vBZT22.BlinkingInterval = 500;
            this.vBZT22.DimControl = true;
            this.vBZT22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT22.Image = null;
            this.vBZT22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT22.LineBreakStep = 10;
            this.vBZT22.Location = new System.Drawing.Point(189, 45);
            this.vBZT22.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT22.Name = "vBZT22";
            this.vBZT22.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT22.Selected = false;
            this.vBZT22.Size = new System.Drawing.Size(7, 16);
            this.vBZT22.TabIndex = 222;
            this.vBZT22.Text = "valueBevel13";
            this.vBZT22.Value = "2";
            this.vBZT22.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZT22.Visible = false;
            // 
            // vBZT21
            // 
            this.vBZT21.Blinking = false;
            this.vBZT21.BlinkingInterval = 500;
            this.vBZT21.DimControl = true;
            this.vBZT21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT21.Image = null;
            this.vBZT21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT21.LineBreakStep = 10;
            this.vBZT21.Location = new System.Drawing.Point(181, 45);
            this.vBZT21.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT21.Name = "vBZT21";
            this.vBZT21.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT21.Selected = false;
            this.vBZT21.Size = new System.Drawing.Size(7, 16);
            this.vBZT21.TabIndex = 221;
            this.vBZT21.Text = "valueBevel13";
            this.vBZT21.Value = "1";
            this.vBZT21.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZT21.Visible = false;
            // 
            // vBGS25
            // 
            this.vBGS25.Blinking = false;
            this.vBGS25.BlinkingInterval = 500;
            this.vBGS25.DimControl = true;
            this.vBGS25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS25.Image = null;
            this.vBGS25.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS25.LineBreakStep = 10;
            this.vBGS25.Location = new System.Drawing.Point(209, 139);
            this.vBGS25.Name = "vBGS25";
            this.vBGS25.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS25.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS25.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS25.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS25.Selected = false;
            this.vBGS25.Size = new System.Drawing.Size(8, 20);
            this.vBGS25.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS25.TabIndex = 220;
            this.vBGS25.Text = "valueBevel3";
            this.vBGS25.Value = "";
            this.vBGS25.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBGS25.Visible = false;
            // 
            // vBMg23
            // 
            this.vBMg23.Blinking = false;
            this.vBMg23.BlinkingInterval = 500;
            this.vBMg23.DimControl = true;
            this.vBMg23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMg23.Image = null;
            this.vBMg23.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg23.LineBreakStep = 10;
            this.vBMg23.Location = new System.Drawing.Point(202, 120);
            this.vBMg23.Name = "vBMg23";
            this.vBMg23.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg23.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg23.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg23.Selected = false;
            this.vBMg23.Size = new System.Drawing.Size(15, 20);
            this.vBMg23.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMg23.TabIndex = 219;
            this.vBMg23.Text = "valueBevel2";
            this.vBMg23.Value = "";
            this.vBMg23.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMg23.Visible = false;
            // 
            // vBMgGG23
            // 
            this.vBMgGG23.Blinking = false;
            this.vBMgGG23.BlinkingInterval = 500;
            this.vBMgGG23.DimControl = true;
            this.vBMgGG23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMgGG23.Image = null;
            this.vBMgGG23.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG23.LineBreakStep = 10;
            this.vBMgGG23.Location = new System.Drawing.Point(202, 101);
            this.vBMgGG23.Name = "vBMgGG23";
            this.vBMgGG23.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG23.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG23.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG23.Selected = false;
            this.vBMgGG23.Size = new System.Drawing.Size(15, 20);
            this.vBMgGG23.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMgGG23.TabIndex = 218;
            this.vBMgGG23.Text = "valueBevel2";
            this.vBMgGG23.Value = "";
            this.vBMgGG23.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMgGG23.Visible = false;
            // 
            // vBP25
            // 
            this.vBP25.Blinking = false;
            this.vBP25.BlinkingInterval = 500;
            this.vBP25.DimControl = true;
            this.vBP25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP25.Image = null;
            this.vBP25.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP25.LineBreakStep = 10;
            this.vBP25.Location = new System.Drawing.Point(209, 82);
            this.vBP25.Name = "vBP25";
            this.vBP25.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP25.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP25.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP25.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP25.Selected = false;
            this.vBP25.Size = new System.Drawing.Size(8, 20);
            this.vBP25.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP25.TabIndex = 217;
            this.vBP25.Text = "valueBevel2";
            this.vBP25.Value = "";
            this.vBP25.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBP25.Visible = false;
            // 
            // vBPAG25
            // 
            this.vBPAG25.Blinking = false;
            this.vBPAG25.BlinkingInterval = 500;
            this.vBPAG25.DimControl = true;
            this.vBPAG25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG25.Image = null;
            this.vBPAG25.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG25.LineBreakStep = 10;
            this.vBPAG25.Location = new System.Drawing.Point(209, 63);
            this.vBPAG25.Name = "vBPAG25";
            this.vBPAG25.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG25.OverrideLineSide = WinFormsControls.Border3DSideExt.RightArc;
            this.vBPAG25.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG25.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG25.Selected = false;
            this.vBPAG25.Size = new System.Drawing.Size(8, 20);
            this.vBPAG25.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG25.TabIndex = 216;
            this.vBPAG25.Text = "valueBevel2";
            this.vBPAG25.Value = "";
            this.vBPAG25.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBPAG25.Visible = false;
            // 
            // vBGS24
            // 
            this.vBGS24.Blinking = false;
            this.vBGS24.BlinkingInterval = 500;
            this.vBGS24.DimControl = true;
            this.vBGS24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS24.Image = null;
            this.vBGS24.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS24.LineBreakStep = 10;
            this.vBGS24.Location = new System.Drawing.Point(202, 139);
            this.vBGS24.Name = "vBGS24";
            this.vBGS24.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS24.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS24.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS24.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS24.Selected = false;
            this.vBGS24.Size = new System.Drawing.Size(8, 20);
            this.vBGS24.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS24.TabIndex = 215;
            this.vBGS24.Text = "valueBevel3";
            this.vBGS24.Value = "";
            this.vBGS24.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBGS24.Visible = false;
            // 
            // vBP24
            // 
            this.vBP24.Blinking = false;
            this.vBP24.BlinkingInterval = 500;
            this.vBP24.DimControl = true;
            this.vBP24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP24.Image = null;
            this.vBP24.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP24.LineBreakStep = 10;
            this.vBP24.Location = new System.Drawing.Point(202, 82);
            this.vBP24.Name = "vBP24";
            this.vBP24.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP24.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP24.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP24.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP24.Selected = false;
            this.vBP24.Size = new System.Drawing.Size(8, 20);
            this.vBP24.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP24.TabIndex = 214;
            this.vBP24.Text = "valueBevel2";
            this.vBP24.Value = "";
            this.vBP24.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBP24.Visible = false;
            // 
            // vBPAG24
            // 
            this.vBPAG24.Blinking = false;
            this.vBPAG24.BlinkingInterval = 500;
            this.vBPAG24.DimControl = true;
            this.vBPAG24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG24.Image = null;
            this.vBPAG24.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG24.LineBreakStep = 10;
            this.vBPAG24.Location = new System.Drawing.Point(202, 63);
            this.vBPAG24.Name = "vBPAG24";
            this.vBPAG24.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG24.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPAG24.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG24.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG24.Selected = false;
            this.vBPAG24.Size = new System.Drawing.Size(8, 20);
            this.vBPAG24.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG24.TabIndex = 213;
            this.vBPAG24.Text = "valueBevel2";
            this.vBPAG24.Value = "";
            this.vBPAG24.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBPAG24.Visible = false;
            // 
            // vBGS23
            // 
            this.vBGS23.Blinking = false;
            this.vBGS23.BlinkingInterval = 500;
            this.vBGS23.DimControl = true;
            this.vBGS23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS23.Image = null;
            this.vBGS23.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS23.LineBreakStep = 10;
            this.vBGS23.Location = new System.Drawing.Point(195, 139);
            this.vBGS23.Name = "vBGS23";
            this.vBGS23.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS23.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS23.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS23.Selected = false;
            this.vBGS23.Size = new System.Drawing.Size(8, 20);
            this.vBGS23.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS23.TabIndex = 212;
            this.vBGS23.Text = "valueBevel3";
            this.vBGS23.Value = "";
            this.vBGS23.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBGS23.Visible = false;
            // 
            // vBMg22
            // 
            this.vBMg22.Blinking = false;
            this.vBMg22.BlinkingInterval = 500;
            this.vBMg22.DimControl = true;
            this.vBMg22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMg22.Image = null;
            this.vBMg22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg22.LineBreakStep = 10;
            this.vBMg22.Location = new System.Drawing.Point(195, 120);
            this.vBMg22.Name = "vBMg22";
            this.vBMg22.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg22.Selected = false;
            this.vBMg22.Size = new System.Drawing.Size(8, 20);
            this.vBMg22.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMg22.TabIndex = 211;
            this.vBMg22.Text = "valueBevel2";
            this.vBMg22.Value = "";
            this.vBMg22.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMg22.Visible = false;
            // 
            // vBMgGG22
            // 
            this.vBMgGG22.Blinking = false;
            this.vBMgGG22.BlinkingInterval = 500;
            this.vBMgGG22.DimControl = true;
            this.vBMgGG22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMgGG22.Image = null;
            this.vBMgGG22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG22.LineBreakStep = 10;
            this.vBMgGG22.Location = new System.Drawing.Point(195, 101);
            this.vBMgGG22.Name = "vBMgGG22";
            this.vBMgGG22.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG22.Selected = false;
            this.vBMgGG22.Size = new System.Drawing.Size(8, 20);
            this.vBMgGG22.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMgGG22.TabIndex = 210;
            this.vBMgGG22.Text = "valueBevel2";
            this.vBMgGG22.Value = "";
            this.vBMgGG22.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMgGG22.Visible = false;
            // 
            // vBP23
            // 
            this.vBP23.Blinking = false;
            this.vBP23.BlinkingInterval = 500;
            this.vBP23.DimControl = true;
            this.vBP23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP23.Image = null;
            this.vBP23.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP23.LineBreakStep = 10;
            this.vBP23.Location = new System.Drawing.Point(195, 82);
            this.vBP23.Name = "vBP23";
            this.vBP23.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP23.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP23.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP23.Selected = false;
            this.vBP23.Size = new System.Drawing.Size(8, 20);
            this.vBP23.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP23.TabIndex = 209;
            this.vBP23.Text = "valueBevel2";
            this.vBP23.Value = "";
            this.vBP23.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBP23.Visible = false;
            // 
            // vBPAG23
            // 
            this.vBPAG23.Blinking = false;
            this.vBPAG23.BlinkingInterval = 500;
            this.vBPAG23.DimControl = true;
            this.vBPAG23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG23.Image = null;
            this.vBPAG23.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG23.LineBreakStep = 10;
            this.vBPAG23.Location = new System.Drawing.Point(195, 63);
            this.vBPAG23.Name = "vBPAG23";
            this.vBPAG23.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG23.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPAG23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG23.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG23.Selected = false;
            this.vBPAG23.Size = new System.Drawing.Size(8, 20);
            this.vBPAG23.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG23.TabIndex = 208;
            this.vBPAG23.Text = "valueBevel2";
            this.vBPAG23.Value = "";
            this.vBPAG23.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBPAG23.Visible = false;
            // 
            // vBGS22
            // 
            this.vBGS22.Blinking = false;
            this.vBGS22.BlinkingInterval = 500;
            this.vBGS22.DimControl = true;
            this.vBGS22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS22.Image = null;
            this.vBGS22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS22.LineBreakStep = 10;
            this.vBGS22.Location = new System.Drawing.Point(188, 139);
            this.vBGS22.Name = "vBGS22";
            this.vBGS22.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS22.Selected = false;
            this.vBGS22.Size = new System.Drawing.Size(8, 20);
            this.vBGS22.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS22.TabIndex = 207;
            this.vBGS22.Text = "valueBevel3";
            this.vBGS22.Value = "";
            this.vBGS22.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBGS22.Visible = false;
            // 
            // vBP22
            // 
            this.vBP22.Blinking = false;
            this.vBP22.BlinkingInterval = 500;
            this.vBP22.DimControl = true;
            this.vBP22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP22.Image = null;
            this.vBP22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP22.LineBreakStep = 10;
            this.vBP22.Location = new System.Drawing.Point(188, 82);
            this.vBP22.Name = "vBP22";
            this.vBP22.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP22.Selected = false;
            this.vBP22.Size = new System.Drawing.Size(8, 20);
            this.vBP22.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP22.TabIndex = 206;
            this.vBP22.Text = "valueBevel2";
            this.vBP22.Value = "";
            this.vBP22.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBP22.Visible = false;
            // 
            // vBPAG22
            // 
            this.vBPAG22.Blinking = false;
            this.vBPAG22.BlinkingInterval = 500;
            this.vBPAG22.DimControl = true;
            this.vBPAG22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG22.Image = null;
            this.vBPAG22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG22.LineBreakStep = 10;
            this.vBPAG22.Location = new System.Drawing.Point(188, 63);
            this.vBPAG22.Name = "vBPAG22";
            this.vBPAG22.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG22.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPAG22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG22.Selected = false;
            this.vBPAG22.Size = new System.Drawing.Size(8, 20);
            this.vBPAG22.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG22.TabIndex = 205;
            this.vBPAG22.Text = "valueBevel2";
            this.vBPAG22.Value = "";
            this.vBPAG22.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBPAG22.Visible = false;
            // 
            // vBLP2
            // 
            this.vBLP2.Blinking = false;
            this.vBLP2.BlinkingInterval = 500;
            this.vBLP2.DimControl = true;
            this.vBLP2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBLP2.Image = null;
            this.vBLP2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBLP2.LineBreakStep = 10;
            this.vBLP2.Location = new System.Drawing.Point(181, 158);
            this.vBLP2.Name = "vBLP2";
            this.vBLP2.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBLP2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBLP2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBLP2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBLP2.Selected = false;
            this.vBLP2.Size = new System.Drawing.Size(36, 20);
            this.vBLP2.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBLP2.TabIndex = 204;
            this.vBLP2.Text = "valueBevel3";
            this.vBLP2.Value = "";
            this.vBLP2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBLP2.Visible = false;
            // 
            // vBGS21
            // 
            this.vBGS21.Blinking = false;
            this.vBGS21.BlinkingInterval = 500;
            this.vBGS21.DimControl = true;
            this.vBGS21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS21.Image = null;
            this.vBGS21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS21.LineBreakStep = 10;
            this.vBGS21.Location = new System.Drawing.Point(181, 139);
            this.vBGS21.Name = "vBGS21";
            this.vBGS21.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS21.Selected = false;
            this.vBGS21.Size = new System.Drawing.Size(8, 20);
            this.vBGS21.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS21.TabIndex = 203;
            this.vBGS21.Text = "valueBevel3";
            this.vBGS21.Value = "";
            this.vBGS21.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBGS21.Visible = false;
            // 
            // vBABP2
            // 
            this.vBABP2.Blinking = false;
            this.vBABP2.BlinkingInterval = 500;
            this.vBABP2.DimControl = true;
            this.vBABP2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBABP2.Image = null;
            this.vBABP2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBABP2.LineBreakStep = 10;
            this.vBABP2.Location = new System.Drawing.Point(181, 177);
            this.vBABP2.Name = "vBABP2";
            this.vBABP2.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBABP2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBABP2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBABP2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBABP2.Selected = false;
            this.vBABP2.Size = new System.Drawing.Size(36, 20);
            this.vBABP2.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBABP2.TabIndex = 202;
            this.vBABP2.Text = "valueBevel2";
            this.vBABP2.Value = "";
            this.vBABP2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBABP2.Visible = false;
            // 
            // vBMg21
            // 
            this.vBMg21.Blinking = false;
            this.vBMg21.BlinkingInterval = 500;
            this.vBMg21.DimControl = true;
            this.vBMg21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMg21.Image = null;
            this.vBMg21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg21.LineBreakStep = 10;
            this.vBMg21.Location = new System.Drawing.Point(181, 120);
            this.vBMg21.Name = "vBMg21";
            this.vBMg21.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg21.Selected = false;
            this.vBMg21.Size = new System.Drawing.Size(15, 20);
            this.vBMg21.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMg21.TabIndex = 201;
            this.vBMg21.Text = "valueBevel2";
            this.vBMg21.Value = "";
            this.vBMg21.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMg21.Visible = false;
            // 
            // vBMgGG21
            // 
            this.vBMgGG21.Blinking = false;
            this.vBMgGG21.BlinkingInterval = 500;
            this.vBMgGG21.DimControl = true;
            this.vBMgGG21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMgGG21.Image = null;
            this.vBMgGG21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG21.LineBreakStep = 10;
            this.vBMgGG21.Location = new System.Drawing.Point(181, 101);
            this.vBMgGG21.Name = "vBMgGG21";
            this.vBMgGG21.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG21.Selected = false;
            this.vBMgGG21.Size = new System.Drawing.Size(15, 20);
            this.vBMgGG21.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMgGG21.TabIndex = 200;
            this.vBMgGG21.Text = "valueBevel2";
            this.vBMgGG21.Value = "";
            this.vBMgGG21.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMgGG21.Visible = false;
            // 
            // vBP21
            // 
            this.vBP21.Blinking = false;
            this.vBP21.BlinkingInterval = 500;
            this.vBP21.DimControl = true;
            this.vBP21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP21.Image = null;
            this.vBP21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP21.LineBreakStep = 10;
            this.vBP21.Location = new System.Drawing.Point(181, 82);
            this.vBP21.Name = "vBP21";
            this.vBP21.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP21.Selected = false;
            this.vBP21.Size = new System.Drawing.Size(8, 20);
            this.vBP21.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP21.TabIndex = 199;
            this.vBP21.Text = "valueBevel2";
            this.vBP21.Value = "";
            this.vBP21.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBP21.Visible = false;
            // 
            // vBPAG21
            // 
            this.vBPAG21.Blinking = false;
            this.vBPAG21.BlinkingInterval = 500;
            this.vBPAG21.DimControl = true;
            this.vBPAG21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG21.Image = null;
            this.vBPAG21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG21.LineBreakStep = 10;
            this.vBPAG21.Location = new System.Drawing.Point(181, 63);
            this.vBPAG21.Name = "vBPAG21";
            this.vBPAG21.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG21.OverrideLineSide = WinFormsControls.Border3DSideExt.LeftArc;
            this.vBPAG21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG21.Selected = false;
            this.vBPAG21.Size = new System.Drawing.Size(8, 20);
            this.vBPAG21.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG21.TabIndex = 198;
            this.vBPAG21.Text = "valueBevel2";
            this.vBPAG21.Value = "";
            this.vBPAG21.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBPAG21.Visible = false;
            // 
            // vBZText2
            // 
            this.vBZText2.Blinking = false;
            this.vBZText2.BlinkingInterval = 500;
            this.vBZText2.DimControl = true;
            this.vBZText2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZText2.Image = null;
            this.vBZText2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZText2.LineBreakStep = 10;
            this.vBZText2.Location = new System.Drawing.Point(181, 26);
            this.vBZText2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZText2.Name = "vBZText2";
            this.vBZText2.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZText2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZText2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZText2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZText2.Selected = false;
            this.vBZText2.Size = new System.Drawing.Size(36, 16);
            this.vBZText2.TabIndex = 197;
            this.vBZText2.Text = "valueBevel13";
            this.vBZText2.Value = "Zug 2";
            this.vBZText2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZText2.Visible = false;
            // 
            // vBZT23
            // 
            this.vBZT23.Blinking = false;
            this.vBZT23.BlinkingInterval = 500;
            this.vBZT23.DimControl = true;
            this.vBZT23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT23.Image = null;
            this.vBZT23.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT23.LineBreakStep = 10;
            this.vBZT23.Location = new System.Drawing.Point(197, 45);
            this.vBZT23.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT23.Name = "vBZT23";
            this.vBZT23.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT23.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT23.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT23.Selected = false;
            this.vBZT23.Size = new System.Drawing.Size(7, 16);
            this.vBZT23.TabIndex = 223;
            this.vBZT23.Text = "valueBevel13";
            this.vBZT23.Value = "3";
            this.vBZT23.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZT23.Visible = false;
            // 
            // vBZT34
            // 
            this.vBZT34.Blinking = false;
            this.vBZT34.BlinkingInterval = 500;
            this.vBZT34.DimControl = true;
            this.vBZT34.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT34.Image = null;
            this.vBZT34.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT34.LineBreakStep = 10;
            this.vBZT34.Location = new System.Drawing.Point(243, 45);
            this.vBZT34.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT34.Name = "vBZT34";
            this.vBZT34.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT34.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT34.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT34.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT34.Selected = false;
            this.vBZT34.Size = new System.Drawing.Size(7, 16);
            this.vBZT34.TabIndex = 254;
            this.vBZT34.Text = "valueBevel13";
            this.vBZT34.Value = "4";
            this.vBZT34.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZT34.Visible = false;
            // 
            // vBZT35
            // 
            this.vBZT35.Blinking = false;
            this.vBZT35.BlinkingInterval = 500;
            this.vBZT35.DimControl = true;
            this.vBZT35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT35.Image = null;
            this.vBZT35.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT35.LineBreakStep = 10;
            this.vBZT35.Location = new System.Drawing.Point(251, 45);
            this.vBZT35.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT35.Name = "vBZT35";
            this.vBZT35.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT35.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT35.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT35.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT35.Selected = false;
            this.vBZT35.Size = new System.Drawing.Size(7, 16);
            this.vBZT35.TabIndex = 253;
            this.vBZT35.Text = "valueBevel13";
            this.vBZT35.Value = "5";
            this.vBZT35.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZT35.Visible = false;
            // 
            // vBZT32
            // 
            this.vBZT32.Blinking = false;
            this.vBZT32.BlinkingInterval = 500;
            this.vBZT32.DimControl = true;
            this.vBZT32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT32.Image = null;
            this.vBZT32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT32.LineBreakStep = 10;
            this.vBZT32.Location = new System.Drawing.Point(228, 45);
            this.vBZT32.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT32.Name = "vBZT32";
            this.vBZT32.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT32.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT32.Selected = false;
            this.vBZT32.Size = new System.Drawing.Size(7, 16);
            this.vBZT32.TabIndex = 251;
            this.vBZT32.Text = "valueBevel13";
            this.vBZT32.Value = "2";
            this.vBZT32.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZT32.Visible = false;
            // 
            // vBZT31
            // 
            this.vBZT31.Blinking = false;
            this.vBZT31.BlinkingInterval = 500;
            this.vBZT31.DimControl = true;
            this.vBZT31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT31.Image = null;
            this.vBZT31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT31.LineBreakStep = 10;
            this.vBZT31.Location = new System.Drawing.Point(220, 45);
            this.vBZT31.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT31.Name = "vBZT31";
            this.vBZT31.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT31.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT31.Selected = false;
            this.vBZT31.Size = new System.Drawing.Size(7, 16);
            this.vBZT31.TabIndex = 250;
            this.vBZT31.Text = "valueBevel13";
            this.vBZT31.Value = "1";
            this.vBZT31.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZT31.Visible = false;
            // 
            // vBGS35
            // 
            this.vBGS35.Blinking = false;
            this.vBGS35.BlinkingInterval = 500;
            this.vBGS35.DimControl = true;
            this.vBGS35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS35.Image = null;
            this.vBGS35.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS35.LineBreakStep = 10;
            this.vBGS35.Location = new System.Drawing.Point(248, 139);
            this.vBGS35.Name = "vBGS35";
            this.vBGS35.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS35.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS35.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS35.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS35.Selected = false;
            this.vBGS35.Size = new System.Drawing.Size(8, 20);
            this.vBGS35.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS35.TabIndex = 249;
            this.vBGS35.Text = "valueBevel3";
            this.vBGS35.Value = "";
            this.vBGS35.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBGS35.Visible = false;
            // 
            // vBMg33
            // 
            this.vBMg33.Blinking = false;
            this.vBMg33.BlinkingInterval = 500;
            this.vBMg33.DimControl = true;
            this.vBMg33.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMg33.Image = null;
            this.vBMg33.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg33.LineBreakStep = 10;
            this.vBMg33.Location = new System.Drawing.Point(241, 120);
            this.vBMg33.Name = "vBMg33";
            this.vBMg33.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg33.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg33.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg33.Selected = false;
            this.vBMg33.Size = new System.Drawing.Size(15, 20);
            this.vBMg33.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMg33.TabIndex = 248;
            this.vBMg33.Text = "valueBevel2";
            this.vBMg33.Value = "";
            this.vBMg33.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMg33.Visible = false;
            // 
            // vBMgGG33
            // 
            this.vBMgGG33.Blinking = false;
            this.vBMgGG33.BlinkingInterval = 500;
            this.vBMgGG33.DimControl = true;
            this.vBMgGG33.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMgGG33.Image = null;
            this.vBMgGG33.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG33.LineBreakStep = 10;
            this.vBMgGG33.Location = new System.Drawing.Point(241, 101);
            this.vBMgGG33.Name = "vBMgGG33";
            this.vBMgGG33.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG33.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG33.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG33.Selected = false;
            this.vBMgGG33.Size = new System.Drawing.Size(15, 20);
            this.vBMgGG33.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMgGG33.TabIndex = 247;
            this.vBMgGG33.Text = "valueBevel2";
            this.vBMgGG33.Value = "";
            this.vBMgGG33.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMgGG33.Visible = false;
            // 
            // vBP35
            // 
            this.vBP35.Blinking = false;
            this.vBP35.BlinkingInterval = 500;
            this.vBP35.DimControl = true;
            this.vBP35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP35.Image = null;
            this.vBP35.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP35.LineBreakStep = 10;
            this.vBP35.Location = new System.Drawing.Point(248, 82);
            this.vBP35.Name = "vBP35";
            this.vBP35.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP35.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP35.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP35.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP35.Selected = false;
            this.vBP35.Size = new System.Drawing.Size(8, 20);
            this.vBP35.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP35.TabIndex = 246;
            this.vBP35.Text = "valueBevel2";
            this.vBP35.Value = "";
            this.vBP35.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBP35.Visible = false;
            // 
            // vBPAG35
            // 
            this.vBPAG35.Blinking = false;
            this.vBPAG35.BlinkingInterval = 500;
            this.vBPAG35.DimControl = true;
            this.vBPAG35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG35.Image = null;
            this.vBPAG35.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG35.LineBreakStep = 10;
            this.vBPAG35.Location = new System.Drawing.Point(248, 63);
            this.vBPAG35.Name = "vBPAG35";
            this.vBPAG35.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG35.OverrideLineSide = WinFormsControls.Border3DSideExt.RightArc;
            this.vBPAG35.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG35.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG35.Selected = false;
            this.vBPAG35.Size = new System.Drawing.Size(8, 20);
            this.vBPAG35.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG35.TabIndex = 245;
            this.vBPAG35.Text = "valueBevel2";
            this.vBPAG35.Value = "";
            this.vBPAG35.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBPAG35.Visible = false;
            // 
            // vBGS34
            // 
            this.vBGS34.Blinking = false;
            this.vBGS34.BlinkingInterval = 500;
            this.vBGS34.DimControl = true;
            this.vBGS34.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS34.Image = null;
            this.vBGS34.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS34.LineBreakStep = 10;
            this.vBGS34.Location = new System.Drawing.Point(241, 139);
            this.vBGS34.Name = "vBGS34";
            this.vBGS34.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS34.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS34.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS34.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS34.Selected = false;
            this.vBGS34.Size = new System.Drawing.Size(8, 20);
            this.vBGS34.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS34.TabIndex = 244;
            this.vBGS34.Text = "valueBevel3";
            this.vBGS34.Value = "";
            this.vBGS34.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBGS34.Visible = false;
            // 
            // vBP34
            // 
            this.vBP34.Blinking = false;
            this.vBP34.BlinkingInterval = 500;
            this.vBP34.DimControl = true;
            this.vBP34.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP34.Image = null;
            this.vBP34.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP34.LineBreakStep = 10;
            this.vBP34.Location = new System.Drawing.Point(241, 82);
            this.vBP34.Name = "vBP34";
            this.vBP34.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP34.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP34.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP34.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP34.Selected = false;
            this.vBP34.Size = new System.Drawing.Size(8, 20);
            this.vBP34.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP34.TabIndex = 243;
            this.vBP34.Text = "valueBevel2";
            this.vBP34.Value = "";
            this.vBP34.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBP34.Visible = false;
            // 
            // vBPAG34
            // 
            this.vBPAG34.Blinking = false;
            this.vBPAG34.BlinkingInterval = 500;
            this.vBPAG34.DimControl = true;
            this.vBPAG34.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG34.Image = null;
            this.vBPAG34.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG34.LineBreakStep = 10;
            this.vBPAG34.Location = new System.Drawing.Point(241, 63);
            this.vBPAG34.Name = "vBPAG34";
            this.vBPAG34.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG34.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPAG34.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG34.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG34.Selected = false;
            this.vBPAG34.Size = new System.Drawing.Size(8, 20);
            this.vBPAG34.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG34.TabIndex = 242;
            this.vBPAG34.Text = "valueBevel2";
            this.vBPAG34.Value = "";
            this.vBPAG34.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBPAG34.Visible = false;
            // 
            // vBGS33
            // 
            this.vBGS33.Blinking = false;
            this.vBGS33.BlinkingInterval = 500;
            this.vBGS33.DimControl = true;
            this.vBGS33.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS33.Image = null;
            this.vBGS33.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS33.LineBreakStep = 10;
            this.vBGS33.Location = new System.Drawing.Point(234, 139);
            this.vBGS33.Name = "vBGS33";
            this.vBGS33.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS33.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS33.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS33.Selected = false;
            this.vBGS33.Size = new System.Drawing.Size(8, 20);
            this.vBGS33.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS33.TabIndex = 241;
            this.vBGS33.Text = "valueBevel3";
            this.vBGS33.Value = "";
            this.vBGS33.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBGS33.Visible = false;
            // 
            // vBMg32
            // 
            this.vBMg32.Blinking = false;
            this.vBMg32.BlinkingInterval = 500;
            this.vBMg32.DimControl = true;
            this.vBMg32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMg32.Image = null;
            this.vBMg32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg32.LineBreakStep = 10;
            this.vBMg32.Location = new System.Drawing.Point(234, 120);
            this.vBMg32.Name = "vBMg32";
            this.vBMg32.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg32.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg32.Selected = false;
            this.vBMg32.Size = new System.Drawing.Size(8, 20);
            this.vBMg32.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMg32.TabIndex = 240;
            this.vBMg32.Text = "valueBevel2";
            this.vBMg32.Value = "";
            this.vBMg32.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMg32.Visible = false;
            // 
            // vBMgGG32
            // 
            this.vBMgGG32.Blinking = false;
            this.vBMgGG32.BlinkingInterval = 500;
            this.vBMgGG32.DimControl = true;
            this.vBMgGG32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMgGG32.Image = null;
            this.vBMgGG32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG32.LineBreakStep = 10;
            this.vBMgGG32.Location = new System.Drawing.Point(234, 101);
            this.vBMgGG32.Name = "vBMgGG32";
            this.vBMgGG32.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG32.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG32.Selected = false;
            this.vBMgGG32.Size = new System.Drawing.Size(8, 20);
            this.vBMgGG32.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMgGG32.TabIndex = 239;
            this.vBMgGG32.Text = "valueBevel2";
            this.vBMgGG32.Value = "";
            this.vBMgGG32.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMgGG32.Visible = false;
            // 
            // vBP33
            // 
            this.vBP33.Blinking = false;
            this.vBP33.BlinkingInterval = 500;
            this.vBP33.DimControl = true;
            this.vBP33.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP33.Image = null;
            this.vBP33.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP33.LineBreakStep = 10;
            this.vBP33.Location = new System.Drawing.Point(234, 82);
            this.vBP33.Name = "vBP33";
            this.vBP33.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP33.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP33.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP33.Selected = false;
            this.vBP33.Size = new System.Drawing.Size(8, 20);
            this.vBP33.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP33.TabIndex = 238;
            this.vBP33.Text = "valueBevel2";
            this.vBP33.Value = "";
            this.vBP33.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBP33.Visible = false;
            // 
            // vBPAG33
            // 
            this.vBPAG33.Blinking = false;
            this.vBPAG33.BlinkingInterval = 500;
            this.vBPAG33.DimControl = true;
            this.vBPAG33.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG33.Image = null;
            this.vBPAG33.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG33.LineBreakStep = 10;
            this.vBPAG33.Location = new System.Drawing.Point(234, 63);
            this.vBPAG33.Name = "vBPAG33";
            this.vBPAG33.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG33.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPAG33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG33.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG33.Selected = false;
            this.vBPAG33.Size = new System.Drawing.Size(8, 20);
            this.vBPAG33.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG33.TabIndex = 237;
            this.vBPAG33.Text = "valueBevel2";
            this.vBPAG33.Value = "";
            this.vBPAG33.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBPAG33.Visible = false;
            // 
            // vBGS32
            // 
            this.vBGS32.Blinking = false;
            this.vBGS32.BlinkingInterval = 500;
            this.vBGS32.DimControl = true;
            this.vBGS32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS32.Image = null;
            this.vBGS32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS32.LineBreakStep = 10;
            this.vBGS32.Location = new System.Drawing.Point(227, 139);
            this.vBGS32.Name = "vBGS32";
            this.vBGS32.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS32.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS32.Selected = false;
            this.vBGS32.Size = new System.Drawing.Size(8, 20);
            this.vBGS32.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS32.TabIndex = 236;
            this.vBGS32.Text = "valueBevel3";
            this.vBGS32.Value = "";
            this.vBGS32.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBGS32.Visible = false;
            // 
            // vBP32
            // 
            this.vBP32.Blinking = false;
            this.vBP32.BlinkingInterval = 500;
            this.vBP32.DimControl = true;
            this.vBP32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP32.Image = null;
            this.vBP32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP32.LineBreakStep = 10;
            this.vBP32.Location = new System.Drawing.Point(227, 82);
            this.vBP32.Name = "vBP32";
            this.vBP32.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP32.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP32.Selected = false;
            this.vBP32.Size = new System.Drawing.Size(8, 20);
            this.vBP32.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP32.TabIndex = 235;
            this.vBP32.Text = "valueBevel2";
            this.vBP32.Value = "";
            this.vBP32.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBP32.Visible = false;
            // 
            // vBPAG32
            // 
            this.vBPAG32.Blinking = false;
            this.vBPAG32.BlinkingInterval = 500;
            this.vBPAG32.DimControl = true;
            this.vBPAG32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG32.Image = null;
            this.vBPAG32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG32.LineBreakStep = 10;
            this.vBPAG32.Location = new System.Drawing.Point(227, 63);
            this.vBPAG32.Name = "vBPAG32";
            this.vBPAG32.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG32.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPAG32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG32.Selected = false;
            this.vBPAG32.Size = new System.Drawing.Size(8, 20);
            this.vBPAG32.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG32.TabIndex = 234;
            this.vBPAG32.Text = "valueBevel2";
            this.vBPAG32.Value = "";
            this.vBPAG32.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBPAG32.Visible = false;
            // 
            // vBLP3
            // 
            this.vBLP3.Blinking = false;
            this.vBLP3.BlinkingInterval = 500;
            this.vBLP3.DimControl = true;
            this.vBLP3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBLP3.Image = null;
            this.vBLP3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBLP3.LineBreakStep = 10;
            this.vBLP3.Location = new System.Drawing.Point(220, 158);
            this.vBLP3.Name = "vBLP3";
            this.vBLP3.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBLP3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBLP3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBLP3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBLP3.Selected = false;
            this.vBLP3.Size = new System.Drawing.Size(36, 20);
            this.vBLP3.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBLP3.TabIndex = 233;
            this.vBLP3.Text = "valueBevel3";
            this.vBLP3.Value = "";
            this.vBLP3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBLP3.Visible = false;
            // 
            // vBGS31
            // 
            this.vBGS31.Blinking = false;
            this.vBGS31.BlinkingInterval = 500;
            this.vBGS31.DimControl = true;
            this.vBGS31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS31.Image = null;
            this.vBGS31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS31.LineBreakStep = 10;
            this.vBGS31.Location = new System.Drawing.Point(220, 139);
            this.vBGS31.Name = "vBGS31";
            this.vBGS31.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS31.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS31.Selected = false;
            this.vBGS31.Size = new System.Drawing.Size(8, 20);
            this.vBGS31.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS31.TabIndex = 232;
            this.vBGS31.Text = "valueBevel3";
            this.vBGS31.Value = "";
            this.vBGS31.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBGS31.Visible = false;
            // 
            // vBABP3
            // 
            this.vBABP3.Blinking = false;
            this.vBABP3.BlinkingInterval = 500;
            this.vBABP3.DimControl = true;
            this.vBABP3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBABP3.Image = null;
            this.vBABP3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBABP3.LineBreakStep = 10;
            this.vBABP3.Location = new System.Drawing.Point(220, 177);
            this.vBABP3.Name = "vBABP3";
            this.vBABP3.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBABP3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBABP3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBABP3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBABP3.Selected = false;
            this.vBABP3.Size = new System.Drawing.Size(36, 20);
            this.vBABP3.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBABP3.TabIndex = 231;
            this.vBABP3.Text = "valueBevel2";
            this.vBABP3.Value = "";
            this.vBABP3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBABP3.Visible = false;
            // 
            // vBMg31
            // 
            this.vBMg31.Blinking = false;
            this.vBMg31.BlinkingInterval = 500;
            this.vBMg31.DimControl = true;
            this.vBMg31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMg31.Image = null;
            this.vBMg31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg31.LineBreakStep = 10;
            this.vBMg31.Location = new System.Drawing.Point(220, 120);
            this.vBMg31.Name = "vBMg31";
            this.vBMg31.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg31.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg31.Selected = false;
            this.vBMg31.Size = new System.Drawing.Size(15, 20);
            this.vBMg31.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMg31.TabIndex = 230;
            this.vBMg31.Text = "valueBevel2";
            this.vBMg31.Value = "";
            this.vBMg31.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMg31.Visible = false;
            // 
            // vBMgGG31
            // 
            this.vBMgGG31.Blinking = false;
            this.vBMgGG31.BlinkingInterval = 500;
            this.vBMgGG31.DimControl = true;
            this.vBMgGG31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMgGG31.Image = null;
            this.vBMgGG31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG31.LineBreakStep = 10;
            this.vBMgGG31.Location = new System.Drawing.Point(220, 101);
            this.vBMgGG31.Name = "vBMgGG31";
            this.vBMgGG31.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG31.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG31.Selected = false;
            this.vBMgGG31.Size = new System.Drawing.Size(15, 20);
            this.vBMgGG31.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMgGG31.TabIndex = 229;
            this.vBMgGG31.Text = "valueBevel2";
            this.vBMgGG31.Value = "";
            this.vBMgGG31.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMgGG31.Visible = false;
            // 
            // vBP31
            // 
            this.vBP31.Blinking = false;
            this.vBP31.BlinkingInterval = 500;
            this.vBP31.DimControl = true;
            this.vBP31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP31.Image = null;
            this.vBP31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP31.LineBreakStep = 10;
            this.vBP31.Location = new System.Drawing.Point(220, 82);
            this.vBP31.Name = "vBP31";
            this.vBP31.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP31.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP31.Selected = false;
            this.vBP31.Size = new System.Drawing.Size(8, 20);
            this.vBP31.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP31.TabIndex = 228;
            this.vBP31.Text = "valueBevel2";
            this.vBP31.Value = "";
            this.vBP31.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBP31.Visible = false;
            // 
            // vBPAG31
            // 
            this.vBPAG31.Blinking = false;
            this.vBPAG31.BlinkingInterval = 500;
            this.vBPAG31.DimControl = true;
            this.vBPAG31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG31.Image = null;
            this.vBPAG31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG31.LineBreakStep = 10;
            this.vBPAG31.Location = new System.Drawing.Point(220, 63);
            this.vBPAG31.Name = "vBPAG31";
            this.vBPAG31.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG31.OverrideLineSide = WinFormsControls.Border3DSideExt.LeftArc;
            this.vBPAG31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG31.Selected = false;
            this.vBPAG31.Size = new System.Drawing.Size(8, 20);
            this.vBPAG31.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG31.TabIndex = 227;
            this.vBPAG31.Text = "valueBevel2";
            this.vBPAG31.Value = "";
            this.vBPAG31.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBPAG31.Visible = false;
            // 
            // vBZText3
            // 
            this.vBZText3.Blinking = false;
            this.vBZText3.BlinkingInterval = 500;
            this.vBZText3.DimControl = true;
            this.vBZText3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZText3.Image = null;
            this.vBZText3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZText3.LineBreakStep = 10;
            this.vBZText3.Location = new System.Drawing.Point(220, 26);
            this.vBZText3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZText3.Name = "vBZText3";
            this.vBZText3.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZText3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZText3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZText3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZText3.Selected = false;
            this.vBZText3.Size = new System.Drawing.Size(36, 16);
            this.vBZText3.TabIndex = 226;
            this.vBZText3.Text = "valueBevel13";
            this.vBZText3.Value = "Zug 3";
            this.vBZText3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZText3.Visible = false;
            // 
            // vBZT33
            // 
            this.vBZT33.Blinking = false;
            this.vBZT33.BlinkingInterval = 500;
            this.vBZT33.DimControl = true;
            this.vBZT33.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT33.Image = null;
            this.vBZT33.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT33.LineBreakStep = 10;
            this.vBZT33.Location = new System.Drawing.Point(236, 45);
            this.vBZT33.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT33.Name = "vBZT33";
            this.vBZT33.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT33.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT33.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT33.Selected = false;
            this.vBZT33.Size = new System.Drawing.Size(7, 16);
            this.vBZT33.TabIndex = 252;
            this.vBZT33.Text = "valueBevel13";
            this.vBZT33.Value = "3";
            this.vBZT33.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZT33.Visible = false;
            // 
            // vBZT44
            // 
            this.vBZT44.Blinking = false;
            this.vBZT44.BlinkingInterval = 500;
            this.vBZT44.DimControl = true;
            this.vBZT44.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT44.Image = null;
            this.vBZT44.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT44.LineBreakStep = 10;
            this.vBZT44.Location = new System.Drawing.Point(283, 45);
            this.vBZT44.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT44.Name = "vBZT44";
            this.vBZT44.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT44.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT44.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT44.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT44.Selected = false;
            this.vBZT44.Size = new System.Drawing.Size(7, 16);
            this.vBZT44.TabIndex = 283;
            this.vBZT44.Text = "valueBevel13";
            this.vBZT44.Value = "4";
            this.vBZT44.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZT44.Visible = false;
            // 
            // vBZT45
            // 
            this.vBZT45.Blinking = false;
            this.vBZT45.BlinkingInterval = 500;
            this.vBZT45.DimControl = true;
            this.vBZT45.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT45.Image = null;
            this.vBZT45.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT45.LineBreakStep = 10;
            this.vBZT45.Location = new System.Drawing.Point(291, 45);
            this.vBZT45.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT45.Name = "vBZT45";
            this.vBZT45.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT45.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT45.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT45.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT45.Selected = false;
            this.vBZT45.Size = new System.Drawing.Size(7, 16);
            this.vBZT45.TabIndex = 282;
            this.vBZT45.Text = "valueBevel13";
            this.vBZT45.Value = "5";
            this.vBZT45.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZT45.Visible = false;
            // 
            // vBZT42
            // 
            this.vBZT42.Blinking = false;
            this.vBZT42.BlinkingInterval = 500;
            this.vBZT42.DimControl = true;
            this.vBZT42.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT42.Image = null;
            this.vBZT42.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT42.LineBreakStep = 10;
            this.vBZT42.Location = new System.Drawing.Point(268, 45);
            this.vBZT42.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT42.Name = "vBZT42";
            this.vBZT42.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT42.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT42.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT42.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT42.Selected = false;
            this.vBZT42.Size = new System.Drawing.Size(7, 16);
            this.vBZT42.TabIndex = 280;
            this.vBZT42.Text = "valueBevel13";
            this.vBZT42.Value = "2";
            this.vBZT42.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZT42.Visible = false;
            // 
            // vBZT41
            // 
            this.vBZT41.Blinking = false;
            this.vBZT41.BlinkingInterval = 500;
            this.vBZT41.DimControl = true;
            this.vBZT41.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT41.Image = null;
            this.vBZT41.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT41.LineBreakStep = 10;
            this.vBZT41.Location = new System.Drawing.Point(260, 45);
            this.vBZT41.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT41.Name = "vBZT41";
            this.vBZT41.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT41.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT41.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT41.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT41.Selected = false;
            this.vBZT41.Size = new System.Drawing.Size(7, 16);
            this.vBZT41.TabIndex = 279;
            this.vBZT41.Text = "valueBevel13";
            this.vBZT41.Value = "1";
            this.vBZT41.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZT41.Visible = false;
            // 
            // vBGS45
            // 
            this.vBGS45.Blinking = false;
            this.vBGS45.BlinkingInterval = 500;
            this.vBGS45.DimControl = true;
            this.vBGS45.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS45.Image = null;
            this.vBGS45.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS45.LineBreakStep = 10;
            this.vBGS45.Location = new System.Drawing.Point(288, 139);
            this.vBGS45.Name = "vBGS45";
            this.vBGS45.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS45.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS45.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS45.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS45.Selected = false;
            this.vBGS45.Size = new System.Drawing.Size(8, 20);
            this.vBGS45.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS45.TabIndex = 278;
            this.vBGS45.Text = "valueBevel3";
            this.vBGS45.Value = "";
            this.vBGS45.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBGS45.Visible = false;
            // 
            // vBMg43
            // 
            this.vBMg43.Blinking = false;
            this.vBMg43.BlinkingInterval = 500;
            this.vBMg43.DimControl = true;
            this.vBMg43.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMg43.Image = null;
            this.vBMg43.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg43.LineBreakStep = 10;
            this.vBMg43.Location = new System.Drawing.Point(281, 120);
            this.vBMg43.Name = "vBMg43";
            this.vBMg43.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg43.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg43.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg43.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg43.Selected = false;
            this.vBMg43.Size = new System.Drawing.Size(15, 20);
            this.vBMg43.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMg43.TabIndex = 277;
            this.vBMg43.Text = "valueBevel2";
            this.vBMg43.Value = "";
            this.vBMg43.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMg43.Visible = false;
            // 
            // vBMgGG43
            // 
            this.vBMgGG43.Blinking = false;
            this.vBMgGG43.BlinkingInterval = 500;
            this.vBMgGG43.DimControl = true;
            this.vBMgGG43.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMgGG43.Image = null;
            this.vBMgGG43.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG43.LineBreakStep = 10;
            this.vBMgGG43.Location = new System.Drawing.Point(281, 101);
            this.vBMgGG43.Name = "vBMgGG43";
            this.vBMgGG43.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG43.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG43.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG43.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG43.Selected = false;
            this.vBMgGG43.Size = new System.Drawing.Size(15, 20);
            this.vBMgGG43.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMgGG43.TabIndex = 276;
            this.vBMgGG43.Text = "valueBevel2";
            this.vBMgGG43.Value = "";
            this.vBMgGG43.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMgGG43.Visible = false;
            // 
            // vBP45
            // 
            this.vBP45.Blinking = false;
            this.vBP45.BlinkingInterval = 500;
            this.vBP45.DimControl = true;
            this.vBP45.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP45.Image = null;
            this.vBP45.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP45.LineBreakStep = 10;
            this.vBP45.Location = new System.Drawing.Point(288, 82);
            this.vBP45.Name = "vBP45";
            this.vBP45.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP45.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP45.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP45.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP45.Selected = false;
            this.vBP45.Size = new System.Drawing.Size(8, 20);
            this.vBP45.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP45.TabIndex = 275;
            this.vBP45.Text = "valueBevel2";
            this.vBP45.Value = "";
            this.vBP45.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBP45.Visible = false;
            // 
            // vBPAG45
            // 
            this.vBPAG45.Blinking = false;
            this.vBPAG45.BlinkingInterval = 500;
            this.vBPAG45.DimControl = true;
            this.vBPAG45.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG45.Image = null;
            this.vBPAG45.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG45.LineBreakStep = 10;
            this.vBPAG45.Location = new System.Drawing.Point(288, 63);
            this.vBPAG45.Name = "vBPAG45";
            this.vBPAG45.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG45.OverrideLineSide = WinFormsControls.Border3DSideExt.RightArc;
            this.vBPAG45.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG45.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG45.Selected = false;
            this.vBPAG45.Size = new System.Drawing.Size(8, 20);
            this.vBPAG45.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG45.TabIndex = 274;
            this.vBPAG45.Text = "valueBevel2";
            this.vBPAG45.Value = "";
            this.vBPAG45.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBPAG45.Visible = false;
            // 
            // vBGS44
            // 
            this.vBGS44.Blinking = false;
            this.vBGS44.BlinkingInterval = 500;
            this.vBGS44.DimControl = true;
            this.vBGS44.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS44.Image = null;
            this.vBGS44.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS44.LineBreakStep = 10;
            this.vBGS44.Location = new System.Drawing.Point(281, 139);
            this.vBGS44.Name = "vBGS44";
            this.vBGS44.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS44.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS44.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS44.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS44.Selected = false;
            this.vBGS44.Size = new System.Drawing.Size(8, 20);
            this.vBGS44.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS44.TabIndex = 273;
            this.vBGS44.Text = "valueBevel3";
            this.vBGS44.Value = "";
            this.vBGS44.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBGS44.Visible = false;
            // 
            // vBP44
            // 
            this.vBP44.Blinking = false;
            this.vBP44.BlinkingInterval = 500;
            this.vBP44.DimControl = true;
            this.vBP44.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP44.Image = null;
            this.vBP44.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP44.LineBreakStep = 10;
            this.vBP44.Location = new System.Drawing.Point(281, 82);
            this.vBP44.Name = "vBP44";
            this.vBP44.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP44.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP44.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP44.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP44.Selected = false;
            this.vBP44.Size = new System.Drawing.Size(8, 20);
            this.vBP44.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP44.TabIndex = 272;
            this.vBP44.Text = "valueBevel2";
            this.vBP44.Value = "";
            this.vBP44.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBP44.Visible = false;
            // 
            // vBPAG44
            // 
            this.vBPAG44.Blinking = false;
            this.vBPAG44.BlinkingInterval = 500;
            this.vBPAG44.DimControl = true;
            this.vBPAG44.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG44.Image = null;
            this.vBPAG44.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG44.LineBreakStep = 10;
            this.vBPAG44.Location = new System.Drawing.Point(281, 63);
            this.vBPAG44.Name = "vBPAG44";
            this.vBPAG44.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG44.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPAG44.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG44.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG44.Selected = false;
            this.vBPAG44.Size = new System.Drawing.Size(8, 20);
            this.vBPAG44.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG44.TabIndex = 271;
            this.vBPAG44.Text = "valueBevel2";
            this.vBPAG44.Value = "";
            this.vBPAG44.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBPAG44.Visible = false;
            // 
            // vBGS43
            // 
            this.vBGS43.Blinking = false;
            this.vBGS43.BlinkingInterval = 500;
            this.vBGS43.DimControl = true;
            this.vBGS43.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS43.Image = null;
            this.vBGS43.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS43.LineBreakStep = 10;
            this.vBGS43.Location = new System.Drawing.Point(274, 139);
            this.vBGS43.Name = "vBGS43";
            this.vBGS43.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS43.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS43.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS43.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS43.Selected = false;
            this.vBGS43.Size = new System.Drawing.Size(8, 20);
            this.vBGS43.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS43.TabIndex = 270;
            this.vBGS43.Text = "valueBevel3";
            this.vBGS43.Value = "";
            this.vBGS43.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBGS43.Visible = false;
            // 
            // vBMg42
            // 
            this.vBMg42.Blinking = false;
            this.vBMg42.BlinkingInterval = 500;
            this.vBMg42.DimControl = true;
            this.vBMg42.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMg42.Image = null;
            this.vBMg42.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg42.LineBreakStep = 10;
            this.vBMg42.Location = new System.Drawing.Point(274, 120);
            this.vBMg42.Name = "vBMg42";
            this.vBMg42.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg42.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg42.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg42.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg42.Selected = false;
            this.vBMg42.Size = new System.Drawing.Size(8, 20);
            this.vBMg42.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMg42.TabIndex = 269;
            this.vBMg42.Text = "valueBevel2";
            this.vBMg42.Value = "";
            this.vBMg42.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMg42.Visible = false;
            // 
            // vBMgGG42
            // 
            this.vBMgGG42.Blinking = false;
            this.vBMgGG42.BlinkingInterval = 500;
            this.vBMgGG42.DimControl = true;
            this.vBMgGG42.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMgGG42.Image = null;
            this.vBMgGG42.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG42.LineBreakStep = 10;
            this.vBMgGG42.Location = new System.Drawing.Point(274, 101);
            this.vBMgGG42.Name = "vBMgGG42";
            this.vBMgGG42.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG42.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG42.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG42.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG42.Selected = false;
            this.vBMgGG42.Size = new System.Drawing.Size(8, 20);
            this.vBMgGG42.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMgGG42.TabIndex = 268;
            this.vBMgGG42.Text = "valueBevel2";
            this.vBMgGG42.Value = "";
            this.vBMgGG42.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMgGG42.Visible = false;
            // 
            // vBP43
            // 
            this.vBP43.Blinking = false;
            this.vBP43.BlinkingInterval = 500;
            this.vBP43.DimControl = true;
            this.vBP43.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP43.Image = null;
            this.vBP43.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP43.LineBreakStep = 10;
            this.vBP43.Location = new System.Drawing.Point(274, 82);
            this.vBP43.Name = "vBP43";
            this.vBP43.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP43.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP43.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP43.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP43.Selected = false;
            this.vBP43.Size = new System.Drawing.Size(8, 20);
            this.vBP43.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP43.TabIndex = 267;
            this.vBP43.Text = "valueBevel2";
            this.vBP43.Value = "";
            this.vBP43.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBP43.Visible = false;
            // 
            // vBPAG43
            // 
            this.vBPAG43.Blinking = false;
            this.vBPAG43.BlinkingInterval = 500;
            this.vBPAG43.DimControl = true;
            this.vBPAG43.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG43.Image = null;
            this.vBPAG43.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG43.LineBreakStep = 10;
            this.vBPAG43.Location = new System.Drawing.Point(274, 63);
            this.vBPAG43.Name = "vBPAG43";
            this.vBPAG43.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG43.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPAG43.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG43.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG43.Selected = false;
            this.vBPAG43.Size = new System.Drawing.Size(8, 20);
            this.vBPAG43.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG43.TabIndex = 266;
            this.vBPAG43.Text = "valueBevel2";
            this.vBPAG43.Value = "";
            this.vBPAG43.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBPAG43.Visible = false;
            // 
            // vBGS42
            // 
            this.vBGS42.Blinking = false;
            this.vBGS42.BlinkingInterval = 500;
            this.vBGS42.DimControl = true;
            this.vBGS42.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS42.Image = null;
            this.vBGS42.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS42.LineBreakStep = 10;
            this.vBGS42.Location = new System.Drawing.Point(267, 139);
            this.vBGS42.Name = "vBGS42";
            this.vBGS42.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS42.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS42.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS42.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS42.Selected = false;
            this.vBGS42.Size = new System.Drawing.Size(8, 20);
            this.vBGS42.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS42.TabIndex = 265;
            this.vBGS42.Text = "valueBevel3";
            this.vBGS42.Value = "";
            this.vBGS42.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBGS42.Visible = false;
            // 
            // vBP42
            // 
            this.vBP42.Blinking = false;
            this.vBP42.BlinkingInterval = 500;
            this.vBP42.DimControl = true;
            this.vBP42.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP42.Image = null;
            this.vBP42.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP42.LineBreakStep = 10;
            this.vBP42.Location = new System.Drawing.Point(267, 82);
            this.vBP42.Name = "vBP42";
            this.vBP42.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP42.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP42.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP42.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP42.Selected = false;
            this.vBP42.Size = new System.Drawing.Size(8, 20);
            this.vBP42.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP42.TabIndex = 264;
            this.vBP42.Text = "valueBevel2";
            this.vBP42.Value = "";
            this.vBP42.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBP42.Visible = false;
            // 
            // vBPAG42
            // 
            this.vBPAG42.Blinking = false;
            this.vBPAG42.BlinkingInterval = 500;
            this.vBPAG42.DimControl = true;
            this.vBPAG42.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG42.Image = null;
            this.vBPAG42.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG42.LineBreakStep = 10;
            this.vBPAG42.Location = new System.Drawing.Point(267, 63);
            this.vBPAG42.Name = "vBPAG42";
            this.vBPAG42.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG42.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPAG42.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG42.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG42.Selected = false;
            this.vBPAG42.Size = new System.Drawing.Size(8, 20);
            this.vBPAG42.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG42.TabIndex = 263;
            this.vBPAG42.Text = "valueBevel2";
            this.vBPAG42.Value = "";
            this.vBPAG42.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBPAG42.Visible = false;
            // 
            // vBLP4
            // 
            this.vBLP4.Blinking = false;
            this.vBLP4.BlinkingInterval = 500;
            this.vBLP4.DimControl = true;
            this.vBLP4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBLP4.Image = null;
            this.vBLP4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBLP4.LineBreakStep = 10;
            this.vBLP4.Location = new System.Drawing.Point(260, 158);
            this.vBLP4.Name = "vBLP4";
            this.vBLP4.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBLP4.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBLP4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBLP4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBLP4.Selected = false;
            this.vBLP4.Size = new System.Drawing.Size(36, 20);
            this.vBLP4.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBLP4.TabIndex = 262;
            this.vBLP4.Text = "valueBevel3";
            this.vBLP4.Value = "";
            this.vBLP4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBLP4.Visible = false;
            // 
            // vBGS41
            // 
            this.vBGS41.Blinking = false;
            this.vBGS41.BlinkingInterval = 500;
            this.vBGS41.DimControl = true;
            this.vBGS41.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBGS41.Image = null;
            this.vBGS41.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGS41.LineBreakStep = 10;
            this.vBGS41.Location = new System.Drawing.Point(260, 139);
            this.vBGS41.Name = "vBGS41";
            this.vBGS41.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGS41.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGS41.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGS41.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGS41.Selected = false;
            this.vBGS41.Size = new System.Drawing.Size(8, 20);
            this.vBGS41.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBGS41.TabIndex = 261;
            this.vBGS41.Text = "valueBevel3";
            this.vBGS41.Value = "";
            this.vBGS41.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBGS41.Visible = false;
            // 
            // vBABP4
            // 
            this.vBABP4.Blinking = false;
            this.vBABP4.BlinkingInterval = 500;
            this.vBABP4.DimControl = true;
            this.vBABP4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBABP4.Image = null;
            this.vBABP4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBABP4.LineBreakStep = 10;
            this.vBABP4.Location = new System.Drawing.Point(260, 177);
            this.vBABP4.Name = "vBABP4";
            this.vBABP4.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBABP4.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBABP4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBABP4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBABP4.Selected = false;
            this.vBABP4.Size = new System.Drawing.Size(36, 20);
            this.vBABP4.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBABP4.TabIndex = 260;
            this.vBABP4.Text = "valueBevel2";
            this.vBABP4.Value = "";
            this.vBABP4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBABP4.Visible = false;
            // 
            // vBMg41
            // 
            this.vBMg41.Blinking = false;
            this.vBMg41.BlinkingInterval = 500;
            this.vBMg41.DimControl = true;
            this.vBMg41.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMg41.Image = null;
            this.vBMg41.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg41.LineBreakStep = 10;
            this.vBMg41.Location = new System.Drawing.Point(260, 120);
            this.vBMg41.Name = "vBMg41";
            this.vBMg41.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg41.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg41.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg41.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg41.Selected = false;
            this.vBMg41.Size = new System.Drawing.Size(15, 20);
            this.vBMg41.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMg41.TabIndex = 259;
            this.vBMg41.Text = "valueBevel2";
            this.vBMg41.Value = "";
            this.vBMg41.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMg41.Visible = false;
            // 
            // vBMgGG41
            // 
            this.vBMgGG41.Blinking = false;
            this.vBMgGG41.BlinkingInterval = 500;
            this.vBMgGG41.DimControl = true;
            this.vBMgGG41.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBMgGG41.Image = null;
            this.vBMgGG41.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG41.LineBreakStep = 10;
            this.vBMgGG41.Location = new System.Drawing.Point(260, 101);
            this.vBMgGG41.Name = "vBMgGG41";
            this.vBMgGG41.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG41.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG41.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG41.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG41.Selected = false;
            this.vBMgGG41.Size = new System.Drawing.Size(15, 20);
            this.vBMgGG41.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBMgGG41.TabIndex = 258;
            this.vBMgGG41.Text = "valueBevel2";
            this.vBMgGG41.Value = "";
            this.vBMgGG41.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBMgGG41.Visible = false;
            // 
            // vBP41
            // 
            this.vBP41.Blinking = false;
            this.vBP41.BlinkingInterval = 500;
            this.vBP41.DimControl = true;
            this.vBP41.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBP41.Image = null;
            this.vBP41.ImageSize = new System.Drawing.Size(0, 0);
            this.vBP41.LineBreakStep = 10;
            this.vBP41.Location = new System.Drawing.Point(260, 82);
            this.vBP41.Name = "vBP41";
            this.vBP41.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBP41.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBP41.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBP41.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBP41.Selected = false;
            this.vBP41.Size = new System.Drawing.Size(8, 20);
            this.vBP41.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBP41.TabIndex = 257;
            this.vBP41.Text = "valueBevel2";
            this.vBP41.Value = "";
            this.vBP41.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBP41.Visible = false;
            // 
            // vBPAG41
            // 
            this.vBPAG41.Blinking = false;
            this.vBPAG41.BlinkingInterval = 500;
            this.vBPAG41.DimControl = true;
            this.vBPAG41.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vBPAG41.Image = null;
            this.vBPAG41.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPAG41.LineBreakStep = 10;
            this.vBPAG41.Location = new System.Drawing.Point(260, 63);
            this.vBPAG41.Name = "vBPAG41";
            this.vBPAG41.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPAG41.OverrideLineSide = WinFormsControls.Border3DSideExt.LeftArc;
            this.vBPAG41.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPAG41.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPAG41.Selected = false;
            this.vBPAG41.Size = new System.Drawing.Size(8, 20);
            this.vBPAG41.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBPAG41.TabIndex = 256;
            this.vBPAG41.Text = "valueBevel2";
            this.vBPAG41.Value = "";
            this.vBPAG41.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBPAG41.Visible = false;
            // 
            // vBZText4
            // 
            this.vBZText4.Blinking = false;
            this.vBZText4.BlinkingInterval = 500;
            this.vBZText4.DimControl = true;
            this.vBZText4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZText4.Image = null;
            this.vBZText4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZText4.LineBreakStep = 10;
            this.vBZText4.Location = new System.Drawing.Point(260, 26);
            this.vBZText4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZText4.Name = "vBZText4";
            this.vBZText4.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZText4.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZText4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZText4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZText4.Selected = false;
            this.vBZText4.Size = new System.Drawing.Size(36, 16);
            this.vBZText4.TabIndex = 255;
            this.vBZText4.Text = "valueBevel13";
            this.vBZText4.Value = "Zug 4";
            this.vBZText4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZText4.Visible = false;
            // 
            // vBZT43
            // 
            this.vBZT43.Blinking = false;
            this.vBZT43.BlinkingInterval = 500;
            this.vBZT43.DimControl = true;
            this.vBZT43.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZT43.Image = null;
            this.vBZT43.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZT43.LineBreakStep = 10;
            this.vBZT43.Location = new System.Drawing.Point(276, 45);
            this.vBZT43.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZT43.Name = "vBZT43";
            this.vBZT43.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZT43.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZT43.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZT43.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZT43.Selected = false;
            this.vBZT43.Size = new System.Drawing.Size(7, 16);
            this.vBZT43.TabIndex = 281;
            this.vBZT43.Text = "valueBevel13";
            this.vBZT43.Value = "3";
            this.vBZT43.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZT43.Visible = false;
            // 
            // valueBevel1
            // 
            this.valueBevel1.BackColor = System.Drawing.Color.Gray;
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.valueBevel1.ForeColor = System.Drawing.Color.White;
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel1.LineBreakStep = 10;
            this.valueBevel1.Location = new System.Drawing.Point(3, 203);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(293, 20);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.valueBevel1.TabIndex = 284;
            this.valueBevel1.Text = "valueBevel2";
            this.valueBevel1.Value = "Ergebnis aktuelle Brh-Berechnung:";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbBRH
            // 
            this.vbBRH.BackColor = System.Drawing.Color.Gray;
            this.vbBRH.Blinking = false;
            this.vbBRH.BlinkingInterval = 500;
            this.vbBRH.DimControl = true;
            this.vbBRH.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbBRH.ForeColor = System.Drawing.Color.White;
            this.vbBRH.Image = null;
            this.vbBRH.ImageSize = new System.Drawing.Size(0, 0);
            this.vbBRH.LineBreakStep = 10;
            this.vbBRH.Location = new System.Drawing.Point(242, 204);
            this.vbBRH.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vbBRH.Name = "vbBRH";
            this.vbBRH.OverrideLineColor = System.Drawing.Color.Empty;
            this.vbBRH.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vbBRH.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbBRH.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbBRH.Selected = false;
            this.vbBRH.Size = new System.Drawing.Size(50, 18);
            this.vbBRH.TabIndex = 285;
            this.vbBRH.Text = "valueBevel13";
            this.vbBRH.Value = "??? %";
            this.vbBRH.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // ET42x_Bremsenzustand_MFD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vbBRH);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.vBZT44);
            this.Controls.Add(this.vBZT45);
            this.Controls.Add(this.vBZT42);
            this.Controls.Add(this.vBZT41);
            this.Controls.Add(this.vBGS45);
            this.Controls.Add(this.vBMg43);
            this.Controls.Add(this.vBMgGG43);
            this.Controls.Add(this.vBP45);
            this.Controls.Add(this.vBPAG45);
            this.Controls.Add(this.vBGS44);
            this.Controls.Add(this.vBP44);
            this.Controls.Add(this.vBPAG44);
            this.Controls.Add(this.vBGS43);
            this.Controls.Add(this.vBMg42);
            this.Controls.Add(this.vBMgGG42);
            this.Controls.Add(this.vBP43);
            this.Controls.Add(this.vBPAG43);
            this.Controls.Add(this.vBGS42);
            this.Controls.Add(this.vBP42);
            this.Controls.Add(this.vBPAG42);
            this.Controls.Add(this.vBLP4);
            this.Controls.Add(this.vBGS41);
            this.Controls.Add(this.vBABP4);
            this.Controls.Add(this.vBMg41);
            this.Controls.Add(this.vBMgGG41);
            this.Controls.Add(this.vBP41);
            this.Controls.Add(this.vBPAG41);
            this.Controls.Add(this.vBZText4);
            this.Controls.Add(this.vBZT43);
            this.Controls.Add(this.vBZT34);
            this.Controls.Add(this.vBZT35);
            this.Controls.Add(this.vBZT32);
            this.Controls.Add(this.vBZT31);
            this.Controls.Add(this.vBGS35);
            this.Controls.Add(this.vBMg33);
            this.Controls.Add(this.vBMgGG33);
            this.Controls.Add(this.vBP35);
            this.Controls.Add(this.vBPAG35);
            this.Controls.Add(this.vBGS34);
            this.Controls.Add(this.vBP34);
            this.Controls.Add(this.vBPAG34);
            this.Controls.Add(this.vBGS33);
            this.Controls.Add(this.vBMg32);
            this.Controls.Add(this.vBMgGG32);
            this.Controls.Add(this.vBP33);
            this.Controls.Add(this.vBPAG33);
            this.Controls.Add(this.vBGS32);
            this.Controls.Add(this.vBP32);
            this.Controls.Add(this.vBPAG32);
            this.Controls.Add(this.vBLP3);
            this.Controls.Add(this.vBGS31);
            this.Controls.Add(this.vBABP3);
            this.Controls.Add(this.vBMg31);
            this.Controls.Add(this.vBMgGG31);
            this.Controls.Add(this.vBP31);
            this.Controls.Add(this.vBPAG31);
            this.Controls.Add(this.vBZText3);
            this.Controls.Add(this.vBZT33);
            this.Controls.Add(this.vBZT24);
            this.Controls.Add(this.vBZT25);
            this.Controls.Add(this.vBZT22);
            this.Controls.Add(this.vBZT21);
            this.Controls.Add(this.vBGS25);
            this.Controls.Add(this.vBMg23);
            this.Controls.Add(this.vBMgGG23);
            this.Controls.Add(this.vBP25);
            this.Controls.Add(this.vBPAG25);
            this.Controls.Add(this.vBGS24);
            this.Controls.Add(this.vBP24);
            this.Controls.Add(this.vBPAG24);
            this.Controls.Add(this.vBGS23);
            this.Controls.Add(this.vBMg22);
            this.Controls.Add(this.vBMgGG22);
            this.Controls.Add(this.vBP23);
            this.Controls.Add(this.vBPAG23);
            this.Controls.Add(this.vBGS22);
            this.Controls.Add(this.vBP22);
            this.Controls.Add(this.vBPAG22);
            this.Controls.Add(this.vBLP2);
            this.Controls.Add(this.vBGS21);
            this.Controls.Add(this.vBABP2);
            this.Controls.Add(this.vBMg21);
            this.Controls.Add(this.vBMgGG21);
            this.Controls.Add(this.vBP21);
            this.Controls.Add(this.vBPAG21);
            this.Controls.Add(this.vBZText2);
            this.Controls.Add(this.vBZT23);
            this.Controls.Add(this.valueBevel7);
            this.Controls.Add(this.vBZT14);
            this.Controls.Add(this.vBZT15);
            this.Controls.Add(this.vBZT12);
            this.Controls.Add(this.vBZT11);
            this.Controls.Add(this.vBGS15);
            this.Controls.Add(this.vBMg13);
            this.Controls.Add(this.vBMgGG13);
            this.Controls.Add(this.vBP15);
            this.Controls.Add(this.vBPAG15);
            this.Controls.Add(this.vBGS14);
            this.Controls.Add(this.vBP14);
            this.Controls.Add(this.vBPAG14);
            this.Controls.Add(this.vBGS13);
            this.Controls.Add(this.vBMg12);
            this.Controls.Add(this.vBMgGG12);
            this.Controls.Add(this.vBP13);
            this.Controls.Add(this.vBPAG13);
            this.Controls.Add(this.vBGS12);
            this.Controls.Add(this.vBP12);
            this.Controls.Add(this.vBPAG12);
            this.Controls.Add(this.vBLP1);
            this.Controls.Add(this.vBGS11);
            this.Controls.Add(this.vBABP1);
            this.Controls.Add(this.vBMg11);
            this.Controls.Add(this.vBMgGG11);
            this.Controls.Add(this.vBP11);
            this.Controls.Add(this.vBPAG11);
            this.Controls.Add(this.vBZText1);
            this.Controls.Add(this.valueBevel143);
            this.Controls.Add(this.valueBevel142);
            this.Controls.Add(this.valueBevel141);
            this.Controls.Add(this.valueBevel140);
            this.Controls.Add(this.valueBevel139);
            this.Controls.Add(this.valueBevel138);
            this.Controls.Add(this.valueBevel137);
            this.Controls.Add(this.vBZT13);
            this.Name = "ET42x_Bremsenzustand_MFD";
            this.Controls.SetChildIndex(this.vBZT13, 0);
            this.Controls.SetChildIndex(this.valueBevel137, 0);
            this.Controls.SetChildIndex(this.valueBevel138, 0);
            this.Controls.SetChildIndex(this.valueBevel139, 0);
            this.Controls.SetChildIndex(this.valueBevel140, 0);
            this.Controls.SetChildIndex(this.valueBevel141, 0);
            this.Controls.SetChildIndex(this.valueBevel142, 0);
            this.Controls.SetChildIndex(this.valueBevel143, 0);
            this.Controls.SetChildIndex(this.vBZText1, 0);
            this.Controls.SetChildIndex(this.valueBevel6, 0);
            this.Controls.SetChildIndex(this.vbDate, 0);
            this.Controls.SetChildIndex(this.vBHeader, 0);
            this.Controls.SetChildIndex(this.line3, 0);
            this.Controls.SetChildIndex(this.vbStatus, 0);
            this.Controls.SetChildIndex(this.vbStoerung, 0);
            this.Controls.SetChildIndex(this.vBPAG11, 0);
            this.Controls.SetChildIndex(this.vBP11, 0);
            this.Controls.SetChildIndex(this.vBMgGG11, 0);
            this.Controls.SetChildIndex(this.vBMg11, 0);
            this.Controls.SetChildIndex(this.vBABP1, 0);
            this.Controls.SetChildIndex(this.vBGS11, 0);
            this.Controls.SetChildIndex(this.vBLP1, 0);
            this.Controls.SetChildIndex(this.vBPAG12, 0);
            this.Controls.SetChildIndex(this.vBP12, 0);
            this.Controls.SetChildIndex(this.vBGS12, 0);
            this.Controls.SetChildIndex(this.vBPAG13, 0);
            this.Controls.SetChildIndex(this.vBP13, 0);
            this.Controls.SetChildIndex(this.vBMgGG12, 0);
            this.Controls.SetChildIndex(this.vBMg12, 0);
            this.Controls.SetChildIndex(this.vBGS13, 0);
            this.Controls.SetChildIndex(this.vBPAG14, 0);
            this.Controls.SetChildIndex(this.vBP14, 0);
            this.Controls.SetChildIndex(this.vBGS14, 0);
            this.Controls.SetChildIndex(this.vBPAG15, 0);
            this.Controls.SetChildIndex(this.vBP15, 0);
            this.Controls.SetChildIndex(this.vBMgGG13, 0);
            this.Controls.SetChildIndex(this.vBMg13, 0);
            this.Controls.SetChildIndex(this.vBGS15, 0);
            this.Controls.SetChildIndex(this.vBZT11, 0);
            this.Controls.SetChildIndex(this.vBZT12, 0);
            this.Controls.SetChildIndex(this.vBZT15, 0);
            this.Controls.SetChildIndex(this.vBZT14, 0);
            this.Controls.SetChildIndex(this.valueBevel7, 0);
            this.Controls.SetChildIndex(this.vBZT23, 0);
            this.Controls.SetChildIndex(this.vBZText2, 0);
            this.Controls.SetChildIndex(this.vBPAG21, 0);
            this.Controls.SetChildIndex(this.vBP21, 0);
            this.Controls.SetChildIndex(this.vBMgGG21, 0);
            this.Controls.SetChildIndex(this.vBMg21, 0);
            this.Controls.SetChildIndex(this.vBABP2, 0);
            this.Controls.SetChildIndex(this.vBGS21, 0);
            this.Controls.SetChildIndex(this.vBLP2, 0);
            this.Controls.SetChildIndex(this.vBPAG22, 0);
            this.Controls.SetChildIndex(this.vBP22, 0);
            this.Controls.SetChildIndex(this.vBGS22, 0);
            this.Controls.SetChildIndex(this.vBPAG23, 0);
            this.Controls.SetChildIndex(this.vBP23, 0);
            this.Controls.SetChildIndex(this.vBMgGG22, 0);
            this.Controls.SetChildIndex(this.vBMg22, 0);
            this.Controls.SetChildIndex(this.vBGS23, 0);
            this.Controls.SetChildIndex(this.vBPAG24, 0);
            this.Controls.SetChildIndex(this.vBP24, 0);
            this.Controls.SetChildIndex(this.vBGS24, 0);
            this.Controls.SetChildIndex(this.vBPAG25, 0);
            this.Controls.SetChildIndex(this.vBP25, 0);
            this.Controls.SetChildIndex(this.vBMgGG23, 0);
            this.Controls.SetChildIndex(this.vBMg23, 0);
            this.Controls.SetChildIndex(this.vBGS25, 0);
            this.Controls.SetChildIndex(this.vBZT21, 0);
            this.Controls.SetChildIndex(this.vBZT22, 0);
            this.Controls.SetChildIndex(this.vBZT25, 0);
            this.Controls.SetChildIndex(this.vBZT24, 0);
            this.Controls.SetChildIndex(this.vBZT33, 0);
            this.Controls.SetChildIndex(this.vBZText3, 0);
            this.Controls.SetChildIndex(this.vBPAG31, 0);
            this.Controls.SetChildIndex(this.vBP31, 0);
            this.Controls.SetChildIndex(this.vBMgGG31, 0);
            this.Controls.SetChildIndex(this.vBMg31, 0);
            this.Controls.SetChildIndex(this.vBABP3, 0);
            this.Controls.SetChildIndex(this.vBGS31, 0);
            this.Controls.SetChildIndex(this.vBLP3, 0);
            this.Controls.SetChildIndex(this.vBPAG32, 0);
            this.Controls.SetChildIndex(this.vBP32, 0);
            this.Controls.SetChildIndex(this.vBGS32, 0);
            this.Controls.SetChildIndex(this.vBPAG33, 0);
            this.Controls.SetChildIndex(this.vBP33, 0);
            this.Controls.SetChildIndex(this.vBMgGG32, 0);
            this.Controls.SetChildIndex(this.vBMg32, 0);
            this.Controls.SetChildIndex(this.vBGS33, 0);
            this.Controls.SetChildIndex(this.vBPAG34, 0);
            this.Controls.SetChildIndex(this.vBP34, 0);
            this.Controls.SetChildIndex(this.vBGS34, 0);
            this.Controls.SetChildIndex(this.vBPAG35, 0);
            this.Controls.SetChildIndex(this.vBP35, 0);
            this.Controls.SetChildIndex(this.vBMgGG33, 0);
            this.Controls.SetChildIndex(this.vBMg33, 0);
            this.Controls.SetChildIndex(this.vBGS35, 0);
            this.Controls.SetChildIndex(this.vBZT31, 0);
            this.Controls.SetChildIndex(this.vBZT32, 0);
            this.Controls.SetChildIndex(this.vBZT35, 0);
            this.Controls.SetChildIndex(this.vBZT34, 0);
            this.Controls.SetChildIndex(this.vBZT43, 0);
            this.Controls.SetChildIndex(this.vBZText4, 0);
            this.Controls.SetChildIndex(this.vBPAG41, 0);
            this.Controls.SetChildIndex(this.vBP41, 0);
            this.Controls.SetChildIndex(this.vBMgGG41, 0);
            this.Controls.SetChildIndex(this.vBMg41, 0);
            this.Controls.SetChildIndex(this.vBABP4, 0);
            this.Controls.SetChildIndex(this.vBGS41, 0);
            this.Controls.SetChildIndex(this.vBLP4, 0);
            this.Controls.SetChildIndex(this.vBPAG42, 0);
            this.Controls.SetChildIndex(this.vBP42, 0);
            this.Controls.SetChildIndex(this.vBGS42, 0);
            this.Controls.SetChildIndex(this.vBPAG43, 0);
            this.Controls.SetChildIndex(this.vBP43, 0);
            this.Controls.SetChildIndex(this.vBMgGG42, 0);
            this.Controls.SetChildIndex(this.vBMg42, 0);
            this.Controls.SetChildIndex(this.vBGS43, 0);
            this.Controls.SetChildIndex(this.vBPAG44, 0);
            this.Controls.SetChildIndex(this.vBP44, 0);
            this.Controls.SetChildIndex(this.vBGS44, 0);
            this.Controls.SetChildIndex(this.vBPAG45, 0);
            this.Controls.SetChildIndex(this.vBP45, 0);
            this.Controls.SetChildIndex(this.vBMgGG43, 0);
            this.Controls.SetChildIndex(this.vBMg43, 0);
            this.Controls.SetChildIndex(this.vBGS45, 0);
            this.Controls.SetChildIndex(this.vBZT41, 0);
            this.Controls.SetChildIndex(this.vBZT42, 0);
            this.Controls.SetChildIndex(this.vBZT45, 0);
            this.Controls.SetChildIndex(this.vBZT44, 0);
            this.Controls.SetChildIndex(this.valueBevel1, 0);
            this.Controls.SetChildIndex(this.vbBRH, 0);
            this.ResumeLayout(false);

        }
    }
}
