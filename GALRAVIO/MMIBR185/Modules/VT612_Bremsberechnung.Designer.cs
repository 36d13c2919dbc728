using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
  partial class VT612_Bremsberechnung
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
      this.vbFrame = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel66 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.vBIndicator = new GALRAVIO.MMIBR185.Modules.ValueBevel();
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
      this.valueBevel19 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel20 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel23 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel24 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel25 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel27 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel28 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel29 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel33 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel35 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel36 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel37 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel38 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel39 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel40 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel41 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel42 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel43 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel44 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel45 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel46 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel47 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel48 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel49 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel50 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel51 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel52 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel53 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel54 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel55 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel56 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel57 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel58 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel59 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel60 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel61 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel62 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel63 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel64 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel65 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel67 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel68 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel69 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel70 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel71 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel72 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.vbFzg4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.vbFzg3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.vbFzg2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.vbFzg1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.vbDate = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel74 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.vbTime = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel77 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel78 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel79 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel81 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.vBZuggewicht = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.vBBremsgewicht = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.vBBRH = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel26 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.valueBevel30 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
      this.SuspendLayout();
      // 
      // vBHeader1
      // 
      this.vBHeader1.Value = "Brems-";
      // 
      // vBHeader2
      // 
      this.vBHeader2.Value = "berechnung";
      // 
      // vbFrame
      // 
      this.vbFrame.Blinking = false;
      this.vbFrame.BlinkingInterval = 500;
      this.vbFrame.DimControl = true;
      this.vbFrame.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.vbFrame.Image = null;
      this.vbFrame.ImageSize = new System.Drawing.Size(0, 0);
      this.vbFrame.LineBreakStep = 10;
      this.vbFrame.Location = new System.Drawing.Point(10, 10);
      this.vbFrame.Name = "vbFrame";
      this.vbFrame.OverrideLineColor = System.Drawing.Color.Empty;
      this.vbFrame.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.vbFrame.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.vbFrame.OverrideTextColor = System.Drawing.Color.Empty;
      this.vbFrame.Selected = false;
      this.vbFrame.Shape = System.Windows.Forms.Border3DSide.All;
      this.vbFrame.Size = new System.Drawing.Size(440, 340);
      this.vbFrame.Style = WinFormsControls.BevelStyle.LoweredVT61x;
      this.vbFrame.TabIndex = 79;
      this.vbFrame.Text = "vbZ1V";
      this.vbFrame.Value = "";
      this.vbFrame.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel66
      // 
      this.valueBevel66.Blinking = false;
      this.valueBevel66.BlinkingInterval = 500;
      this.valueBevel66.DimControl = true;
      this.valueBevel66.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel66.Image = null;
      this.valueBevel66.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel66.LineBreakStep = 10;
      this.valueBevel66.Location = new System.Drawing.Point(34, 238);
      this.valueBevel66.Name = "valueBevel66";
      this.valueBevel66.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel66.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel66.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel66.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel66.Selected = false;
      this.valueBevel66.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel66.Size = new System.Drawing.Size(238, 20);
      this.valueBevel66.Style = WinFormsControls.BevelStyle.Flat;
      this.valueBevel66.TabIndex = 145;
      this.valueBevel66.Text = "valueBevel66";
      this.valueBevel66.Value = "Ergebnis der Bremsberechnung vom";
      this.valueBevel66.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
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
      this.valueBevel1.Location = new System.Drawing.Point(108, 30);
      this.valueBevel1.Name = "valueBevel1";
      this.valueBevel1.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel1.Selected = false;
      this.valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel1.Size = new System.Drawing.Size(300, 30);
      this.valueBevel1.Style = WinFormsControls.BevelStyle.Flat;
      this.valueBevel1.TabIndex = 146;
      this.valueBevel1.Text = "valueBevel1";
      this.valueBevel1.Value = "Bremsen, die nicht angerechnet werden";
      this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // vBIndicator
      // 
      this.vBIndicator.Blinking = false;
      this.vBIndicator.BlinkingInterval = 500;
      this.vBIndicator.DimControl = true;
      this.vBIndicator.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.vBIndicator.Image = null;
      this.vBIndicator.ImageSize = new System.Drawing.Size(0, 0);
      this.vBIndicator.LineBreakStep = 10;
      this.vBIndicator.Location = new System.Drawing.Point(85, 30);
      this.vBIndicator.Name = "vBIndicator";
      this.vBIndicator.OverrideLineColor = System.Drawing.Color.Empty;
      this.vBIndicator.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.vBIndicator.OverrideSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.vBIndicator.OverrideTextColor = System.Drawing.Color.Empty;
      this.vBIndicator.Selected = true;
      this.vBIndicator.Shape = System.Windows.Forms.Border3DSide.All;
      this.vBIndicator.Size = new System.Drawing.Size(15, 30);
      this.vBIndicator.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
      this.vBIndicator.TabIndex = 147;
      this.vBIndicator.Text = "valueBevel2";
      this.vBIndicator.Value = "";
      this.vBIndicator.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel3
      // 
      this.valueBevel3.Blinking = false;
      this.valueBevel3.BlinkingInterval = 500;
      this.valueBevel3.DimControl = true;
      this.valueBevel3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel3.Image = null;
      this.valueBevel3.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel3.LineBreakStep = 10;
      this.valueBevel3.Location = new System.Drawing.Point(180, 78);
      this.valueBevel3.Name = "valueBevel3";
      this.valueBevel3.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel3.Selected = false;
      this.valueBevel3.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel3.Size = new System.Drawing.Size(15, 30);
      this.valueBevel3.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel3.TabIndex = 148;
      this.valueBevel3.Text = "valueBevel3";
      this.valueBevel3.Value = "-";
      this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel4
      // 
      this.valueBevel4.Blinking = false;
      this.valueBevel4.BlinkingInterval = 500;
      this.valueBevel4.DimControl = true;
      this.valueBevel4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel4.Image = null;
      this.valueBevel4.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel4.LineBreakStep = 10;
      this.valueBevel4.Location = new System.Drawing.Point(194, 78);
      this.valueBevel4.Name = "valueBevel4";
      this.valueBevel4.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel4.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel4.Selected = false;
      this.valueBevel4.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel4.Size = new System.Drawing.Size(15, 30);
      this.valueBevel4.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel4.TabIndex = 149;
      this.valueBevel4.Text = "valueBevel4";
      this.valueBevel4.Value = "";
      this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel5
      // 
      this.valueBevel5.Blinking = false;
      this.valueBevel5.BlinkingInterval = 500;
      this.valueBevel5.DimControl = true;
      this.valueBevel5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel5.Image = null;
      this.valueBevel5.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel5.LineBreakStep = 10;
      this.valueBevel5.Location = new System.Drawing.Point(222, 78);
      this.valueBevel5.Name = "valueBevel5";
      this.valueBevel5.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel5.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel5.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel5.Selected = false;
      this.valueBevel5.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel5.Size = new System.Drawing.Size(15, 30);
      this.valueBevel5.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel5.TabIndex = 151;
      this.valueBevel5.Text = "valueBevel5";
      this.valueBevel5.Value = "-";
      this.valueBevel5.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel6
      // 
      this.valueBevel6.Blinking = false;
      this.valueBevel6.BlinkingInterval = 500;
      this.valueBevel6.DimControl = true;
      this.valueBevel6.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel6.Image = null;
      this.valueBevel6.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel6.LineBreakStep = 10;
      this.valueBevel6.Location = new System.Drawing.Point(208, 78);
      this.valueBevel6.Name = "valueBevel6";
      this.valueBevel6.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel6.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel6.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel6.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel6.Selected = false;
      this.valueBevel6.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel6.Size = new System.Drawing.Size(15, 30);
      this.valueBevel6.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel6.TabIndex = 150;
      this.valueBevel6.Text = "valueBevel6";
      this.valueBevel6.Value = "";
      this.valueBevel6.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel7
      // 
      this.valueBevel7.Blinking = false;
      this.valueBevel7.BlinkingInterval = 500;
      this.valueBevel7.DimControl = true;
      this.valueBevel7.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel7.Image = null;
      this.valueBevel7.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel7.LineBreakStep = 10;
      this.valueBevel7.Location = new System.Drawing.Point(278, 78);
      this.valueBevel7.Name = "valueBevel7";
      this.valueBevel7.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel7.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel7.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel7.Selected = false;
      this.valueBevel7.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel7.Size = new System.Drawing.Size(15, 30);
      this.valueBevel7.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel7.TabIndex = 155;
      this.valueBevel7.Text = "valueBevel7";
      this.valueBevel7.Value = "-";
      this.valueBevel7.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel8
      // 
      this.valueBevel8.Blinking = false;
      this.valueBevel8.BlinkingInterval = 500;
      this.valueBevel8.DimControl = true;
      this.valueBevel8.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel8.Image = null;
      this.valueBevel8.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel8.LineBreakStep = 10;
      this.valueBevel8.Location = new System.Drawing.Point(264, 78);
      this.valueBevel8.Name = "valueBevel8";
      this.valueBevel8.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel8.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel8.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel8.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel8.Selected = false;
      this.valueBevel8.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel8.Size = new System.Drawing.Size(15, 30);
      this.valueBevel8.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel8.TabIndex = 154;
      this.valueBevel8.Text = "valueBevel8";
      this.valueBevel8.Value = "";
      this.valueBevel8.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel9
      // 
      this.valueBevel9.Blinking = false;
      this.valueBevel9.BlinkingInterval = 500;
      this.valueBevel9.DimControl = true;
      this.valueBevel9.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel9.Image = null;
      this.valueBevel9.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel9.LineBreakStep = 10;
      this.valueBevel9.Location = new System.Drawing.Point(250, 78);
      this.valueBevel9.Name = "valueBevel9";
      this.valueBevel9.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel9.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel9.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel9.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel9.Selected = false;
      this.valueBevel9.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel9.Size = new System.Drawing.Size(15, 30);
      this.valueBevel9.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel9.TabIndex = 153;
      this.valueBevel9.Text = "valueBevel9";
      this.valueBevel9.Value = "";
      this.valueBevel9.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel10
      // 
      this.valueBevel10.Blinking = false;
      this.valueBevel10.BlinkingInterval = 500;
      this.valueBevel10.DimControl = true;
      this.valueBevel10.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel10.Image = null;
      this.valueBevel10.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel10.LineBreakStep = 10;
      this.valueBevel10.Location = new System.Drawing.Point(236, 78);
      this.valueBevel10.Name = "valueBevel10";
      this.valueBevel10.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel10.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel10.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel10.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel10.Selected = false;
      this.valueBevel10.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel10.Size = new System.Drawing.Size(15, 30);
      this.valueBevel10.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel10.TabIndex = 152;
      this.valueBevel10.Text = "valueBevel10";
      this.valueBevel10.Value = "-";
      this.valueBevel10.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel11
      // 
      this.valueBevel11.Blinking = false;
      this.valueBevel11.BlinkingInterval = 500;
      this.valueBevel11.DimControl = true;
      this.valueBevel11.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel11.Image = null;
      this.valueBevel11.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel11.LineBreakStep = 10;
      this.valueBevel11.Location = new System.Drawing.Point(390, 78);
      this.valueBevel11.Name = "valueBevel11";
      this.valueBevel11.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel11.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel11.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel11.Selected = false;
      this.valueBevel11.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel11.Size = new System.Drawing.Size(15, 30);
      this.valueBevel11.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel11.TabIndex = 163;
      this.valueBevel11.Text = "valueBevel11";
      this.valueBevel11.Value = "-";
      this.valueBevel11.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel12
      // 
      this.valueBevel12.Blinking = false;
      this.valueBevel12.BlinkingInterval = 500;
      this.valueBevel12.DimControl = true;
      this.valueBevel12.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel12.Image = null;
      this.valueBevel12.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel12.LineBreakStep = 10;
      this.valueBevel12.Location = new System.Drawing.Point(376, 78);
      this.valueBevel12.Name = "valueBevel12";
      this.valueBevel12.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel12.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel12.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel12.Selected = false;
      this.valueBevel12.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel12.Size = new System.Drawing.Size(15, 30);
      this.valueBevel12.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel12.TabIndex = 162;
      this.valueBevel12.Text = "valueBevel12";
      this.valueBevel12.Value = "";
      this.valueBevel12.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel13
      // 
      this.valueBevel13.Blinking = false;
      this.valueBevel13.BlinkingInterval = 500;
      this.valueBevel13.DimControl = true;
      this.valueBevel13.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel13.Image = null;
      this.valueBevel13.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel13.LineBreakStep = 10;
      this.valueBevel13.Location = new System.Drawing.Point(362, 78);
      this.valueBevel13.Name = "valueBevel13";
      this.valueBevel13.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel13.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel13.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel13.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel13.Selected = false;
      this.valueBevel13.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel13.Size = new System.Drawing.Size(15, 30);
      this.valueBevel13.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel13.TabIndex = 161;
      this.valueBevel13.Text = "valueBevel13";
      this.valueBevel13.Value = "";
      this.valueBevel13.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel14
      // 
      this.valueBevel14.Blinking = false;
      this.valueBevel14.BlinkingInterval = 500;
      this.valueBevel14.DimControl = true;
      this.valueBevel14.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel14.Image = null;
      this.valueBevel14.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel14.LineBreakStep = 10;
      this.valueBevel14.Location = new System.Drawing.Point(348, 78);
      this.valueBevel14.Name = "valueBevel14";
      this.valueBevel14.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel14.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel14.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel14.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel14.Selected = false;
      this.valueBevel14.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel14.Size = new System.Drawing.Size(15, 30);
      this.valueBevel14.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel14.TabIndex = 160;
      this.valueBevel14.Text = "valueBevel14";
      this.valueBevel14.Value = "-";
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
      this.valueBevel15.LineBreakStep = 10;
      this.valueBevel15.Location = new System.Drawing.Point(334, 78);
      this.valueBevel15.Name = "valueBevel15";
      this.valueBevel15.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel15.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel15.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel15.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel15.Selected = false;
      this.valueBevel15.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel15.Size = new System.Drawing.Size(15, 30);
      this.valueBevel15.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel15.TabIndex = 159;
      this.valueBevel15.Text = "valueBevel15";
      this.valueBevel15.Value = "-";
      this.valueBevel15.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel16
      // 
      this.valueBevel16.Blinking = false;
      this.valueBevel16.BlinkingInterval = 500;
      this.valueBevel16.DimControl = true;
      this.valueBevel16.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel16.Image = null;
      this.valueBevel16.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel16.LineBreakStep = 10;
      this.valueBevel16.Location = new System.Drawing.Point(320, 78);
      this.valueBevel16.Name = "valueBevel16";
      this.valueBevel16.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel16.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel16.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel16.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel16.Selected = false;
      this.valueBevel16.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel16.Size = new System.Drawing.Size(15, 30);
      this.valueBevel16.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel16.TabIndex = 158;
      this.valueBevel16.Text = "valueBevel16";
      this.valueBevel16.Value = "";
      this.valueBevel16.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel17
      // 
      this.valueBevel17.Blinking = false;
      this.valueBevel17.BlinkingInterval = 500;
      this.valueBevel17.DimControl = true;
      this.valueBevel17.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel17.Image = null;
      this.valueBevel17.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel17.LineBreakStep = 10;
      this.valueBevel17.Location = new System.Drawing.Point(306, 78);
      this.valueBevel17.Name = "valueBevel17";
      this.valueBevel17.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel17.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel17.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel17.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel17.Selected = false;
      this.valueBevel17.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel17.Size = new System.Drawing.Size(15, 30);
      this.valueBevel17.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel17.TabIndex = 157;
      this.valueBevel17.Text = "valueBevel17";
      this.valueBevel17.Value = "";
      this.valueBevel17.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel18
      // 
      this.valueBevel18.Blinking = false;
      this.valueBevel18.BlinkingInterval = 500;
      this.valueBevel18.DimControl = true;
      this.valueBevel18.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel18.Image = null;
      this.valueBevel18.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel18.LineBreakStep = 10;
      this.valueBevel18.Location = new System.Drawing.Point(292, 78);
      this.valueBevel18.Name = "valueBevel18";
      this.valueBevel18.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel18.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel18.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel18.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel18.Selected = false;
      this.valueBevel18.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel18.Size = new System.Drawing.Size(15, 30);
      this.valueBevel18.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel18.TabIndex = 156;
      this.valueBevel18.Text = "valueBevel18";
      this.valueBevel18.Value = "-";
      this.valueBevel18.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel19
      // 
      this.valueBevel19.Blinking = false;
      this.valueBevel19.BlinkingInterval = 500;
      this.valueBevel19.DimControl = true;
      this.valueBevel19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel19.Image = null;
      this.valueBevel19.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel19.LineBreakStep = 10;
      this.valueBevel19.Location = new System.Drawing.Point(42, 78);
      this.valueBevel19.Name = "valueBevel19";
      this.valueBevel19.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel19.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel19.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel19.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel19.Selected = false;
      this.valueBevel19.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel19.Size = new System.Drawing.Size(139, 30);
      this.valueBevel19.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel19.TabIndex = 164;
      this.valueBevel19.Text = "valueBevel19";
      this.valueBevel19.Value = "H-Bremse";
      this.valueBevel19.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // valueBevel20
      // 
      this.valueBevel20.Blinking = false;
      this.valueBevel20.BlinkingInterval = 500;
      this.valueBevel20.DimControl = true;
      this.valueBevel20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel20.Image = null;
      this.valueBevel20.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel20.LineBreakStep = 10;
      this.valueBevel20.Location = new System.Drawing.Point(42, 107);
      this.valueBevel20.Name = "valueBevel20";
      this.valueBevel20.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel20.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel20.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel20.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel20.Selected = false;
      this.valueBevel20.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel20.Size = new System.Drawing.Size(139, 30);
      this.valueBevel20.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel20.TabIndex = 181;
      this.valueBevel20.Text = "valueBevel20";
      this.valueBevel20.Value = "Mg-Bremse";
      this.valueBevel20.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // valueBevel21
      // 
      this.valueBevel21.Blinking = false;
      this.valueBevel21.BlinkingInterval = 500;
      this.valueBevel21.DimControl = true;
      this.valueBevel21.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel21.Image = null;
      this.valueBevel21.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel21.LineBreakStep = 10;
      this.valueBevel21.Location = new System.Drawing.Point(390, 107);
      this.valueBevel21.Name = "valueBevel21";
      this.valueBevel21.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel21.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel21.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel21.Selected = false;
      this.valueBevel21.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel21.Size = new System.Drawing.Size(15, 30);
      this.valueBevel21.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel21.TabIndex = 180;
      this.valueBevel21.Text = "valueBevel21";
      this.valueBevel21.Value = "";
      this.valueBevel21.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel23
      // 
      this.valueBevel23.Blinking = false;
      this.valueBevel23.BlinkingInterval = 500;
      this.valueBevel23.DimControl = true;
      this.valueBevel23.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel23.Image = null;
      this.valueBevel23.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel23.LineBreakStep = 10;
      this.valueBevel23.Location = new System.Drawing.Point(362, 107);
      this.valueBevel23.Name = "valueBevel23";
      this.valueBevel23.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel23.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel23.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel23.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel23.Selected = false;
      this.valueBevel23.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel23.Size = new System.Drawing.Size(29, 30);
      this.valueBevel23.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel23.TabIndex = 178;
      this.valueBevel23.Text = "valueBevel23";
      this.valueBevel23.Value = "-";
      this.valueBevel23.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel24
      // 
      this.valueBevel24.Blinking = false;
      this.valueBevel24.BlinkingInterval = 500;
      this.valueBevel24.DimControl = true;
      this.valueBevel24.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel24.Image = null;
      this.valueBevel24.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel24.LineBreakStep = 10;
      this.valueBevel24.Location = new System.Drawing.Point(348, 107);
      this.valueBevel24.Name = "valueBevel24";
      this.valueBevel24.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel24.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel24.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel24.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel24.Selected = false;
      this.valueBevel24.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel24.Size = new System.Drawing.Size(15, 30);
      this.valueBevel24.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel24.TabIndex = 177;
      this.valueBevel24.Text = "valueBevel24";
      this.valueBevel24.Value = "";
      this.valueBevel24.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel25
      // 
      this.valueBevel25.Blinking = false;
      this.valueBevel25.BlinkingInterval = 500;
      this.valueBevel25.DimControl = true;
      this.valueBevel25.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel25.Image = null;
      this.valueBevel25.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel25.LineBreakStep = 10;
      this.valueBevel25.Location = new System.Drawing.Point(334, 107);
      this.valueBevel25.Name = "valueBevel25";
      this.valueBevel25.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel25.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel25.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel25.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel25.Selected = false;
      this.valueBevel25.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel25.Size = new System.Drawing.Size(15, 30);
      this.valueBevel25.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel25.TabIndex = 176;
      this.valueBevel25.Text = "valueBevel25";
      this.valueBevel25.Value = "";
      this.valueBevel25.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel27
      // 
      this.valueBevel27.Blinking = false;
      this.valueBevel27.BlinkingInterval = 500;
      this.valueBevel27.DimControl = true;
      this.valueBevel27.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel27.Image = null;
      this.valueBevel27.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel27.LineBreakStep = 10;
      this.valueBevel27.Location = new System.Drawing.Point(306, 107);
      this.valueBevel27.Name = "valueBevel27";
      this.valueBevel27.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel27.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel27.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel27.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel27.Selected = false;
      this.valueBevel27.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel27.Size = new System.Drawing.Size(29, 30);
      this.valueBevel27.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel27.TabIndex = 174;
      this.valueBevel27.Text = "valueBevel27";
      this.valueBevel27.Value = "-";
      this.valueBevel27.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel28
      // 
      this.valueBevel28.Blinking = false;
      this.valueBevel28.BlinkingInterval = 500;
      this.valueBevel28.DimControl = true;
      this.valueBevel28.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel28.Image = null;
      this.valueBevel28.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel28.LineBreakStep = 10;
      this.valueBevel28.Location = new System.Drawing.Point(292, 107);
      this.valueBevel28.Name = "valueBevel28";
      this.valueBevel28.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel28.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel28.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel28.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel28.Selected = false;
      this.valueBevel28.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel28.Size = new System.Drawing.Size(15, 30);
      this.valueBevel28.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel28.TabIndex = 173;
      this.valueBevel28.Text = "valueBevel28";
      this.valueBevel28.Value = "";
      this.valueBevel28.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel29
      // 
      this.valueBevel29.Blinking = false;
      this.valueBevel29.BlinkingInterval = 500;
      this.valueBevel29.DimControl = true;
      this.valueBevel29.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel29.Image = null;
      this.valueBevel29.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel29.LineBreakStep = 10;
      this.valueBevel29.Location = new System.Drawing.Point(278, 107);
      this.valueBevel29.Name = "valueBevel29";
      this.valueBevel29.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel29.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel29.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel29.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel29.Selected = false;
      this.valueBevel29.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel29.Size = new System.Drawing.Size(15, 30);
      this.valueBevel29.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel29.TabIndex = 172;
      this.valueBevel29.Text = "valueBevel29";
      this.valueBevel29.Value = "";
      this.valueBevel29.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel31
      // 
      this.valueBevel31.Blinking = false;
      this.valueBevel31.BlinkingInterval = 500;
      this.valueBevel31.DimControl = true;
      this.valueBevel31.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel31.Image = null;
      this.valueBevel31.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel31.LineBreakStep = 10;
      this.valueBevel31.Location = new System.Drawing.Point(250, 107);
      this.valueBevel31.Name = "valueBevel31";
      this.valueBevel31.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel31.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel31.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel31.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel31.Selected = false;
      this.valueBevel31.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel31.Size = new System.Drawing.Size(29, 30);
      this.valueBevel31.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel31.TabIndex = 170;
      this.valueBevel31.Text = "valueBevel31";
      this.valueBevel31.Value = "-";
      this.valueBevel31.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel32
      // 
      this.valueBevel32.Blinking = false;
      this.valueBevel32.BlinkingInterval = 500;
      this.valueBevel32.DimControl = true;
      this.valueBevel32.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel32.Image = null;
      this.valueBevel32.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel32.LineBreakStep = 10;
      this.valueBevel32.Location = new System.Drawing.Point(236, 107);
      this.valueBevel32.Name = "valueBevel32";
      this.valueBevel32.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel32.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel32.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel32.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel32.Selected = false;
      this.valueBevel32.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel32.Size = new System.Drawing.Size(15, 30);
      this.valueBevel32.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel32.TabIndex = 169;
      this.valueBevel32.Text = "valueBevel32";
      this.valueBevel32.Value = "";
      this.valueBevel32.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel33
      // 
      this.valueBevel33.Blinking = false;
      this.valueBevel33.BlinkingInterval = 500;
      this.valueBevel33.DimControl = true;
      this.valueBevel33.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel33.Image = null;
      this.valueBevel33.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel33.LineBreakStep = 10;
      this.valueBevel33.Location = new System.Drawing.Point(222, 107);
      this.valueBevel33.Name = "valueBevel33";
      this.valueBevel33.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel33.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel33.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel33.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel33.Selected = false;
      this.valueBevel33.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel33.Size = new System.Drawing.Size(15, 30);
      this.valueBevel33.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel33.TabIndex = 168;
      this.valueBevel33.Text = "valueBevel33";
      this.valueBevel33.Value = "";
      this.valueBevel33.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel35
      // 
      this.valueBevel35.Blinking = false;
      this.valueBevel35.BlinkingInterval = 500;
      this.valueBevel35.DimControl = true;
      this.valueBevel35.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel35.Image = null;
      this.valueBevel35.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel35.LineBreakStep = 10;
      this.valueBevel35.Location = new System.Drawing.Point(194, 107);
      this.valueBevel35.Name = "valueBevel35";
      this.valueBevel35.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel35.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel35.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel35.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel35.Selected = false;
      this.valueBevel35.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel35.Size = new System.Drawing.Size(29, 30);
      this.valueBevel35.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel35.TabIndex = 166;
      this.valueBevel35.Text = "valueBevel35";
      this.valueBevel35.Value = "-";
      this.valueBevel35.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel36
      // 
      this.valueBevel36.Blinking = false;
      this.valueBevel36.BlinkingInterval = 500;
      this.valueBevel36.DimControl = true;
      this.valueBevel36.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel36.Image = null;
      this.valueBevel36.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel36.LineBreakStep = 10;
      this.valueBevel36.Location = new System.Drawing.Point(180, 107);
      this.valueBevel36.Name = "valueBevel36";
      this.valueBevel36.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel36.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel36.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel36.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel36.Selected = false;
      this.valueBevel36.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel36.Size = new System.Drawing.Size(15, 30);
      this.valueBevel36.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel36.TabIndex = 165;
      this.valueBevel36.Text = "valueBevel36";
      this.valueBevel36.Value = "";
      this.valueBevel36.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel37
      // 
      this.valueBevel37.Blinking = false;
      this.valueBevel37.BlinkingInterval = 500;
      this.valueBevel37.DimControl = true;
      this.valueBevel37.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel37.Image = null;
      this.valueBevel37.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel37.LineBreakStep = 10;
      this.valueBevel37.Location = new System.Drawing.Point(42, 165);
      this.valueBevel37.Name = "valueBevel37";
      this.valueBevel37.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel37.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel37.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel37.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel37.Selected = false;
      this.valueBevel37.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel37.Size = new System.Drawing.Size(139, 30);
      this.valueBevel37.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel37.TabIndex = 215;
      this.valueBevel37.Text = "valueBevel37";
      this.valueBevel37.Value = "Drehgestell";
      this.valueBevel37.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // valueBevel38
      // 
      this.valueBevel38.Blinking = false;
      this.valueBevel38.BlinkingInterval = 500;
      this.valueBevel38.DimControl = true;
      this.valueBevel38.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel38.Image = null;
      this.valueBevel38.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel38.LineBreakStep = 10;
      this.valueBevel38.Location = new System.Drawing.Point(390, 165);
      this.valueBevel38.Name = "valueBevel38";
      this.valueBevel38.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel38.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel38.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel38.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel38.Selected = false;
      this.valueBevel38.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel38.Size = new System.Drawing.Size(15, 30);
      this.valueBevel38.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel38.TabIndex = 214;
      this.valueBevel38.Text = "valueBevel38";
      this.valueBevel38.Value = "2";
      this.valueBevel38.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel39
      // 
      this.valueBevel39.Blinking = false;
      this.valueBevel39.BlinkingInterval = 500;
      this.valueBevel39.DimControl = true;
      this.valueBevel39.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel39.Image = null;
      this.valueBevel39.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel39.LineBreakStep = 10;
      this.valueBevel39.Location = new System.Drawing.Point(376, 165);
      this.valueBevel39.Name = "valueBevel39";
      this.valueBevel39.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel39.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel39.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel39.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel39.Selected = false;
      this.valueBevel39.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel39.Size = new System.Drawing.Size(15, 30);
      this.valueBevel39.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel39.TabIndex = 213;
      this.valueBevel39.Text = "valueBevel39";
      this.valueBevel39.Value = "1";
      this.valueBevel39.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel40
      // 
      this.valueBevel40.Blinking = false;
      this.valueBevel40.BlinkingInterval = 500;
      this.valueBevel40.DimControl = true;
      this.valueBevel40.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel40.Image = null;
      this.valueBevel40.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel40.LineBreakStep = 10;
      this.valueBevel40.Location = new System.Drawing.Point(362, 165);
      this.valueBevel40.Name = "valueBevel40";
      this.valueBevel40.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel40.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel40.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel40.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel40.Selected = false;
      this.valueBevel40.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel40.Size = new System.Drawing.Size(15, 30);
      this.valueBevel40.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel40.TabIndex = 212;
      this.valueBevel40.Text = "valueBevel40";
      this.valueBevel40.Value = "2";
      this.valueBevel40.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel41
      // 
      this.valueBevel41.Blinking = false;
      this.valueBevel41.BlinkingInterval = 500;
      this.valueBevel41.DimControl = true;
      this.valueBevel41.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel41.Image = null;
      this.valueBevel41.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel41.LineBreakStep = 10;
      this.valueBevel41.Location = new System.Drawing.Point(348, 165);
      this.valueBevel41.Name = "valueBevel41";
      this.valueBevel41.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel41.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel41.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel41.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel41.Selected = false;
      this.valueBevel41.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel41.Size = new System.Drawing.Size(15, 30);
      this.valueBevel41.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel41.TabIndex = 211;
      this.valueBevel41.Text = "valueBevel41";
      this.valueBevel41.Value = "1";
      this.valueBevel41.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel42
      // 
      this.valueBevel42.Blinking = false;
      this.valueBevel42.BlinkingInterval = 500;
      this.valueBevel42.DimControl = true;
      this.valueBevel42.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel42.Image = null;
      this.valueBevel42.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel42.LineBreakStep = 10;
      this.valueBevel42.Location = new System.Drawing.Point(334, 165);
      this.valueBevel42.Name = "valueBevel42";
      this.valueBevel42.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel42.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel42.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel42.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel42.Selected = false;
      this.valueBevel42.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel42.Size = new System.Drawing.Size(15, 30);
      this.valueBevel42.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel42.TabIndex = 210;
      this.valueBevel42.Text = "valueBevel42";
      this.valueBevel42.Value = "2";
      this.valueBevel42.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel43
      // 
      this.valueBevel43.Blinking = false;
      this.valueBevel43.BlinkingInterval = 500;
      this.valueBevel43.DimControl = true;
      this.valueBevel43.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel43.Image = null;
      this.valueBevel43.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel43.LineBreakStep = 10;
      this.valueBevel43.Location = new System.Drawing.Point(320, 165);
      this.valueBevel43.Name = "valueBevel43";
      this.valueBevel43.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel43.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel43.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel43.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel43.Selected = false;
      this.valueBevel43.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel43.Size = new System.Drawing.Size(15, 30);
      this.valueBevel43.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel43.TabIndex = 209;
      this.valueBevel43.Text = "valueBevel43";
      this.valueBevel43.Value = "1";
      this.valueBevel43.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel44
      // 
      this.valueBevel44.Blinking = false;
      this.valueBevel44.BlinkingInterval = 500;
      this.valueBevel44.DimControl = true;
      this.valueBevel44.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel44.Image = null;
      this.valueBevel44.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel44.LineBreakStep = 10;
      this.valueBevel44.Location = new System.Drawing.Point(306, 165);
      this.valueBevel44.Name = "valueBevel44";
      this.valueBevel44.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel44.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel44.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel44.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel44.Selected = false;
      this.valueBevel44.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel44.Size = new System.Drawing.Size(15, 30);
      this.valueBevel44.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel44.TabIndex = 208;
      this.valueBevel44.Text = "valueBevel44";
      this.valueBevel44.Value = "2";
      this.valueBevel44.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel45
      // 
      this.valueBevel45.Blinking = false;
      this.valueBevel45.BlinkingInterval = 500;
      this.valueBevel45.DimControl = true;
      this.valueBevel45.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel45.Image = null;
      this.valueBevel45.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel45.LineBreakStep = 10;
      this.valueBevel45.Location = new System.Drawing.Point(292, 165);
      this.valueBevel45.Name = "valueBevel45";
      this.valueBevel45.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel45.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel45.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel45.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel45.Selected = false;
      this.valueBevel45.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel45.Size = new System.Drawing.Size(15, 30);
      this.valueBevel45.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel45.TabIndex = 207;
      this.valueBevel45.Text = "valueBevel45";
      this.valueBevel45.Value = "1";
      this.valueBevel45.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel46
      // 
      this.valueBevel46.Blinking = false;
      this.valueBevel46.BlinkingInterval = 500;
      this.valueBevel46.DimControl = true;
      this.valueBevel46.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel46.Image = null;
      this.valueBevel46.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel46.LineBreakStep = 10;
      this.valueBevel46.Location = new System.Drawing.Point(278, 165);
      this.valueBevel46.Name = "valueBevel46";
      this.valueBevel46.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel46.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel46.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel46.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel46.Selected = false;
      this.valueBevel46.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel46.Size = new System.Drawing.Size(15, 30);
      this.valueBevel46.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel46.TabIndex = 206;
      this.valueBevel46.Text = "valueBevel46";
      this.valueBevel46.Value = "2";
      this.valueBevel46.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel47
      // 
      this.valueBevel47.Blinking = false;
      this.valueBevel47.BlinkingInterval = 500;
      this.valueBevel47.DimControl = true;
      this.valueBevel47.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel47.Image = null;
      this.valueBevel47.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel47.LineBreakStep = 10;
      this.valueBevel47.Location = new System.Drawing.Point(264, 165);
      this.valueBevel47.Name = "valueBevel47";
      this.valueBevel47.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel47.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel47.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel47.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel47.Selected = false;
      this.valueBevel47.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel47.Size = new System.Drawing.Size(15, 30);
      this.valueBevel47.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel47.TabIndex = 205;
      this.valueBevel47.Text = "valueBevel47";
      this.valueBevel47.Value = "1";
      this.valueBevel47.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel48
      // 
      this.valueBevel48.Blinking = false;
      this.valueBevel48.BlinkingInterval = 500;
      this.valueBevel48.DimControl = true;
      this.valueBevel48.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel48.Image = null;
      this.valueBevel48.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel48.LineBreakStep = 10;
      this.valueBevel48.Location = new System.Drawing.Point(250, 165);
      this.valueBevel48.Name = "valueBevel48";
      this.valueBevel48.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel48.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel48.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel48.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel48.Selected = false;
      this.valueBevel48.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel48.Size = new System.Drawing.Size(15, 30);
      this.valueBevel48.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel48.TabIndex = 204;
      this.valueBevel48.Text = "valueBevel48";
      this.valueBevel48.Value = "2";
      this.valueBevel48.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel49
      // 
      this.valueBevel49.Blinking = false;
      this.valueBevel49.BlinkingInterval = 500;
      this.valueBevel49.DimControl = true;
      this.valueBevel49.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel49.Image = null;
      this.valueBevel49.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel49.LineBreakStep = 10;
      this.valueBevel49.Location = new System.Drawing.Point(236, 165);
      this.valueBevel49.Name = "valueBevel49";
      this.valueBevel49.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel49.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel49.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel49.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel49.Selected = false;
      this.valueBevel49.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel49.Size = new System.Drawing.Size(15, 30);
      this.valueBevel49.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel49.TabIndex = 203;
      this.valueBevel49.Text = "valueBevel49";
      this.valueBevel49.Value = "1";
      this.valueBevel49.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel50
      // 
      this.valueBevel50.Blinking = false;
      this.valueBevel50.BlinkingInterval = 500;
      this.valueBevel50.DimControl = true;
      this.valueBevel50.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel50.Image = null;
      this.valueBevel50.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel50.LineBreakStep = 10;
      this.valueBevel50.Location = new System.Drawing.Point(222, 165);
      this.valueBevel50.Name = "valueBevel50";
      this.valueBevel50.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel50.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel50.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel50.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel50.Selected = false;
      this.valueBevel50.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel50.Size = new System.Drawing.Size(15, 30);
      this.valueBevel50.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel50.TabIndex = 202;
      this.valueBevel50.Text = "valueBevel50";
      this.valueBevel50.Value = "2";
      this.valueBevel50.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel51
      // 
      this.valueBevel51.Blinking = false;
      this.valueBevel51.BlinkingInterval = 500;
      this.valueBevel51.DimControl = true;
      this.valueBevel51.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel51.Image = null;
      this.valueBevel51.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel51.LineBreakStep = 10;
      this.valueBevel51.Location = new System.Drawing.Point(208, 165);
      this.valueBevel51.Name = "valueBevel51";
      this.valueBevel51.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel51.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel51.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel51.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel51.Selected = false;
      this.valueBevel51.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel51.Size = new System.Drawing.Size(15, 30);
      this.valueBevel51.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel51.TabIndex = 201;
      this.valueBevel51.Text = "valueBevel51";
      this.valueBevel51.Value = "1";
      this.valueBevel51.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel52
      // 
      this.valueBevel52.Blinking = false;
      this.valueBevel52.BlinkingInterval = 500;
      this.valueBevel52.DimControl = true;
      this.valueBevel52.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel52.Image = null;
      this.valueBevel52.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel52.LineBreakStep = 10;
      this.valueBevel52.Location = new System.Drawing.Point(194, 165);
      this.valueBevel52.Name = "valueBevel52";
      this.valueBevel52.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel52.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel52.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel52.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel52.Selected = false;
      this.valueBevel52.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel52.Size = new System.Drawing.Size(15, 30);
      this.valueBevel52.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel52.TabIndex = 200;
      this.valueBevel52.Text = "valueBevel52";
      this.valueBevel52.Value = "2";
      this.valueBevel52.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel53
      // 
      this.valueBevel53.Blinking = false;
      this.valueBevel53.BlinkingInterval = 500;
      this.valueBevel53.DimControl = true;
      this.valueBevel53.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel53.Image = null;
      this.valueBevel53.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel53.LineBreakStep = 10;
      this.valueBevel53.Location = new System.Drawing.Point(180, 165);
      this.valueBevel53.Name = "valueBevel53";
      this.valueBevel53.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel53.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel53.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel53.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel53.Selected = false;
      this.valueBevel53.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel53.Size = new System.Drawing.Size(15, 30);
      this.valueBevel53.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel53.TabIndex = 199;
      this.valueBevel53.Text = "valueBevel53";
      this.valueBevel53.Value = "1";
      this.valueBevel53.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel54
      // 
      this.valueBevel54.Blinking = false;
      this.valueBevel54.BlinkingInterval = 500;
      this.valueBevel54.DimControl = true;
      this.valueBevel54.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel54.Image = null;
      this.valueBevel54.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel54.LineBreakStep = 10;
      this.valueBevel54.Location = new System.Drawing.Point(42, 136);
      this.valueBevel54.Name = "valueBevel54";
      this.valueBevel54.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel54.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel54.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel54.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel54.Selected = false;
      this.valueBevel54.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel54.Size = new System.Drawing.Size(139, 30);
      this.valueBevel54.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel54.TabIndex = 198;
      this.valueBevel54.Text = "valueBevel54";
      this.valueBevel54.Value = "Druckluftbremse";
      this.valueBevel54.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // valueBevel55
      // 
      this.valueBevel55.Blinking = false;
      this.valueBevel55.BlinkingInterval = 500;
      this.valueBevel55.DimControl = true;
      this.valueBevel55.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel55.Image = null;
      this.valueBevel55.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel55.LineBreakStep = 10;
      this.valueBevel55.Location = new System.Drawing.Point(390, 136);
      this.valueBevel55.Name = "valueBevel55";
      this.valueBevel55.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel55.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel55.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel55.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel55.Selected = false;
      this.valueBevel55.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel55.Size = new System.Drawing.Size(15, 30);
      this.valueBevel55.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel55.TabIndex = 197;
      this.valueBevel55.Text = "valueBevel55";
      this.valueBevel55.Value = "";
      this.valueBevel55.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel56
      // 
      this.valueBevel56.Blinking = false;
      this.valueBevel56.BlinkingInterval = 500;
      this.valueBevel56.DimControl = true;
      this.valueBevel56.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel56.Image = null;
      this.valueBevel56.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel56.LineBreakStep = 10;
      this.valueBevel56.Location = new System.Drawing.Point(376, 136);
      this.valueBevel56.Name = "valueBevel56";
      this.valueBevel56.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel56.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel56.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel56.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel56.Selected = false;
      this.valueBevel56.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel56.Size = new System.Drawing.Size(15, 30);
      this.valueBevel56.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel56.TabIndex = 196;
      this.valueBevel56.Text = "valueBevel56";
      this.valueBevel56.Value = "";
      this.valueBevel56.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel57
      // 
      this.valueBevel57.Blinking = false;
      this.valueBevel57.BlinkingInterval = 500;
      this.valueBevel57.DimControl = true;
      this.valueBevel57.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel57.Image = null;
      this.valueBevel57.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel57.LineBreakStep = 10;
      this.valueBevel57.Location = new System.Drawing.Point(362, 136);
      this.valueBevel57.Name = "valueBevel57";
      this.valueBevel57.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel57.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel57.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel57.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel57.Selected = false;
      this.valueBevel57.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel57.Size = new System.Drawing.Size(15, 30);
      this.valueBevel57.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel57.TabIndex = 195;
      this.valueBevel57.Text = "valueBevel57";
      this.valueBevel57.Value = "";
      this.valueBevel57.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel58
      // 
      this.valueBevel58.Blinking = false;
      this.valueBevel58.BlinkingInterval = 500;
      this.valueBevel58.DimControl = true;
      this.valueBevel58.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel58.Image = null;
      this.valueBevel58.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel58.LineBreakStep = 10;
      this.valueBevel58.Location = new System.Drawing.Point(348, 136);
      this.valueBevel58.Name = "valueBevel58";
      this.valueBevel58.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel58.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel58.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel58.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel58.Selected = false;
      this.valueBevel58.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel58.Size = new System.Drawing.Size(15, 30);
      this.valueBevel58.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel58.TabIndex = 194;
      this.valueBevel58.Text = "valueBevel58";
      this.valueBevel58.Value = "";
      this.valueBevel58.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel59
      // 
      this.valueBevel59.Blinking = false;
      this.valueBevel59.BlinkingInterval = 500;
      this.valueBevel59.DimControl = true;
      this.valueBevel59.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel59.Image = null;
      this.valueBevel59.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel59.LineBreakStep = 10;
      this.valueBevel59.Location = new System.Drawing.Point(334, 136);
      this.valueBevel59.Name = "valueBevel59";
      this.valueBevel59.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel59.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel59.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel59.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel59.Selected = false;
      this.valueBevel59.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel59.Size = new System.Drawing.Size(15, 30);
      this.valueBevel59.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel59.TabIndex = 193;
      this.valueBevel59.Text = "valueBevel59";
      this.valueBevel59.Value = "";
      this.valueBevel59.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel60
      // 
      this.valueBevel60.Blinking = false;
      this.valueBevel60.BlinkingInterval = 500;
      this.valueBevel60.DimControl = true;
      this.valueBevel60.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel60.Image = null;
      this.valueBevel60.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel60.LineBreakStep = 10;
      this.valueBevel60.Location = new System.Drawing.Point(320, 136);
      this.valueBevel60.Name = "valueBevel60";
      this.valueBevel60.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel60.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel60.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel60.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel60.Selected = false;
      this.valueBevel60.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel60.Size = new System.Drawing.Size(15, 30);
      this.valueBevel60.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel60.TabIndex = 192;
      this.valueBevel60.Text = "valueBevel60";
      this.valueBevel60.Value = "";
      this.valueBevel60.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel61
      // 
      this.valueBevel61.Blinking = false;
      this.valueBevel61.BlinkingInterval = 500;
      this.valueBevel61.DimControl = true;
      this.valueBevel61.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel61.Image = null;
      this.valueBevel61.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel61.LineBreakStep = 10;
      this.valueBevel61.Location = new System.Drawing.Point(306, 136);
      this.valueBevel61.Name = "valueBevel61";
      this.valueBevel61.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel61.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel61.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel61.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel61.Selected = false;
      this.valueBevel61.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel61.Size = new System.Drawing.Size(15, 30);
      this.valueBevel61.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel61.TabIndex = 191;
      this.valueBevel61.Text = "valueBevel61";
      this.valueBevel61.Value = "";
      this.valueBevel61.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel62
      // 
      this.valueBevel62.Blinking = false;
      this.valueBevel62.BlinkingInterval = 500;
      this.valueBevel62.DimControl = true;
      this.valueBevel62.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel62.Image = null;
      this.valueBevel62.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel62.LineBreakStep = 10;
      this.valueBevel62.Location = new System.Drawing.Point(292, 136);
      this.valueBevel62.Name = "valueBevel62";
      this.valueBevel62.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel62.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel62.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel62.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel62.Selected = false;
      this.valueBevel62.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel62.Size = new System.Drawing.Size(15, 30);
      this.valueBevel62.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel62.TabIndex = 190;
      this.valueBevel62.Text = "valueBevel62";
      this.valueBevel62.Value = "";
      this.valueBevel62.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel63
      // 
      this.valueBevel63.Blinking = false;
      this.valueBevel63.BlinkingInterval = 500;
      this.valueBevel63.DimControl = true;
      this.valueBevel63.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel63.Image = null;
      this.valueBevel63.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel63.LineBreakStep = 10;
      this.valueBevel63.Location = new System.Drawing.Point(278, 136);
      this.valueBevel63.Name = "valueBevel63";
      this.valueBevel63.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel63.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel63.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel63.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel63.Selected = false;
      this.valueBevel63.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel63.Size = new System.Drawing.Size(15, 30);
      this.valueBevel63.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel63.TabIndex = 189;
      this.valueBevel63.Text = "valueBevel63";
      this.valueBevel63.Value = "";
      this.valueBevel63.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel64
      // 
      this.valueBevel64.Blinking = false;
      this.valueBevel64.BlinkingInterval = 500;
      this.valueBevel64.DimControl = true;
      this.valueBevel64.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel64.Image = null;
      this.valueBevel64.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel64.LineBreakStep = 10;
      this.valueBevel64.Location = new System.Drawing.Point(264, 136);
      this.valueBevel64.Name = "valueBevel64";
      this.valueBevel64.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel64.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel64.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel64.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel64.Selected = false;
      this.valueBevel64.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel64.Size = new System.Drawing.Size(15, 30);
      this.valueBevel64.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel64.TabIndex = 188;
      this.valueBevel64.Text = "valueBevel64";
      this.valueBevel64.Value = "";
      this.valueBevel64.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel65
      // 
      this.valueBevel65.Blinking = false;
      this.valueBevel65.BlinkingInterval = 500;
      this.valueBevel65.DimControl = true;
      this.valueBevel65.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel65.Image = null;
      this.valueBevel65.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel65.LineBreakStep = 10;
      this.valueBevel65.Location = new System.Drawing.Point(250, 136);
      this.valueBevel65.Name = "valueBevel65";
      this.valueBevel65.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel65.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel65.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel65.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel65.Selected = false;
      this.valueBevel65.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel65.Size = new System.Drawing.Size(15, 30);
      this.valueBevel65.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel65.TabIndex = 187;
      this.valueBevel65.Text = "valueBevel65";
      this.valueBevel65.Value = "";
      this.valueBevel65.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel67
      // 
      this.valueBevel67.Blinking = false;
      this.valueBevel67.BlinkingInterval = 500;
      this.valueBevel67.DimControl = true;
      this.valueBevel67.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel67.Image = null;
      this.valueBevel67.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel67.LineBreakStep = 10;
      this.valueBevel67.Location = new System.Drawing.Point(236, 136);
      this.valueBevel67.Name = "valueBevel67";
      this.valueBevel67.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel67.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel67.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel67.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel67.Selected = false;
      this.valueBevel67.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel67.Size = new System.Drawing.Size(15, 30);
      this.valueBevel67.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel67.TabIndex = 186;
      this.valueBevel67.Text = "valueBevel67";
      this.valueBevel67.Value = "";
      this.valueBevel67.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel68
      // 
      this.valueBevel68.Blinking = false;
      this.valueBevel68.BlinkingInterval = 500;
      this.valueBevel68.DimControl = true;
      this.valueBevel68.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel68.Image = null;
      this.valueBevel68.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel68.LineBreakStep = 10;
      this.valueBevel68.Location = new System.Drawing.Point(222, 136);
      this.valueBevel68.Name = "valueBevel68";
      this.valueBevel68.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel68.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel68.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel68.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel68.Selected = false;
      this.valueBevel68.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel68.Size = new System.Drawing.Size(15, 30);
      this.valueBevel68.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel68.TabIndex = 185;
      this.valueBevel68.Text = "valueBevel68";
      this.valueBevel68.Value = "";
      this.valueBevel68.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel69
      // 
      this.valueBevel69.Blinking = false;
      this.valueBevel69.BlinkingInterval = 500;
      this.valueBevel69.DimControl = true;
      this.valueBevel69.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel69.Image = null;
      this.valueBevel69.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel69.LineBreakStep = 10;
      this.valueBevel69.Location = new System.Drawing.Point(208, 136);
      this.valueBevel69.Name = "valueBevel69";
      this.valueBevel69.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel69.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel69.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel69.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel69.Selected = false;
      this.valueBevel69.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel69.Size = new System.Drawing.Size(15, 30);
      this.valueBevel69.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel69.TabIndex = 184;
      this.valueBevel69.Text = "valueBevel69";
      this.valueBevel69.Value = "";
      this.valueBevel69.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel70
      // 
      this.valueBevel70.Blinking = false;
      this.valueBevel70.BlinkingInterval = 500;
      this.valueBevel70.DimControl = true;
      this.valueBevel70.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel70.Image = null;
      this.valueBevel70.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel70.LineBreakStep = 10;
      this.valueBevel70.Location = new System.Drawing.Point(194, 136);
      this.valueBevel70.Name = "valueBevel70";
      this.valueBevel70.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel70.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel70.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel70.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel70.Selected = false;
      this.valueBevel70.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel70.Size = new System.Drawing.Size(15, 30);
      this.valueBevel70.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel70.TabIndex = 183;
      this.valueBevel70.Text = "valueBevel70";
      this.valueBevel70.Value = "";
      this.valueBevel70.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel71
      // 
      this.valueBevel71.Blinking = false;
      this.valueBevel71.BlinkingInterval = 500;
      this.valueBevel71.DimControl = true;
      this.valueBevel71.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel71.Image = null;
      this.valueBevel71.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel71.LineBreakStep = 10;
      this.valueBevel71.Location = new System.Drawing.Point(180, 136);
      this.valueBevel71.Name = "valueBevel71";
      this.valueBevel71.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel71.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel71.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel71.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel71.Selected = false;
      this.valueBevel71.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel71.Size = new System.Drawing.Size(15, 30);
      this.valueBevel71.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel71.TabIndex = 182;
      this.valueBevel71.Text = "valueBevel71";
      this.valueBevel71.Value = "";
      this.valueBevel71.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // valueBevel72
      // 
      this.valueBevel72.Blinking = false;
      this.valueBevel72.BlinkingInterval = 500;
      this.valueBevel72.DimControl = true;
      this.valueBevel72.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel72.Image = null;
      this.valueBevel72.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel72.LineBreakStep = 10;
      this.valueBevel72.Location = new System.Drawing.Point(42, 194);
      this.valueBevel72.Name = "valueBevel72";
      this.valueBevel72.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel72.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel72.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel72.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel72.Selected = false;
      this.valueBevel72.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel72.Size = new System.Drawing.Size(139, 30);
      this.valueBevel72.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel72.TabIndex = 232;
      this.valueBevel72.Text = "valueBevel72";
      this.valueBevel72.Value = "Fahrzeug";
      this.valueBevel72.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // vbFzg4
      // 
      this.vbFzg4.Blinking = false;
      this.vbFzg4.BlinkingInterval = 500;
      this.vbFzg4.DimControl = true;
      this.vbFzg4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.vbFzg4.Image = null;
      this.vbFzg4.ImageSize = new System.Drawing.Size(0, 0);
      this.vbFzg4.LineBreakStep = 10;
      this.vbFzg4.Location = new System.Drawing.Point(348, 194);
      this.vbFzg4.Name = "vbFzg4";
      this.vbFzg4.OverrideLineColor = System.Drawing.Color.Empty;
      this.vbFzg4.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.vbFzg4.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.vbFzg4.OverrideTextColor = System.Drawing.Color.Empty;
      this.vbFzg4.Selected = false;
      this.vbFzg4.Shape = System.Windows.Forms.Border3DSide.All;
      this.vbFzg4.Size = new System.Drawing.Size(57, 30);
      this.vbFzg4.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.vbFzg4.TabIndex = 228;
      this.vbFzg4.Text = "valueBevel76";
      this.vbFzg4.Value = "";
      this.vbFzg4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // vbFzg3
      // 
      this.vbFzg3.Blinking = false;
      this.vbFzg3.BlinkingInterval = 500;
      this.vbFzg3.DimControl = true;
      this.vbFzg3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.vbFzg3.Image = null;
      this.vbFzg3.ImageSize = new System.Drawing.Size(0, 0);
      this.vbFzg3.LineBreakStep = 10;
      this.vbFzg3.Location = new System.Drawing.Point(292, 194);
      this.vbFzg3.Name = "vbFzg3";
      this.vbFzg3.OverrideLineColor = System.Drawing.Color.Empty;
      this.vbFzg3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.vbFzg3.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.vbFzg3.OverrideTextColor = System.Drawing.Color.Empty;
      this.vbFzg3.Selected = false;
      this.vbFzg3.Shape = System.Windows.Forms.Border3DSide.All;
      this.vbFzg3.Size = new System.Drawing.Size(57, 30);
      this.vbFzg3.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.vbFzg3.TabIndex = 224;
      this.vbFzg3.Text = "valueBevel80";
      this.vbFzg3.Value = "";
      this.vbFzg3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // vbFzg2
      // 
      this.vbFzg2.Blinking = false;
      this.vbFzg2.BlinkingInterval = 500;
      this.vbFzg2.DimControl = true;
      this.vbFzg2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.vbFzg2.Image = null;
      this.vbFzg2.ImageSize = new System.Drawing.Size(0, 0);
      this.vbFzg2.LineBreakStep = 10;
      this.vbFzg2.Location = new System.Drawing.Point(236, 194);
      this.vbFzg2.Name = "vbFzg2";
      this.vbFzg2.OverrideLineColor = System.Drawing.Color.Empty;
      this.vbFzg2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.vbFzg2.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.vbFzg2.OverrideTextColor = System.Drawing.Color.Empty;
      this.vbFzg2.Selected = false;
      this.vbFzg2.Shape = System.Windows.Forms.Border3DSide.All;
      this.vbFzg2.Size = new System.Drawing.Size(57, 30);
      this.vbFzg2.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.vbFzg2.TabIndex = 220;
      this.vbFzg2.Text = "valueBevel84";
      this.vbFzg2.Value = "";
      this.vbFzg2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // vbFzg1
      // 
      this.vbFzg1.Blinking = false;
      this.vbFzg1.BlinkingInterval = 500;
      this.vbFzg1.DimControl = true;
      this.vbFzg1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.vbFzg1.Image = null;
      this.vbFzg1.ImageSize = new System.Drawing.Size(0, 0);
      this.vbFzg1.LineBreakStep = 10;
      this.vbFzg1.Location = new System.Drawing.Point(180, 194);
      this.vbFzg1.Name = "vbFzg1";
      this.vbFzg1.OverrideLineColor = System.Drawing.Color.Empty;
      this.vbFzg1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.vbFzg1.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.vbFzg1.OverrideTextColor = System.Drawing.Color.Empty;
      this.vbFzg1.Selected = false;
      this.vbFzg1.Shape = System.Windows.Forms.Border3DSide.All;
      this.vbFzg1.Size = new System.Drawing.Size(57, 30);
      this.vbFzg1.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.vbFzg1.TabIndex = 216;
      this.vbFzg1.Text = "valueBevel88";
      this.vbFzg1.Value = "";
      this.vbFzg1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
      // 
      // vbDate
      // 
      this.vbDate.Blinking = false;
      this.vbDate.BlinkingInterval = 500;
      this.vbDate.DimControl = true;
      this.vbDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.vbDate.Image = null;
      this.vbDate.ImageSize = new System.Drawing.Size(0, 0);
      this.vbDate.LineBreakStep = 10;
      this.vbDate.Location = new System.Drawing.Point(271, 238);
      this.vbDate.Name = "vbDate";
      this.vbDate.OverrideLineColor = System.Drawing.Color.Empty;
      this.vbDate.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.vbDate.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.vbDate.OverrideTextColor = System.Drawing.Color.Empty;
      this.vbDate.Selected = false;
      this.vbDate.Shape = System.Windows.Forms.Border3DSide.All;
      this.vbDate.Size = new System.Drawing.Size(57, 20);
      this.vbDate.Style = WinFormsControls.BevelStyle.Flat;
      this.vbDate.TabIndex = 233;
      this.vbDate.Text = "valueBevel73";
      this.vbDate.Value = "01.01.13";
      this.vbDate.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // valueBevel74
      // 
      this.valueBevel74.Blinking = false;
      this.valueBevel74.BlinkingInterval = 500;
      this.valueBevel74.DimControl = true;
      this.valueBevel74.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel74.Image = null;
      this.valueBevel74.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel74.LineBreakStep = 10;
      this.valueBevel74.Location = new System.Drawing.Point(327, 238);
      this.valueBevel74.Name = "valueBevel74";
      this.valueBevel74.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel74.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel74.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel74.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel74.Selected = false;
      this.valueBevel74.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel74.Size = new System.Drawing.Size(29, 20);
      this.valueBevel74.Style = WinFormsControls.BevelStyle.Flat;
      this.valueBevel74.TabIndex = 234;
      this.valueBevel74.Text = "valueBevel74";
      this.valueBevel74.Value = "um";
      this.valueBevel74.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // vbTime
      // 
      this.vbTime.Blinking = false;
      this.vbTime.BlinkingInterval = 500;
      this.vbTime.DimControl = true;
      this.vbTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.vbTime.Image = null;
      this.vbTime.ImageSize = new System.Drawing.Size(0, 0);
      this.vbTime.LineBreakStep = 10;
      this.vbTime.Location = new System.Drawing.Point(353, 238);
      this.vbTime.Name = "vbTime";
      this.vbTime.OverrideLineColor = System.Drawing.Color.Empty;
      this.vbTime.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.vbTime.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.vbTime.OverrideTextColor = System.Drawing.Color.Empty;
      this.vbTime.Selected = false;
      this.vbTime.Shape = System.Windows.Forms.Border3DSide.All;
      this.vbTime.Size = new System.Drawing.Size(38, 20);
      this.vbTime.Style = WinFormsControls.BevelStyle.Flat;
      this.vbTime.TabIndex = 235;
      this.vbTime.Text = "valueBevel75";
      this.vbTime.Value = "11:39";
      this.vbTime.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // valueBevel77
      // 
      this.valueBevel77.Blinking = false;
      this.valueBevel77.BlinkingInterval = 500;
      this.valueBevel77.DimControl = true;
      this.valueBevel77.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel77.Image = null;
      this.valueBevel77.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel77.LineBreakStep = 10;
      this.valueBevel77.Location = new System.Drawing.Point(23, 284);
      this.valueBevel77.Name = "valueBevel77";
      this.valueBevel77.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel77.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel77.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel77.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel77.Selected = false;
      this.valueBevel77.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel77.Size = new System.Drawing.Size(51, 20);
      this.valueBevel77.Style = WinFormsControls.BevelStyle.Flat;
      this.valueBevel77.TabIndex = 236;
      this.valueBevel77.Text = "valueBevel77";
      this.valueBevel77.Value = "BRH =";
      this.valueBevel77.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // valueBevel78
      // 
      this.valueBevel78.Blinking = false;
      this.valueBevel78.BlinkingInterval = 500;
      this.valueBevel78.DimControl = true;
      this.valueBevel78.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel78.Image = null;
      this.valueBevel78.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel78.LineBreakStep = 10;
      this.valueBevel78.Location = new System.Drawing.Point(75, 277);
      this.valueBevel78.Name = "valueBevel78";
      this.valueBevel78.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel78.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel78.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel78.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel78.Selected = false;
      this.valueBevel78.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel78.Size = new System.Drawing.Size(149, 15);
      this.valueBevel78.Style = WinFormsControls.BevelStyle.Flat;
      this.valueBevel78.TabIndex = 237;
      this.valueBevel78.Text = "valueBevel78";
      this.valueBevel78.Value = "Gesamtbremsgew. (t)";
      this.valueBevel78.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // valueBevel79
      // 
      this.valueBevel79.Blinking = false;
      this.valueBevel79.BlinkingInterval = 500;
      this.valueBevel79.DimControl = true;
      this.valueBevel79.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel79.Image = null;
      this.valueBevel79.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel79.LineBreakStep = 10;
      this.valueBevel79.Location = new System.Drawing.Point(75, 298);
      this.valueBevel79.Name = "valueBevel79";
      this.valueBevel79.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel79.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel79.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel79.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel79.Selected = false;
      this.valueBevel79.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel79.Size = new System.Drawing.Size(149, 15);
      this.valueBevel79.Style = WinFormsControls.BevelStyle.Flat;
      this.valueBevel79.TabIndex = 238;
      this.valueBevel79.Text = "valueBevel79";
      this.valueBevel79.Value = "Gesamtzuggew. (t)";
      this.valueBevel79.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // valueBevel81
      // 
      this.valueBevel81.Blinking = false;
      this.valueBevel81.BlinkingInterval = 500;
      this.valueBevel81.DimControl = true;
      this.valueBevel81.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel81.Image = null;
      this.valueBevel81.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel81.LineBreakStep = 10;
      this.valueBevel81.Location = new System.Drawing.Point(235, 284);
      this.valueBevel81.Name = "valueBevel81";
      this.valueBevel81.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel81.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel81.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel81.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel81.Selected = false;
      this.valueBevel81.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel81.Size = new System.Drawing.Size(51, 20);
      this.valueBevel81.Style = WinFormsControls.BevelStyle.Flat;
      this.valueBevel81.TabIndex = 239;
      this.valueBevel81.Text = "valueBevel81";
      this.valueBevel81.Value = "x 100 =";
      this.valueBevel81.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // vBZuggewicht
      // 
      this.vBZuggewicht.Blinking = false;
      this.vBZuggewicht.BlinkingInterval = 500;
      this.vBZuggewicht.DimControl = true;
      this.vBZuggewicht.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.vBZuggewicht.Image = null;
      this.vBZuggewicht.ImageSize = new System.Drawing.Size(0, 0);
      this.vBZuggewicht.LineBreakStep = 10;
      this.vBZuggewicht.Location = new System.Drawing.Point(292, 298);
      this.vBZuggewicht.Name = "vBZuggewicht";
      this.vBZuggewicht.OverrideLineColor = System.Drawing.Color.Empty;
      this.vBZuggewicht.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.vBZuggewicht.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.vBZuggewicht.OverrideTextColor = System.Drawing.Color.Empty;
      this.vBZuggewicht.Selected = false;
      this.vBZuggewicht.Shape = System.Windows.Forms.Border3DSide.All;
      this.vBZuggewicht.Size = new System.Drawing.Size(28, 15);
      this.vBZuggewicht.Style = WinFormsControls.BevelStyle.Flat;
      this.vBZuggewicht.TabIndex = 241;
      this.vBZuggewicht.Text = "valueBevel82";
      this.vBZuggewicht.Value = "408";
      this.vBZuggewicht.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // vBBremsgewicht
      // 
      this.vBBremsgewicht.Blinking = false;
      this.vBBremsgewicht.BlinkingInterval = 500;
      this.vBBremsgewicht.DimControl = true;
      this.vBBremsgewicht.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.vBBremsgewicht.Image = null;
      this.vBBremsgewicht.ImageSize = new System.Drawing.Size(0, 0);
      this.vBBremsgewicht.LineBreakStep = 10;
      this.vBBremsgewicht.Location = new System.Drawing.Point(292, 277);
      this.vBBremsgewicht.Name = "vBBremsgewicht";
      this.vBBremsgewicht.OverrideLineColor = System.Drawing.Color.Empty;
      this.vBBremsgewicht.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.vBBremsgewicht.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.vBBremsgewicht.OverrideTextColor = System.Drawing.Color.Empty;
      this.vBBremsgewicht.Selected = false;
      this.vBBremsgewicht.Shape = System.Windows.Forms.Border3DSide.All;
      this.vBBremsgewicht.Size = new System.Drawing.Size(28, 15);
      this.vBBremsgewicht.Style = WinFormsControls.BevelStyle.Flat;
      this.vBBremsgewicht.TabIndex = 240;
      this.vBBremsgewicht.Text = "valueBevel83";
      this.vBBremsgewicht.Value = "785";
      this.vBBremsgewicht.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // vBBRH
      // 
      this.vBBRH.Blinking = false;
      this.vBBRH.BlinkingInterval = 500;
      this.vBBRH.DimControl = true;
      this.vBBRH.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.vBBRH.Image = null;
      this.vBBRH.ImageSize = new System.Drawing.Size(0, 0);
      this.vBBRH.LineBreakStep = 10;
      this.vBBRH.Location = new System.Drawing.Point(326, 284);
      this.vBBRH.Name = "vBBRH";
      this.vBBRH.OverrideLineColor = System.Drawing.Color.Empty;
      this.vBBRH.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.vBBRH.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.vBBRH.OverrideTextColor = System.Drawing.Color.Empty;
      this.vBBRH.Selected = false;
      this.vBBRH.Shape = System.Windows.Forms.Border3DSide.All;
      this.vBBRH.Size = new System.Drawing.Size(100, 20);
      this.vBBRH.Style = WinFormsControls.BevelStyle.Flat;
      this.vBBRH.TabIndex = 242;
      this.vBBRH.Text = "valueBevel85";
      this.vBBRH.Value = "x 100 = 192 %";
      this.vBBRH.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // valueBevel22
      // 
      this.valueBevel22.Blinking = false;
      this.valueBevel22.BlinkingInterval = 500;
      this.valueBevel22.DimControl = true;
      this.valueBevel22.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel22.Image = null;
      this.valueBevel22.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel22.LineBreakStep = 10;
      this.valueBevel22.Location = new System.Drawing.Point(78, 294);
      this.valueBevel22.Name = "valueBevel22";
      this.valueBevel22.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel22.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel22.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel22.Selected = false;
      this.valueBevel22.Shape = System.Windows.Forms.Border3DSide.Top;
      this.valueBevel22.Size = new System.Drawing.Size(150, 2);
      this.valueBevel22.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel22.TabIndex = 243;
      this.valueBevel22.Text = "valueBevel22";
      this.valueBevel22.Value = "";
      this.valueBevel22.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // valueBevel26
      // 
      this.valueBevel26.Blinking = false;
      this.valueBevel26.BlinkingInterval = 500;
      this.valueBevel26.DimControl = true;
      this.valueBevel26.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel26.Image = null;
      this.valueBevel26.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel26.LineBreakStep = 10;
      this.valueBevel26.Location = new System.Drawing.Point(292, 294);
      this.valueBevel26.Name = "valueBevel26";
      this.valueBevel26.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel26.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel26.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel26.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel26.Selected = false;
      this.valueBevel26.Shape = System.Windows.Forms.Border3DSide.Top;
      this.valueBevel26.Size = new System.Drawing.Size(30, 2);
      this.valueBevel26.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      this.valueBevel26.TabIndex = 244;
      this.valueBevel26.Text = "valueBevel26";
      this.valueBevel26.Value = "";
      this.valueBevel26.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // valueBevel30
      // 
      this.valueBevel30.Blinking = false;
      this.valueBevel30.BlinkingInterval = 500;
      this.valueBevel30.DimControl = true;
      this.valueBevel30.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel30.Image = null;
      this.valueBevel30.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel30.LineBreakStep = 10;
      this.valueBevel30.Location = new System.Drawing.Point(390, 238);
      this.valueBevel30.Name = "valueBevel30";
      this.valueBevel30.OverrideLineColor = System.Drawing.Color.Empty;
      this.valueBevel30.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
      this.valueBevel30.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel30.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel30.Selected = false;
      this.valueBevel30.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel30.Size = new System.Drawing.Size(29, 20);
      this.valueBevel30.Style = WinFormsControls.BevelStyle.Flat;
      this.valueBevel30.TabIndex = 245;
      this.valueBevel30.Text = "valueBevel75";
      this.valueBevel30.Value = "Uhr";
      this.valueBevel30.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
      // 
      // VT612_Bremsberechnung
      // 
      this.BackColor = System.Drawing.Color.Gainsboro;
      this.Controls.Add(this.valueBevel30);
      this.Controls.Add(this.valueBevel26);
      this.Controls.Add(this.valueBevel22);
      this.Controls.Add(this.vBBRH);
      this.Controls.Add(this.vBZuggewicht);
      this.Controls.Add(this.vBBremsgewicht);
      this.Controls.Add(this.valueBevel81);
      this.Controls.Add(this.valueBevel79);
      this.Controls.Add(this.valueBevel78);
      this.Controls.Add(this.valueBevel77);
      this.Controls.Add(this.vbTime);
      this.Controls.Add(this.valueBevel74);
      this.Controls.Add(this.vbDate);
      this.Controls.Add(this.valueBevel72);
      this.Controls.Add(this.vbFzg4);
      this.Controls.Add(this.vbFzg3);
      this.Controls.Add(this.vbFzg2);
      this.Controls.Add(this.vbFzg1);
      this.Controls.Add(this.valueBevel37);
      this.Controls.Add(this.valueBevel38);
      this.Controls.Add(this.valueBevel39);
      this.Controls.Add(this.valueBevel40);
      this.Controls.Add(this.valueBevel41);
      this.Controls.Add(this.valueBevel42);
      this.Controls.Add(this.valueBevel43);
      this.Controls.Add(this.valueBevel44);
      this.Controls.Add(this.valueBevel45);
      this.Controls.Add(this.valueBevel46);
      this.Controls.Add(this.valueBevel47);
      this.Controls.Add(this.valueBevel48);
      this.Controls.Add(this.valueBevel49);
      this.Controls.Add(this.valueBevel50);
      this.Controls.Add(this.valueBevel51);
      this.Controls.Add(this.valueBevel52);
      this.Controls.Add(this.valueBevel53);
      this.Controls.Add(this.valueBevel54);
      this.Controls.Add(this.valueBevel55);
      this.Controls.Add(this.valueBevel56);
      this.Controls.Add(this.valueBevel57);
      this.Controls.Add(this.valueBevel58);
      this.Controls.Add(this.valueBevel59);
      this.Controls.Add(this.valueBevel60);
      this.Controls.Add(this.valueBevel61);
      this.Controls.Add(this.valueBevel62);
      this.Controls.Add(this.valueBevel63);
      this.Controls.Add(this.valueBevel64);
      this.Controls.Add(this.valueBevel65);
      this.Controls.Add(this.valueBevel67);
      this.Controls.Add(this.valueBevel68);
      this.Controls.Add(this.valueBevel69);
      this.Controls.Add(this.valueBevel70);
      this.Controls.Add(this.valueBevel71);
      this.Controls.Add(this.valueBevel20);
      this.Controls.Add(this.valueBevel21);
      this.Controls.Add(this.valueBevel23);
      this.Controls.Add(this.valueBevel24);
      this.Controls.Add(this.valueBevel25);
      this.Controls.Add(this.valueBevel27);
      this.Controls.Add(this.valueBevel28);
      this.Controls.Add(this.valueBevel29);
      this.Controls.Add(this.valueBevel31);
      this.Controls.Add(this.valueBevel32);
      this.Controls.Add(this.valueBevel33);
      this.Controls.Add(this.valueBevel35);
      this.Controls.Add(this.valueBevel36);
      this.Controls.Add(this.valueBevel19);
      this.Controls.Add(this.valueBevel11);
      this.Controls.Add(this.valueBevel12);
      this.Controls.Add(this.valueBevel13);
      this.Controls.Add(this.valueBevel14);
      this.Controls.Add(this.valueBevel15);
      this.Controls.Add(this.valueBevel16);
      this.Controls.Add(this.valueBevel17);
      this.Controls.Add(this.valueBevel18);
      this.Controls.Add(this.valueBevel7);
      this.Controls.Add(this.valueBevel8);
      this.Controls.Add(this.valueBevel9);
      this.Controls.Add(this.valueBevel10);
      this.Controls.Add(this.valueBevel5);
      this.Controls.Add(this.valueBevel6);
      this.Controls.Add(this.valueBevel4);
      this.Controls.Add(this.valueBevel3);
      this.Controls.Add(this.vBIndicator);
      this.Controls.Add(this.valueBevel1);
      this.Controls.Add(this.valueBevel66);
      this.Controls.Add(this.vbFrame);
      this.Name = "VT612_Bremsberechnung";
      this.Controls.SetChildIndex(this.vBHeader2, 0);
      this.Controls.SetChildIndex(this.vBHeader1, 0);
      this.Controls.SetChildIndex(this.vbFrame, 0);
      this.Controls.SetChildIndex(this.valueBevel66, 0);
      this.Controls.SetChildIndex(this.valueBevel1, 0);
      this.Controls.SetChildIndex(this.vBIndicator, 0);
      this.Controls.SetChildIndex(this.valueBevel3, 0);
      this.Controls.SetChildIndex(this.valueBevel4, 0);
      this.Controls.SetChildIndex(this.valueBevel6, 0);
      this.Controls.SetChildIndex(this.valueBevel5, 0);
      this.Controls.SetChildIndex(this.valueBevel10, 0);
      this.Controls.SetChildIndex(this.valueBevel9, 0);
      this.Controls.SetChildIndex(this.valueBevel8, 0);
      this.Controls.SetChildIndex(this.valueBevel7, 0);
      this.Controls.SetChildIndex(this.valueBevel18, 0);
      this.Controls.SetChildIndex(this.valueBevel17, 0);
      this.Controls.SetChildIndex(this.valueBevel16, 0);
      this.Controls.SetChildIndex(this.valueBevel15, 0);
      this.Controls.SetChildIndex(this.valueBevel14, 0);
      this.Controls.SetChildIndex(this.valueBevel13, 0);
      this.Controls.SetChildIndex(this.valueBevel12, 0);
      this.Controls.SetChildIndex(this.valueBevel11, 0);
      this.Controls.SetChildIndex(this.valueBevel19, 0);
      this.Controls.SetChildIndex(this.valueBevel36, 0);
      this.Controls.SetChildIndex(this.valueBevel35, 0);
      this.Controls.SetChildIndex(this.valueBevel33, 0);
      this.Controls.SetChildIndex(this.valueBevel32, 0);
      this.Controls.SetChildIndex(this.valueBevel31, 0);
      this.Controls.SetChildIndex(this.valueBevel29, 0);
      this.Controls.SetChildIndex(this.valueBevel28, 0);
      this.Controls.SetChildIndex(this.valueBevel27, 0);
      this.Controls.SetChildIndex(this.valueBevel25, 0);
      this.Controls.SetChildIndex(this.valueBevel24, 0);
      this.Controls.SetChildIndex(this.valueBevel23, 0);
      this.Controls.SetChildIndex(this.valueBevel21, 0);
      this.Controls.SetChildIndex(this.valueBevel20, 0);
      this.Controls.SetChildIndex(this.valueBevel71, 0);
      this.Controls.SetChildIndex(this.valueBevel70, 0);
      this.Controls.SetChildIndex(this.valueBevel69, 0);
      this.Controls.SetChildIndex(this.valueBevel68, 0);
      this.Controls.SetChildIndex(this.valueBevel67, 0);
      this.Controls.SetChildIndex(this.valueBevel65, 0);
      this.Controls.SetChildIndex(this.valueBevel64, 0);
      this.Controls.SetChildIndex(this.valueBevel63, 0);
      this.Controls.SetChildIndex(this.valueBevel62, 0);
      this.Controls.SetChildIndex(this.valueBevel61, 0);
      this.Controls.SetChildIndex(this.valueBevel60, 0);
      this.Controls.SetChildIndex(this.valueBevel59, 0);
      this.Controls.SetChildIndex(this.valueBevel58, 0);
      this.Controls.SetChildIndex(this.valueBevel57, 0);
      this.Controls.SetChildIndex(this.valueBevel56, 0);
      this.Controls.SetChildIndex(this.valueBevel55, 0);
      this.Controls.SetChildIndex(this.valueBevel54, 0);
      this.Controls.SetChildIndex(this.valueBevel53, 0);
      this.Controls.SetChildIndex(this.valueBevel52, 0);
      this.Controls.SetChildIndex(this.valueBevel51, 0);
      this.Controls.SetChildIndex(this.valueBevel50, 0);
      this.Controls.SetChildIndex(this.valueBevel49, 0);
      this.Controls.SetChildIndex(this.valueBevel48, 0);
      this.Controls.SetChildIndex(this.valueBevel47, 0);
      this.Controls.SetChildIndex(this.valueBevel46, 0);
      this.Controls.SetChildIndex(this.valueBevel45, 0);
      this.Controls.SetChildIndex(this.valueBevel44, 0);
      this.Controls.SetChildIndex(this.valueBevel43, 0);
      this.Controls.SetChildIndex(this.valueBevel42, 0);
      this.Controls.SetChildIndex(this.valueBevel41, 0);
      this.Controls.SetChildIndex(this.valueBevel40, 0);
      this.Controls.SetChildIndex(this.valueBevel39, 0);
      this.Controls.SetChildIndex(this.valueBevel38, 0);
      this.Controls.SetChildIndex(this.valueBevel37, 0);
      this.Controls.SetChildIndex(this.vbFzg1, 0);
      this.Controls.SetChildIndex(this.vbFzg2, 0);
      this.Controls.SetChildIndex(this.vbFzg3, 0);
      this.Controls.SetChildIndex(this.vbFzg4, 0);
      this.Controls.SetChildIndex(this.valueBevel72, 0);
      this.Controls.SetChildIndex(this.vbDate, 0);
      this.Controls.SetChildIndex(this.valueBevel74, 0);
      this.Controls.SetChildIndex(this.vbTime, 0);
      this.Controls.SetChildIndex(this.valueBevel77, 0);
      this.Controls.SetChildIndex(this.valueBevel78, 0);
      this.Controls.SetChildIndex(this.valueBevel79, 0);
      this.Controls.SetChildIndex(this.valueBevel81, 0);
      this.Controls.SetChildIndex(this.vBBremsgewicht, 0);
      this.Controls.SetChildIndex(this.vBZuggewicht, 0);
      this.Controls.SetChildIndex(this.vBBRH, 0);
      this.Controls.SetChildIndex(this.valueBevel22, 0);
      this.Controls.SetChildIndex(this.valueBevel26, 0);
      this.Controls.SetChildIndex(this.valueBevel30, 0);
      this.ResumeLayout(false);

    }
    #endregion

    private ValueBevel vbFrame;
    private ValueBevel valueBevel66;
    private ValueBevel valueBevel1;
    private ValueBevel vBIndicator;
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
    private ValueBevel valueBevel19;
    private ValueBevel valueBevel20;
    private ValueBevel valueBevel21;
    private ValueBevel valueBevel23;
    private ValueBevel valueBevel24;
    private ValueBevel valueBevel25;
    private ValueBevel valueBevel27;
    private ValueBevel valueBevel28;
    private ValueBevel valueBevel29;
    private ValueBevel valueBevel31;
    private ValueBevel valueBevel32;
    private ValueBevel valueBevel33;
    private ValueBevel valueBevel35;
    private ValueBevel valueBevel36;
    private ValueBevel valueBevel37;
    private ValueBevel valueBevel38;
    private ValueBevel valueBevel39;
    private ValueBevel valueBevel40;
    private ValueBevel valueBevel41;
    private ValueBevel valueBevel42;
    private ValueBevel valueBevel43;
    private ValueBevel valueBevel44;
    private ValueBevel valueBevel45;
    private ValueBevel valueBevel46;
    private ValueBevel valueBevel47;
    private ValueBevel valueBevel48;
    private ValueBevel valueBevel49;
    private ValueBevel valueBevel50;
    private ValueBevel valueBevel51;
    private ValueBevel valueBevel52;
    private ValueBevel valueBevel53;
    private ValueBevel valueBevel54;
    private ValueBevel valueBevel55;
    private ValueBevel valueBevel56;
    private ValueBevel valueBevel57;
    private ValueBevel valueBevel58;
    private ValueBevel valueBevel59;
    private ValueBevel valueBevel60;
    private ValueBevel valueBevel61;
    private ValueBevel valueBevel62;
    private ValueBevel valueBevel63;
    private ValueBevel valueBevel64;
    private ValueBevel valueBevel65;
    private ValueBevel valueBevel67;
    private ValueBevel valueBevel68;
    private ValueBevel valueBevel69;
    private ValueBevel valueBevel70;
    private ValueBevel valueBevel71;
    private ValueBevel valueBevel72;
    private ValueBevel vbFzg4;
    private ValueBevel vbFzg3;
    private ValueBevel vbFzg2;
    private ValueBevel vbFzg1;
    private ValueBevel vbDate;
    private ValueBevel valueBevel74;
    private ValueBevel vbTime;
    private ValueBevel valueBevel77;
    private ValueBevel valueBevel78;
    private ValueBevel valueBevel79;
    private ValueBevel valueBevel81;
    private ValueBevel vBZuggewicht;
    private ValueBevel vBBremsgewicht;
    private ValueBevel vBBRH;
    private ValueBevel valueBevel22;
    private ValueBevel valueBevel26;
    private ValueBevel valueBevel30;
  }
}
