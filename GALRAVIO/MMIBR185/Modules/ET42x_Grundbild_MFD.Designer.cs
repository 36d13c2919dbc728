using System.Windows.Forms;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class ET42x_Grundbild_MFD
    {

        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Component Designer generated code
        private ValueBevel vBkN1;
        private ValueBevel vBZug1;
        private ValueBevel vBZug2;
        private ValueBevel vBZug3;
        private ValueBevel vBZug4;
        private ValueBevel vbMg1;
        private ValueBevel vbMg2;
        private ValueBevel vbMg3;
        private ValueBevel vbMg4;
        private ValueBevel vBkN4;
        private ValueBevel vBkN2;
        private ValueBevel vBkN3;
        private ET42x_Kasten_Zugkraft_MFD eT42x_Kasten_Zugkraft_MFD1;
        private ET42x_Kasten_Zugkraft_MFD eT42x_Kasten_Zugkraft_MFD2;
        private ET42x_Kasten_Zugkraft_MFD eT42x_Kasten_Zugkraft_MFD3;
        private ET42x_Kasten_Zugkraft_MFD eT42x_Kasten_Zugkraft_MFD4;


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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.vBkN1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbMg1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbMg2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbMg3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbMg4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBkN4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBkN2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBkN3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.eT42x_Kasten_Zugkraft_MFD1 = new GALRAVIO.MMIBR185.Modules.ET42x_Kasten_Zugkraft_MFD();
            this.eT42x_Kasten_Zugkraft_MFD2 = new GALRAVIO.MMIBR185.Modules.ET42x_Kasten_Zugkraft_MFD();
            this.eT42x_Kasten_Zugkraft_MFD3 = new GALRAVIO.MMIBR185.Modules.ET42x_Kasten_Zugkraft_MFD();
            this.eT42x_Kasten_Zugkraft_MFD4 = new GALRAVIO.MMIBR185.Modules.ET42x_Kasten_Zugkraft_MFD();
            this.SuspendLayout();
            // 
            // vBkN1
            // 
            this.vBkN1.Blinking = false;
            this.vBkN1.BlinkingInterval = 500;
            this.vBkN1.DimControl = true;
            this.vBkN1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBkN1.Image = null;
            this.vBkN1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBkN1.Location = new System.Drawing.Point(25, 20);
            this.vBkN1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBkN1.Name = "vBkN1";
            this.vBkN1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBkN1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBkN1.Selected = false;
            this.vBkN1.Size = new System.Drawing.Size(35, 14);
            this.vBkN1.TabIndex = 1;
            this.vBkN1.Text = "valueBevel1";
            this.vBkN1.Value = "kN";
            this.vBkN1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZug1
            // 
            this.vBZug1.Blinking = false;
            this.vBZug1.BlinkingInterval = 500;
            this.vBZug1.DimControl = true;
            this.vBZug1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug1.Image = null;
            this.vBZug1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug1.Location = new System.Drawing.Point(7, 206);
            this.vBZug1.Name = "vBZug1";
            this.vBZug1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug1.Selected = false;
            this.vBZug1.Size = new System.Drawing.Size(72, 20);
            this.vBZug1.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBZug1.TabIndex = 19;
            this.vBZug1.Text = "valueBevel2";
            this.vBZug1.Value = "Zug 1";
            this.vBZug1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZug2
            // 
            this.vBZug2.Blinking = false;
            this.vBZug2.BlinkingInterval = 500;
            this.vBZug2.DimControl = true;
            this.vBZug2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug2.Image = null;
            this.vBZug2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug2.Location = new System.Drawing.Point(78, 206);
            this.vBZug2.Name = "vBZug2";
            this.vBZug2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug2.Selected = false;
            this.vBZug2.Size = new System.Drawing.Size(72, 20);
            this.vBZug2.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBZug2.TabIndex = 20;
            this.vBZug2.Text = "valueBevel3";
            this.vBZug2.Value = "Zug 2";
            this.vBZug2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZug2.Visible = false;
            // 
            // vBZug3
            // 
            this.vBZug3.Blinking = false;
            this.vBZug3.BlinkingInterval = 500;
            this.vBZug3.DimControl = true;
            this.vBZug3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug3.Image = null;
            this.vBZug3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug3.Location = new System.Drawing.Point(149, 206);
            this.vBZug3.Name = "vBZug3";
            this.vBZug3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug3.Selected = false;
            this.vBZug3.Size = new System.Drawing.Size(72, 20);
            this.vBZug3.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBZug3.TabIndex = 21;
            this.vBZug3.Text = "valueBevel4";
            this.vBZug3.Value = "Zug 3";
            this.vBZug3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZug3.Visible = false;
            // 
            // vBZug4
            // 
            this.vBZug4.Blinking = false;
            this.vBZug4.BlinkingInterval = 500;
            this.vBZug4.DimControl = true;
            this.vBZug4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug4.Image = null;
            this.vBZug4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug4.Location = new System.Drawing.Point(220, 206);
            this.vBZug4.Name = "vBZug4";
            this.vBZug4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug4.Selected = false;
            this.vBZug4.Size = new System.Drawing.Size(72, 20);
            this.vBZug4.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBZug4.TabIndex = 22;
            this.vBZug4.Text = "valueBevel5";
            this.vBZug4.Value = "Zug 4";
            this.vBZug4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZug4.Visible = false;
            // 
            // vbMg1
            // 
            this.vbMg1.Blinking = false;
            this.vbMg1.BlinkingInterval = 500;
            this.vbMg1.DimControl = true;
            this.vbMg1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbMg1.Image = null;
            this.vbMg1.ImageSize = new System.Drawing.Size(0, 0);
            this.vbMg1.Location = new System.Drawing.Point(25, 180);
            this.vbMg1.Name = "vbMg1";
            this.vbMg1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbMg1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbMg1.Selected = false;
            this.vbMg1.Size = new System.Drawing.Size(35, 20);
            this.vbMg1.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vbMg1.TabIndex = 25;
            this.vbMg1.Text = "valueBevel7";
            this.vbMg1.Value = "Mg";
            this.vbMg1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbMg2
            // 
            this.vbMg2.Blinking = false;
            this.vbMg2.BlinkingInterval = 500;
            this.vbMg2.DimControl = true;
            this.vbMg2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbMg2.Image = null;
            this.vbMg2.ImageSize = new System.Drawing.Size(0, 0);
            this.vbMg2.Location = new System.Drawing.Point(97, 180);
            this.vbMg2.Name = "vbMg2";
            this.vbMg2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbMg2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbMg2.Selected = false;
            this.vbMg2.Size = new System.Drawing.Size(35, 20);
            this.vbMg2.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vbMg2.TabIndex = 26;
            this.vbMg2.Text = "valueBevel8";
            this.vbMg2.Value = "Mg";
            this.vbMg2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vbMg2.Visible = false;
            // 
            // vbMg3
            // 
            this.vbMg3.Blinking = false;
            this.vbMg3.BlinkingInterval = 500;
            this.vbMg3.DimControl = true;
            this.vbMg3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbMg3.Image = null;
            this.vbMg3.ImageSize = new System.Drawing.Size(0, 0);
            this.vbMg3.Location = new System.Drawing.Point(170, 180);
            this.vbMg3.Name = "vbMg3";
            this.vbMg3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbMg3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbMg3.Selected = false;
            this.vbMg3.Size = new System.Drawing.Size(35, 20);
            this.vbMg3.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vbMg3.TabIndex = 27;
            this.vbMg3.Text = "valueBevel9";
            this.vbMg3.Value = "Mg";
            this.vbMg3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vbMg3.Visible = false;
            // 
            // vbMg4
            // 
            this.vbMg4.Blinking = false;
            this.vbMg4.BlinkingInterval = 500;
            this.vbMg4.DimControl = true;
            this.vbMg4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbMg4.Image = null;
            this.vbMg4.ImageSize = new System.Drawing.Size(0, 0);
            this.vbMg4.Location = new System.Drawing.Point(242, 180);
            this.vbMg4.Name = "vbMg4";
            this.vbMg4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbMg4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbMg4.Selected = false;
            this.vbMg4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbMg4.Size = new System.Drawing.Size(35, 20);
            this.vbMg4.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vbMg4.TabIndex = 28;
            this.vbMg4.Text = "valueBevel10";
            this.vbMg4.Value = "Mg";
            this.vbMg4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vbMg4.Visible = false;
            // 
            // vBkN4
            // 
            this.vBkN4.Blinking = false;
            this.vBkN4.BlinkingInterval = 500;
            this.vBkN4.DimControl = true;
            this.vBkN4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBkN4.Image = null;
            this.vBkN4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBkN4.Location = new System.Drawing.Point(242, 20);
            this.vBkN4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBkN4.Name = "vBkN4";
            this.vBkN4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBkN4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBkN4.Selected = false;
            this.vBkN4.Size = new System.Drawing.Size(35, 14);
            this.vBkN4.TabIndex = 29;
            this.vBkN4.Text = "valueBevel11";
            this.vBkN4.Value = "kN";
            this.vBkN4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBkN4.Visible = false;
            // 
            // vBkN2
            // 
            this.vBkN2.Blinking = false;
            this.vBkN2.BlinkingInterval = 500;
            this.vBkN2.DimControl = true;
            this.vBkN2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBkN2.Image = null;
            this.vBkN2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBkN2.Location = new System.Drawing.Point(97, 20);
            this.vBkN2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBkN2.Name = "vBkN2";
            this.vBkN2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBkN2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBkN2.Selected = false;
            this.vBkN2.Size = new System.Drawing.Size(35, 14);
            this.vBkN2.TabIndex = 29;
            this.vBkN2.Text = "valueBevel11";
            this.vBkN2.Value = "kN";
            this.vBkN2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBkN2.Visible = false;
            // 
            // vBkN3
            // 
            this.vBkN3.Blinking = false;
            this.vBkN3.BlinkingInterval = 500;
            this.vBkN3.DimControl = true;
            this.vBkN3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBkN3.Image = null;
            this.vBkN3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBkN3.Location = new System.Drawing.Point(170, 20);
            this.vBkN3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBkN3.Name = "vBkN3";
            this.vBkN3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBkN3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBkN3.Selected = false;
            this.vBkN3.Size = new System.Drawing.Size(35, 14);
            this.vBkN3.TabIndex = 30;
            this.vBkN3.Text = "valueBevel13";
            this.vBkN3.Value = "kN";
            this.vBkN3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBkN3.Visible = false;
            // 
            // eT42x_Kasten_Zugkraft_MFD1
            // 
            this.eT42x_Kasten_Zugkraft_MFD1.Location = new System.Drawing.Point(1, 37);
            this.eT42x_Kasten_Zugkraft_MFD1.Name = "eT42x_Kasten_Zugkraft_MFD1";
            this.eT42x_Kasten_Zugkraft_MFD1.Size = new System.Drawing.Size(74, 141);
            this.eT42x_Kasten_Zugkraft_MFD1.TabIndex = 31;
            this.eT42x_Kasten_Zugkraft_MFD1.Zugkraft = 0F;
            this.eT42x_Kasten_Zugkraft_MFD1.ZugkraftSollwert = 0F;
            // 
            // eT42x_Kasten_Zugkraft_MFD2
            // 
            this.eT42x_Kasten_Zugkraft_MFD2.Location = new System.Drawing.Point(75, 37);
            this.eT42x_Kasten_Zugkraft_MFD2.Name = "eT42x_Kasten_Zugkraft_MFD2";
            this.eT42x_Kasten_Zugkraft_MFD2.Size = new System.Drawing.Size(74, 141);
            this.eT42x_Kasten_Zugkraft_MFD2.TabIndex = 32;
            this.eT42x_Kasten_Zugkraft_MFD2.Visible = false;
            this.eT42x_Kasten_Zugkraft_MFD2.Zugkraft = 0F;
            this.eT42x_Kasten_Zugkraft_MFD2.ZugkraftSollwert = 0F;
            // 
            // eT42x_Kasten_Zugkraft_MFD3
            // 
            this.eT42x_Kasten_Zugkraft_MFD3.Location = new System.Drawing.Point(150, 37);
            this.eT42x_Kasten_Zugkraft_MFD3.Name = "eT42x_Kasten_Zugkraft_MFD3";
            this.eT42x_Kasten_Zugkraft_MFD3.Size = new System.Drawing.Size(74, 141);
            this.eT42x_Kasten_Zugkraft_MFD3.TabIndex = 33;
            this.eT42x_Kasten_Zugkraft_MFD3.Visible = false;
            this.eT42x_Kasten_Zugkraft_MFD3.Zugkraft = 0F;
            this.eT42x_Kasten_Zugkraft_MFD3.ZugkraftSollwert = 0F;
            // 
            // eT42x_Kasten_Zugkraft_MFD4
            // 
            this.eT42x_Kasten_Zugkraft_MFD4.Location = new System.Drawing.Point(225, 37);
            this.eT42x_Kasten_Zugkraft_MFD4.Name = "eT42x_Kasten_Zugkraft_MFD4";
            this.eT42x_Kasten_Zugkraft_MFD4.Size = new System.Drawing.Size(74, 141);
            this.eT42x_Kasten_Zugkraft_MFD4.TabIndex = 34;
            this.eT42x_Kasten_Zugkraft_MFD4.Visible = false;
            this.eT42x_Kasten_Zugkraft_MFD4.Zugkraft = 0F;
            this.eT42x_Kasten_Zugkraft_MFD4.ZugkraftSollwert = 0F;
            // 
            // ET42x_Grundbild_MFD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.eT42x_Kasten_Zugkraft_MFD4);
            this.Controls.Add(this.eT42x_Kasten_Zugkraft_MFD3);
            this.Controls.Add(this.eT42x_Kasten_Zugkraft_MFD2);
            this.Controls.Add(this.eT42x_Kasten_Zugkraft_MFD1);
            this.Controls.Add(this.vBkN3);
            this.Controls.Add(this.vBkN2);
            this.Controls.Add(this.vBkN4);
            this.Controls.Add(this.vbMg4);
            this.Controls.Add(this.vbMg3);
            this.Controls.Add(this.vbMg2);
            this.Controls.Add(this.vbMg1);
            this.Controls.Add(this.vBZug4);
            this.Controls.Add(this.vBZug3);
            this.Controls.Add(this.vBZug2);
            this.Controls.Add(this.vBZug1);
            this.Controls.Add(this.vBkN1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "ET42x_Grundbild_MFD";
            this.Size = new System.Drawing.Size(302, 263);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
