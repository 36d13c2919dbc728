namespace GALRAVIO.MMIBR185.Modules
{
    partial class Traxx2_Antrieb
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
            this.cL_DG1 = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
            this.bevel1 = new WinFormsControls.Bevel();
            this.cL_DG2 = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.bevel2 = new WinFormsControls.Bevel();
            this.bevel3 = new WinFormsControls.Bevel();
            this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel5 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // cL_DG1
            // 
            this.cL_DG1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.cL_DG1.DescriptionText = "Drehgestell 1";
            this.cL_DG1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cL_DG1.Location = new System.Drawing.Point(39, 71);
            this.cL_DG1.Name = "cL_DG1";
            this.cL_DG1.Selected = true;
            this.cL_DG1.Size = new System.Drawing.Size(388, 40);
            this.cL_DG1.TabIndex = 8;
            this.cL_DG1.ValueBoxLocation = new System.Drawing.Point(303, 5);
            this.cL_DG1.ValueBoxSize = new System.Drawing.Size(80, 30);
            this.cL_DG1.ValueColor = System.Drawing.Color.White;
            this.cL_DG1.ValueText = "Ein";
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Location = new System.Drawing.Point(19, 22);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(431, 289);
            this.bevel1.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel1.TabIndex = 9;
            this.bevel1.Text = "bevel1";
            // 
            // cL_DG2
            // 
            this.cL_DG2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_DG2.DescriptionText = "Drehgestell 2";
            this.cL_DG2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cL_DG2.Location = new System.Drawing.Point(39, 117);
            this.cL_DG2.Name = "cL_DG2";
            this.cL_DG2.Selected = false;
            this.cL_DG2.Size = new System.Drawing.Size(388, 40);
            this.cL_DG2.TabIndex = 10;
            this.cL_DG2.ValueBoxLocation = new System.Drawing.Point(303, 5);
            this.cL_DG2.ValueBoxSize = new System.Drawing.Size(80, 30);
            this.cL_DG2.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cL_DG2.ValueText = "Ein";
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Location = new System.Drawing.Point(39, 31);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(388, 23);
            this.valueBevel1.TabIndex = 11;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "Antriebe eines Drehgestells ein-/ausschalten";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // bevel2
            // 
            this.bevel2.DimControl = true;
            this.bevel2.Location = new System.Drawing.Point(29, 57);
            this.bevel2.Name = "bevel2";
            this.bevel2.Shape = System.Windows.Forms.Border3DSide.Top;
            this.bevel2.Size = new System.Drawing.Size(413, 10);
            this.bevel2.TabIndex = 12;
            this.bevel2.Text = "bevel2";
            // 
            // bevel3
            // 
            this.bevel3.DimControl = true;
            this.bevel3.Location = new System.Drawing.Point(29, 184);
            this.bevel3.Name = "bevel3";
            this.bevel3.Shape = System.Windows.Forms.Border3DSide.Top;
            this.bevel3.Size = new System.Drawing.Size(413, 10);
            this.bevel3.TabIndex = 13;
            this.bevel3.Text = "bevel3";
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Location = new System.Drawing.Point(24, 223);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new System.Drawing.Size(388, 23);
            this.valueBevel2.TabIndex = 14;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "Nach dem Abschalten eines Drehgestells:";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Location = new System.Drawing.Point(24, 242);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Size = new System.Drawing.Size(388, 23);
            this.valueBevel3.TabIndex = 15;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = "- Grenzlast um 50% verringert";
            this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Location = new System.Drawing.Point(24, 261);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Size = new System.Drawing.Size(388, 23);
            this.valueBevel4.TabIndex = 16;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "- keine neue Bremsberechnung erforderlich";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel5
            // 
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.Location = new System.Drawing.Point(24, 280);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Size = new System.Drawing.Size(388, 23);
            this.valueBevel5.TabIndex = 17;
            this.valueBevel5.Text = "valueBevel5";
            this.valueBevel5.Value = "- ggf. BL verständigen";
            this.valueBevel5.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // Traxx2_Antrieb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.valueBevel5);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.bevel3);
            this.Controls.Add(this.bevel2);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.cL_DG2);
            this.Controls.Add(this.cL_DG1);
            this.Controls.Add(this.bevel1);
            this.DoubleBuffered = true;
            this.Name = "Traxx2_Antrieb";
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLine_Traxx cL_DG1;
        private WinFormsControls.Bevel bevel1;
        private ControlLine_Traxx cL_DG2;
        private ValueBevel valueBevel1;
        private WinFormsControls.Bevel bevel2;
        private WinFormsControls.Bevel bevel3;
        private ValueBevel valueBevel2;
        private ValueBevel valueBevel3;
        private ValueBevel valueBevel4;
        private ValueBevel valueBevel5;
    }
}
