namespace GALRAVIO.MMIBR185.Modules
{
    partial class ES64F4_Zugbeeinflussung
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
            this.valueBevel1 = new ValueBevel();
            this.rightSoftKeyButtons1 = new RightSoftKeyButtons_ES64F();
            this.heading_Siemens_ES64F1 = new Heading_Siemens_ES64F();
            this.cL_ETCS = new ControlLine_ES64F();
            this.cL_LZB_PZB = new ControlLine_ES64F();
            this.ES64F4_Zugdaten_ETCS = new ES64F4_Zugdaten_Daten();
            this.ES64F4_Zugdaten_LZB_PZB = new ES64F4_Zugdaten_Daten();
            this.valueBevel2 = new ValueBevel();
            this.vb_Zugnummer = new ValueBevel();
            this.SuspendLayout();
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Location = new System.Drawing.Point(8, 46);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel1.Size = new System.Drawing.Size(190, 35);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Bump;
            this.valueBevel1.TabIndex = 4;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "ETCS-Level";
            this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Left;
            this.valueBevel1.Paint += new System.Windows.Forms.PaintEventHandler(this.valueBevel1_Paint);
            // 
            // rightSoftKeyButtons1
            // 
            this.rightSoftKeyButtons1.BlinkingColor = System.Drawing.Color.Gold;
            this.rightSoftKeyButtons1.FullSize = false;
            this.rightSoftKeyButtons1.LargeSoftkeys = true;
            this.rightSoftKeyButtons1.Location = new System.Drawing.Point(427, 48);
            this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
            this.rightSoftKeyButtons1.OverrideBackColor = System.Drawing.Color.Black;
            this.rightSoftKeyButtons1.Size = new System.Drawing.Size(200, 350);
            this.rightSoftKeyButtons1.TabIndex = 3;
            // 
            // heading_Siemens_ES64F1
            // 
            this.heading_Siemens_ES64F1.Location = new System.Drawing.Point(0, 0);
            this.heading_Siemens_ES64F1.Name = "heading_Siemens_ES64F1";
            this.heading_Siemens_ES64F1.Size = new System.Drawing.Size(630, 42);
            this.heading_Siemens_ES64F1.TabIndex = 2;
            // 
            // cL_ETCS
            // 
            this.cL_ETCS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_ETCS.DescriptionText = "ETCS";
            this.cL_ETCS.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cL_ETCS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cL_ETCS.Location = new System.Drawing.Point(8, 82);
            this.cL_ETCS.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.cL_ETCS.Name = "cL_ETCS";
            this.cL_ETCS.Selected = false;
            this.cL_ETCS.Size = new System.Drawing.Size(190, 60);
            this.cL_ETCS.TabIndex = 7;
            this.cL_ETCS.ValueBoxLocation = new System.Drawing.Point(105, 17);
            this.cL_ETCS.ValueBoxSize = new System.Drawing.Size(70, 25);
            this.cL_ETCS.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_ETCS.ValueText = "?";
            // 
            // cL_LZB_PZB
            // 
            this.cL_LZB_PZB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_LZB_PZB.DescriptionText = "LZB/PZB";
            this.cL_LZB_PZB.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cL_LZB_PZB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cL_LZB_PZB.Location = new System.Drawing.Point(8, 143);
            this.cL_LZB_PZB.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.cL_LZB_PZB.Name = "cL_LZB_PZB";
            this.cL_LZB_PZB.Selected = false;
            this.cL_LZB_PZB.Size = new System.Drawing.Size(190, 60);
            this.cL_LZB_PZB.TabIndex = 10;
            this.cL_LZB_PZB.ValueBoxLocation = new System.Drawing.Point(105, 17);
            this.cL_LZB_PZB.ValueBoxSize = new System.Drawing.Size(70, 25);
            this.cL_LZB_PZB.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_LZB_PZB.ValueText = "?";
            // 
            // ES64F4_Zugdaten_ETCS
            // 
            this.ES64F4_Zugdaten_ETCS.BremsstellungsText = "G P/R";
            this.ES64F4_Zugdaten_ETCS.BRH = "---";
            this.ES64F4_Zugdaten_ETCS.BRST = "-";
            this.ES64F4_Zugdaten_ETCS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ES64F4_Zugdaten_ETCS.Location = new System.Drawing.Point(198, 82);
            this.ES64F4_Zugdaten_ETCS.Name = "ES64F4_Zugdaten_ETCS";
            this.ES64F4_Zugdaten_ETCS.Size = new System.Drawing.Size(255, 60);
            this.ES64F4_Zugdaten_ETCS.TabIndex = 11;
            this.ES64F4_Zugdaten_ETCS.VMZ = "---";
            this.ES64F4_Zugdaten_ETCS.ZL = "----";
            // 
            // ES64F4_Zugdaten_LZB_PZB
            // 
            this.ES64F4_Zugdaten_LZB_PZB.BremsstellungsText = "BRA";
            this.ES64F4_Zugdaten_LZB_PZB.BRH = "---";
            this.ES64F4_Zugdaten_LZB_PZB.BRST = "-";
            this.ES64F4_Zugdaten_LZB_PZB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ES64F4_Zugdaten_LZB_PZB.Location = new System.Drawing.Point(198, 143);
            this.ES64F4_Zugdaten_LZB_PZB.Name = "ES64F4_Zugdaten_LZB_PZB";
            this.ES64F4_Zugdaten_LZB_PZB.Size = new System.Drawing.Size(255, 60);
            this.ES64F4_Zugdaten_LZB_PZB.TabIndex = 12;
            this.ES64F4_Zugdaten_LZB_PZB.VMZ = "---";
            this.ES64F4_Zugdaten_LZB_PZB.ZL = "----";
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Location = new System.Drawing.Point(268, 52);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new System.Drawing.Size(102, 23);
            this.valueBevel2.TabIndex = 13;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "Zugnummer";
            this.valueBevel2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Zugnummer
            // 
            this.vb_Zugnummer.BackColor = System.Drawing.Color.Black;
            this.vb_Zugnummer.Blinking = false;
            this.vb_Zugnummer.BlinkingInterval = 500;
            this.vb_Zugnummer.DimControl = true;
            this.vb_Zugnummer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Zugnummer.ForeColor = System.Drawing.Color.Yellow;
            this.vb_Zugnummer.Location = new System.Drawing.Point(375, 53);
            this.vb_Zugnummer.Name = "vb_Zugnummer";
            this.vb_Zugnummer.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Zugnummer.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Zugnummer.Selected = false;
            this.vb_Zugnummer.Size = new System.Drawing.Size(70, 23);
            this.vb_Zugnummer.TabIndex = 14;
            this.vb_Zugnummer.Text = "valueBevel3";
            this.vb_Zugnummer.Value = "------";
            this.vb_Zugnummer.ValueAlignment = ValueBevelTextAlignment.Right;
            // 
            // ES64F4_Zugbeeinflussung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vb_Zugnummer);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.ES64F4_Zugdaten_LZB_PZB);
            this.Controls.Add(this.ES64F4_Zugdaten_ETCS);
            this.Controls.Add(this.cL_LZB_PZB);
            this.Controls.Add(this.cL_ETCS);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.rightSoftKeyButtons1);
            this.Controls.Add(this.heading_Siemens_ES64F1);
            this.Name = "ES64F4_Zugbeeinflussung";
            this.Size = new System.Drawing.Size(630, 400);
            this.ResumeLayout(false);

        }

        #endregion

        ValueBevel valueBevel1;
        RightSoftKeyButtons_ES64F rightSoftKeyButtons1;
        Heading_Siemens_ES64F heading_Siemens_ES64F1;
        ControlLine_ES64F cL_ETCS;
        ControlLine_ES64F cL_LZB_PZB;
        ES64F4_Zugdaten_Daten ES64F4_Zugdaten_ETCS;
        ES64F4_Zugdaten_Daten ES64F4_Zugdaten_LZB_PZB;
        ValueBevel valueBevel2;
        ValueBevel vb_Zugnummer;
    }
}
