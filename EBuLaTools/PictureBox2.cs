/*
 * Draws the key frame of one cab display type into a bitmap the size of the control, and records
 * each drawn key's pixel rectangle with its ButtonFunction so a point can be mapped back to a key.
 * The constructor stores the frame type and then sets the size. Each resize to at least 1x1 clears
 * buttonMap, allocates a new bitmap and dispatches on the frame type to one paint routine. That
 * routine gets scaleFrac (bitmap width / 800) from setup and calls row and column helpers, each of
 * which both draws its keys and adds their rectangles. GetButton only reads buttonMap, so its
 * answers always follow the most recent rebuild. All layout numbers are written for an 800-unit
 * width and multiplied by scaleFrac, so pictures and map entries scale together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Extended;

namespace EBuLaTools
{
    /// <summary>
    /// Image-based control that draws the key frame of one cab display type and maps each key's
    /// rectangle to its ButtonFunction. The bitmap and the map are rebuilt together on every
    /// resize, so hit tests always match the last drawn picture.
    /// </summary>
    public class PictureBox2 : PictureBox
    {
        /// <summary>
        /// Holds the bitmap from the latest rebuild. It stays null until the control first reaches
        /// a size of at least 1x1 pixels, and the Bitmap property returns this same reference.
        /// </summary>
        private Bitmap bmp = null;
        /// <summary>
        /// Chains to the main constructor with a 0x0 size and the BO frame. An instance made this
        /// way has an empty buttonMap and no bitmap until a later resize gives it a positive width
        /// and height.
        /// </summary>
        public PictureBox2() : this(0, 0, FrameType.BO)
        { }

        /// <summary>
        /// Key rectangles in device pixels of the current bitmap, filled during drawing. Keys are
        /// RectangleF values, so two keys with exactly the same rectangle would make Add throw an
        /// ArgumentException.
        /// </summary>
        Dictionary<RectangleF, ButtonFunction> buttonMap = new Dictionary<RectangleF, ButtonFunction>();

        /// <summary>
        /// Read only by updateBitmap, which passes it to buildBitmap. The constructor body
        /// overwrites this initializer, so the BO value here is only seen by code that runs before
        /// that body.
        /// </summary>
        private FrameType ft = FrameType.BO;

        /// <summary>
        /// Width and height are in pixels. The order of the two assignments matters: the Size
        /// assignment can raise OnResize, whose rebuild reads ft. Swapping them would draw the
        /// first picture with the previous frame type.
        /// </summary>
        public PictureBox2(int width, int height, FrameType frameType)
        {
            // The frame type is fixed at construction and is only read when the bitmap is rebuilt.
            this.ft = frameType;
            // Setting Size raises OnResize, which draws the first bitmap. With the parameterless
            // constructor the size is 0x0, so nothing is drawn until a real size arrives.
            this.Size = new Size(width, height);
        }

        /// <summary>
        /// Returns the button at the specified coordinates.
        /// </summary>
        public ButtonFunction? GetButton(int x, int y)
        {
            // Dictionary order is not guaranteed, so where rectangles overlap, which key wins is
            // not defined. The ETCS101 "E" key, 122 units tall, reaches into the row below it.
            foreach (RectangleF rect in buttonMap.Keys)
            {
                // Coordinates are in control pixels. They match the bitmap only while the image is
                // shown unscaled at the top left, since the rectangles were computed from the
                // control's own width and height.
                if (rect.Contains(new Point(x, y)))
                {
                    // Indexing with the loop's own key always finds the entry, because RectangleF
                    // equality compares X, Y, Width and Height by value.
                    return buttonMap[rect];
                }
            }
            // Returns null when the point is on no key, or before any bitmap has been built.
            return null;
        }

        /// <summary>
        /// Rebuilds picture and hit map as one step. It is the only method that assigns bmp or
        /// clears buttonMap, and OnResize is its only caller.
        /// </summary>
        private void updateBitmap()
        {
            // Clearing first is required: every draw method calls Add, and re-adding an equal
            // rectangle on the next resize would throw.
            buttonMap.Clear();
            // The previous bitmap is replaced without being disposed.
            bmp = buildBitmap(ft, this);
            // The map is already complete when the new picture is assigned, because buildBitmap
            // returns only after its paint routine has added every key. A GetButton call after
            // this line sees rectangles for exactly this bitmap.
            this.Image = bmp;
        }

        /// <summary>
        /// Returns the same Bitmap instance that the last rebuild assigned to Image, or null before
        /// any rebuild has run.
        /// </summary>
        public Bitmap Bitmap { get { return bmp; } }

        /// <summary>
        /// update bitmap if window is resized
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            // Sizes below 1 pixel are skipped because new Bitmap(0, h) throws ArgumentException.
            base.OnResize(e);
            //if size is defaultsize
            if (this.Width < 1 || this.Height < 1)
                return;

            // The whole frame is redrawn at the new size, so scaleFrac and all key rectangles
            // follow the new width.
            updateBitmap();
        }

        /// <summary>
        /// Takes the frame type and the control as parameters, though updateBitmap passes ft and
        /// this. The control only sizes the bitmap and is forwarded to the paint routine as its
        /// first argument. Scaling is read back from the bitmap's Graphics in setup, and every key
        /// rectangle goes into this instance's buttonMap.
        /// </summary>
        private Bitmap buildBitmap(FrameType frameType, PictureBox pb)
        {
            // The bitmap matches the control's size. Every draw method scales from an
            // 800-unit-wide layout by Width/800, so the height is not used for scaling and a short
            // control crops the lower keys.
            Bitmap b = new Bitmap(pb.Width, pb.Height);
            // A PaintEventArgs is built over an offscreen Graphics so the shared paint routines
            // can draw into the bitmap instead of the screen. This Graphics is never disposed.
            PaintEventArgs e = new PaintEventArgs(Graphics.FromImage(b), new Rectangle(0, 0, pb.Width, pb.Height));

            // Each case hands the offscreen PaintEventArgs to a single paint routine, which draws
            // the frame and adds its key rectangles; SI_BLANK is the one case that adds none. A
            // new frame type needs a case here and a routine that adds its own keys, since only
            // the drawing helpers fill buttonMap.
            switch (frameType)
            {
                // BO, L401 and R401 all use drawLowerSoftkeysBO, drawUpperHardkeysBO and
                // drawRightHardkeysBO. Their buttonMap entries are therefore identical, even
                // though L401 and R401 label the bottom keys with letters instead of digits.
                case FrameType.BO:
                    pb_PaintBO(pb, e);
                    break;

                case FrameType.L401:
                    pb_Paint401L(pb, e);
                    break;

                case FrameType.R401:
                    pb_Paint401R(pb, e);
                    break;

                case FrameType.VT61x:
                    pb_PaintVT61x(pb, e);
                    break;

                case FrameType.TALENT2:
                    pb_PaintTalent2(pb, e);
                    break;

                case FrameType.SI:
                    pb_PaintSI(pb, e);
                    break;
                
                case FrameType.SI_BLANK:
                    pb_PaintSIBlank(pb, e);
                    break;
                
                case FrameType.ETCS101:
                    pb_PaintETCS101(pb, e);
                    break;
                
                case FrameType.ICE3_T_TD:
                    pb_PaintICE3_T_TD(pb, e);
                    break;

                case FrameType.EUDD:
                    pb_PaintEUDD(pb, e);
                    break;

                case FrameType.EBuLa:
                    pb_PaintEBuLa(pb, e);
                    break;

                case FrameType.MESA_23:
                    pb_PaintMesa23(pb, e);
                    break;
                
                case FrameType.ETCS401:
                    pb_PaintETCS401(pb, e);
                    break;
                
                case FrameType.IBIS_MDT:
                    pb_PaintIBIS_MDT(pb, e);
                    break;

                // Any FrameType without a draw routine fails here, at the first resize, not at
                // construction.
                default:
                    throw new NotImplementedException("");
            }

            // The paint routine above ran to completion, so b already holds the whole frame and no
            // more drawing happens on it after it is returned.
            return b;
        }

        /// <summary>
        /// IBIS_MDT layout: a display area, four small right-side keys (N11–N14), five small keys
        /// below (N21–N25), a 5x3 keypad on the right, and five large keys on the left. The IBIS
        /// helpers add their rectangles to buttonMap themselves.
        /// </summary>
        private void pb_PaintIBIS_MDT(PictureBox pb, PaintEventArgs e)
        {
            // scaleFrac is width/800. An 800-pixel bitmap draws every IBIS coordinate as written,
            // and a 1200-pixel one multiplies them all by 1.5. The IBIS key helpers receive this
            // factor and multiply position and size themselves.
            float scaleFrac = setup(ref e);
            ExtendedGraphics eg = new ExtendedGraphics(e.Graphics);
            // This gray fills the whole bitmap. It is also passed as the bgColor of the small and
            // large keys, so their cut-off bases are painted in the same gray as the surface
            // behind them.
            SolidBrush bgBrush = new SolidBrush(Color.FromArgb(200, 200, 200));
            // Used as the face color of the keypad keys and of the three middle large keys. The
            // keypad keys receive it through their buttonColor argument, with the panel color
            // below as their bgColor.
            Color bgColor = Color.FromArgb(205, 200, 195);
            // Fills the keypad panel and the faces of the small keys. The keypad keys get it as
            // their bgColor argument, so the band hiding their bottom edge matches the panel they
            // sit on, not the outer gray.
            Color buttonColor = Color.FromArgb(180, 190, 200);
            // Dark gray for the connector stubs behind the small keys. Each stub is drawn before
            // its key, so the key covers the stub's far end.
            SolidBrush lineBrush = new SolidBrush(Color.FromArgb(100, 100, 100));

            //BG Color
            e.Graphics.Clear(bgBrush.Color);

            // Keypad backing panel: x 600–800, y 30–320 at width 800. The 1.5f * 20f equals 30.
            e.Graphics.FillRectangle(new SolidBrush(buttonColor), 600f * scaleFrac, 1.5f * 20f * scaleFrac, 200f * scaleFrac, 290f * scaleFrac);

            // Light gray area from x 95 to 505 and y 30 to 320. The right stubs start at 505 and
            // the bottom stubs at 320, exactly at this area's right and bottom edges, so each
            // small key appears linked to it.
            e.Graphics.FillRectangle(Brushes.LightGray, 95 * scaleFrac, 30f * scaleFrac, 410f * scaleFrac, 290f * scaleFrac);
            // y steps by 65 units, giving key tops at 63, 128, 193 and 258. The line stubs at y 78
            // + 65y sit behind each key.
            for (int y = 0; y < 4; y++)
            {
                //BG
                e.Graphics.FillRectangle(lineBrush, 505f * scaleFrac, (78f + y * 65f) * scaleFrac, 50f * scaleFrac, 15f * scaleFrac);
                
                // The switch covers only 0–3, so the initial value is there just to satisfy
                // definite assignment.
                ButtonFunction bf = ButtonFunction.N11;
                // Maps the row index to N11 to N14 from top to bottom.
                switch(y)
                {
                    case 0:
                        bf = ButtonFunction.N11;
                        break;
                    case 1:
                        bf = ButtonFunction.N12;
                        break;
                    case 2:
                        bf = ButtonFunction.N13;
                        break;
                    case 3:
                        bf = ButtonFunction.N14;
                        break;
                    default:
                        break;
                }

                // Small keys are 36x36 at x 535, so each spans 535 to 571 and covers the stub's
                // end at 555. For y = 2 the key top is 63 + 130 = 193, and its map rectangle is
                // (535, 193, 36, 36) times scaleFrac.
                DrawIBISButtonSmallSize(eg, 535f, 63f + y * 65f, scaleFrac, false, buttonColor, bgBrush.Color, bf);
            }
            // Five bottom keys 83 units apart, starting at x 120. The line stubs start at 125 (25
            // * 5) to sit behind each key.
            for (int x = 0; x < 5; x++)
            {
                //BG
                e.Graphics.FillRectangle(lineBrush, (25f * 5 + x * 83f) * scaleFrac, 320f * scaleFrac, 15f * scaleFrac, 50f * scaleFrac);

                // The initial value C is never used, because cases 0–4 cover every x in the loop.
                ButtonFunction bf = ButtonFunction.C;
                // Maps the column index to N21 to N25 from left to right. For x = 4 the key spans
                // 452 to 488 and its stub 457 to 472.
                switch (x)
                {
                    case 0:
                        bf = ButtonFunction.N21;
                        break;
                    case 1:
                        bf = ButtonFunction.N22;
                        break;
                    case 2:
                        bf = ButtonFunction.N23;
                        break;
                    case 3:
                        bf = ButtonFunction.N24;
                        break;
                    case 4:
                        bf = ButtonFunction.N25;
                        break;
                    default:
                        break;
                }
                // 11.5f * 30f equals y 345.
                DrawIBISButtonSmallSize(eg, 120f + x * 83f, 11.5f * 30f, scaleFrac, false, buttonColor, bgBrush.Color, bf);
            }

            // In this loop x counts keypad rows (0 to 4) and y counts columns (0 to 2); the call
            // below places a key at 610 + 65y across and 40 + 53x down. For x = 1, y = 2 the label
            // is 1*3 + 2 + 1 = 6, the key sits at (740, 93), and index 5 maps to N6.
            for (int x = 0; x < 5; x++)
            {
                for (int y = 0; y < 3; y++)
                {
                    // The label runs 1..9 across three columns for rows 0–2. Rows 3 and 4 override
                    // it, and GetSecondTextRow later adds the letter line.
                    string text = "" + (x * 3 + y + 1);
                    // Row 3 replaces the digits 10, 11 and 12 with esc, 0 and E.
                    if (x == 3)
                    {
                        if (y == 0)
                            text = "esc";
                        else if (y == 1)
                            text = "" + 0;
                        else if (y == 2)
                            text = "E";
                    }
                    else if(x == 4)
                    {
                        // Row 4 gives its outer keys picture labels, which DrawIBISButton matches
                        // by exact text. The middle key gets null, so it is drawn and mapped but
                        // carries no label.
                        if (y == 0)
                            text = "BRIGHT";
                        else if (y == 1)
                            text = null;
                        else if (y == 2)
                            text = "DARK";
                    }
                    // Rows are 53 units apart, and row 4 is pushed 10 units lower. In row 3 only
                    // esc and E are drawn as full circles; the rest get the cut-off bottom. The
                    // keypad index x*3+y runs 0..14.
                    DrawIBISButtonMidSize(eg, 610f + y * 65f, 40f + x * 53 + (x == 4 ? 10 : 0), scaleFrac, (x == 3 && (y == 0 || y == 2)), bgColor, buttonColor, text, GetButtonFunctionIBISNumPad(x * 3 + y));
                }
            }

            // Large left keys, 55 units apart from y 40. The first is green and the last red; only
            // the last (SOS) is a full circle.
            for (int y = 0; y < 5; y++)
            {
                // Face color of the large key. bgColor is kept for S1 to S3; the first and last
                // keys override it below.
                Color c = bgColor;
                if (y == 0)
                {
                    c = Color.FromArgb(135, 160, 130);
                }
                else if (y == 4)
                {
                    c = Color.FromArgb(215, 130, 120);
                }

                // Every case of the switch below replaces both values for y 0 to 4, so these
                // initializers only satisfy definite assignment.
                string text = null;
                ButtonFunction bf = ButtonFunction.FDL;
                switch (y)
                {
                    case 0:
                        text = "CALL";
                        bf = ButtonFunction.FDL;
                        break;
                    case 1:
                        text = "S1";
                        bf = ButtonFunction.OFF;
                        break;
                    case 2:
                        text = "S2";
                        bf = ButtonFunction.St;
                        break;
                    case 3:
                        text = "S3";
                        bf = ButtonFunction.Durchsage;
                        break;
                    case 4:
                        text = "SOS";
                        bf = ButtonFunction.SOS;
                        break;
                    default:
                        break;
                }

                // Large keys are 65x55 at x 10, so they end at x 75, left of the display area at
                // 95. For y = 4, SOS sits at 260 to 315, inside the 30 to 320 band used by the
                // display and the keypad.
                DrawIBISButtonLargeSize(eg, 10f, 40 + y * 55f, scaleFrac, (y == 4), c, bgBrush.Color, text, bf);
            }
        }

        /// <summary>
        /// Maps keypad index x*3+y to its function. Index 9 is the esc key but returns C, and 13 is
        /// the unlabeled middle key in the brightness row. Anything outside 0–14 falls back to N0.
        /// </summary>
        private ButtonFunction GetButtonFunctionIBISNumPad(int pos)
        {
            // Indices follow row*3 + column from the keypad loop. So 0 to 8 are the digit keys in
            // reading order, and 10 is the 0 key in the middle of row 3.
            switch (pos)
            {
                case 0:
                    return ButtonFunction.N1;
                case 1:
                    return ButtonFunction.N2;
                case 2:
                    return ButtonFunction.N3;
                case 3:
                    return ButtonFunction.N4;
                case 4:
                    return ButtonFunction.N5;
                case 5:
                    return ButtonFunction.N6;
                case 6:
                    return ButtonFunction.N7;
                case 7:
                    return ButtonFunction.N8;
                case 8:
                    return ButtonFunction.N9;
                case 9:
                    return ButtonFunction.C;
                case 10:
                    return ButtonFunction.N0;
                case 11:
                    return ButtonFunction.E;
                case 12:
                    return ButtonFunction.SUN;
                case 13:
                    return ButtonFunction.I;
                case 14:
                    return ButtonFunction.MOON;
                default:
                    return ButtonFunction.N0;
            }
        }

        /// <summary>
        /// MESA_23 layout: the c1/c2 names here are reversed relative to the helpers' parameters,
        /// so the helpers get c1 = background and c2 = background + 10. Each channel is 35 + 10, so
        /// no overflow.
        /// </summary>
        private void pb_PaintMesa23(PictureBox pb, PaintEventArgs e)
        {
            // All Mesa coordinates below are 800-unit layout values. Every helper multiplies them
            // by this factor before it draws or adds to buttonMap.
            float scaleFrac = setup(ref e);
            ExtendedGraphics eg = new ExtendedGraphics(e.Graphics);

            SolidBrush bgBrush = new SolidBrush(Color.FromArgb(35, 35, 35));
            SolidBrush lineBrush = new SolidBrush(Color.FromArgb(210, 210, 210));
            // A 2-unit line width scales with the picture, so strokes keep their proportion at any
            // control width.
            Pen linePen = new Pen(lineBrush.Color, 2f * scaleFrac);
            // Math.Max keeps the size at 1 or more, because Font rejects a size of zero or less.
            // At a width of 50 the factor is 0.0625, and 16 * 0.0625 is exactly 1.
            Font font = new Font("Arial", Math.Max(16f * scaleFrac, 1), FontStyle.Bold);

            Color c2 = bgBrush.Color;
            Color c1 = Color.FromArgb(bgBrush.Color.R + 10, bgBrush.Color.G + 10, bgBrush.Color.B + 10);

            //BG Color
            e.Graphics.Clear(bgBrush.Color);

            // Each helper draws its keys and adds their rectangles. None of the 23 rectangles from
            // the four calls are equal, so no Add throws; the order only decides which drawing
            // lands on top where shapes touch.
            DrawMesa23RightHardKeys(pb, e, font, scaleFrac, bgBrush, linePen, eg, c2, c1);
            DrawMesa23LowerSoftKeys(pb, e, font, scaleFrac, bgBrush, linePen, eg, c2, c1);
            DrawMesa23LeftSoftKeys(pb, e, font, scaleFrac, bgBrush, linePen, eg, c2, c1);
            DrawMesa23LeftHardKeys(pb, e, font, scaleFrac, bgBrush, linePen, eg, c2, c1);
        }

        /// <summary>
        /// One square key in layout units: a 40x40 rounded frame shifted 2 units right, a 44x40
        /// gradient face, and an optional label centered at (x+22, y+22).
        /// </summary>
        private void DrawMesaButton(float x, float y, Color c1, Color c2, PictureBox pb, PaintEventArgs e, float scaleFrac, SolidBrush bgBrush, Pen linePen, ExtendedGraphics eg, Font font, string text)
        {
            // The frame starts 2 units right of x, while the callers' map rectangles start at x
            // itself. So the hit area spans x to x+40 and the visible frame spans x+2 to x+42.
            addButtonRectangle(eg, bgBrush, linePen, (x + 2f) * scaleFrac, (y) * scaleFrac, 40f * scaleFrac, 40f * scaleFrac, 4f * scaleFrac);
            
            // addButtonCircularButtonEffect insets its ellipse by 6 units on each side, so the
            // 44x40 box gives a 32x28 face. For x = 740, y = 50 at scale 1, the face is the
            // ellipse (746, 56, 32, 28), centered at (762, 70).
            addButtonCircularButtonEffect(e.Graphics, c1, c2, x * scaleFrac, y * scaleFrac, ((40f + 4) * scaleFrac), 40f * scaleFrac, scaleFrac);
            
            // Null and empty labels are skipped. Keys that get a drawn symbol instead of text
            // therefore pass an empty string.
            if (text != null && text.Length > 0)
            {
                SizeF size = e.Graphics.MeasureString(text, font);
                // MeasureString returns pixels for the already scaled font, so half of its size is
                // subtracted after the center point is scaled. The label's middle lands on the
                // layout point (x+22, y+22).
                e.Graphics.DrawString(text, font, new SolidBrush(linePen.Color), (x + 22f) * scaleFrac - size.Width / 2f, (y + 22f) * scaleFrac - size.Height / 2f);
            }
        }

        private void DrawMesa23LowerSoftKeys(PictureBox pb, PaintEventArgs e, Font font, float scaleFrac, SolidBrush bgBrush, Pen linePen, ExtendedGraphics eg, Color c1, Color c2)
        {
            // x runs 1..10, so keys sit at 222 + 49(x-1). The label x % 10 puts "0" on the tenth
            // key, matching the N0 entry below.
            for (int x = 1; x < 11; x++)
                DrawMesaButton(173f + x * 49f, 300f, c1, c2, pb, e, scaleFrac, bgBrush, linePen, eg, font, "" + (x % 10));

            // Must stay in step with the drawing loop above: key n starts at 222 + (n-1) * 49, and
            // the map rectangle is 40x40 starting at the drawn x, without the +2 offset.
            buttonMap.Add(new RectangleF(222f * scaleFrac + 0 * 49f * scaleFrac, 300f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.N1);
            buttonMap.Add(new RectangleF(222f * scaleFrac + 1 * 49f * scaleFrac, 300f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.N2);
            buttonMap.Add(new RectangleF(222f * scaleFrac + 2 * 49f * scaleFrac, 300f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.N3);
            buttonMap.Add(new RectangleF(222f * scaleFrac + 3 * 49f * scaleFrac, 300f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.N4);
            buttonMap.Add(new RectangleF(222f * scaleFrac + 4 * 49f * scaleFrac, 300f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.N5);
            buttonMap.Add(new RectangleF(222f * scaleFrac + 5 * 49f * scaleFrac, 300f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.N6);
            buttonMap.Add(new RectangleF(222f * scaleFrac + 6 * 49f * scaleFrac, 300f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.N7);
            buttonMap.Add(new RectangleF(222f * scaleFrac + 7 * 49f * scaleFrac, 300f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.N8);
            buttonMap.Add(new RectangleF(222f * scaleFrac + 8 * 49f * scaleFrac, 300f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.N9);
            // The tenth entry starts at 222 + 9*49 = 663, the same x the drawing loop used for x =
            // 10. It maps to N0, matching the "0" label.
            buttonMap.Add(new RectangleF(222f * scaleFrac + 9 * 49f * scaleFrac, 300f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.N0);
        }

        private void DrawMesa23RightHardKeys(PictureBox pb, PaintEventArgs e, Font font, float scaleFrac, SolidBrush bgBrush, Pen linePen, ExtendedGraphics eg, Color c1, Color c2)
        {
            // R sits alone at y 50. The next key is 70 units lower, while UP, DOWN and E follow
            // each other 48 units apart.
            DrawMesaButton(740f, 50f, c1, c2, pb, e, scaleFrac, bgBrush, linePen, eg, font, "R");
            buttonMap.Add(new RectangleF(740f * scaleFrac, 50f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.R);

            // An empty label leaves the face blank, so the arrow polygon below is the only mark on
            // this key.
            DrawMesaButton(740f, 120, c1, c2, pb, e, scaleFrac, bgBrush, linePen, eg, font, "");
            // Up-arrow triangle, apex at (762,130), base from 752 to 772 at y 150.
            PointF[] points = new PointF[]
            {
                new PointF((740 + 22f) * scaleFrac, (120 + 10f) * scaleFrac),
                new PointF((740 + 32f - 20f) * scaleFrac, (120 + 30f) * scaleFrac),
                new PointF((740 + 32f) * scaleFrac, (120 + 30f) * scaleFrac)
            };
            // The arrow is filled after DrawMesaButton, so it lies on top of the gradient face.
            eg.Graphics.FillPolygon(new SolidBrush(linePen.Color), points);
            buttonMap.Add(new RectangleF(740f * scaleFrac, 120f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.UP);

            DrawMesaButton(740f, 168, c1, c2, pb, e, scaleFrac, bgBrush, linePen, eg, font, "");
            // Same triangle flipped vertically for the DOWN key at y 168.
            PointF[] points2 = new PointF[]
            {
                new PointF((740 + 22f) * scaleFrac, (168 + 30f) * scaleFrac),
                new PointF((740 + 32f - 20f) * scaleFrac, (168 + 10f) * scaleFrac),
                new PointF((740 + 32f) * scaleFrac, (168 + 10f) * scaleFrac)
            };
            // The DOWN arrow's tip is at y 198 and its base at 178, inside the key that spans 168
            // to 208.
            eg.Graphics.FillPolygon(new SolidBrush(linePen.Color), points2);
            buttonMap.Add(new RectangleF(740f * scaleFrac, 168f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.DOWN);

            // E is the last right key and ends at y 256.
            DrawMesaButton(740f, 216, c1, c2, pb, e, scaleFrac, bgBrush, linePen, eg, font, "E");
            buttonMap.Add(new RectangleF(740f * scaleFrac, 216f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.E);
        }

        

        private void DrawMesa23LeftHardKeys(PictureBox pb, PaintEventArgs e, Font font, float scaleFrac, SolidBrush bgBrush, Pen linePen, ExtendedGraphics eg, Color c1, Color c2)
        {
            // Despite its name, this brush uses the light line color.
            SolidBrush darkBlueBrush = new SolidBrush(linePen.Color);
            //Draw left 2
            DrawMesaButton(12f, 120, c1, c2, pb, e, scaleFrac, bgBrush, linePen, eg, font, "");

            // A pair of facing brackets around the "2" label drawn below.
            DrawBracket(true, 21, 131, linePen.Color, e.Graphics, scaleFrac);
            // With left false, this bracket's vertical stroke sits 4 units left of x, at 44, and
            // its ends bend back to 48. The first bracket's stroke is at 25. Both span y 128 to
            // 152.
            DrawBracket(false, 48, 131, linePen.Color, e.Graphics, scaleFrac);

            // The digit is drawn at a fixed layout point rather than measured, starting at the
            // first bracket's stroke at x 25, with the second stroke at x 44.
            e.Graphics.DrawString("2", font, darkBlueBrush, 25 * scaleFrac, 128f*scaleFrac);

            // The key at (12, 120) maps to FDL. The left keys follow 48 units apart, down to y
            // 264.
            buttonMap.Add(new RectangleF(12f * scaleFrac, 120f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.FDL);

            //Draw left line
            DrawMesaButton(12, 168, c1, c2, pb, e, scaleFrac, bgBrush, linePen, eg, font, "");
            // Outline for the ZUB key symbol, plus the two lines drawn after it.
            PointF[] points = new PointF[]
            {
                new PointF((12f+10) * scaleFrac, (168f+13f) * scaleFrac),
                new PointF((12 + 10 + 12f + 11f) * scaleFrac, (168f+16f) * scaleFrac),
                new PointF((12 + 10 + 12f + 11f) * scaleFrac, (168+25f) * scaleFrac),
                new PointF((12+10f+1f) * scaleFrac, (168f+25f) * scaleFrac),
                new PointF((12f+10f+2f) * scaleFrac, (168f+18) * scaleFrac),
            };
            // The five-point outline spans x 22 to 45 and y 181 to 193 on the key at y 168.
            // DrawPolygon closes it back to the first point.
            eg.Graphics.DrawPolygon(linePen, points);
            eg.Graphics.DrawLine(linePen, new PointF((12f + 10f + 1f) * scaleFrac, (168 + 25f) * scaleFrac), new PointF((12f+10f) * scaleFrac, (168f+29f) * scaleFrac));
            eg.Graphics.DrawLine(linePen, new PointF((12f + 10f + 1f) * scaleFrac, (168 + 20f) * scaleFrac), new PointF((12f + 10f + 12f + 11f) * scaleFrac, (168f + 20f) * scaleFrac));

            // The whole 40x40 key maps to ZUB, not just the symbol drawn on it.
            buttonMap.Add(new RectangleF(12f * scaleFrac, 168f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.ZUB);

            //Draw BR
            DrawMesaButton(12, 216, c1, c2, pb, e, scaleFrac, bgBrush, linePen, eg, font, "");
            // Three vertical bars of growing height (9, 13, 17 units) beside a filled block, on
            // the Durchsage key.
            DrawBracket(false, (float)(12 + 10 + 12 + 2), (float)(216f + 11f), linePen.Color, e.Graphics, scaleFrac);

            // This block spans x 22 to 32 and y 228 to 244. It sits left of the bars at x 38, 42
            // and 46, and the bracket above puts its stroke at x 32.
            e.Graphics.FillRectangle(darkBlueBrush, (float)(12f + 10f) * scaleFrac, (float)((216f + 12f)) * scaleFrac, 10f * scaleFrac, 16f * scaleFrac);

            e.Graphics.DrawLine(linePen, (float)(12f + 10f + 10f + 6f) * scaleFrac, (float)((216f + 12f + 3f))*scaleFrac, (float)(12f + 10f + 10f + 6f) * scaleFrac, (float)((216f + 12f + 12f))*scaleFrac);
            e.Graphics.DrawLine(linePen, (float)(12f + 10f + 10f + 6f+4f) * scaleFrac, (float)((216f + 12f + 1f)) * scaleFrac, (float)(12f + 10f + 10f + 6f + 4f) * scaleFrac, (float)((216f + 12f + 14f)) * scaleFrac);
            e.Graphics.DrawLine(linePen, (float)(12f + 10f + 10f + 6f + 8f) * scaleFrac, (float)((216f + 12f - 1f)) * scaleFrac, (float)(12f + 10f + 10f + 6f + 8f) * scaleFrac, (float)((216f + 12f + 16f)) * scaleFrac);
            buttonMap.Add(new RectangleF(12f * scaleFrac, 216f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.Durchsage);

            //Draw LOK
            DrawMesaButton(12, 264, c1, c2, pb, e, scaleFrac, bgBrush, linePen, eg, font, "");
            // This bracket's stroke is at x 23 and its ends at 27. The second bracket, with left
            // true, has its stroke at 46 and its ends at 42. Both span y 272 to 296 and face each
            // other across the line at y 284.
            DrawBracket(false, (float)(12 + 10 + 5), (float)(264f + 11f), linePen.Color, e.Graphics, scaleFrac);
            DrawBracket(true, (float)(12 + 10 + 12 + 8), (float)(264f + 11f), linePen.Color, e.Graphics, scaleFrac);

            // The horizontal line runs at y 284 from x 24 to 45, between the two bracket strokes.
            e.Graphics.DrawLine(linePen, new PointF((12+10+2) * scaleFrac, (264+20) * scaleFrac), new PointF((12+10+12+11) * scaleFrac, (264f + 20f) * scaleFrac));
            buttonMap.Add(new RectangleF(12f * scaleFrac, 264f * scaleFrac, 40f * scaleFrac, 40f * scaleFrac), ButtonFunction.LokLok);


            //Draw SOS
            Pen redPen = new Pen(Color.Red, 4f * scaleFrac);
            Pen redLinePen = new Pen(redPen.Color, 2f * scaleFrac);
            SolidBrush redBrush = new SolidBrush(redPen.Color);
            // In this method c1 holds the plain background (35, 35, 35), because the caller passes
            // the two colors swapped. These small fills therefore cut background-colored holes
            // into the red shape.
            SolidBrush redBrushLight = new SolidBrush(c1);
            // The frame sits at (3, 2), is 60x60 and ends at (63, 62). It stays clear of the first
            // left key at y 120 and the soft keys at x 80.
            addButtonRectangle(eg, bgBrush, redPen, 3f * scaleFrac, 2f * scaleFrac, 60f * scaleFrac, 60f * scaleFrac, 4f * scaleFrac);
            // The gradient face starts 1 unit left of the frame and is 64 wide, as DrawMesaButton
            // does with its 2/44 offsets.
            addButtonCircularButtonEffect(e.Graphics, c1, c2, 1f * scaleFrac, 2f * scaleFrac, (60f + 4) * scaleFrac, 60f * scaleFrac, scaleFrac);

            //Draw the hexagon
            PointF[] hexa = new PointF[]
            {
                new PointF((10f+13f) * scaleFrac, (0f+12f) * scaleFrac),
                new PointF((30f+13f) * scaleFrac, (0f+12f) * scaleFrac),
                new PointF((40f+13f) * scaleFrac, (10f+12f) * scaleFrac),
                new PointF((40f+13f) * scaleFrac, (30f+12f) * scaleFrac),
                new PointF((30f+13f) * scaleFrac, (40f+12f) * scaleFrac),
                new PointF((10f+13f) * scaleFrac, (40f+12f) * scaleFrac),
                new PointF((0f+13f) * scaleFrac, (30f+12f) * scaleFrac),
                new PointF((0f+13f) * scaleFrac, (10f+12f) * scaleFrac),
            };

            // The outline has eight points and spans x 13 to 53 and y 12 to 52. Its center (33,
            // 32) is also the center of the 60x60 frame.
            eg.Graphics.DrawPolygon(redLinePen, hexa);
            // A red block, 14x16, at (26, 25), centered on x 33 like the outline.
            eg.FillRoundRectangle(redBrush, (13f + 13f) * scaleFrac, (13f + 12f) * scaleFrac, 14f * scaleFrac, 16f * scaleFrac, 2f * scaleFrac);
            // Two short vertical strokes at x 29 and 37, from y 41 to 44, start where the block
            // ends at y 41.
            eg.Graphics.DrawLine(redLinePen, (16f + 13f) * scaleFrac, (29f + 12f) * scaleFrac, (16f + 13f) * scaleFrac, (32f + 12f) * scaleFrac);
            eg.Graphics.DrawLine(redLinePen, (24f + 13f) * scaleFrac, (29f + 12f) * scaleFrac, (24f + 13f) * scaleFrac, (32f + 12f) * scaleFrac);
            eg.Graphics.FillRectangle(redBrushLight, (15f + 13f) * scaleFrac, (24f + 12f) * scaleFrac, 3f * scaleFrac, 3f * scaleFrac);
            eg.Graphics.FillRectangle(redBrushLight, (21f + 13f) * scaleFrac, (24f + 12f) * scaleFrac, 3f * scaleFrac, 3f * scaleFrac);
            // The wider hole, 10x5 at (28, 28), is drawn last over the red block. The two 3x3
            // holes sit lower, at y 36.
            eg.Graphics.FillRectangle(redBrushLight, (15f + 13f) * scaleFrac, (12f + 16f) * scaleFrac, 10f * scaleFrac, 5f * scaleFrac);
            // The map rectangle equals the red frame, so the whole 60x60 area reports SOS.
            buttonMap.Add(new RectangleF(3f * scaleFrac, 2f * scaleFrac, 60f * scaleFrac, 60f * scaleFrac), ButtonFunction.SOS);
        }

        private void DrawMesa23LeftSoftKeys(PictureBox pb, PaintEventArgs e, Font font, float scaleFrac, SolidBrush bgBrush, Pen linePen, ExtendedGraphics eg, Color c1, Color c2)
        {
            // Four labelled keys at x 80, 48 units apart from y 72, mapped to N11 to N14. Their
            // map rectangles start at x 80, while the drawn frames start at 82.
            DrawMesaButton((float)80, (float)72, c1, c2, pb, e, scaleFrac, bgBrush, linePen, eg, font, "11");
            buttonMap.Add(new RectangleF((float)80 * scaleFrac, (float)72 * scaleFrac, 40 * scaleFrac, 40 * scaleFrac), ButtonFunction.N11);
            
            DrawMesaButton((float)80, (float)120, c1, c2, pb, e, scaleFrac, bgBrush, linePen, eg, font, "12");
            buttonMap.Add(new RectangleF((float)80 * scaleFrac, (float)120 * scaleFrac, 40 * scaleFrac, 40 * scaleFrac), ButtonFunction.N12);
            
            DrawMesaButton((float)80, (float)168, c1, c2, pb, e, scaleFrac, bgBrush, linePen, eg, font, "13");
            buttonMap.Add(new RectangleF((float)80 * scaleFrac, (float)168 * scaleFrac, 40 * scaleFrac, 40 * scaleFrac), ButtonFunction.N13);
            
            DrawMesaButton((float)80, (float)216, c1, c2, pb, e, scaleFrac, bgBrush, linePen, eg, font, "14");
            buttonMap.Add(new RectangleF((float)80 * scaleFrac, (float)216 * scaleFrac, 40 * scaleFrac, 40 * scaleFrac), ButtonFunction.N14);
        }

        /// <summary>
        /// Uses a new 4-unit-wide pen. Coordinates are in layout units and are multiplied by
        /// scaleFrac inside.
        /// </summary>
        public static void DrawBracket(bool left, float x, float y, Color lineColor, Graphics pg, float scaleFrac)
        {
            // The pen width is 4 layout units, so a bracket drawn at half scale gets a 2-pixel
            // stroke.
            Pen line = new Pen(lineColor, 4f * scaleFrac);
            DrawBracket(left, x, y, lineColor, pg, scaleFrac, line);
        }
        
        /// <summary>
        /// left = true opens the bracket to the right (o = +1). The pen passed in is changed: its
        /// caps are set to Round.
        /// </summary>
        public static void DrawBracket(bool left, float x, float y, Color lineColor, Graphics pg, float scaleFrac, Pen line)
        {
            // o is the horizontal direction of the long stroke: +1 puts it at x+4, -1 at x-4.
            int o = 1;
            if (!left)
                o = -1;

            line.DashCap = System.Drawing.Drawing2D.DashCap.Round;
            line.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            line.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            // Spans y-3 to y+21, with the vertical stroke 4 units to the side.
            PointF[] points = new PointF[]
            {
                    new PointF(x*scaleFrac, (y-3f)*scaleFrac),
                    new PointF((x+4f*o)*scaleFrac, (y+3f-3f)*scaleFrac),
                    new PointF((x+4f*o)*scaleFrac, (y+15f+3f)*scaleFrac),
                    new PointF(x*scaleFrac, (y+18f+3f)*scaleFrac),
            };
            // DrawLines joins the four points as an open path of three segments. For left true, x
            // = 21, y = 131 at scale 1, the points are (21,128), (25,131), (25,149) and (21,152).
            pg.DrawLines(line, points);
        }

        /// <summary>
        /// The translation is in device units, not scaled, while the points are scaled. Turns are
        /// undone in reverse order so later drawing keeps its transform.
        /// </summary>
        public static void DrawBracket2(bool left, float x, float y, Color lineColor, Graphics pg, float scaleFrac)
        {
            // The pivot uses unscaled layout values, so it sits at pixel (30+x, 30+y) at any
            // width. Under the default prepend order, the rotation below acts on the points first
            // and this translation then moves the result.
            pg.TranslateTransform(30 + x, 30 + y);
            // A -90 degree turn maps a local point (px, py) to (py, -px). The bracket's span then
            // runs horizontally from -3 to 21, and with left true the long stroke lies 4 units
            // above its ends.
            pg.RotateTransform(-90);
            int o = 1;
            if (!left)
                o = -1;

            Pen line = new Pen(lineColor, 5f * scaleFrac);
            line.DashCap = System.Drawing.Drawing2D.DashCap.Round;
            line.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            line.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            PointF[] points = new PointF[]
            {
                    new PointF(00f*scaleFrac, (-3)*scaleFrac),
                    new PointF(4*o*scaleFrac,0*scaleFrac),
                    new PointF(4*o*scaleFrac, 18*scaleFrac),
                    new PointF(00f*scaleFrac,21*scaleFrac),
            };
            pg.DrawLines(line, points);

            pg.RotateTransform(+90);
            pg.TranslateTransform(-(30 + x), -(30 + y));
        }

        /// <summary>
        /// Same as DrawBracket2 but tilted by -15 degrees and always opening left. It also restores
        /// the transform by undoing its own steps.
        /// </summary>
        public static void DrawBracket3(float x, float y, Color lineColor, Graphics pg, float scaleFrac)
        {
            // Uses the same four points as DrawBracket2, with o fixed at -1. DrawIBISButton draws
            // its CALL symbol with these points, but around a scaled pivot at (30 + x, 18 + y).
            pg.TranslateTransform(30f + x, 30f + y);
            // Positive angles turn clockwise on screen, so -15 degrees tilts the bracket slightly
            // counterclockwise.
            pg.RotateTransform(-15);
            int o = -1;

            Pen line = new Pen(lineColor, 5f * scaleFrac);
            line.DashCap = System.Drawing.Drawing2D.DashCap.Round;
            line.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            line.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            PointF[] points = new PointF[]
            {
                    new PointF(00 * scaleFrac, (-3) * scaleFrac),
                    new PointF(4 * o * scaleFrac,0 * scaleFrac),
                    new PointF(4 * o * scaleFrac, 18 * scaleFrac),
                    new PointF(00 * scaleFrac,21 * scaleFrac),
            };
            pg.DrawLines(line, points);

            pg.RotateTransform(+15);
            pg.TranslateTransform(-(30f + x), -(30f + y));
        }

        /// <summary>
        /// Blank frame: only the background is filled, so no keys are mapped and GetButton always
        /// returns null. setup is not called, so no quality settings are applied.
        /// </summary>
        private void pb_PaintSIBlank(object sender, PaintEventArgs e)
        {
            ExtendedGraphics eg = new ExtendedGraphics(e.Graphics);
            // The background color is the same as SI's, so switching between SI and SI_BLANK keeps
            // the background while keys and labels disappear.
            SolidBrush bgBrush = new SolidBrush(Color.FromArgb(35, 35, 35));

            //BG
            e.Graphics.Clear(bgBrush.Color);
        }

        private void pb_PaintSI(object sender, PaintEventArgs e)
        {
            // This factor drives every SI helper. Each of the three helpers below adds its own
            // keys to buttonMap.
            float scaleFrac = setup(ref e);
            ExtendedGraphics eg = new ExtendedGraphics(e.Graphics);
            // The top row and the right column use this gap of 11, giving a 66-unit slot pitch.
            // The bottom row replaces it with 10.
            int stepWidth = 11;

            SolidBrush bgBrush = new SolidBrush(Color.FromArgb(35, 35, 35));
            SolidBrush lineBrush = new SolidBrush(Color.FromArgb(210, 210, 210));
            Pen linePen = new Pen(lineBrush.Color, 2f * scaleFrac);
            Font font = new Font("Arial", Math.Max(12f * scaleFrac, 1), FontStyle.Bold);

            //BG Color
            e.Graphics.Clear(bgBrush.Color);

            // The bottom row, top row and right column are independent. Their rectangles do not
            // coincide, so the call order only matters where drawings overlap.
            drawLowerSoftkeysWithNumbersSI(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            drawUpperHardkeysSI(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            drawRightHardkeysSI(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
        }

        private void pb_PaintEBuLa(object sender, PaintEventArgs e)
        {
            // stepWidth is the gap between 55-unit key slots. Some right-column routines replace
            // it with their own gap.
            float scaleFrac = setup(ref e);
            ExtendedGraphics eg = new ExtendedGraphics(e.Graphics);
            // A gap of 11 gives 66-unit slots in both horizontal rows. The right column ignores it
            // and uses 30.
            int stepWidth = 11;

            SolidBrush bgBrush = new SolidBrush(Color.FromArgb(30, 30, 30));
            SolidBrush lineBrush = new SolidBrush(Color.FromArgb(220, 180, 170));
            Pen linePen = new Pen(lineBrush.Color, 2f * scaleFrac);
            // An 11-point font, one point smaller than BO's, for the 35-unit keys of this layout.
            Font font = new Font("Arial", Math.Max(11f * scaleFrac, 1), FontStyle.Bold);

            //BG Color
            e.Graphics.Clear(bgBrush.Color);

            drawLowerSoftkeysWithNumbersEBuLa(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            drawUpperHardkeysEBuLa(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            drawRightHardkeysEBuLa(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
        }

        private void pb_PaintBO(object sender, PaintEventArgs e)
        {
            float scaleFrac = setup(ref e);
            ExtendedGraphics eg = new ExtendedGraphics(e.Graphics);
            // With a gap of 11 the slot pitch is 66 from x 86, so the ten bottom keys start at 86,
            // 152 and so on up to 680. The last one ends at 735, just left of the right column at
            // 737.
            int stepWidth = 11;

            SolidBrush bgBrush = new SolidBrush(Color.FromArgb(15, 15, 15));
            SolidBrush lineBrush = new SolidBrush(Color.FromArgb(210, 210, 210));
            Pen linePen = new Pen(lineBrush.Color, 2f * scaleFrac);
            Font font = new Font("Arial", Math.Max(12f * scaleFrac, 1), FontStyle.Bold);

            //BG Color
            e.Graphics.Clear(bgBrush.Color);

            // The bottom row ends at y 595 and the right column at y 500. The full frame therefore
            // needs a height of about 595/800 of the width.
            drawLowerSoftkeysWithNumbersBO(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            drawUpperHardkeysBO(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            drawRightHardkeysBO(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
        }

        private void pb_PaintETCS101(object sender, PaintEventArgs e)
        {
            float scaleFrac = setup(ref e);
            ExtendedGraphics eg = new ExtendedGraphics(e.Graphics);
            // A gap of 9 with 45-unit keys gives a 64-unit pitch from x 98, so the tenth key spans
            // 674 to 719. The right column replaces the gap with its own 22.
            int stepWidth = 9;

            SolidBrush bgBrush = new SolidBrush(Color.FromArgb(15, 15, 15));
            SolidBrush lineBrush = new SolidBrush(Color.FromArgb(210, 210, 210));
            Pen linePen = new Pen(lineBrush.Color, 2f * scaleFrac);
            Font font = new Font("Arial", Math.Max(11f * scaleFrac, 1), FontStyle.Bold);

            //BG Color
            e.Graphics.Clear(bgBrush.Color);

            // The bottom row comes first, then the top row, then the right column. Each call adds
            // a separate group of rectangles at distinct positions.
            drawLowerSoftkeysWithNumbersETCS101(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            drawUpperHardkeysETCS101(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            drawRightHardkeysETCS101(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
        }

        private void pb_PaintETCS401(object sender, PaintEventArgs e)
        {
            float scaleFrac = setup(ref e);
            ExtendedGraphics eg = new ExtendedGraphics(e.Graphics);
            // The gap of 9 is the same as ETCS101's, so the shared bottom row lands identically.
            // The ETCS401 right column replaces it with 6.
            int stepWidth = 9;

            SolidBrush bgBrush = new SolidBrush(Color.FromArgb(15, 15, 15));
            SolidBrush lineBrush = new SolidBrush(Color.FromArgb(210, 210, 210));
            Pen linePen = new Pen(lineBrush.Color, 2f * scaleFrac);
            Font font = new Font("Arial", Math.Max(11f * scaleFrac, 1), FontStyle.Bold);

            //BG Color
            e.Graphics.Clear(bgBrush.Color);

            // ETCS401 reuses the ETCS101 bottom row, so its number keys match ETCS101 exactly.
            drawLowerSoftkeysWithNumbersETCS101(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            // The top-row rectangles match ETCS101. Only the labels and the icons in slots 0 and 7
            // differ.
            drawUpperHardkeysETCS401(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            // The right column has six equal keys and includes LEFT and RIGHT, unlike ETCS101,
            // which has a tall E and a DOT key.
            drawRightHardkeysETCS401(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
        }

        private void pb_PaintVT61x(object sender, PaintEventArgs e)
        {
            float scaleFrac = setup(ref e);
            ExtendedGraphics eg = new ExtendedGraphics(e.Graphics);
            // A gap of 11, as in BO, makes the shared BO rows come out identical. The VT61x column
            // also uses it, giving 66-unit slots from y 80.
            int stepWidth = 11;

            SolidBrush bgBrush = new SolidBrush(Color.FromArgb(15, 15, 15));
            SolidBrush lineBrush = new SolidBrush(Color.FromArgb(210, 210, 210));
            Pen linePen = new Pen(lineBrush.Color, 2f * scaleFrac);
            Font font = new Font("Arial", Math.Max(12f * scaleFrac, 1), FontStyle.Bold);

            //BG Color
            e.Graphics.Clear(bgBrush.Color);

            // VT61x shares the BO top and bottom rows and differs only in its right column.
            drawLowerSoftkeysWithNumbersBO(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            drawUpperHardkeysBO(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            drawRightHardkeysVT61x(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
        }

        private void pb_PaintTalent2(object sender, PaintEventArgs e)
        {
            float scaleFrac = setup(ref e);
            ExtendedGraphics eg = new ExtendedGraphics(e.Graphics);
            // The top row and the right column use this 11. The bottom row replaces it with 10, as
            // SI does.
            int stepWidth = 11;

            SolidBrush bgBrush = new SolidBrush(Color.FromArgb(15, 15, 15));
            SolidBrush lineBrush = new SolidBrush(Color.FromArgb(210, 210, 210));
            Pen linePen = new Pen(lineBrush.Color, 2f * scaleFrac);
            // 14-point labels, two points larger than SI's, on keys of the same 35-unit size.
            Font font = new Font("Arial", Math.Max(14f * scaleFrac, 1), FontStyle.Bold);

            //BG Color
            e.Graphics.Clear(bgBrush.Color);

            drawLowerSoftkeysWithNumbersTalent2(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            drawUpperHardkeysTalent2(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            drawRightHardkeysTalent(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
        }

        private void pb_PaintICE3_T_TD(object sender, PaintEventArgs e)
        {
            float scaleFrac = setup(ref e);
            // A gap of 5 with 55-unit slots gives a 60-unit pitch, so the 44-unit round keys have
            // 16 units between them.
            int stepWidth = 5;

            SolidBrush bgBrush = new SolidBrush(Color.FromArgb(45, 30, 30));
            SolidBrush lineBrush = new SolidBrush(Color.FromArgb(220, 180, 180));
            Pen linePen = new Pen(lineBrush.Color, 2f * scaleFrac);
            // Regular weight, unlike the bold fonts of the other layouts.
            Font font = new Font("Arial", Math.Max(14f * scaleFrac, 1), FontStyle.Regular);

            //BG Color
            e.Graphics.Clear(bgBrush.Color);

            // The ICE3 helpers take no ExtendedGraphics because they draw circles on e.Graphics.
            // The top row creates one only for its rounded St key.
            drawLowerSoftkeysWithNumbersICE3_T_TD(e, scaleFrac, stepWidth, bgBrush, lineBrush, linePen, font);
            drawUpperHardkeysICE3_T_TD(e, scaleFrac, stepWidth, bgBrush, lineBrush, linePen, font);
            drawRightHardkeysICE3_T_TD(e, scaleFrac, stepWidth, bgBrush, lineBrush, linePen, font);
        }

        /// <summary>
        /// 401L draws the BO bottom keys with letter labels instead of numbers. Slot 2 gets no
        /// label. Labels use the same slot formula as the keys: 86 + n * 66 at stepWidth 11.
        /// </summary>
        private void pb_Paint401L(object sender, PaintEventArgs e)
        {
            float scaleFrac = setup(ref e);
            ExtendedGraphics eg = new ExtendedGraphics(e.Graphics);
            int stepWidth = 11;

            SolidBrush bgBrush = new SolidBrush(Color.FromArgb(10, 10, 10));
            SolidBrush lineBrush = new SolidBrush(Color.FromArgb(210, 210, 210));
            Pen linePen = new Pen(lineBrush.Color, 2f * scaleFrac);
            Font font = new Font("Arial", Math.Max(12f * scaleFrac, 1), FontStyle.Bold);

            //BG Color
            e.Graphics.Clear(bgBrush.Color);
            // This is the BO bottom row without digits. The letters drawn next start at each
            // slot's top-left corner, 3 units in and 2 down.
            drawLowerSoftkeysBO(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            // Slot 0 spans x 86 to 141, so its label starts at (89, 542).
            e.Graphics.DrawString("DS", font, lineBrush, (86 + 0 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            e.Graphics.DrawString("W", font, lineBrush, (86 + 1 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            // Slot 3 starts at 86 + 3*66 = 284, so its label starts at 287.
            e.Graphics.DrawString("LZB", font, lineBrush, (86 + 3 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            e.Graphics.DrawString("U", font, lineBrush, (86 + 4 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            // A second letter drawn lower and to the right inside slot 4.
            e.Graphics.DrawString("B", font, lineBrush, (86 + 4 * (55 + stepWidth) + 15) * scaleFrac, (540 + 8) * scaleFrac);
            e.Graphics.DrawString("A", font, lineBrush, (86 + 5 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            e.Graphics.DrawString("F", font, lineBrush, (86 + 6 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            e.Graphics.DrawString("I", font, lineBrush, (86 + 7 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            e.Graphics.DrawString("U", font, lineBrush, (86 + 8 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            e.Graphics.DrawString("G", font, lineBrush, (86 + 9 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            drawUpperHardkeysBO(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            drawRightHardkeysBO(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
        }

        private void pb_Paint401R(object sender, PaintEventArgs e)
        {
            float scaleFrac = setup(ref e);
            ExtendedGraphics eg = new ExtendedGraphics(e.Graphics);
            int stepWidth = 11;

            SolidBrush bgBrush = new SolidBrush(Color.FromArgb(10, 10, 10));
            SolidBrush lineBrush = new SolidBrush(Color.FromArgb(210, 210, 210));
            Pen linePen = new Pen(lineBrush.Color, 2f * scaleFrac);
            Font font = new Font("Arial", Math.Max(12f * scaleFrac, 1), FontStyle.Bold);

            //BG Color
            e.Graphics.Clear(bgBrush.Color);
            // Right-hand 401 variant: same keys as 401L with different labels. Slot 2 is again
            // left without a label.
            drawLowerSoftkeysBO(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            e.Graphics.DrawString("DS", font, lineBrush, (86 + 0 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            e.Graphics.DrawString("BRH", font, lineBrush, (86 + 1 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            e.Graphics.DrawString("D", font, lineBrush, (86 + 3 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            e.Graphics.DrawString("Br", font, lineBrush, (86 + 4 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            e.Graphics.DrawString("Fbr", font, lineBrush, (86 + 5 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            e.Graphics.DrawString("F", font, lineBrush, (86 + 6 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            // A second label line in slot 6, 12 units right of and 6 units below the first.
            e.Graphics.DrawString("dyn", font, lineBrush, (86 + 6 * (55 + stepWidth) + 12) * scaleFrac, (540 + 8) * scaleFrac);
            e.Graphics.DrawString("B", font, lineBrush, (86 + 7 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            e.Graphics.DrawString("HBL", font, lineBrush, (86 + 8 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            e.Graphics.DrawString("HL", font, lineBrush, (86 + 9 * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            // The top row and the right column are the BO ones, so 401R maps exactly the same
            // rectangles as BO and 401L.
            drawUpperHardkeysBO(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            drawRightHardkeysBO(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
        }

        /// <summary>
        /// EUDD draws only the right column. The other EUDD routine is not called, so only the six
        /// right keys are mapped.
        /// </summary>
        private void pb_PaintEUDD(object sender, PaintEventArgs e)
        {
            float scaleFrac = setup(ref e);
            ExtendedGraphics eg = new ExtendedGraphics(e.Graphics);
            // A gap of 7 sets the right column's pitch to 52, with 45-unit keys.
            int stepWidth = 7;

            SolidBrush bgBrush = new SolidBrush(Color.FromArgb(15, 15, 15));
            SolidBrush lineBrush = new SolidBrush(Color.FromArgb(210, 210, 210));
            Pen linePen = new Pen(lineBrush.Color, 2f * scaleFrac);
            Font font = new Font("Arial", Math.Max(12f * scaleFrac, 1), FontStyle.Bold);

            //BG Color
            e.Graphics.Clear(bgBrush.Color);

            // Only the right column is drawn, so GetButton returns null for any point outside its
            // six keys.
            drawRightHardkeysEUDD(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
        }

        /// <summary>
        /// ref is not needed, since only e.Graphics is used. The clip width comes from the bitmap,
        /// so an 800-pixel-wide control gives scaleFrac 1 and a 400-wide one gives 0.5.
        /// </summary>
        private float setup(ref PaintEventArgs e)
        {
            //factor for scaling the drawing relative to a width of 800
            float scaleFrac = e.Graphics.VisibleClipBounds.Width / 800f;
            // These settings apply to every later draw on this Graphics, which is the whole frame,
            // since each paint routine except SI_BLANK calls setup before drawing.
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            return scaleFrac;
        }

        /// <summary>
        /// Right column, BO style: slot 4 is skipped because slot 3's E key is double height, 110 +
        /// stepWidth = 121 units, covering it. The DOT key is in slot 5.
        /// </summary>
        private void drawRightHardkeysBO(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            // Slots are 66 apart from y 115: 115, 181, 247, 313, 379 and 445. Slot 3 holds E, 121
            // tall (313 to 434), which fills slot 4's span of 379 to 434. Slot 4 is therefore
            // skipped, and slot 5 ends the column at 500.
            for (int y = 0; y < 6; y++)
            {
                if (y == 4)
                {
                    continue;
                }
                else if (y == 3)
                {
                    addButtonRectangle(eg, bgBrush, linePen, 737f * scaleFrac, (115 + y * (55 + stepWidth)) * scaleFrac, 55f * scaleFrac, (110 + stepWidth) * scaleFrac, 4f * scaleFrac);
                }
                else
                {
                    addButtonRectangle(eg, bgBrush, linePen, 737f * scaleFrac, (115 + y * (55 + stepWidth)) * scaleFrac, 55f * scaleFrac, 55f * scaleFrac, 4f * scaleFrac);
                }
            }

            //DRAW STANDARD BUTTONS
            buttonMap.Add(new RectangleF(737f * scaleFrac, 115 * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.C);
            // UP and DOWN take slots 1 and 2, at y 181 and 247.
            buttonMap.Add(new RectangleF(737f * scaleFrac, (115 + 1 * (55 + stepWidth)) * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.UP);
            buttonMap.Add(new RectangleF(737f * scaleFrac, (115 + 2 * (55 + stepWidth)) * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.DOWN);
            // The map gives E a height of 110, 11 units shorter than the drawn 121, so the bottom
            // of the drawn key does not respond.
            buttonMap.Add(new RectangleF(737f * scaleFrac, (115 + 3 * (55 + stepWidth)) * scaleFrac, 55f * scaleFrac, 110f * scaleFrac), ButtonFunction.E);
            // DOT goes in slot 5, at y 445.
            buttonMap.Add(new RectangleF(737f * scaleFrac, (115 + 5 * (55 + stepWidth)) * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.DOT);

            //DRAW C
            e.Graphics.DrawString("C", font, lineBrush, 737f * scaleFrac, (117f) * scaleFrac);

            //DRAW E
            e.Graphics.DrawString("E", font, lineBrush, (737f + 1f) * scaleFrac, (115 + 3 * (55f + stepWidth) + 2f) * scaleFrac);

            //Draw dot
            e.Graphics.FillEllipse(lineBrush, 742f * scaleFrac, (120 + 5 * (55 + stepWidth)) * scaleFrac, 12f * scaleFrac, 12f * scaleFrac);

            //DRAW TRIANGLES
            PointF[] upTriangle = new PointF[]
            {
                        new PointF((737f+4f+13f)*scaleFrac, (120+1*(55f+stepWidth))*scaleFrac),
                        new PointF((737f+4f+0f)*scaleFrac, (120+13+1*(55f+stepWidth))*scaleFrac),
                        new PointF((737f+4f+26f)*scaleFrac, (120+13+1*(55f+stepWidth))*scaleFrac),
            };

            // Despite its name, this is the down-pointing triangle on the DOWN key in slot 2.
            PointF[] dotTriangle = new PointF[]
            {
                        new PointF((737f + 4f + 13f) * scaleFrac, (120 + 2 * (55f + stepWidth) + 13f) * scaleFrac),
                        new PointF((737f + 4f + 0f) * scaleFrac, (120 + 2 * (55f + stepWidth) + 0f) * scaleFrac),
                        new PointF((737f + 4f + 26f) * scaleFrac, (120 + 2 * (55f + stepWidth) + 0f) * scaleFrac),
            };

            // The up triangle's tip is at (754, 186), with its base on y 199 from 741 to 767,
            // inside the UP key at 181 to 236. The second triangle points down to (754, 265),
            // inside DOWN at 247 to 302.
            e.Graphics.FillPolygon(lineBrush, upTriangle);
            e.Graphics.FillPolygon(lineBrush, dotTriangle);
        }

        /// <summary>
        /// SI right column: 35-unit keys with gradient faces. The E face is placed at half a slot
        /// lower so it sits at the middle of the tall key.
        /// </summary>
        private void drawRightHardkeysSI(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            // c1 is the background and c2 is 10 lighter. Since the gradient runs vertically from
            // c1 to c2, the faces brighten toward the bottom.
            Color c1 = bgBrush.Color;
            // bgBrush is (35,35,35) for SI, so +10 per channel stays below 255. A background above
            // 245 would make FromArgb throw.
            Color c2 = Color.FromArgb(bgBrush.Color.R + 10, bgBrush.Color.G + 10, bgBrush.Color.B + 10);
            for (int y = 0; y < 6; y++)
            {
                if (y == 4)
                {
                    continue;
                }
                else if (y == 3)
                {
                    // The E frame is 35 wide and 102 tall, from y 313 to 415. Slot 4 is skipped,
                    // as in BO.
                    addButtonRectangle(eg, bgBrush, linePen, (737f + 5f) * scaleFrac, (115 + y * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, (55 + 47f) * scaleFrac, 4f * scaleFrac);
                    // The face box starts at 113 + 3.5*66 = 344 and is 39 tall, so its center at
                    // 363.5 is within half a unit of the frame's center at 364.
                    addButtonCircularButtonEffect(e.Graphics, c1, c2, (737f + 3f) * scaleFrac, (113f + (y + 0.5f) * (55 + stepWidth)) * scaleFrac, (35f + 4f) * scaleFrac, (35f + 4f) * scaleFrac, scaleFrac);
                }
                else
                {
                    // A regular key has its frame at x 742, 35x35. The 39-unit face box at x 740
                    // gives an inset ellipse from 746 to 773, inside the 742 to 777 frame.
                    addButtonRectangle(eg, bgBrush, linePen, (737f + 5f) * scaleFrac, (115 + y * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, 35f * scaleFrac, 4f * scaleFrac);
                    addButtonCircularButtonEffect(e.Graphics, c1, c2, (737f + 3f) * scaleFrac, (113 + y * (55 + stepWidth)) * scaleFrac, (35f + 4f) * scaleFrac, (35f + 4f) * scaleFrac, scaleFrac);
                }
            }

            //DRAW STANDARD BUTTONS
            buttonMap.Add(new RectangleF((737f + 5f) * scaleFrac, 115 * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.C);
            buttonMap.Add(new RectangleF((737f + 5f) * scaleFrac, (115 + 1 * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.UP);
            buttonMap.Add(new RectangleF((737f + 5f) * scaleFrac, (115 + 2 * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.DOWN);
            // The map height of 102 equals the drawn E frame, so the whole tall key responds.
            buttonMap.Add(new RectangleF((737f + 5f) * scaleFrac, (115 + 3 * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, (55f + 47f) * scaleFrac), ButtonFunction.E);
            buttonMap.Add(new RectangleF((737f + 5f) * scaleFrac, (115 + 5 * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.DOT);

            //DRAW C
            e.Graphics.DrawString("C", font, lineBrush, (737f + 5f + 9f) * scaleFrac, (123) * scaleFrac);

            //DRAW E
            e.Graphics.DrawString("E", font, lineBrush, (737f + 5f + 9f) * scaleFrac, (157 + 3 * (55f + stepWidth)) * scaleFrac);

            //Draw dot
            e.Graphics.DrawString(".", font, lineBrush, (737f + 5f + 12f) * scaleFrac, (123 + 5 * (55 + stepWidth)) * scaleFrac);

            //DRAW TRIANGLES
            PointF[] upTriangle = new PointF[]
            {
                    new PointF((745 + 1f + 13f) * scaleFrac, (125 + 1 * (55f + stepWidth)) * scaleFrac),
                    new PointF((745 + 6f) * scaleFrac, (125 + 13 + 1 * (55f + stepWidth)) * scaleFrac),
                    new PointF((745 + 22f) * scaleFrac, (125 + 13 + 1 * (55f + stepWidth)) * scaleFrac),
            };

            PointF[] dotTriangle = new PointF[]
            {
                    new PointF((745f + 1f + 13f) * scaleFrac, (140f + 2 * (55f + stepWidth)) * scaleFrac),
                    new PointF((745f + 6f) * scaleFrac, (127f + 2 * (55f + stepWidth)) * scaleFrac),
                    new PointF((745f + 22f) * scaleFrac, (127f + 2 * (55f + stepWidth)) * scaleFrac),
            };

            // UP's triangle points to (759, 191) from a base on y 204, from 751 to 767. DOWN's
            // points to (759, 272) from a base at 259.
            e.Graphics.FillPolygon(lineBrush, upTriangle);
            e.Graphics.FillPolygon(lineBrush, dotTriangle);
        }

        private void drawRightHardkeysEBuLa(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            // The passed gap is overridden: six equal keys 85 units apart, from y 65 to 490.
            stepWidth = 30;
            // Six 35-unit keys at x 740, with tops at 65, 150, 235, 320, 405 and 490.
            for (int y = 0; y < 6; y++)
            {
                addButtonRectangle(eg, bgBrush, linePen, 740f * scaleFrac, (65f + y * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, 35f * scaleFrac, 4f * scaleFrac);
            }

            //DRAW STANDARD BUTTONS
            buttonMap.Add(new RectangleF(740f * scaleFrac, 65 * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.C);
            // This column orders the keys C, LEFT, RIGHT, UP, DOWN, E, and has no DOT key.
            buttonMap.Add(new RectangleF(740f * scaleFrac, (65f + 1 * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.LEFT);
            buttonMap.Add(new RectangleF(740f * scaleFrac, (65f + 2 * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.RIGHT);
            buttonMap.Add(new RectangleF(740f * scaleFrac, (65f + 3 * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.UP);
            buttonMap.Add(new RectangleF(740f * scaleFrac, (65f + 4 * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.DOWN);
            buttonMap.Add(new RectangleF(740f * scaleFrac, (65f + 5 * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.E);

            //DRAW C
            e.Graphics.DrawString("C", font, lineBrush, (740f+2f) * scaleFrac, (65f + 2f) * scaleFrac);

            //DRAW E
            e.Graphics.DrawString("E", font, lineBrush, (740f + 2f) * scaleFrac, (65f + 2f + 5 * (55f + stepWidth)) * scaleFrac);

            //DRAW TRIANGLES
            PointF[] leftTriangle = new PointF[]
            {
                new PointF((740f+4f+0f)*scaleFrac, (65f+9f+0f+(55+stepWidth))*scaleFrac),
                new PointF((740f+4f+7f)*scaleFrac, (65f+4f+0f+(55+stepWidth))*scaleFrac),
                new PointF((740f+4f+7f)*scaleFrac, (65f+14f+0f+(55+stepWidth))*scaleFrac)
            };
            // The left triangle's tip is at (744, 159), with its base on x 751 from y 154 to 164.
            // This one's tip is at (771, 244), with its base on x 764, so both lie inside their
            // 35-unit keys.
            PointF[] rightTriangle = new PointF[]
            {
                new PointF((740f+4f+0f+27f)*scaleFrac, (65f+9f+0f+2*(55+stepWidth))*scaleFrac),
                new PointF((740f+4f+7f+13f)*scaleFrac, (65f+4f+0f+0f+2*(55+stepWidth))*scaleFrac),
                new PointF((740f+4f+7f+13f)*scaleFrac, (65f+14f+0f+2*(55+stepWidth))*scaleFrac)
            };
            // UP has its apex at (750, 325) and its base on y 332 from 745 to 755. DOWN below
            // mirrors it, with its apex at y 417 and its base at 410.
            PointF[] upTriangle = new PointF[]
            {
                new PointF((740f+10f)*scaleFrac, (65f+5f+3*(55+stepWidth))*scaleFrac),
                new PointF((740f+5f)*scaleFrac, (65f+12f+3*(55+stepWidth))*scaleFrac),
                new PointF((740f+15f)*scaleFrac, (65f+12f+3*(55+stepWidth))*scaleFrac)
            };
            PointF[] downTriangle = new PointF[]
            {
                new PointF((740f+10f)*scaleFrac, (65f+12f+4*(55+stepWidth))*scaleFrac),
                new PointF((740f+5f)*scaleFrac, (65f+5f+4*(55+stepWidth))*scaleFrac),
                new PointF((740f+15f)*scaleFrac, (65f+5f+4*(55+stepWidth))*scaleFrac)
            };

            e.Graphics.FillPolygon(lineBrush, leftTriangle);
            e.Graphics.FillPolygon(lineBrush, rightTriangle);
            e.Graphics.FillPolygon(lineBrush, upTriangle);
            e.Graphics.FillPolygon(lineBrush, downTriangle);
        }

        /// <summary>
        /// ICE3 right column of six round 44-unit keys. The arrow keys get a capsule look by
        /// filling the gap between two keys and then redrawing their faces.
        /// </summary>
        private void drawRightHardkeysICE3_T_TD(PaintEventArgs e, float scaleFrac, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            // Six round keys, 44 across, at x 742, with tops 60 apart: 110, 170, 230, 290, 350 and
            // 410.
            for (int y = 0; y < 6; y++)
            {
                // fillOnly false draws the filled circle, its outline and the gradient face.
                addButtonCircular(e.Graphics, bgBrush, linePen, (737f + 5f) * scaleFrac, (110f + y * (55 + stepWidth)) * scaleFrac, 44f * scaleFrac, 44f * scaleFrac, scaleFrac, false);
            }

            //DRAW STANDARD BUTTONS
            buttonMap.Add(new RectangleF((737f + 5f) * scaleFrac, 110 * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.C);
            buttonMap.Add(new RectangleF((737f + 5f) * scaleFrac, (110f + 1 * (55 + stepWidth)) * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.LEFT);
            buttonMap.Add(new RectangleF((737f + 5f) * scaleFrac, (110f + 2 * (55 + stepWidth)) * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.RIGHT);
            buttonMap.Add(new RectangleF((737f + 5f) * scaleFrac, (110f + 3 * (55 + stepWidth)) * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.UP);
            buttonMap.Add(new RectangleF((737f + 5f) * scaleFrac, (110f + 4 * (55 + stepWidth)) * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.DOWN);
            buttonMap.Add(new RectangleF((737f + 5f) * scaleFrac, (110f + 5 * (55 + stepWidth)) * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.E);

            // A copy of the line pen with triangle caps, so the capsule sides end in points;
            // linePen keeps its own caps for the arrows.
            Pen strokePen = new Pen(linePen.Color, linePen.Width)
            {
                StartCap = System.Drawing.Drawing2D.LineCap.Triangle,
                EndCap = System.Drawing.Drawing2D.LineCap.Triangle
            };
            // Covers the space between the LEFT and RIGHT keys so they look joined. It must be
            // drawn before the faces below, which repaint over it.
            e.Graphics.FillRectangle(bgBrush, (748f) * scaleFrac, ((128f + (55 + stepWidth))) * scaleFrac, (32) * scaleFrac, (50 + stepWidth) * scaleFrac);
            // The sides run at x 748 and 780, 16 units either side of the key center at 764. They
            // reach from y 207 to 237, between the LEFT key (170 to 214) and the RIGHT key (230 to
            // 274).
            e.Graphics.DrawLine(strokePen, (748f) * scaleFrac, ((147f + (55 + stepWidth)) * scaleFrac), (748f) * scaleFrac, ((128f + (55 + stepWidth))) * scaleFrac+((44+stepWidth) * scaleFrac));
            e.Graphics.DrawLine(strokePen, 748f*scaleFrac+(32f*scaleFrac), ((147f + (55 + stepWidth)) * scaleFrac), 748f * scaleFrac + (32f * scaleFrac), ((128f + (55 + stepWidth))) * scaleFrac + ((44 + stepWidth) * scaleFrac));

            // The same fill and sides for UP and DOWN. The fill covers y 308 to 363, between UP at
            // 290 to 334 and DOWN at 350 to 394.
            e.Graphics.FillRectangle(bgBrush, (748f) * scaleFrac, ((128f + (3 * (55 + stepWidth)))) * scaleFrac, (32) * scaleFrac, (50 + stepWidth)*scaleFrac);
            e.Graphics.DrawLine(strokePen, (748f) * scaleFrac, ((147f + 3 * (55 + stepWidth)) * scaleFrac), (748f) * scaleFrac, ((128f + 3 * (55 + stepWidth))) * scaleFrac + ((44 + stepWidth) * scaleFrac));
            e.Graphics.DrawLine(strokePen, 748f * scaleFrac + (32f * scaleFrac), ((147f + 3 * (55 + stepWidth)) * scaleFrac), 748f * scaleFrac + (32f * scaleFrac), ((128f + 3 * (55 + stepWidth))) * scaleFrac + ((44 + stepWidth) * scaleFrac));

            //SEE TABLET picture BUTTONS

            addButtonCircular(e.Graphics, bgBrush, linePen, (737f + 5f) * scaleFrac, (110f + 1 * (55 + stepWidth)) * scaleFrac, 44f * scaleFrac, 44f * scaleFrac, scaleFrac, true);
            addButtonCircular(e.Graphics, bgBrush, linePen, (737f + 5f) * scaleFrac, (110f + 2 * (55 + stepWidth)) * scaleFrac, 44f * scaleFrac, 44f * scaleFrac, scaleFrac, true);
            addButtonCircular(e.Graphics, bgBrush, linePen, (737f + 5f) * scaleFrac, (110f + 3 * (55 + stepWidth)) * scaleFrac, 44f * scaleFrac, 44f * scaleFrac, scaleFrac, true);
            addButtonCircular(e.Graphics, bgBrush, linePen, (737f + 5f) * scaleFrac, (110f + 4 * (55 + stepWidth)) * scaleFrac, 44f * scaleFrac, 44f * scaleFrac, scaleFrac, true);

            //DRAW C
            e.Graphics.DrawString("C", font, lineBrush, (737f + 5f + 12f) * scaleFrac, (110f + 11f) * scaleFrac);

            //DRAW E
            e.Graphics.DrawString("E", font, lineBrush, (737f + 5f + 12f) * scaleFrac, (110f + 11f + 5 * (55f + stepWidth)) * scaleFrac);

            //DRAW TRIANGLES
            //LEFT
            e.Graphics.DrawLine(linePen, new PointF((748f + 6f) * scaleFrac, (128f + 4f + (55 + stepWidth)) * scaleFrac), new PointF((768f + 6f) * scaleFrac, (128f + 4f + (55 + stepWidth)) * scaleFrac));
            e.Graphics.DrawLine(linePen, new PointF((748f + 6f) * scaleFrac, (128f + 4f + (55 + stepWidth)) * scaleFrac), new PointF((758f + 6f) * scaleFrac, (128f - 6f + (55 + stepWidth)) * scaleFrac));
            e.Graphics.DrawLine(linePen, new PointF((748f + 6f) * scaleFrac, (128f + 4f + (55 + stepWidth)) * scaleFrac), new PointF((758f + 6f) * scaleFrac, (128f + 14f + (55 + stepWidth)) * scaleFrac));
            //RIGHT
            e.Graphics.DrawLine(linePen, new PointF((768f + 6f) * scaleFrac, (128f + 5f + 2 * (55 + stepWidth)) * scaleFrac), new PointF((748f + 6f) * scaleFrac, (128f + 5f + 2 * (55 + stepWidth)) * scaleFrac));
            e.Graphics.DrawLine(linePen, new PointF((768f + 6f) * scaleFrac, (128f + 5f + 2 * (55 + stepWidth)) * scaleFrac), new PointF((758f + 6f) * scaleFrac, (128f - 5f + 2 * (55 + stepWidth)) * scaleFrac));
            e.Graphics.DrawLine(linePen, new PointF((768f + 6f) * scaleFrac, (128f + 5f + 2 * (55 + stepWidth)) * scaleFrac), new PointF((758f + 6f) * scaleFrac, (128f + 15f + 2 * (55 + stepWidth)) * scaleFrac));
            //UP
            e.Graphics.DrawLine(linePen, new PointF((758f + 6f) * scaleFrac, (128f + 15f + 3 * (55 + stepWidth)) * scaleFrac), new PointF((758f + 6f) * scaleFrac, (128f - 5f + 3 * (55 + stepWidth)) * scaleFrac));
            e.Graphics.DrawLine(linePen, new PointF((768f + 6f) * scaleFrac, (128f + 5f + 3 * (55 + stepWidth)) * scaleFrac), new PointF((758f + 6f) * scaleFrac, (128f - 5f + 3 * (55 + stepWidth)) * scaleFrac));
            e.Graphics.DrawLine(linePen, new PointF((748f + 6f) * scaleFrac, (128f + 5f + 3 * (55 + stepWidth)) * scaleFrac), new PointF((758f + 6f) * scaleFrac, (128f - 5f + 3 * (55 + stepWidth)) * scaleFrac));
            //DOWN
            e.Graphics.DrawLine(linePen, new PointF((758f + 6f) * scaleFrac, (128f + 15f + 4 * (55 + stepWidth)) * scaleFrac), new PointF((758f + 6f) * scaleFrac, (128f - 5f + 4 * (55 + stepWidth)) * scaleFrac));
            e.Graphics.DrawLine(linePen, new PointF((768f + 6f) * scaleFrac, (128f + 5f + 4 * (55 + stepWidth)) * scaleFrac), new PointF((758f + 6f) * scaleFrac, (128f + 15f + 4 * (55 + stepWidth)) * scaleFrac));
            e.Graphics.DrawLine(linePen, new PointF((748f + 6f) * scaleFrac, (128f + 5f + 4 * (55 + stepWidth)) * scaleFrac), new PointF((758f + 6f) * scaleFrac, (128f + 15f + 4 * (55 + stepWidth)) * scaleFrac));
        }

        private void drawRightHardkeysETCS101(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            // A local gap of 22 replaces the passed 9, so slots are 77 units apart from y 85.
            stepWidth = 22;
            // Tops are at 85, 162, 239, 316, 393 and 470, a 77-unit pitch. E at 316 is 122 tall
            // and ends at 438, over slot 4 (393 to 438).
            for (int y = 0; y < 6; y++)
            {
                if (y == 4)
                {
                    continue;
                }
                else if (y == 3)
                {
                    addButtonRectangle(eg, bgBrush, linePen, 737f * scaleFrac, (85 + y * (55 + stepWidth)) * scaleFrac, 45f * scaleFrac, (100 + stepWidth) * scaleFrac, 4f * scaleFrac);
                }
                else
                {
                    addButtonRectangle(eg, bgBrush, linePen, 737f * scaleFrac, (85 + y * (55 + stepWidth)) * scaleFrac, 45f * scaleFrac, 45f * scaleFrac, 4f * scaleFrac);
                }
            }

            //DRAW STANDARD BUTTONS
            buttonMap.Add(new RectangleF(737f * scaleFrac, 85 * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.C);
            buttonMap.Add(new RectangleF(737f * scaleFrac, (85 + 1 * (55 + stepWidth)) * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.UP);
            buttonMap.Add(new RectangleF(737f * scaleFrac, (85 + 2 * (55 + stepWidth)) * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.DOWN);
            // The map height 122 (100 + 22) matches the drawn E key, which covers slot 4.
            buttonMap.Add(new RectangleF((737f) * scaleFrac, (85 + 3 * (55 + stepWidth)) * scaleFrac, 45f * scaleFrac, (100 + stepWidth) * scaleFrac), ButtonFunction.E);
            // DOT sits in slot 5 at y 470 and ends at 515.
            buttonMap.Add(new RectangleF(737f * scaleFrac, (85 + 5 * (55 + stepWidth)) * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.DOT);

            //DRAW C
            e.Graphics.DrawString("C", font, lineBrush, 740f * scaleFrac, (90f) * scaleFrac);

            //DRAW E
            e.Graphics.DrawString("E", font, lineBrush, 741f * scaleFrac, (90 + 3 * (55f + stepWidth)) * scaleFrac);

            //Draw dot
            e.Graphics.FillEllipse(lineBrush, 743f * scaleFrac, (92 + 5 * (55 + stepWidth)) * scaleFrac, 4f * scaleFrac, 4f * scaleFrac);

            //DRAW TRIANGLES
            PointF[] upTriangle = new PointF[]
            {
                        new PointF((750f)*scaleFrac, (93f+(55+stepWidth))*scaleFrac),
                        new PointF((745f)*scaleFrac, (100f+(55+stepWidth))*scaleFrac),
                        new PointF((755f)*scaleFrac, (100+(55+stepWidth))*scaleFrac),
            };

            PointF[] dotTriangle = new PointF[]
            {
                        new PointF((750f) * scaleFrac, (100f + 2 * (55f + stepWidth)) * scaleFrac),
                        new PointF((745f) * scaleFrac, (93f + 2 * (55f + stepWidth)) * scaleFrac),
                        new PointF((755f) * scaleFrac, (93f + 2 * (55f + stepWidth)) * scaleFrac),
            };

            // UP has its apex at (750, 170) and its base on y 177 from 745 to 755, in the key at
            // 162 to 207. DOWN has its apex at (750, 254) and its base on y 247, in the key at 239
            // to 284.
            e.Graphics.FillPolygon(lineBrush, upTriangle);
            e.Graphics.FillPolygon(lineBrush, dotTriangle);
        }

        private void drawRightHardkeysETCS401(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            // Six equal keys, 61 units apart from y 105, with no double-height E; the last slot is
            // E, not DOT.
            stepWidth = 6;
            // Every position below derives from offsetY, so moving the column only needs this
            // value. Tops are at 105, 166, 227, 288, 349 and 410, each key 45 tall.
            int offsetY = 105;
            for (int y = 0; y < 6; y++)
            {
                addButtonRectangle(eg, bgBrush, linePen, 737f * scaleFrac, (offsetY + y * (55 + stepWidth)) * scaleFrac, 45f * scaleFrac, 45f * scaleFrac, 4f * scaleFrac);
            }

            //DRAW STANDARD BUTTONS
            buttonMap.Add(new RectangleF(737f * scaleFrac, offsetY * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.C);
            buttonMap.Add(new RectangleF(737f * scaleFrac, (offsetY + 1 * (55 + stepWidth)) * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.LEFT);
            buttonMap.Add(new RectangleF(737f * scaleFrac, (offsetY + 2 * (55 + stepWidth)) * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.RIGHT);
            buttonMap.Add(new RectangleF(737f * scaleFrac, (offsetY + 3 * (55 + stepWidth)) * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.UP);
            buttonMap.Add(new RectangleF(737f * scaleFrac, (offsetY + 4 * (55 + stepWidth)) * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.DOWN);
            buttonMap.Add(new RectangleF(737f * scaleFrac, (offsetY + 5 * (55 + stepWidth)) * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.E);

            //DRAW C
            e.Graphics.DrawString("C", font, lineBrush, 740f * scaleFrac, (offsetY + 5f) * scaleFrac);

            //DRAW E
            e.Graphics.DrawString("E", font, lineBrush, 741f * scaleFrac, (offsetY + 5 + 5 * (55f + stepWidth)) * scaleFrac);


            //size of triangles
            float tY = offsetY + 15;
            float dotY = offsetY + 8;
            float lrY = offsetY + 13;
            float size = 7f;

            //DRAW TRIANGLES
            PointF[] upTriangle = new PointF[]
            {
                        new PointF((750f)*scaleFrac, ((tY-size+(3*(55+stepWidth)))*scaleFrac)),
                        new PointF((745f)*scaleFrac, (tY+(3*(55+stepWidth)))*scaleFrac),
                        new PointF((755f)*scaleFrac, (tY+(3*(55+stepWidth)))*scaleFrac),
            };

            // UP in slot 3 has its apex at (750, 296) and its base on y 303. DOWN in slot 4 has
            // its base on y 357 and its apex at (750, 364).
            PointF[] dotTriangle = new PointF[]
            {
                        new PointF((750f) * scaleFrac, (dotY + size + 4 * (55f + stepWidth)) * scaleFrac),
                        new PointF((745f) * scaleFrac, (dotY + 4 * (55f + stepWidth)) * scaleFrac),
                        new PointF((755f) * scaleFrac, (dotY + 4 * (55f + stepWidth)) * scaleFrac)
            };

            // LEFT in slot 1 points to (744, 179) from a base at x 751 spanning 174 to 184. RIGHT
            // in slot 2 points to (771, 240) from a base at x 764.
            PointF[] leftTriangle = new PointF[]
            {
                        new PointF((744f) * scaleFrac, (lrY+1*(55f+stepWidth))*scaleFrac),
                        new PointF((744f + size) * scaleFrac, (lrY - 5f + 1 * (55f + stepWidth)) * scaleFrac),
                        new PointF((744f + size) * scaleFrac, (lrY + 5f + 1 * (55f + stepWidth)) * scaleFrac)
            };

            PointF[] rightTriangle = new PointF[]
            {
                        new PointF((764f+size) * scaleFrac, (lrY+2*(55f+stepWidth))*scaleFrac),
                        new PointF((764f) * scaleFrac, (lrY - 5f + 2 * (55f + stepWidth)) * scaleFrac),
                        new PointF((764f) * scaleFrac, (lrY + 5f + 2 * (55f + stepWidth)) * scaleFrac)
            };

            e.Graphics.FillPolygon(lineBrush, upTriangle);
            e.Graphics.FillPolygon(lineBrush, dotTriangle);
            e.Graphics.FillPolygon(lineBrush, leftTriangle);
            e.Graphics.FillPolygon(lineBrush, rightTriangle);
        }

        private void drawRightHardkeysVT61x(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            // VT61x: E is 186 units tall (175 + 11), covering slots 3 to 5, so slots 4 and 5 are
            // skipped and DOT moves to slot 6.
            for (int y = 0; y < 7; y++)
            {
                // Tops are 66 apart from y 80: 80, 146, 212, 278, 344, 410 and 476. E at 278 is
                // 186 tall and reaches 464, one unit short of slot 5's end at 465. DOT at 476 ends
                // at 531.
                if (y == 4 || y == 5)
                {
                    continue;
                }
                else if (y == 3)
                {
                    addButtonRectangle(eg, bgBrush, linePen, 737f * scaleFrac, (80 + y * (55 + stepWidth)) * scaleFrac, 55f * scaleFrac, (175f + stepWidth) * scaleFrac, 4f * scaleFrac);
                }
                else
                {
                    addButtonRectangle(eg, bgBrush, linePen, 737f * scaleFrac, (80 + y * (55 + stepWidth)) * scaleFrac, 55f * scaleFrac, 55f * scaleFrac, 4f * scaleFrac);
                }
            }

            //DRAW STANDARD BUTTONS
            buttonMap.Add(new RectangleF(737f * scaleFrac, 80 * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.C);
            buttonMap.Add(new RectangleF(737f * scaleFrac, (80 + 1 * (55 + stepWidth)) * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.UP);
            buttonMap.Add(new RectangleF(737f * scaleFrac, (80 + 2 * (55 + stepWidth)) * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.DOWN);
            buttonMap.Add(new RectangleF(737f * scaleFrac, (80 + 3 * (55 + stepWidth)) * scaleFrac, 55f * scaleFrac, (175f + stepWidth) * scaleFrac), ButtonFunction.E);
            // DOT uses slot 6 because slots 4 and 5 lie under E.
            buttonMap.Add(new RectangleF(737f * scaleFrac, (80 + 6 * (55 + stepWidth)) * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.DOT);

            //DRAW C
            e.Graphics.DrawString("C", font, lineBrush, 737f * scaleFrac, (80f + 2f) * scaleFrac);

            //DRAW E
            e.Graphics.DrawString("E", font, lineBrush, (737f + 1f) * scaleFrac, (80f + 3 * (55f + stepWidth) + 2f) * scaleFrac);

            //Draw dot
            e.Graphics.FillEllipse(lineBrush, 742f * scaleFrac, (85 + 6 * (55 + stepWidth)) * scaleFrac, 12f * scaleFrac, 12f * scaleFrac);

            //DRAW TRIANGLES
            PointF[] upTriangle = new PointF[]
            {
                        new PointF((737f+4f+13f)*scaleFrac, (85+1*(55f+stepWidth))*scaleFrac),
                        new PointF((737f+4f+0f)*scaleFrac, (85+13+1*(55f+stepWidth))*scaleFrac),
                        new PointF((737f+4f+26f)*scaleFrac, (85+13+1*(55f+stepWidth))*scaleFrac),
            };

            PointF[] dotTriangle = new PointF[]
            {
                        new PointF((737f + 4f + 13f) * scaleFrac, (98 + 2 * (55f + stepWidth)) * scaleFrac),
                        new PointF((737f + 4f + 0f) * scaleFrac, (85f + 2 * (55f + stepWidth)) * scaleFrac),
                        new PointF((737f + 4f + 26f) * scaleFrac, (85f + 2 * (55f + stepWidth)) * scaleFrac),
            };

            // UP points to (754, 151) from a base on y 164. DOWN points to (754, 230) from a base
            // on y 217.
            e.Graphics.FillPolygon(lineBrush, upTriangle);
            e.Graphics.FillPolygon(lineBrush, dotTriangle);
        }

        private void drawRightHardkeysTalent(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            Color c1 = bgBrush.Color;
            Color c2 = Color.FromArgb(bgBrush.Color.R + 10, bgBrush.Color.G + 10, bgBrush.Color.B + 10);
            // Alpha 130 gives a translucent outer ring, one unit wider than the inner outline.
            Pen linePen2 = new Pen(Color.FromArgb(130, linePen.Color), linePen.Width + 1);
            for (int y = 0; y < 6; y++)
            {
                if (y == 4)
                {
                    continue;
                }
                else if (y == 3)
                {
                    // The translucent outer ring is the inner key grown by 3 units on each side:
                    // 739 = 742 - 3, 41 = 35 + 6 and 108 = 102 + 6. Its corner radius is 7,
                    // against the inner key's 4.
                    addButtonRectangle(eg, bgBrush, linePen2, (737f + 2f) * scaleFrac, (112 + y * (55 + stepWidth)) * scaleFrac, 41f * scaleFrac, (55 + 53f) * scaleFrac, 7f * scaleFrac);
                    addButtonRectangle(eg, bgBrush, linePen, (737f + 5f) * scaleFrac, (115 + y * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, (55 + 47f) * scaleFrac, 4f * scaleFrac);
                }
                else
                {
                    addButtonRectangle(eg, bgBrush, linePen2, (737f + 2f) * scaleFrac, (112 + y * (55 + stepWidth)) * scaleFrac, 41f * scaleFrac, 41f * scaleFrac, 7f * scaleFrac);
                    addButtonRectangle(eg, bgBrush, linePen, (737f + 5f) * scaleFrac, (115 + y * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, 35f * scaleFrac, 4f * scaleFrac);
                }
            }

            //DRAW STANDARD BUTTONS
            buttonMap.Add(new RectangleF((737f + 5f) * scaleFrac, 115 * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.C);
            buttonMap.Add(new RectangleF((737f + 5f) * scaleFrac, (115 + 1 * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.UP);
            buttonMap.Add(new RectangleF((737f + 5f) * scaleFrac, (115 + 2 * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.DOWN);
            // The map rectangles use the inner keys, so the 3-unit ring around each key is outside
            // the hit area.
            buttonMap.Add(new RectangleF((737f + 5f) * scaleFrac, (115 + 3 * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, (55f + 47f) * scaleFrac), ButtonFunction.E);
            buttonMap.Add(new RectangleF((737f + 5f) * scaleFrac, (115 + 5 * (55 + stepWidth)) * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.DOT);

            //DRAW C
            e.Graphics.DrawString("C", font, lineBrush, (737f + 5f + 8f) * scaleFrac, (122) * scaleFrac);

            //DRAW E
            e.Graphics.DrawString("E", font, lineBrush, (737f + 5f + 8f) * scaleFrac, (122 + 3 * (55f + stepWidth)) * scaleFrac);

            //Draw dot
            e.Graphics.FillEllipse(lineBrush, (737f + 5f + 12f) * scaleFrac, (127 + 5 * (55 + stepWidth)) * scaleFrac, 10f * scaleFrac, 10f * scaleFrac);

            //DRAW TRIANGLES
            PointF[] upTriangle = new PointF[]
            {
                    new PointF((745 + 1f + 13f) * scaleFrac, (125 + 1 * (55f + stepWidth)) * scaleFrac),
                    new PointF((745 + 6f) * scaleFrac, (125 + 7 + 1 * (55f + stepWidth)) * scaleFrac),
                    new PointF((745 + 22f) * scaleFrac, (125 + 7 + 1 * (55f + stepWidth)) * scaleFrac),
            };

            PointF[] dotTriangle = new PointF[]
            {
                    new PointF((745f + 1f + 13f) * scaleFrac, (140f + 2 * (55f + stepWidth)) * scaleFrac),
                    new PointF((745f + 6f) * scaleFrac, (133f + 2 * (55f + stepWidth)) * scaleFrac),
                    new PointF((745f + 22f) * scaleFrac, (133f + 2 * (55f + stepWidth)) * scaleFrac),
            };

            // UP points to (759, 191) from a base on y 198. DOWN points to (759, 272) from a base
            // on y 265, so both triangles are 7 units deep.
            e.Graphics.FillPolygon(lineBrush, upTriangle);
            e.Graphics.FillPolygon(lineBrush, dotTriangle);
        }

        /// <summary>
        /// EUDD right column: keys 45 units tall with a gap of stepWidth (7), so slots are 52 apart
        /// from y 80.
        /// </summary>
        private void drawRightHardkeysEUDD(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            int offx = 735;
            int offy = 80;
            // A corner radius of 6 layout units, already multiplied by the scale, like
            // sizeInPixels below.
            float cut = 6f * scaleFrac;
            int stepSize = 45;
            // 45 layout units in pixels. It is passed unchanged as key width, regular key height
            // and map size.
            float sizeInPixels = stepSize * scaleFrac;
            // Tops are 52 apart from y 80: 80, 132, 184, 236, 288 and 340. E at 340 is 97 tall and
            // ends at 437.
            for (int y = 0; y < 6; y++)
            {
                // The loop never reaches 6, so this branch is never taken. Slot 5 is the tall E
                // key.
                if (y == 6)
                {
                    continue;
                }
                else if (y == 5)
                {
                    addButtonRectangle(eg, bgBrush, linePen, offx * scaleFrac, (offy + y * (stepSize + stepWidth)) * scaleFrac, sizeInPixels, (2*stepSize + stepWidth) * scaleFrac, cut);
                }
                else
                {
                    addButtonRectangle(eg, bgBrush, linePen, offx * scaleFrac, (offy + y * (stepSize + stepWidth)) * scaleFrac, sizeInPixels, sizeInPixels, cut);
                }
            }

            //DRAW STANDARD BUTTONS
            buttonMap.Add(new RectangleF(offx * scaleFrac, offy * scaleFrac, sizeInPixels, sizeInPixels), ButtonFunction.C);
            buttonMap.Add(new RectangleF(offx * scaleFrac, (offy + 1 * (stepSize + stepWidth)) * scaleFrac, sizeInPixels, sizeInPixels), ButtonFunction.LEFT);
            buttonMap.Add(new RectangleF(offx * scaleFrac, (offy + 2 * (stepSize + stepWidth)) * scaleFrac, sizeInPixels, sizeInPixels), ButtonFunction.RIGHT);
            buttonMap.Add(new RectangleF(offx * scaleFrac, (offy + 3 * (stepSize + stepWidth)) * scaleFrac, sizeInPixels, sizeInPixels), ButtonFunction.UP);
            // LEFT, RIGHT, UP and DOWN take slots 1 to 4 in that order.
            buttonMap.Add(new RectangleF(offx * scaleFrac, (offy + 4 * (stepSize + stepWidth)) * scaleFrac, sizeInPixels, sizeInPixels), ButtonFunction.DOWN);
            // The map height for E is 90 units, while the drawn key is 97 (2 * 45 + 7).
            buttonMap.Add(new RectangleF(offx * scaleFrac, (offy + 5 * (stepSize + stepWidth)) * scaleFrac, sizeInPixels, 2 * stepSize * scaleFrac), ButtonFunction.E);

            //DRAW C
            e.Graphics.DrawString("C", font, lineBrush, offx * scaleFrac, ((offy+2)) * scaleFrac);

            //DRAW E
            e.Graphics.DrawString("E", font, lineBrush, (offx + 1) * scaleFrac, ((offy+2) + 5 * (stepSize + stepWidth)) * scaleFrac);

            //DRAW TRIANGLES
            PointF[] upTriangle = new PointF[]
            {
                    new PointF((offx + 19f) * scaleFrac, ((offy+5f) + 3 * (stepSize + stepWidth)) * scaleFrac),
                    new PointF((offx + 6f) * scaleFrac, ((offy+18f) + 3 * (stepSize + stepWidth)) * scaleFrac),
                    new PointF((offx + 32f) * scaleFrac, ((offy+18f) + 3 * (stepSize + stepWidth)) * scaleFrac),
            };

            // The UP triangle points to (754, 241) from a base on y 254. This down triangle in
            // slot 4 points to (754, 306) from a base on y 293.
            PointF[] dotTriangle = new PointF[]
            {
                    new PointF((offx + 19f) * scaleFrac, ((offy+18f) + 4 * (stepSize + stepWidth)) * scaleFrac),
                    new PointF((offx + 6f) * scaleFrac, ((offy+5f) + 4 * (stepSize + stepWidth)) * scaleFrac),
                    new PointF((offx + 32f) * scaleFrac, ((offy+5f) + 4 * (stepSize + stepWidth)) * scaleFrac),
            };

            // LEFT in slot 1 points to (741, 143.5) from a base at x 754 spanning 137 to 150.
            // RIGHT in slot 2 points to (767, 195.5) from the same x.
            PointF[] leftTriangle = new PointF[]
            {
                    new PointF((offx + 6f) * scaleFrac, ((offy+11.5f) + 1 * (stepSize + stepWidth)) * scaleFrac),
                    new PointF((offx + 19f) * scaleFrac, ((offy+5f) + 1 * (stepSize + stepWidth)) * scaleFrac),
                    new PointF((offx + 19f) * scaleFrac, ((offy+18f) + 1 * (stepSize + stepWidth)) * scaleFrac),
            };

            PointF[] rightTriangle = new PointF[]
            {
                    new PointF((offx + 32f) * scaleFrac, ((offy+11.5f) + 2 * (stepSize + stepWidth)) * scaleFrac),
                    new PointF((offx + 19f) * scaleFrac, ((offy+5f) + 2 * (stepSize + stepWidth)) * scaleFrac),
                    new PointF((offx + 19f) * scaleFrac, ((offy+18f) + 2 * (stepSize + stepWidth)) * scaleFrac),
            };

            e.Graphics.FillPolygon(lineBrush, upTriangle);
            e.Graphics.FillPolygon(lineBrush, dotTriangle);
            e.Graphics.FillPolygon(lineBrush, leftTriangle);
            e.Graphics.FillPolygon(lineBrush, rightTriangle);
        }

        /// <summary>
        /// BO top row: slot 3 is St, double width (110 + stepWidth), covering slot 4, which is
        /// skipped. Map entries must skip slot 4 the same way.
        /// </summary>
        private void drawUpperHardkeysBO(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {

            // Slots are 66 apart from x 86. St in slot 3 starts at 284 and is 121 wide, so it ends
            // at 405, exactly where slot 4 (350 to 405) would end.
            for (int x = 0; x < 10; x++)
            {
                if (x == 4)
                {
                    continue;
                }
                else if (x == 3)
                {
                    addButtonRectangle(eg, bgBrush, linePen, (86f + x * (55 + stepWidth)) * scaleFrac, 8f * scaleFrac, (110 + stepWidth) * scaleFrac, 55f * scaleFrac, 4f * scaleFrac);
                }
                else
                {
                    addButtonRectangle(eg, bgBrush, linePen, (86f + x * (55 + stepWidth)) * scaleFrac, 8f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac, 4f * scaleFrac);
                }
            }

            // Left to right the map holds OFF, S, I, St, V_GR, V_EQ, SUN, MOON and UD, with no
            // entry for slot 4.
            buttonMap.Add(new RectangleF(86f * scaleFrac + 0 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.OFF);
            buttonMap.Add(new RectangleF(86f * scaleFrac + 1 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.S);
            buttonMap.Add(new RectangleF(86f * scaleFrac + 2 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.I);
            buttonMap.Add(new RectangleF(86f * scaleFrac + 3 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, (110 + stepWidth) * scaleFrac, 55f * scaleFrac), ButtonFunction.St);
            buttonMap.Add(new RectangleF(86f * scaleFrac + 5 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.V_GR);
            buttonMap.Add(new RectangleF(86f * scaleFrac + 6 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.V_EQ);
            buttonMap.Add(new RectangleF(86f * scaleFrac + 7 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.SUN);
            buttonMap.Add(new RectangleF(86f * scaleFrac + 8 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.MOON);
            buttonMap.Add(new RectangleF(86f * scaleFrac + 9 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.UD);

            // Drawn at a fixed position in slot 0, below the sun drawn there.
            e.Graphics.DrawString("aus", font, lineBrush, (106) * scaleFrac, (44f) * scaleFrac);
            e.Graphics.DrawString("i", font, lineBrush, (86 + 2 * (55 + stepWidth) + 3) * scaleFrac, (12f) * scaleFrac);
            e.Graphics.DrawString("St", font, lineBrush, (86 + 3 * (55 + stepWidth) + 3) * scaleFrac, (12f) * scaleFrac);
            e.Graphics.DrawString("V>0", font, lineBrush, (86 + 5 * (55 + stepWidth) + 3) * scaleFrac, (12f) * scaleFrac);
            e.Graphics.DrawString("V=0", font, lineBrush, (86 + 6 * (55 + stepWidth) + 3) * scaleFrac, (12f) * scaleFrac);
            e.Graphics.DrawString("UD", font, lineBrush, (86 + 9 * (55 + stepWidth) + 3) * scaleFrac, (12f) * scaleFrac);
            
            // A 1-unit pen for the thin sun rays and rings.
            Pen linePenSmall = new Pen(linePen.Color, 1f*scaleFrac);
            // Sun icons in slot 0 (aus) and slot 7 (SUN). The moon is built as a full circle with
            // a background-colored half-pie over its left half.
            drawSunBO(e, scaleFrac, stepWidth, bgBrush, linePenSmall, 0, 0, 0, 0);
            drawSunBO(e, scaleFrac, stepWidth, bgBrush, linePenSmall, 7, 0, 0, 0);
            // The moon sits in slot 8 (614 to 669) as an 18-unit disc at x 618, y 13.
            e.Graphics.FillEllipse(lineBrush, (86 + 8 * (55 + stepWidth) + 4) * scaleFrac, 13f * scaleFrac, 18f * scaleFrac, 18f * scaleFrac);
            e.Graphics.FillPie(bgBrush, (86 + 8 * (55 + stepWidth) + 5) * scaleFrac, 14f * scaleFrac, 16f * scaleFrac, 16f * scaleFrac, 90f, 180);
        }

        /// <summary>
        /// SI top row: 35-unit keys from x 94, with the St key 102 wide. The map gives St a height
        /// of 55 against a drawn height of 35.
        /// </summary>
        private void drawUpperHardkeysSI(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            Color c1 = bgBrush.Color;
            Color c2 = Color.FromArgb(bgBrush.Color.R + 10, bgBrush.Color.G + 10, bgBrush.Color.B + 10);
            // Slots are 66 apart from x 94, with 35-unit keys. St in slot 3 spans 292 to 394.
            for (int x = 0; x < 10; x++)
            {
                if (x == 4)
                {
                    continue;
                }
                else if (x == 3)
                {
                    addButtonRectangle(eg, bgBrush, linePen, (94 + x * (55 + stepWidth)) * scaleFrac, 15f * scaleFrac, 102f * scaleFrac, 35f * scaleFrac, 4f * scaleFrac);
                    // The face box starts at 92 + 3.5*66 = 323, so its center at 342.5 sits on the
                    // St frame's center at 343.
                    addButtonCircularButtonEffect(e.Graphics, c1, c2, (92 + (x + 0.5f) * (55 + stepWidth)) * scaleFrac, 13f * scaleFrac, (35f + 4) * scaleFrac, (35f + 4) * scaleFrac, scaleFrac);
                }
                else
                {
                    addButtonRectangle(eg, bgBrush, linePen, (94 + x * (55 + stepWidth)) * scaleFrac, 15f * scaleFrac, (35f) * scaleFrac, 35f * scaleFrac, 4f * scaleFrac);
                    // For slot x the face box is 39x39 at (92 + 66x, 13). It is inset to a 27x27
                    // ellipse at (98 + 66x, 19), inside the frame at (94 + 66x, 15).
                    addButtonCircularButtonEffect(e.Graphics, c1, c2, (92 + x * (55 + stepWidth)) * scaleFrac, 13f * scaleFrac, (35f + 4) * scaleFrac, (35f + 4) * scaleFrac, scaleFrac);
                }
            }

            buttonMap.Add(new RectangleF(94 * scaleFrac + 0 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.OFF);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 1 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.S);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 2 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.I);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 3 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 102f * scaleFrac, 55f * scaleFrac), ButtonFunction.St);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 5 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.V_GR);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 6 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.V_EQ);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 7 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.SUN);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 8 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.MOON);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 9 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.UD);

            // An 11-point variant for aus and the three-character labels, with the same Math.Max
            // floor of 1.
            Font smallFont = new Font(font.Name, Math.Max(11f * scaleFrac, 1), font.Style);
            e.Graphics.DrawString("aus", smallFont, lineBrush, (98) * scaleFrac, 32f * scaleFrac);
            e.Graphics.DrawString("I", font, lineBrush, (103 + 2 * (55 + stepWidth) + 3) * scaleFrac, (23) * scaleFrac);
            e.Graphics.DrawString("St", font, lineBrush, (130 + 3 * (55 + stepWidth) + 3) * scaleFrac, (23) * scaleFrac);
            e.Graphics.DrawString("V>0", smallFont, lineBrush, (94 + 5 * (55 + stepWidth) + 3) * scaleFrac, (23) * scaleFrac);
            e.Graphics.DrawString("V=0", smallFont, lineBrush, (94 + 6 * (55 + stepWidth) + 3) * scaleFrac, (23) * scaleFrac);
            e.Graphics.DrawString("UD", font, lineBrush, (94 + 9 * (55 + stepWidth) + 3) * scaleFrac, (23) * scaleFrac);


            Pen linePenSmall = new Pen(linePen.Color, 1f * scaleFrac);
            // Halving the scale draws a smaller sun. Its offsets, 48 and 9, are already in pixels
            // because drawSunSI adds moveX/moveY after scaling.
            drawSunSI(e, scaleFrac / 2, stepWidth, bgBrush, linePenSmall, 0, 48f * scaleFrac, 9f*scaleFrac, false);
            // At full scale in slot 7 the rays cross at (573, 32). The key spans 556 to 591.
            drawSunSI(e, scaleFrac, stepWidth, bgBrush, linePenSmall, 7, 0, 0, false);
            // The moon sits in slot 8 (622 to 657) as an 18-unit disc at (630, 23), with a 16-unit
            // background pie over it.
            e.Graphics.FillEllipse(lineBrush, (98 + 8 * (55 + stepWidth) + 4) * scaleFrac, (23) * scaleFrac, 18f * scaleFrac, 18f * scaleFrac);
            e.Graphics.FillPie(bgBrush, (98 + 8 * (55 + stepWidth) + 5) * scaleFrac, 24f * scaleFrac, 16f * scaleFrac, 16f * scaleFrac, 90f, 180);
        }

        private void drawUpperHardkeysTalent2(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            Color c1 = bgBrush.Color;
            Color c2 = Color.FromArgb(bgBrush.Color.R + 10, bgBrush.Color.G + 10, bgBrush.Color.B + 10);
            // The same translucent ring pen as the Talent right column: alpha 130 and one pixel
            // wider than linePen.
            Pen lp2 = new Pen(Color.FromArgb(130, linePen.Color), linePen.Width + 1);
            for (int x = 0; x < 10; x++)
            {
                if (x == 4)
                {
                    continue;
                }
                else if (x == 3)
                {
                    // The outer ring of St sits 3 units outside the 102x35 inner frame, which
                    // gives 91, 12 and a size of 108x41.
                    addButtonRectangle(eg, bgBrush, lp2, (91 + x * (55 + stepWidth)) * scaleFrac, 12f * scaleFrac, 108f * scaleFrac, 41f * scaleFrac, 7f * scaleFrac);
                    addButtonRectangle(eg, bgBrush, linePen, 94 * scaleFrac + x * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 102 * scaleFrac, 35f * scaleFrac, 4f * scaleFrac);
                }
                else
                {
                    addButtonRectangle(eg, bgBrush, lp2, (91 + x * (55 + stepWidth)) * scaleFrac, 12f * scaleFrac, (41f) * scaleFrac, 41f * scaleFrac, 7f * scaleFrac);
                    addButtonRectangle(eg, bgBrush, linePen, 94 * scaleFrac + x * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac, 4f * scaleFrac);
                }
            }

            // The rectangles match the inner frames, so the rings lie outside the hit areas.
            buttonMap.Add(new RectangleF(94f * scaleFrac + 0 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.OFF);
            buttonMap.Add(new RectangleF(94f * scaleFrac + 1 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.S);
            buttonMap.Add(new RectangleF(94f * scaleFrac + 2 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.I);
            buttonMap.Add(new RectangleF(94f * scaleFrac + 3 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 102f * scaleFrac, 55f * scaleFrac), ButtonFunction.St);
            buttonMap.Add(new RectangleF(94f * scaleFrac + 5 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.V_GR);
            buttonMap.Add(new RectangleF(94f * scaleFrac + 6 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.V_EQ);
            buttonMap.Add(new RectangleF(94f * scaleFrac + 7 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.SUN);
            buttonMap.Add(new RectangleF(94f * scaleFrac + 8 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.MOON);
            buttonMap.Add(new RectangleF(94f * scaleFrac + 9 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.UD);

            Font smallFont = new Font(font.Name, Math.Max(11f * scaleFrac, 1), font.Style);
            e.Graphics.DrawString("aus", smallFont, lineBrush, (97) * scaleFrac, 32f * scaleFrac);
            // The S label starts at 100 + 66 + 3 = 169, inside slot 1 (160 to 195).
            e.Graphics.DrawString("S", font, lineBrush, (100 + ((55 + stepWidth)) + 3) * scaleFrac, (23) * scaleFrac);
            e.Graphics.DrawString("i", font, lineBrush, (103 + 2 * (55 + stepWidth) + 3) * scaleFrac, (23) * scaleFrac);
            e.Graphics.DrawString("St", font, lineBrush, (129 + 3 * (55 + stepWidth) + 3) * scaleFrac, (23) * scaleFrac);
            e.Graphics.DrawString("V>0", smallFont, lineBrush, (93 + 5 * (55 + stepWidth) + 3) * scaleFrac, (23) * scaleFrac);
            e.Graphics.DrawString("V=0", smallFont, lineBrush, (93 + 6 * (55 + stepWidth) + 3) * scaleFrac, (23) * scaleFrac);
            e.Graphics.DrawString("UD", font, lineBrush, (93 + 9 * (55 + stepWidth) + 3) * scaleFrac, (23) * scaleFrac);


            Pen linePenSmall = new Pen(linePen.Color, 1f * scaleFrac);
            // Uses the same half-scale placement as the SI sun in slot 0, but drawSunICE3_T_TD
            // fills a solid center instead of outlining it.
            drawSunICE3_T_TD(e, scaleFrac / 2, stepWidth, bgBrush, linePenSmall, 0, 48f * scaleFrac, 9f * scaleFrac, false);
            drawSunICE3_T_TD(e, scaleFrac, stepWidth, bgBrush, linePenSmall, 7, 0, 0, false);
            e.Graphics.FillEllipse(lineBrush, (98 + 8 * (55 + stepWidth) + 4) * scaleFrac, (23) * scaleFrac, 18f * scaleFrac, 18f * scaleFrac);
            // The pie starts at 270 degrees here, not 90, so this moon is mirrored compared with
            // the other layouts.
            e.Graphics.FillPie(bgBrush, (98 + 8 * (55 + stepWidth) + 5) * scaleFrac, 24f * scaleFrac, 16f * scaleFrac, 16f * scaleFrac, 270f, 180);
        }

        private void drawUpperHardkeysEBuLa(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {

            // The slot geometry is the same as the SI top row, but the keys are plain rounded
            // frames without gradient faces.
            for (int x = 0; x < 10; x++)
            {
                if (x == 4)
                {
                    continue;
                }
                else if (x == 3)
                {
                    addButtonRectangle(eg, bgBrush, linePen, (94 + x * (55 + stepWidth)) * scaleFrac, 15f * scaleFrac, 102 * scaleFrac, 35f * scaleFrac, 4f * scaleFrac);
                }
                else
                {
                    addButtonRectangle(eg, bgBrush, linePen, (94 + x * (55 + stepWidth)) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac, 4f * scaleFrac);
                }
            }

            buttonMap.Add(new RectangleF(94 * scaleFrac + 0 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.OFF);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 1 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.S);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 2 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.I);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 3 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 102f * scaleFrac, 35f * scaleFrac), ButtonFunction.St);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 5 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.V_GR);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 6 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.V_EQ);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 7 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.SUN);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 8 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.MOON);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 9 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.UD);

            Font smallFont = new Font(font.Name, Math.Max(11f * scaleFrac, 1), font.Style);
            e.Graphics.DrawString("aus", smallFont, lineBrush, (98) * scaleFrac, 32f * scaleFrac);
            // Labels start near each key's top-left at y 16, instead of the lower y 23 used by SI
            // and Talent2.
            e.Graphics.DrawString("S", font, lineBrush, (93 + ((55 + stepWidth)) + 3) * scaleFrac, (16f) * scaleFrac);
            e.Graphics.DrawString("i", font, lineBrush, (93 + 2 * (55 + stepWidth) + 3) * scaleFrac, (16f) * scaleFrac);
            e.Graphics.DrawString("St", font, lineBrush, (93 + 3 * (55 + stepWidth) + 3) * scaleFrac, (16f) * scaleFrac);
            e.Graphics.DrawString("V>0", smallFont, lineBrush, (93 + 5 * (55 + stepWidth) + 3) * scaleFrac, (16f) * scaleFrac);
            e.Graphics.DrawString("V=0", smallFont, lineBrush, (93 + 6 * (55 + stepWidth) + 3) * scaleFrac, (16f) * scaleFrac);
            e.Graphics.DrawString("UD", font, lineBrush, (93 + 9 * (55 + stepWidth) + 3) * scaleFrac, (16f) * scaleFrac);


            Pen linePenSmall = new Pen(linePen.Color, 1f * scaleFrac);
            // filledWhite true fills the sun center with the pen color. The center lands at
            // (103.5, 25), as in SI.
            drawSunSI(e, scaleFrac / 2, stepWidth, bgBrush, linePenSmall, 0, 48f * scaleFrac, 9f*scaleFrac, true);
            // The sun in slot 7 is shrunk by 1.3. The extra 126-unit offset pulls it back near its
            // slot, since shrinking the scale also shrinks the slot position.
            drawSunSI(e, scaleFrac / 1.3f, stepWidth, bgBrush, linePenSmall, 7, 126 * scaleFrac, 1 * scaleFrac, true);
            // The moon is scaled down by 1.3, to about 13.8 units, at (627, 18). The slot-7 sun
            // drawn just before has its rays crossing near 573/1.3 + 126, about 566.8 across.
            e.Graphics.FillEllipse(lineBrush, (98 + 8 * (55 + stepWidth) -1) * scaleFrac, (18f) * scaleFrac, 18f * scaleFrac / 1.3f, 18f * scaleFrac / 1.3f);
            e.Graphics.FillPie(bgBrush, (98 + 8 * (55 + stepWidth)) * scaleFrac, 19f * scaleFrac, 16f * scaleFrac / 1.3f, 16f * scaleFrac / 1.3f, 90f, 180);
        }

        /// <summary>
        /// ICE3 top row: round keys, except St, a rounded rectangle in slot 5 that covers skipped
        /// slot 6. The key order differs from other layouts: OFF, SUN, MOON, S, I, St.
        /// </summary>
        private void drawUpperHardkeysICE3_T_TD(PaintEventArgs e, float scaleFrac, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            // Slots are 60 apart from x 115. St in slot 5 spans 415 to 517 and covers slot 6 (475
            // to 519), which is skipped.
            for (int x = 0; x < 10; x++)
            {
                if (x == 6)
                {
                    continue;
                }
                else if (x == 5)
                {
                    // This method has no ExtendedGraphics parameter, so it wraps e.Graphics just
                    // for the rounded St key.
                    ExtendedGraphics newEX = new ExtendedGraphics(e.Graphics);
                    // A radius of 20 on a 44-unit height gives nearly round ends.
                    addButtonRectangle(newEX, bgBrush, linePen, (115 + x * (55 + stepWidth)) * scaleFrac, 15f * scaleFrac, 102 * scaleFrac, 44f * scaleFrac, 20f * scaleFrac);
                }
                else
                {
                    addButtonCircular(e.Graphics, bgBrush, linePen, (115 + x * (55 + stepWidth)) * scaleFrac, 15f * scaleFrac, (44f) * scaleFrac, 44f * scaleFrac, scaleFrac, false);
                }
            }

            buttonMap.Add(new RectangleF(115 * scaleFrac + 0 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.OFF);
            buttonMap.Add(new RectangleF(115 * scaleFrac + 1 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.SUN);
            buttonMap.Add(new RectangleF(115 * scaleFrac + 2 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.MOON);
            buttonMap.Add(new RectangleF(115 * scaleFrac + 3 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.S);
            buttonMap.Add(new RectangleF(115 * scaleFrac + 4 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.I);
            buttonMap.Add(new RectangleF(115 * scaleFrac + 5 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 102f * scaleFrac, 44f * scaleFrac), ButtonFunction.St);
            buttonMap.Add(new RectangleF(115 * scaleFrac + 7 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.V_GR);
            buttonMap.Add(new RectangleF(115 * scaleFrac + 8 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.V_EQ);
            buttonMap.Add(new RectangleF(115 * scaleFrac + 9 * (55 + stepWidth) * scaleFrac, 15f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.UD);
            e.Graphics.DrawString("S", font, lineBrush, (125 + 3 * (55 + stepWidth) + 3) * scaleFrac, (26) * scaleFrac);
            e.Graphics.DrawString("i", font, lineBrush, (129 + 4 * (55 + stepWidth) + 3) * scaleFrac, (26) * scaleFrac);
            // A round face centered in the St rectangle, at half a slot past slot 5.
            addButtonCircular(e.Graphics, bgBrush, linePen, (115 + 5.5f * (55 + stepWidth)) * scaleFrac, 15f * scaleFrac, (44f) * scaleFrac, 44f * scaleFrac, scaleFrac, true);
            // The label is drawn over the face at a fixed offset from slot 5.
            e.Graphics.DrawString("Störung", font, lineBrush, (128 + 5 * (55 + stepWidth) + 3) * scaleFrac, (26) * scaleFrac);
            e.Graphics.DrawString("V>0", font, lineBrush, (114 + 7 * (55 + stepWidth) + 3) * scaleFrac, (26) * scaleFrac);
            e.Graphics.DrawString("V=0", font, lineBrush, (114 + 8 * (55 + stepWidth) + 3) * scaleFrac, (26) * scaleFrac);
            e.Graphics.DrawString("UD", font, lineBrush, (118 + 9 * (55 + stepWidth) + 3) * scaleFrac, (26) * scaleFrac);

            // The sun is computed for slot 7 and moved back 334 units into slot 1, where the SUN
            // key sits.
            drawSunICE3_T_TD(e, scaleFrac, stepWidth, bgBrush, linePen, 7, -334f * scaleFrac, 4f * scaleFrac, false);
            // The moon disc sits in slot 2 (235 to 279) at x 248, y 27. The sun drawn just before,
            // computed for slot 7, centers at 531 - 334 = 197, in slot 1 (175 to 219).
            e.Graphics.FillEllipse(lineBrush, (124 + 2 * (55 + stepWidth) + 4) * scaleFrac, 27f * scaleFrac, 18f * scaleFrac, 18f * scaleFrac);
            e.Graphics.FillPie(bgBrush, (124 + 2 * (55 + stepWidth) + 5) * scaleFrac, 28f * scaleFrac, 16f * scaleFrac, 16f * scaleFrac, 90f, 180);
            // An outlined 12-unit ring at (131, 31), centered at 137 like the slot-0 key (115 to
            // 159).
            e.Graphics.DrawEllipse(linePen, (131) * scaleFrac, 31f * scaleFrac, 12f * scaleFrac, 12f * scaleFrac);
        }

        private void drawUpperHardkeysETCS101(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            // Slots are 64 apart from x 98, with 45-unit square keys. St at 290 is 109 wide and
            // ends at 399, where slot 4 (354 to 399) ends.
            for (int x = 0; x < 10; x++)
            {
                if (x == 4)
                {
                    continue;
                }
                else if (x == 3)
                {
                    addButtonRectangle(eg, bgBrush, linePen, (98 + x * (55 + stepWidth)) * scaleFrac, 13f * scaleFrac, (100 + stepWidth) * scaleFrac, 45f * scaleFrac, 4f * scaleFrac);
                }
                else
                {
                    addButtonRectangle(eg, bgBrush, linePen, (98 + x * (55 + stepWidth)) * scaleFrac, 13f * scaleFrac, (45f) * scaleFrac, 45f * scaleFrac, 4f * scaleFrac);
                }
            }

            buttonMap.Add(new RectangleF(98 * scaleFrac + 0 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.OFF);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 1 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.S);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 2 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.I);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 3 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, (100 + stepWidth) * scaleFrac, 45f * scaleFrac), ButtonFunction.St);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 5 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.V_GR);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 6 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.V_EQ);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 7 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.SUN);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 8 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.MOON);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 9 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.UD);
            
            // aus is drawn in slot 0, under the sun.
            e.Graphics.DrawString("aus", font, lineBrush, (106) * scaleFrac, (36f + 3f) * scaleFrac);
            e.Graphics.DrawString("i", font, lineBrush, (102 + 2 * (55 + stepWidth) + 3) * scaleFrac, (16 + 3f) * scaleFrac);
            e.Graphics.DrawString("St", font, lineBrush, (102 + 3 * (55 + stepWidth) + 3) * scaleFrac, (16 + 3f) * scaleFrac);
            e.Graphics.DrawString("V>0", font, lineBrush, (103 + 5 * (55 + stepWidth) + 3) * scaleFrac, (16 + 3f) * scaleFrac);
            e.Graphics.DrawString("V=0", font, lineBrush, (102 + 6 * (55 + stepWidth) + 3) * scaleFrac, (16 + 3f) * scaleFrac);
            e.Graphics.DrawString("UD", font, lineBrush, (103 + 9 * (55 + stepWidth) + 3) * scaleFrac, (16 + 3f) * scaleFrac);

            Pen linePenSmall = new Pen(linePen.Color, 1f * scaleFrac);
            // In drawSunBO, offsets and sizeDiff are in layout units and get multiplied by the
            // reduced scale.
            drawSunBO(e, scaleFrac / 1.5f, stepWidth, bgBrush, linePenSmall, 0, 64f, 14f, 2f);
            // With pos 7 and xMove 288 the crossing is at (86 + 448 + 15 + 288)/1.5 = 558, inside
            // slot 7 (546 to 591).
            drawSunBO(e, scaleFrac / 1.5f, stepWidth, bgBrush, linePenSmall, 7, 288f, 14f, 2f);
            // A 12-unit moon at x 616 in slot 8 (610 to 655), smaller than BO's 18.
            e.Graphics.FillEllipse(lineBrush, (100 + 8 * (55 + stepWidth) + 4) * scaleFrac, (16 + 3f) * scaleFrac, 12f * scaleFrac, 12f * scaleFrac);
            e.Graphics.FillPie(bgBrush, (100 + 8 * (55 + stepWidth) + 5) * scaleFrac, 20f * scaleFrac, 10f * scaleFrac, 10f * scaleFrac, 90f, 180);
        }

        private void drawUpperHardkeysETCS401(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            for (int x = 0; x < 10; x++)
            {
                if (x == 4)
                {
                    continue;
                }
                else if (x == 3)
                {
                    addButtonRectangle(eg, bgBrush, linePen, (98 + x * (55 + stepWidth)) * scaleFrac, 13f * scaleFrac, (100 + stepWidth) * scaleFrac, 45f * scaleFrac, 4f * scaleFrac);
                }
                else
                {
                    addButtonRectangle(eg, bgBrush, linePen, (98 + x * (55 + stepWidth)) * scaleFrac, 13f * scaleFrac, (45f) * scaleFrac, 45f * scaleFrac, 4f * scaleFrac);
                }
            }

            buttonMap.Add(new RectangleF(98 * scaleFrac + 0 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.OFF);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 1 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.S);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 2 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.I);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 3 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, (100 + stepWidth) * scaleFrac, 45f * scaleFrac), ButtonFunction.St);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 5 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.V_GR);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 6 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.V_EQ);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 7 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.SUN);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 8 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.MOON);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 9 * (55 + stepWidth) * scaleFrac, 13f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.UD);

            // ETCS401 has no "aus" label. Slot 0 gets a filled and an outlined circle, drawn
            // below.
            e.Graphics.DrawString("i", font, lineBrush, (102 + 2 * (55 + stepWidth) + 3) * scaleFrac, (16 + 3f) * scaleFrac);
            e.Graphics.DrawString("St", font, lineBrush, (102 + 3 * (55 + stepWidth) + 3) * scaleFrac, (16 + 3f) * scaleFrac);
            e.Graphics.DrawString("V>0", font, lineBrush, (103 + 5 * (55 + stepWidth) + 3) * scaleFrac, (16 + 3f) * scaleFrac);
            e.Graphics.DrawString("V=0", font, lineBrush, (102 + 6 * (55 + stepWidth) + 3) * scaleFrac, (16 + 3f) * scaleFrac);
            e.Graphics.DrawString("UD", font, lineBrush, (103 + 9 * (55 + stepWidth) + 3) * scaleFrac, (16 + 3f) * scaleFrac);

            Pen linePenSmall = new Pen(linePen.Color, 1f * scaleFrac);

            // Instead of a sun, slot 0 (98 to 143) shows a filled 12-unit circle at x 104 and an
            // outlined one at x 121.
            e.Graphics.FillEllipse(lineBrush, (100 + 4) * scaleFrac, (16 + 3f) * scaleFrac, 12f * scaleFrac, 12f * scaleFrac);
            e.Graphics.DrawEllipse(linePenSmall, (117 + 4) * scaleFrac, (16 + 3f) * scaleFrac, 12f * scaleFrac, 12f * scaleFrac);

            // moveX is scaled but moveY is the raw 4, so this sun shifts 4 pixels down at any
            // width. Its rays cross near (96 + 448 + 15)/1.5 + 186, about 558.7 across.
            drawSunSI(e, scaleFrac / 1.5f, stepWidth, bgBrush, linePenSmall, 7, 186f * scaleFrac, 4f, true);
            e.Graphics.FillEllipse(lineBrush, (100 + 8 * (55 + stepWidth) + 4) * scaleFrac, (16 + 3f) * scaleFrac, 12f * scaleFrac, 12f * scaleFrac);
            e.Graphics.FillPie(bgBrush, (100 + 8 * (55 + stepWidth) + 5) * scaleFrac, 20f * scaleFrac, 10f * scaleFrac, 10f * scaleFrac, 90f, 180);
        }

        /// <summary>
        /// Not called by any shown paint routine; it matches the BO top row.
        /// </summary>
        private void drawUpperHardkeysEUDD(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {

            for (int x = 0; x < 10; x++)
            {
                if (x == 4)
                {
                    continue;
                }
                else if (x == 3)
                {
                    addButtonRectangle(eg, bgBrush, linePen, (86 + x * (55 + stepWidth)) * scaleFrac, 8f * scaleFrac, (110 + stepWidth) * scaleFrac, 55f * scaleFrac, 4f * scaleFrac);
                }
                else
                {
                    addButtonRectangle(eg, bgBrush, linePen, (86 + x * (55 + stepWidth)) * scaleFrac, 8f * scaleFrac, (55f) * scaleFrac, 55f * scaleFrac, 4f * scaleFrac);
                }
            }

            buttonMap.Add(new RectangleF(86 * scaleFrac + 0 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.OFF);
            buttonMap.Add(new RectangleF(86 * scaleFrac + 1 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.S);
            buttonMap.Add(new RectangleF(86 * scaleFrac + 2 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.I);
            buttonMap.Add(new RectangleF(86 * scaleFrac + 3 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, (110 + stepWidth) * scaleFrac, 55f * scaleFrac), ButtonFunction.St);
            buttonMap.Add(new RectangleF(86 * scaleFrac + 5 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.V_GR);
            buttonMap.Add(new RectangleF(86 * scaleFrac + 6 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.V_EQ);
            buttonMap.Add(new RectangleF(86 * scaleFrac + 7 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.SUN);
            buttonMap.Add(new RectangleF(86 * scaleFrac + 8 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.MOON);
            buttonMap.Add(new RectangleF(86 * scaleFrac + 9 * (55 + stepWidth) * scaleFrac, 8f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.UD);

            e.Graphics.DrawString("aus", font, lineBrush, (106) * scaleFrac, 44f * scaleFrac);
            e.Graphics.DrawString("i", font, lineBrush, (86 + 2 * (55 + stepWidth) + 3) * scaleFrac, (12f) * scaleFrac);
            e.Graphics.DrawString("St", font, lineBrush, (86 + 3 * (55 + stepWidth) + 3) * scaleFrac, (12f) * scaleFrac);
            e.Graphics.DrawString("V>0", font, lineBrush, (86 + 5 * (55 + stepWidth) + 3) * scaleFrac, (12f) * scaleFrac);
            e.Graphics.DrawString("V=0", font, lineBrush, (86 + 6 * (55 + stepWidth) + 3) * scaleFrac, (12f) * scaleFrac);
            e.Graphics.DrawString("UD", font, lineBrush, (86 + 9 * (55 + stepWidth) + 3) * scaleFrac, (12f) * scaleFrac);

            Pen linePenSmall = new Pen(linePen.Color, 1f * scaleFrac);
            drawSunBO(e, scaleFrac, stepWidth, bgBrush, linePenSmall, 0, 0, 0, 0);
            drawSunBO(e, scaleFrac, stepWidth, bgBrush, linePenSmall, 7, 0, 0, 0);
            e.Graphics.FillEllipse(lineBrush, (86 + 8 * (55 + stepWidth) + 4) * scaleFrac, (13) * scaleFrac, 18f * scaleFrac, 18f * scaleFrac);
            e.Graphics.FillPie(bgBrush, (86 + 8 * (55 + stepWidth) + 5) * scaleFrac, 14f * scaleFrac, 16f * scaleFrac, 16f * scaleFrac, 90f, 180);
        }

        private void drawLowerSoftkeysBO(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {

            // Ten 55-unit keys at y 540 to 595, starting at 86 + 66x with BO's gap of 11. Slot 9
            // spans 680 to 735.
            for (int x = 0; x < 10; x++)
            {
                addButtonRectangle(eg, bgBrush, linePen, (86 + x * (55 + stepWidth)) * scaleFrac, 540 * scaleFrac, 55f * scaleFrac, 55f * scaleFrac, 4f * scaleFrac);
            }

            // N1 to N9 and then N0, left to right, matching the labels 1 to 9 and 0 drawn by
            // drawLowerSoftkeysWithNumbersBO.
            buttonMap.Add(new RectangleF(86 * scaleFrac + 0 * (55 + stepWidth) * scaleFrac, 540f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.N1);
            buttonMap.Add(new RectangleF(86 * scaleFrac + 1 * (55 + stepWidth) * scaleFrac, 540f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.N2);
            buttonMap.Add(new RectangleF(86 * scaleFrac + 2 * (55 + stepWidth) * scaleFrac, 540f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.N3);
            buttonMap.Add(new RectangleF(86 * scaleFrac + 3 * (55 + stepWidth) * scaleFrac, 540f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.N4);
            buttonMap.Add(new RectangleF(86 * scaleFrac + 4 * (55 + stepWidth) * scaleFrac, 540f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.N5);
            buttonMap.Add(new RectangleF(86 * scaleFrac + 5 * (55 + stepWidth) * scaleFrac, 540f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.N6);
            buttonMap.Add(new RectangleF(86 * scaleFrac + 6 * (55 + stepWidth) * scaleFrac, 540f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.N7);
            buttonMap.Add(new RectangleF(86 * scaleFrac + 7 * (55 + stepWidth) * scaleFrac, 540f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.N8);
            buttonMap.Add(new RectangleF(86 * scaleFrac + 8 * (55 + stepWidth) * scaleFrac, 540f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.N9);
            buttonMap.Add(new RectangleF(86 * scaleFrac + 9 * (55 + stepWidth) * scaleFrac, 540f * scaleFrac, 55f * scaleFrac, 55f * scaleFrac), ButtonFunction.N0);
        }

        /// <summary>
        /// SI keys use 98 + x * (55 + stepWidth). The caller passes a gap of 10, so keys are 65
        /// apart.
        /// </summary>
        private void drawLowerSoftkeysSI(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            Color c1 = bgBrush.Color;
            Color c2 = Color.FromArgb(bgBrush.Color.R + 10, bgBrush.Color.G + 10, bgBrush.Color.B + 10);

            // With a gap of 10 the keys start at 98 + 65x on y 548. Slot 9 spans 683 to 718.
            for (int x = 0; x < 10; x++)
            {
                addButtonRectangle(eg, bgBrush, linePen, (98f + x * (55 + stepWidth)) * scaleFrac, 548 * scaleFrac, 35f * scaleFrac, 35f * scaleFrac, 4f * scaleFrac);
                // The face box sits 2 units up and left of the frame and is 4 units larger, so the
                // inset ellipse is 27 units across at (102 + 65x, 552).
                addButtonCircularButtonEffect(e.Graphics, c1, c2, (96f + x * (55 + stepWidth)) * scaleFrac, 546 * scaleFrac, (35f + 4) * scaleFrac, (35f + 4) * scaleFrac, scaleFrac);
            }

            buttonMap.Add(new RectangleF(98 * scaleFrac + 0 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N1);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 1 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N2);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 2 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N3);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 3 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N4);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 4 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N5);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 5 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N6);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 6 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N7);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 7 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N8);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 8 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N9);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 9 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N0);
        }

        private void drawLowerSoftkeysTalent2(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            Color c1 = bgBrush.Color;
            Color c2 = Color.FromArgb(bgBrush.Color.R + 10, bgBrush.Color.G + 10, bgBrush.Color.B + 10);
            Pen lp2 = new Pen(Color.FromArgb(130, linePen.Color), linePen.Width + 1);
            // The outer ring at (95 + 65x, 545), 41 square, wraps the inner 35-unit frame at (98 +
            // 65x, 548) by 3 units.
            for (int x = 0; x < 10; x++)
            {
                addButtonRectangle(eg, bgBrush, lp2, (95f + x * (55 + stepWidth)) * scaleFrac, 545f * scaleFrac, 41f * scaleFrac, 41f * scaleFrac, 7f * scaleFrac);
                addButtonRectangle(eg, bgBrush, linePen, 98 * scaleFrac + x * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac, 4f * scaleFrac);
            }

            buttonMap.Add(new RectangleF(98f * scaleFrac + 0 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N1);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 1 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N2);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 2 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N3);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 3 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N4);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 4 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N5);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 5 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N6);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 6 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N7);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 7 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N8);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 8 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N9);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 9 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N0);
        }

        private void drawLowerSoftkeysEBuLa(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            // The gap is 11 here, so the pitch is 66 from x 94, unlike SI's 65. Slot 9 spans 688
            // to 723.
            for (int x = 0; x < 10; x++)
            {
                addButtonRectangle(eg, bgBrush, linePen, (94f + x * (55 + stepWidth)) * scaleFrac, 548 * scaleFrac, 35f * scaleFrac, 35f * scaleFrac, 4f * scaleFrac);
            }

            buttonMap.Add(new RectangleF(94 * scaleFrac + 0 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N1);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 1 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N2);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 2 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N3);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 3 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N4);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 4 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N5);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 5 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N6);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 6 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N7);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 7 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N8);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 8 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N9);
            buttonMap.Add(new RectangleF(94 * scaleFrac + 9 * (55 + stepWidth) * scaleFrac, 548f * scaleFrac, 35f * scaleFrac, 35f * scaleFrac), ButtonFunction.N0);
        }

        private void drawLowerSoftkeysICE3_T_TD(PaintEventArgs e, float scaleFrac, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {

            // Round 44-unit keys at 115 + 60x, y 545. Slot 9 spans 655 to 699.
            for (int x = 0; x < 10; x++)
            {
                addButtonCircular(e.Graphics, bgBrush, linePen, (115 + x * (55 + stepWidth)) * scaleFrac, 545 * scaleFrac, (44f) * scaleFrac, 44f * scaleFrac, scaleFrac, false);
            }

            buttonMap.Add(new RectangleF(115 * scaleFrac + 0 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.N1);
            buttonMap.Add(new RectangleF(115 * scaleFrac + 1 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.N2);
            buttonMap.Add(new RectangleF(115 * scaleFrac + 2 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.N3);
            buttonMap.Add(new RectangleF(115 * scaleFrac + 3 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.N4);
            buttonMap.Add(new RectangleF(115 * scaleFrac + 4 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.N5);
            buttonMap.Add(new RectangleF(115 * scaleFrac + 5 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.N6);
            buttonMap.Add(new RectangleF(115 * scaleFrac + 6 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.N7);
            buttonMap.Add(new RectangleF(115 * scaleFrac + 7 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.N8);
            buttonMap.Add(new RectangleF(115 * scaleFrac + 8 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.N9);
            buttonMap.Add(new RectangleF(115 * scaleFrac + 9 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 44f * scaleFrac, 44f * scaleFrac), ButtonFunction.N0);
        }

        private void drawLowerSoftkeysETCS101(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            // 45-unit keys at 98 + 64x, y 545, and slot 9 spans 674 to 719. ETCS401 draws this
            // same row.
            for (int x = 0; x < 10; x++)
            {
                addButtonRectangle(eg, bgBrush, linePen, (98 + x * (55 + stepWidth)) * scaleFrac, 545 * scaleFrac, 45f * scaleFrac, 45f * scaleFrac, 4f * scaleFrac);
            }

            buttonMap.Add(new RectangleF(98 * scaleFrac + 0 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.N1);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 1 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.N2);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 2 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.N3);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 3 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.N4);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 4 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.N5);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 5 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.N6);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 6 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.N7);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 7 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.N8);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 8 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.N9);
            buttonMap.Add(new RectangleF(98 * scaleFrac + 9 * (55 + stepWidth) * scaleFrac, 545f * scaleFrac, 45f * scaleFrac, 45f * scaleFrac), ButtonFunction.N0);
        }
        
        private void drawLowerSoftkeysWithNumbersBO(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            drawLowerSoftkeysBO(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            // Labels go at each slot's top-left, 3 units in and 2 down, so slot 0's label starts
            // at (89, 542).
            for (int x = 0; x < 10; x++)
            {
                // (x+1) % 10 labels the keys 1..9 then 0, matching N1..N9, N0 in map order.
                e.Graphics.DrawString("" + ((x + 1) % 10), font, lineBrush, (86 + x * (55 + stepWidth) + 3) * scaleFrac, (540 + 2) * scaleFrac);
            }
        }

        private void drawLowerSoftkeysWithNumbersSI(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            // The gap is forced to 10 for both the keys and the labels, whatever the caller
            // passed.
            stepWidth = 10;
            drawLowerSoftkeysSI(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            for (int x = 0; x < 10; x++)
            {
                string text = "" + (((x + 1) % 10));
                // A zero size keeps the formula's shape without measuring the text. The label
                // offset is a fixed -6/-10 units from the key center.
                SizeF size = new SizeF(0, 0);
                // For x = 0 at scale 1 the label starts at 98 + 17.5 - 6 = 109.5 across and 548 +
                // 17.5 - 10 = 555.5 down. That puts a 12-point digit near the middle of the key at
                // 98 to 133.
                e.Graphics.DrawString(text, font, lineBrush, (98f + x * (55 + stepWidth)) * scaleFrac + (35f * scaleFrac) / 2 - 6 * (scaleFrac) - size.Width, 548f * scaleFrac + (35f * scaleFrac) / 2 - 10 * (scaleFrac) - size.Height);
            }
        }

        private void drawLowerSoftkeysWithNumbersTalent2(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            stepWidth = 10;
            drawLowerSoftkeysTalent2(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            for (int x = 0; x < 10; x++)
            {
                string text = "" + (((x + 1) % 10));
                // A constant pixel nudge, not a measured text size.
                SizeF size = new SizeF(2, 1);
                // The (2, 1) is subtracted after scaling, so the shift stays 2 pixels left and 1
                // up at any width. For x = 0 at scale 1 the label starts at 107.5.
                e.Graphics.DrawString(text, font, lineBrush, (98f + x * (55 + stepWidth)) * scaleFrac + (35f * scaleFrac) / 2 - 6 * (scaleFrac) - size.Width, 548f * scaleFrac + (35f * scaleFrac) / 2 - 10 * (scaleFrac) - size.Height);
            }
        }

        private void drawLowerSoftkeysWithNumbersEBuLa(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            drawLowerSoftkeysEBuLa(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            for (int x = 0; x < 10; x++)
            {
                string text = "" + ((x + 1) % 10);
                // This simplifies to 95.5 + 66x units, so the digit starts 1.5 units inside the
                // key's left edge.
                float xP = (94 * scaleFrac + x * (55 + stepWidth) * scaleFrac + 35f * scaleFrac / 2 - 16 * scaleFrac);
                // 548 + 17.5 - 17 = 548.5, half a unit below the key's top edge.
                float yP = (548f * scaleFrac + 35f * scaleFrac / 2 - 17 * scaleFrac);
                e.Graphics.DrawString(text, font, lineBrush, xP, yP);
            }
        }

        private void drawLowerSoftkeysWithNumbersICE3_T_TD(PaintEventArgs e, float scaleFrac, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            drawLowerSoftkeysICE3_T_TD(e, scaleFrac, stepWidth, bgBrush, lineBrush, linePen, font);
            for (int x = 0; x < 10; x++)
            {
                string text = "" + (((x + 1) % 10));
                // For x = 0 the label starts at 117 + 17.5 - 6 = 128.5 across and 555.5 down, left
                // of the key center at 137.
                SizeF size = new SizeF(0, 0);
                // Labels are offset 2 units from the 115-based key position, using a 35-unit
                // center on a 44-unit key.
                e.Graphics.DrawString(text, font, lineBrush, (117f + x * (55 + stepWidth)) * scaleFrac + (35f * scaleFrac) / 2 - 6 * (scaleFrac) - size.Width, 548f * scaleFrac + (35f * scaleFrac) / 2 - 10 * (scaleFrac) - size.Height);
            }
        }

        private void drawLowerSoftkeysWithNumbersETCS101(PaintEventArgs e, float scaleFrac, ExtendedGraphics eg, int stepWidth, SolidBrush bgBrush, SolidBrush lineBrush, Pen linePen, Font font)
        {
            drawLowerSoftkeysETCS101(e, scaleFrac, eg, stepWidth, bgBrush, lineBrush, linePen, font);
            for (int x = 0; x < 10; x++)
            {
                // Digits sit 6 units right of and 5 units below each key's corner, so slot 0's
                // digit starts at (104, 550).
                e.Graphics.DrawString("" + ((x + 1) % 10), font, lineBrush, (98 + x * (55 + stepWidth) + 6) * scaleFrac, (545 + 5) * scaleFrac);
            }
        }

        /// <summary>
        /// pos picks the top-row slot, with stepWidth giving the slot pitch. xMove, yMove and
        /// sizeDiff are layout units; sizeDiff enlarges the center disc symmetrically.
        /// </summary>
        private void drawSunBO(PaintEventArgs e, float scaleFrac, int stepWidth, SolidBrush bgBrush, Pen linePenSmall, int pos, float xMove, float yMove, float sizeDiff)
        {
            //DRAW SMALL SUN
            e.Graphics.DrawLine(linePenSmall, (86 + pos * (55 + stepWidth) + 22 + xMove) * scaleFrac, (16f + yMove) * scaleFrac, (86 + pos * (55 + stepWidth) + 7 + xMove) * scaleFrac, (32f + yMove) * scaleFrac);
            e.Graphics.DrawLine(linePenSmall, (86 + pos * (55 + stepWidth) + 7 + xMove) * scaleFrac, (16f + yMove) * scaleFrac, (86 + pos * (55 + stepWidth) + 23 + xMove) * scaleFrac, (32f + yMove) * scaleFrac);
            e.Graphics.DrawLine(linePenSmall, (86 + pos * (55 + stepWidth) + 15 + xMove) * scaleFrac, (14f + yMove) * scaleFrac, (86 + pos * (55 + stepWidth) + 15 + xMove) * scaleFrac, (34f + yMove) * scaleFrac);
            e.Graphics.DrawLine(linePenSmall, (86 + pos * (55 + stepWidth) + 5 + xMove) * scaleFrac, (24f + yMove) * scaleFrac, (86 + pos * (55 + stepWidth) + 25 + xMove) * scaleFrac, (24f + yMove) * scaleFrac);
            // The disc covers the crossing rays so only their outer ends show as sun rays.
            e.Graphics.FillEllipse(bgBrush, ((86 + pos * (55 + stepWidth) + 9) + xMove - sizeDiff/2f) * scaleFrac, (18f + yMove - sizeDiff/2f) * scaleFrac, (12f + sizeDiff) * scaleFrac, (12f + sizeDiff) * scaleFrac);
            // The outline is drawn at the disc's bounds, so the center shows as a ring in the line
            // color. With sizeDiff 2 the ring is 14 units across, at (slot + 8, 17).
            e.Graphics.DrawEllipse(linePenSmall, ((86 + pos * (55 + stepWidth) + 9) + xMove - sizeDiff / 2f) * scaleFrac, (18f + yMove - sizeDiff / 2f) * scaleFrac, (12f + sizeDiff) * scaleFrac, (12f + sizeDiff) * scaleFrac);
        }
        
        /// <summary>
        /// Unlike drawSunBO, moveX and moveY are added after scaling, so they must already be in
        /// pixels.
        /// </summary>
        private void drawSunSI(PaintEventArgs e, float scaleFrac, int stepWidth, SolidBrush bgBrush, Pen linePenSmall, int pos, float moveX, float moveY, bool filledWhite)
        {
            //DRAW SMALL SUN
            e.Graphics.DrawLine(linePenSmall, (96 + pos * (55 + stepWidth) + 22) * scaleFrac + moveX, (24f) * scaleFrac + moveY, (96 + pos * (55 + stepWidth) + 7) * scaleFrac + moveX, (40f) * scaleFrac + moveY);
            e.Graphics.DrawLine(linePenSmall, (96 + pos * (55 + stepWidth) + 7) * scaleFrac + moveX, (24f) * scaleFrac + moveY, (96 + pos * (55 + stepWidth) + 23) * scaleFrac + moveX, (40f) * scaleFrac + moveY);
            e.Graphics.DrawLine(linePenSmall, (96 + pos * (55 + stepWidth) + 15) * scaleFrac + moveX, (22f) * scaleFrac + moveY, (96 + pos * (55 + stepWidth) + 15) * scaleFrac + moveX, (42f) * scaleFrac + moveY);
            e.Graphics.DrawLine(linePenSmall, (96 + pos * (55 + stepWidth) + 5) * scaleFrac + moveX, (32f) * scaleFrac + moveY, (96 + pos * (55 + stepWidth) + 25) * scaleFrac + moveX, (32f) * scaleFrac + moveY);

            // The 14-unit center disc starts at 104 past the slot origin, so it is centered on the
            // ray crossing at 111, and vertically on y 32.
            if (filledWhite)
                e.Graphics.FillEllipse(new SolidBrush(linePenSmall.Color), (95 + pos * (55 + stepWidth) + 9) * scaleFrac + moveX, (25f) * scaleFrac + moveY, 14 * scaleFrac, 14 * scaleFrac);
            else
                e.Graphics.FillEllipse(bgBrush, (95 + pos * (55 + stepWidth) + 9) * scaleFrac + moveX, (25f) * scaleFrac + moveY, 14 * scaleFrac, 14 * scaleFrac);

            e.Graphics.DrawEllipse(linePenSmall, (95 + pos * (55 + stepWidth) + 9) * scaleFrac + moveX, (25f) * scaleFrac + moveY, 14 * scaleFrac, 14 * scaleFrac);
        }

        private void drawSunICE3_T_TD(PaintEventArgs e, float scaleFrac, int stepWidth, SolidBrush bgBrush, Pen linePenSmall, int pos, float moveX, float moveY, bool filledWhite)
        {
            //DRAW SMALL SUN
            e.Graphics.DrawLine(linePenSmall, (96 + pos * (55 + stepWidth) + 22) * scaleFrac + moveX, (24f) * scaleFrac + moveY, (96 + pos * (55 + stepWidth) + 7) * scaleFrac + moveX, (40f) * scaleFrac + moveY);
            e.Graphics.DrawLine(linePenSmall, (96 + pos * (55 + stepWidth) + 7) * scaleFrac + moveX, (24f) * scaleFrac + moveY, (96 + pos * (55 + stepWidth) + 23) * scaleFrac + moveX, (40f) * scaleFrac + moveY);
            e.Graphics.DrawLine(linePenSmall, (96 + pos * (55 + stepWidth) + 15) * scaleFrac + moveX, (22f) * scaleFrac + moveY, (96 + pos * (55 + stepWidth) + 15) * scaleFrac + moveX, (42f) * scaleFrac + moveY);
            e.Graphics.DrawLine(linePenSmall, (96 + pos * (55 + stepWidth) + 5) * scaleFrac + moveX, (32f) * scaleFrac + moveY, (96 + pos * (55 + stepWidth) + 25) * scaleFrac + moveX, (32f) * scaleFrac + moveY);
            
            // A background disc hides the ray centers, then a smaller filled disc forms the sun
            // body.
            e.Graphics.FillEllipse(bgBrush, (93 + pos * (55 + stepWidth) + 9) * scaleFrac + moveX, (23f) * scaleFrac + moveY, 18 * scaleFrac, 18 * scaleFrac);
            // An 18-unit background disc and then a 12-unit filled disc, both centered on the ray
            // crossing at (111 + pos*pitch, 32). Unlike drawSunSI, no outline is drawn.
            e.Graphics.FillEllipse(new SolidBrush(linePenSmall.Color), (96 + pos * (55 + stepWidth) + 9) * scaleFrac + moveX, (26f) * scaleFrac + moveY, 12 * scaleFrac, 12 * scaleFrac);
        }

        /// <summary>
        /// Fill comes before outline so the border is drawn on top.
        /// </summary>
        private void addButtonRectangle(ExtendedGraphics eg, Brush fillBrush, Pen linePen, float x, float y, float width, float height, float radius)
        {
            // x, y, width, height and radius arrive already in pixels; the callers multiply by
            // scaleFrac.
            eg.FillRoundRectangle(fillBrush, x, y, width, height, radius);
            eg.DrawRoundRectangle(linePen, x, y, width, height, radius);
        }

        public static void addButtonCircular(Graphics g, Brush fillBrush, Pen linePen, float x, float y, float width, float height, float scaleFrac, bool fillOnly)
        {
            // With fillOnly true nothing underneath is repainted: only the face is laid over
            // whatever was drawn before, as the ICE3 capsule keys need.
            if (!fillOnly)
            {
                g.FillEllipse(fillBrush, x, y, width, height);
                g.DrawEllipse(linePen, x, y, width, height);
            }
            addButtonCircularButtonEffect(g, x, y, width, height, scaleFrac);
        }

        /// <summary>
        /// A fixed color pair for the round ICE3 keys. The face shades from (20, 5, 5) at the top
        /// to (60, 45, 45) at the bottom.
        /// </summary>
        public static void addButtonCircularButtonEffect(Graphics g, float x, float y, float width, float height, float scaleFrac)
        {
            Color c1 = Color.FromArgb(20, 5, 5);
            Color c2 = Color.FromArgb(60, 45, 45);
            addButtonCircularButtonEffect(g, c1, c2, x, y, width, height, scaleFrac);
        }

        /// <summary>
        /// The face is inset 6 units on each side. The gradient is built on integer-truncated
        /// bounds, so tiny sizes can give a zero-size rectangle and make LinearGradientBrush throw.
        /// </summary>
        public static void addButtonCircularButtonEffect(Graphics g, Color c1, Color c2, float x, float y, float width, float height, float scaleFrac)
        {
            // x and y are pixels, but the 6-unit inset is scaled. For (742, 110, 44, 44) at scale
            // 1 the face is (748, 116, 32, 32).
            RectangleF newfittingR = new RectangleF(
                x + 6 * scaleFrac,
                y + 6 * scaleFrac,
                width - 12 * scaleFrac,
                height - 12 * scaleFrac);

            // A 1-pixel ring in c1 around the face.
            g.DrawEllipse(new Pen(c1), newfittingR);
            // Vertical mode runs from c1 at the box's top edge to c2 at its bottom. The face is
            // inset within that box, so its visible colors lie between the two.
            System.Drawing.Drawing2D.LinearGradientBrush b = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle((int)x, (int)y, (int)width, (int)height), c1, c2, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            g.FillEllipse(b, newfittingR);
        }

        //For IBIS
        private void DrawIBISButtonMidSize(ExtendedGraphics eg, float x, float y, float scale, bool fullCircle, Color buttonColor, Color bgColor, string text, ButtonFunction bf)
        {
            // Keypad size: 55x55, with a 10-unit cut-off base, a flat-edge inset of 4 and an inner
            // ring 6 units in.
            DrawIBISButton(eg, x, y, scale, fullCircle, buttonColor, bgColor, 55, 55, 10, 4, 6, text, bf);
        }
        private void DrawIBISButtonSmallSize(ExtendedGraphics eg, float x, float y, float scale, bool fullCircle, Color buttonColor, Color bgColor, ButtonFunction bf)
        {
            // Small size: 36x36 with a 6-unit cut, and no label.
            DrawIBISButton(eg, x, y, scale, fullCircle, buttonColor, bgColor, 36, 36, 6, 2, 4, null, bf);
        }
        private void DrawIBISButtonLargeSize(ExtendedGraphics eg, float x, float y, float scale, bool fullCircle, Color buttonColor, Color bgColor, string text, ButtonFunction bf)
        {
            // Large size: 65 wide and 55 tall, with a 10-unit cut and a 3.7-unit inset.
            DrawIBISButton(eg, x, y, scale, fullCircle, buttonColor, bgColor, 65, 55, 10, 3.7f, 6, text, bf);
        }
        /// <summary>
        /// x, y and the sizes are in layout units multiplied by scale. Pen widths are fixed pixels.
        /// Every call adds one map entry, so the same position must not be drawn twice.
        /// </summary>
        private void DrawIBISButton(ExtendedGraphics eg, float x, float y, float scale, bool fullCircle, Color buttonColor, Color bgColor, float sizeX, float sizeY, float cut, float cutDiff, float innerDiff, string text, ButtonFunction bf)
        {
            SolidBrush bgBrush = new SolidBrush(bgColor);
            SolidBrush myBrush = new SolidBrush(buttonColor);
            // These pens have fixed pixel widths, so the outlines do not thicken with scale.
            Pen p = new Pen(Color.Gray, 2);
            Pen pInner = new Pen(Color.FromArgb(190, 180, 170), 1);
            eg.Graphics.FillEllipse(myBrush, x * scale, y * scale, sizeX * scale, sizeY * scale);
            eg.Graphics.DrawEllipse(p, x * scale, y * scale, sizeX * scale, sizeY * scale);
            // The inner ring is inset by innerDiff on every side. For a keypad key at (610, 40) it
            // is (616, 46, 43, 43).
            eg.Graphics.DrawEllipse(pInner, (x + innerDiff) * scale, (y + innerDiff) * scale, (sizeX - 2 * innerDiff) * scale, (sizeY - 2 * innerDiff) * scale);
            if (!fullCircle)
            {
                // Covers the bottom `cut` units of the ellipse with background and draws a flat
                // edge, giving the keycap a cut-off base.
                eg.Graphics.FillRectangle(bgBrush, (x - 1) * scale, (y + sizeY - cut) * scale, (sizeX + 2) * scale, (cut + p.Width) * scale);
                eg.Graphics.DrawLine(p, (x + cut - cutDiff) * scale, (y + sizeY - cut) * scale, (x + sizeX - cut + cutDiff) * scale, (y + sizeY - cut) * scale);
            }
            // The map rectangle is the full bounds of the ellipse, including the part hidden by
            // the cut band.
            buttonMap.Add(new RectangleF(x * scale, y * scale, sizeX * scale, sizeY * scale), bf);
            // Keys without a label end here, after being mapped: all small keys and the null key
            // in keypad row 4.
            if (string.IsNullOrEmpty(text))
                return;

            // Picture labels are matched by exact text and replace the text with an icon.
            if (text == "BRIGHT")
            {
                // An outlined left half-disc, starting at 90 degrees and sweeping 180 clockwise.
                // For a keypad key its diameter is sizeX/2.5 = 22, placed at (x+20, y+15).
                eg.Graphics.DrawPie(p, (x + 20f) * scale, (y + 15f) * scale, sizeX / 2.5f * scale, sizeX / 2.5f * scale, 90, 180);
            }
            else if (text == "DARK")
            {
                // A filled right half-disc starting at 270 degrees, the same 22 units across,
                // placed 7 units further left.
                eg.Graphics.FillPie(new SolidBrush(p.Color), (x + 13f) * scale, (y + 15f) * scale, sizeX / 2.5f * scale, sizeX / 2.5f * scale, 270, 180);
            }
            else if (text == "SOS")
            {
                // SOS is shown as a large "!". Measured sizes are divided by scale to work in
                // layout units.
                text = "!";
                // 30 * scale points, far larger than the other labels.
                Font f = new Font("Arial", 30f*scale, FontStyle.Bold);
                SizeF size = eg.Graphics.MeasureString(text, f);
                // Dividing by scale turns the pixel measurement into layout units, so the
                // centering formula can multiply everything back by scale once.
                size = new SizeF(size.Width/scale, size.Height/scale);
                // Centered on the key, then nudged 1 unit right and 2 down.
                eg.Graphics.DrawString(text, f, new SolidBrush(p.Color), (x + sizeX / 2f - size.Width / 2f+1) * scale, (y + sizeY / 2f - size.Height / 2f + 2f) * scale);
            }
            else if (text == "CALL")
            {
                // Tilted bracket for CALL. The transform is undone in reverse order so later keys
                // are not rotated.
                eg.Graphics.TranslateTransform((30f + x)*scale, (18f + y)*scale);
                eg.Graphics.RotateTransform(-15);
                int o = -1;

                Pen line = new Pen(p.Color, 5 * scale);
                line.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                line.StartCap = System.Drawing.Drawing2D.LineCap.Round;
                line.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                PointF[] points = new PointF[]
                {
                    new PointF(00 * scale, (-3) * scale),
                    new PointF(4 * o * scale,0 * scale),
                    new PointF(4 * o * scale, 18 * scale),
                    new PointF(00 * scale,21 * scale),
                };
                eg.Graphics.DrawLines(line, points);

                eg.Graphics.RotateTransform(+15);
                eg.Graphics.TranslateTransform(-(30f + x) * scale, -(18f + y) *scale);
            }
            else if(text == "ANNOUNCEMENT")
            {

            }
            else
            {
                // E draws an arrow, then its label becomes "\n#", an empty first line with #
                // below.
                if(text == "E")
                {
                    // For the keypad E key at (740, 199), scale 1, the four points are (770.5,
                    // 214), (777.5, 214), (775.5, 224) and (752.5, 224). The two strokes below run
                    // from the last point to (762.5, 219) and (762.5, 229), forming its head.
                    PointF[] points = new PointF[]
                    {
                        new PointF((x + sizeX/2f + 3f) * scale, (y + 15) * scale),
                        new PointF((x + sizeX/2f + 10f) * scale, (y + 15) * scale),
                        new PointF((x + sizeX/2f + 8f) * scale, (y + 25) * scale),
                        new PointF((x + sizeX/2f - 15f) * scale, (y + 25) * scale),
                    };
                    // AddLine joins each pair of consecutive points, so three segments trace the
                    // bent shaft, and the path is left open.
                    System.Drawing.Drawing2D.GraphicsPath AddBoundaryArrow = new System.Drawing.Drawing2D.GraphicsPath();
                    AddBoundaryArrow.StartFigure();
                    for (int i = 0; i < points.Length - 1; i++)
                        AddBoundaryArrow.AddLine(points[i], points[i + 1]);

                    eg.Graphics.DrawPath(p, AddBoundaryArrow);
                    eg.Graphics.DrawLine(p, points[points.Length - 1], new PointF((x + sizeX / 2f - 5f) * scale, (y + 20) * scale));
                    eg.Graphics.DrawLine(p, points[points.Length - 1], new PointF((x + sizeX / 2f - 5f) * scale, (y + 30) * scale));
                    text = "\n#";
                }
                // Adds the keypad letter line for digits and esc; other labels are returned
                // unchanged.
                text = GetSecondTextRow(text);
                // Two-line texts come from GetSecondTextRow or from the E case above; everything
                // else takes the single-line branch.
                if (text.Contains("\n"))
                {
                    // The first line is drawn in 12 points, centered and raised 7 units.
                    Font f = new Font("Arial", 12 * scale, FontStyle.Bold);
                    // Exactly one "\n" is expected: texts[1] is read directly.
                    string[] texts = text.Split(new char[] { '\n' });
                    SizeF size = eg.Graphics.MeasureString(texts[0], f);
                    size = new SizeF(size.Width / scale, size.Height / scale);
                    eg.Graphics.DrawString(texts[0], f, new SolidBrush(p.Color), (x + sizeX / 2f - size.Width / 2) * scale, (y + sizeY / 2f - size.Height / 2 - 7) * scale);

                    // The second line is drawn in 8 points, lowered 8 units and shifted 1 unit
                    // right. For the 2 key this puts ABC under the digit; for E it puts # under
                    // the arrow.
                    f = new Font("Arial", 8 * scale, FontStyle.Bold);
                    size = eg.Graphics.MeasureString(texts[1], f);
                    size = new SizeF(size.Width / scale, size.Height / scale);
                    eg.Graphics.DrawString(texts[1], f, new SolidBrush(p.Color), (x + sizeX / 2f - size.Width / 2 + 1) * scale, (y + sizeY / 2f - size.Height / 2 + 8) * scale);
                }
                else
                {
                    // S1, S2 and S3 from the large keys end up here in the 12-point font.
                    Font f = new Font("Arial", 12*scale, FontStyle.Bold);
                    // Labels over 4 characters get a 10-point font so they fit in the key.
                    if (text.Length > 4)
                        f = new Font("Arial", 10 * scale, FontStyle.Bold);
                    SizeF size = eg.Graphics.MeasureString(text, f);
                    size = new SizeF(size.Width / scale, size.Height / scale);
                    eg.Graphics.DrawString(text, f, new SolidBrush(p.Color), (x + sizeX / 2f - size.Width / 2) * (scale), (y + sizeY / 2f - size.Height / 2) * scale);
                }
            }
        }

        /// <summary>
        /// Returns "label\nletters" for keypad keys. Any text not in this list, including null-free
        /// labels like S1, passes through unchanged.
        /// </summary>
        private static string GetSecondTextRow(string text)
        {
            // A returned value that contains a newline sends DrawIBISButton into its two-line
            // branch. The cases cover esc and every digit from 0 to 9 that the keypad loop
            // produces.
            switch (text)
            {
                case "esc":
                    return "esc\n* +";
                case "1":
                    return "1\n\" ?";
                case "2":
                    return "2\nABC";
                case "3":
                    return "3\nDEF";
                case "4":
                    return "4\nGHI";
                case "5":
                    return "5\nJKL";
                case "6":
                    return "6\nMNO";
                case "7":
                    return "7\nPQRS";
                case "8":
                    return "8\nTUV";
                case "9":
                    return "9\nWXYZ";
                case "0":
                    return "0\n__";
                default:
                    return text;
            }
        }
    }
}
