namespace GALRAVIO.MMIBR185.Modules {
    partial class ES64F4_EingestellteZugdaten {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ValueBevel vb_Header;
        private ValueBevel vb_Zugnummer;
        private ValueBevel valueBevel2;
        private ES64F4_Zugdaten_Daten_Klein ES64F4_Zugdaten_LZB_PZB;
        private ES64F4_Zugdaten_Daten_Klein ES64F4_Zugdaten_ETCS;
        private ValueBevel valueBevel1;
        private ValueBevel valueBevel3;
        private ValueBevel valueBevel4;
        private ValueBevel valueBevel5;
        private ValueBevel valueBevel6;
        private ValueBevel valueBevel7;
        private ValueBevel vB_Status;
        private ValueBevel vB_Stoerung;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.vb_Header = new ValueBevel();
            this.vb_Zugnummer = new ValueBevel();
            this.valueBevel2 = new ValueBevel();
            this.ES64F4_Zugdaten_LZB_PZB = new GALRAVIO.MMIBR185.Modules.ES64F4_Zugdaten_Daten_Klein();
            this.ES64F4_Zugdaten_ETCS = new GALRAVIO.MMIBR185.Modules.ES64F4_Zugdaten_Daten_Klein();
            this.valueBevel1 = new ValueBevel();
            this.valueBevel3 = new ValueBevel();
            this.valueBevel4 = new ValueBevel();
            this.valueBevel5 = new ValueBevel();
            this.valueBevel6 = new ValueBevel();
            this.valueBevel7 = new ValueBevel();
            this.vB_Status = new ValueBevel();
            this.vB_Stoerung = new ValueBevel();
            this.SuspendLayout();
            // 
            // vb_Header
            // 
            this.vb_Header.Blinking = false;
            this.vb_Header.BlinkingInterval = 500;
            this.vb_Header.DimControl = true;
            this.vb_Header.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Header.Location = new System.Drawing.Point(0, 0);
            this.vb_Header.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vb_Header.Name = "vb_Header";
            this.vb_Header.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Header.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Header.Selected = false;
            this.vb_Header.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Header.Size = new System.Drawing.Size(303, 28);
            this.vb_Header.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_Header.TabIndex = 0;
            this.vb_Header.Text = "valueBevel1";
            this.vb_Header.Value = "Eingestellte Zugdaten";
            this.vb_Header.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_Zugnummer
            // 
            this.vb_Zugnummer.BackColor = System.Drawing.Color.Black;
            this.vb_Zugnummer.Blinking = false;
            this.vb_Zugnummer.BlinkingInterval = 500;
            this.vb_Zugnummer.DimControl = true;
            this.vb_Zugnummer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Zugnummer.ForeColor = System.Drawing.Color.Yellow;
            this.vb_Zugnummer.Location = new System.Drawing.Point(155, 48);
            this.vb_Zugnummer.Name = "vb_Zugnummer";
            this.vb_Zugnummer.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Zugnummer.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Zugnummer.Selected = false;
            this.vb_Zugnummer.Size = new System.Drawing.Size(70, 23);
            this.vb_Zugnummer.TabIndex = 18;
            this.vb_Zugnummer.Text = "valueBevel3";
            this.vb_Zugnummer.Value = "------";
            this.vb_Zugnummer.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Location = new System.Drawing.Point(48, 47);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new System.Drawing.Size(102, 23);
            this.valueBevel2.TabIndex = 17;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "Zugnummer";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // ES64F4_Zugdaten_LZB_PZB
            // 
            this.ES64F4_Zugdaten_LZB_PZB.BremsstellungsText = "BRA";
            this.ES64F4_Zugdaten_LZB_PZB.BRH = "---";
            this.ES64F4_Zugdaten_LZB_PZB.BRST = "-";
            this.ES64F4_Zugdaten_LZB_PZB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ES64F4_Zugdaten_LZB_PZB.Location = new System.Drawing.Point(50, 147);
            this.ES64F4_Zugdaten_LZB_PZB.Name = "ES64F4_Zugdaten_LZB_PZB";
            this.ES64F4_Zugdaten_LZB_PZB.Size = new System.Drawing.Size(177, 70);
            this.ES64F4_Zugdaten_LZB_PZB.TabIndex = 16;
            this.ES64F4_Zugdaten_LZB_PZB.VMZ = "---";
            this.ES64F4_Zugdaten_LZB_PZB.ZL = "----";
            // 
            // ES64F4_Zugdaten_ETCS
            // 
            this.ES64F4_Zugdaten_ETCS.BremsstellungsText = "G P/R";
            this.ES64F4_Zugdaten_ETCS.BRH = "---";
            this.ES64F4_Zugdaten_ETCS.BRST = "-";
            this.ES64F4_Zugdaten_ETCS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ES64F4_Zugdaten_ETCS.Location = new System.Drawing.Point(50, 77);
            this.ES64F4_Zugdaten_ETCS.Name = "ES64F4_Zugdaten_ETCS";
            this.ES64F4_Zugdaten_ETCS.Size = new System.Drawing.Size(177, 70);
            this.ES64F4_Zugdaten_ETCS.TabIndex = 15;
            this.ES64F4_Zugdaten_ETCS.VMZ = "---";
            this.ES64F4_Zugdaten_ETCS.ZL = "----";
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Location = new System.Drawing.Point(253, 38);
            this.valueBevel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel1.Size = new System.Drawing.Size(48, 48);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Bump;
            this.valueBevel1.TabIndex = 19;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "G";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Location = new System.Drawing.Point(2, 77);
            this.valueBevel3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel3.Size = new System.Drawing.Size(48, 70);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Bump;
            this.valueBevel3.TabIndex = 20;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = "ETCS";
            this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Location = new System.Drawing.Point(2, 147);
            this.valueBevel4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel4.Size = new System.Drawing.Size(48, 70);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Bump;
            this.valueBevel4.TabIndex = 21;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel5
            // 
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.Location = new System.Drawing.Point(7, 163);
            this.valueBevel5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel5.Size = new System.Drawing.Size(38, 24);
            this.valueBevel5.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel5.TabIndex = 22;
            this.valueBevel5.Text = "valueBevel5";
            this.valueBevel5.Value = "LZB/";
            this.valueBevel5.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel6
            // 
            this.valueBevel6.Blinking = false;
            this.valueBevel6.BlinkingInterval = 500;
            this.valueBevel6.DimControl = true;
            this.valueBevel6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel6.Location = new System.Drawing.Point(5, 180);
            this.valueBevel6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel6.Name = "valueBevel6";
            this.valueBevel6.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel6.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel6.Selected = false;
            this.valueBevel6.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel6.Size = new System.Drawing.Size(38, 24);
            this.valueBevel6.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel6.TabIndex = 23;
            this.valueBevel6.Text = "valueBevel6";
            this.valueBevel6.Value = "PZB";
            this.valueBevel6.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel7
            // 
            this.valueBevel7.Blinking = false;
            this.valueBevel7.BlinkingInterval = 500;
            this.valueBevel7.DimControl = true;
            this.valueBevel7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel7.Location = new System.Drawing.Point(253, 169);
            this.valueBevel7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel7.Name = "valueBevel7";
            this.valueBevel7.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel7.Selected = false;
            this.valueBevel7.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel7.Size = new System.Drawing.Size(48, 48);
            this.valueBevel7.Style = WinFormsControls.BevelStyle.Bump;
            this.valueBevel7.TabIndex = 24;
            this.valueBevel7.Text = "valueBevel7";
            this.valueBevel7.Value = "Down";
            this.valueBevel7.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.valueBevel7.Visible = false;
            // 
            // vB_Status
            // 
            this.vB_Status.Blinking = false;
            this.vB_Status.BlinkingInterval = 500;
            this.vB_Status.DimControl = true;
            this.vB_Status.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vB_Status.Location = new System.Drawing.Point(0, 235);
            this.vB_Status.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vB_Status.Name = "vB_Status";
            this.vB_Status.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vB_Status.OverrideTextColor = System.Drawing.Color.Empty;
            this.vB_Status.Selected = false;
            this.vB_Status.Shape = System.Windows.Forms.Border3DSide.All;
            this.vB_Status.Size = new System.Drawing.Size(182, 28);
            this.vB_Status.Style = WinFormsControls.BevelStyle.Bump;
            this.vB_Status.TabIndex = 25;
            this.vB_Status.Text = "valueBevel1";
            this.vB_Status.Value = "<STATUS>";
            this.vB_Status.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vB_Stoerung
            // 
            this.vB_Stoerung.BackColor = System.Drawing.SystemColors.Control;
            this.vB_Stoerung.Blinking = false;
            this.vB_Stoerung.BlinkingInterval = 500;
            this.vB_Stoerung.DimControl = true;
            this.vB_Stoerung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vB_Stoerung.Location = new System.Drawing.Point(182, 235);
            this.vB_Stoerung.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vB_Stoerung.Name = "vB_Stoerung";
            this.vB_Stoerung.OverrideSelectedColor = System.Drawing.Color.Gold;
            this.vB_Stoerung.OverrideTextColor = System.Drawing.Color.Empty;
            this.vB_Stoerung.Selected = false;
            this.vB_Stoerung.Shape = System.Windows.Forms.Border3DSide.All;
            this.vB_Stoerung.Size = new System.Drawing.Size(121, 28);
            this.vB_Stoerung.Style = WinFormsControls.BevelStyle.Bump;
            this.vB_Stoerung.TabIndex = 26;
            this.vB_Stoerung.Text = "valueBevel1";
            this.vB_Stoerung.Value = "St in XXX/YYYY";
            this.vB_Stoerung.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // ES64F4_EingestellteZugdaten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vB_Stoerung);
            this.Controls.Add(this.vB_Status);
            this.Controls.Add(this.valueBevel7);
            this.Controls.Add(this.valueBevel6);
            this.Controls.Add(this.valueBevel5);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.vb_Zugnummer);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.ES64F4_Zugdaten_LZB_PZB);
            this.Controls.Add(this.ES64F4_Zugdaten_ETCS);
            this.Controls.Add(this.vb_Header);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "ES64F4_EingestellteZugdaten";
            this.Size = new System.Drawing.Size(304, 263);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
