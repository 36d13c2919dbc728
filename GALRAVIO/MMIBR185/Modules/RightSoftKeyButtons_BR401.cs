/*
 * A WinForms panel shows up to six soft keys as 130×60 bevels in one column, in the order C, Up,
 * Down, Left, Right, E. SetButtons sends the six keys to the UI thread, which stores them, hides
 * the bevel of every null key and repaints. The C, Up, Down and E bevels have paint handlers that
 * apply the stored scale and then draw an arrow, or text followed by a triangle. A 500 ms timer
 * flips a shared phase flag and invalidates blinking bevels, and the paint handlers read that flag
 * to decide whether to show the blink colours. Brightness, scale and colours are kept in fields
 * and are only read when painting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.MMIBR185.Modules;
using WinFormsControls;
using EBuLaTools;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Vertical Softkey Control
    /// </summary>
    public class RightSoftKeyButtons_BR401 : UserControl, ScalableControl
    {
        /// <summary>
        /// SoftKey for Up 
        /// </summary>
        private SoftKey m_up;
        /// <summary>
        /// SoftKey for Down
        /// </summary>
        private SoftKey m_down;
        /// <summary>
        /// SoftKey for Left
        /// </summary>
        private SoftKey m_left;
        /// <summary>
        /// SoftKey for Right
        /// </summary>
        private SoftKey m_right;
        /// <summary>
        /// SoftKey for E
        /// </summary>
        private SoftKey m_E;
        /// <summary>
        /// SoftKey for C
        /// </summary>
        private SoftKey m_C;

        private bool m_fullSize = false;
        private bool m_largeButtons = true;
        /// <summary>
        /// Factors applied through ScaleTransform at the start of every paint handler, so all
        /// hard-coded positions are in unscaled 130×60 bevel units. DrawArrowUpDown also divides by
        /// scaleX.
        /// </summary>
        private float scaleX = 1.0f;
        private float scaleY = 1.0f;
        /// <summary>
        /// Passed with m_blinkingColor to GetDimedColor for the E blink fill, and replaced by
        /// SetBrightness.
        /// </summary>
        private int m_brightness = 15;
        private Color m_blinkingColor = Color.Gold;
        /// <summary>
        /// Colour of the text and triangle during the blink on-phase, unless it is Color.Empty.
        /// With the default Black, blinking text looks the same as normal text.
        /// </summary>
        private Color m_overrideBackColor = Color.Black;

        /// <summary>
        /// Blink phase shared by the timer, which writes it, and the paint handlers, which read it.
        /// All access happens on the UI thread.
        /// </summary>
        private bool m_toggleBlinking = false;

        private System.Windows.Forms.Timer t_Blinking;

        private System.ComponentModel.IContainer components = null;
        private ValueBevel bevel_C;
        private ValueBevel bevel_Up;
        private ValueBevel bevel_Down;
        private ValueBevel bevel_E;
        private ValueBevel bevel_Left;
        private ValueBevel bevel_Right;

        /// <summary>
        /// The setter only stores the flag. No repaint or layout change follows.
        /// </summary>
        public bool FullSize
        {
            get { return m_fullSize; }
            set
            {
                if (value == m_fullSize)
                {
                    return;
                }
                m_fullSize = value;
            }
        } // FullSize


        public RightSoftKeyButtons_BR401()
        {
            InitializeComponent();

            // Windows Forms timer ticks on the UI thread, so the tick handler may touch the bevels
            // directly.
            t_Blinking = new Timer();
            t_Blinking.Tick += new EventHandler(t_Blinking_Tick);
            t_Blinking.Interval = 500;
            t_Blinking.Start();

            // Set after the timer starts; the setter only stores the flag and invalidates.
            LargeSoftkeys = false;

            // Goes through base because this class's ForeColor setter ignores every assignment, so
            // black stays the arrow colour.
            base.ForeColor = Color.Black;
        }

        /// <summary>
        /// Only the E, C, Down and Up bevels are invalidated. Left and Right have no paint handler
        /// here, so their keys never show a blink state.
        /// </summary>
        void t_Blinking_Tick(object sender, EventArgs e)
        {
            // The phase flips every 500 ms; the paint handlers only show the blink fill or
            // override colour while this is true, so a key blinks at 1 Hz.
            m_toggleBlinking = !m_toggleBlinking;
            try
            {
                if (m_E != null && m_E.IsBlinking)
                {
                    this.bevel_E.Invalidate();
                }

                if (m_C != null && m_C.IsBlinking)
                {
                    this.bevel_C.Invalidate();
                }

                if (m_down != null && m_down.IsBlinking)
                {
                    this.bevel_Down.Invalidate();
                }

                if (m_up != null && m_up.IsBlinking)
                {
                    this.bevel_Up.Invalidate();
                }

            }
            catch (Exception ex)
            {
                // Errors during a tick are shown rather than thrown, so the timer keeps running.
                MessageBox.Show(ex.Message + " " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Set the buttons
        /// </summary>
        /// <param name="up"></param>
        /// <param name="down"></param>
        /// <param name="left"></param>
        /// <param name="right"></param>
        public void SetButtons(SoftKey up, SoftKey down, SoftKey left, SoftKey right, SoftKey E, SoftKey C)
        {
            // Keys may be set from any thread; the bevel and visibility changes must run on the UI
            // thread.
            Utils.ExecuteThreadSafe(this, () =>
            {
                SetButtonsInt(up, down, left, right, E, C);
            });
        }

        /// <summary>
        /// Runs only on the UI thread through SetButtons. All six keys are replaced on each call,
        /// so a key left out as null is cleared and hidden.
        /// </summary>
        private void SetButtonsInt(SoftKey up, SoftKey down, SoftKey left, SoftKey right, SoftKey E, SoftKey C)
        {
            m_up = up;
            m_down = down;
            m_left = left;
            m_right = right;
            m_E = E;
            m_C = C;

            // A key passed as null hides its bevel, so the panel shows only the keys given.
            this.bevel_C.Visible = m_C != null;
            this.bevel_E.Visible = m_E != null;
            this.bevel_Left.Visible = m_left != null;
            this.bevel_Right.Visible = m_right != null;
            this.bevel_Up.Visible = m_up != null;
            this.bevel_Down.Visible = m_down != null;

            // Refresh repaints at once so new labels and visibility appear together.
            this.Refresh();
        }


        /// <summary>
        /// Draw the Text and a Line
        /// </summary>
        /// <param name="g">Graphics</param>
        /// <param name="text">Text. if text is null nothing is drawn</param>
        /// <param name="xPos">X-Koordinate</param>
        /// <param name="yPos">Y-Koordinate</param>
        /// <param name="isBlinking">true if the key is currently shown blinking</param>
        private void DrawText(Graphics g, String text, int xPos, int yPos, bool isBlinking)
        {
            // With null text the method returns before drawing the triangle, so the key shows
            // nothing.
            if (text == null)
            {
                return;
            }


            // The 10-point size is in unscaled units, so the caller's ScaleTransform enlarges it
            // together with the layout.
            Font font = new Font("Arial", 10, FontStyle.Regular);
            SolidBrush sb = new SolidBrush(Color.Black);


            // Allow Override only when blinking
            if (m_overrideBackColor != Color.Empty)
            {
                // Example: OverrideBackColor set to Red while the key is in its on-phase gives red
                // text and a red triangle; in the off-phase both stay black.
                if (isBlinking)
                {
                    sb = new SolidBrush(m_overrideBackColor);
                }
            }

            // A key label split by '\n' gives one string per line. "A\nB" gives two lines at y 3
            // and 17.
            if (text.Contains("\n"))
            {
                String[] text2 = text.Split('\n');

                // Only two or three lines are drawn, 14 px apart from y 3; any other line count
                // after splitting draws no text but still draws the triangle.
                if (text2.Length == 2)
                {
                    g.DrawString(text2[0], font, sb, 3, 3);
                    g.DrawString(text2[1], font, sb, 3, 17);
                }
                else if (text2.Length == 3)
                {
                    g.DrawString(text2[0], font, sb, 3, 3);
                    g.DrawString(text2[1], font, sb, 3, 17);
                    g.DrawString(text2[2], font, sb, 3, 31);
                }
            }
            else
            {
                g.DrawString(text, font, sb, 3, 3);
            }


            Point[] points = null;

            int distance = 55;
            // The triangle points right from xPos + 55 back 8 px, spanning 24 px in height; for
            // bevel width 130 and y 26 the tip sits at (120, 26), in unscaled coordinates because
            // the paint handlers apply ScaleTransform first.
            points = new Point[] {
                new Point(xPos + distance, yPos),
                new Point(xPos + distance - 8, yPos - 12),
                new Point(xPos + distance - 8, yPos + 12) };

            g.FillPolygon(sb, points);
        }

        private void DrawArrowUpDown(Graphics g, bool up, int y)
        {
            // All bevels are 130 wide, so the Down bevel's centre also serves the Up arrow.
            // Dividing by scaleX turns the device-pixel width into the unscaled units the Graphics
            // already scales.
            int x = bevel_Down.Width / 2;
            PointF[] points = null;
            int w = 30;
            int h = 12;

            // Trace with width 130, scaleX 1 and y 24: x = 65 and the up arrow is tip (65, 12)
            // with base corners (95, 36) and (35, 36). The down arrow mirrors this about y 24, so
            // both fit inside the 60-unit height.
            if (up)
            {
                points = new PointF[] {
                    new PointF(x / scaleX, y - h),
                    new PointF(x / scaleX+ w, y+ h),
                    new PointF(x / scaleX- w, y+ h)
                };
            }
            else
            {
                points = new PointF[] {
                    new PointF(x / scaleX, y + h),
                    new PointF(x / scaleX+ w, y - h),
                    new PointF(x / scaleX- w, y - h)
                };
            }

            // ForeColor resolves to the black set in the constructor, because assignments to it
            // are ignored.
            g.FillPolygon(new SolidBrush(this.ForeColor), points);

        }

        /// <summary>
        /// The E bevel is the only one that fills with m_blinkingColor during the on-phase; the
        /// others only change text colour.
        /// </summary>
        private void bevel_E_Paint(object sender, PaintEventArgs e)
        {
            // The scale must be set before any drawing so all fixed pixel positions below scale
            // with the panel.
            e.Graphics.ScaleTransform(scaleX, scaleY);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

            // The fill rectangle follows the current brightness so a blinking key dims like the
            // rest of the display.
            if (m_E != null && m_E.IsBlinking && m_toggleBlinking)
            {
                // The rectangle is the panel's ClientRectangle, which is larger than the bevel,
                // and it is drawn on the bevel's Graphics, so the fill covers the whole bevel.
                e.Graphics.FillRectangle(new SolidBrush(GALRAVIO_EControl.GetDimedColor(m_blinkingColor, m_brightness)), ClientRectangle);
            }
            if (m_E != null)
            {
                // The E key never draws an arrow; IsArrow is not checked here.
                DrawText(e.Graphics, m_E.Text, bevel_E.Width / 2, 26, m_E.IsBlinking && m_toggleBlinking);
            }
        }

        private void bevel_Down_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.ScaleTransform(scaleX, scaleY);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

            if (m_down != null)
            {
                // For an arrow key the text and blink state are ignored; only the black arrow is
                // drawn.
                if (m_down.IsArrow)
                {
                    DrawArrowUpDown(e.Graphics, false, 24);
                }
                else
                {
                    DrawText(e.Graphics, m_down.Text, bevel_Down.Width / 2, 26, m_down.IsBlinking && m_toggleBlinking);
                }
            }

            // Restore the default smoothing so later drawing on this Graphics is not affected.
            e.Graphics.SmoothingMode = SmoothingMode.Default;
        }

        private void bevel_Up_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.ScaleTransform(scaleX, scaleY);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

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

            e.Graphics.SmoothingMode = SmoothingMode.Default;
        }

        private void bevel_C_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.ScaleTransform(scaleX, scaleY);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

            if (m_C != null)
            {
                // The C key uses y 25 instead of 26, so its triangle sits one unit higher than on
                // the other keys.
                DrawText(e.Graphics, m_C.Text, bevel_C.Width / 2, 25, m_C.IsBlinking && m_toggleBlinking);
            }
        }


        #region ScalableControl Member

        /// <summary>
        /// Only the stored factors change; they take effect when the bevels next paint.
        /// </summary>
        public void SetScale(float x, float y)
        {
            // No range check is done. A factor of 0 makes ScaleTransform fail when painting, and
            // DrawArrowUpDown divides by scaleX.
            scaleX = x;
            scaleY = y;

            Invalidate();
        }

        #endregion

        /// <summary>
        /// The value is kept for the blink fill colour and passed to every child Bevel, so all keys
        /// dim together.
        /// </summary>
        public void SetBrightness(int value)
        {
            // Every child that is a Bevel gets the same value, which keeps the bevel frames and
            // the E blink fill at one brightness level.
            m_brightness = value;
            foreach (Control c in Controls)
            {
                if (c is Bevel)
                {
                    ((Bevel)c).SetBrightness(value);
                }
            }
        }

        /// <summary>
        /// Setting is ignored so arrows always use the black set in the constructor, whatever a
        /// designer or parent assigns.
        /// </summary>
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Farbe bei Blinken
        /// </summary>
        public Color BlinkingColor
        {
            // A blinking E bevel picks up the new colour at the latest on the next timer tick that
            // invalidates it.
            get { return m_blinkingColor; }
            set
            {
                m_blinkingColor = value;
                Invalidate();
            }
        } // BlinkingColor

        /// <summary>
        /// Textfarbe beim Blinken
        /// </summary>
        public Color OverrideBackColor
        {
            get { return m_overrideBackColor; }
            set
            {
                // Color.Empty turns the override off, so blinking text and triangles stay black.
                m_overrideBackColor = value;
                Invalidate();
            }
        } // BackColor

        /// <summary>
        /// The six key properties are read-only; they change only through SetButtons and may be
        /// null when a key is hidden.
        /// </summary>
        public SoftKey Up
        {
            get
            {
                return m_up;
            }
        }

        public SoftKey Down
        {
            get
            {
                return m_down;
            }
        }

        public SoftKey Left
        {
            get
            {
                return m_left;
            }
        }

        public SoftKey Right
        {
            get
            {
                return m_right;
            }
        }

        public SoftKey E
        {
            get
            {
                return m_E;
            }
        }

        public SoftKey C
        {
            get
            {
                return m_C;
            }
        }

        /// <summary>
        /// The constructor sets this to false, replacing the field's initial true. The setter
        /// invalidates the panel but changes no layout here.
        /// </summary>
        public bool LargeSoftkeys
        {
            get { return m_largeButtons; }
            set
            {
                m_largeButtons = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Only the components container is disposed here; the base class disposes the child
        /// bevels.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The bevels stand at x 70 and step down by 59 units, so adjacent 60-unit frames overlap
        /// by one line: C 0, Up 59, Down 118, Left 177, Right 236, E 295. E therefore ends at 355,
        /// the panel's height. Only C, Up, Down and E get Paint handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.bevel_E = new ValueBevel();
            this.bevel_Down = new ValueBevel();
            this.bevel_Up = new ValueBevel();
            this.bevel_C = new ValueBevel();
            this.bevel_Left = new ValueBevel();
            this.bevel_Right = new ValueBevel();
            this.SuspendLayout();
            // 
            // bevel_E
            // 
            this.bevel_E.BackColor = Color.White;
            this.bevel_E.Blinking = false;
            this.bevel_E.BlinkingInterval = 500;
            this.bevel_E.DimControl = true;
            this.bevel_E.Image = null;
            this.bevel_E.ImageSize = new Size(0, 0);
            this.bevel_E.Location = new Point(70, 295);
            this.bevel_E.Name = "bevel_E";
            this.bevel_E.OverrideSelectedColor = Color.Empty;
            this.bevel_E.OverrideTextColor = Color.Empty;
            this.bevel_E.Selected = false;
            this.bevel_E.Shape = Border3DSide.All;
            this.bevel_E.Size = new Size(130, 60);
            this.bevel_E.Style = BevelStyle.SiemensSimpleLine;
            this.bevel_E.TabIndex = 3;
            this.bevel_E.Text = "valueBevel4";
            this.bevel_E.Value = null;
            this.bevel_E.ValueAlignment = ValueBevelTextAlignment.Center;
            this.bevel_E.Paint += new PaintEventHandler(this.bevel_E_Paint);
            // 
            // bevel_Down
            // 
            this.bevel_Down.BackColor = Color.White;
            this.bevel_Down.Blinking = false;
            this.bevel_Down.BlinkingInterval = 500;
            this.bevel_Down.DimControl = true;
            this.bevel_Down.Image = null;
            this.bevel_Down.ImageSize = new Size(0, 0);
            this.bevel_Down.Location = new Point(70, 118);
            this.bevel_Down.Name = "bevel_Down";
            this.bevel_Down.OverrideSelectedColor = Color.Empty;
            this.bevel_Down.OverrideTextColor = Color.Empty;
            this.bevel_Down.Selected = false;
            this.bevel_Down.Shape = Border3DSide.All;
            this.bevel_Down.Size = new Size(130, 60);
            this.bevel_Down.Style = BevelStyle.SiemensSimpleLine;
            this.bevel_Down.TabIndex = 2;
            this.bevel_Down.Text = "valueBevel3";
            this.bevel_Down.Value = null;
            this.bevel_Down.ValueAlignment = ValueBevelTextAlignment.Center;
            this.bevel_Down.Paint += new PaintEventHandler(this.bevel_Down_Paint);
            // 
            // bevel_Up
            // 
            this.bevel_Up.BackColor = Color.White;
            this.bevel_Up.Blinking = false;
            this.bevel_Up.BlinkingInterval = 500;
            this.bevel_Up.DimControl = true;
            this.bevel_Up.Image = null;
            this.bevel_Up.ImageSize = new Size(0, 0);
            this.bevel_Up.Location = new Point(70, 59);
            this.bevel_Up.Name = "bevel_Up";
            this.bevel_Up.OverrideSelectedColor = Color.Empty;
            this.bevel_Up.OverrideTextColor = Color.Empty;
            this.bevel_Up.Selected = false;
            this.bevel_Up.Shape = Border3DSide.All;
            this.bevel_Up.Size = new Size(130, 60);
            this.bevel_Up.Style = BevelStyle.SiemensSimpleLine;
            this.bevel_Up.TabIndex = 1;
            this.bevel_Up.Text = "valueBevel2";
            this.bevel_Up.Value = null;
            this.bevel_Up.ValueAlignment = ValueBevelTextAlignment.Center;
            this.bevel_Up.Paint += new PaintEventHandler(this.bevel_Up_Paint);
            // 
            // bevel_C
            // 
            this.bevel_C.BackColor = Color.White;
            this.bevel_C.Blinking = false;
            this.bevel_C.BlinkingInterval = 500;
            this.bevel_C.DimControl = true;
            this.bevel_C.Image = null;
            this.bevel_C.ImageSize = new Size(0, 0);
            this.bevel_C.Location = new Point(70, 0);
            this.bevel_C.Name = "bevel_C";
            this.bevel_C.OverrideSelectedColor = Color.Empty;
            this.bevel_C.OverrideTextColor = Color.Empty;
            this.bevel_C.Selected = false;
            this.bevel_C.Shape = Border3DSide.All;
            this.bevel_C.Size = new Size(130, 60);
            this.bevel_C.Style = BevelStyle.SiemensSimpleLine;
            this.bevel_C.TabIndex = 0;
            this.bevel_C.Text = "valueBevel1";
            this.bevel_C.Value = null;
            this.bevel_C.ValueAlignment = ValueBevelTextAlignment.Center;
            this.bevel_C.Paint += new PaintEventHandler(this.bevel_C_Paint);
            // 
            // bevel_Left
            // 
            this.bevel_Left.BackColor = Color.White;
            this.bevel_Left.Blinking = false;
            this.bevel_Left.BlinkingInterval = 500;
            this.bevel_Left.DimControl = true;
            this.bevel_Left.Image = null;
            this.bevel_Left.ImageSize = new Size(0, 0);
            this.bevel_Left.Location = new Point(70, 177);
            this.bevel_Left.Name = "bevel_Left";
            this.bevel_Left.OverrideSelectedColor = Color.Empty;
            this.bevel_Left.OverrideTextColor = Color.Empty;
            this.bevel_Left.Selected = false;
            this.bevel_Left.Shape = Border3DSide.All;
            this.bevel_Left.Size = new Size(130, 60);
            this.bevel_Left.Style = BevelStyle.SiemensSimpleLine;
            this.bevel_Left.TabIndex = 4;
            this.bevel_Left.Text = "valueBevel3";
            this.bevel_Left.Value = null;
            this.bevel_Left.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // bevel_Right
            // 
            this.bevel_Right.BackColor = Color.White;
            this.bevel_Right.Blinking = false;
            this.bevel_Right.BlinkingInterval = 500;
            this.bevel_Right.DimControl = true;
            this.bevel_Right.Image = null;
            this.bevel_Right.ImageSize = new Size(0, 0);
            this.bevel_Right.Location = new Point(70, 236);
            this.bevel_Right.Name = "bevel_Right";
            this.bevel_Right.OverrideSelectedColor = Color.Empty;
            this.bevel_Right.OverrideTextColor = Color.Empty;
            this.bevel_Right.Selected = false;
            this.bevel_Right.Shape = Border3DSide.All;
            this.bevel_Right.Size = new Size(130, 60);
            this.bevel_Right.Style = BevelStyle.SiemensSimpleLine;
            this.bevel_Right.TabIndex = 5;
            this.bevel_Right.Text = "valueBevel3";
            this.bevel_Right.Value = null;
            this.bevel_Right.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // RightSoftKeyButtons_BR401
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.bevel_Right);
            this.Controls.Add(this.bevel_Left);
            this.Controls.Add(this.bevel_E);
            this.Controls.Add(this.bevel_Down);
            this.Controls.Add(this.bevel_Up);
            this.Controls.Add(this.bevel_C);
            this.Name = "RightSoftKeyButtons_BR401";
            this.Size = new Size(200, 355);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
