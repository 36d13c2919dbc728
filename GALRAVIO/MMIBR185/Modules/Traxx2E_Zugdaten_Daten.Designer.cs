namespace GALRAVIO.MMIBR185.Modules
{
    partial class Traxx2E_Zugdaten_Daten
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
            this.bevel1 = new WinFormsControls.Bevel();
            this.b_Brst = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_Brh = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_ZL = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_Vmz = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_BRT = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_Gew = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bevel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bevel1.Location = new System.Drawing.Point(0, 0);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(317, 45);
            this.bevel1.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel1.TabIndex = 0;
            this.bevel1.Text = "bevel1";
            this.bevel1.Paint += new System.Windows.Forms.PaintEventHandler(this.bevel1_Paint);
            // 
            // b_Brst
            // 
            this.b_Brst.BackColor = System.Drawing.Color.Black;
            this.b_Brst.DimControl = true;
            this.b_Brst.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Brst.ForeColor = System.Drawing.Color.White;
            this.b_Brst.Location = new System.Drawing.Point(44, 4);
            this.b_Brst.Name = "b_Brst";
            this.b_Brst.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Brst.Size = new System.Drawing.Size(18, 18);
            this.b_Brst.TabIndex = 2;
            this.b_Brst.Text = "bevel2";
            this.b_Brst.Value = "-";
            // 
            // b_Brh
            // 
            this.b_Brh.BackColor = System.Drawing.Color.Black;
            this.b_Brh.DimControl = true;
            this.b_Brh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Brh.ForeColor = System.Drawing.Color.White;
            this.b_Brh.Location = new System.Drawing.Point(105, 4);
            this.b_Brh.Name = "b_Brh";
            this.b_Brh.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Brh.Size = new System.Drawing.Size(36, 18);
            this.b_Brh.TabIndex = 4;
            this.b_Brh.Text = "bevel3";
            this.b_Brh.Value = "---";
            // 
            // b_ZL
            // 
            this.b_ZL.BackColor = System.Drawing.Color.Black;
            this.b_ZL.DimControl = true;
            this.b_ZL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_ZL.ForeColor = System.Drawing.Color.White;
            this.b_ZL.Location = new System.Drawing.Point(180, 4);
            this.b_ZL.Name = "b_ZL";
            this.b_ZL.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_ZL.Size = new System.Drawing.Size(36, 18);
            this.b_ZL.TabIndex = 6;
            this.b_ZL.Text = "bevel4";
            this.b_ZL.Value = "---";
            // 
            // b_Vmz
            // 
            this.b_Vmz.BackColor = System.Drawing.Color.Black;
            this.b_Vmz.DimControl = true;
            this.b_Vmz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Vmz.ForeColor = System.Drawing.Color.White;
            this.b_Vmz.Location = new System.Drawing.Point(258, 4);
            this.b_Vmz.Name = "b_Vmz";
            this.b_Vmz.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Vmz.Size = new System.Drawing.Size(36, 18);
            this.b_Vmz.TabIndex = 8;
            this.b_Vmz.Text = "bevel5";
            this.b_Vmz.Value = "---";
            // 
            // b_BRT
            // 
            this.b_BRT.BackColor = System.Drawing.Color.Black;
            this.b_BRT.DimControl = true;
            this.b_BRT.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_BRT.ForeColor = System.Drawing.Color.White;
            this.b_BRT.Location = new System.Drawing.Point(44, 25);
            this.b_BRT.Name = "b_BRT";
            this.b_BRT.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_BRT.Size = new System.Drawing.Size(18, 18);
            this.b_BRT.TabIndex = 10;
            this.b_BRT.Text = "bevel6";
            this.b_BRT.Value = "-";
            // 
            // b_Gew
            // 
            this.b_Gew.BackColor = System.Drawing.Color.Black;
            this.b_Gew.DimControl = true;
            this.b_Gew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Gew.ForeColor = System.Drawing.Color.White;
            this.b_Gew.Location = new System.Drawing.Point(105, 25);
            this.b_Gew.Name = "b_Gew";
            this.b_Gew.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Gew.Size = new System.Drawing.Size(36, 18);
            this.b_Gew.TabIndex = 11;
            this.b_Gew.Text = "valueBevel1";
            this.b_Gew.Value = "---";
            // 
            // Traxx2E_Zugdaten_Daten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.b_Gew);
            this.Controls.Add(this.b_BRT);
            this.Controls.Add(this.b_Vmz);
            this.Controls.Add(this.b_ZL);
            this.Controls.Add(this.b_Brh);
            this.Controls.Add(this.b_Brst);
            this.Controls.Add(this.bevel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Traxx2E_Zugdaten_Daten";
            this.Size = new System.Drawing.Size(317, 45);
            this.ResumeLayout(false);

        }

        #endregion

        private WinFormsControls.Bevel bevel1;
        private ValueBevel b_Brst;
        private ValueBevel b_Brh;
        private ValueBevel b_ZL;
        private ValueBevel b_Vmz;
        private ValueBevel b_BRT;
        private ValueBevel b_Gew;
    }
}
