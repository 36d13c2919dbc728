namespace GALRAVIO.MMIBR185.Modules {
    partial class Traxx2_Zuggewicht {
        private global::System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.heading1 = new Heading_Traxx2();
            this.rightSoftKeyButtons1 = new RightSoftKeyButtons_Traxx2();
            this.vb_Gew4 = new ValueBevel();
            this.vb_Gew3 = new ValueBevel();
            this.vb_Gew2 = new ValueBevel();
            this.vb_Gew1 = new ValueBevel();
            this.bevel1 = new WinFormsControls.Bevel();
            this.valueBevel1 = new ValueBevel();
            this.valueBevel2 = new ValueBevel();
            this.SuspendLayout();
            // 
            // heading1
            // 
            this.heading1.Location = new global::System.Drawing.Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.ShowDataTime = true;
            this.heading1.Size = new global::System.Drawing.Size(630, 40);
            this.heading1.TabIndex = 19;
            // 
            // rightSoftKeyButtons1
            // 
            this.rightSoftKeyButtons1.BlinkingColor = global::System.Drawing.Color.Gold;
            this.rightSoftKeyButtons1.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.rightSoftKeyButtons1.FullSize = false;
            this.rightSoftKeyButtons1.Location = new global::System.Drawing.Point(480, 0);
            this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
            this.rightSoftKeyButtons1.Size = new global::System.Drawing.Size(150, 350);
            this.rightSoftKeyButtons1.TabIndex = 18;
            // 
            // vb_Gew4
            // 
            this.vb_Gew4.BackColor = global::System.Drawing.Color.Wheat;
            this.vb_Gew4.Blinking = true;
            this.vb_Gew4.BlinkingInterval = 500;
            this.vb_Gew4.DimControl = true;
            this.vb_Gew4.Font = new global::System.Drawing.Font("Arial", 18F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Gew4.Location = new System.Drawing.Point(354, 144);
            this.vb_Gew4.Name = "vb_Gew4";
            this.vb_Gew4.OverrideTextColor = global::System.Drawing.Color.Black;
            this.vb_Gew4.Selected = false;
            this.vb_Gew4.Shape = global::System.Windows.Forms.Border3DSide.All;
            this.vb_Gew4.Size = new global::System.Drawing.Size(48, 48);
            this.vb_Gew4.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_Gew4.TabIndex = 32;
            this.vb_Gew4.Text = "valueBevel5";
            this.vb_Gew4.Value = "0";
            this.vb_Gew4.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Gew3
            // 
            this.vb_Gew3.BackColor = global::System.Drawing.Color.Wheat;
            this.vb_Gew3.Blinking = true;
            this.vb_Gew3.BlinkingInterval = 500;
            this.vb_Gew3.DimControl = true;
            this.vb_Gew3.Font = new global::System.Drawing.Font("Arial", 18F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Gew3.Location = new System.Drawing.Point(268, 144);
            this.vb_Gew3.Name = "vb_Gew3";
            this.vb_Gew3.OverrideTextColor = global::System.Drawing.Color.Black;
            this.vb_Gew3.Selected = false;
            this.vb_Gew3.Shape = global::System.Windows.Forms.Border3DSide.All;
            this.vb_Gew3.Size = new global::System.Drawing.Size(48, 48);
            this.vb_Gew3.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_Gew3.TabIndex = 31;
            this.vb_Gew3.Text = "valueBevel4";
            this.vb_Gew3.Value = "0";
            this.vb_Gew3.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Gew2
            // 
            this.vb_Gew2.BackColor = global::System.Drawing.Color.Wheat;
            this.vb_Gew2.Blinking = true;
            this.vb_Gew2.BlinkingInterval = 500;
            this.vb_Gew2.DimControl = true;
            this.vb_Gew2.Font = new global::System.Drawing.Font("Arial", 18F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Gew2.Location = new System.Drawing.Point(182, 144);
            this.vb_Gew2.Name = "vb_Gew2";
            this.vb_Gew2.OverrideTextColor = global::System.Drawing.Color.Black;
            this.vb_Gew2.Selected = false;
            this.vb_Gew2.Shape = global::System.Windows.Forms.Border3DSide.All;
            this.vb_Gew2.Size = new global::System.Drawing.Size(48, 48);
            this.vb_Gew2.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_Gew2.TabIndex = 30;
            this.vb_Gew2.Text = "valueBevel3";
            this.vb_Gew2.Value = "0";
            this.vb_Gew2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Gew1
            // 
            this.vb_Gew1.BackColor = global::System.Drawing.Color.Wheat;
            this.vb_Gew1.Blinking = true;
            this.vb_Gew1.BlinkingInterval = 500;
            this.vb_Gew1.DimControl = true;
            this.vb_Gew1.Font = new global::System.Drawing.Font("Arial", 18F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Gew1.Location = new System.Drawing.Point(96, 144);
            this.vb_Gew1.Name = "vb_Gew1";
            this.vb_Gew1.OverrideTextColor = global::System.Drawing.Color.Black;
            this.vb_Gew1.Selected = true;
            this.vb_Gew1.Shape = global::System.Windows.Forms.Border3DSide.All;
            this.vb_Gew1.Size = new global::System.Drawing.Size(48, 48);
            this.vb_Gew1.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_Gew1.TabIndex = 29;
            this.vb_Gew1.Text = "valueBevel1";
            this.vb_Gew1.Value = "0";
            this.vb_Gew1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Location = new System.Drawing.Point(88, 138);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = global::System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(386, 60);
            this.bevel1.TabIndex = 27;
            this.bevel1.Text = "bevel1";
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new global::System.Drawing.Font("Arial", 18F, global::System.Drawing.FontStyle.Bold);
            this.valueBevel1.Location = new System.Drawing.Point(73, 80);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideTextColor = global::System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Shape = global::System.Windows.Forms.Border3DSide.All;
            this.valueBevel1.Size = new System.Drawing.Size(435, 54);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel1.TabIndex = 34;
            this.valueBevel1.Value = "Gesamtzuggewicht laut Bremszettel";
            this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new global::System.Drawing.Font("Arial", 18F, global::System.Drawing.FontStyle.Bold);
            this.valueBevel2.Location = new System.Drawing.Point(416, 141);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideTextColor = global::System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Shape = global::System.Windows.Forms.Border3DSide.All;
            this.valueBevel2.Size = new System.Drawing.Size(46, 52);
            this.valueBevel2.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel2.TabIndex = 35;
            this.valueBevel2.Value = "t";
            this.valueBevel2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // Traxx2_Zuggewicht
            // 
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.vb_Gew4);
            this.Controls.Add(this.vb_Gew3);
            this.Controls.Add(this.vb_Gew2);
            this.Controls.Add(this.vb_Gew1);
            this.Controls.Add(this.bevel1);
            this.Controls.Add(this.heading1);
            this.Controls.Add(this.rightSoftKeyButtons1);
            this.Name = "Traxx2_Zuggewicht";
            this.ResumeLayout(false);
        }

        private Heading_Traxx2 heading1;
        private RightSoftKeyButtons_Traxx2 rightSoftKeyButtons1;
        private ValueBevel vb_Gew4;
        private ValueBevel vb_Gew3;
        private ValueBevel vb_Gew2;
        private ValueBevel vb_Gew1;
        private WinFormsControls.Bevel bevel1;
        private ValueBevel valueBevel1;
        private ValueBevel valueBevel2;

    }
}
