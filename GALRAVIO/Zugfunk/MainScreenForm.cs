/*
 * Renders a fixed-layout display screen with four areas: a dark 108-pixel symbol box on the right,
 * up to three status indicators in a column spanning x 308 to 350, text rows spaced 28 pixels
 * apart, and an optional channel and second channel in the top two rows. OnPaint scales the
 * Graphics once by the inherited scale, so every coordinate here and in subclasses is in layout
 * units. Setting the channel or status properties triggers a repaint. Blinking symbols and
 * flashing lines alternate on the shared Zugfunk.Toggle flag, which is read at each paint.
 * Subclasses fill the protected text list and set menuMode to widen highlights.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Extended;
using System.Windows.Forms;
using EBuLaTools;

namespace GALRAVIO.Zugfunk
{
    internal class MainScreenForm : InnerFormControl
    {
        /// <summary>
        /// With NoSymbol, OnPaint skips DrawSymbol entirely, so not even the dark box is drawn.
        /// </summary>
        private Symbol symbol = Symbol.NoSymbol;
        /// <summary>
        /// A line whose Text is "__ANALOG_CHANNEL__" is never printed but still uses up its row; as
        /// the first of two or more lines it also switches the channel display on.
        /// </summary>
        protected List<StringLine> text;
        private bool blinkingSymbol = false;
        /// <summary>
        /// In menu mode, inverse highlight bars span the clip width minus 35 instead of just the
        /// text width.
        /// </summary>
        protected bool menuMode = false;
        private string kanal = "";
        private string hgKanal = "";
        private bool analogKanalFreizeichen = false;
        private bool analogSenderEingeschaltet = false;
        private bool analogEmpfaengerBelegt = false;
        /// <summary>
        /// Row j is drawn with its top at 4 + j * 28.
        /// </summary>
        protected const int yStep = 28;
        /// <summary>
        /// In the shown drawing this value only serves as the 50-pixel ray radius of the SOS
        /// symbol.
        /// </summary>
        private const int analogStatusShift = 50;
        private int analogMode = 0;
        private bool isVZF95 = false;

        public MainScreenForm()
        {
            DoubleBuffered = true;
        }

        /// <summary>
        /// Keeps the caller's list object itself, so later changes to that list show on the next
        /// repaint.
        /// </summary>
        public MainScreenForm(Symbol symbol, bool blinkingSymbol, List<StringLine> text)
        {
            DoubleBuffered = true;
            this.symbol = symbol;
            this.text = text;
            this.blinkingSymbol = blinkingSymbol;
        }

        public int AnalogMode
        {
            get
            {
                return analogMode;
            }
            set
            {
                analogMode = value;
            }
        }

        public string Kanal
        {
            get
            {
                return kanal;
            }
            set
            {
                // A non-empty channel also moves the symbol box 50 pixels left on the next paint
                // and makes DrawKanal print it.
                kanal = value;
                Invalidate();
            }
        }

        public string HGKanal
        {
            get
            {
                return hgKanal;
            }
            set
            {
                hgKanal = value;
                Invalidate();
            }
        }

        public bool IsVZF95
        {
            get
            {
                return isVZF95;
            }
            // Unlike Kanal, this setter does not invalidate, so the " VZF95" suffix only appears
            // on the next repaint triggered some other way.
            set
            {
                isVZF95 = value;
            }
        }

        public bool KanalFreizeichen
        {
            get
            {
                return analogKanalFreizeichen;
            }
            set
            {
                // Only accepted while the symbol name starts with "A_" or there is no symbol;
                // otherwise the assignment is dropped and the indicator keeps its previous state.
                if (symbol.ToString().StartsWith("A_") || symbol == Symbol.NoSymbol)
                {
                    analogKanalFreizeichen = value;
                    Invalidate();
                }
            }
        }

        public bool SenderEingeschaltet
        {
            get
            {
                return analogSenderEingeschaltet;
            }
            set
            {
                analogSenderEingeschaltet = value;
                Invalidate();
            }
        }

        public bool EmpfaengerBelegt
        {
            get
            {
                return analogEmpfaengerBelegt;
            }
            set
            {
                analogEmpfaengerBelegt = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public List<StringLine> GetText()
        {
            return text;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            e.Graphics.ScaleTransform(scale.X, scale.Y);
            // Blinking symbols are drawn only on paints where Toggle is false; non-blinking ones
            // are drawn on every paint.
            if (symbol != Symbol.NoSymbol)
            {
                if ((blinkingSymbol && !Zugfunk.Toggle) || !blinkingSymbol)
                {
                    // The shift moves the box from x 240–348 to 190–298, clear of the status
                    // column that starts at 308. It is undone right after, so the later status and
                    // text drawing is not shifted.
                    if (!String.IsNullOrEmpty(kanal))
                    {
                        e.Graphics.TranslateTransform(-50, 0);
                    }
                    DrawSymbol(e.Graphics);
                    if (!String.IsNullOrEmpty(kanal))
                    {
                        e.Graphics.TranslateTransform(50, 0);
                    }
                }
            }
            // Drawn after the symbol, so the indicators lie on top of the unshifted box.
            DrawAnalogStatus(e.Graphics);
            if (text != null)
            {
                // Ordinary text, whose first line is not the marker, is drawn and the method
                // returns without the channel. The channel rows appear only when text is null or
                // starts with the marker line followed by at least one more line.
                if (!(text.Count > 1 && text[0].Text == "__ANALOG_CHANNEL__"))
                {
                    DrawText(e.Graphics);
                    return;
                }
            }
            if (text != null && text.Count > 1 && text[0].Text == "__ANALOG_CHANNEL__")
            {
                DrawText(e.Graphics);
            }
            DrawKanal(e.Graphics);
        }

        /// <summary>
        /// Channel in row 0 at y = 8 and second channel in row 1 at y = 36; both are drawn even
        /// when empty.
        /// </summary>
        private void DrawKanal(Graphics graphics)
        {
            SolidBrush dark = new SolidBrush(this.dark);
            SolidBrush bright = new SolidBrush(this.bright);
            if (isVZF95)
            {
                graphics.DrawString(kanal + " VZF95", font, dark, 5, 8);
            }
            else
            {
                graphics.DrawString(kanal, font, dark, 5, 8);
            }
            graphics.DrawString(hgKanal, font, dark, 5, 36);
        }

        /// <summary>
        /// Each flag draws its own shape around x = 328, independently of the others: receiver at y
        /// = 20, idle signal at y = 60 and sender at y = 100.
        /// </summary>
        private void DrawAnalogStatus(Graphics pg)
        {
            SolidBrush dark = new SolidBrush(this.dark);
            if (analogKanalFreizeichen)
            {
                // Two triangles meet apex to apex at (328, 60), one with its base at x = 308 and
                // one at x = 348, each 38 high, forming a bow-tie.
                int cX = 328;
                int cY = 60;
                int rX = 20;
                int rY = 19;
                Point[] wave1 = { new Point(cX - rX, cY - rY),
                                  new Point(cX, cY),
                                  new Point(cX - rX, cY + rY)
                                  };
                Point[] wave2 = { new Point(cX + rX, cY - rY),
                                  new Point(cX, cY),
                                  new Point(cX + rX, cY + rY)
                                  };
                pg.FillPolygon(dark, wave1);
                pg.FillPolygon(dark, wave2);
            }
            if (analogEmpfaengerBelegt)
            {
                // A triangle with its base at x = 308 points right to (328, 20) into a bracket
                // opening to the left: two 17×6 bars at x = 330 and a 7×35 upright at x = 342.
                int cX = 328;
                int cY = 20;
                int rX = 20;
                int rY = 19;
                Point[] wave1 = { new Point(cX - rX, cY - rY),
                                  new Point(cX, cY),
                                  new Point(cX - rX, cY + rY)
                                  };
                pg.FillPolygon(dark, wave1);
                pg.FillRectangle(dark, cX - rX + 22, cY - 17, rX - 3, 6);
                pg.FillRectangle(dark, cX - rX + 22, cY + 12, rX - 3, 6);
                pg.FillRectangle(dark, cX + 14, cY - 17, 7, 35);
            }
            if (analogSenderEingeschaltet)
            {
                // The mirror of the receiver shape: the bracket sits on the left at x = 308 and
                // the triangle, with its base at x = 330, points right to (350, 100).
                int cX = 328;
                int cY = 100;
                int rX = 20;
                int rY = 19;
                Point[] wave1 = { new Point(cX - rX + 22, cY - rY),
                                  new Point(cX + 22, cY),
                                  new Point(cX - rX + 22, cY + rY)
                                  };
                pg.FillPolygon(dark, wave1);
                pg.FillRectangle(dark, cX - rX, cY - 17, rX - 3, 6);
                pg.FillRectangle(dark, cX - rX, cY + 12, rX - 3, 6);
                pg.FillRectangle(dark, cX - rX, cY - 17, 7, 35);
            }
        }

        /// <summary>
        /// Draws each line in row j with its top at 4 + j * 28; j also counts skipped marker lines,
        /// so a marker row stays blank.
        /// </summary>
        private void DrawText(Graphics graphics)
        {
            if (text == null)
            {
                return;
            }
            SolidBrush dark = new SolidBrush(this.dark);
            SolidBrush bright = new SolidBrush(this.bright);
            Pen darkP = new Pen(this.dark);
            Pen brightP = new Pen(this.bright);
            int j = 0;
            foreach (StringLine l in text)
            {
                if (l.Text == "__ANALOG_CHANNEL__")
                {
                    j++;
                    continue;
                }
                SizeF size = graphics.MeasureString(l.Text, font);
                float x = 5;
                // Centering adds half the clip width minus half the text width to the 5-pixel
                // margin; ClipBounds is already in the scaled units.
                if (l.Align == StringLine.AlignType.Center)
                {
                    x += graphics.ClipBounds.Width / 2 - size.Width / 2;
                }
                // A flashing inverse line alternates: on paints where Toggle is true it shows dark
                // text on a bright bar, otherwise bright text on the usual dark bar. Flashing
                // lines that are not inverse never flash.
                if (l.Inverse && l.IsFlashing && Zugfunk.Toggle)
                {
                    if (menuMode)
                    {
                        graphics.FillRectangle(bright, 6, 4 + j * yStep, graphics.ClipBounds.Width - 35, size.Height);
                    }
                    else
                    {
                        graphics.FillRectangle(bright, 6, 4 + j * yStep, size.Width, size.Height);
                    }
                    graphics.DrawString(l.Text, font, dark, x, 4 + j * yStep);
                }
                else
                {
                    if (l.Inverse)
                    {
                        if (menuMode)
                        {
                            graphics.FillRectangle(dark, 6, 4 + j * yStep, graphics.ClipBounds.Width - 35, size.Height);
                        }
                        else
                        {
                            graphics.FillRectangle(dark, 6, 4 + j * yStep, size.Width, size.Height);
                        }
                        graphics.DrawString(l.Text, font, bright, x, 4 + j * yStep);
                    }
                    else
                    {
                        graphics.DrawString(l.Text, font, dark, x, 4 + j * yStep);
                    }
                }
                // The 14×14 box sits at x = width − 49, y = 10 + j * 28. Its colours switch to
                // bright on inverse lines so it contrasts with the dark bar.
                if (l.HasCheckbox)
                {
                    Pen colP = darkP;
                    SolidBrush solB = dark;
                    if (l.Inverse)
                    {
                        colP = brightP;
                        solB = bright;
                    }
                    graphics.DrawRectangle(colP, graphics.ClipBounds.Width - 35 - 14, 10 + j * yStep, 14, 14);
                    if (l.IsChecked)
                    {
                        // Draws a Wingdings glyph inside the box as the checked mark.
                        graphics.DrawString("ü", new Font("Wingdings", 20), solB, graphics.ClipBounds.Width - 40 - 14, 3 + j * yStep);
                    }
                }
                j++;
            }
        }

        /// <summary>
        /// Every symbol is painted bright on a dark 108×108 box at (240, 5). Pen widths are
        /// multiples of f = 3, and symbols not handled by the switch show only the empty box.
        /// </summary>
        private void DrawSymbol(Graphics pg)
        {
            SolidBrush dark = new SolidBrush(this.dark);
            SolidBrush bright = new SolidBrush(this.bright);
            Font symbolFont = new Font("Arial", 40, FontStyle.Bold);
            float f = 3.0f;
            Pen lineM0 = new Pen(bright, 1.0f * f);
            Pen lineM1 = new Pen(bright, 2.0f * f);
            Pen lineM2 = new Pen(bright, 3.0f * f);
            Pen lineM3 = new Pen(bright, 4.0f * f);
            Pen lineM3_5 = new Pen(bright, 4.5f * f);
            var oldSM = pg.SmoothingMode;
            // The box is filled with HighSpeed smoothing, and the previous smoothing mode is
            // restored before the symbol is drawn.
            pg.SmoothingMode = SmoothingMode.HighSpeed;
            pg.FillRectangle(dark, 240, 5, 108, 108);
            pg.SmoothingMode = oldSM;
            switch (symbol)
            {
                case Symbol.FDL:
                    PictureBox2.DrawBracket(true, 255 / f, 32 / f, this.bright, pg, f, lineM3_5);
                    PictureBox2.DrawBracket(false, 333 / f, 32 / f, this.bright, pg, f, lineM3_5);
                    pg.DrawString("2", symbolFont, bright, 270, 28);
                    break;
                case Symbol.BZ:
                    PictureBox2.DrawBracket(true, 255 / f, 32 / f, this.bright, pg, f, lineM3_5);
                    PictureBox2.DrawBracket(false, 333 / f, 32 / f, this.bright, pg, f, lineM3_5);
                    pg.DrawString("1", symbolFont, bright, 270, 28);
                    break;
                case Symbol.TP:
                    pg.DrawString("TP", symbolFont, bright, 252, 28);
                    break;
                case Symbol.HOT:
                    symbolFont = new Font("Arial", 36, FontStyle.Bold);
                    pg.DrawString("Hot", symbolFont, bright, 245, 30);
                    break;
                case Symbol.ZES:
                    PictureBox2.DrawBracket(true, 253 / f, 32 / f, this.bright, pg, f, lineM3_5);
                    PictureBox2.DrawBracket(false, 335 / f, 32 / f, this.bright, pg, f, lineM3_5);
                    PointF[] arrow = {  new PointF(300, 28),
                                        new PointF(279, 55),
                                        new PointF(295, 69),
                                        new PointF(282, 91),
                                        new PointF(305, 69),
                                        new PointF(293, 54),
                                        new PointF(310, 39)
                                     };
                    pg.FillPolygon(bright, arrow);
                    break;
                case Symbol.ZUB:
                    // ScaleTransform multiplies onto the current matrix, so the reciprocal call
                    // afterwards restores it. The offsets passed are in the scaled units, hence
                    // −145 / 3. Without the undo, everything drawn later in this paint would be
                    // tripled.
                    pg.ScaleTransform(3.0f, 3.0f);
                    SmallSymbol.DrawSymbol(SymbolType.ZUB, pg, 29, -145 / 3.0f, bright.Color, dark.Color);
                    pg.ScaleTransform(1.0f / 3.0f, 1.0f / 3.0f);
                    break;
                case Symbol.SOS:
                    {
                        // Draws 11 rays from (294, 59) at angles 60° + 24°·i, from 60° to 300°.
                        // Because sin drives x and cos drives y, 180° points straight up (y − 50)
                        // and the open gap lies around straight down.
                        int r = analogStatusShift;
                        for (int i = 0; i < 11; i++)
                        {
                            double angle = Math.PI * (24 * i + 60) / 180;
                            pg.DrawLine(lineM1, 295 - 1, 60 - 1, 295 - 1 + (int)(r * Math.Sin(angle)), 60 - 1 + (int)(r * Math.Cos(angle)));
                        }
                        // The dark disc of radius 40 covers the inner part of the rays, leaving
                        // 10-pixel ticks between radius 40 and 50.
                        pg.FillEllipse(dark,
                            295 - 1 - 40, 60 - 1 - 40, 80, 80);
                        // Shifts the following shapes one pixel right; the matching −1 translation
                        // below restores the matrix.
                        pg.TranslateTransform(1, 0);
                        PointF[] streben = {
                                              new PointF(263, 90),
                                              new PointF(323, 90),
                                              new PointF(323, 40),
                                              new PointF(313, 30),
                                              new PointF(273, 30),
                                              new PointF(263, 40),
                                            };
                        pg.FillPolygon(bright, streben);
                        pg.FillRectangle(bright, 273, 90, 10, 13);
                        pg.FillRectangle(bright, 303, 90, 10, 13);

                        PointF[] sockel = { new PointF(273, 58),
                                            new PointF(313, 58),
                                            new PointF(313, 45),
                                            new PointF(308, 38),
                                            new PointF(278, 38),
                                            new PointF(273, 45),
                                            };
                        pg.FillPolygon(dark, sockel);
                        PointF[] rhombe1 = { new PointF(273, 75),
                                           new PointF(280, 68),
                                           new PointF(287, 75),
                                           new PointF(280, 82),
                                        };
                        PointF[] rhombe2 = { new PointF(313, 75),
                                        new PointF(306, 68),
                                        new PointF(299, 75),
                                        new PointF(306, 82),
                                        };
                        pg.FillPolygon(dark, rhombe1);
                        pg.FillPolygon(dark, rhombe2);
                        pg.TranslateTransform(-1, 0);
                    }
                    break;
                case Symbol.DURCHSAGE:
                    // A non-uniform scale (3 across, 2 down) is undone by the reciprocal scale
                    // afterwards.
                    pg.ScaleTransform(3.0f, 2.0f);
                    SmallSymbol.DrawSymbol(SymbolType.SPEAKER, pg, 30, -40, bright.Color, dark.Color);
                    pg.ScaleTransform(1.0f / 3.0f, 1.0f / 2.0f);
                    break;
                case Symbol.ANRUF:
                    PictureBox2.DrawBracket(true, 260 / f, 32 / f, this.bright, pg, f, lineM3_5);
                    pg.DrawLine(lineM3, 320, 25, 320, 95);
                    pg.DrawLine(lineM2, 320, 61, 300, 61);
                    PointF[] dreieckWeiss = { new PointF(288, 61),
                                            new PointF(304, 46),
                                            new PointF(304, 76),
                                        };
                    pg.FillPolygon(bright, dreieckWeiss);
                    break;
                case Symbol.RUF_AUFBAU:
                    PictureBox2.DrawBracket(true, 260 / f, 32 / f, this.bright, pg, f, lineM3_5);
                    pg.DrawLine(lineM3, 320, 25, 320, 95);
                    pg.DrawLine(lineM2, 270, 61, 292, 61);
                    PointF[] dreieckWeiss2 = { new PointF(306, 61),
                                            new PointF(290, 46),
                                            new PointF(290, 76),
                                        };
                    pg.FillPolygon(bright, dreieckWeiss2);
                    break;
                case Symbol.LOK_LOK:
                    PictureBox2.DrawBracket(true, 315 / f, 32 / f, this.bright, pg, f, lineM3_5);
                    PictureBox2.DrawBracket(false, 273 / f, 32 / f, this.bright, pg, f, lineM3_5);
                    pg.DrawLine(lineM1, 322, 60, 266, 60);
                    break;
                case Symbol.VERBINDUNG:
                    PictureBox2.DrawBracket(true, 260 / f, 32 / f, this.bright, pg, f, lineM3_5);
                    pg.DrawLine(lineM3, 320, 25, 320, 95);
                    pg.DrawLine(lineM2, 320, 61, 270, 61);
                    break;
                case Symbol.RUFUMLEITUNG:
                    pg.ScaleTransform(2.0f, 2.0f);
                    SmallSymbol.DrawSymbol(SymbolType.FORWARDING, pg, 78, -40, bright.Color, dark.Color);
                    pg.ScaleTransform(1.0f / 2.0f, 1.0f / 2.0f);
                    break;
                case Symbol.A_SPRECHEN:
                    PictureBox2.DrawBracket3(260, 3, this.bright, pg, f);
                    break;
                case Symbol.A_QUITTIEREN:
                    symbolFont = new Font("Arial", 36, FontStyle.Bold);
                    pg.DrawString("Quit", symbolFont, bright, 235, 30);
                    break;
                case Symbol.A_ANNULIEREN:
                    PictureBox2.DrawBracket3(260, 3, this.bright, pg, f);
                    // Two diagonals from corner to corner of the box interior cross the bracket
                    // out.
                    pg.DrawLine(lineM2, 250, 15, 338, 103);
                    pg.DrawLine(lineM2, 338, 15, 250, 103);
                    break;
                case Symbol.A_SPRECHEN_VERMITTLUNG:
                    PictureBox2.DrawBracket3(260, 3, this.bright, pg, f);
                    symbolFont = new Font("Arial", 24, FontStyle.Bold);
                    pg.DrawString("F", symbolFont, bright, 305, 10);
                    break;
                case Symbol.A_SPRECHEN_ZUB:
                    PictureBox2.DrawBracket3(250, 3, this.bright, pg, f);
                    symbolFont = new Font("Arial", 24, FontStyle.Bold);
                    pg.DrawString("Z", symbolFont, bright, 305, 10);
                    break;
                case Symbol.A_BEI_HALT_BEI_FDL_MELDEN:
                    PictureBox2.DrawBracket3(245, 3, this.bright, pg, f);
                    var eg = new ExtendedGraphics(pg);
                    eg.FillRoundRectangle(bright, 310, 17, 16, 40, 10);
                    pg.DrawLine(lineM0, 318, 47, 318, 72);
                    pg.DrawLine(lineM0, 312, 72, 324, 72);
                    pg.FillEllipse(dark, 312, 20, 12, 12);
                    break;
                case Symbol.A_FZ_KUERZEN:
                    // Seven dots rise to a peak at (288, 30) and fall again, forming an inverted
                    // V; the next case mirrors this as a V with its low point at (288, 75).
                    pg.FillEllipse(bright, 246, 75, 12, 12);
                    pg.FillEllipse(bright, 260, 60, 12, 12);
                    pg.FillEllipse(bright, 274, 45, 12, 12);
                    pg.FillEllipse(bright, 288, 30, 12, 12);
                    pg.FillEllipse(bright, 302, 45, 12, 12);
                    pg.FillEllipse(bright, 316, 60, 12, 12);
                    pg.FillEllipse(bright, 330, 75, 12, 12);
                    break;
                case Symbol.A_FZ_VERLAENGERN:
                    pg.FillEllipse(bright, 246, 30, 12, 12);
                    pg.FillEllipse(bright, 260, 45, 12, 12);
                    pg.FillEllipse(bright, 274, 60, 12, 12);
                    pg.FillEllipse(bright, 288, 75, 12, 12);
                    pg.FillEllipse(bright, 302, 60, 12, 12);
                    pg.FillEllipse(bright, 316, 45, 12, 12);
                    pg.FillEllipse(bright, 330, 30, 12, 12);
                    break;
                case Symbol.A_BREMSE_LOESEN:
                    // A 40×85 outlined rectangle holding one ring and two filled dots stacked
                    // vertically.
                    pg.DrawRectangle(lineM0, 274, 17, 40, 85);
                    pg.DrawEllipse(lineM0, 287, 30, 12, 12);
                    pg.FillEllipse(bright, 286, 55, 14, 14);
                    pg.FillEllipse(bright, 286, 80, 14, 14);
                    break;
                case Symbol.A_ZS_ERWARTEN_BA_A:
                    symbolFont = new Font("Arial", 28, FontStyle.Regular);
                    pg.DrawString("Zs 1/7", symbolFont, bright, 237, 38);
                    break;
                case Symbol.A_TEST:
                    symbolFont = new Font("Arial", 36, FontStyle.Bold);
                    pg.DrawString("Test", symbolFont, bright, 235, 30);
                    break;
                case Symbol.A_ANMELDEN:
                    symbolFont = new Font("Arial", 30, FontStyle.Bold);
                    pg.DrawString("Anm", symbolFont, bright, 245, 36);
                    break;
                case Symbol.A_NOTHALT:
                    pg.FillEllipse(bright, 257, 44, 30, 30);
                    pg.FillEllipse(bright, 301, 44, 30, 30);
                    break;
                case Symbol.A_BL:
                    symbolFont = new Font("Arial", 60, FontStyle.Bold);
                    pg.DrawString("Bl", symbolFont, bright, 238, 15);
                    break;
                case Symbol.A_NOTRUF:
                    symbolFont = new Font("Arial", 30, FontStyle.Bold);
                    pg.DrawString("NOT-", symbolFont, bright, 239, 15);
                    pg.DrawString("RUF", symbolFont, bright, 239, 15 + 40);
                    break;
                case Symbol.RGR:
                    symbolFont = new Font("Arial", 28, FontStyle.Bold);
                    pg.DrawString("RGR", symbolFont, bright, 246, 60);
                    var oldsm = pg.SmoothingMode;
                    pg.SmoothingMode = SmoothingMode.HighSpeed;
                    // Six 8-wide bars on a 16-pixel pitch cover x 250 to 338, filled with
                    // HighSpeed smoothing like the box, with the old mode restored afterwards.
                    for (int i = 0; i < 6; i++)
                    {
                        pg.FillRectangle(bright, 250 + i * 16, 22, 8, 30);
                    }
                    pg.SmoothingMode = oldsm;
                    break;
            }
        }
    }
}
