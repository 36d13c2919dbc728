using GALRAVIO.MVB;

namespace GALRAVIO.MMIBR185.Modules
{
    partial class Maschinenbedienteil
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
            this.cb_LZB_PZB = new CircuitBreaker();
            this.cb_ZDE = new CircuitBreaker();
            this.valueBevel5 = new ValueBevel();
            this.valueBevel6 = new ValueBevel();
            this.valueBevel7 = new ValueBevel();
            this.valueBevel8 = new ValueBevel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.valueBevel9 = new ValueBevel();
            this.valueBevel10 = new ValueBevel();
            this.valueBevel11 = new ValueBevel();
            this.valueBevel12 = new ValueBevel();
            this.d_PZB = new Traxx2_TafelDruckknopf();
            this.d_LZB = new Traxx2_TafelDruckknopf();
            this.panel2 = new System.Windows.Forms.Panel();
            this.valueBevel1 = new ValueBevel();
            this.valueBevel2 = new ValueBevel();
            this.valueBevel3 = new ValueBevel();
            this.valueBevel4 = new ValueBevel();
            this.cB_ZUB = new CircuitBreaker();
            this.cB_ETCS = new CircuitBreaker();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.d_LZB_Nothalt = new Traxx2_TafelDrehknopf();
            this.cB_LZB_Absperrhahn = new Absperrhahn();
            this.valueBevel15 = new ValueBevel();
            this.valueBevel16 = new ValueBevel();
            this.valueBevel14 = new ValueBevel();
            this.valueBevel13 = new ValueBevel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.td_Aktiv = new Traxx2_TafelDruckknopf();
            this.valueBevel17 = new ValueBevel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.valueBevel18 = new ValueBevel();
            this.valueBevel19 = new ValueBevel();
            this.valueBevel20 = new ValueBevel();
            this.valueBevel21 = new ValueBevel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.valueBevel22 = new ValueBevel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.valueBevel23 = new ValueBevel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // cb_LZB_PZB
            // 
            this.cb_LZB_PZB.Location = new System.Drawing.Point(77, 32);
            this.cb_LZB_PZB.Name = "cb_LZB_PZB";
            this.cb_LZB_PZB.Scale = 1F;
            this.cb_LZB_PZB.Size = new System.Drawing.Size(84, 122);
            this.cb_LZB_PZB.SwitchEnabled = false;
            this.cb_LZB_PZB.TabIndex = 0;
            this.cb_LZB_PZB.Click += new System.EventHandler(this.cb_LZB_PZB_Click);
            // 
            // cb_ZDE
            // 
            this.cb_ZDE.Location = new System.Drawing.Point(198, 32);
            this.cb_ZDE.Name = "cb_ZDE";
            this.cb_ZDE.Scale = 1F;
            this.cb_ZDE.Size = new System.Drawing.Size(84, 122);
            this.cb_ZDE.SwitchEnabled = false;
            this.cb_ZDE.TabIndex = 1;
            this.cb_ZDE.Click += new System.EventHandler(this.cb_ZDE_Click);
            // 
            // valueBevel5
            // 
            this.valueBevel5.BackColor = System.Drawing.Color.Black;
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.ForeColor = System.Drawing.Color.White;
            this.valueBevel5.Image = null;
            this.valueBevel5.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel5.Location = new System.Drawing.Point(78, 180);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Size = new System.Drawing.Size(78, 10);
            this.valueBevel5.TabIndex = 24;
            this.valueBevel5.Text = "valueBevel5";
            this.valueBevel5.Value = "Hauptschalter";
            this.valueBevel5.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel6
            // 
            this.valueBevel6.BackColor = System.Drawing.Color.Black;
            this.valueBevel6.Blinking = false;
            this.valueBevel6.BlinkingInterval = 500;
            this.valueBevel6.DimControl = true;
            this.valueBevel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel6.ForeColor = System.Drawing.Color.White;
            this.valueBevel6.Image = null;
            this.valueBevel6.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel6.Location = new System.Drawing.Point(93, 168);
            this.valueBevel6.Name = "valueBevel6";
            this.valueBevel6.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel6.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel6.Selected = false;
            this.valueBevel6.Size = new System.Drawing.Size(48, 10);
            this.valueBevel6.TabIndex = 23;
            this.valueBevel6.Text = "valueBevel6";
            this.valueBevel6.Value = "LZB/PZB";
            this.valueBevel6.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel7
            // 
            this.valueBevel7.BackColor = System.Drawing.Color.Black;
            this.valueBevel7.Blinking = false;
            this.valueBevel7.BlinkingInterval = 500;
            this.valueBevel7.DimControl = true;
            this.valueBevel7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel7.ForeColor = System.Drawing.Color.White;
            this.valueBevel7.Image = null;
            this.valueBevel7.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel7.Location = new System.Drawing.Point(199, 180);
            this.valueBevel7.Name = "valueBevel7";
            this.valueBevel7.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel7.Selected = false;
            this.valueBevel7.Size = new System.Drawing.Size(78, 10);
            this.valueBevel7.TabIndex = 26;
            this.valueBevel7.Text = "valueBevel7";
            this.valueBevel7.Value = "Hauptschalter";
            this.valueBevel7.ValueAlignment = ValueBevelTextAlignment.Center;
            this.valueBevel7.Visible = false;
            // 
            // valueBevel8
            // 
            this.valueBevel8.BackColor = System.Drawing.Color.Black;
            this.valueBevel8.Blinking = false;
            this.valueBevel8.BlinkingInterval = 500;
            this.valueBevel8.DimControl = true;
            this.valueBevel8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel8.ForeColor = System.Drawing.Color.White;
            this.valueBevel8.Image = null;
            this.valueBevel8.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel8.Location = new System.Drawing.Point(214, 168);
            this.valueBevel8.Name = "valueBevel8";
            this.valueBevel8.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel8.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel8.Selected = false;
            this.valueBevel8.Size = new System.Drawing.Size(48, 10);
            this.valueBevel8.TabIndex = 25;
            this.valueBevel8.Text = "valueBevel8";
            this.valueBevel8.Value = "ZDE";
            this.valueBevel8.ValueAlignment = ValueBevelTextAlignment.Center;
            this.valueBevel8.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(0, 159);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 40);
            this.panel1.TabIndex = 27;
            // 
            // valueBevel9
            // 
            this.valueBevel9.BackColor = System.Drawing.Color.Black;
            this.valueBevel9.Blinking = false;
            this.valueBevel9.BlinkingInterval = 500;
            this.valueBevel9.DimControl = true;
            this.valueBevel9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel9.ForeColor = System.Drawing.Color.White;
            this.valueBevel9.Image = null;
            this.valueBevel9.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel9.Location = new System.Drawing.Point(37, 421);
            this.valueBevel9.Name = "valueBevel9";
            this.valueBevel9.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel9.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel9.Selected = false;
            this.valueBevel9.Size = new System.Drawing.Size(68, 10);
            this.valueBevel9.TabIndex = 33;
            this.valueBevel9.Text = "valueBevel9";
            this.valueBevel9.Value = "Störschalter";
            this.valueBevel9.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel10
            // 
            this.valueBevel10.BackColor = System.Drawing.Color.Black;
            this.valueBevel10.Blinking = false;
            this.valueBevel10.BlinkingInterval = 500;
            this.valueBevel10.DimControl = true;
            this.valueBevel10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel10.ForeColor = System.Drawing.Color.White;
            this.valueBevel10.Image = null;
            this.valueBevel10.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel10.Location = new System.Drawing.Point(47, 409);
            this.valueBevel10.Name = "valueBevel10";
            this.valueBevel10.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel10.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel10.Selected = false;
            this.valueBevel10.Size = new System.Drawing.Size(48, 10);
            this.valueBevel10.TabIndex = 32;
            this.valueBevel10.Text = "valueBevel10";
            this.valueBevel10.Value = "LZB";
            this.valueBevel10.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel11
            // 
            this.valueBevel11.BackColor = System.Drawing.Color.Black;
            this.valueBevel11.Blinking = false;
            this.valueBevel11.BlinkingInterval = 500;
            this.valueBevel11.DimControl = true;
            this.valueBevel11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel11.ForeColor = System.Drawing.Color.White;
            this.valueBevel11.Image = null;
            this.valueBevel11.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel11.Location = new System.Drawing.Point(119, 421);
            this.valueBevel11.Name = "valueBevel11";
            this.valueBevel11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel11.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel11.Selected = false;
            this.valueBevel11.Size = new System.Drawing.Size(68, 10);
            this.valueBevel11.TabIndex = 31;
            this.valueBevel11.Text = "valueBevel11";
            this.valueBevel11.Value = "Störschalter";
            this.valueBevel11.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel12
            // 
            this.valueBevel12.BackColor = System.Drawing.Color.Black;
            this.valueBevel12.Blinking = false;
            this.valueBevel12.BlinkingInterval = 500;
            this.valueBevel12.DimControl = true;
            this.valueBevel12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel12.ForeColor = System.Drawing.Color.White;
            this.valueBevel12.Image = null;
            this.valueBevel12.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel12.Location = new System.Drawing.Point(129, 409);
            this.valueBevel12.Name = "valueBevel12";
            this.valueBevel12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel12.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel12.Selected = false;
            this.valueBevel12.Size = new System.Drawing.Size(48, 10);
            this.valueBevel12.TabIndex = 30;
            this.valueBevel12.Text = "valueBevel12";
            this.valueBevel12.Value = "PZB";
            this.valueBevel12.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // d_PZB
            // 
            this.d_PZB.BackColor = System.Drawing.Color.Red;
            this.d_PZB.ColorButton = System.Drawing.Color.IndianRed;
            this.d_PZB.ColorButtonLight = System.Drawing.Color.MistyRose;
            this.d_PZB.ColorRing1 = System.Drawing.Color.Firebrick;
            this.d_PZB.ColorRing2 = System.Drawing.Color.DarkRed;
            this.d_PZB.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d_PZB.Light = false;
            this.d_PZB.Location = new System.Drawing.Point(126, 313);
            this.d_PZB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.d_PZB.Name = "d_PZB";
            this.d_PZB.Scale = 1F;
            this.d_PZB.Size = new System.Drawing.Size(54, 54);
            this.d_PZB.TabIndex = 29;
            this.d_PZB.Value = "PZB";
            this.d_PZB.Click += new System.EventHandler(this.d_PZB_Click);
            // 
            // d_LZB
            // 
            this.d_LZB.BackColor = System.Drawing.Color.Red;
            this.d_LZB.ColorButton = System.Drawing.Color.IndianRed;
            this.d_LZB.ColorButtonLight = System.Drawing.Color.MistyRose;
            this.d_LZB.ColorRing1 = System.Drawing.Color.Firebrick;
            this.d_LZB.ColorRing2 = System.Drawing.Color.DarkRed;
            this.d_LZB.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.d_LZB.Light = false;
            this.d_LZB.Location = new System.Drawing.Point(42, 313);
            this.d_LZB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.d_LZB.Name = "d_LZB";
            this.d_LZB.Scale = 1F;
            this.d_LZB.Size = new System.Drawing.Size(54, 54);
            this.d_LZB.TabIndex = 28;
            this.d_LZB.Value = "LZB";
            this.d_LZB.Click += new System.EventHandler(this.d_LZB_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(0, 400);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(220, 40);
            this.panel2.TabIndex = 34;
            // 
            // valueBevel1
            // 
            this.valueBevel1.BackColor = System.Drawing.Color.Black;
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.ForeColor = System.Drawing.Color.White;
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel1.Location = new System.Drawing.Point(445, 180);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(78, 10);
            this.valueBevel1.TabIndex = 40;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "Hauptschalter";
            this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Center;
            this.valueBevel1.Visible = false;
            // 
            // valueBevel2
            // 
            this.valueBevel2.BackColor = System.Drawing.Color.Black;
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.ForeColor = System.Drawing.Color.White;
            this.valueBevel2.Image = null;
            this.valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel2.Location = new System.Drawing.Point(460, 168);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new System.Drawing.Size(48, 10);
            this.valueBevel2.TabIndex = 39;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "ZUB";
            this.valueBevel2.ValueAlignment = ValueBevelTextAlignment.Center;
            this.valueBevel2.Visible = false;
            // 
            // valueBevel3
            // 
            this.valueBevel3.BackColor = System.Drawing.Color.Black;
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.ForeColor = System.Drawing.Color.White;
            this.valueBevel3.Image = null;
            this.valueBevel3.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel3.Location = new System.Drawing.Point(324, 180);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Size = new System.Drawing.Size(78, 10);
            this.valueBevel3.TabIndex = 38;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = "Hauptschalter";
            this.valueBevel3.ValueAlignment = ValueBevelTextAlignment.Center;
            this.valueBevel3.Visible = false;
            // 
            // valueBevel4
            // 
            this.valueBevel4.BackColor = System.Drawing.Color.Black;
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.ForeColor = System.Drawing.Color.White;
            this.valueBevel4.Image = null;
            this.valueBevel4.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel4.Location = new System.Drawing.Point(339, 168);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Size = new System.Drawing.Size(48, 10);
            this.valueBevel4.TabIndex = 37;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "ETCS";
            this.valueBevel4.ValueAlignment = ValueBevelTextAlignment.Center;
            this.valueBevel4.Visible = false;
            // 
            // cB_ZUB
            // 
            this.cB_ZUB.Location = new System.Drawing.Point(444, 32);
            this.cB_ZUB.Name = "cB_ZUB";
            this.cB_ZUB.Scale = 1F;
            this.cB_ZUB.Size = new System.Drawing.Size(84, 122);
            this.cB_ZUB.SwitchEnabled = false;
            this.cB_ZUB.TabIndex = 36;
            // 
            // cB_ETCS
            // 
            this.cB_ETCS.Location = new System.Drawing.Point(323, 32);
            this.cB_ETCS.Name = "cB_ETCS";
            this.cB_ETCS.Scale = 1F;
            this.cB_ETCS.Size = new System.Drawing.Size(84, 122);
            this.cB_ETCS.SwitchEnabled = false;
            this.cB_ETCS.TabIndex = 35;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Location = new System.Drawing.Point(223, 180);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 300);
            this.panel3.TabIndex = 41;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Location = new System.Drawing.Point(377, 400);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(250, 40);
            this.panel4.TabIndex = 42;
            // 
            // d_LZB_Nothalt
            // 
            this.d_LZB_Nothalt.BackColor = System.Drawing.Color.Red;
            this.d_LZB_Nothalt.ColorButton = System.Drawing.Color.IndianRed;
            this.d_LZB_Nothalt.ColorButtonLight = System.Drawing.Color.MistyRose;
            this.d_LZB_Nothalt.ColorRing1 = System.Drawing.Color.Firebrick;
            this.d_LZB_Nothalt.ColorRing2 = System.Drawing.Color.DarkRed;
            this.d_LZB_Nothalt.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d_LZB_Nothalt.KnopfPosition = KnopfPosition.Oben;
            ((Traxx2_TafelDruckknopf)this.d_LZB_Nothalt).Light = false;
            this.d_LZB_Nothalt.Location = new System.Drawing.Point(263, 313);
            this.d_LZB_Nothalt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.d_LZB_Nothalt.Name = "d_LZB_Nothalt";
            this.d_LZB_Nothalt.Scale = 1F;
            this.d_LZB_Nothalt.Size = new System.Drawing.Size(54, 54);
            this.d_LZB_Nothalt.TabIndex = 43;
            ((Traxx2_TafelDruckknopf)this.d_LZB_Nothalt).Value = null;
            this.d_LZB_Nothalt.Click += new System.EventHandler(this.d_LZB_Nothalt_Click);
            // 
            // cB_LZB_Absperrhahn
            // 
            this.cB_LZB_Absperrhahn.Abgesperrt = false;
            this.cB_LZB_Absperrhahn.Location = new System.Drawing.Point(423, 272);
            this.cB_LZB_Absperrhahn.Name = "cB_LZB_Absperrhahn";
            this.cB_LZB_Absperrhahn.Scale = 1F;
            this.cB_LZB_Absperrhahn.Size = new System.Drawing.Size(140, 122);
            this.cB_LZB_Absperrhahn.TabIndex = 44;
            this.cB_LZB_Absperrhahn.Click += new System.EventHandler(this.cB_LZB_Absperrhahn_Click);
            // 
            // valueBevel15
            // 
            this.valueBevel15.BackColor = System.Drawing.Color.Black;
            this.valueBevel15.Blinking = false;
            this.valueBevel15.BlinkingInterval = 500;
            this.valueBevel15.DimControl = true;
            this.valueBevel15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel15.ForeColor = System.Drawing.Color.White;
            this.valueBevel15.Image = null;
            this.valueBevel15.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel15.Location = new System.Drawing.Point(264, 421);
            this.valueBevel15.Name = "valueBevel15";
            this.valueBevel15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel15.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel15.Selected = false;
            this.valueBevel15.Size = new System.Drawing.Size(68, 10);
            this.valueBevel15.TabIndex = 55;
            this.valueBevel15.Text = "valueBevel15";
            this.valueBevel15.Value = "Nothalt";
            this.valueBevel15.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel16
            // 
            this.valueBevel16.BackColor = System.Drawing.Color.Black;
            this.valueBevel16.Blinking = false;
            this.valueBevel16.BlinkingInterval = 500;
            this.valueBevel16.DimControl = true;
            this.valueBevel16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel16.ForeColor = System.Drawing.Color.White;
            this.valueBevel16.Image = null;
            this.valueBevel16.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel16.Location = new System.Drawing.Point(274, 409);
            this.valueBevel16.Name = "valueBevel16";
            this.valueBevel16.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel16.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel16.Selected = false;
            this.valueBevel16.Size = new System.Drawing.Size(48, 10);
            this.valueBevel16.TabIndex = 54;
            this.valueBevel16.Text = "valueBevel16";
            this.valueBevel16.Value = "LZB";
            this.valueBevel16.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel14
            // 
            this.valueBevel14.BackColor = System.Drawing.Color.Black;
            this.valueBevel14.Blinking = false;
            this.valueBevel14.BlinkingInterval = 500;
            this.valueBevel14.DimControl = true;
            this.valueBevel14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel14.ForeColor = System.Drawing.Color.White;
            this.valueBevel14.Image = null;
            this.valueBevel14.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel14.Location = new System.Drawing.Point(473, 409);
            this.valueBevel14.Name = "valueBevel14";
            this.valueBevel14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel14.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel14.Selected = false;
            this.valueBevel14.Size = new System.Drawing.Size(48, 10);
            this.valueBevel14.TabIndex = 56;
            this.valueBevel14.Text = "valueBevel14";
            this.valueBevel14.Value = "LZB/PZB";
            this.valueBevel14.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel13
            // 
            this.valueBevel13.BackColor = System.Drawing.Color.Black;
            this.valueBevel13.Blinking = false;
            this.valueBevel13.BlinkingInterval = 500;
            this.valueBevel13.DimControl = true;
            this.valueBevel13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel13.ForeColor = System.Drawing.Color.White;
            this.valueBevel13.Image = null;
            this.valueBevel13.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel13.Location = new System.Drawing.Point(460, 421);
            this.valueBevel13.Name = "valueBevel13";
            this.valueBevel13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel13.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel13.Selected = false;
            this.valueBevel13.Size = new System.Drawing.Size(74, 10);
            this.valueBevel13.TabIndex = 57;
            this.valueBevel13.Text = "valueBevel13";
            this.valueBevel13.Value = "Absperrhahn";
            this.valueBevel13.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Black;
            this.panel5.Location = new System.Drawing.Point(373, 169);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1, 300);
            this.panel5.TabIndex = 58;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Black;
            this.panel6.Location = new System.Drawing.Point(227, 400);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(143, 40);
            this.panel6.TabIndex = 59;
            // 
            // td_Aktiv
            // 
            this.td_Aktiv.BackColor = System.Drawing.SystemColors.Control;
            this.td_Aktiv.ColorButton = System.Drawing.Color.Black;
            this.td_Aktiv.ColorButtonLight = System.Drawing.Color.Red;
            this.td_Aktiv.ColorRing1 = System.Drawing.Color.Black;
            this.td_Aktiv.ColorRing2 = System.Drawing.Color.Black;
            this.td_Aktiv.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.td_Aktiv.ForeColor = System.Drawing.SystemColors.ControlText;
            this.td_Aktiv.Light = false;
            this.td_Aktiv.Location = new System.Drawing.Point(570, 32);
            this.td_Aktiv.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.td_Aktiv.Name = "td_Aktiv";
            this.td_Aktiv.Scale = 1F;
            this.td_Aktiv.Size = new System.Drawing.Size(10, 10);
            this.td_Aktiv.TabIndex = 60;
            this.td_Aktiv.Value = "";
            // 
            // valueBevel17
            // 
            this.valueBevel17.BackColor = System.Drawing.Color.Black;
            this.valueBevel17.Blinking = false;
            this.valueBevel17.BlinkingInterval = 500;
            this.valueBevel17.DimControl = true;
            this.valueBevel17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel17.ForeColor = System.Drawing.Color.White;
            this.valueBevel17.Image = null;
            this.valueBevel17.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel17.Location = new System.Drawing.Point(582, 26);
            this.valueBevel17.Name = "valueBevel17";
            this.valueBevel17.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel17.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel17.Selected = false;
            this.valueBevel17.Size = new System.Drawing.Size(65, 22);
            this.valueBevel17.TabIndex = 61;
            this.valueBevel17.Text = "valueBevel17";
            this.valueBevel17.Value = "Aktiv";
            this.valueBevel17.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Black;
            this.panel7.Location = new System.Drawing.Point(558, 16);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(86, 40);
            this.panel7.TabIndex = 62;
            // 
            // valueBevel18
            // 
            this.valueBevel18.BackColor = System.Drawing.Color.White;
            this.valueBevel18.Blinking = false;
            this.valueBevel18.BlinkingInterval = 500;
            this.valueBevel18.DimControl = true;
            this.valueBevel18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel18.ForeColor = System.Drawing.Color.Black;
            this.valueBevel18.Image = null;
            this.valueBevel18.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel18.Location = new System.Drawing.Point(266, 298);
            this.valueBevel18.Name = "valueBevel18";
            this.valueBevel18.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel18.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel18.Selected = false;
            this.valueBevel18.Size = new System.Drawing.Size(50, 10);
            this.valueBevel18.TabIndex = 63;
            this.valueBevel18.Text = "valueBevel18";
            this.valueBevel18.Value = "Betrieb";
            this.valueBevel18.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel19
            // 
            this.valueBevel19.BackColor = System.Drawing.Color.White;
            this.valueBevel19.Blinking = false;
            this.valueBevel19.BlinkingInterval = 500;
            this.valueBevel19.DimControl = true;
            this.valueBevel19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel19.ForeColor = System.Drawing.Color.Black;
            this.valueBevel19.Image = null;
            this.valueBevel19.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel19.Location = new System.Drawing.Point(276, 287);
            this.valueBevel19.Name = "valueBevel19";
            this.valueBevel19.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel19.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel19.Selected = false;
            this.valueBevel19.Size = new System.Drawing.Size(30, 10);
            this.valueBevel19.TabIndex = 64;
            this.valueBevel19.Text = "valueBevel19";
            this.valueBevel19.Value = "LZB";
            this.valueBevel19.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel20
            // 
            this.valueBevel20.BackColor = System.Drawing.Color.White;
            this.valueBevel20.Blinking = false;
            this.valueBevel20.BlinkingInterval = 500;
            this.valueBevel20.DimControl = true;
            this.valueBevel20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel20.ForeColor = System.Drawing.Color.Black;
            this.valueBevel20.Image = null;
            this.valueBevel20.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel20.Location = new System.Drawing.Point(330, 330);
            this.valueBevel20.Name = "valueBevel20";
            this.valueBevel20.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel20.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel20.Selected = false;
            this.valueBevel20.Size = new System.Drawing.Size(30, 10);
            this.valueBevel20.TabIndex = 66;
            this.valueBevel20.Text = "valueBevel20";
            this.valueBevel20.Value = "LZB";
            this.valueBevel20.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel21
            // 
            this.valueBevel21.BackColor = System.Drawing.Color.White;
            this.valueBevel21.Blinking = false;
            this.valueBevel21.BlinkingInterval = 500;
            this.valueBevel21.DimControl = true;
            this.valueBevel21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel21.ForeColor = System.Drawing.Color.Black;
            this.valueBevel21.Image = null;
            this.valueBevel21.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel21.Location = new System.Drawing.Point(323, 341);
            this.valueBevel21.Name = "valueBevel21";
            this.valueBevel21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel21.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel21.Selected = false;
            this.valueBevel21.Size = new System.Drawing.Size(44, 10);
            this.valueBevel21.TabIndex = 65;
            this.valueBevel21.Text = "valueBevel21";
            this.valueBevel21.Value = "Nothalt";
            this.valueBevel21.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Location = new System.Drawing.Point(263, 283);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(54, 28);
            this.panel8.TabIndex = 67;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Location = new System.Drawing.Point(320, 326);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(48, 30);
            this.panel9.TabIndex = 69;
            // 
            // valueBevel22
            // 
            this.valueBevel22.BackColor = System.Drawing.Color.White;
            this.valueBevel22.Blinking = false;
            this.valueBevel22.BlinkingInterval = 500;
            this.valueBevel22.DimControl = true;
            this.valueBevel22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel22.ForeColor = System.Drawing.Color.Black;
            this.valueBevel22.Image = null;
            this.valueBevel22.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel22.Location = new System.Drawing.Point(443, 327);
            this.valueBevel22.Name = "valueBevel22";
            this.valueBevel22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel22.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel22.Selected = false;
            this.valueBevel22.Size = new System.Drawing.Size(30, 10);
            this.valueBevel22.TabIndex = 71;
            this.valueBevel22.Text = "valueBevel22";
            this.valueBevel22.Value = "Offen";
            this.valueBevel22.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Location = new System.Drawing.Point(431, 323);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(54, 18);
            this.panel10.TabIndex = 72;
            // 
            // valueBevel23
            // 
            this.valueBevel23.BackColor = System.Drawing.Color.White;
            this.valueBevel23.Blinking = false;
            this.valueBevel23.BlinkingInterval = 500;
            this.valueBevel23.DimControl = true;
            this.valueBevel23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel23.ForeColor = System.Drawing.Color.Black;
            this.valueBevel23.Image = null;
            this.valueBevel23.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel23.Location = new System.Drawing.Point(520, 272);
            this.valueBevel23.Name = "valueBevel23";
            this.valueBevel23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel23.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel23.Selected = false;
            this.valueBevel23.Size = new System.Drawing.Size(65, 12);
            this.valueBevel23.TabIndex = 73;
            this.valueBevel23.Text = "valueBevel23";
            this.valueBevel23.Value = "Abgesperrt";
            this.valueBevel23.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.Location = new System.Drawing.Point(510, 269);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(86, 18);
            this.panel11.TabIndex = 74;
            // 
            // Maschinenbedienteil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.valueBevel23);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.valueBevel22);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.valueBevel20);
            this.Controls.Add(this.valueBevel21);
            this.Controls.Add(this.valueBevel19);
            this.Controls.Add(this.valueBevel18);
            this.Controls.Add(this.td_Aktiv);
            this.Controls.Add(this.valueBevel14);
            this.Controls.Add(this.valueBevel13);
            this.Controls.Add(this.valueBevel15);
            this.Controls.Add(this.valueBevel16);
            this.Controls.Add(this.cB_LZB_Absperrhahn);
            this.Controls.Add(this.d_LZB_Nothalt);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.cB_ZUB);
            this.Controls.Add(this.cB_ETCS);
            this.Controls.Add(this.valueBevel9);
            this.Controls.Add(this.valueBevel10);
            this.Controls.Add(this.valueBevel11);
            this.Controls.Add(this.valueBevel12);
            this.Controls.Add(this.d_PZB);
            this.Controls.Add(this.d_LZB);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.valueBevel7);
            this.Controls.Add(this.valueBevel8);
            this.Controls.Add(this.valueBevel5);
            this.Controls.Add(this.valueBevel6);
            this.Controls.Add(this.cb_ZDE);
            this.Controls.Add(this.cb_LZB_PZB);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.valueBevel17);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel9);
            this.Name = "Maschinenbedienteil";
            this.Size = new System.Drawing.Size(630, 460);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Maschinenbedienteil_Paint);
            this.ResumeLayout(false);

        }

        private CircuitBreaker cb_LZB_PZB;
        private CircuitBreaker cb_ZDE;
        private ValueBevel valueBevel5;
        private ValueBevel valueBevel6;
        private ValueBevel valueBevel7;
        private ValueBevel valueBevel8;
        private System.Windows.Forms.Panel panel1;
        private ValueBevel valueBevel9;
        private ValueBevel valueBevel10;
        private ValueBevel valueBevel11;
        private ValueBevel valueBevel12;
        private Traxx2_TafelDruckknopf d_PZB;
        private Traxx2_TafelDruckknopf d_LZB;
        private System.Windows.Forms.Panel panel2;
        private ValueBevel valueBevel1;
        private ValueBevel valueBevel2;
        private ValueBevel valueBevel3;
        private ValueBevel valueBevel4;
        private CircuitBreaker cB_ZUB;
        private CircuitBreaker cB_ETCS;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private Traxx2_TafelDrehknopf d_LZB_Nothalt;
        private Absperrhahn cB_LZB_Absperrhahn;
        private ValueBevel valueBevel15;
        private ValueBevel valueBevel16;
        private ValueBevel valueBevel14;
        private ValueBevel valueBevel13;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private Traxx2_TafelDruckknopf td_Aktiv;
        private ValueBevel valueBevel17;
        private System.Windows.Forms.Panel panel7;
        private ValueBevel valueBevel18;
        private ValueBevel valueBevel19;
        private ValueBevel valueBevel20;
        private ValueBevel valueBevel21;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private ValueBevel valueBevel22;
        private System.Windows.Forms.Panel panel10;
        private ValueBevel valueBevel23;
        private System.Windows.Forms.Panel panel11;
    }
}
