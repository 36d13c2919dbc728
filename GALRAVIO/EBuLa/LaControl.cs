/*
 * Draws a table of La entries, one block of rows per entry. It has columns for
 * StreckenNummer/Richtung, Ort, KmAngabe, a middle cell that depends on the entry subtype,
 * Einschraenkung, DatumVon, DatumBis and Hinweis. The entry classes only hold data that callers
 * fill in. LaPanel keeps the list, the index of the first entry to draw and a scale factor that is
 * applied to every coordinate at paint time. SetFirstEntry, IncreaseOffset and DecreaseOffset all
 * end in SetOffset, which repaints and updates the scroll bar. SplitLaText wraps text to fixed
 * widths, measured with the same regular font the table is drawn with.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Text;

namespace GALRAVIO.EBuLa
{
    /// <summary>
    /// Common data for one entry. Each string array holds one text per drawn row, so the lengths of
    /// Ort, KmAngabe, Einschraenkung and Hinweis set the entry's row count in DrawEntry. DatumVon
    /// and DatumBis are drawn but do not count. LaufenderMeter is what SetFirstEntry compares
    /// against.
    /// </summary>
    public class LaEntry
    {
        public double LaufenderMeter = 0.0;
        public string StreckenNummer = String.Empty;
        public string Richtung = String.Empty;

        public string[] Ort = new string[] { "", "", "" };
        public string[] KmAngabe = new string[] { "", "" };
        public string[] Einschraenkung = new string[] { "", "", "" };
        public string[] DatumVon = new string[] { "", "", "" };
        public string[] DatumBis = new string[] { "", "", "" };
        public string[] Hinweis = new string[] { "", "", "" };
    }

    public class SpeedLaEntry : LaEntry
    {
        public string Geschwindigkeit = String.Empty;
    }

    /// <summary>
    /// Matches none of the subtype branches in DrawEntry, so it is drawn with the shared columns
    /// only.
    /// </summary>
    public class ElLaEntry : LaEntry
    {
        public EntryType Symbol1 = EntryType.OHNE_SYMBOL;
        public EntryType Symbol2 = EntryType.OHNE_SYMBOL;
        public EntryType Symbol3 = EntryType.OHNE_SYMBOL;
        public string KmAngabe1 = String.Empty;
        public string KmAngabe2 = String.Empty;
        public string KmAngabe3 = String.Empty;

        public string[] Hinweis2 = new string[] { "", "", "" };
        public string[] Hinweis3 = new string[] { "", "", "" };

    }

    public class SymbolLaEntry : LaEntry
    {
        public EntryType Symbol = EntryType.OHNE_SYMBOL;
        /// <summary>
        /// Defaults to a single empty row. DrawEntry places Text[0] and Text[1] beside the symbol
        /// and any further rows at the column start.
        /// </summary>
        public string[] Text = new string[] { String.Empty };
    }

    public class TextLaEntry : LaEntry
    {
        public string[] Text = new string[] { "", "", "" };
    }

    /// <summary>
    /// Drawn through the TextLaEntry branch of DrawEntry because it derives from that class.
    /// </summary>
    public class OertlicheBesonderheitLa : TextLaEntry
    {
    }

    ////--------------------------------------------
    ////
    //// Klasse: LaPanel
    ////
    ////--------------------------------------------
    public class LaPanel : UserControl
    {
        /// <summary>
        /// The fonts are static and shared by all panels and by the static SplitLaText, so measured
        /// and drawn text use the same metrics.
        /// </summary>
        private static Font f1 = new Font("Arial", 10, FontStyle.Regular);
        private static Font f1B = new Font("Arial", 10, FontStyle.Bold);
        private static Font f2B = new Font("Arial", 24, FontStyle.Bold);
        /// <summary>
        /// Text rows are placed 18 units apart, but an entry's block height and the step to the
        /// next entry use lineHeight + 1 per row.
        /// </summary>
        private const int lineHeight = 18;
        /// <summary>
        /// Left x of text columns 2 to 8 in unscaled units. The separator lines in DrawEntry sit
        /// two units left of each one (40, 158, 258, 331, 412, 451, 488).
        /// </summary>
        private const int xPosColumn2 = 42;
        private const int xPosColumn3 = 160;
        private const int xPosColumn4 = 260;
        private const int xPosColumn5 = 333;
        private const int xPosColumn6 = 414;
        private const int xPosColumn7 = 453;
        private const int xPosColumn8 = 490;

        /// <summary>
        /// Multiplies both the control size in SetSize and every drawing coordinate in OnPaint.
        /// </summary>
        private float scaleFrac = 1f;

        List<LaEntry> laList = new List<LaEntry>();

        /// <summary>
        /// Chooses the taller control height and suppresses the bottom border line.
        /// </summary>
        private bool fullScreen;

        /// <summary>
        /// Index into laList of the first entry drawn; earlier entries are skipped entirely.
        /// </summary>
        int offset = 0;

        private IContainer components;
        private VScrollBarColor vScrollBar1;

        public LaPanel()
        {
            InitializeComponent();
        }

        public float ScaleFrac
        {
            get { return scaleFrac; }
            set
            {
                // Zero or negative values are ignored, so the scale keeps its previous value.
                if (value <= 0)
                    return;

                scaleFrac = value;

                SetSize();
            }
        }

        public List<LaEntry> LaEntryList
        {
            get { return laList; }
            set
            {
                laList = value;
                Invalidate();

                // The list is replaced without resetting offset, and the scroll bar is set to the
                // current offset.
                vScrollBar1.Maximum = laList.Count;
                vScrollBar1.Value = offset;
            }
        }

        public void SetSize(bool fullScreen)
        {
            // Leaving full-screen mode while hosted in a parent jumps back to the first entry.
            if (!fullScreen && Parent != null)
                offset = 0;

            this.fullScreen = fullScreen;
            SetSize();
        }

        public void SetSize()
        {
            // Width is 628 scaled units. Height is 345 in full-screen mode, otherwise 184; for
            // example, scaleFrac 1.5 gives 942 × 276 when not in full-screen mode.
            if (fullScreen)
                Size = new Size((int) (628 * scaleFrac), (int) (345 * scaleFrac));
            else 
                Size = new Size((int) (628 * scaleFrac), (int) (184 * scaleFrac));

            Invalidate();
        }

        private void AddDebugData()
        {
            // Builds one speed, one text and one symbol entry, one for each middle-cell branch of
            // DrawEntry.
            SpeedLaEntry s = new SpeedLaEntry()
            {
                StreckenNummer = "3511",
                Richtung = "Ri 2",
                Ort = new string[] { "St. Wendel", "-", "Ottweiler" },
                KmAngabe = new string[] { "140,0 - 142,3", "2300 m" },
                Geschwindigkeit = "70",
                Einschraenkung = new string[] { "Gilt nur für", "Regelgleis", "" },
                DatumVon = new string[] { "01.01.", "2011", "00:00" },
                DatumBis = new string[] { "31.12.", "2011", "23:59" },

            };

            TextLaEntry t = new TextLaEntry()
            {
                StreckenNummer = "3511",
                Richtung = "Ri 2",
                Ort = new string[] { "St. Wendel", "-", "Ottweiler" },
                KmAngabe = new string[] { "140,0 - 142,3", "2300 m" },
                Text = new string[] { "GSM-R", "nicht", "verfügbar" },
                Einschraenkung = new string[] { "Gilt nur für", "Regelgleis", "" },
                DatumVon = new string[] { "01.01.", "2011", "00:00" },
                DatumBis = new string[] { "31.12.", "2011", "23:59" },
            };

            SymbolLaEntry sym = new SymbolLaEntry()
            {
                StreckenNummer = "3511",
                Richtung = "Ri 2",
                Ort = new string[] { "St. Wendel", "-", "Ottweiler" },
                KmAngabe = new string[] { "140,0 - 142,3", "2300 m" },
                Symbol = EntryType.OBERSTROM,
                Text = new string[] { "", "600 A" },
                Einschraenkung = new string[] { "Gilt nur für", "Regelgleis", "" },
                DatumVon = new string[] { "01.01.", "2011", "00:00" },
                DatumBis = new string[] { "31.12.", "2011", "23:59" },
            };

            laList.Add(s);
            laList.Add(t);
            laList.Add(sym);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            // Coordinates below are in unscaled units and the transform multiplies them by
            // scaleFrac. This is why the bottom line divides Height by scaleFrac.
            e.Graphics.ScaleTransform(scaleFrac, scaleFrac);

            SolidBrush sb = new SolidBrush(ForeColor);
            Pen p = new Pen(ForeColor);

            int yPos = 0;
            for (int i = offset; i < laList.Count; i++)
            {
                int heightOfEntry = DrawEntry(e, laList[i], sb, p, yPos);
                // DrawEntry returns a row count, and each row takes 19 units, matching the height
                // of its separator lines. A 3-row entry therefore moves the next one down by 57.
                yPos += (lineHeight + 1) * heightOfEntry;
            }

            if (!fullScreen)
            {
                // Placed on the last pixel row: with Height 184 and scaleFrac 1 the line is at y
                // 183.
                e.Graphics.DrawLine(p, 0, Height/scaleFrac - 1, Width / scaleFrac, Height / scaleFrac - 1);
            }
        }

        private int DrawEntry(PaintEventArgs e, LaEntry la, SolidBrush sb, Pen p, int yPos)
        {
            // A null item draws nothing and returns 0 rows, so the next entry starts at the same
            // y.
            if (la == null)
                return 0;

            // At least 3 rows. For example, Ort with 3 rows and KmAngabe with 2 gives 3 rows,
            // unless a longer Text in the middle cell raises the count further down.
            int maxLines = Math.Max(Math.Max(Math.Max(Math.Max(3, la.Hinweis.Length), la.KmAngabe.Length), la.Einschraenkung.Length), la.Ort.Length);

            //Top lines
            e.Graphics.DrawString(la.StreckenNummer, f1, sb, 0, yPos);
            e.Graphics.DrawString(la.Richtung, f1, sb, 0, yPos + lineHeight);

            int i;
            for (i = 0; i < la.Ort.Length; i++)
            {
                e.Graphics.DrawString(la.Ort[i], f1, sb, xPosColumn2, yPos + i * lineHeight);
            }

            for (i = 0; i < la.KmAngabe.Length; i++)
            {
                if (i == 0)
                {
                    // Only the first KmAngabe row is bold.
                    e.Graphics.DrawString(la.KmAngabe[i], f1B, sb, xPosColumn3, yPos + i * lineHeight);
                }
                else
                {
                    e.Graphics.DrawString(la.KmAngabe[i], f1, sb, xPosColumn3, yPos + i * lineHeight);
                }
            }

            //mid area
            if (la is SpeedLaEntry)
            {

                // Drawn in the large 24-point bold font, nudged 4 left and 3 up so it fills the
                // middle cell.
                e.Graphics.DrawString(((SpeedLaEntry)la).Geschwindigkeit, f2B, sb, xPosColumn4 - 4, yPos - 3);
            }
            else if (la is TextLaEntry)
            {
                // The branches are tested in order, so an entry gets at most one middle cell, and
                // subclasses of TextLaEntry land here.
                TextLaEntry tla = (TextLaEntry)la;
                for (i = 0; i < tla.Text.Length; i++)
                {
                    if (IsSpecialText(tla.Text[i]))
                    {
                        e.Graphics.DrawString(tla.Text[i], f1B, sb, 255, yPos + i * lineHeight);
                    }
                    else
                    {

                        e.Graphics.DrawString(tla.Text[i], f1, sb, 255, yPos + i * lineHeight);
                    }
                }

                maxLines = Math.Max(maxLines, tla.Text.Length);
            }
            else if (la is SymbolLaEntry)
            {
                SymbolLaEntry sla = (SymbolLaEntry)la;
                EbulaControl.DrawSymbol(e.Graphics, p, -95 + yPos, 0, ((SymbolLaEntry)la).Symbol, 0, 27, 255, yPos + 1);

                // The symbol is drawn first. Text[0] goes right of it at x 280 and Text[1] at x
                // 278 one row lower, while later rows start at 255.
                if (sla.Text.Length > 0)
                {
                    e.Graphics.DrawString(sla.Text[0], f1, sb, 255 + 25, yPos + 2);
                }
                for (i = 1; i < sla.Text.Length; i++)
                {
                    if (i == 1)
                    {
                        e.Graphics.DrawString(sla.Text[i], f1, sb, 255 + 23, yPos + 2 + i * lineHeight);
                    }
                    else
                    {
                        e.Graphics.DrawString(sla.Text[i], f1, sb, 255, yPos + 2 + i * lineHeight);
                    }
                }

                maxLines = Math.Max(maxLines, sla.Text.Length);
            }


            // Einschaenkungen

            for (i = 0; i < la.Einschraenkung.Length; i++)
            {
                e.Graphics.DrawString(la.Einschraenkung[i], f1, sb, xPosColumn5, yPos + i * lineHeight);
            }

            for (i = 0; i < la.DatumVon.Length; i++)
            {
                e.Graphics.DrawString(la.DatumVon[i], f1, sb, xPosColumn6, yPos + i * lineHeight);
            }

            for (i = 0; i < la.DatumBis.Length; i++)
            {
                e.Graphics.DrawString(la.DatumBis[i], f1, sb, xPosColumn7, yPos + i * lineHeight);
            }

            // A leading "_VKTZ_" marker is replaced by five spaces, leaving room for the
            // VERKUERTZT symbol drawn at x 489. Hinweis[1] and Hinweis[2] are handled the same
            // way, and only when the array is that long.
            if (la.Hinweis[0].StartsWith("_VKTZ_"))
            {
                e.Graphics.DrawString(la.Hinweis[0].Replace("_VKTZ_", "     "), f1, sb, xPosColumn8, yPos);
                // The symbol's y is offset from yPos (-3, 15, 33 for the three lines), so it sits
                // beside its own entry.
                EbulaControl.DrawSymbol(e.Graphics, new Pen(sb.Color), 0, 0, EntryType.VERKUERTZT, 0, 0, 489, yPos - 3);
            }
            else
            {
                e.Graphics.DrawString(la.Hinweis[0], f1, sb, 490, yPos);
            }

            if (la.Hinweis.Length > 1)
            {
                if (la.Hinweis[1].StartsWith("_VKTZ_"))
                {
                    e.Graphics.DrawString(la.Hinweis[1].Replace("_VKTZ_", "     "), f1, sb, 490, yPos + lineHeight);
                    EbulaControl.DrawSymbol(e.Graphics, new Pen(sb.Color), 0, 0, EntryType.VERKUERTZT, 0, 0, 489, yPos + 15);
                }
                else
                {
                    e.Graphics.DrawString(la.Hinweis[1], f1, sb, 490, yPos + lineHeight);
                }

            }

            if (la.Hinweis.Length > 2)
            {
                if (la.Hinweis[2].StartsWith("_VKTZ_"))
                {
                    e.Graphics.DrawString(la.Hinweis[2].Replace("_VKTZ_", "     "), f1, sb, 490, yPos + 2 * lineHeight);
                    EbulaControl.DrawSymbol(e.Graphics, new Pen(sb.Color), 0, 0, EntryType.VERKUERTZT, 0, 0, 489, yPos + 18 + 15);
                }
                else
                {
                    e.Graphics.DrawString(la.Hinweis[2], f1, sb, 490, yPos + 2 * lineHeight);
                }

            }

            // Uses the same 19-units-per-row height as OnPaint, so the separators and bottom line
            // of one entry meet the top of the next.
            int heightOfEntry = maxLines * (lineHeight + 1);

            e.Graphics.DrawLine(p, 40, yPos, 40, yPos + heightOfEntry);
            e.Graphics.DrawLine(p, 158, yPos, 158, yPos + heightOfEntry);
            e.Graphics.DrawLine(p, 258, yPos, 258, yPos + heightOfEntry);
            e.Graphics.DrawLine(p, 331, yPos, 331, yPos + heightOfEntry);
            e.Graphics.DrawLine(p, 412, yPos, 412, yPos + heightOfEntry);
            e.Graphics.DrawLine(p, 451, yPos, 451, yPos + heightOfEntry);
            e.Graphics.DrawLine(p, 488, yPos, 488, yPos + heightOfEntry);

            // Spans 640 units, wider than the 628-unit control width, so the line reaches the
            // right edge.
            e.Graphics.DrawLine(p, 0, yPos + heightOfEntry, 640, yPos + heightOfEntry);

            return maxLines;
        }

        private bool IsSpecialText(string text)
        {
            // Texts containing "GSM-R" are drawn bold in the text middle cell.
            return text.Contains("GSM-R");
        }

        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                // Keeps the scroll bar's colours in step with the panel's colours.
                vScrollBar1.ForeColor = value;
            }
        }

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                vScrollBar1.BackColor = value;
            }
        }

        /// <summary>
        /// Greedy word wrap on single spaces. Words are added while the trimmed line measures at
        /// most 68 units in f1. With keepSpaceForIcon, the first two lines must instead stay within
        /// 48 units. The result always has at least one element, and lines keep leading and
        /// trailing spaces.
        /// </summary>
        public static string[] SplitLaText(string text, bool keepSpaceForIcon)
        {
            List<string> globalList = new List<string>();
            string[] splitted = text.Split(new char[] { ' ' });

            // A scratch bitmap only provides a Graphics for MeasureString; nothing is drawn on it.
            Graphics g = Graphics.FromImage(new Bitmap(200, 100));

            string newString = "";
            for (int i = 0; i < splitted.Length; i++)
            {
                var current = splitted[i];
                string splitStr = newString + " " + current;
                splitStr = splitStr.Trim();

                if (keepSpaceForIcon)
                {
                    var szl = g.MeasureString(splitStr, f1);
                    // globalList.Count < 2 limits the narrower width to the first two output
                    // lines.
                    if (globalList.Count < 2 && szl.Width > (48))
                    {
                        globalList.Add(newString + " ");
                        // The word that overflowed starts the next line.
                        newString = " " + current;

                        continue;
                    }
                }

                var sz = g.MeasureString(splitStr, f1);
                if (sz.Width > (68))
                {
                    globalList.Add(newString + " ");
                    newString = " " + current;
                    continue;
                }

                newString = newString + " " + current;
            }

            // The unfinished last line is always appended, even when it holds only spaces.
            globalList.Add(newString);

            return globalList.ToArray();
        }

        /// <summary>
        /// Finds the index of the first entry whose LaufenderMeter is at or beyond the current
        /// position. For example, with meters 100, 250 and 400 and a current value of 260 the
        /// result is 2. If no entry qualifies, the offset becomes Count and nothing is drawn.
        /// </summary>
        public void SetFirstEntry(Entry currentEntry)
        {
            int firstRelevant = 0;
            for (int i = 0; i < laList.Count; i++)
            {
                if (currentEntry.m_laufenderMeter <= laList[i].LaufenderMeter)
                {
                    break;
                }
                firstRelevant++;
            }

            SetOffset(firstRelevant);
        }

        public void SetOffset(int offset)
        {
            // Skips the repaint and scroll bar update when nothing changes. The value itself is
            // not clamped here.
            if (this.offset == offset)
                return;

            this.offset = offset;
            Invalidate();
            vScrollBar1.Maximum = laList.Count;
            vScrollBar1.Value = offset;
        }

        public void IncreaseOffset(int bySize)
        {
            // Clamps to 0 through Count - 1. With Count 5, offset 3 and bySize 4 the result is 4;
            // an empty list gives 0.
            SetOffset(Math.Max(0, Math.Min(laList.Count - 1, offset + bySize)));
        }

        public void DecreaseOffset(int bySize)
        {
            // Stops at 0 rather than going negative.
            SetOffset(Math.Max(0, offset - bySize));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The scroll bar is created before BackColor is assigned, which the BackColor override
        /// needs because it writes to vScrollBar1.
        /// </summary>
        private void InitializeComponent()
        {
            this.vScrollBar1 = new VScrollBarColor();
            this.SuspendLayout();
            this.vScrollBar1.Dock = DockStyle.Right;
            this.vScrollBar1.LargeChange = 3;
            this.vScrollBar1.Location = new Point(613, 0);
            this.vScrollBar1.Maximum = 4;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new Size(17, 185);
            this.vScrollBar1.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.vScrollBar1);
            this.DoubleBuffered = true;
            this.Name = "LaPanel";
            this.Size = new Size(630, 185);
            this.ResumeLayout(false);
        }
    }

    internal class ZDRadioButton : RadioButton
    {
        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            // Returns false without calling base. This skips the default command-key handling,
            // including passing the key to the parent's ProcessCmdKey.
            return false;
        }
    }

    internal class ZDTextBox : TextBox
    {
        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            return false;
        }
    }
}
