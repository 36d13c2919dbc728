namespace GALRAVIO.MMIBR185.Modules
{
    partial class ES64F4_Zugdaten_Daten
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.b_Vmz = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_ZL = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_Brh = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_Brst = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.bevel1 = new WinFormsControls.Bevel();
            this.SuspendLayout();
            // 
            // b_Vmz
            // 
            this.b_Vmz.BackColor = System.Drawing.Color.Black;
            this.b_Vmz.Blinking = false;
            this.b_Vmz.BlinkingInterval = 500;
            this.b_Vmz.DimControl = true;
            this.b_Vmz.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Vmz.ForeColor = System.Drawing.Color.Yellow;
            this.b_Vmz.Location = new System.Drawing.Point(212, 32);
            this.b_Vmz.Name = "b_Vmz";
            this.b_Vmz.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_Vmz.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_Vmz.Selected = false;
            this.b_Vmz.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Vmz.Size = new System.Drawing.Size(36, 22);
            this.b_Vmz.TabIndex = 8;
            this.b_Vmz.Text = "bevel5";
            this.b_Vmz.Value = "---";
            this.b_Vmz.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // b_ZL
            // 
            this.b_ZL.BackColor = System.Drawing.Color.Black;
            this.b_ZL.Blinking = false;
            this.b_ZL.BlinkingInterval = 500;
            this.b_ZL.DimControl = true;
            this.b_ZL.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_ZL.ForeColor = System.Drawing.Color.Yellow;
            this.b_ZL.Location = new System.Drawing.Point(203, 6);
            this.b_ZL.Name = "b_ZL";
            this.b_ZL.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_ZL.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_ZL.Selected = false;
            this.b_ZL.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_ZL.Size = new System.Drawing.Size(45, 22);
            this.b_ZL.TabIndex = 6;
            this.b_ZL.Text = "bevel4";
            this.b_ZL.Value = "----";
            this.b_ZL.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // b_Brh
            // 
            this.b_Brh.BackColor = System.Drawing.Color.Black;
            this.b_Brh.Blinking = false;
            this.b_Brh.BlinkingInterval = 500;
            this.b_Brh.DimControl = true;
            this.b_Brh.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Brh.ForeColor = System.Drawing.Color.Yellow;
            this.b_Brh.Location = new System.Drawing.Point(133, 6);
            this.b_Brh.Name = "b_Brh";
            this.b_Brh.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_Brh.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_Brh.Selected = false;
            this.b_Brh.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Brh.Size = new System.Drawing.Size(36, 22);
            this.b_Brh.TabIndex = 4;
            this.b_Brh.Text = "bevel3";
            this.b_Brh.Value = "---";
            this.b_Brh.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // b_Brst
            // 
            this.b_Brst.BackColor = System.Drawing.Color.Black;
            this.b_Brst.Blinking = false;
            this.b_Brst.BlinkingInterval = 500;
            this.b_Brst.DimControl = true;
            this.b_Brst.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Brst.ForeColor = System.Drawing.Color.Yellow;
            this.b_Brst.Location = new System.Drawing.Point(49, 6);
            this.b_Brst.Name = "b_Brst";
            this.b_Brst.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_Brst.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_Brst.Selected = false;
            this.b_Brst.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Brst.Size = new System.Drawing.Size(36, 22);
            this.b_Brst.TabIndex = 2;
            this.b_Brst.Text = "bevel2";
            this.b_Brst.Value = "---";
            this.b_Brst.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bevel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bevel1.Location = new System.Drawing.Point(0, 0);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(255, 60);
            this.bevel1.Style = WinFormsControls.BevelStyle.Bump;
            this.bevel1.TabIndex = 0;
            this.bevel1.Text = "bevel1";
            this.bevel1.Paint += new System.Windows.Forms.PaintEventHandler(this.bevel1_Paint);
            // 
            // ES64F4_Zugdaten_Daten
            // 
            this.Controls.Add(this.b_Vmz);
            this.Controls.Add(this.b_ZL);
            this.Controls.Add(this.b_Brh);
            this.Controls.Add(this.b_Brst);
            this.Controls.Add(this.bevel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ES64F4_Zugdaten_Daten";
            this.Size = new System.Drawing.Size(255, 60);
            this.ResumeLayout(false);

        }

        #endregion

        private WinFormsControls.Bevel bevel1;
        private ValueBevel b_Brst;
        private ValueBevel b_Brh;
        private ValueBevel b_ZL;
        private ValueBevel b_Vmz;
    }
}
