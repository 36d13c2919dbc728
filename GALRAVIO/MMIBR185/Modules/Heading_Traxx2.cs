/*
 * Draws a page heading line in a double-buffered control. Each setter stores its value (text,
 * scale, brightness or mode) and calls Invalidate, and OnPaint redraws everything from that stored
 * state. Colours pass through GetDimedColor with the brightness, and foreground and background
 * swap when inverse is set, which only the BR145/146 subclass exposes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Title line of a page: left text, centred title, right text (e.g. page number) and, when
    /// ShowDataTime is set, date and time at the right (one or two lines).
    /// </summary>
    public class Heading_Traxx2 : UserControl, IsBrightnessControl
    {
        private string left = "", center = "", right = "", date = "", time = "";
        private bool showDateTime, twoLine = true;
        protected bool inverse;
        private int brightness = 10;
        private float scaleX = 1f, scaleY = 1f;

        public Heading_Traxx2()
        {
            DoubleBuffered = true;
            Size = new Size(630, 30);
            Font = new Font("Arial", 12F, FontStyle.Bold);
        }

        public bool ShowDataTime { get { return showDateTime; } set { showDateTime = value; Invalidate(); } }

        public bool TwoLineDateTime { get { return twoLine; } set { twoLine = value; Invalidate(); } }

        public void SetLeftText(string text) { left = text; Invalidate(); }

        public void SetCenterText(string text) { center = text; Invalidate(); }

        public void SetRightText(string text) { right = text; Invalidate(); }

        public void SetDateTime(string date, string time)
        {
            this.date = date;
            this.time = time;
            Invalidate();
        }

        public void SetScale(float x, float y)
        {
            scaleX = x;
            scaleY = y;
            Invalidate();
        }

        public void SetBrightness(int value)
        {
            brightness = value;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Inverse swaps the two colours before dimming, so text and background trade places at
            // the same brightness.
            Color back = GALRAVIO_EControl.GetDimedColor(inverse ? ForeColor : BackColor, brightness);
            Color fore = GALRAVIO_EControl.GetDimedColor(inverse ? BackColor : ForeColor, brightness);
            g.Clear(back);
            // The scale is set after Clear so the clear still fills the whole control, and later
            // coordinates are in scaled units.
            g.ScaleTransform(scaleX, scaleY);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            Brush b = new SolidBrush(fore);
            // Dividing by the scale makes the layout box cover the full control after scaling:
            // with Width 630 and scaleX 1.5, w is 420, which maps back to 630 pixels.
            float w = Width / scaleX, h = Height / scaleY;
            // One StringFormat is reused, so draw order matters: the left text keeps the default
            // near alignment before Alignment is changed.
            StringFormat sf = new StringFormat() { LineAlignment = StringAlignment.Center };
            g.DrawString(left, Font, b, new RectangleF(4, 0, w, h), sf);
            sf.Alignment = StringAlignment.Center;
            g.DrawString(center, Font, b, new RectangleF(0, 0, w, h), sf);
            sf.Alignment = StringAlignment.Far;
            string r = right;
            if (showDateTime)
                r = twoLine ? date + "\n" + time : date + " " + time;
            // Shrinking the width by 4 gives the right text the same 4-unit margin as the left
            // text.
            g.DrawString(r, Font, b, new RectangleF(0, 0, w - 4, h), sf);
        }
    }

    /// <summary>Title line of the BR145/146 pages; follows the inverse display.</summary>
    public class Heading_Br145_146 : Heading_Traxx2, IsInversableControl
    {
        public void SetInverse(bool value)
        {
            // This sets the protected field read by the base OnPaint.
            inverse = value;
            Invalidate();
        }
    }

    /// <summary>Title line of the Siemens ES64F pages.</summary>
    public class Heading_Siemens_ES64F : Heading_Traxx2
    {
    }

    /// <summary>Title line of the ICE (BR401) pages.</summary>
    public class Heading_Siemens_ICE : Heading_Traxx2
    {
    }
}
