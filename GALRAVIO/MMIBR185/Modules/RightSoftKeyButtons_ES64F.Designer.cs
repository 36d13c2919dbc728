namespace GALRAVIO.MMIBR185.Modules
{
    partial class RightSoftKeyButtons_ES64F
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
            this.bevel_E = new ValueBevel();
            this.bevel_Down = new ValueBevel();
            this.bevel_Up = new ValueBevel();
            this.bevel_C = new ValueBevel();
            this.SuspendLayout();
            // 
            // bevel_E
            // 
            this.bevel_E.Blinking = false;
            this.bevel_E.BlinkingInterval = 500;
            this.bevel_E.DimControl = true;
            this.bevel_E.Location = new System.Drawing.Point(43, 201);
            this.bevel_E.Name = "bevel_E";
            this.bevel_E.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.bevel_E.OverrideTextColor = System.Drawing.Color.Empty;
            this.bevel_E.Selected = false;
            this.bevel_E.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel_E.Size = new System.Drawing.Size(154, 107);
            this.bevel_E.Style = WinFormsControls.BevelStyle.Bump;
            this.bevel_E.TabIndex = 3;
            this.bevel_E.Text = "valueBevel4";
            this.bevel_E.Value = null;
            this.bevel_E.ValueAlignment = ValueBevelTextAlignment.Center;
            this.bevel_E.Paint += new System.Windows.Forms.PaintEventHandler(this.bevel_E_Paint);
            // 
            // bevel_Down
            // 
            this.bevel_Down.Blinking = false;
            this.bevel_Down.BlinkingInterval = 500;
            this.bevel_Down.DimControl = true;
            this.bevel_Down.Location = new System.Drawing.Point(43, 125);
            this.bevel_Down.Name = "bevel_Down";
            this.bevel_Down.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.bevel_Down.OverrideTextColor = System.Drawing.Color.Empty;
            this.bevel_Down.Selected = false;
            this.bevel_Down.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel_Down.Size = new System.Drawing.Size(154, 45);
            this.bevel_Down.Style = WinFormsControls.BevelStyle.Bump;
            this.bevel_Down.TabIndex = 2;
            this.bevel_Down.Text = "valueBevel3";
            this.bevel_Down.Value = null;
            this.bevel_Down.ValueAlignment = ValueBevelTextAlignment.Center;
            this.bevel_Down.Paint += new System.Windows.Forms.PaintEventHandler(this.bevel_Down_Paint);
            // 
            // bevel_Up
            // 
            this.bevel_Up.Blinking = false;
            this.bevel_Up.BlinkingInterval = 500;
            this.bevel_Up.DimControl = true;
            this.bevel_Up.Location = new System.Drawing.Point(43, 63);
            this.bevel_Up.Name = "bevel_Up";
            this.bevel_Up.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.bevel_Up.OverrideTextColor = System.Drawing.Color.Empty;
            this.bevel_Up.Selected = false;
            this.bevel_Up.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel_Up.Size = new System.Drawing.Size(154, 45);
            this.bevel_Up.Style = WinFormsControls.BevelStyle.Bump;
            this.bevel_Up.TabIndex = 1;
            this.bevel_Up.Text = "valueBevel2";
            this.bevel_Up.Value = null;
            this.bevel_Up.ValueAlignment = ValueBevelTextAlignment.Center;
            this.bevel_Up.Paint += new System.Windows.Forms.PaintEventHandler(this.bevel_Up_Paint);
            // 
            // bevel_C
            // 
            this.bevel_C.Blinking = false;
            this.bevel_C.BlinkingInterval = 500;
            this.bevel_C.DimControl = true;
            this.bevel_C.Location = new System.Drawing.Point(43, 3);
            this.bevel_C.Name = "bevel_C";
            this.bevel_C.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.bevel_C.OverrideTextColor = System.Drawing.Color.Empty;
            this.bevel_C.Selected = false;
            this.bevel_C.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel_C.Size = new System.Drawing.Size(154, 45);
            this.bevel_C.Style = WinFormsControls.BevelStyle.Bump;
            this.bevel_C.TabIndex = 0;
            this.bevel_C.Text = "valueBevel1";
            this.bevel_C.Value = null;
            this.bevel_C.ValueAlignment = ValueBevelTextAlignment.Center;
            this.bevel_C.Paint += new System.Windows.Forms.PaintEventHandler(this.bevel_C_Paint);
            // 
            // RightSoftKeyButtons_ES64F
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bevel_E);
            this.Controls.Add(this.bevel_Down);
            this.Controls.Add(this.bevel_Up);
            this.Controls.Add(this.bevel_C);
            this.Name = "RightSoftKeyButtons_ES64F";
            this.Size = new System.Drawing.Size(200, 350);
            this.ResumeLayout(false);
        }

        private ValueBevel bevel_C;
        private ValueBevel bevel_Up;
        private ValueBevel bevel_Down;
        private ValueBevel bevel_E;
    }
}
