/*
 * Lets the user key in a number digit by digit. The inherited text drawing shows a prompt line,
 * and the typed digits are painted below it with an overwrite cursor. Callers pass key presses to
 * ButtonPressed: digits are appended until maxLength is reached and then overwrite at the cursor,
 * while Int32.MinValue deletes the last character. getTrainNumber returns the string entered so
 * far. The cursor cell is drawn inverted only on paints where Zugfunk.Toggle is false, so it
 * blinks in step with that shared flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALRAVIO.Zugfunk
{
    internal class DataInput : MainScreenForm
    {
        private string m_textLine;
        private string m_number;
        /// <summary>
        /// Index of the character cell painted as the cursor; it can equal m_number.Length, which
        /// means the empty cell just after the last digit.
        /// </summary>
        private int cursorPos;
        /// <summary>
        /// A negative value means no length limit.
        /// </summary>
        private int maxLength = -1;
        /// <summary>
        /// A negative value means every key value is accepted.
        /// </summary>
        private int maxKeyValue = -1;
        private bool showCursor = true;

        public DataInput(string textLine, string defaultValue = null, int maxLength = -1, int maxKeyValue = -1)
        {
            DoubleBuffered = true;
            m_textLine = textLine;
            if (defaultValue == null)
            {
                m_number = "";
            }
            else
            {
                m_number = defaultValue;
                // When the default already fills maxLength, cursorPos stays 0, so the first key
                // overwrites the first digit; otherwise the cursor sits just past the text, ready
                // to append.
                if (maxLength < 0 || defaultValue.Length < maxLength)
                    cursorPos = defaultValue.Length;
            }
            this.maxLength = maxLength;
            this.maxKeyValue = maxKeyValue;
            text = new List<StringLine>();
            setup();
        }

        /// <summary>
        /// The blank first line keeps row 0 empty, so the prompt is painted in row 1 (y = 4 + 28 =
        /// 32) and the digits drawn at y = 60 fall beneath it.
        /// </summary>
        private void setup()
        {
            text.Clear();
            text.Add(new StringLine("", false, false, StringLine.AlignType.Left));
            text.Add(new StringLine(m_textLine, false, false, StringLine.AlignType.Left));
            Invalidate();
        }

        public string getTrainNumber()
        {
            return m_number;
        }

        private string getAlignedText(string value)
        {
            return "   " + value;
        }

        public void ButtonPressed(int number)
        {
            // Int32.MinValue, the delete code, always passes this check because it is the smallest
            // int.
            if (maxKeyValue > -1 && number > maxKeyValue)
            {
                return;
            }
            if (number == Int32.MinValue)
            {
                if (m_number.Length > 0)
                {
                    m_number = m_number.Substring(0, m_number.Length - 1);
                    // The cursor only steps back when it now lies beyond the end: "123" with
                    // cursor 3 becomes "12" with cursor 2, but with cursor 1 it stays at 1.
                    if (cursorPos > m_number.Length)
                    {
                        cursorPos--;
                    }
                }
            }
            else
            {
                // Appends the key's decimal text, so a value above 9 adds several characters.
                // Example with maxLength 4: keys 1, 2, 3, 4 give "1234" with the cursor at 1, 2, 3
                // and then still 3, because it never moves past the last cell.
                if (maxLength < 0 || (maxLength > -1 && m_number.Length < maxLength))
                {
                    m_number += number;
                    if (maxLength < 0 || cursorPos + 1 < maxLength)
                    {
                        cursorPos++;
                    }
                }
                else
                {
                    // When the string is full, the character under the cursor is replaced: "1234"
                    // with cursor 3 and key 5 gives "1235".
                    m_number = m_number.Remove(cursorPos, 1);
                    m_number = m_number.Insert(cursorPos, "" + number);
                    if (maxLength < 0 || cursorPos + 1 < maxLength)
                    {
                        cursorPos++;
                    }
                }
            }
            Invalidate();
        }

        public override bool HasBackButton()
        {
            // Offers a back button only once the cursor has left the first cell.
            return cursorPos > 0;
        }

        /// <summary>
        /// Drawing happens after the base paint, which has already applied the scale transform to
        /// this Graphics, so these coordinates use the same layout units. Cells are 14 wide: the
        /// cursor block starts at x = 8 + cursorPos * 14 and digit i at x = 5 + i * 14.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            System.Drawing.SolidBrush dark = new System.Drawing.SolidBrush(this.dark);
            System.Drawing.SolidBrush bright = new System.Drawing.SolidBrush(this.bright);
            if (!Zugfunk.Toggle)
            {
                System.Drawing.SizeF size = e.Graphics.MeasureString(m_number, font);
                e.Graphics.FillRectangle(dark, 8 + cursorPos * 14, 60 + 2, 14, 22);
            }
            int i = 0;
            foreach (char num in m_number)
            {
                var col = dark;
                if (!Zugfunk.Toggle)
                {
                    // On those same paints the digit under the cursor is drawn bright on the dark
                    // block; with the cursor past the end, only the empty block shows.
                    if (i == cursorPos)
                    {
                        col = bright;
                    }
                }
                e.Graphics.DrawString(num + "", font, col, 5 + i * 14, 60);
                i++;
            }
        }
    }
}
