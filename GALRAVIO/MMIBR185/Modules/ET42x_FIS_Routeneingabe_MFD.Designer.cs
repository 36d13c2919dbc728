using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
	partial class ET42x_FIS_Routeneingabe_MFD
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.vbC = new ValueBevel();
			this.vBUp = new ValueBevel();
			this.vBDown = new ValueBevel();
			this.vBZugV4 = new ValueBevel();
			this.vBZugV3 = new ValueBevel();
			this.vBZugV2 = new ValueBevel();
			this.vBZugV1 = new ValueBevel();
			this.vBZug4 = new ValueBevel();
			this.vBZug3 = new ValueBevel();
			this.vBZug2 = new ValueBevel();
			this.vBZug1 = new ValueBevel();
			this.valueBevel14 = new ValueBevel();
			this.vBZielV = new ValueBevel();
			this.vBStartV = new ValueBevel();
			this.vBLinieV = new ValueBevel();
			this.vBZiel = new ValueBevel();
			this.vBStart = new ValueBevel();
			this.vBLinie = new ValueBevel();
			this.SuspendLayout();
			// 
			// vbC
			// 
			this.vbC.Blinking = false;
			this.vbC.BlinkingInterval = 500;
			this.vbC.DimControl = true;
			this.vbC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vbC.Image = null;
			this.vbC.ImageSize = new System.Drawing.Size(0, 0);
			this.vbC.LineBreakStep = 10;
			this.vbC.Location = new System.Drawing.Point(244, 44);
			this.vbC.Name = "vbC";
			this.vbC.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vbC.OverrideTextColor = System.Drawing.Color.Empty;
			this.vbC.Selected = false;
			this.vbC.Size = new System.Drawing.Size(60, 54);
			this.vbC.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
			this.vbC.TabIndex = 71;
			this.vbC.Text = "valueBevel2";
			this.vbC.Value = "";
			this.vbC.ValueAlignment = ValueBevelTextAlignment.Center;
			this.vbC.Visible = false;
			// 
			// vBUp
			// 
			this.vBUp.Blinking = false;
			this.vBUp.BlinkingInterval = 500;
			this.vBUp.DimControl = true;
			this.vBUp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBUp.Image = null;
			this.vBUp.ImageSize = new System.Drawing.Size(0, 0);
			this.vBUp.LineBreakStep = 10;
			this.vBUp.Location = new System.Drawing.Point(244, 111);
			this.vBUp.Name = "vBUp";
			this.vBUp.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBUp.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBUp.Selected = false;
			this.vBUp.Size = new System.Drawing.Size(60, 54);
			this.vBUp.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
			this.vBUp.TabIndex = 72;
			this.vBUp.Text = "valueBevel2";
			this.vBUp.Value = "zurück";
			this.vBUp.ValueAlignment = ValueBevelTextAlignment.Center;
			this.vBUp.Visible = false;
			// 
			// vBDown
			// 
			this.vBDown.Blinking = false;
			this.vBDown.BlinkingInterval = 500;
			this.vBDown.DimControl = true;
			this.vBDown.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBDown.Image = null;
			this.vBDown.ImageSize = new System.Drawing.Size(0, 0);
			this.vBDown.LineBreakStep = 10;
			this.vBDown.Location = new System.Drawing.Point(244, 177);
			this.vBDown.Name = "vBDown";
			this.vBDown.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBDown.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBDown.Selected = false;
			this.vBDown.Size = new System.Drawing.Size(60, 54);
			this.vBDown.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
			this.vBDown.TabIndex = 73;
			this.vBDown.Text = "valueBevel2";
			this.vBDown.Value = "weiter";
			this.vBDown.ValueAlignment = ValueBevelTextAlignment.Center;
			this.vBDown.Visible = false;
			// 
			// vBZugV4
			// 
			this.vBZugV4.Blinking = false;
			this.vBZugV4.BlinkingInterval = 500;
			this.vBZugV4.DimControl = true;
			this.vBZugV4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBZugV4.Image = null;
			this.vBZugV4.ImageSize = new System.Drawing.Size(0, 0);
			this.vBZugV4.LineBreakStep = 10;
			this.vBZugV4.Location = new System.Drawing.Point(57, 116);
			this.vBZugV4.Name = "vBZugV4";
			this.vBZugV4.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBZugV4.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBZugV4.Selected = false;
			this.vBZugV4.Size = new System.Drawing.Size(181, 20);
			this.vBZugV4.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
			this.vBZugV4.TabIndex = 82;
			this.vBZugV4.Text = "valueBevel2";
			this.vBZugV4.Value = "";
			this.vBZugV4.ValueAlignment = ValueBevelTextAlignment.Center;
			this.vBZugV4.Visible = false;
			// 
			// vBZugV3
			// 
			this.vBZugV3.Blinking = false;
			this.vBZugV3.BlinkingInterval = 500;
			this.vBZugV3.DimControl = true;
			this.vBZugV3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBZugV3.Image = null;
			this.vBZugV3.ImageSize = new System.Drawing.Size(0, 0);
			this.vBZugV3.LineBreakStep = 10;
			this.vBZugV3.Location = new System.Drawing.Point(57, 92);
			this.vBZugV3.Name = "vBZugV3";
			this.vBZugV3.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBZugV3.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBZugV3.Selected = false;
			this.vBZugV3.Size = new System.Drawing.Size(181, 20);
			this.vBZugV3.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
			this.vBZugV3.TabIndex = 81;
			this.vBZugV3.Text = "valueBevel2";
			this.vBZugV3.Value = "";
			this.vBZugV3.ValueAlignment = ValueBevelTextAlignment.Center;
			this.vBZugV3.Visible = false;
			// 
			// vBZugV2
			// 
			this.vBZugV2.Blinking = false;
			this.vBZugV2.BlinkingInterval = 500;
			this.vBZugV2.DimControl = true;
			this.vBZugV2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBZugV2.Image = null;
			this.vBZugV2.ImageSize = new System.Drawing.Size(0, 0);
			this.vBZugV2.LineBreakStep = 10;
			this.vBZugV2.Location = new System.Drawing.Point(57, 68);
			this.vBZugV2.Name = "vBZugV2";
			this.vBZugV2.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBZugV2.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBZugV2.Selected = false;
			this.vBZugV2.Size = new System.Drawing.Size(181, 20);
			this.vBZugV2.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
			this.vBZugV2.TabIndex = 80;
			this.vBZugV2.Text = "valueBevel2";
			this.vBZugV2.Value = "";
			this.vBZugV2.ValueAlignment = ValueBevelTextAlignment.Center;
			this.vBZugV2.Visible = false;
			// 
			// vBZugV1
			// 
			this.vBZugV1.Blinking = false;
			this.vBZugV1.BlinkingInterval = 500;
			this.vBZugV1.DimControl = true;
			this.vBZugV1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBZugV1.Image = null;
			this.vBZugV1.ImageSize = new System.Drawing.Size(0, 0);
			this.vBZugV1.LineBreakStep = 10;
			this.vBZugV1.Location = new System.Drawing.Point(57, 44);
			this.vBZugV1.Name = "vBZugV1";
			this.vBZugV1.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBZugV1.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBZugV1.Selected = false;
			this.vBZugV1.Size = new System.Drawing.Size(181, 20);
			this.vBZugV1.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
			this.vBZugV1.TabIndex = 79;
			this.vBZugV1.Text = "valueBevel2";
			this.vBZugV1.Value = "";
			this.vBZugV1.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vBZug4
			// 
			this.vBZug4.Blinking = false;
			this.vBZug4.BlinkingInterval = 500;
			this.vBZug4.DimControl = true;
			this.vBZug4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBZug4.Image = null;
			this.vBZug4.ImageSize = new System.Drawing.Size(0, 0);
			this.vBZug4.LineBreakStep = 10;
			this.vBZug4.Location = new System.Drawing.Point(2, 116);
			this.vBZug4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.vBZug4.Name = "vBZug4";
			this.vBZug4.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBZug4.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBZug4.Selected = false;
			this.vBZug4.Size = new System.Drawing.Size(40, 20);
			this.vBZug4.TabIndex = 78;
			this.vBZug4.Text = "valueBevel13";
			this.vBZug4.Value = "Zug 4";
			this.vBZug4.ValueAlignment = ValueBevelTextAlignment.Left;
			this.vBZug4.Visible = false;
			// 
			// vBZug3
			// 
			this.vBZug3.Blinking = false;
			this.vBZug3.BlinkingInterval = 500;
			this.vBZug3.DimControl = true;
			this.vBZug3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBZug3.Image = null;
			this.vBZug3.ImageSize = new System.Drawing.Size(0, 0);
			this.vBZug3.LineBreakStep = 10;
			this.vBZug3.Location = new System.Drawing.Point(2, 92);
			this.vBZug3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.vBZug3.Name = "vBZug3";
			this.vBZug3.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBZug3.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBZug3.Selected = false;
			this.vBZug3.Size = new System.Drawing.Size(40, 20);
			this.vBZug3.TabIndex = 77;
			this.vBZug3.Text = "valueBevel13";
			this.vBZug3.Value = "Zug 3";
			this.vBZug3.ValueAlignment = ValueBevelTextAlignment.Left;
			this.vBZug3.Visible = false;
			// 
			// vBZug2
			// 
			this.vBZug2.Blinking = false;
			this.vBZug2.BlinkingInterval = 500;
			this.vBZug2.DimControl = true;
			this.vBZug2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBZug2.Image = null;
			this.vBZug2.ImageSize = new System.Drawing.Size(0, 0);
			this.vBZug2.LineBreakStep = 10;
			this.vBZug2.Location = new System.Drawing.Point(2, 68);
			this.vBZug2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.vBZug2.Name = "vBZug2";
			this.vBZug2.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBZug2.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBZug2.Selected = false;
			this.vBZug2.Size = new System.Drawing.Size(40, 20);
			this.vBZug2.TabIndex = 76;
			this.vBZug2.Text = "valueBevel13";
			this.vBZug2.Value = "Zug 2";
			this.vBZug2.ValueAlignment = ValueBevelTextAlignment.Left;
			this.vBZug2.Visible = false;
			// 
			// vBZug1
			// 
			this.vBZug1.Blinking = false;
			this.vBZug1.BlinkingInterval = 500;
			this.vBZug1.DimControl = true;
			this.vBZug1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBZug1.Image = null;
			this.vBZug1.ImageSize = new System.Drawing.Size(0, 0);
			this.vBZug1.LineBreakStep = 10;
			this.vBZug1.Location = new System.Drawing.Point(2, 44);
			this.vBZug1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.vBZug1.Name = "vBZug1";
			this.vBZug1.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBZug1.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBZug1.Selected = false;
			this.vBZug1.Size = new System.Drawing.Size(40, 20);
			this.vBZug1.TabIndex = 75;
			this.vBZug1.Text = "valueBevel13";
			this.vBZug1.Value = "Zug 1";
			this.vBZug1.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// valueBevel14
			// 
			this.valueBevel14.Blinking = false;
			this.valueBevel14.BlinkingInterval = 500;
			this.valueBevel14.DimControl = true;
			this.valueBevel14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.valueBevel14.Image = null;
			this.valueBevel14.ImageSize = new System.Drawing.Size(0, 0);
			this.valueBevel14.LineBreakStep = 10;
			this.valueBevel14.Location = new System.Drawing.Point(2, 25);
			this.valueBevel14.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.valueBevel14.Name = "valueBevel14";
			this.valueBevel14.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.valueBevel14.OverrideTextColor = System.Drawing.Color.Empty;
			this.valueBevel14.Selected = false;
			this.valueBevel14.Size = new System.Drawing.Size(160, 16);
			this.valueBevel14.TabIndex = 74;
			this.valueBevel14.Text = "valueBevel13";
			this.valueBevel14.Value = "Aktuelle Routen:";
			this.valueBevel14.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// vBZielV
			// 
			this.vBZielV.Blinking = false;
			this.vBZielV.BlinkingInterval = 500;
			this.vBZielV.DimControl = true;
			this.vBZielV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBZielV.Image = null;
			this.vBZielV.ImageSize = new System.Drawing.Size(0, 0);
			this.vBZielV.LineBreakStep = 10;
			this.vBZielV.Location = new System.Drawing.Point(57, 204);
			this.vBZielV.Name = "vBZielV";
			this.vBZielV.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBZielV.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBZielV.Selected = false;
			this.vBZielV.Size = new System.Drawing.Size(181, 20);
			this.vBZielV.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
			this.vBZielV.TabIndex = 88;
			this.vBZielV.Text = "valueBevel2";
			this.vBZielV.Value = "";
			this.vBZielV.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vBStartV
			// 
			this.vBStartV.Blinking = false;
			this.vBStartV.BlinkingInterval = 500;
			this.vBStartV.DimControl = true;
			this.vBStartV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBStartV.Image = null;
			this.vBStartV.ImageSize = new System.Drawing.Size(0, 0);
			this.vBStartV.LineBreakStep = 10;
			this.vBStartV.Location = new System.Drawing.Point(57, 180);
			this.vBStartV.Name = "vBStartV";
			this.vBStartV.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBStartV.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBStartV.Selected = false;
			this.vBStartV.Size = new System.Drawing.Size(181, 20);
			this.vBStartV.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
			this.vBStartV.TabIndex = 87;
			this.vBStartV.Text = "valueBevel2";
			this.vBStartV.Value = "";
			this.vBStartV.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vBLinieV
			// 
			this.vBLinieV.Blinking = false;
			this.vBLinieV.BlinkingInterval = 500;
			this.vBLinieV.DimControl = true;
			this.vBLinieV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBLinieV.Image = null;
			this.vBLinieV.ImageSize = new System.Drawing.Size(0, 0);
			this.vBLinieV.LineBreakStep = 10;
			this.vBLinieV.Location = new System.Drawing.Point(57, 156);
			this.vBLinieV.Name = "vBLinieV";
			this.vBLinieV.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBLinieV.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBLinieV.Selected = false;
			this.vBLinieV.Size = new System.Drawing.Size(181, 20);
			this.vBLinieV.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
			this.vBLinieV.TabIndex = 86;
			this.vBLinieV.Text = "valueBevel2";
			this.vBLinieV.Value = "";
			this.vBLinieV.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vBZiel
			// 
			this.vBZiel.Blinking = false;
			this.vBZiel.BlinkingInterval = 500;
			this.vBZiel.DimControl = true;
			this.vBZiel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBZiel.Image = null;
			this.vBZiel.ImageSize = new System.Drawing.Size(0, 0);
			this.vBZiel.LineBreakStep = 10;
			this.vBZiel.Location = new System.Drawing.Point(2, 204);
			this.vBZiel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.vBZiel.Name = "vBZiel";
			this.vBZiel.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBZiel.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBZiel.Selected = false;
			this.vBZiel.Size = new System.Drawing.Size(40, 20);
			this.vBZiel.TabIndex = 85;
			this.vBZiel.Text = "valueBevel13";
			this.vBZiel.Value = "Ziel";
			this.vBZiel.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// vBStart
			// 
			this.vBStart.Blinking = false;
			this.vBStart.BlinkingInterval = 500;
			this.vBStart.DimControl = true;
			this.vBStart.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBStart.Image = null;
			this.vBStart.ImageSize = new System.Drawing.Size(0, 0);
			this.vBStart.LineBreakStep = 10;
			this.vBStart.Location = new System.Drawing.Point(2, 180);
			this.vBStart.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.vBStart.Name = "vBStart";
			this.vBStart.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBStart.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBStart.Selected = false;
			this.vBStart.Size = new System.Drawing.Size(40, 20);
			this.vBStart.TabIndex = 84;
			this.vBStart.Text = "valueBevel13";
			this.vBStart.Value = "Start";
			this.vBStart.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// vBLinie
			// 
			this.vBLinie.Blinking = false;
			this.vBLinie.BlinkingInterval = 500;
			this.vBLinie.DimControl = true;
			this.vBLinie.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBLinie.Image = null;
			this.vBLinie.ImageSize = new System.Drawing.Size(0, 0);
			this.vBLinie.LineBreakStep = 10;
			this.vBLinie.Location = new System.Drawing.Point(2, 156);
			this.vBLinie.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.vBLinie.Name = "vBLinie";
			this.vBLinie.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBLinie.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBLinie.Selected = false;
			this.vBLinie.Size = new System.Drawing.Size(40, 20);
			this.vBLinie.TabIndex = 83;
			this.vBLinie.Text = "valueBevel13";
			this.vBLinie.Value = "Linie";
			this.vBLinie.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// ET42x_FIS_Routeneingabe_MFD
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.vBZielV);
			this.Controls.Add(this.vBStartV);
			this.Controls.Add(this.vBLinieV);
			this.Controls.Add(this.vBZiel);
			this.Controls.Add(this.vBStart);
			this.Controls.Add(this.vBLinie);
			this.Controls.Add(this.vBZugV4);
			this.Controls.Add(this.vBZugV3);
			this.Controls.Add(this.vBZugV2);
			this.Controls.Add(this.vBZugV1);
			this.Controls.Add(this.vBZug4);
			this.Controls.Add(this.vBZug3);
			this.Controls.Add(this.vBZug2);
			this.Controls.Add(this.vBZug1);
			this.Controls.Add(this.valueBevel14);
			this.Controls.Add(this.vBDown);
			this.Controls.Add(this.vBUp);
			this.Controls.Add(this.vbC);
			this.Name = "ET42x_FIS_Routeneingabe_MFD";
			this.Controls.SetChildIndex(this.valueBevel6, 0);
			this.Controls.SetChildIndex(this.vbDate, 0);
			this.Controls.SetChildIndex(this.vBHeader, 0);
			this.Controls.SetChildIndex(this.line3, 0);
			this.Controls.SetChildIndex(this.vbStatus, 0);
			this.Controls.SetChildIndex(this.vbStoerung, 0);
			this.Controls.SetChildIndex(this.vbC, 0);
			this.Controls.SetChildIndex(this.vBUp, 0);
			this.Controls.SetChildIndex(this.vBDown, 0);
			this.Controls.SetChildIndex(this.valueBevel14, 0);
			this.Controls.SetChildIndex(this.vBZug1, 0);
			this.Controls.SetChildIndex(this.vBZug2, 0);
			this.Controls.SetChildIndex(this.vBZug3, 0);
			this.Controls.SetChildIndex(this.vBZug4, 0);
			this.Controls.SetChildIndex(this.vBZugV1, 0);
			this.Controls.SetChildIndex(this.vBZugV2, 0);
			this.Controls.SetChildIndex(this.vBZugV3, 0);
			this.Controls.SetChildIndex(this.vBZugV4, 0);
			this.Controls.SetChildIndex(this.vBLinie, 0);
			this.Controls.SetChildIndex(this.vBStart, 0);
			this.Controls.SetChildIndex(this.vBZiel, 0);
			this.Controls.SetChildIndex(this.vBLinieV, 0);
			this.Controls.SetChildIndex(this.vBStartV, 0);
			this.Controls.SetChildIndex(this.vBZielV, 0);
			this.ResumeLayout(false);

		}

		#endregion

		private ValueBevel vbC;
		private ValueBevel vBUp;
		private ValueBevel vBDown;
		private ValueBevel vBZugV4;
		private ValueBevel vBZugV3;
		private ValueBevel vBZugV2;
		private ValueBevel vBZugV1;
		private ValueBevel vBZug4;
		private ValueBevel vBZug3;
		private ValueBevel vBZug2;
		private ValueBevel vBZug1;
		private ValueBevel valueBevel14;
		private ValueBevel vBZielV;
		private ValueBevel vBStartV;
		private ValueBevel vBLinieV;
		private ValueBevel vBZiel;
		private ValueBevel vBStart;
		private ValueBevel vBLinie;
	}
}
