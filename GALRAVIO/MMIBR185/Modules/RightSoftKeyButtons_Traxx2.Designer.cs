namespace GALRAVIO.MMIBR185.Modules
{
    partial class RightSoftKeyButtons_Traxx2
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
            this.bevel_C = new WinFormsControls.Bevel();
            this.bevel_Up = new WinFormsControls.Bevel();
            this.bevel_Down = new WinFormsControls.Bevel();
            this.bevel_E = new WinFormsControls.Bevel();
            this.SuspendLayout();
            // 
            // bevel_C
            // 
            this.bevel_C.Location = new System.Drawing.Point(43, 47);
            this.bevel_C.Name = "bevel_C";
            this.bevel_C.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel_C.Size = new System.Drawing.Size(104, 52);
            this.bevel_C.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel_C.TabIndex = 5;
            this.bevel_C.Text = "bevel2";
            this.bevel_C.Paint += new System.Windows.Forms.PaintEventHandler(this.bevel_C_Paint);
            // 
            // bevel_Up
            // 
            this.bevel_Up.Location = new System.Drawing.Point(43, 113);
            this.bevel_Up.Name = "bevel_Up";
            this.bevel_Up.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel_Up.Size = new System.Drawing.Size(104, 52);
            this.bevel_Up.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel_Up.TabIndex = 6;
            this.bevel_Up.Text = "bevel1";
            this.bevel_Up.Paint += new System.Windows.Forms.PaintEventHandler(this.bevel_Up_Paint);
            // 
            // bevel_Down
            // 
            this.bevel_Down.Location = new System.Drawing.Point(43, 178);
            this.bevel_Down.Name = "bevel_Down";
            this.bevel_Down.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel_Down.Size = new System.Drawing.Size(104, 52);
            this.bevel_Down.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel_Down.TabIndex = 7;
            this.bevel_Down.Text = "bevel3";
            this.bevel_Down.Paint += new System.Windows.Forms.PaintEventHandler(this.bevel_Down_Paint);
            // 
            // bevel_E
            // 
            this.bevel_E.Location = new System.Drawing.Point(43, 245);
            this.bevel_E.Name = "bevel_E";
            this.bevel_E.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel_E.Size = new System.Drawing.Size(104, 103);
            this.bevel_E.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel_E.TabIndex = 8;
            this.bevel_E.Text = "bevel4";
            this.bevel_E.Paint += new System.Windows.Forms.PaintEventHandler(this.bevel_E_Paint);
            // 
            // RightSoftKeyButtons_Traxx2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bevel_E);
            this.Controls.Add(this.bevel_Down);
            this.Controls.Add(this.bevel_Up);
            this.Controls.Add(this.bevel_C);
            this.Name = "RightSoftKeyButtons";
            this.Size = new System.Drawing.Size(150, 350);
            this.ResumeLayout(false);
        }

        private WinFormsControls.Bevel bevel_C;
        private WinFormsControls.Bevel bevel_Up;
        private WinFormsControls.Bevel bevel_Down;
        private WinFormsControls.Bevel bevel_E;
    }
}
