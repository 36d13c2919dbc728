using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
    partial class Traxx2_StoerungAbhilfe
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
            this.heading1 = new Heading_Traxx2();
            this.l_V_GR_0 = new System.Windows.Forms.Label();
            this.l_V_EQ_0 = new System.Windows.Forms.Label();
            this.bevel1 = new WinFormsControls.Bevel();
            this.SuspendLayout();
            // 
            // heading1
            // 
            this.heading1.Location = new System.Drawing.Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.ShowDataTime = false;
            this.heading1.Size = new System.Drawing.Size(630, 40);
            this.heading1.TabIndex = 17;
            // 
            // l_V_GR_0
            // 
            this.l_V_GR_0.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_V_GR_0.Location = new System.Drawing.Point(10, 50);
            this.l_V_GR_0.Name = "l_V_GR_0";
            this.l_V_GR_0.Size = new System.Drawing.Size(610, 335);
            this.l_V_GR_0.TabIndex = 19;
            this.l_V_GR_0.Text = "l_V_GR_0";
            this.l_V_GR_0.Visible = false;
            // 
            // l_V_EQ_0
            // 
            this.l_V_EQ_0.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_V_EQ_0.Location = new System.Drawing.Point(10, 50);
            this.l_V_EQ_0.Name = "l_V_EQ_0";
            this.l_V_EQ_0.Size = new System.Drawing.Size(610, 335);
            this.l_V_EQ_0.TabIndex = 20;
            this.l_V_EQ_0.Text = "l_V_EQ_0";
            this.l_V_EQ_0.Visible = false;
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Location = new System.Drawing.Point(3, 43);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(624, 354);
            this.bevel1.TabIndex = 18;
            this.bevel1.Text = "bevel1";
            // 
            // Traxx2_StoerungAbhilfe
            // 
            this.Controls.Add(this.heading1);
            this.Controls.Add(this.l_V_GR_0);
            this.Controls.Add(this.l_V_EQ_0);
            this.Controls.Add(this.bevel1);
            this.Name = "Traxx2_StoerungAbhilfe";
            this.Size = new System.Drawing.Size(630, 400);
            this.ResumeLayout(false);
        }

        private Heading_Traxx2 heading1;
        private System.Windows.Forms.Label l_V_GR_0;
        private System.Windows.Forms.Label l_V_EQ_0;
        private WinFormsControls.Bevel bevel1;
    }
}
