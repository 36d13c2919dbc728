namespace GALRAVIO.MMIBR185.Modules
{
    partial class Traxx2_Zug_Tf_Nummer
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

        private void InitializeComponent()
        {
            this.heading1 = new Heading_Traxx2();
            this.rightSoftKeyButtons1 = new RightSoftKeyButtons_Traxx2();
            this.bevel1 = new WinFormsControls.Bevel();
            this.bevel2 = new WinFormsControls.Bevel();
            this.vb_Zugnr1 = new ValueBevel();
            this.vb_Zugnr6 = new ValueBevel();
            this.vb_Zugnr2 = new ValueBevel();
            this.vb_Zugnr3 = new ValueBevel();
            this.vb_Zugnr4 = new ValueBevel();
            this.vb_Zugnr5 = new ValueBevel();
            this.vb_Tfnr5 = new ValueBevel();
            this.vb_Tfnr4 = new ValueBevel();
            this.vb_Tfnr3 = new ValueBevel();
            this.vb_Tfnr2 = new ValueBevel();
            this.vb_Tfnr6 = new ValueBevel();
            this.vb_Tfnr1 = new ValueBevel();
            this.valueBevel1 = new ValueBevel();
            this.valueBevel2 = new ValueBevel();
            this.SuspendLayout();
            // 
            // heading1
            // 
            this.heading1.Location = new System.Drawing.Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.ShowDataTime = true;
            this.heading1.Size = new System.Drawing.Size(630, 40);
            this.heading1.TabIndex = 17;
            // 
            // rightSoftKeyButtons1
            // 
            this.rightSoftKeyButtons1.BlinkingColor = System.Drawing.Color.Gold;
            this.rightSoftKeyButtons1.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightSoftKeyButtons1.FullSize = false;
            this.rightSoftKeyButtons1.Location = new System.Drawing.Point(480, 0);
            this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
            this.rightSoftKeyButtons1.Size = new System.Drawing.Size(150, 350);
            this.rightSoftKeyButtons1.TabIndex = 16;
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Location = new System.Drawing.Point(98, 129);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(386, 60);
            this.bevel1.TabIndex = 18;
            this.bevel1.Text = "bevel1";
            // 
            // bevel2
            // 
            this.bevel2.DimControl = true;
            this.bevel2.Location = new System.Drawing.Point(98, 256);
            this.bevel2.Name = "bevel2";
            this.bevel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel2.Size = new System.Drawing.Size(386, 60);
            this.bevel2.TabIndex = 19;
            this.bevel2.Text = "bevel2";
            // 
            // vb_Zugnr1
            // 
            this.vb_Zugnr1.BackColor = System.Drawing.Color.Wheat;
            this.vb_Zugnr1.Blinking = true;
            this.vb_Zugnr1.BlinkingInterval = 500;
            this.vb_Zugnr1.DimControl = true;
            this.vb_Zugnr1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Zugnr1.Location = new System.Drawing.Point(106, 135);
            this.vb_Zugnr1.Name = "vb_Zugnr1";
            this.vb_Zugnr1.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_Zugnr1.Selected = true;
            this.vb_Zugnr1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Zugnr1.Size = new System.Drawing.Size(48, 48);
            this.vb_Zugnr1.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_Zugnr1.TabIndex = 22;
            this.vb_Zugnr1.Text = "valueBevel1";
            this.vb_Zugnr1.Value = "0";
            this.vb_Zugnr1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Zugnr6
            // 
            this.vb_Zugnr6.BackColor = System.Drawing.Color.Wheat;
            this.vb_Zugnr6.Blinking = true;
            this.vb_Zugnr6.BlinkingInterval = 500;
            this.vb_Zugnr6.DimControl = true;
            this.vb_Zugnr6.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Zugnr6.Location = new System.Drawing.Point(426, 135);
            this.vb_Zugnr6.Name = "vb_Zugnr6";
            this.vb_Zugnr6.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_Zugnr6.Selected = false;
            this.vb_Zugnr6.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Zugnr6.Size = new System.Drawing.Size(48, 48);
            this.vb_Zugnr6.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_Zugnr6.TabIndex = 23;
            this.vb_Zugnr6.Text = "valueBevel2";
            this.vb_Zugnr6.Value = "0";
            this.vb_Zugnr6.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Zugnr2
            // 
            this.vb_Zugnr2.BackColor = System.Drawing.Color.Wheat;
            this.vb_Zugnr2.Blinking = true;
            this.vb_Zugnr2.BlinkingInterval = 500;
            this.vb_Zugnr2.DimControl = true;
            this.vb_Zugnr2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Zugnr2.Location = new System.Drawing.Point(170, 135);
            this.vb_Zugnr2.Name = "vb_Zugnr2";
            this.vb_Zugnr2.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_Zugnr2.Selected = false;
            this.vb_Zugnr2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Zugnr2.Size = new System.Drawing.Size(48, 48);
            this.vb_Zugnr2.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_Zugnr2.TabIndex = 24;
            this.vb_Zugnr2.Text = "valueBevel3";
            this.vb_Zugnr2.Value = "0";
            this.vb_Zugnr2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Zugnr3
            // 
            this.vb_Zugnr3.BackColor = System.Drawing.Color.Wheat;
            this.vb_Zugnr3.Blinking = true;
            this.vb_Zugnr3.BlinkingInterval = 500;
            this.vb_Zugnr3.DimControl = true;
            this.vb_Zugnr3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Zugnr3.Location = new System.Drawing.Point(234, 135);
            this.vb_Zugnr3.Name = "vb_Zugnr3";
            this.vb_Zugnr3.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_Zugnr3.Selected = false;
            this.vb_Zugnr3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Zugnr3.Size = new System.Drawing.Size(48, 48);
            this.vb_Zugnr3.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_Zugnr3.TabIndex = 25;
            this.vb_Zugnr3.Text = "valueBevel4";
            this.vb_Zugnr3.Value = "0";
            this.vb_Zugnr3.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Zugnr4
            // 
            this.vb_Zugnr4.BackColor = System.Drawing.Color.Wheat;
            this.vb_Zugnr4.Blinking = true;
            this.vb_Zugnr4.BlinkingInterval = 500;
            this.vb_Zugnr4.DimControl = true;
            this.vb_Zugnr4.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Zugnr4.Location = new System.Drawing.Point(298, 135);
            this.vb_Zugnr4.Name = "vb_Zugnr4";
            this.vb_Zugnr4.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_Zugnr4.Selected = false;
            this.vb_Zugnr4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Zugnr4.Size = new System.Drawing.Size(48, 48);
            this.vb_Zugnr4.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_Zugnr4.TabIndex = 26;
            this.vb_Zugnr4.Text = "valueBevel5";
            this.vb_Zugnr4.Value = "0";
            this.vb_Zugnr4.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Zugnr5
            // 
            this.vb_Zugnr5.BackColor = System.Drawing.Color.Wheat;
            this.vb_Zugnr5.Blinking = true;
            this.vb_Zugnr5.BlinkingInterval = 500;
            this.vb_Zugnr5.DimControl = true;
            this.vb_Zugnr5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Zugnr5.Location = new System.Drawing.Point(362, 135);
            this.vb_Zugnr5.Name = "vb_Zugnr5";
            this.vb_Zugnr5.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_Zugnr5.Selected = false;
            this.vb_Zugnr5.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Zugnr5.Size = new System.Drawing.Size(48, 48);
            this.vb_Zugnr5.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_Zugnr5.TabIndex = 27;
            this.vb_Zugnr5.Text = "valueBevel6";
            this.vb_Zugnr5.Value = "0";
            this.vb_Zugnr5.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Tfnr5
            // 
            this.vb_Tfnr5.BackColor = System.Drawing.Color.Wheat;
            this.vb_Tfnr5.Blinking = true;
            this.vb_Tfnr5.BlinkingInterval = 500;
            this.vb_Tfnr5.DimControl = true;
            this.vb_Tfnr5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Tfnr5.Location = new System.Drawing.Point(362, 262);
            this.vb_Tfnr5.Name = "vb_Tfnr5";
            this.vb_Tfnr5.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_Tfnr5.Selected = false;
            this.vb_Tfnr5.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Tfnr5.Size = new System.Drawing.Size(48, 48);
            this.vb_Tfnr5.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_Tfnr5.TabIndex = 33;
            this.vb_Tfnr5.Text = "valueBevel7";
            this.vb_Tfnr5.Value = "*";
            this.vb_Tfnr5.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Tfnr4
            // 
            this.vb_Tfnr4.BackColor = System.Drawing.Color.Wheat;
            this.vb_Tfnr4.Blinking = true;
            this.vb_Tfnr4.BlinkingInterval = 500;
            this.vb_Tfnr4.DimControl = true;
            this.vb_Tfnr4.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Tfnr4.Location = new System.Drawing.Point(298, 262);
            this.vb_Tfnr4.Name = "vb_Tfnr4";
            this.vb_Tfnr4.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_Tfnr4.Selected = false;
            this.vb_Tfnr4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Tfnr4.Size = new System.Drawing.Size(48, 48);
            this.vb_Tfnr4.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_Tfnr4.TabIndex = 32;
            this.vb_Tfnr4.Text = "valueBevel8";
            this.vb_Tfnr4.Value = "*";
            this.vb_Tfnr4.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Tfnr3
            // 
            this.vb_Tfnr3.BackColor = System.Drawing.Color.Wheat;
            this.vb_Tfnr3.Blinking = true;
            this.vb_Tfnr3.BlinkingInterval = 500;
            this.vb_Tfnr3.DimControl = true;
            this.vb_Tfnr3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Tfnr3.Location = new System.Drawing.Point(234, 262);
            this.vb_Tfnr3.Name = "vb_Tfnr3";
            this.vb_Tfnr3.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_Tfnr3.Selected = false;
            this.vb_Tfnr3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Tfnr3.Size = new System.Drawing.Size(48, 48);
            this.vb_Tfnr3.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_Tfnr3.TabIndex = 31;
            this.vb_Tfnr3.Text = "valueBevel9";
            this.vb_Tfnr3.Value = "*";
            this.vb_Tfnr3.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Tfnr2
            // 
            this.vb_Tfnr2.BackColor = System.Drawing.Color.Wheat;
            this.vb_Tfnr2.Blinking = true;
            this.vb_Tfnr2.BlinkingInterval = 500;
            this.vb_Tfnr2.DimControl = true;
            this.vb_Tfnr2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Tfnr2.Location = new System.Drawing.Point(170, 262);
            this.vb_Tfnr2.Name = "vb_Tfnr2";
            this.vb_Tfnr2.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_Tfnr2.Selected = false;
            this.vb_Tfnr2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Tfnr2.Size = new System.Drawing.Size(48, 48);
            this.vb_Tfnr2.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_Tfnr2.TabIndex = 30;
            this.vb_Tfnr2.Text = "valueBevel10";
            this.vb_Tfnr2.Value = "*";
            this.vb_Tfnr2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Tfnr6
            // 
            this.vb_Tfnr6.BackColor = System.Drawing.Color.Wheat;
            this.vb_Tfnr6.Blinking = true;
            this.vb_Tfnr6.BlinkingInterval = 500;
            this.vb_Tfnr6.DimControl = true;
            this.vb_Tfnr6.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Tfnr6.Location = new System.Drawing.Point(426, 262);
            this.vb_Tfnr6.Name = "vb_Tfnr6";
            this.vb_Tfnr6.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_Tfnr6.Selected = false;
            this.vb_Tfnr6.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Tfnr6.Size = new System.Drawing.Size(48, 48);
            this.vb_Tfnr6.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_Tfnr6.TabIndex = 29;
            this.vb_Tfnr6.Text = "valueBevel11";
            this.vb_Tfnr6.Value = "*";
            this.vb_Tfnr6.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Tfnr1
            // 
            this.vb_Tfnr1.BackColor = System.Drawing.Color.Wheat;
            this.vb_Tfnr1.Blinking = true;
            this.vb_Tfnr1.BlinkingInterval = 500;
            this.vb_Tfnr1.DimControl = true;
            this.vb_Tfnr1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Tfnr1.Location = new System.Drawing.Point(106, 262);
            this.vb_Tfnr1.Name = "vb_Tfnr1";
            this.vb_Tfnr1.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_Tfnr1.Selected = false;
            this.vb_Tfnr1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Tfnr1.Size = new System.Drawing.Size(48, 48);
            this.vb_Tfnr1.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_Tfnr1.TabIndex = 28;
            this.vb_Tfnr1.Text = "valueBevel12";
            this.vb_Tfnr1.Value = "*";
            this.vb_Tfnr1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel1.Location = new System.Drawing.Point(221, 84);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(153, 43);
            this.valueBevel1.TabIndex = 34;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "Zugnummer";
            this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel2.Location = new System.Drawing.Point(220, 211);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new System.Drawing.Size(153, 43);
            this.valueBevel2.TabIndex = 35;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "Tf-Nummer";
            this.valueBevel2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // Traxx2_Zug_Tf_Nummer
            // 
            this.Controls.Add(this.vb_Tfnr5);
            this.Controls.Add(this.vb_Tfnr4);
            this.Controls.Add(this.vb_Tfnr3);
            this.Controls.Add(this.vb_Tfnr2);
            this.Controls.Add(this.vb_Tfnr6);
            this.Controls.Add(this.vb_Tfnr1);
            this.Controls.Add(this.vb_Zugnr5);
            this.Controls.Add(this.vb_Zugnr4);
            this.Controls.Add(this.vb_Zugnr3);
            this.Controls.Add(this.vb_Zugnr2);
            this.Controls.Add(this.vb_Zugnr6);
            this.Controls.Add(this.vb_Zugnr1);
            this.Controls.Add(this.bevel2);
            this.Controls.Add(this.bevel1);
            this.Controls.Add(this.heading1);
            this.Controls.Add(this.rightSoftKeyButtons1);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.valueBevel2);
            this.Name = "Traxx2_Zug_Tf_Nummer";
            this.ResumeLayout(false);

        }

        #endregion

        private Heading_Traxx2 heading1;
        private RightSoftKeyButtons_Traxx2 rightSoftKeyButtons1;
        private WinFormsControls.Bevel bevel1;
        private WinFormsControls.Bevel bevel2;
        private ValueBevel vb_Zugnr1;
        private ValueBevel vb_Zugnr6;
        private ValueBevel vb_Zugnr2;
        private ValueBevel vb_Zugnr3;
        private ValueBevel vb_Zugnr4;
        private ValueBevel vb_Zugnr5;
        private ValueBevel vb_Tfnr5;
        private ValueBevel vb_Tfnr4;
        private ValueBevel vb_Tfnr3;
        private ValueBevel vb_Tfnr2;
        private ValueBevel vb_Tfnr6;
        private ValueBevel vb_Tfnr1;
        private ValueBevel valueBevel1;
        private ValueBevel valueBevel2;
    }
}
