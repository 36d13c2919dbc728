/*
 * Paints a scalable key or digit field itself: an optional rectangle or ellipse fill, an optional
 * frame, centred text and an optional dot under it. Every property setter calls Invalidate, so a
 * change repaints at once. Blinking runs on a WinForms timer whose Tick flips blinkOn and
 * repaints, and Blink starts or stops that timer and resets the phase to visible. SetScale changes
 * only the font size used at paint time, not the control's bounds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Key or digit field of a device panel: text on a (round) background with an optional frame,
    /// a small dot below the text (cursor) and blinking text.
    /// </summary>
    public class SmallButton : UserControl, ScalableControl
    {
        private string buttonText = "";
        private bool blink, blinkOn = true, drawBorder = true, drawSmallDot, showCircularBackground;
        private Color fillColor = Color.Empty, frameColor = Color.Black;
        private int penSize = 1;
        private float scaleX = 1f, scaleY = 1f;
        /// <summary>
        /// At 500 ms a full on/off cycle takes one second, and the timer stays disabled until Blink
        /// is set.
        /// </summary>
        private readonly Timer timer = new Timer() { Interval = 500 };

        public SmallButton()
        {
            // Double buffering keeps each blink repaint from flickering.
            DoubleBuffered = true;
            timer.Tick += delegate { blinkOn = !blinkOn; Invalidate(); };
        }

        public string ButtonText { get { return buttonText; } set { buttonText = value; Invalidate(); } }

        /// <summary>Text blinks with Interval while set.</summary>
        public bool Blink
        {
            get { return blink; }
            set
            {
                blink = value;
                // The phase is reset to visible so the text neither starts hidden nor stays hidden
                // when blinking stops mid-cycle.
                blinkOn = true;
                timer.Enabled = value;
                Invalidate();
            }
        }

        public int Interval { get { return timer.Interval; } set { timer.Interval = value; } }

        public bool DrawBorder { get { return drawBorder; } set { drawBorder = value; Invalidate(); } }

        public bool DrawSmallDot { get { return drawSmallDot; } set { drawSmallDot = value; Invalidate(); } }

        public bool ShowCircularBackground { get { return showCircularBackground; } set { showCircularBackground = value; Invalidate(); } }

        public Color FillColor { get { return fillColor; } set { fillColor = value; Invalidate(); } }

        public Color FrameColor { get { return frameColor; } set { frameColor = value; Invalidate(); } }

        public int PenSize { get { return penSize; } set { penSize = value; Invalidate(); } }

        public void SetScale(float x, float y)
        {
            scaleX = x;
            scaleY = y;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            // The rectangle is inset by half the pen width so a thick frame stays inside the
            // control. For example, Width 60 with penSize 3 gives x 1 and width 56, so the right
            // edge lies at 57, which leaves room for the 1.5-pixel half stroke.
            Rectangle r = new Rectangle(penSize / 2, penSize / 2, Width - penSize - 1, Height - penSize - 1);
            // An empty FillColor skips the fill and leaves the control's own background.
            if (!fillColor.IsEmpty)
            {
                using (Brush b = new SolidBrush(fillColor))
                {
                    if (showCircularBackground) g.FillEllipse(b, r);
                    else g.FillRectangle(b, r);
                }
            }
            // A Transparent frame colour suppresses the frame just as DrawBorder false does.
            if (drawBorder && frameColor != Color.Transparent)
            {
                using (Pen p = new Pen(frameColor, penSize))
                {
                    if (showCircularBackground) g.DrawEllipse(p, r);
                    else g.DrawRectangle(p, r);
                }
            }
            // The font scales by the smaller factor so the text fits both ways; a 12-point font at
            // scale 1.5 by 0.8 draws at 9.6.
            Font f = new Font(Font.FontFamily, Font.Size * Math.Min(scaleX, scaleY), Font.Style, Font.Unit);
            using (Brush b = new SolidBrush(ForeColor))
            {
                // The text is hidden only in the off half of a blink, while the dot below is drawn
                // either way.
                if (!blink || blinkOn)
                {
                    StringFormat sf = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                    g.DrawString(buttonText, f, b, new RectangleF(0, 0, Width, Height), sf);
                }
                // The 6-pixel dot is centred horizontally, and its bottom lies 2 pixels above the
                // control's lower edge.
                if (drawSmallDot)
                    g.FillEllipse(b, Width / 2f - 3, Height - 8, 6, 6);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is the only resource owned here, and disposing it stops Tick from
            // repainting a disposed control.
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
