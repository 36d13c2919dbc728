namespace GALRAVIO.MMIBR185.Modules
{
    partial class ET42x_Absperrungen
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
            this.heading = new Heading_Br145_146();
            this.vB_10 = new ValueBevel();
            this.valueBevel4 = new ValueBevel();
            this.vbZ1 = new ValueBevel();
            this.vbZ2 = new ValueBevel();
            this.vbZ3 = new ValueBevel();
            this.vbZ4 = new ValueBevel();
            this.vbZ1V = new ValueBevel();
            this.vbZ2V = new ValueBevel();
            this.vbZ3V = new ValueBevel();
            this.vbZ4V = new ValueBevel();
            this.rightSoftKeyButtons1 = new RightSoftKeyButtons_BR145_146();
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
            this.vB_10.ValueAlignment = ValueBevelTextAlignment.Center;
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
            this.valueBevel4.Size = new System.Drawing.Size(247, 31);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel4.TabIndex = 73;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "Absperrungen im Zug:";
            this.valueBevel4.ValueAlignment = ValueBevelTextAlignment.Left;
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
            this.vbZ1.ValueAlignment = ValueBevelTextAlignment.Left;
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
            this.vbZ2.ValueAlignment = ValueBevelTextAlignment.Left;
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
            this.vbZ3.ValueAlignment = ValueBevelTextAlignment.Left;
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
            this.vbZ4.ValueAlignment = ValueBevelTextAlignment.Left;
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
            this.vbZ1V.Value = "?";
            this.vbZ1V.ValueAlignment = ValueBevelTextAlignment.Center;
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
            this.vbZ2V.Value = "?";
            this.vbZ2V.ValueAlignment = ValueBevelTextAlignment.Center;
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
            this.vbZ3V.Value = "?";
            this.vbZ3V.ValueAlignment = ValueBevelTextAlignment.Center;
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
            this.vbZ4V.Value = "?";
            this.vbZ4V.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // rightSoftKeyButtons1
            // 
            this.rightSoftKeyButtons1.BlinkingColor = System.Drawing.Color.Gold;
            this.rightSoftKeyButtons1.FullSize = false;
            this.rightSoftKeyButtons1.Location = new System.Drawing.Point(477, 0);
            this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
            this.rightSoftKeyButtons1.OverrideBackColor = System.Drawing.Color.Black;
            this.rightSoftKeyButtons1.Size = new System.Drawing.Size(150, 350);
            this.rightSoftKeyButtons1.TabIndex = 89;
            // 
            // ET42x_Absperrungen
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.vbZ4V);
            this.Controls.Add(this.vbZ3V);
            this.Controls.Add(this.vbZ2V);
            this.Controls.Add(this.vbZ1V);
            this.Controls.Add(this.vbZ4);
            this.Controls.Add(this.vbZ3);
            this.Controls.Add(this.vbZ2);
            this.Controls.Add(this.vbZ1);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.vB_10);
            this.Controls.Add(this.heading);
            this.Controls.Add(this.rightSoftKeyButtons1);
            this.Name = "ET42x_Absperrungen";
            this.Size = new System.Drawing.Size(630, 422);
            this.ResumeLayout(false);
        }

        private Heading_Br145_146 heading;
        private ValueBevel vB_10;
        private ValueBevel valueBevel4;
        private ValueBevel vbZ1;
        private ValueBevel vbZ2;
        private ValueBevel vbZ3;
        private ValueBevel vbZ4;
        private ValueBevel vbZ1V;
        private ValueBevel vbZ2V;
        private ValueBevel vbZ3V;
        private ValueBevel vbZ4V;
        private RightSoftKeyButtons_BR145_146 rightSoftKeyButtons1;
    }
}
