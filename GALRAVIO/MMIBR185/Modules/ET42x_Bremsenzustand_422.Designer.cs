using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using GALRAVIO.EBuLa.Tools;
using EBuLaTools;

namespace GALRAVIO.MMIBR185.Modules
{
    partial class ET42x_Bremsenzustand_422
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
            this.heading = new Heading_Br145_146();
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
            this.vBZ2 = new ValueBevel();
            this.vBZ3 = new ValueBevel();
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
            this.vBMg11 = new ValueBevel();
            this.vBPneu34 = new ValueBevel();
            this.vBPneu33 = new ValueBevel();
            this.vBPneu32 = new ValueBevel();
            this.vBPneu31 = new ValueBevel();
            this.vBPneu24 = new ValueBevel();
            this.vBPneu23 = new ValueBevel();
            this.vBPneu22 = new ValueBevel();
            this.vBPneu21 = new ValueBevel();
            this.vBPneu14 = new ValueBevel();
            this.vBPneu13 = new ValueBevel();
            this.vBPneu12 = new ValueBevel();
            this.vBPneu11 = new ValueBevel();
            this.valueBevel22 = new ValueBevel();
            this.valueBevel39 = new ValueBevel();
            this.vBAuto3 = new ValueBevel();
            this.vBAuto2 = new ValueBevel();
            this.vBAuto1 = new ValueBevel();
            this.valueBevel44 = new ValueBevel();
            this.vBGL15 = new ValueBevel();
            this.vBGL25 = new ValueBevel();
            this.vBGL35 = new ValueBevel();
            this.vBPneu35 = new ValueBevel();
            this.vBPrf35 = new ValueBevel();
            this.vBTit35 = new ValueBevel();
            this.vBPneu25 = new ValueBevel();
            this.vBPrf25 = new ValueBevel();
            this.vBTit25 = new ValueBevel();
            this.vBPneu15 = new ValueBevel();
            this.vBPrf15 = new ValueBevel();
            this.vBTit15 = new ValueBevel();
            this.vBMg12 = new ValueBevel();
            this.vBMg13 = new ValueBevel();
            this.vBMg23 = new ValueBevel();
            this.vBMg22 = new ValueBevel();
            this.vBMg21 = new ValueBevel();
            this.vBMg33 = new ValueBevel();
            this.vBMg32 = new ValueBevel();
            this.vBMg31 = new ValueBevel();
            this.vBMgGG33 = new ValueBevel();
            this.vBMgGG32 = new ValueBevel();
            this.vBMgGG31 = new ValueBevel();
            this.vBMgGG23 = new ValueBevel();
            this.vBMgGG22 = new ValueBevel();
            this.vBMgGG21 = new ValueBevel();
            this.vBMgGG13 = new ValueBevel();
            this.vBMgGG12 = new ValueBevel();
            this.vBMgGG11 = new ValueBevel();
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
            this.vB_10.LineBreakStep = 10;
            this.vB_10.Location = new System.Drawing.Point(0, 39);
            this.vB_10.Name = "vB_10";
            this.vB_10.OverrideLineColor = System.Drawing.Color.Empty;
            this.vB_10.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vB_10.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vB_10.OverrideTextColor = System.Drawing.Color.Empty;
            this.vB_10.Selected = false;
            this.vB_10.Shape = System.Windows.Forms.Border3DSide.All;
            this.vB_10.Size = new System.Drawing.Size(631, 284);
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
            this.vBO.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBO.Image = null;
            this.vBO.ImageSize = new System.Drawing.Size(0, 0);
            this.vBO.LineBreakStep = 10;
            this.vBO.Location = new System.Drawing.Point(5, 43);
            this.vBO.Name = "vBO";
            this.vBO.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBO.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBO.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBO.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBO.Selected = false;
            this.vBO.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBO.Size = new System.Drawing.Size(146, 73);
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
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel1.LineBreakStep = 10;
            this.valueBevel1.Location = new System.Drawing.Point(5, 138);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel1.Size = new System.Drawing.Size(146, 22);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel1.TabIndex = 90;
            this.valueBevel1.Text = "vbZ2V";
            this.valueBevel1.Value = "Pneumat. Bremse";
            this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Image = null;
            this.valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel2.LineBreakStep = 10;
            this.valueBevel2.Location = new System.Drawing.Point(5, 204);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel2.Size = new System.Drawing.Size(146, 22);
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
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Image = null;
            this.valueBevel3.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel3.LineBreakStep = 10;
            this.valueBevel3.Location = new System.Drawing.Point(5, 182);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel3.Size = new System.Drawing.Size(146, 22);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel3.TabIndex = 93;
            this.valueBevel3.Text = "vbZ2V";
            this.valueBevel3.Value = "MG-Bremse";
            this.valueBevel3.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Image = null;
            this.valueBevel4.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel4.LineBreakStep = 10;
            this.valueBevel4.Location = new System.Drawing.Point(5, 226);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel4.Size = new System.Drawing.Size(146, 22);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel4.TabIndex = 92;
            this.valueBevel4.Text = "vbZ2V";
            this.valueBevel4.Value = "Luftpresser";
            this.valueBevel4.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel5
            // 
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.Image = null;
            this.valueBevel5.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel5.LineBreakStep = 10;
            this.valueBevel5.Location = new System.Drawing.Point(5, 292);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel5.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel5.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel5.Size = new System.Drawing.Size(621, 26);
            this.valueBevel5.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel5.TabIndex = 94;
            this.valueBevel5.Text = "vbZ2V";
            this.valueBevel5.Value = "Ergebnis der aktuellen Bremshunderstel-Berechnung:          \u00A0        \u00A0.";
            this.valueBevel5.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vbBRH
            // 
            this.vbBRH.Blinking = false;
            this.vbBRH.BlinkingInterval = 500;
            this.vbBRH.DimControl = true;
            this.vbBRH.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbBRH.Image = null;
            this.vbBRH.ImageSize = new System.Drawing.Size(0, 0);
            this.vbBRH.LineBreakStep = 10;
            this.vbBRH.Location = new System.Drawing.Point(471, 296);
            this.vbBRH.Name = "vbBRH";
            this.vbBRH.OverrideLineColor = System.Drawing.Color.Empty;
            this.vbBRH.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vbBRH.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbBRH.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbBRH.Selected = false;
            this.vbBRH.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbBRH.Size = new System.Drawing.Size(105, 20);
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
            this.vBTit11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit11.Image = null;
            this.vBTit11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit11.LineBreakStep = 10;
            this.vBTit11.Location = new System.Drawing.Point(151, 94);
            this.vBTit11.Name = "vBTit11";
            this.vBTit11.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBTit11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBTit11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit11.Selected = false;
            this.vBTit11.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit11.Size = new System.Drawing.Size(25, 22);
            this.vBTit11.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit11.TabIndex = 96;
            this.vBTit11.Text = "vbZ2V";
            this.vBTit11.Value = "1";
            this.vBTit11.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBZ1
            // 
            this.vBZ1.Blinking = false;
            this.vBZ1.BlinkingInterval = 500;
            this.vBZ1.DimControl = true;
            this.vBZ1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZ1.Image = null;
            this.vBZ1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZ1.LineBreakStep = 10;
            this.vBZ1.Location = new System.Drawing.Point(151, 43);
            this.vBZ1.Name = "vBZ1";
            this.vBZ1.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZ1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZ1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZ1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZ1.Selected = false;
            this.vBZ1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZ1.Size = new System.Drawing.Size(125, 51);
            this.vBZ1.Style = WinFormsControls.BevelStyle.Raised;
            this.vBZ1.TabIndex = 97;
            this.vBZ1.Text = "vbZ2V";
            this.vBZ1.Value = "Zug 1\\nTD";
            this.vBZ1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBTit12
            // 
            this.vBTit12.Blinking = false;
            this.vBTit12.BlinkingInterval = 500;
            this.vBTit12.DimControl = true;
            this.vBTit12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit12.Image = null;
            this.vBTit12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit12.LineBreakStep = 10;
            this.vBTit12.Location = new System.Drawing.Point(176, 94);
            this.vBTit12.Name = "vBTit12";
            this.vBTit12.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBTit12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBTit12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit12.Selected = false;
            this.vBTit12.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit12.Size = new System.Drawing.Size(25, 22);
            this.vBTit12.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit12.TabIndex = 98;
            this.vBTit12.Text = "vbZ2V";
            this.vBTit12.Value = "2";
            this.vBTit12.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBTit13
            // 
            this.vBTit13.Blinking = false;
            this.vBTit13.BlinkingInterval = 500;
            this.vBTit13.DimControl = true;
            this.vBTit13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit13.Image = null;
            this.vBTit13.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit13.LineBreakStep = 10;
            this.vBTit13.Location = new System.Drawing.Point(201, 94);
            this.vBTit13.Name = "vBTit13";
            this.vBTit13.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBTit13.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBTit13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit13.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit13.Selected = false;
            this.vBTit13.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit13.Size = new System.Drawing.Size(25, 22);
            this.vBTit13.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit13.TabIndex = 100;
            this.vBTit13.Text = "vbZ2V";
            this.vBTit13.Value = "3";
            this.vBTit13.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBTit14
            // 
            this.vBTit14.Blinking = false;
            this.vBTit14.BlinkingInterval = 500;
            this.vBTit14.DimControl = true;
            this.vBTit14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit14.Image = null;
            this.vBTit14.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit14.LineBreakStep = 10;
            this.vBTit14.Location = new System.Drawing.Point(226, 94);
            this.vBTit14.Name = "vBTit14";
            this.vBTit14.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBTit14.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBTit14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit14.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit14.Selected = false;
            this.vBTit14.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit14.Size = new System.Drawing.Size(25, 22);
            this.vBTit14.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit14.TabIndex = 102;
            this.vBTit14.Text = "vbZ2V";
            this.vBTit14.Value = "4";
            this.vBTit14.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBTit24
            // 
            this.vBTit24.Blinking = false;
            this.vBTit24.BlinkingInterval = 500;
            this.vBTit24.DimControl = true;
            this.vBTit24.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit24.Image = null;
            this.vBTit24.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit24.LineBreakStep = 10;
            this.vBTit24.Location = new System.Drawing.Point(351, 94);
            this.vBTit24.Name = "vBTit24";
            this.vBTit24.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBTit24.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBTit24.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit24.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit24.Selected = false;
            this.vBTit24.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit24.Size = new System.Drawing.Size(25, 22);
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
            this.vBTit23.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit23.Image = null;
            this.vBTit23.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit23.LineBreakStep = 10;
            this.vBTit23.Location = new System.Drawing.Point(326, 94);
            this.vBTit23.Name = "vBTit23";
            this.vBTit23.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBTit23.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBTit23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit23.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit23.Selected = false;
            this.vBTit23.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit23.Size = new System.Drawing.Size(25, 22);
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
            this.vBTit22.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit22.Image = null;
            this.vBTit22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit22.LineBreakStep = 10;
            this.vBTit22.Location = new System.Drawing.Point(301, 94);
            this.vBTit22.Name = "vBTit22";
            this.vBTit22.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBTit22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBTit22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit22.Selected = false;
            this.vBTit22.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit22.Size = new System.Drawing.Size(25, 22);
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
            this.vBTit21.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit21.Image = null;
            this.vBTit21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit21.LineBreakStep = 10;
            this.vBTit21.Location = new System.Drawing.Point(276, 94);
            this.vBTit21.Name = "vBTit21";
            this.vBTit21.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBTit21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBTit21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit21.Selected = false;
            this.vBTit21.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit21.Size = new System.Drawing.Size(25, 22);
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
            this.vBTit34.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit34.Image = null;
            this.vBTit34.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit34.LineBreakStep = 10;
            this.vBTit34.Location = new System.Drawing.Point(476, 94);
            this.vBTit34.Name = "vBTit34";
            this.vBTit34.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBTit34.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBTit34.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit34.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit34.Selected = false;
            this.vBTit34.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit34.Size = new System.Drawing.Size(25, 22);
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
            this.vBTit33.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit33.Image = null;
            this.vBTit33.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit33.LineBreakStep = 10;
            this.vBTit33.Location = new System.Drawing.Point(451, 94);
            this.vBTit33.Name = "vBTit33";
            this.vBTit33.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBTit33.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBTit33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit33.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit33.Selected = false;
            this.vBTit33.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit33.Size = new System.Drawing.Size(25, 22);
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
            this.vBTit32.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit32.Image = null;
            this.vBTit32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit32.LineBreakStep = 10;
            this.vBTit32.Location = new System.Drawing.Point(426, 94);
            this.vBTit32.Name = "vBTit32";
            this.vBTit32.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBTit32.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBTit32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit32.Selected = false;
            this.vBTit32.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit32.Size = new System.Drawing.Size(25, 22);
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
            this.vBTit31.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit31.Image = null;
            this.vBTit31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit31.LineBreakStep = 10;
            this.vBTit31.Location = new System.Drawing.Point(401, 94);
            this.vBTit31.Name = "vBTit31";
            this.vBTit31.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBTit31.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBTit31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit31.Selected = false;
            this.vBTit31.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit31.Size = new System.Drawing.Size(25, 22);
            this.vBTit31.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit31.TabIndex = 107;
            this.vBTit31.Text = "vbZ2V";
            this.vBTit31.Value = "1";
            this.vBTit31.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit31.Visible = false;
            // 
            // vBZ2
            // 
            this.vBZ2.Blinking = false;
            this.vBZ2.BlinkingInterval = 500;
            this.vBZ2.DimControl = true;
            this.vBZ2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZ2.Image = null;
            this.vBZ2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZ2.LineBreakStep = 10;
            this.vBZ2.Location = new System.Drawing.Point(276, 43);
            this.vBZ2.Name = "vBZ2";
            this.vBZ2.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZ2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZ2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZ2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZ2.Selected = false;
            this.vBZ2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZ2.Size = new System.Drawing.Size(125, 51);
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
            this.vBZ3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZ3.Image = null;
            this.vBZ3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZ3.LineBreakStep = 10;
            this.vBZ3.Location = new System.Drawing.Point(401, 43);
            this.vBZ3.Name = "vBZ3";
            this.vBZ3.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZ3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZ3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZ3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZ3.Selected = false;
            this.vBZ3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZ3.Size = new System.Drawing.Size(125, 51);
            this.vBZ3.Style = WinFormsControls.BevelStyle.Raised;
            this.vBZ3.TabIndex = 116;
            this.vBZ3.Text = "vbZ2V";
            this.vBZ3.Value = "Zug 3\\nTD";
            this.vBZ3.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBZ3.Visible = false;
            // 
            // vBPrf34
            // 
            this.vBPrf34.Blinking = false;
            this.vBPrf34.BlinkingInterval = 500;
            this.vBPrf34.DimControl = true;
            this.vBPrf34.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf34.Image = null;
            this.vBPrf34.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf34.LineBreakStep = 10;
            this.vBPrf34.Location = new System.Drawing.Point(476, 138);
            this.vBPrf34.Name = "vBPrf34";
            this.vBPrf34.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPrf34.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPrf34.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf34.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf34.Selected = false;
            this.vBPrf34.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf34.Size = new System.Drawing.Size(25, 22);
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
            this.vBPrf33.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf33.Image = null;
            this.vBPrf33.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf33.LineBreakStep = 10;
            this.vBPrf33.Location = new System.Drawing.Point(451, 138);
            this.vBPrf33.Name = "vBPrf33";
            this.vBPrf33.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPrf33.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPrf33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf33.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf33.Selected = false;
            this.vBPrf33.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf33.Size = new System.Drawing.Size(25, 22);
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
            this.vBPrf32.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf32.Image = null;
            this.vBPrf32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf32.LineBreakStep = 10;
            this.vBPrf32.Location = new System.Drawing.Point(426, 138);
            this.vBPrf32.Name = "vBPrf32";
            this.vBPrf32.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPrf32.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPrf32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf32.Selected = false;
            this.vBPrf32.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf32.Size = new System.Drawing.Size(25, 22);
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
            this.vBPrf31.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf31.Image = null;
            this.vBPrf31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf31.LineBreakStep = 10;
            this.vBPrf31.Location = new System.Drawing.Point(401, 138);
            this.vBPrf31.Name = "vBPrf31";
            this.vBPrf31.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPrf31.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPrf31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf31.Selected = false;
            this.vBPrf31.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf31.Size = new System.Drawing.Size(25, 22);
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
            this.vBPrf24.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf24.Image = null;
            this.vBPrf24.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf24.LineBreakStep = 10;
            this.vBPrf24.Location = new System.Drawing.Point(351, 138);
            this.vBPrf24.Name = "vBPrf24";
            this.vBPrf24.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPrf24.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPrf24.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf24.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf24.Selected = false;
            this.vBPrf24.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf24.Size = new System.Drawing.Size(25, 22);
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
            this.vBPrf23.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf23.Image = null;
            this.vBPrf23.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf23.LineBreakStep = 10;
            this.vBPrf23.Location = new System.Drawing.Point(326, 138);
            this.vBPrf23.Name = "vBPrf23";
            this.vBPrf23.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPrf23.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPrf23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf23.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf23.Selected = false;
            this.vBPrf23.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf23.Size = new System.Drawing.Size(25, 22);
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
            this.vBPrf22.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf22.Image = null;
            this.vBPrf22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf22.LineBreakStep = 10;
            this.vBPrf22.Location = new System.Drawing.Point(301, 138);
            this.vBPrf22.Name = "vBPrf22";
            this.vBPrf22.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPrf22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPrf22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf22.Selected = false;
            this.vBPrf22.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf22.Size = new System.Drawing.Size(25, 22);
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
            this.vBPrf21.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf21.Image = null;
            this.vBPrf21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf21.LineBreakStep = 10;
            this.vBPrf21.Location = new System.Drawing.Point(276, 138);
            this.vBPrf21.Name = "vBPrf21";
            this.vBPrf21.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPrf21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPrf21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf21.Selected = false;
            this.vBPrf21.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf21.Size = new System.Drawing.Size(25, 22);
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
            this.vBPrf14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf14.Image = null;
            this.vBPrf14.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf14.LineBreakStep = 10;
            this.vBPrf14.Location = new System.Drawing.Point(226, 138);
            this.vBPrf14.Name = "vBPrf14";
            this.vBPrf14.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPrf14.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPrf14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf14.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf14.Selected = false;
            this.vBPrf14.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf14.Size = new System.Drawing.Size(25, 22);
            this.vBPrf14.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf14.TabIndex = 121;
            this.vBPrf14.Text = "vbZ2V";
            this.vBPrf14.Value = "";
            this.vBPrf14.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBPrf13
            // 
            this.vBPrf13.Blinking = false;
            this.vBPrf13.BlinkingInterval = 500;
            this.vBPrf13.DimControl = true;
            this.vBPrf13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf13.Image = null;
            this.vBPrf13.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf13.LineBreakStep = 10;
            this.vBPrf13.Location = new System.Drawing.Point(201, 138);
            this.vBPrf13.Name = "vBPrf13";
            this.vBPrf13.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPrf13.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPrf13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf13.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf13.Selected = false;
            this.vBPrf13.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf13.Size = new System.Drawing.Size(25, 22);
            this.vBPrf13.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf13.TabIndex = 120;
            this.vBPrf13.Text = "vbZ2V";
            this.vBPrf13.Value = "";
            this.vBPrf13.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBPrf12
            // 
            this.vBPrf12.Blinking = false;
            this.vBPrf12.BlinkingInterval = 500;
            this.vBPrf12.DimControl = true;
            this.vBPrf12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf12.Image = null;
            this.vBPrf12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf12.LineBreakStep = 10;
            this.vBPrf12.Location = new System.Drawing.Point(176, 138);
            this.vBPrf12.Name = "vBPrf12";
            this.vBPrf12.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPrf12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPrf12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf12.Selected = false;
            this.vBPrf12.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf12.Size = new System.Drawing.Size(25, 22);
            this.vBPrf12.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf12.TabIndex = 119;
            this.vBPrf12.Text = "vbZ2V";
            this.vBPrf12.Value = "";
            this.vBPrf12.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBPrf11
            // 
            this.vBPrf11.Blinking = false;
            this.vBPrf11.BlinkingInterval = 500;
            this.vBPrf11.DimControl = true;
            this.vBPrf11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf11.Image = null;
            this.vBPrf11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf11.LineBreakStep = 10;
            this.vBPrf11.Location = new System.Drawing.Point(151, 138);
            this.vBPrf11.Name = "vBPrf11";
            this.vBPrf11.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPrf11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPrf11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf11.Selected = false;
            this.vBPrf11.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf11.Size = new System.Drawing.Size(25, 22);
            this.vBPrf11.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf11.TabIndex = 118;
            this.vBPrf11.Text = "vbZ2V";
            this.vBPrf11.Value = "";
            this.vBPrf11.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBGL34
            // 
            this.vBGL34.Blinking = false;
            this.vBGL34.BlinkingInterval = 500;
            this.vBGL34.DimControl = true;
            this.vBGL34.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL34.Image = null;
            this.vBGL34.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL34.LineBreakStep = 10;
            this.vBGL34.Location = new System.Drawing.Point(476, 204);
            this.vBGL34.Name = "vBGL34";
            this.vBGL34.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGL34.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGL34.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL34.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL34.Selected = false;
            this.vBGL34.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL34.Size = new System.Drawing.Size(25, 22);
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
            this.vBGL33.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL33.Image = null;
            this.vBGL33.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL33.LineBreakStep = 10;
            this.vBGL33.Location = new System.Drawing.Point(451, 204);
            this.vBGL33.Name = "vBGL33";
            this.vBGL33.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGL33.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGL33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL33.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL33.Selected = false;
            this.vBGL33.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL33.Size = new System.Drawing.Size(25, 22);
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
            this.vBGL32.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL32.Image = null;
            this.vBGL32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL32.LineBreakStep = 10;
            this.vBGL32.Location = new System.Drawing.Point(426, 204);
            this.vBGL32.Name = "vBGL32";
            this.vBGL32.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGL32.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGL32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL32.Selected = false;
            this.vBGL32.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL32.Size = new System.Drawing.Size(25, 22);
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
            this.vBGL31.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL31.Image = null;
            this.vBGL31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL31.LineBreakStep = 10;
            this.vBGL31.Location = new System.Drawing.Point(401, 204);
            this.vBGL31.Name = "vBGL31";
            this.vBGL31.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGL31.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGL31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL31.Selected = false;
            this.vBGL31.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL31.Size = new System.Drawing.Size(25, 22);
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
            this.vBGL24.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL24.Image = null;
            this.vBGL24.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL24.LineBreakStep = 10;
            this.vBGL24.Location = new System.Drawing.Point(351, 204);
            this.vBGL24.Name = "vBGL24";
            this.vBGL24.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGL24.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGL24.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL24.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL24.Selected = false;
            this.vBGL24.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL24.Size = new System.Drawing.Size(25, 22);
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
            this.vBGL23.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL23.Image = null;
            this.vBGL23.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL23.LineBreakStep = 10;
            this.vBGL23.Location = new System.Drawing.Point(326, 204);
            this.vBGL23.Name = "vBGL23";
            this.vBGL23.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGL23.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGL23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL23.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL23.Selected = false;
            this.vBGL23.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL23.Size = new System.Drawing.Size(25, 22);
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
            this.vBGL22.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL22.Image = null;
            this.vBGL22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL22.LineBreakStep = 10;
            this.vBGL22.Location = new System.Drawing.Point(301, 204);
            this.vBGL22.Name = "vBGL22";
            this.vBGL22.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGL22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGL22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL22.Selected = false;
            this.vBGL22.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL22.Size = new System.Drawing.Size(25, 22);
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
            this.vBGL21.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL21.Image = null;
            this.vBGL21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL21.LineBreakStep = 10;
            this.vBGL21.Location = new System.Drawing.Point(276, 204);
            this.vBGL21.Name = "vBGL21";
            this.vBGL21.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGL21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGL21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL21.Selected = false;
            this.vBGL21.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL21.Size = new System.Drawing.Size(25, 22);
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
            this.vBGL14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL14.Image = null;
            this.vBGL14.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL14.LineBreakStep = 10;
            this.vBGL14.Location = new System.Drawing.Point(226, 204);
            this.vBGL14.Name = "vBGL14";
            this.vBGL14.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGL14.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGL14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL14.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL14.Selected = false;
            this.vBGL14.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL14.Size = new System.Drawing.Size(25, 22);
            this.vBGL14.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL14.TabIndex = 137;
            this.vBGL14.Text = "vbZ2V";
            this.vBGL14.Value = "";
            this.vBGL14.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBGL13
            // 
            this.vBGL13.Blinking = false;
            this.vBGL13.BlinkingInterval = 500;
            this.vBGL13.DimControl = true;
            this.vBGL13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL13.Image = null;
            this.vBGL13.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL13.LineBreakStep = 10;
            this.vBGL13.Location = new System.Drawing.Point(201, 204);
            this.vBGL13.Name = "vBGL13";
            this.vBGL13.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGL13.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGL13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL13.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL13.Selected = false;
            this.vBGL13.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL13.Size = new System.Drawing.Size(25, 22);
            this.vBGL13.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL13.TabIndex = 136;
            this.vBGL13.Text = "vbZ2V";
            this.vBGL13.Value = "";
            this.vBGL13.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBGL12
            // 
            this.vBGL12.Blinking = false;
            this.vBGL12.BlinkingInterval = 500;
            this.vBGL12.DimControl = true;
            this.vBGL12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL12.Image = null;
            this.vBGL12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL12.LineBreakStep = 10;
            this.vBGL12.Location = new System.Drawing.Point(176, 204);
            this.vBGL12.Name = "vBGL12";
            this.vBGL12.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGL12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGL12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL12.Selected = false;
            this.vBGL12.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL12.Size = new System.Drawing.Size(25, 22);
            this.vBGL12.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL12.TabIndex = 135;
            this.vBGL12.Text = "vbZ2V";
            this.vBGL12.Value = "";
            this.vBGL12.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBGL11
            // 
            this.vBGL11.Blinking = false;
            this.vBGL11.BlinkingInterval = 500;
            this.vBGL11.DimControl = true;
            this.vBGL11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL11.Image = null;
            this.vBGL11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL11.LineBreakStep = 10;
            this.vBGL11.Location = new System.Drawing.Point(151, 204);
            this.vBGL11.Name = "vBGL11";
            this.vBGL11.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGL11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGL11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL11.Selected = false;
            this.vBGL11.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL11.Size = new System.Drawing.Size(25, 22);
            this.vBGL11.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL11.TabIndex = 134;
            this.vBGL11.Text = "vbZ2V";
            this.vBGL11.Value = "";
            this.vBGL11.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBPres1
            // 
            this.vBPres1.Blinking = false;
            this.vBPres1.BlinkingInterval = 500;
            this.vBPres1.DimControl = true;
            this.vBPres1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPres1.Image = null;
            this.vBPres1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPres1.LineBreakStep = 10;
            this.vBPres1.Location = new System.Drawing.Point(151, 226);
            this.vBPres1.Name = "vBPres1";
            this.vBPres1.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPres1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPres1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPres1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPres1.Selected = false;
            this.vBPres1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPres1.Size = new System.Drawing.Size(125, 22);
            this.vBPres1.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPres1.TabIndex = 150;
            this.vBPres1.Text = "vbZ2V";
            this.vBPres1.Value = "";
            this.vBPres1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBPres2
            // 
            this.vBPres2.Blinking = false;
            this.vBPres2.BlinkingInterval = 500;
            this.vBPres2.DimControl = true;
            this.vBPres2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPres2.Image = null;
            this.vBPres2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPres2.LineBreakStep = 10;
            this.vBPres2.Location = new System.Drawing.Point(276, 226);
            this.vBPres2.Name = "vBPres2";
            this.vBPres2.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPres2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPres2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPres2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPres2.Selected = false;
            this.vBPres2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPres2.Size = new System.Drawing.Size(125, 22);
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
            this.vBPres3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPres3.Image = null;
            this.vBPres3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPres3.LineBreakStep = 10;
            this.vBPres3.Location = new System.Drawing.Point(401, 226);
            this.vBPres3.Name = "vBPres3";
            this.vBPres3.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPres3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPres3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPres3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPres3.Selected = false;
            this.vBPres3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPres3.Size = new System.Drawing.Size(125, 22);
            this.vBPres3.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPres3.TabIndex = 152;
            this.vBPres3.Text = "vbZ2V";
            this.vBPres3.Value = "";
            this.vBPres3.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPres3.Visible = false;
            // 
            // vBMg11
            // 
            this.vBMg11.Blinking = false;
            this.vBMg11.BlinkingInterval = 500;
            this.vBMg11.DimControl = true;
            this.vBMg11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMg11.Image = null;
            this.vBMg11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg11.LineBreakStep = 10;
            this.vBMg11.Location = new System.Drawing.Point(151, 182);
            this.vBMg11.Name = "vBMg11";
            this.vBMg11.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg11.Selected = false;
            this.vBMg11.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMg11.Size = new System.Drawing.Size(50, 22);
            this.vBMg11.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMg11.TabIndex = 154;
            this.vBMg11.Text = "vbZ2V";
            this.vBMg11.Value = "";
            this.vBMg11.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBPneu34
            // 
            this.vBPneu34.Blinking = false;
            this.vBPneu34.BlinkingInterval = 500;
            this.vBPneu34.DimControl = true;
            this.vBPneu34.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPneu34.Image = null;
            this.vBPneu34.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPneu34.LineBreakStep = 10;
            this.vBPneu34.Location = new System.Drawing.Point(476, 116);
            this.vBPneu34.Name = "vBPneu34";
            this.vBPneu34.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPneu34.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPneu34.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPneu34.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPneu34.Selected = false;
            this.vBPneu34.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPneu34.Size = new System.Drawing.Size(25, 22);
            this.vBPneu34.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPneu34.TabIndex = 170;
            this.vBPneu34.Text = "vbZ2V";
            this.vBPneu34.Value = "";
            this.vBPneu34.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPneu34.Visible = false;
            // 
            // vBPneu33
            // 
            this.vBPneu33.Blinking = false;
            this.vBPneu33.BlinkingInterval = 500;
            this.vBPneu33.DimControl = true;
            this.vBPneu33.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPneu33.Image = null;
            this.vBPneu33.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPneu33.LineBreakStep = 10;
            this.vBPneu33.Location = new System.Drawing.Point(451, 116);
            this.vBPneu33.Name = "vBPneu33";
            this.vBPneu33.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPneu33.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPneu33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPneu33.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPneu33.Selected = false;
            this.vBPneu33.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPneu33.Size = new System.Drawing.Size(25, 22);
            this.vBPneu33.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPneu33.TabIndex = 169;
            this.vBPneu33.Text = "vbZ2V";
            this.vBPneu33.Value = "";
            this.vBPneu33.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPneu33.Visible = false;
            // 
            // vBPneu32
            // 
            this.vBPneu32.Blinking = false;
            this.vBPneu32.BlinkingInterval = 500;
            this.vBPneu32.DimControl = true;
            this.vBPneu32.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPneu32.Image = null;
            this.vBPneu32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPneu32.LineBreakStep = 10;
            this.vBPneu32.Location = new System.Drawing.Point(426, 116);
            this.vBPneu32.Name = "vBPneu32";
            this.vBPneu32.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPneu32.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPneu32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPneu32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPneu32.Selected = false;
            this.vBPneu32.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPneu32.Size = new System.Drawing.Size(25, 22);
            this.vBPneu32.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPneu32.TabIndex = 168;
            this.vBPneu32.Text = "vbZ2V";
            this.vBPneu32.Value = "";
            this.vBPneu32.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPneu32.Visible = false;
            // 
            // vBPneu31
            // 
            this.vBPneu31.Blinking = false;
            this.vBPneu31.BlinkingInterval = 500;
            this.vBPneu31.DimControl = true;
            this.vBPneu31.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPneu31.Image = null;
            this.vBPneu31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPneu31.LineBreakStep = 10;
            this.vBPneu31.Location = new System.Drawing.Point(401, 116);
            this.vBPneu31.Name = "vBPneu31";
            this.vBPneu31.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPneu31.OverrideLineSide = WinFormsControls.Border3DSideExt.LeftArc;
            this.vBPneu31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPneu31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPneu31.Selected = false;
            this.vBPneu31.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPneu31.Size = new System.Drawing.Size(25, 22);
            this.vBPneu31.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPneu31.TabIndex = 167;
            this.vBPneu31.Text = "vbZ2V";
            this.vBPneu31.Value = "";
            this.vBPneu31.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPneu31.Visible = false;
            // 
            // vBPneu24
            // 
            this.vBPneu24.Blinking = false;
            this.vBPneu24.BlinkingInterval = 500;
            this.vBPneu24.DimControl = true;
            this.vBPneu24.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPneu24.Image = null;
            this.vBPneu24.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPneu24.LineBreakStep = 10;
            this.vBPneu24.Location = new System.Drawing.Point(351, 116);
            this.vBPneu24.Name = "vBPneu24";
            this.vBPneu24.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPneu24.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPneu24.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPneu24.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPneu24.Selected = false;
            this.vBPneu24.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPneu24.Size = new System.Drawing.Size(25, 22);
            this.vBPneu24.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPneu24.TabIndex = 166;
            this.vBPneu24.Text = "vbZ2V";
            this.vBPneu24.Value = "";
            this.vBPneu24.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPneu24.Visible = false;
            // 
            // vBPneu23
            // 
            this.vBPneu23.Blinking = false;
            this.vBPneu23.BlinkingInterval = 500;
            this.vBPneu23.DimControl = true;
            this.vBPneu23.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPneu23.Image = null;
            this.vBPneu23.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPneu23.LineBreakStep = 10;
            this.vBPneu23.Location = new System.Drawing.Point(326, 116);
            this.vBPneu23.Name = "vBPneu23";
            this.vBPneu23.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPneu23.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPneu23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPneu23.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPneu23.Selected = false;
            this.vBPneu23.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPneu23.Size = new System.Drawing.Size(25, 22);
            this.vBPneu23.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPneu23.TabIndex = 165;
            this.vBPneu23.Text = "vbZ2V";
            this.vBPneu23.Value = "";
            this.vBPneu23.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPneu23.Visible = false;
            // 
            // vBPneu22
            // 
            this.vBPneu22.Blinking = false;
            this.vBPneu22.BlinkingInterval = 500;
            this.vBPneu22.DimControl = true;
            this.vBPneu22.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPneu22.Image = null;
            this.vBPneu22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPneu22.LineBreakStep = 10;
            this.vBPneu22.Location = new System.Drawing.Point(301, 116);
            this.vBPneu22.Name = "vBPneu22";
            this.vBPneu22.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPneu22.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPneu22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPneu22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPneu22.Selected = false;
            this.vBPneu22.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPneu22.Size = new System.Drawing.Size(25, 22);
            this.vBPneu22.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPneu22.TabIndex = 164;
            this.vBPneu22.Text = "vbZ2V";
            this.vBPneu22.Value = "";
            this.vBPneu22.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPneu22.Visible = false;
            // 
            // vBPneu21
            // 
            this.vBPneu21.Blinking = false;
            this.vBPneu21.BlinkingInterval = 500;
            this.vBPneu21.DimControl = true;
            this.vBPneu21.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPneu21.Image = null;
            this.vBPneu21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPneu21.LineBreakStep = 10;
            this.vBPneu21.Location = new System.Drawing.Point(276, 116);
            this.vBPneu21.Name = "vBPneu21";
            this.vBPneu21.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPneu21.OverrideLineSide = WinFormsControls.Border3DSideExt.LeftArc;
            this.vBPneu21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPneu21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPneu21.Selected = false;
            this.vBPneu21.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPneu21.Size = new System.Drawing.Size(25, 22);
            this.vBPneu21.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPneu21.TabIndex = 163;
            this.vBPneu21.Text = "vbZ2V";
            this.vBPneu21.Value = "";
            this.vBPneu21.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPneu21.Visible = false;
            // 
            // vBPneu14
            // 
            this.vBPneu14.Blinking = false;
            this.vBPneu14.BlinkingInterval = 500;
            this.vBPneu14.DimControl = true;
            this.vBPneu14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPneu14.Image = null;
            this.vBPneu14.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPneu14.LineBreakStep = 10;
            this.vBPneu14.Location = new System.Drawing.Point(226, 116);
            this.vBPneu14.Name = "vBPneu14";
            this.vBPneu14.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPneu14.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPneu14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPneu14.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPneu14.Selected = false;
            this.vBPneu14.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPneu14.Size = new System.Drawing.Size(25, 22);
            this.vBPneu14.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPneu14.TabIndex = 162;
            this.vBPneu14.Text = "vbZ2V";
            this.vBPneu14.Value = "";
            this.vBPneu14.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBPneu13
            // 
            this.vBPneu13.Blinking = false;
            this.vBPneu13.BlinkingInterval = 500;
            this.vBPneu13.DimControl = true;
            this.vBPneu13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPneu13.Image = null;
            this.vBPneu13.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPneu13.LineBreakStep = 10;
            this.vBPneu13.Location = new System.Drawing.Point(201, 116);
            this.vBPneu13.Name = "vBPneu13";
            this.vBPneu13.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPneu13.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPneu13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPneu13.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPneu13.Selected = false;
            this.vBPneu13.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPneu13.Size = new System.Drawing.Size(25, 22);
            this.vBPneu13.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPneu13.TabIndex = 161;
            this.vBPneu13.Text = "vbZ2V";
            this.vBPneu13.Value = "";
            this.vBPneu13.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBPneu12
            // 
            this.vBPneu12.Blinking = false;
            this.vBPneu12.BlinkingInterval = 500;
            this.vBPneu12.DimControl = true;
            this.vBPneu12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPneu12.Image = null;
            this.vBPneu12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPneu12.LineBreakStep = 10;
            this.vBPneu12.Location = new System.Drawing.Point(176, 116);
            this.vBPneu12.Name = "vBPneu12";
            this.vBPneu12.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPneu12.OverrideLineSide = WinFormsControls.Border3DSideExt.TopBottom;
            this.vBPneu12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPneu12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPneu12.Selected = false;
            this.vBPneu12.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPneu12.Size = new System.Drawing.Size(25, 22);
            this.vBPneu12.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPneu12.TabIndex = 160;
            this.vBPneu12.Text = "vbZ2V";
            this.vBPneu12.Value = "";
            this.vBPneu12.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBPneu11
            // 
            this.vBPneu11.Blinking = false;
            this.vBPneu11.BlinkingInterval = 500;
            this.vBPneu11.DimControl = true;
            this.vBPneu11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPneu11.Image = null;
            this.vBPneu11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPneu11.LineBreakStep = 10;
            this.vBPneu11.Location = new System.Drawing.Point(151, 116);
            this.vBPneu11.Name = "vBPneu11";
            this.vBPneu11.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPneu11.OverrideLineSide = WinFormsControls.Border3DSideExt.LeftArc;
            this.vBPneu11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPneu11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPneu11.Selected = false;
            this.vBPneu11.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPneu11.Size = new System.Drawing.Size(25, 22);
            this.vBPneu11.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPneu11.TabIndex = 159;
            this.vBPneu11.Text = "vbZ2V";
            this.vBPneu11.Value = "";
            this.vBPneu11.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel22
            // 
            this.valueBevel22.Blinking = false;
            this.valueBevel22.BlinkingInterval = 500;
            this.valueBevel22.DimControl = true;
            this.valueBevel22.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel22.Image = null;
            this.valueBevel22.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel22.LineBreakStep = 10;
            this.valueBevel22.Location = new System.Drawing.Point(5, 116);
            this.valueBevel22.Name = "valueBevel22";
            this.valueBevel22.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel22.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel22.Selected = false;
            this.valueBevel22.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel22.Size = new System.Drawing.Size(146, 22);
            this.valueBevel22.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel22.TabIndex = 158;
            this.valueBevel22.Text = "vbZ2V";
            this.valueBevel22.Value = "P angelegt/gelöst";
            this.valueBevel22.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel39
            // 
            this.valueBevel39.Blinking = false;
            this.valueBevel39.BlinkingInterval = 500;
            this.valueBevel39.DimControl = true;
            this.valueBevel39.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel39.Image = null;
            this.valueBevel39.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel39.LineBreakStep = 10;
            this.valueBevel39.Location = new System.Drawing.Point(5, 160);
            this.valueBevel39.Name = "valueBevel39";
            this.valueBevel39.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel39.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel39.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel39.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel39.Selected = false;
            this.valueBevel39.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel39.Size = new System.Drawing.Size(146, 22);
            this.valueBevel39.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel39.TabIndex = 175;
            this.valueBevel39.Text = "vbZ2V";
            this.valueBevel39.Value = "MG gesenkt/geh.";
            this.valueBevel39.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBAuto3
            // 
            this.vBAuto3.Blinking = false;
            this.vBAuto3.BlinkingInterval = 500;
            this.vBAuto3.DimControl = true;
            this.vBAuto3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAuto3.Image = null;
            this.vBAuto3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAuto3.LineBreakStep = 10;
            this.vBAuto3.Location = new System.Drawing.Point(401, 248);
            this.vBAuto3.Name = "vBAuto3";
            this.vBAuto3.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBAuto3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBAuto3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAuto3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAuto3.Selected = false;
            this.vBAuto3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBAuto3.Size = new System.Drawing.Size(125, 44);
            this.vBAuto3.Style = WinFormsControls.BevelStyle.Raised;
            this.vBAuto3.TabIndex = 195;
            this.vBAuto3.Text = "vbZ2V";
            this.vBAuto3.Value = "";
            this.vBAuto3.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBAuto3.Visible = false;
            // 
            // vBAuto2
            // 
            this.vBAuto2.Blinking = false;
            this.vBAuto2.BlinkingInterval = 500;
            this.vBAuto2.DimControl = true;
            this.vBAuto2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAuto2.Image = null;
            this.vBAuto2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAuto2.LineBreakStep = 10;
            this.vBAuto2.Location = new System.Drawing.Point(276, 248);
            this.vBAuto2.Name = "vBAuto2";
            this.vBAuto2.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBAuto2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBAuto2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAuto2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAuto2.Selected = false;
            this.vBAuto2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBAuto2.Size = new System.Drawing.Size(125, 44);
            this.vBAuto2.Style = WinFormsControls.BevelStyle.Raised;
            this.vBAuto2.TabIndex = 194;
            this.vBAuto2.Text = "vbZ2V";
            this.vBAuto2.Value = "";
            this.vBAuto2.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBAuto2.Visible = false;
            // 
            // vBAuto1
            // 
            this.vBAuto1.Blinking = false;
            this.vBAuto1.BlinkingInterval = 500;
            this.vBAuto1.DimControl = true;
            this.vBAuto1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAuto1.Image = null;
            this.vBAuto1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAuto1.LineBreakStep = 10;
            this.vBAuto1.Location = new System.Drawing.Point(151, 248);
            this.vBAuto1.Name = "vBAuto1";
            this.vBAuto1.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBAuto1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBAuto1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAuto1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAuto1.Selected = false;
            this.vBAuto1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBAuto1.Size = new System.Drawing.Size(125, 44);
            this.vBAuto1.Style = WinFormsControls.BevelStyle.Raised;
            this.vBAuto1.TabIndex = 193;
            this.vBAuto1.Text = "vbZ2V";
            this.vBAuto1.Value = "";
            this.vBAuto1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel44
            // 
            this.valueBevel44.Blinking = false;
            this.valueBevel44.BlinkingInterval = 500;
            this.valueBevel44.DimControl = true;
            this.valueBevel44.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel44.Image = null;
            this.valueBevel44.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel44.LineBreakStep = 10;
            this.valueBevel44.Location = new System.Drawing.Point(5, 248);
            this.valueBevel44.Name = "valueBevel44";
            this.valueBevel44.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel44.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel44.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel44.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel44.Selected = false;
            this.valueBevel44.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel44.Size = new System.Drawing.Size(146, 44);
            this.valueBevel44.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel44.TabIndex = 192;
            this.valueBevel44.Text = "vbZ2V";
            this.valueBevel44.Value = "Automatische\\nBremsprobe";
            this.valueBevel44.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBGL15
            // 
            this.vBGL15.Blinking = false;
            this.vBGL15.BlinkingInterval = 500;
            this.vBGL15.DimControl = true;
            this.vBGL15.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL15.Image = null;
            this.vBGL15.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL15.LineBreakStep = 10;
            this.vBGL15.Location = new System.Drawing.Point(251, 204);
            this.vBGL15.Name = "vBGL15";
            this.vBGL15.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGL15.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGL15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL15.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL15.Selected = false;
            this.vBGL15.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL15.Size = new System.Drawing.Size(25, 22);
            this.vBGL15.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL15.TabIndex = 196;
            this.vBGL15.Text = "vbZ2V";
            this.vBGL15.Value = "";
            this.vBGL15.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBGL25
            // 
            this.vBGL25.Blinking = false;
            this.vBGL25.BlinkingInterval = 500;
            this.vBGL25.DimControl = true;
            this.vBGL25.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL25.Image = null;
            this.vBGL25.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL25.LineBreakStep = 10;
            this.vBGL25.Location = new System.Drawing.Point(376, 204);
            this.vBGL25.Name = "vBGL25";
            this.vBGL25.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGL25.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGL25.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL25.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL25.Selected = false;
            this.vBGL25.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL25.Size = new System.Drawing.Size(25, 22);
            this.vBGL25.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL25.TabIndex = 197;
            this.vBGL25.Text = "vbZ2V";
            this.vBGL25.Value = "";
            this.vBGL25.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBGL25.Visible = false;
            // 
            // vBGL35
            // 
            this.vBGL35.Blinking = false;
            this.vBGL35.BlinkingInterval = 500;
            this.vBGL35.DimControl = true;
            this.vBGL35.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGL35.Image = null;
            this.vBGL35.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGL35.LineBreakStep = 10;
            this.vBGL35.Location = new System.Drawing.Point(501, 204);
            this.vBGL35.Name = "vBGL35";
            this.vBGL35.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBGL35.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBGL35.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGL35.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGL35.Selected = false;
            this.vBGL35.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBGL35.Size = new System.Drawing.Size(25, 22);
            this.vBGL35.Style = WinFormsControls.BevelStyle.Raised;
            this.vBGL35.TabIndex = 198;
            this.vBGL35.Text = "vbZ2V";
            this.vBGL35.Value = "";
            this.vBGL35.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBGL35.Visible = false;
            // 
            // vBPneu35
            // 
            this.vBPneu35.Blinking = false;
            this.vBPneu35.BlinkingInterval = 500;
            this.vBPneu35.DimControl = true;
            this.vBPneu35.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPneu35.Image = null;
            this.vBPneu35.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPneu35.LineBreakStep = 10;
            this.vBPneu35.Location = new System.Drawing.Point(501, 116);
            this.vBPneu35.Name = "vBPneu35";
            this.vBPneu35.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPneu35.OverrideLineSide = WinFormsControls.Border3DSideExt.RightArc;
            this.vBPneu35.OverrideSelectedColor = System.Drawing.Color.Red;
            this.vBPneu35.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPneu35.Selected = false;
            this.vBPneu35.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPneu35.Size = new System.Drawing.Size(25, 22);
            this.vBPneu35.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPneu35.TabIndex = 201;
            this.vBPneu35.Text = "vbZ2V";
            this.vBPneu35.Value = "";
            this.vBPneu35.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPneu35.Visible = false;
            // 
            // vBPrf35
            // 
            this.vBPrf35.Blinking = false;
            this.vBPrf35.BlinkingInterval = 500;
            this.vBPrf35.DimControl = true;
            this.vBPrf35.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf35.Image = null;
            this.vBPrf35.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf35.LineBreakStep = 10;
            this.vBPrf35.Location = new System.Drawing.Point(501, 138);
            this.vBPrf35.Name = "vBPrf35";
            this.vBPrf35.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPrf35.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPrf35.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf35.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf35.Selected = false;
            this.vBPrf35.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf35.Size = new System.Drawing.Size(25, 22);
            this.vBPrf35.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf35.TabIndex = 200;
            this.vBPrf35.Text = "vbZ2V";
            this.vBPrf35.Value = "";
            this.vBPrf35.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPrf35.Visible = false;
            // 
            // vBTit35
            // 
            this.vBTit35.Blinking = false;
            this.vBTit35.BlinkingInterval = 500;
            this.vBTit35.DimControl = true;
            this.vBTit35.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit35.Image = null;
            this.vBTit35.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit35.LineBreakStep = 10;
            this.vBTit35.Location = new System.Drawing.Point(501, 94);
            this.vBTit35.Name = "vBTit35";
            this.vBTit35.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBTit35.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBTit35.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit35.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit35.Selected = false;
            this.vBTit35.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit35.Size = new System.Drawing.Size(25, 22);
            this.vBTit35.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit35.TabIndex = 199;
            this.vBTit35.Text = "vbZ2V";
            this.vBTit35.Value = "5";
            this.vBTit35.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit35.Visible = false;
            // 
            // vBPneu25
            // 
            this.vBPneu25.Blinking = false;
            this.vBPneu25.BlinkingInterval = 500;
            this.vBPneu25.DimControl = true;
            this.vBPneu25.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPneu25.Image = null;
            this.vBPneu25.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPneu25.LineBreakStep = 10;
            this.vBPneu25.Location = new System.Drawing.Point(376, 116);
            this.vBPneu25.Name = "vBPneu25";
            this.vBPneu25.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPneu25.OverrideLineSide = WinFormsControls.Border3DSideExt.RightArc;
            this.vBPneu25.OverrideSelectedColor = System.Drawing.Color.Red;
            this.vBPneu25.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPneu25.Selected = false;
            this.vBPneu25.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPneu25.Size = new System.Drawing.Size(25, 22);
            this.vBPneu25.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPneu25.TabIndex = 205;
            this.vBPneu25.Text = "vbZ2V";
            this.vBPneu25.Value = "";
            this.vBPneu25.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPneu25.Visible = false;
            // 
            // vBPrf25
            // 
            this.vBPrf25.Blinking = false;
            this.vBPrf25.BlinkingInterval = 500;
            this.vBPrf25.DimControl = true;
            this.vBPrf25.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf25.Image = null;
            this.vBPrf25.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf25.LineBreakStep = 10;
            this.vBPrf25.Location = new System.Drawing.Point(376, 138);
            this.vBPrf25.Name = "vBPrf25";
            this.vBPrf25.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPrf25.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPrf25.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf25.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf25.Selected = false;
            this.vBPrf25.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf25.Size = new System.Drawing.Size(25, 22);
            this.vBPrf25.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf25.TabIndex = 204;
            this.vBPrf25.Text = "vbZ2V";
            this.vBPrf25.Value = "";
            this.vBPrf25.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBPrf25.Visible = false;
            // 
            // vBTit25
            // 
            this.vBTit25.Blinking = false;
            this.vBTit25.BlinkingInterval = 500;
            this.vBTit25.DimControl = true;
            this.vBTit25.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit25.Image = null;
            this.vBTit25.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit25.LineBreakStep = 10;
            this.vBTit25.Location = new System.Drawing.Point(376, 94);
            this.vBTit25.Name = "vBTit25";
            this.vBTit25.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBTit25.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBTit25.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit25.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit25.Selected = false;
            this.vBTit25.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit25.Size = new System.Drawing.Size(25, 22);
            this.vBTit25.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit25.TabIndex = 203;
            this.vBTit25.Text = "vbZ2V";
            this.vBTit25.Value = "5";
            this.vBTit25.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBTit25.Visible = false;
            // 
            // vBPneu15
            // 
            this.vBPneu15.Blinking = false;
            this.vBPneu15.BlinkingInterval = 500;
            this.vBPneu15.DimControl = true;
            this.vBPneu15.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPneu15.Image = null;
            this.vBPneu15.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPneu15.LineBreakStep = 10;
            this.vBPneu15.Location = new System.Drawing.Point(251, 116);
            this.vBPneu15.Name = "vBPneu15";
            this.vBPneu15.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPneu15.OverrideLineSide = WinFormsControls.Border3DSideExt.RightArc;
            this.vBPneu15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPneu15.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPneu15.Selected = false;
            this.vBPneu15.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPneu15.Size = new System.Drawing.Size(25, 22);
            this.vBPneu15.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPneu15.TabIndex = 209;
            this.vBPneu15.Text = "vbZ2V";
            this.vBPneu15.Value = "";
            this.vBPneu15.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBPrf15
            // 
            this.vBPrf15.Blinking = false;
            this.vBPrf15.BlinkingInterval = 500;
            this.vBPrf15.DimControl = true;
            this.vBPrf15.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBPrf15.Image = null;
            this.vBPrf15.ImageSize = new System.Drawing.Size(0, 0);
            this.vBPrf15.LineBreakStep = 10;
            this.vBPrf15.Location = new System.Drawing.Point(251, 138);
            this.vBPrf15.Name = "vBPrf15";
            this.vBPrf15.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBPrf15.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBPrf15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBPrf15.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBPrf15.Selected = false;
            this.vBPrf15.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBPrf15.Size = new System.Drawing.Size(25, 22);
            this.vBPrf15.Style = WinFormsControls.BevelStyle.Raised;
            this.vBPrf15.TabIndex = 208;
            this.vBPrf15.Text = "vbZ2V";
            this.vBPrf15.Value = "";
            this.vBPrf15.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBTit15
            // 
            this.vBTit15.Blinking = false;
            this.vBTit15.BlinkingInterval = 500;
            this.vBTit15.DimControl = true;
            this.vBTit15.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBTit15.Image = null;
            this.vBTit15.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTit15.LineBreakStep = 10;
            this.vBTit15.Location = new System.Drawing.Point(251, 94);
            this.vBTit15.Name = "vBTit15";
            this.vBTit15.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBTit15.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBTit15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTit15.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTit15.Selected = false;
            this.vBTit15.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBTit15.Size = new System.Drawing.Size(25, 22);
            this.vBTit15.Style = WinFormsControls.BevelStyle.Raised;
            this.vBTit15.TabIndex = 207;
            this.vBTit15.Text = "vbZ2V";
            this.vBTit15.Value = "5";
            this.vBTit15.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBMg12
            // 
            this.vBMg12.Blinking = false;
            this.vBMg12.BlinkingInterval = 500;
            this.vBMg12.DimControl = true;
            this.vBMg12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMg12.Image = null;
            this.vBMg12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg12.LineBreakStep = 10;
            this.vBMg12.Location = new System.Drawing.Point(201, 182);
            this.vBMg12.Name = "vBMg12";
            this.vBMg12.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg12.Selected = false;
            this.vBMg12.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMg12.Size = new System.Drawing.Size(25, 22);
            this.vBMg12.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMg12.TabIndex = 211;
            this.vBMg12.Text = "vbZ2V";
            this.vBMg12.Value = "";
            this.vBMg12.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBMg13
            // 
            this.vBMg13.Blinking = false;
            this.vBMg13.BlinkingInterval = 500;
            this.vBMg13.DimControl = true;
            this.vBMg13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMg13.Image = null;
            this.vBMg13.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg13.LineBreakStep = 10;
            this.vBMg13.Location = new System.Drawing.Point(226, 182);
            this.vBMg13.Name = "vBMg13";
            this.vBMg13.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg13.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg13.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg13.Selected = false;
            this.vBMg13.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMg13.Size = new System.Drawing.Size(50, 22);
            this.vBMg13.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMg13.TabIndex = 212;
            this.vBMg13.Text = "vbZ2V";
            this.vBMg13.Value = "";
            this.vBMg13.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBMg23
            // 
            this.vBMg23.Blinking = false;
            this.vBMg23.BlinkingInterval = 500;
            this.vBMg23.DimControl = true;
            this.vBMg23.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMg23.Image = null;
            this.vBMg23.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg23.LineBreakStep = 10;
            this.vBMg23.Location = new System.Drawing.Point(351, 182);
            this.vBMg23.Name = "vBMg23";
            this.vBMg23.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg23.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg23.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg23.Selected = false;
            this.vBMg23.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMg23.Size = new System.Drawing.Size(50, 22);
            this.vBMg23.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMg23.TabIndex = 215;
            this.vBMg23.Text = "vbZ2V";
            this.vBMg23.Value = "";
            this.vBMg23.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBMg23.Visible = false;
            // 
            // vBMg22
            // 
            this.vBMg22.Blinking = false;
            this.vBMg22.BlinkingInterval = 500;
            this.vBMg22.DimControl = true;
            this.vBMg22.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMg22.Image = null;
            this.vBMg22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg22.LineBreakStep = 10;
            this.vBMg22.Location = new System.Drawing.Point(326, 182);
            this.vBMg22.Name = "vBMg22";
            this.vBMg22.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg22.Selected = false;
            this.vBMg22.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMg22.Size = new System.Drawing.Size(25, 22);
            this.vBMg22.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMg22.TabIndex = 214;
            this.vBMg22.Text = "vbZ2V";
            this.vBMg22.Value = "";
            this.vBMg22.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBMg22.Visible = false;
            // 
            // vBMg21
            // 
            this.vBMg21.Blinking = false;
            this.vBMg21.BlinkingInterval = 500;
            this.vBMg21.DimControl = true;
            this.vBMg21.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMg21.Image = null;
            this.vBMg21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg21.LineBreakStep = 10;
            this.vBMg21.Location = new System.Drawing.Point(276, 182);
            this.vBMg21.Name = "vBMg21";
            this.vBMg21.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg21.Selected = false;
            this.vBMg21.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMg21.Size = new System.Drawing.Size(50, 22);
            this.vBMg21.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMg21.TabIndex = 213;
            this.vBMg21.Text = "vbZ2V";
            this.vBMg21.Value = "";
            this.vBMg21.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBMg21.Visible = false;
            // 
            // vBMg33
            // 
            this.vBMg33.Blinking = false;
            this.vBMg33.BlinkingInterval = 500;
            this.vBMg33.DimControl = true;
            this.vBMg33.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMg33.Image = null;
            this.vBMg33.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg33.LineBreakStep = 10;
            this.vBMg33.Location = new System.Drawing.Point(476, 182);
            this.vBMg33.Name = "vBMg33";
            this.vBMg33.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg33.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg33.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg33.Selected = false;
            this.vBMg33.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMg33.Size = new System.Drawing.Size(50, 22);
            this.vBMg33.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMg33.TabIndex = 218;
            this.vBMg33.Text = "vbZ2V";
            this.vBMg33.Value = "";
            this.vBMg33.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBMg33.Visible = false;
            // 
            // vBMg32
            // 
            this.vBMg32.Blinking = false;
            this.vBMg32.BlinkingInterval = 500;
            this.vBMg32.DimControl = true;
            this.vBMg32.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMg32.Image = null;
            this.vBMg32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg32.LineBreakStep = 10;
            this.vBMg32.Location = new System.Drawing.Point(451, 182);
            this.vBMg32.Name = "vBMg32";
            this.vBMg32.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg32.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg32.Selected = false;
            this.vBMg32.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMg32.Size = new System.Drawing.Size(25, 22);
            this.vBMg32.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMg32.TabIndex = 217;
            this.vBMg32.Text = "vbZ2V";
            this.vBMg32.Value = "";
            this.vBMg32.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBMg32.Visible = false;
            // 
            // vBMg31
            // 
            this.vBMg31.Blinking = false;
            this.vBMg31.BlinkingInterval = 500;
            this.vBMg31.DimControl = true;
            this.vBMg31.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMg31.Image = null;
            this.vBMg31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMg31.LineBreakStep = 10;
            this.vBMg31.Location = new System.Drawing.Point(401, 182);
            this.vBMg31.Name = "vBMg31";
            this.vBMg31.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMg31.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMg31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMg31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMg31.Selected = false;
            this.vBMg31.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMg31.Size = new System.Drawing.Size(50, 22);
            this.vBMg31.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMg31.TabIndex = 216;
            this.vBMg31.Text = "vbZ2V";
            this.vBMg31.Value = "";
            this.vBMg31.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBMg31.Visible = false;
            // 
            // vBMgGG33
            // 
            this.vBMgGG33.Blinking = false;
            this.vBMgGG33.BlinkingInterval = 500;
            this.vBMgGG33.DimControl = true;
            this.vBMgGG33.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMgGG33.Image = null;
            this.vBMgGG33.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG33.LineBreakStep = 10;
            this.vBMgGG33.Location = new System.Drawing.Point(476, 160);
            this.vBMgGG33.Name = "vBMgGG33";
            this.vBMgGG33.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG33.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG33.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG33.Selected = false;
            this.vBMgGG33.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMgGG33.Size = new System.Drawing.Size(50, 22);
            this.vBMgGG33.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMgGG33.TabIndex = 221;
            this.vBMgGG33.Text = "vbZ2V";
            this.vBMgGG33.Value = "";
            this.vBMgGG33.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBMgGG33.Visible = false;
            // 
            // vBMgGG32
            // 
            this.vBMgGG32.Blinking = false;
            this.vBMgGG32.BlinkingInterval = 500;
            this.vBMgGG32.DimControl = true;
            this.vBMgGG32.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMgGG32.Image = null;
            this.vBMgGG32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG32.LineBreakStep = 10;
            this.vBMgGG32.Location = new System.Drawing.Point(451, 160);
            this.vBMgGG32.Name = "vBMgGG32";
            this.vBMgGG32.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG32.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG32.Selected = false;
            this.vBMgGG32.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMgGG32.Size = new System.Drawing.Size(25, 22);
            this.vBMgGG32.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMgGG32.TabIndex = 220;
            this.vBMgGG32.Text = "vbZ2V";
            this.vBMgGG32.Value = "";
            this.vBMgGG32.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBMgGG32.Visible = false;
            // 
            // vBMgGG31
            // 
            this.vBMgGG31.Blinking = false;
            this.vBMgGG31.BlinkingInterval = 500;
            this.vBMgGG31.DimControl = true;
            this.vBMgGG31.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMgGG31.Image = null;
            this.vBMgGG31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG31.LineBreakStep = 10;
            this.vBMgGG31.Location = new System.Drawing.Point(401, 160);
            this.vBMgGG31.Name = "vBMgGG31";
            this.vBMgGG31.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG31.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG31.Selected = false;
            this.vBMgGG31.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMgGG31.Size = new System.Drawing.Size(50, 22);
            this.vBMgGG31.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMgGG31.TabIndex = 219;
            this.vBMgGG31.Text = "vbZ2V";
            this.vBMgGG31.Value = "";
            this.vBMgGG31.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBMgGG31.Visible = false;
            // 
            // vBMgGG23
            // 
            this.vBMgGG23.Blinking = false;
            this.vBMgGG23.BlinkingInterval = 500;
            this.vBMgGG23.DimControl = true;
            this.vBMgGG23.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMgGG23.Image = null;
            this.vBMgGG23.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG23.LineBreakStep = 10;
            this.vBMgGG23.Location = new System.Drawing.Point(351, 160);
            this.vBMgGG23.Name = "vBMgGG23";
            this.vBMgGG23.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG23.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG23.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG23.Selected = false;
            this.vBMgGG23.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMgGG23.Size = new System.Drawing.Size(50, 22);
            this.vBMgGG23.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMgGG23.TabIndex = 224;
            this.vBMgGG23.Text = "vbZ2V";
            this.vBMgGG23.Value = "";
            this.vBMgGG23.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBMgGG23.Visible = false;
            // 
            // vBMgGG22
            // 
            this.vBMgGG22.Blinking = false;
            this.vBMgGG22.BlinkingInterval = 500;
            this.vBMgGG22.DimControl = true;
            this.vBMgGG22.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMgGG22.Image = null;
            this.vBMgGG22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG22.LineBreakStep = 10;
            this.vBMgGG22.Location = new System.Drawing.Point(326, 160);
            this.vBMgGG22.Name = "vBMgGG22";
            this.vBMgGG22.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG22.Selected = false;
            this.vBMgGG22.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMgGG22.Size = new System.Drawing.Size(25, 22);
            this.vBMgGG22.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMgGG22.TabIndex = 223;
            this.vBMgGG22.Text = "vbZ2V";
            this.vBMgGG22.Value = "";
            this.vBMgGG22.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBMgGG22.Visible = false;
            // 
            // vBMgGG21
            // 
            this.vBMgGG21.Blinking = false;
            this.vBMgGG21.BlinkingInterval = 500;
            this.vBMgGG21.DimControl = true;
            this.vBMgGG21.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMgGG21.Image = null;
            this.vBMgGG21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG21.LineBreakStep = 10;
            this.vBMgGG21.Location = new System.Drawing.Point(276, 160);
            this.vBMgGG21.Name = "vBMgGG21";
            this.vBMgGG21.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG21.Selected = false;
            this.vBMgGG21.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMgGG21.Size = new System.Drawing.Size(50, 22);
            this.vBMgGG21.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMgGG21.TabIndex = 222;
            this.vBMgGG21.Text = "vbZ2V";
            this.vBMgGG21.Value = "";
            this.vBMgGG21.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBMgGG21.Visible = false;
            // 
            // vBMgGG13
            // 
            this.vBMgGG13.Blinking = false;
            this.vBMgGG13.BlinkingInterval = 500;
            this.vBMgGG13.DimControl = true;
            this.vBMgGG13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMgGG13.Image = null;
            this.vBMgGG13.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG13.LineBreakStep = 10;
            this.vBMgGG13.Location = new System.Drawing.Point(226, 160);
            this.vBMgGG13.Name = "vBMgGG13";
            this.vBMgGG13.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG13.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG13.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG13.Selected = false;
            this.vBMgGG13.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMgGG13.Size = new System.Drawing.Size(50, 22);
            this.vBMgGG13.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMgGG13.TabIndex = 227;
            this.vBMgGG13.Text = "vbZ2V";
            this.vBMgGG13.Value = "";
            this.vBMgGG13.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBMgGG12
            // 
            this.vBMgGG12.Blinking = false;
            this.vBMgGG12.BlinkingInterval = 500;
            this.vBMgGG12.DimControl = true;
            this.vBMgGG12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMgGG12.Image = null;
            this.vBMgGG12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG12.LineBreakStep = 10;
            this.vBMgGG12.Location = new System.Drawing.Point(201, 160);
            this.vBMgGG12.Name = "vBMgGG12";
            this.vBMgGG12.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG12.Selected = false;
            this.vBMgGG12.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMgGG12.Size = new System.Drawing.Size(25, 22);
            this.vBMgGG12.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMgGG12.TabIndex = 226;
            this.vBMgGG12.Text = "vbZ2V";
            this.vBMgGG12.Value = "";
            this.vBMgGG12.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBMgGG11
            // 
            this.vBMgGG11.Blinking = false;
            this.vBMgGG11.BlinkingInterval = 500;
            this.vBMgGG11.DimControl = true;
            this.vBMgGG11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBMgGG11.Image = null;
            this.vBMgGG11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBMgGG11.LineBreakStep = 10;
            this.vBMgGG11.Location = new System.Drawing.Point(151, 160);
            this.vBMgGG11.Name = "vBMgGG11";
            this.vBMgGG11.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBMgGG11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBMgGG11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBMgGG11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBMgGG11.Selected = false;
            this.vBMgGG11.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBMgGG11.Size = new System.Drawing.Size(50, 22);
            this.vBMgGG11.Style = WinFormsControls.BevelStyle.Raised;
            this.vBMgGG11.TabIndex = 225;
            this.vBMgGG11.Text = "vbZ2V";
            this.vBMgGG11.Value = "";
            this.vBMgGG11.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // ET42x_Bremsenzustand_422
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.vBMgGG13);
            this.Controls.Add(this.vBMgGG12);
            this.Controls.Add(this.vBMgGG11);
            this.Controls.Add(this.vBMgGG23);
            this.Controls.Add(this.vBMgGG22);
            this.Controls.Add(this.vBMgGG21);
            this.Controls.Add(this.vBMgGG33);
            this.Controls.Add(this.vBMgGG32);
            this.Controls.Add(this.vBMgGG31);
            this.Controls.Add(this.vBMg33);
            this.Controls.Add(this.vBMg32);
            this.Controls.Add(this.vBMg31);
            this.Controls.Add(this.vBMg23);
            this.Controls.Add(this.vBMg22);
            this.Controls.Add(this.vBMg21);
            this.Controls.Add(this.vBMg13);
            this.Controls.Add(this.vBMg12);
            this.Controls.Add(this.vBPneu15);
            this.Controls.Add(this.vBPrf15);
            this.Controls.Add(this.vBTit15);
            this.Controls.Add(this.vBPneu25);
            this.Controls.Add(this.vBPrf25);
            this.Controls.Add(this.vBTit25);
            this.Controls.Add(this.vBPneu35);
            this.Controls.Add(this.vBPrf35);
            this.Controls.Add(this.vBTit35);
            this.Controls.Add(this.vBGL35);
            this.Controls.Add(this.vBGL25);
            this.Controls.Add(this.vBGL15);
            this.Controls.Add(this.vBAuto3);
            this.Controls.Add(this.vBAuto2);
            this.Controls.Add(this.vBAuto1);
            this.Controls.Add(this.valueBevel44);
            this.Controls.Add(this.valueBevel39);
            this.Controls.Add(this.vBPneu34);
            this.Controls.Add(this.vBPneu33);
            this.Controls.Add(this.vBPneu32);
            this.Controls.Add(this.vBPneu31);
            this.Controls.Add(this.vBPneu24);
            this.Controls.Add(this.vBPneu23);
            this.Controls.Add(this.vBPneu22);
            this.Controls.Add(this.vBPneu21);
            this.Controls.Add(this.vBPneu14);
            this.Controls.Add(this.vBPneu13);
            this.Controls.Add(this.vBPneu12);
            this.Controls.Add(this.vBPneu11);
            this.Controls.Add(this.valueBevel22);
            this.Controls.Add(this.vBMg11);
            this.Controls.Add(this.vBPres3);
            this.Controls.Add(this.vBPres2);
            this.Controls.Add(this.vBPres1);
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
            this.Controls.Add(this.vBZ3);
            this.Controls.Add(this.vBZ2);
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
            this.Name = "ET42x_Bremsenzustand_422";
            this.Size = new System.Drawing.Size(791, 422);
            this.Load += new System.EventHandler(this.ET42x_Bremsenzustand_422_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Heading_Br145_146 heading;
        private ValueBevel vB_10;
        private ValueBevel vBO;
        private ValueBevel valueBevel1;
        private ValueBevel valueBevel2;
        private ValueBevel valueBevel3;
        private ValueBevel valueBevel4;
        private ValueBevel valueBevel5;
        private ValueBevel vbBRH;
        private ValueBevel vBTit11;
        private ValueBevel vBZ1;
        private ValueBevel vBTit12;
        private ValueBevel vBTit13;
        private ValueBevel vBTit14;
        private ValueBevel vBTit24;
        private ValueBevel vBTit23;
        private ValueBevel vBTit22;
        private ValueBevel vBTit21;
        private ValueBevel vBTit34;
        private ValueBevel vBTit33;
        private ValueBevel vBTit32;
        private ValueBevel vBTit31;
        private ValueBevel vBZ2;
        private ValueBevel vBZ3;
        private ValueBevel vBPrf34;
        private ValueBevel vBPrf33;
        private ValueBevel vBPrf32;
        private ValueBevel vBPrf31;
        private ValueBevel vBPrf24;
        private ValueBevel vBPrf23;
        private ValueBevel vBPrf22;
        private ValueBevel vBPrf21;
        private ValueBevel vBPrf14;
        private ValueBevel vBPrf13;
        private ValueBevel vBPrf12;
        private ValueBevel vBPrf11;
        private ValueBevel vBGL34;
        private ValueBevel vBGL33;
        private ValueBevel vBGL32;
        private ValueBevel vBGL31;
        private ValueBevel vBGL24;
        private ValueBevel vBGL23;
        private ValueBevel vBGL22;
        private ValueBevel vBGL21;
        private ValueBevel vBGL14;
        private ValueBevel vBGL13;
        private ValueBevel vBGL12;
        private ValueBevel vBGL11;
        private ValueBevel vBPres1;
        private ValueBevel vBPres2;
        private ValueBevel vBPres3;
        private ValueBevel vBMg11;
        private ValueBevel vBPneu34;
        private ValueBevel vBPneu33;
        private ValueBevel vBPneu32;
        private ValueBevel vBPneu31;
        private ValueBevel vBPneu24;
        private ValueBevel vBPneu23;
        private ValueBevel vBPneu22;
        private ValueBevel vBPneu21;
        private ValueBevel vBPneu14;
        private ValueBevel vBPneu13;
        private ValueBevel vBPneu12;
        private ValueBevel vBPneu11;
        private ValueBevel valueBevel22;
        private ValueBevel valueBevel39;
        private ValueBevel vBAuto3;
        private ValueBevel vBAuto2;
        private ValueBevel vBAuto1;
        private ValueBevel valueBevel44;
        private ValueBevel vBGL15;
        private ValueBevel vBGL25;
        private ValueBevel vBGL35;
        private ValueBevel vBPneu35;
        private ValueBevel vBPrf35;
        private ValueBevel vBTit35;
        private ValueBevel vBPneu25;
        private ValueBevel vBPrf25;
        private ValueBevel vBTit25;
        private ValueBevel vBPneu15;
        private ValueBevel vBPrf15;
        private ValueBevel vBTit15;
        private ValueBevel vBMg12;
        private ValueBevel vBMg13;
        private ValueBevel vBMg23;
        private ValueBevel vBMg21;
        private ValueBevel vBMg33;
        private ValueBevel vBMg32;
        private ValueBevel vBMg31;
        private ValueBevel vBMgGG33;
        private ValueBevel vBMgGG32;
        private ValueBevel vBMgGG31;
        private ValueBevel vBMgGG23;
        private ValueBevel vBMgGG22;
        private ValueBevel vBMgGG21;
        private ValueBevel vBMgGG13;
        private ValueBevel vBMgGG12;
        private ValueBevel vBMgGG11;
        private ValueBevel vBMg22;
    }
}
