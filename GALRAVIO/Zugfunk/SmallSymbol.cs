/*
 * Draws one of the small soft-key and status symbols with GDI+ primitives in the pen colour,
 * inside a 40 by 40 box whose corner is the caller's point shifted by 49 on both axes. Related
 * symbols share a case and differ only by an added stroke or letter, such as the speaker with a
 * sound arc or a strike line. Any type without its own case falls through to the default, which
 * writes the enum name inside a frame.
 */
using System.Drawing;

namespace GALRAVIO.Zugfunk
{
    /// <summary>
    /// Draws the small symbols of the soft keys and status fields, each centred on (x + 69, y + 69),
    /// the centre of the key field the callers give (27 + 49 n for the text centre 96 + 49 n).
    /// </summary>
    public static class SmallSymbol
    {
        public static void DrawSymbol(SymbolType type, Graphics pg, float x, float y, Color pen, Color bg)
        {
            // The shift plus the drawing's centre at 20 puts the symbol centre at x + 69, so x =
            // 27 centres it on 96.
            x += 49;
            y += 49;
            Pen p = new Pen(pen, 2f);
            SolidBrush b = new SolidBrush(pen);
            Font f = new Font("Arial", 10, FontStyle.Bold);
            switch (type)
            {
                case SymbolType.Volume:
                case SymbolType.SPEAKER:
                case SymbolType.NO_SPEAKER:
                    // The speaker body is a box from x 8 to 14 and a cone widening to x 22, 24
                    // pixels tall and centred on y + 20.
                    pg.FillPolygon(b, new PointF[] { new PointF(x + 8, y + 15), new PointF(x + 14, y + 15), new PointF(x + 22, y + 8), new PointF(x + 22, y + 32), new PointF(x + 14, y + 25), new PointF(x + 8, y + 25) });
                    // A muted speaker gets a diagonal stroke instead of the sound arc, while
                    // Volume and SPEAKER look the same.
                    if (type == SymbolType.NO_SPEAKER)
                        pg.DrawLine(p, x + 26, y + 12, x + 34, y + 28);
                    else
                        pg.DrawArc(p, x + 18, y + 12, 12, 16, -60, 120);
                    break;
                case SymbolType.Contrast:
                    pg.DrawEllipse(p, x + 10, y + 10, 20, 20);
                    // Fills the left half, because GDI+ angles run clockwise from the right, so 90
                    // to 270 passes through bottom, left and top.
                    pg.FillPie(b, x + 10, y + 10, 20, 20, 90, 180);
                    break;
                case SymbolType.Brightness:
                    pg.FillEllipse(b, x + 14, y + 14, 12, 12);
                    for (int i = 0; i < 8; i++)
                    {
                        // Eight rays 45 degrees apart run from radius 9 to 14 around the centre (x
                        // + 20, y + 20), outside the disc of radius 6.
                        double a = i * System.Math.PI / 4;
                        pg.DrawLine(p, x + 20 + (float)(9 * System.Math.Cos(a)), y + 20 + (float)(9 * System.Math.Sin(a)), x + 20 + (float)(14 * System.Math.Cos(a)), y + 20 + (float)(14 * System.Math.Sin(a)));
                    }
                    break;
                case SymbolType.Back_Arrow:
                    // An L-shaped line runs down and then left, ending at the arrow head whose tip
                    // is at x + 6.
                    pg.DrawLines(p, new PointF[] { new PointF(x + 30, y + 12), new PointF(x + 30, y + 24), new PointF(x + 10, y + 24) });
                    pg.FillPolygon(b, new PointF[] { new PointF(x + 6, y + 24), new PointF(x + 14, y + 18), new PointF(x + 14, y + 30) });
                    break;
                case SymbolType.HANG_UP:
                case SymbolType.CALL:
                case SymbolType.HANDSET:
                case SymbolType.HANDSET_Z:
                case SymbolType.HANDSET_F:
                case SymbolType.HANDSET_CROSS:
                case SymbolType.CALLMENU:
                    // handset: an arc with a thick end on either side
                    float hy = type == SymbolType.HANG_UP ? y + 22 : y + 12;
                    // The handset is a 4-pixel half ellipse from 180 to 360 degrees, which is its
                    // upper half. HANG_UP draws it 10 pixels lower, and the other types keep the
                    // lower part free for a cross, letter or dots.
                    pg.DrawArc(new Pen(pen, 4f), x + 8, hy, 24, 16, 180, 180);
                    pg.FillRectangle(b, x + 6, hy + 6, 8, 5);
                    pg.FillRectangle(b, x + 26, hy + 6, 8, 5);
                    if (type == SymbolType.HANDSET_CROSS)
                    {
                        pg.DrawLine(p, x + 8, y + 8, x + 32, y + 32);
                        pg.DrawLine(p, x + 32, y + 8, x + 8, y + 32);
                    }
                    else if (type == SymbolType.HANDSET_Z || type == SymbolType.HANDSET_F)
                        pg.DrawString(type == SymbolType.HANDSET_Z ? "Z" : "F", f, b, x + 14, y + 24);
                    else if (type == SymbolType.CALLMENU)
                        pg.DrawString("...", f, b, x + 12, y + 24);
                    break;
                case SymbolType.FORWARDING:
                case SymbolType.NO_FORWARDING:
                    pg.DrawLines(p, new PointF[] { new PointF(x + 8, y + 28), new PointF(x + 8, y + 14), new PointF(x + 28, y + 14) });
                    pg.FillPolygon(b, new PointF[] { new PointF(x + 34, y + 14), new PointF(x + 26, y + 8), new PointF(x + 26, y + 20) });
                    if (type == SymbolType.NO_FORWARDING)
                        pg.DrawLine(p, x + 8, y + 8, x + 32, y + 32);
                    break;
                case SymbolType.SMS:
                    pg.DrawRectangle(p, x + 8, y + 12, 24, 16);
                    pg.DrawLines(p, new PointF[] { new PointF(x + 8, y + 12), new PointF(x + 20, y + 22), new PointF(x + 32, y + 12) });
                    break;
                case SymbolType.CONF:
                case SymbolType.TF_CONF:
                case SymbolType.SECONDARY_CONNECTION:
                    pg.FillEllipse(b, x + 6, y + 10, 8, 8);
                    pg.FillEllipse(b, x + 26, y + 10, 8, 8);
                    pg.DrawLine(p, x + 14, y + 14, x + 26, y + 14);
                    // Under the two joined dots, TF_CONF writes Tf, CONF writes K and
                    // SECONDARY_CONNECTION writes 2.
                    pg.DrawString(type == SymbolType.TF_CONF ? "Tf" : type == SymbolType.CONF ? "K" : "2", f, b, x + 12, y + 22);
                    break;
                default:
                    // ZUB, FDL, BZ, ZES: their letters in a frame
                    pg.DrawRectangle(p, x + 4, y + 10, 32, 20);
                    // The name is measured in the same font so it centres on (x + 20, y + 20)
                    // whatever its length.
                    SizeF s = pg.MeasureString(type.ToString(), f);
                    pg.DrawString(type.ToString(), f, b, x + 20 - s.Width / 2, y + 20 - s.Height / 2);
                    break;
            }
        }
    }
}
