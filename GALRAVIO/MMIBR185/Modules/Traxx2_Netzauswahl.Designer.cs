using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
    partial class Traxx2_Netzauswahl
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
            this.bevel1 = new WinFormsControls.Bevel();
            this.heading1 = new Heading_Traxx2();
            this.rightSoftKeyButtons1 = new RightSoftKeyButtons_Traxx2();
            this.vB_D_15kV = new ValueBevel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Location = new System.Drawing.Point(212, 54);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(207, 312);
            this.bevel1.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel1.TabIndex = 29;
            this.bevel1.Text = "bevel1";
            // 
            // heading1
            // 
            this.heading1.Location = new System.Drawing.Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.ShowDataTime = true;
            this.heading1.Size = new System.Drawing.Size(630, 40);
            this.heading1.TabIndex = 28;
            // 
            // rightSoftKeyButtons1
            // 
            this.rightSoftKeyButtons1.BlinkingColor = System.Drawing.Color.Gold;
            this.rightSoftKeyButtons1.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightSoftKeyButtons1.FullSize = true;
            this.rightSoftKeyButtons1.Location = new System.Drawing.Point(480, 0);
            this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
            this.rightSoftKeyButtons1.OverrideBackColor = System.Drawing.Color.Black;
            this.rightSoftKeyButtons1.Size = new System.Drawing.Size(150, 400);
            this.rightSoftKeyButtons1.TabIndex = 27;
            // 
            // vB_D_15kV
            // 
            this.vB_D_15kV.Blinking = false;
            this.vB_D_15kV.BlinkingInterval = 500;
            this.vB_D_15kV.DimControl = true;
            this.vB_D_15kV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vB_D_15kV.Location = new System.Drawing.Point(214, 55);
            this.vB_D_15kV.Name = "vB_D_15kV";
            this.vB_D_15kV.OverrideTextColor = System.Drawing.Color.Empty;
            this.vB_D_15kV.Selected = true;
            this.vB_D_15kV.Shape = System.Windows.Forms.Border3DSide.All;
            this.vB_D_15kV.Size = new System.Drawing.Size(203, 35);
            this.vB_D_15kV.Style = WinFormsControls.BevelStyle.Raised;
            this.vB_D_15kV.TabIndex = 30;
            this.vB_D_15kV.Value = "D 15kV";
            this.vB_D_15kV.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(440, 275);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(76, 51);
            this.pictureBox1.TabIndex = 31;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // Traxx2_Netzauswahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.vB_D_15kV);
            this.Controls.Add(this.bevel1);
            this.Controls.Add(this.heading1);
            this.Controls.Add(this.rightSoftKeyButtons1);
            this.Name = "Traxx2_Netzauswahl";
            this.Size = new System.Drawing.Size(630, 400);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private WinFormsControls.Bevel bevel1;
        private Heading_Traxx2 heading1;
        private RightSoftKeyButtons_Traxx2 rightSoftKeyButtons1;
        private ValueBevel vB_D_15kV;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
