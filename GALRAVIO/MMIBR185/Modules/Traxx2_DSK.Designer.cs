namespace GALRAVIO.MMIBR185.Modules
{
    partial class Traxx2_DSK
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_DSK4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_DSK3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_DSK2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_DSK1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.bevel1 = new WinFormsControls.Bevel();
            this.heading1 = new GALRAVIO.MMIBR185.Modules.Heading_Traxx2();
            this.rightSoftKeyButtons1 = new GALRAVIO.MMIBR185.Modules.RightSoftKeyButtons_Traxx2();
            this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold );
            this.valueBevel1.Location = new System.Drawing.Point( 73, 46 );
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel1.Size = new System.Drawing.Size( 435, 32 );
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel1.TabIndex = 42;
            this.valueBevel1.Value = "Sperren und Sichern des";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_DSK4
            // 
            this.vb_DSK4.BackColor = System.Drawing.Color.Wheat;
            this.vb_DSK4.Blinking = true;
            this.vb_DSK4.BlinkingInterval = 500;
            this.vb_DSK4.DimControl = true;
            this.vb_DSK4.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.vb_DSK4.Location = new System.Drawing.Point( 386, 151 );
            this.vb_DSK4.Name = "vb_DSK4";
            this.vb_DSK4.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_DSK4.Selected = false;
            this.vb_DSK4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_DSK4.Size = new System.Drawing.Size( 48, 48 );
            this.vb_DSK4.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_DSK4.TabIndex = 41;
            this.vb_DSK4.Text = "valueBevel5";
            this.vb_DSK4.Value = "0";
            this.vb_DSK4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_DSK3
            // 
            this.vb_DSK3.BackColor = System.Drawing.Color.Wheat;
            this.vb_DSK3.Blinking = true;
            this.vb_DSK3.BlinkingInterval = 500;
            this.vb_DSK3.DimControl = true;
            this.vb_DSK3.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.vb_DSK3.Location = new System.Drawing.Point( 300, 151 );
            this.vb_DSK3.Name = "vb_DSK3";
            this.vb_DSK3.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_DSK3.Selected = false;
            this.vb_DSK3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_DSK3.Size = new System.Drawing.Size( 48, 48 );
            this.vb_DSK3.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_DSK3.TabIndex = 40;
            this.vb_DSK3.Text = "valueBevel4";
            this.vb_DSK3.Value = "0";
            this.vb_DSK3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_DSK2
            // 
            this.vb_DSK2.BackColor = System.Drawing.Color.Wheat;
            this.vb_DSK2.Blinking = true;
            this.vb_DSK2.BlinkingInterval = 500;
            this.vb_DSK2.DimControl = true;
            this.vb_DSK2.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.vb_DSK2.Location = new System.Drawing.Point( 214, 151 );
            this.vb_DSK2.Name = "vb_DSK2";
            this.vb_DSK2.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_DSK2.Selected = false;
            this.vb_DSK2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_DSK2.Size = new System.Drawing.Size( 48, 48 );
            this.vb_DSK2.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_DSK2.TabIndex = 39;
            this.vb_DSK2.Text = "valueBevel3";
            this.vb_DSK2.Value = "0";
            this.vb_DSK2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_DSK1
            // 
            this.vb_DSK1.BackColor = System.Drawing.Color.Wheat;
            this.vb_DSK1.Blinking = true;
            this.vb_DSK1.BlinkingInterval = 500;
            this.vb_DSK1.DimControl = true;
            this.vb_DSK1.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.vb_DSK1.Location = new System.Drawing.Point( 128, 151 );
            this.vb_DSK1.Name = "vb_DSK1";
            this.vb_DSK1.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_DSK1.Selected = true;
            this.vb_DSK1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_DSK1.Size = new System.Drawing.Size( 48, 48 );
            this.vb_DSK1.Style = WinFormsControls.BevelStyle.Raised;
            this.vb_DSK1.TabIndex = 38;
            this.vb_DSK1.Text = "valueBevel1";
            this.vb_DSK1.Value = "0";
            this.vb_DSK1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Location = new System.Drawing.Point( 120, 145 );
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size( 328, 60 );
            this.bevel1.TabIndex = 37;
            this.bevel1.Text = "bevel1";
            // 
            // heading1
            // 
            this.heading1.Location = new System.Drawing.Point( 0, 0 );
            this.heading1.Name = "heading1";
            this.heading1.ShowDataTime = true;
            this.heading1.Size = new System.Drawing.Size( 630, 40 );
            this.heading1.TabIndex = 36;
            // 
            // rightSoftKeyButtons1
            // 
            this.rightSoftKeyButtons1.BlinkingColor = System.Drawing.Color.Gold;
            this.rightSoftKeyButtons1.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightSoftKeyButtons1.FullSize = false;
            this.rightSoftKeyButtons1.Location = new System.Drawing.Point( 480, 0 );
            this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
            this.rightSoftKeyButtons1.Size = new System.Drawing.Size( 150, 350 );
            this.rightSoftKeyButtons1.TabIndex = 35;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold );
            this.valueBevel2.Location = new System.Drawing.Point( 73, 75 );
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel2.Size = new System.Drawing.Size( 435, 33 );
            this.valueBevel2.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel2.TabIndex = 43;
            this.valueBevel2.Value = "Kurzzeitspeichers durch Eingabe";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold );
            this.valueBevel3.Location = new System.Drawing.Point( 73, 107 );
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel3.Size = new System.Drawing.Size( 435, 30 );
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel3.TabIndex = 44;
            this.valueBevel3.Value = "von 1-2-3-4";
            this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font( "Arial", 18F, System.Drawing.FontStyle.Bold );
            this.valueBevel4.Location = new System.Drawing.Point( 73, 228 );
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel4.Size = new System.Drawing.Size( 435, 30 );
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel4.TabIndex = 45;
            this.valueBevel4.Value = "Abschließen mit Taste E";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // Traxx2_DSK
            // 
            this.Controls.Add( this.valueBevel4 );
            this.Controls.Add( this.valueBevel3 );
            this.Controls.Add( this.valueBevel2 );
            this.Controls.Add( this.valueBevel1 );
            this.Controls.Add( this.vb_DSK4 );
            this.Controls.Add( this.vb_DSK3 );
            this.Controls.Add( this.vb_DSK2 );
            this.Controls.Add( this.vb_DSK1 );
            this.Controls.Add( this.bevel1 );
            this.Controls.Add( this.heading1 );
            this.Controls.Add( this.rightSoftKeyButtons1 );
            this.Name = "Traxx2_DSK";
            this.ResumeLayout( false );
        }

        #endregion

        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb_DSK4;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb_DSK3;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb_DSK2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb_DSK1;
        private WinFormsControls.Bevel bevel1;
        private GALRAVIO.MMIBR185.Modules.Heading_Traxx2 heading1;
        private GALRAVIO.MMIBR185.Modules.RightSoftKeyButtons_Traxx2 rightSoftKeyButtons1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel3;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel4;
    }
}
