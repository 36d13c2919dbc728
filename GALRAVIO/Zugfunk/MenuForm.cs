/*
 * Shows a scrolling menu of up to four rows over a longer list. moved is the index of the first
 * visible entry and marker the highlighted row within that window, so marker + moved is the
 * selected entry. Each key press updates these two values and rebuilds the visible list from the
 * full list, restyling the shared StringLine objects. Paint adds up and down arrows at the right,
 * filled when more entries lie in that direction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.Zugfunk
{
    internal class MenuForm : MainScreenForm
    {
        /// <summary>
        /// The caller's list, kept by reference; the visible rows are the very same StringLine
        /// objects.
        /// </summary>
        private List<StringLine> allTextLines;
        private int marker;
        /// <summary>
        /// Ranges from 0 to Count − 4 when there are more than four entries, and stays 0 otherwise.
        /// </summary>
        private int moved;

        public MenuForm(List<StringLine> text)
        {
            menuMode = true;
            allTextLines = text;
            this.text = new List<StringLine>();
            setup();
        }

        private void setup()
        {
            text.Clear();
            // Because StringLine properties are set through the list indexer, StringLine must be a
            // reference type, so the Inverse, IsFlashing and Align changes land on the caller's
            // entries too.
            for (int i = 0; i < Math.Min(4, allTextLines.Count); i++)
            {
                text.Add(allTextLines[i + moved]);
                text[i].Inverse = (i == marker);
                text[i].IsFlashing = false;
                text[i].Align = StringLine.AlignType.Left;
            }
            Invalidate();
        }

        public int GetMenuEntriesCount()
        {
            return allTextLines.Count;
        }

        public void ButtonPressed(bool down)
        {
            if (down)
            {
                // Scrolls only from the bottom row. With 6 entries, three further down presses at
                // marker 3 give moved 1, then 2, then stay at 2.
                if (marker == 3)
                {
                    if (moved < allTextLines.Count - 4)
                    {
                        moved++;
                    }
                }
                else
                {
                    // Caps the marker at the last row that exists, so with 2 entries it never
                    // passes 1.
                    marker = Math.Min(Math.Min(3, allTextLines.Count - 1), marker + 1);
                }
            }
            else
            {
                if (marker == 0)
                {
                    if (moved > 0)
                    {
                        moved--;
                    }
                }
                else
                {
                    marker = Math.Max(0, marker - 1);
                }
            }
            setup();
        }

        public string getActiveLine()
        {
            // marker never exceeds Count − 1, so null is returned only for an empty menu.
            if (text.Count > marker)
            {
                return text[marker].Text;
            }
            else
            {
                return null;
            }
        }

        public int getActiveLineNumber()
        {
            return marker;
        }

        internal void SelectMenuItem(int pos)
        {
            // pos is a 1-based key number, with 0 standing for the tenth entry; entries beyond the
            // list are ignored. Each simulated press moves marker + moved by exactly one, so both
            // loops end. Example: key 6 with 8 entries, starting at the top, takes three presses
            // down to marker 3 and two scrolls to moved 2.
            if (pos == 0)
            {
                pos = 10;
            }
            pos--;
            if (pos >= allTextLines.Count)
            {
                return;
            }
            while (pos > marker + moved)
            {
                ButtonPressed(true);
            }
            while (pos < marker + moved)
            {
                ButtonPressed(false);
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            SolidBrush dark = new SolidBrush(this.dark);
            Pen darkP = new Pen(this.dark, 2);
            // The up arrow's apex is at (340, 49) and the down arrow's at (340, 71).
            Point upPntS = new Point(340, 49);
            Point downPntS = new Point(340, 71);
            // The outline points are pulled inward by the 2-pixel pen width so that the stroked
            // outline stays inside the shape of the filled arrow.
            System.Drawing.PointF[] upPnt = {   new PointF(upPntS.X, upPntS.Y),
                                                new PointF(upPntS.X - 10 + darkP.Width, upPntS.Y + 10 - darkP.Width),
                                                new PointF(upPntS.X + 10 - darkP.Width, upPntS.Y + 10 - darkP.Width)
                                               };
            PointF[] downPnt = {   new PointF(downPntS.X, downPntS.Y),
                                                new PointF(downPntS.X - 10 + darkP.Width, downPntS.Y - 10 + darkP.Width),
                                                new PointF(downPntS.X + 10 - darkP.Width, downPntS.Y - 10 + darkP.Width)
                                               };
            Point[] upPntF = {  new Point(upPntS.X, upPntS.Y),
                                                new Point(upPntS.X - 10, upPntS.Y + 10),
                                                new Point(upPntS.X + 10, upPntS.Y + 10)
                                               };
            Point[] downPntF = {   new Point(downPntS.X, downPntS.Y),
                                                new Point(downPntS.X - 10, downPntS.Y - 10),
                                                new Point(downPntS.X + 10, downPntS.Y - 10)
                                               };
            // The up arrow is only an outline when the window already shows the first entry.
            if (moved == 0)
            {
                e.Graphics.DrawPolygon(darkP, upPnt);
            }
            else
            {
                e.Graphics.FillPolygon(dark, upPntF);
            }
            // The down arrow is an outline when no entries remain below the window: with 6 entries
            // and moved 2, 6 − 2 − 4 = 0.
            if (allTextLines.Count - moved - 4 <= 0)
            {
                e.Graphics.DrawPolygon(darkP, downPnt);
            }
            else
            {
                e.Graphics.FillPolygon(dark, downPntF);
            }
        }

        public bool ToggleChecked()
        {
            // Flips the mark on the highlighted row, which is the shared entry object, and returns
            // the new state.
            text[marker].IsChecked = !text[marker].IsChecked;
            Invalidate();
            return text[marker].IsChecked;
        }
    }
}
