using GALRAVIO.MMIBR185.Modules;
using System;
using System.Drawing;

namespace GALRAVIO.MMIBR185
{
    /// <summary>
    /// Represents a basic text line for the GALRAVIO.
    /// </summary>
    [Serializable]
    public class Line : DrawingUnit
    {
        public bool InversePhase;

        private bool m_isAck;
        public string TimeText = "";

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Line()
        {

        }

        /// <summary>
        /// This contructor is usable to create a complete line specified by its name (needed for FIS interaction).
        /// </summary>
        /// <param name="ul">Upper left corner of the line.</param>
        /// <param name="lr">Lower right corner of the line.</param>
        /// <param name="text">Text for this line.</param>
        /// <param name="color">The color of the text.</param>
        /// <param name="isFlashing">Indicates whether this line is flashing.</param>
        /// <param name="flashing_speed">FlashingSpeed of this line in milliseconds.</param>
        public Line(Point ul, Point lr, string text, Color color, bool isFlashing, uint flashing_speed)
            : base(ul, lr, text, color, isFlashing, flashing_speed)
        {
        }

        /// <summary>
        /// Used for ETCS messages: the area starts empty and the colour is transparent, so Point1
        /// and Point2 must be set before drawing. Transparent picks white text.
        /// </summary>
        public Line(string text, string time, bool isAck)
            : base(new Point(), new Point(), text, Color.Transparent, false, 1)
        {
            TimeText = time;
            m_isAck = isAck;
        }

        /// <summary>
        /// Draws this line onto a graphics surface.
        /// </summary>
        /// <param name="pg">Graphics surface to draw on.</param>
        public override void Draw(ref Graphics pg)
        {
            if (this.m_is_flashing)
            {
                // Flashing lines alternate with the shared DrawingUnit.draw phase. InversePhase
                // flips which half of the cycle the line is hidden in, so two lines can blink in
                // opposite phase.
                if ((DrawingUnit.draw && this.InversePhase) || (!DrawingUnit.draw && !this.InversePhase))
                {
                    return;
                }
            }
            // The background goes first so the text and the ack frame are painted over it.
            this.DrawSquare(pg);
            this.DrawText(pg);
            if (m_isAck)
            {
                // Uses the same phase test as the flashing check above. A non-flashing
                // acknowledgeable line therefore shows its frame only on every other phase, so the
                // frame itself blinks.
                if ((DrawingUnit.draw && this.InversePhase) || (!DrawingUnit.draw && !this.InversePhase))
                {
                    DrawAckFrame(pg);
                }
            }
        }


        /// <summary>
        /// Draws the text of this line.
        /// </summary>
        /// <param name="pg">Graphic context to draw.</param>
        private void DrawText(Graphics pg)
        {
            Brush textColor;
            /* Colors for correct reading */
            if (m_draw_color == Color.Transparent ||
                m_draw_color == Color.LightBlue ||
                m_draw_color == Color.Red ||
                m_draw_color == Color.FromArgb(58, 41, 121) ||
                m_draw_color == Color.Black ||
                m_draw_color == BR185Control.GALRAVIO_BLUE ||
                m_draw_color == BR185Control.GALRAVIO_LIGHT_BLUE)
            {
                textColor = Brushes.White;
            }
            else if (m_draw_color == Color.Yellow)
            {
                textColor = Brushes.Blue;
            }
            else
            {
                textColor = Brushes.Black;
            }

            // A non-empty TimeText switches to the ETCS layout: time at the left, message text
            // starting 30 pixels in.
            if (string.IsNullOrEmpty(TimeText))
            {
                DrawStandardText(pg, textColor);
            }
            else
            {
                DrawETCSText(pg, textColor);
            }
        }

        private void DrawStandardText(Graphics pg, Brush textColor)
        {
            Font font = new Font("Arial", 20, FontStyle.Regular, GraphicsUnit.Millimeter);
            SizeF size = pg.MeasureString(m_text_line, font);
            SizeF s270x18 = new SizeF(269, 18);

            // Shrinks the font by 0.5 mm per pass until the measured text is below 269 x 18
            // pixels. The first pass also switches from regular to bold. Text whose size never
            // shrinks below the limit (for example a font size that reaches zero) would end the
            // loop with an exception from Font.
            while ((size.Height >= s270x18.Height) || (size.Width >= s270x18.Width))
            {
                float nextSize = font.Size - 0.5f;
                font.Dispose();
                font = new Font("Arial", nextSize, FontStyle.Bold, GraphicsUnit.Millimeter);
                size = pg.MeasureString(m_text_line, font);
            }
            /* Draw string always in the middle of the line */
            pg.DrawString(m_text_line, font, textColor, m_upper_left.X + 3,
                                (float)m_upper_left.Y + 14.5f - (size.Height / 2) + 1);
            font.Dispose();
        }

        private void DrawETCSText(Graphics pg, Brush textColor)
        {
            Font font = new Font("Arial", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fontTime = new Font("Arial", 7, FontStyle.Regular, GraphicsUnit.Point);
            SizeF size = pg.MeasureString(m_text_line, font);
            SizeF maxSize = new SizeF(269, 18);
            // Only the first newline splits the text. Any further newline stays inside the second
            // row's string.
            int newLineIndex = m_text_line.IndexOf("\n");
            if (newLineIndex > -1) maxSize = new SizeF(269, 33);

            // Same fit loop as the standard text, starting from 4 mm. A line with a newline gets
            // 33 pixels of height instead of 18, so both rows can fit.
            while ((size.Height >= maxSize.Height) || (size.Width >= maxSize.Width))
            {
                float nextSize = font.Size - 0.5f;
                font.Dispose();
                font = new Font("Arial", nextSize, FontStyle.Bold, GraphicsUnit.Millimeter);
                size = pg.MeasureString(m_text_line, font);
            }


            //timeText
            pg.DrawString(TimeText, fontTime, textColor, m_upper_left.X + 3,
                                (float)m_upper_left.Y + 14.5f - 8 + 2); //-8f: Bring the TimeText to the middle, because of bigger font

            /* Draw string always in the middle of the line */
            if (newLineIndex > -1)
            {
                // Both rows use the height of the whole two-row string for centring. They are then
                // offset 2 and 14 pixels below that centre.
                pg.DrawString(m_text_line.Substring(0, newLineIndex), font, textColor, m_upper_left.X + 30,
                                (float)m_upper_left.Y + 14.5f - (size.Height / 2) + 1 + 2);

                pg.DrawString(m_text_line.Substring(newLineIndex + 1, m_text_line.Length - newLineIndex - 1), font, textColor, m_upper_left.X + 30,
                                (float)m_upper_left.Y + 14.5f - (size.Height / 2) + 1 + 14);
            }
            else
            {
                pg.DrawString(m_text_line, font, textColor, m_upper_left.X + 30,
                                (float)m_upper_left.Y + 14.5f - (size.Height / 2) + 1);
            }
            font.Dispose();
            fontTime.Dispose();
        }

        /// <summary>
        /// Draws the background for this line.
        /// Nothing is drawn if the dark colour is transparent.
        /// </summary>
        /// <param name="pg">Graphic context to draw.</param>
        private void DrawSquare(Graphics pg)
        {
            // The test is on m_dark_color while the fill uses m_draw_color. A line whose dark
            // colour is transparent gets no background at all.
            if (m_dark_color == Color.Transparent)
            {
                return;
            }
            SolidBrush solidBrush = new SolidBrush(this.m_draw_color);
            // Abs allows the two corners to be given in either order. The fill still starts at
            // m_upper_left.
            int width = Math.Abs(m_upper_left.X - m_lower_right.X);
            int height = Math.Abs(m_upper_left.Y - m_lower_right.Y);
            pg.FillRectangle(solidBrush, m_upper_left.X, m_upper_left.Y, width, height);
        }

        /// <summary>
        /// Draws a frame to show the Ack-Status of this line.
        /// </summary>
        /// <param name="pg">Graphic context to draw.</param>
        private void DrawAckFrame(Graphics pg)
        {
            Pen pen = new Pen(Color.Yellow, 2);
            // The rectangle is inset by half the 2-pixel pen width so the whole stroke lies on the
            // line's area. The pen width is added inside Abs, so with m_upper_left.X below
            // m_lower_right.X a line 100 wide gives a frame width of 98.
            float width = Math.Abs(m_upper_left.X - m_lower_right.X + pen.Width);
            float height = Math.Abs(m_upper_left.Y - m_lower_right.Y + pen.Width);
            pg.DrawRectangle(pen, (float)m_upper_left.X + pen.Width / 2, m_upper_left.Y + pen.Width / 2, width, height);
        }

        /// <summary>
        /// This property gets or sets the ack-status of this Line.
        /// </summary>
        /// <value>Ack-Status of this Line.</value>
        public bool Ack
        {
            get
            {
                return m_isAck;
            }

            set
            {
                this.m_isAck = value;
            }
        }

        /// <summary>
        /// This property gets or sets the upper left of this Line.
        /// </summary>
        /// <value>Upper left of this Line.</value>
        public Point Point1
        {
            get
            {
                return m_upper_left;
            }
            set
            {
                m_upper_left = value;
            }
        }
        /// <summary>
        /// This property gets or sets the lower right of this Line.
        /// </summary>
        /// <value>Lower right of this Line.</value>
        public Point Point2
        {
            get
            {
                return m_lower_right;
            }
            set
            {
                m_lower_right = value;
            }
        }

        /// <summary>
        /// This property gets or sets the text of this Line.
        /// </summary>
        /// <value>Text of this Line.</value>
        public string Text
        {
            get
            {
                return this.m_text_line;
            }
            set
            {
                this.m_text_line = value;
            }
        }
        /// <summary>
        /// This property gets the colour of this Line.
        /// </summary>
        /// <value>Colour of this Line.</value>
        public Color Color
        {
            get
            {
                return m_color;
            }
        }
        /// <summary>
        /// Compares two Line-objects.
        /// </summary>
        /// <param name="obj">Object to campare this object to.</param>
        /// <returns>True if both objects are same, false otherwise.</returns>
        public override bool Equals(Object obj)
        {
            if (obj is Line)
            {
                Line line = (Line)obj;
                // Equality ignores position, TimeText and ack status. GetHashCode is not
                // overridden alongside Equals.
                return this.m_text_line == line.m_text_line &&
                    this.m_color == line.m_color &&
                    this.m_is_flashing == line.m_is_flashing;
            }
            else
            {
                return false;
            }

        }
    }
}
