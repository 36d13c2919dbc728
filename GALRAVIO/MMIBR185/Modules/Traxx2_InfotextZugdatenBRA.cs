/*
 * Shows a fixed help screen as a WinForms control: a yellow table of brake positions and BRA
 * values inside bevelled frames, under a heading with date and time. The constructor builds the
 * layout, sets the heading text and brightness, and for the PZB variant rewrites some table cells.
 * Key presses close the screen, ask for the main screen, or pass the key on through an event; the
 * softkey row labels only the first and tenth keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    public class Traxx2_InfotextZugdatenBRA : GALRAVIO_EControl
    {
        private IContainer components;

        private Heading_Traxx2 heading1;

        private WinFormsControls.Bevel bevel1;

        private WinFormsControls.Bevel bevel2;

        private WinFormsControls.Bevel bevel3;

        private WinFormsControls.Bevel bevel4;

        private WinFormsControls.Bevel bevel5;

        private WinFormsControls.Bevel bevel6;

        private WinFormsControls.Bevel bevel7;

        private WinFormsControls.Bevel bevel8;

        private Label label1;

        private Label l_Reisezug;

        private Label l_Gueterzug;

        private Label label4;

        private Label label5;

        private Label l_Reisezug_Brst;

        private Label l_Gueterzug_G;

        private Label l_Gueterzug_P;

        private Label l_BRA_1;

        private Label l_BRA_2;

        private Label l_BRA_3;

        /// <summary>
        /// Passes isPZB as false, so the table keeps the designer values: BRA column 2, 4, 9.
        /// </summary>
        public Traxx2_InfotextZugdatenBRA(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE) : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, false)
        {

        }

        public Traxx2_InfotextZugdatenBRA(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, Boolean isPZB) : base(mvb, localstate)
        {
            // Must run before the following lines, which write to labels it creates.
            InitializeComponent();
            this.ce = mvb;
            this.heading1.SetCenterText("Hilfe zum Einstellwert BRA");
            SetBrightness(m_localstate.Brightness);
            // With isPZB set, the BRA column reads 1, blank, 8 instead of 2, 4, 9. The freight-row
            // labels read G and blank, and both train-type headers are cleared.
            if (isPZB)
            {
                this.l_Gueterzug_G.Text = "G";
                this.l_Gueterzug_P.Text = "";
                this.l_BRA_1.Text = "1";
                this.l_BRA_2.Text = "";
                this.l_BRA_3.Text = "8";
                l_Gueterzug.Text = "";
                l_Reisezug.Text = "";
            }
        }

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B1:
                case ButtonType.C:
                    FireRemoveControl();
                    break;

                case ButtonType.B0:
                    FirePerformActionEvent("SWITCH_TO_MAIN");
                    break;

                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;

                case ButtonType.Dot:
                case ButtonType.SW:
                case ButtonType.I:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Ten entries, each holding up to three text parts: the first gives "zu-" and "rück", the
        /// tenth "G", and the rest are empty.
        /// </summary>
        public override List<Tuple<String, String, String>> GetSoftkeyText()
        {
            return new List<Tuple<string, string, string>>(10)
            {
                new Tuple<string, string, string>("zu-", "rück", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("G", "", "")
            };
        }

        public override bool ShowStatusLine
        {
            get
            {
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Horizontal bevels at y 160, 209, 264 and 323 split the rows, and bevels at x 260 and 429
        /// split the columns. Labels are added before the bevels so they are drawn in front of
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            this.heading1 = new Heading_Traxx2();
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
            this.SuspendLayout();
            // 
            // heading1
            // 
            this.heading1.Location = new System.Drawing.Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.ShowDataTime = true;
            this.heading1.Size = new System.Drawing.Size(630, 40);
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
            this.bevel2.BackColor = System.Drawing.Color.Yellow;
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
            this.bevel3.BackColor = System.Drawing.Color.Yellow;
            this.bevel3.DimControl = true;
            this.bevel3.Location = new System.Drawing.Point(429, 67);
            this.bevel3.Name = "bevel3";
            this.bevel3.Shape = System.Windows.Forms.Border3DSide.Left;
            this.bevel3.Size = new System.Drawing.Size(26, 309);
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
            this.label1.BackColor = System.Drawing.Color.Yellow;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(214, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 16);
            this.label1.TabIndex = 25;
            this.label1.Text = "Bremsstellung";
            // 
            // l_Reisezug
            // 
            this.l_Reisezug.AutoSize = true;
            this.l_Reisezug.BackColor = System.Drawing.Color.Yellow;
            this.l_Reisezug.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_Reisezug.ForeColor = System.Drawing.Color.Black;
            this.l_Reisezug.Location = new System.Drawing.Point(101, 119);
            this.l_Reisezug.Name = "l_Reisezug";
            this.l_Reisezug.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.l_Reisezug.Size = new System.Drawing.Size(66, 16);
            this.l_Reisezug.TabIndex = 26;
            this.l_Reisezug.Text = "Reisezug";
            // 
            // l_Gueterzug
            // 
            this.l_Gueterzug.AutoSize = true;
            this.l_Gueterzug.BackColor = System.Drawing.Color.Yellow;
            this.l_Gueterzug.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_Gueterzug.ForeColor = System.Drawing.Color.Black;
            this.l_Gueterzug.Location = new System.Drawing.Point(269, 119);
            this.l_Gueterzug.Name = "l_Gueterzug";
            this.l_Gueterzug.Size = new System.Drawing.Size(66, 16);
            this.l_Gueterzug.TabIndex = 27;
            this.l_Gueterzug.Text = "Güterzug";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Yellow;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(449, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 16);
            this.label4.TabIndex = 28;
            this.label4.Text = "Wert für";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Yellow;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(434, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 16);
            this.label5.TabIndex = 29;
            this.label5.Text = "BRA";
            // 
            // l_Reisezug_Brst
            // 
            this.l_Reisezug_Brst.AutoSize = true;
            this.l_Reisezug_Brst.BackColor = System.Drawing.Color.Yellow;
            this.l_Reisezug_Brst.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_Reisezug_Brst.ForeColor = System.Drawing.Color.Black;
            this.l_Reisezug_Brst.Location = new System.Drawing.Point(101, 271);
            this.l_Reisezug_Brst.Name = "l_Reisezug_Brst";
            this.l_Reisezug_Brst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.l_Reisezug_Brst.Size = new System.Drawing.Size(78, 16);
            this.l_Reisezug_Brst.TabIndex = 30;
            this.l_Reisezug_Brst.Text = "R+Mg, R, P";
            // 
            // l_Gueterzug_G
            // 
            this.l_Gueterzug_G.AutoSize = true;
            this.l_Gueterzug_G.BackColor = System.Drawing.Color.Yellow;
            this.l_Gueterzug_G.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_Gueterzug_G.ForeColor = System.Drawing.Color.Black;
            this.l_Gueterzug_G.Location = new System.Drawing.Point(269, 167);
            this.l_Gueterzug_G.Name = "l_Gueterzug_G";
            this.l_Gueterzug_G.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.l_Gueterzug_G.Size = new System.Drawing.Size(18, 16);
            this.l_Gueterzug_G.TabIndex = 31;
            this.l_Gueterzug_G.Text = "G";
            // 
            // l_Gueterzug_P
            // 
            this.l_Gueterzug_P.AutoSize = true;
            this.l_Gueterzug_P.BackColor = System.Drawing.Color.Yellow;
            this.l_Gueterzug_P.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_Gueterzug_P.ForeColor = System.Drawing.Color.Black;
            this.l_Gueterzug_P.Location = new System.Drawing.Point(269, 216);
            this.l_Gueterzug_P.Name = "l_Gueterzug_P";
            this.l_Gueterzug_P.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.l_Gueterzug_P.Size = new System.Drawing.Size(17, 16);
            this.l_Gueterzug_P.TabIndex = 32;
            this.l_Gueterzug_P.Text = "P";
            // 
            // l_BRA_1
            // 
            this.l_BRA_1.AutoSize = true;
            this.l_BRA_1.BackColor = System.Drawing.Color.Yellow;
            this.l_BRA_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_BRA_1.ForeColor = System.Drawing.Color.Black;
            this.l_BRA_1.Location = new System.Drawing.Point(434, 167);
            this.l_BRA_1.Name = "l_BRA_1";
            this.l_BRA_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.l_BRA_1.Size = new System.Drawing.Size(15, 16);
            this.l_BRA_1.TabIndex = 33;
            this.l_BRA_1.Text = "2";
            // 
            // l_BRA_2
            // 
            this.l_BRA_2.AutoSize = true;
            this.l_BRA_2.BackColor = System.Drawing.Color.Yellow;
            this.l_BRA_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_BRA_2.ForeColor = System.Drawing.Color.Black;
            this.l_BRA_2.Location = new System.Drawing.Point(434, 216);
            this.l_BRA_2.Name = "l_BRA_2";
            this.l_BRA_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.l_BRA_2.Size = new System.Drawing.Size(15, 16);
            this.l_BRA_2.TabIndex = 34;
            this.l_BRA_2.Text = "4";
            // 
            // l_BRA_3
            // 
            this.l_BRA_3.AutoSize = true;
            this.l_BRA_3.BackColor = System.Drawing.Color.Yellow;
            this.l_BRA_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_BRA_3.ForeColor = System.Drawing.Color.Black;
            this.l_BRA_3.Location = new System.Drawing.Point(434, 271);
            this.l_BRA_3.Name = "l_BRA_3";
            this.l_BRA_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.l_BRA_3.Size = new System.Drawing.Size(15, 16);
            this.l_BRA_3.TabIndex = 35;
            this.l_BRA_3.Text = "9";
            // 
            // Traxx2_InfotextZugdatenBRA
            // 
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
            this.Name = "Traxx2_InfotextZugdatenBRA";
            this.Size = new System.Drawing.Size(630, 400);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
