/*
 * Shows a train-data panel: ValueBevel boxes sit on a raised background bevel, and that bevel's
 * Paint handler draws the labels next to them. The string properties pass values straight through
 * to each box's Value. The two Show flags hide or show the second-row boxes, then CheckBoxes moves
 * the first-row boxes and Invalidate repaints the labels at the matching height. SetScale stores
 * factors for the paint handler and forwards them to every ValueBevel child.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class Traxx2E_Zugdaten_Daten : UserControl, ScalableControl
    {
        /// <summary>
        /// Label drawn at the far left of the first row; setting it through BremsstellungsText
        /// triggers a repaint.
        /// </summary>
        private String bremsstellungText = "G/P/R";
        /// <summary>
        /// Stays 1 until SetScale is called; bevel1_Paint applies these factors through
        /// ScaleTransform.
        /// </summary>
        private float scaleX = 1f;
        private float scaleY = 1f;
        public Traxx2E_Zugdaten_Daten()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only ValueBevel children change; the foreground is chosen for contrast, white on a black
        /// background and black on any other.
        /// </summary>
        public void SetColors(Color backColor, Color foreColor, Color TextColor)
        {
            foreach (Control c in this.Controls)
            {
                if (c is ValueBevel)
                {
                    ValueBevel vb = (ValueBevel)c;
                    vb.BackColor = backColor;
                    if (backColor == Color.Black)
                    {
                        vb.ForeColor = Color.White;
                    }
                    else
                    {
                        vb.ForeColor = Color.Black;
                    }
                }
            }


        }

        /// <summary>
        /// The value properties store text as given, with no checks; the designer starts them as
        /// "-" or "---".
        /// </summary>
        public String VMZ
        {
            get
            {
                return b_Vmz.Value;
            }
            set
            {
                b_Vmz.Value = value;
            }
        }

        public String BRH
        {
            get
            {
                return b_Brh.Value;
            }
            set
            {
                b_Brh.Value = value;
            }
        }

        public String BRT
        {
            get
            {
                return b_BRT.Value;
            }
            set
            {
                b_BRT.Value = value;
            }
        }

        public String BRST
        {
            get
            {
                return b_Brst.Value;
            }
            set
            {
                b_Brst.Value = value;
            }
        }

        public String Gewicht
        {
            get
            {
                return b_Gew.Value;
            }
            set
            {
                b_Gew.Value = value;
            }
        }

        public String ZL
        {
            get
            {
                return b_ZL.Value;
            }
            set
            {
                b_ZL.Value = value;
            }
        }

        /// <summary>
        /// bevel1 is not a ValueBevel, so its labels follow the new scale only through the stored
        /// factors on the next paint.
        /// </summary>
        public void SetScale(float x, float y)
        {
            this.scaleX = x;
            this.scaleY = y;
            foreach(Control c in this.Controls)
            {
                if(c is ValueBevel)
                {
                    ((ValueBevel)c).SetScale(x, y);
                }
            }
            this.Invalidate();
        }

        private void bevel1_Paint(object sender, PaintEventArgs e)
        {
            // Label row height is 6, or 16 when both second-row boxes are hidden, matching the box
            // heights 4 and 15 set in CheckBoxes.
            int y = 6;
            if (!b_BRT.Visible && !b_Gew.Visible)
            {
                y = 16;
            }
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            // The transform must come before drawing so the unscaled label coordinates below grow
            // with the scaled boxes.
            e.Graphics.ScaleTransform(this.scaleX, this.scaleY);
            // Label x positions 3, 73, 158 and 228 sit just left of the boxes at x 44, 105, 180
            // and 258.
            e.Graphics.DrawString(bremsstellungText, this.Font, new SolidBrush(ForeColor), 3, y);
            e.Graphics.DrawString("BRH", this.Font, new SolidBrush(ForeColor), 73, y);
            e.Graphics.DrawString("ZL", this.Font, new SolidBrush(ForeColor), 158, y);
            e.Graphics.DrawString("VMZ", this.Font, new SolidBrush(ForeColor), 228, y);

            // Second-row labels are drawn at y 25, level with their boxes, and only while the box
            // is visible.
            if (b_BRT.Visible)
            {
                e.Graphics.DrawString("BRT", this.Font, new SolidBrush(ForeColor), 3, 25);
            }

            if (b_Gew.Visible)
            {
                e.Graphics.DrawString("Gew", this.Font, new SolidBrush(ForeColor), 73, 25);
            }
        }

        public String BremsstellungsText
        {
            get
            {
                return bremsstellungText;
            }
            set
            {
                this.bremsstellungText = value;
                this.Invalidate();
            }
        }

        public Boolean ShowGewicht
        {
            get
            {
                return b_Gew.Visible;
            }
            set
            {
                // CheckBoxes reads Visible, so it must run after the new value is set.
                b_Gew.Visible = value;
                this.CheckBoxes();
                this.Invalidate();
            }
        }

        public Boolean ShowBremstyp
        {
            get
            {
                return b_BRT.Visible;
            }
            set
            {
                b_BRT.Visible = value;
                this.CheckBoxes();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Keeps each first-row box's X and sets Y to 4, or to 15 once both second-row boxes are
        /// hidden; b_BRT and b_Gew never move.
        /// </summary>
        private void CheckBoxes()
        {
            int y = 4;
            if(!b_BRT.Visible && !b_Gew.Visible)
            {
                y = 15;
            }
            this.b_Brst.Location = new System.Drawing.Point(b_Brst.Location.X, y);
            this.b_ZL.Location = new System.Drawing.Point(b_ZL.Location.X, y);
            this.b_Brh.Location = new System.Drawing.Point(b_Brh.Location.X, y);
            this.b_Vmz.Location = new System.Drawing.Point(b_Vmz.Location.X, y);
        }
    }
}
