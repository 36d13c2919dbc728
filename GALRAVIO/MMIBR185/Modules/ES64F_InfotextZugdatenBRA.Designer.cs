namespace GALRAVIO.MMIBR185.Modules
{
    partial class ES64F_InfotextZugdatenBRA
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.heading1 = new Heading_Siemens_ES64F();
            this.bevel1 = new WinFormsControls.Bevel();
            this.bevel2 = new WinFormsControls.Bevel();
            this.bevel3 = new WinFormsControls.Bevel();
            this.bevel4 = new WinFormsControls.Bevel();
            this.bevel5 = new WinFormsControls.Bevel();
            this.bevel6 = new WinFormsControls.Bevel();
            this.bevel7 = new WinFormsControls.Bevel();
            this.bevel8 = new WinFormsControls.Bevel();
            this.label1 = new System.Windows.Forms.Label();
            this.l_Reisezug = new System.Windows.Forms.Label();
            this.l_Gueterzug = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.l_Reisezug_Brst = new System.Windows.Forms.Label();
            this.l_Gueterzug_G = new System.Windows.Forms.Label();
            this.l_Gueterzug_P = new System.Windows.Forms.Label();
            this.l_BRA_1 = new System.Windows.Forms.Label();
            this.l_BRA_2 = new System.Windows.Forms.Label();
            this.l_BRA_3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // heading1
            // 
            this.heading1.Location = new System.Drawing.Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.Size = new System.Drawing.Size(630, 43);
            this.heading1.TabIndex = 16;
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Location = new System.Drawing.Point(90, 62);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(440, 317);
            this.bevel1.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel1.TabIndex = 17;
            this.bevel1.Text = "bevel1";
            // 
            // bevel2
            // 
            this.bevel2.BackColor = System.Drawing.Color.Navy;
            this.bevel2.DimControl = true;
            this.bevel2.Location = new System.Drawing.Point(94, 66);
            this.bevel2.Name = "bevel2";
            this.bevel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel2.Size = new System.Drawing.Size(432, 309);
            this.bevel2.TabIndex = 18;
            this.bevel2.Text = "bevel2";
            // 
            // bevel3
            // 
            this.bevel3.BackColor = System.Drawing.Color.Navy;
            this.bevel3.DimControl = true;
            this.bevel3.Location = new System.Drawing.Point(429, 67);
            this.bevel3.Name = "bevel3";
            this.bevel3.Shape = System.Windows.Forms.Border3DSide.Left;
            this.bevel3.Size = new System.Drawing.Size(26, 307);
            this.bevel3.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel3.TabIndex = 19;
            this.bevel3.Text = "bevel3";
            // 
            // bevel4
            // 
            this.bevel4.BackColor = System.Drawing.Color.Yellow;
            this.bevel4.DimControl = true;
            this.bevel4.Location = new System.Drawing.Point(260, 120);
            this.bevel4.Name = "bevel4";
            this.bevel4.Shape = System.Windows.Forms.Border3DSide.Left;
            this.bevel4.Size = new System.Drawing.Size(3, 256);
            this.bevel4.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel4.TabIndex = 20;
            this.bevel4.Text = "bevel4";
            // 
            // bevel5
            // 
            this.bevel5.BackColor = System.Drawing.Color.Yellow;
            this.bevel5.DimControl = true;
            this.bevel5.Location = new System.Drawing.Point(95, 160);
            this.bevel5.Name = "bevel5";
            this.bevel5.Shape = System.Windows.Forms.Border3DSide.Top;
            this.bevel5.Size = new System.Drawing.Size(430, 2);
            this.bevel5.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel5.TabIndex = 21;
            this.bevel5.Text = "bevel5";
            // 
            // bevel6
            // 
            this.bevel6.BackColor = System.Drawing.Color.Yellow;
            this.bevel6.DimControl = true;
            this.bevel6.Location = new System.Drawing.Point(95, 209);
            this.bevel6.Name = "bevel6";
            this.bevel6.Shape = System.Windows.Forms.Border3DSide.Top;
            this.bevel6.Size = new System.Drawing.Size(430, 2);
            this.bevel6.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel6.TabIndex = 22;
            this.bevel6.Text = "bevel6";
            // 
            // bevel7
            // 
            this.bevel7.BackColor = System.Drawing.Color.Yellow;
            this.bevel7.DimControl = true;
            this.bevel7.Location = new System.Drawing.Point(95, 264);
            this.bevel7.Name = "bevel7";
            this.bevel7.Shape = System.Windows.Forms.Border3DSide.Top;
            this.bevel7.Size = new System.Drawing.Size(430, 2);
            this.bevel7.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel7.TabIndex = 23;
            this.bevel7.Text = "bevel7";
            // 
            // bevel8
            // 
            this.bevel8.BackColor = System.Drawing.Color.Yellow;
            this.bevel8.DimControl = true;
            this.bevel8.Location = new System.Drawing.Point(95, 323);
            this.bevel8.Name = "bevel8";
            this.bevel8.Shape = System.Windows.Forms.Border3DSide.Top;
            this.bevel8.Size = new System.Drawing.Size(430, 2);
            this.bevel8.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel8.TabIndex = 24;
            this.bevel8.Text = "bevel8";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Navy;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Yellow;
            this.label1.Location = new System.Drawing.Point(120, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(277, 16);
            this.label1.TabIndex = 25;
            this.label1.Text = "Bremsstellung des Zuges mit überwiegend";
            // 
            // l_Reisezug
            // 
            this.l_Reisezug.AutoSize = true;
            this.l_Reisezug.BackColor = System.Drawing.Color.Navy;
            this.l_Reisezug.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_Reisezug.ForeColor = System.Drawing.Color.Yellow;
            this.l_Reisezug.Location = new System.Drawing.Point(116, 119);
            this.l_Reisezug.Name = "l_Reisezug";
            this.l_Reisezug.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.l_Reisezug.Size = new System.Drawing.Size(123, 16);
            this.l_Reisezug.TabIndex = 26;
            this.l_Reisezug.Text = "Scheibenbremsen";
            // 
            // l_Gueterzug
            // 
            this.l_Gueterzug.AutoSize = true;
            this.l_Gueterzug.BackColor = System.Drawing.Color.Navy;
            this.l_Gueterzug.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_Gueterzug.ForeColor = System.Drawing.Color.Yellow;
            this.l_Gueterzug.Location = new System.Drawing.Point(296, 119);
            this.l_Gueterzug.Name = "l_Gueterzug";
            this.l_Gueterzug.Size = new System.Drawing.Size(95, 16);
            this.l_Gueterzug.TabIndex = 27;
            this.l_Gueterzug.Text = "Klotzbremsen";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Yellow;
            this.label4.Location = new System.Drawing.Point(449, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 16);
            this.label4.TabIndex = 28;
            this.label4.Text = "Wert für";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Yellow;
            this.label5.Location = new System.Drawing.Point(459, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 16);
            this.label5.TabIndex = 29;
            this.label5.Text = "BRA";
            // 
            // l_Reisezug_Brst
            // 
            this.l_Reisezug_Brst.AutoSize = true;
            this.l_Reisezug_Brst.BackColor = System.Drawing.Color.Navy;
            this.l_Reisezug_Brst.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_Reisezug_Brst.ForeColor = System.Drawing.Color.Yellow;
            this.l_Reisezug_Brst.Location = new System.Drawing.Point(302, 271);
            this.l_Reisezug_Brst.Name = "l_Reisezug_Brst";
            this.l_Reisezug_Brst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.l_Reisezug_Brst.Size = new System.Drawing.Size(78, 16);
            this.l_Reisezug_Brst.TabIndex = 30;
            this.l_Reisezug_Brst.Text = "R+Mg, R, P";
            // 
            // l_Gueterzug_G
            // 
            this.l_Gueterzug_G.AutoSize = true;
            this.l_Gueterzug_G.BackColor = System.Drawing.Color.Navy;
            this.l_Gueterzug_G.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_Gueterzug_G.ForeColor = System.Drawing.Color.Yellow;
            this.l_Gueterzug_G.Location = new System.Drawing.Point(336, 167);
            this.l_Gueterzug_G.Name = "l_Gueterzug_G";
            this.l_Gueterzug_G.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.l_Gueterzug_G.Size = new System.Drawing.Size(18, 16);
            this.l_Gueterzug_G.TabIndex = 31;
            this.l_Gueterzug_G.Text = "G";
            // 
            // l_Gueterzug_P
            // 
            this.l_Gueterzug_P.AutoSize = true;
            this.l_Gueterzug_P.BackColor = System.Drawing.Color.Navy;
            this.l_Gueterzug_P.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_Gueterzug_P.ForeColor = System.Drawing.Color.Yellow;
            this.l_Gueterzug_P.Location = new System.Drawing.Point(168, 214);
            this.l_Gueterzug_P.Name = "l_Gueterzug_P";
            this.l_Gueterzug_P.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.l_Gueterzug_P.Size = new System.Drawing.Size(18, 16);
            this.l_Gueterzug_P.TabIndex = 32;
            this.l_Gueterzug_P.Text = "G";
            // 
            // l_BRA_1
            // 
            this.l_BRA_1.AutoSize = true;
            this.l_BRA_1.BackColor = System.Drawing.Color.Navy;
            this.l_BRA_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_BRA_1.ForeColor = System.Drawing.Color.Yellow;
            this.l_BRA_1.Location = new System.Drawing.Point(469, 167);
            this.l_BRA_1.Name = "l_BRA_1";
            this.l_BRA_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.l_BRA_1.Size = new System.Drawing.Size(15, 16);
            this.l_BRA_1.TabIndex = 33;
            this.l_BRA_1.Text = "2";
            // 
            // l_BRA_2
            // 
            this.l_BRA_2.AutoSize = true;
            this.l_BRA_2.BackColor = System.Drawing.Color.Navy;
            this.l_BRA_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_BRA_2.ForeColor = System.Drawing.Color.Yellow;
            this.l_BRA_2.Location = new System.Drawing.Point(469, 216);
            this.l_BRA_2.Name = "l_BRA_2";
            this.l_BRA_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.l_BRA_2.Size = new System.Drawing.Size(15, 16);
            this.l_BRA_2.TabIndex = 34;
            this.l_BRA_2.Text = "3";
            // 
            // l_BRA_3
            // 
            this.l_BRA_3.AutoSize = true;
            this.l_BRA_3.BackColor = System.Drawing.Color.Navy;
            this.l_BRA_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_BRA_3.ForeColor = System.Drawing.Color.Yellow;
            this.l_BRA_3.Location = new System.Drawing.Point(469, 271);
            this.l_BRA_3.Name = "l_BRA_3";
            this.l_BRA_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.l_BRA_3.Size = new System.Drawing.Size(15, 16);
            this.l_BRA_3.TabIndex = 35;
            this.l_BRA_3.Text = "6";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Yellow;
            this.label2.Location = new System.Drawing.Point(134, 328);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(78, 16);
            this.label2.TabIndex = 36;
            this.label2.Text = "R+Mg, R, P";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Yellow;
            this.label3.Location = new System.Drawing.Point(469, 328);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(15, 16);
            this.label3.TabIndex = 37;
            this.label3.Text = "9";
            // 
            // ES64F_InfotextZugdatenBRA
            // 
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.l_BRA_3);
            this.Controls.Add(this.l_BRA_2);
            this.Controls.Add(this.l_BRA_1);
            this.Controls.Add(this.l_Gueterzug_P);
            this.Controls.Add(this.l_Gueterzug_G);
            this.Controls.Add(this.l_Reisezug_Brst);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.l_Gueterzug);
            this.Controls.Add(this.l_Reisezug);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bevel8);
            this.Controls.Add(this.bevel7);
            this.Controls.Add(this.bevel6);
            this.Controls.Add(this.bevel5);
            this.Controls.Add(this.bevel4);
            this.Controls.Add(this.bevel3);
            this.Controls.Add(this.bevel2);
            this.Controls.Add(this.bevel1);
            this.Controls.Add(this.heading1);
            this.Name = "ES64F_InfotextZugdatenBRA";
            this.Size = new System.Drawing.Size(630, 400);
            this.ResumeLayout(false);
            this.PerformLayout();


        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion

        Heading_Siemens_ES64F heading1;
        WinFormsControls.Bevel bevel1;
        WinFormsControls.Bevel bevel2;
        WinFormsControls.Bevel bevel3;
        WinFormsControls.Bevel bevel4;
        WinFormsControls.Bevel bevel5;
        WinFormsControls.Bevel bevel6;
        WinFormsControls.Bevel bevel7;
        WinFormsControls.Bevel bevel8;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label l_Reisezug;
        System.Windows.Forms.Label l_Gueterzug;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.Label l_Reisezug_Brst;
        System.Windows.Forms.Label l_Gueterzug_G;
        System.Windows.Forms.Label l_Gueterzug_P;
        System.Windows.Forms.Label l_BRA_1;
        System.Windows.Forms.Label l_BRA_2;
        System.Windows.Forms.Label l_BRA_3;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label3;
    }
}
