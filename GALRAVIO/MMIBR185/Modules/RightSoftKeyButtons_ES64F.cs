/*
 * Draws four soft-key labels (C, Up, Down, E) onto designer-created ValueBevel panels stacked top
 * to bottom, and blinks them with a 500 ms timer. SetButtons stores one SoftKey per bevel and
 * hides any bevel whose key is null. Each bevel's Paint handler then reads its stored key and
 * draws either centered text or a filled triangle. The timer flips a shared phase flag and
 * invalidates only bevels whose key is blinking; in the on phase E gets a dimmed fill and blinking
 * text switches to OverrideBackColor. SetScale feeds a paint-time scale transform, and
 * LargeSoftkeys sets all four bevel widths together.
 */
using EBuLaTools;
using System;
using System.Drawing;
using System.Windows.Forms;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class RightSoftKeyButtons_ES64F : UserControl, ScalableControl
    {
        /// <summary>
        /// Current key descriptors, one per bevel; null means that bevel is hidden. They are
        /// replaced only in SetButtonsInt and are read by the timer and the Paint handlers.
        /// </summary>
        SoftKey m_up;
        SoftKey m_down;
        SoftKey m_E;
        SoftKey m_C;

        bool m_fullSize = false;
        /// <summary>
        /// Blink phase, flipped on every timer tick; blinking visuals show only while it is true,
        /// so one on/off cycle spans two 500 ms ticks.
        /// </summary>
        bool m_toggleBlinking;
        private System.Windows.Forms.Timer t_Blinking;
        /// <summary>
        /// Starts true, but the constructor sets LargeSoftkeys to false, so the bevels begin 110
        /// wide.
        /// </summary>
        private bool m_largeButtons = true;

        /// <summary>
        /// Factors passed to ScaleTransform at the start of every Paint handler; 1 draws at
        /// designer size.
        /// </summary>
        float scaleX = 1f;
        float scaleY = 1f;

        /// <summary>
        /// Level passed to GALRAVIO_EControl.GetDimedColor for E's blink fill, and forwarded to
        /// child bevels by SetBrightness.
        /// </summary>
        int m_brightness = 15;
        Color m_blinkingColor = Color.Gold;
        /// <summary>
        /// Text color for blinking text during the on phase; Color.Empty keeps blinking text in
        /// ForeColor.
        /// </summary>
        Color m_overrideBackColor = Color.Black;


        public RightSoftKeyButtons_ES64F()
        {
            InitializeComponent();
            // The timer starts here and keeps ticking even when no key blinks; such ticks only
            // flip the phase.
            t_Blinking = new System.Windows.Forms.Timer();
            t_Blinking.Tick += t_Blinking_Tick;
            t_Blinking.Interval = 500;
            t_Blinking.Start();
            // Runs the setter, which replaces the designer width of 154 with 110 on all four
            // bevels.
            LargeSoftkeys = false;
        }

        private void t_Blinking_Tick(object sender, EventArgs e)
        {
            // The phase flips whether or not any key blinks, so a key that starts blinking can
            // show either phase first.
            m_toggleBlinking = !m_toggleBlinking;
            try
            {
                // Only bevels whose key is currently blinking are invalidated, keeping repaints to
                // the buttons that change.
                if (m_E != null && m_E.IsBlinking)
                {
                    bevel_E.Invalidate();
                }
                if (m_C != null && m_C.IsBlinking)
                {
                    bevel_C.Invalidate();
                }
                if (m_down != null && m_down.IsBlinking)
                {
                    bevel_Down.Invalidate();
                }
                if (m_up != null && m_up.IsBlinking)
                {
                    bevel_Up.Invalidate();
                }
            }
            catch (Exception ex)
            {
                // Any exception while invalidating is shown in a message box rather than
                // propagated, and the timer keeps ticking.
                MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
        }


        public bool FullSize
        {
            get
            {
                return m_fullSize;
            }
            set 
            {
                // Returns early on an unchanged value; because m_fullSize starts false, setting
                // false first does nothing and E keeps its designer height of 107 rather than 103.
                if (value == m_fullSize)
                {
                    return;
                }
                m_fullSize = value;

                // Only the E bevel changes: 118 high when full size, 103 otherwise.
                if (m_fullSize)
                {
                    bevel_E.Height = 118;
                }
                else
                {
                    bevel_E.Height = 103;
                }
            }
        }

        public void SetButtons(SoftKey up, SoftKey down, SoftKey E, SoftKey C)
        {
            // Hands the update to Utils.ExecuteThreadSafe together with this control; the fields
            // and bevels are changed only inside SetButtonsInt.
            Utils.ExecuteThreadSafe(this, delegate { SetButtonsInt(up, down, E, C); });
        }

        private void SetButtonsInt(SoftKey up, SoftKey down, SoftKey E, SoftKey C)
        {
            this.m_up = up;
            this.m_down = down;
            this.m_E = E;
            this.m_C = C;

            // A null key hides its bevel; the Paint handlers still null-check their key.
            bevel_C.Visible = (m_C != null);
            bevel_E.Visible = (m_E != null);
            bevel_Up.Visible = (m_up != null);
            bevel_Down.Visible = (m_down != null);
            // Refresh invalidates this control and its children and repaints them at once, so the
            // new labels are drawn before this returns.
            this.Refresh();
        }

        private void DrawText(Graphics g, string text, int xPos, int yPos, bool isBlinking)
        {
            if (text == null)
            {
                return;
            }
            Font font = new Font("Arial", 14, FontStyle.Bold);
            SolidBrush brush = new SolidBrush(this.ForeColor);
            // During the on phase of a blinking key, and unless OverrideBackColor is Color.Empty,
            // the brush switches from ForeColor to OverrideBackColor.
            if (m_overrideBackColor != Color.Empty)
            {
                if (isBlinking)
                {
                    brush = new SolidBrush(m_overrideBackColor);
                }
            }
            // Text containing '\n' is split into lines stacked around yPos: two lines at -8 and
            // +8, three at -18, 0 and +18, and any other count draws nothing. For example "A\nB"
            // with yPos 52 centers the lines at 44 and 60.
            if (text.Contains("\n"))
            {
                string[] texts = text.Split('\n');
                SizeF size = g.MeasureString(texts[0], font);
                if (texts.Length == 2)
                {
                    // x is divided by scaleX because the Graphics is already scaled: with a
                    // 110-wide bevel and scaleX 2, xPos 55 becomes 27.5, and the transform puts
                    // the center back at 55; y is passed in unscaled units.
                    g.DrawString(texts[0], font, brush, (xPos / scaleX) - size.Width / 2, yPos - size.Height / 2 - 8);
                    size = g.MeasureString(texts[1], font);
                    g.DrawString(texts[1], font, brush, (xPos / scaleX) - size.Width / 2, yPos - size.Height / 2 + 8);
                }
                if (texts.Length == 3)
                {
                    g.DrawString(texts[0], font, brush, (xPos / scaleX) - size.Width / 2, yPos - size.Height / 2 - 18);
                    size = g.MeasureString(texts[1], font);
                    g.DrawString(texts[1], font, brush, (xPos / scaleX) - size.Width / 2, yPos - size.Height / 2);
                    size = g.MeasureString(texts[2], font);
                    g.DrawString(texts[2], font, brush, (xPos / scaleX) - size.Width / 2, yPos - size.Height / 2 + 18);
                }
            }
            else
            {
                SizeF size = g.MeasureString(text, font);
                g.DrawString(text, font, brush, (xPos / scaleX) - size.Width / 2, yPos - size.Height / 2);
            }
        }

        private void DrawArrowUpDown(Graphics g, bool up, int y)
        {
            // Both arrows take their center from bevel_Down's width; it equals bevel_Up's because
            // LargeSoftkeys sets every bevel to the same width.
            int XPos = bevel_Down.Width / 2;
            PointF[] arrow = null;
            int width = 30;
            int height = 12;
            // The triangle is 60 wide and 24 tall around y. With y 24, the up arrow's apex is at
            // 12 and its base at 36; the down arrow reverses these.
            if (up)
            {
                arrow = new PointF[] { new PointF(XPos / scaleX, y - height), new PointF(XPos / scaleX + width, y + height), new PointF(XPos / scaleX - width, y + height) };
            }
            else
            {
                arrow = new PointF[] { new PointF(XPos / scaleX, y + height), new PointF(XPos / scaleX + width, y - height), new PointF(XPos / scaleX - width, y - height) };
            }
            g.FillPolygon(new SolidBrush(this.ForeColor), arrow);
        }


        private void bevel_E_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.ScaleTransform(scaleX, scaleY);
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            // Only E gets a blink background: in the on phase it is filled with BlinkingColor
            // dimmed to m_brightness, using this user control's ClientRectangle rather than the
            // bevel's.
            if (m_E != null && m_E.IsBlinking && m_toggleBlinking)
            {
                e.Graphics.FillRectangle(new SolidBrush(GALRAVIO_EControl.GetDimedColor(m_blinkingColor, m_brightness)), ClientRectangle);
            }
            if (m_E != null)
            {
                // Text is centered at y 52, roughly the middle of E's 103 to 118 height.
                DrawText(e.Graphics, m_E.Text, bevel_E.Width / 2, 52, m_E.IsBlinking && m_toggleBlinking);
            }

        }

        private void bevel_Down_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.ScaleTransform(scaleX, scaleY);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            if (m_down != null)
            {
                if (m_down.IsArrow)
                {
                    // IsArrow takes precedence, so an arrow key draws a downward triangle and its
                    // Text is ignored.
                    DrawArrowUpDown(e.Graphics, false, 24);
                }
                else
                {
                    DrawText(e.Graphics, m_down.Text, bevel_Down.Width / 2, 26, m_down.IsBlinking && m_toggleBlinking);
                }
            }
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
        }

        private void bevel_Up_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.ScaleTransform(scaleX, scaleY);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            if (m_up != null)
            {
                if (m_up.IsArrow)
                {
                    DrawArrowUpDown(e.Graphics, true, 24);
                }
                else
                {
                    DrawText(e.Graphics, m_up.Text, bevel_Up.Width / 2, 26, m_up.IsBlinking && m_toggleBlinking);
                }
            }
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
        }

        private void bevel_C_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.ScaleTransform(scaleX, scaleY);
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            if (m_C != null)
            {
                // Centered at y 25 in the 45-high C bevel, one unit above the 26 used for Up and
                // Down.
                DrawText(e.Graphics, m_C.Text, bevel_C.Width / 2, 25, m_C.IsBlinking && m_toggleBlinking);
            }
        }

        public void SetScale(float x, float y)
        {
            // The factors are read only in the Paint handlers, so each bevel uses them from its
            // next paint.
            scaleX = x;
            scaleY = y;
            this.Invalidate();
        }

        public void SetBrightness(int value)
        {
            // The stored level feeds E's blink fill; the loop forwards it only to child controls
            // that are Bevel instances.
            m_brightness = value;
            foreach (Control control in this.Controls)
            {
                if (control is Bevel)
                {
                    ((Bevel)control).SetBrightness(value);
                }
            }
        }

        public Color BlinkingColor
        {
            get {
                return m_blinkingColor;
            }
            set
            {
                // The new color is used from the next time E is painted in the blink on phase.
                m_blinkingColor = value;
                this.Invalidate();
            }
        }

        public Color OverrideBackColor
        {
            get
            {
                return m_overrideBackColor;
            }
            set
            {
                m_overrideBackColor = value;
                this.Invalidate();
            }
        }
        
        /// <summary>
        /// Read-only access to the keys last passed to SetButtons; any of them may be null.
        /// </summary>
        public SoftKey Up
        {
            get { return m_up; }
        }
        public SoftKey Down
        {
            get { return m_down; }
        }
        public SoftKey E
        {
            get { return m_E; }
        }
        public SoftKey C
        {
            get { return m_C; }
        }

        public bool LargeSoftkeys
        {
            get
            {
                return m_largeButtons;
            }
            set
            {
                m_largeButtons = value;
                // Width 144 for large keys and 110 otherwise, applied to all four bevels so they
                // keep the shared center that DrawArrowUpDown uses.
                int size = 144;
                if (!m_largeButtons)
                {
                    size = 110;
                }
                bevel_C.Width = size;
                bevel_E.Width = size;
                bevel_Up.Width = size;
                bevel_Down.Width = size;
                Invalidate();
            }
        }
    }
}
