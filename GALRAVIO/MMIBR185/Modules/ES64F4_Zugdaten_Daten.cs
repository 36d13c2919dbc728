/*
 * Shows four train data values as yellow-on-black ValueBevel boxes over a bump-style bevel that
 * paints their captions. Callers set the values through the string properties, recolour the boxes
 * with SetColors and resize them with SetScale. The scale factors stored by SetScale are reused in
 * bevel1_Paint, so the painted captions stay lined up with the scaled boxes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class ES64F4_Zugdaten_Daten : UserControl, ScalableControl
    {
        public ES64F4_Zugdaten_Daten()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the ValueBevel children are changed, and their text colour follows the background:
        /// a black background gives yellow text, any other background gives black text.
        /// </summary>
        public void SetColors(Color backColor, Color foreColor, Color TextColor)
        {
            foreach (Control c in this.Controls)
            {
                if (c is ValueBevel)
                {
                    ValueBevel b = (ValueBevel)c;
                    b.BackColor = backColor;
                    if (backColor == Color.Black)
                    {
                        b.ForeColor = Color.Yellow;
                    }
                    else
                    {
                        b.ForeColor = Color.Black;
                    }
                }
            }
        }

        public string VMZ
        {
            get { return b_Vmz.Value; }
            set { b_Vmz.Value = value; }
        }

        public string BRH
        {
            get { return b_Brh.Value; }
            set { b_Brh.Value = value; }
        }

        public string BRST
        {
            get { return b_Brst.Value; }
            set { b_Brst.Value = value; }
        }

        public string ZL
        {
            get { return b_ZL.Value; }
            set { b_ZL.Value = value; }
        }

        private string bremsstellungText = "BRA";
        private float scaleX = 1.0f;
        private float scaleY = 1.0f;

        /// <summary>
        /// Each ValueBevel scales itself. Invalidate(true) repaints the children too, so bevel1
        /// redraws its captions with the new factors.
        /// </summary>
        public void SetScale(float x, float y)
        {
            scaleX = x; scaleY = y;
            foreach (Control c in this.Controls)
            {
                if (c is ValueBevel)
                {
                    ((ValueBevel)c).SetScale(x, y);
                }
            }
            this.Invalidate(true);
        }

        private void bevel1_Paint(object sender, PaintEventArgs e)
        {
            // Caption positions are unscaled units that match the designer layout. y1 is the top
            // row, and y2=33 is the row of the VMZ box at y=32. The transform multiplies these
            // positions, so scaleX=2 draws the ZL caption at x=360.
            int y1 = 8, y2 = 33;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            e.Graphics.ScaleTransform(scaleX, scaleY);
            e.Graphics.DrawString(bremsstellungText, this.Font, new SolidBrush(this.ForeColor), 0, y1);
            e.Graphics.DrawString("BRH", this.Font, new SolidBrush(this.ForeColor), 87, y1);
            e.Graphics.DrawString("ZL", this.Font, new SolidBrush(this.ForeColor), 180, y1);
            e.Graphics.DrawString("VMZ", this.Font, new SolidBrush(this.ForeColor), 174, y2);
        }

        public string BremsstellungsText
        {
            get { return bremsstellungText; }
            set { bremsstellungText = value; this.Invalidate(true); }
        }

        /// <summary>
        /// Moves all four boxes to y=4 and keeps their X, so the VMZ box leaves its second row.
        /// </summary>
        private void CheckBoxes()
        {
            int y = 4;
            b_Brst.Location = new Point(b_Brst.Location.X, y);
            b_ZL.Location = new Point(b_ZL.Location.X, y);
            b_Brh.Location = new Point(b_Brh.Location.X, y);
            b_Vmz.Location = new Point(b_Vmz.Location.X, y);
        }
    }

}
