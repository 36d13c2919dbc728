/*
 * Draws one unit's panel in fixed design coordinates: a vertical line-voltage bar with a kV scale,
 * one or two main switch fields and two vehicle number fields. Every property setter, and
 * SetScale, SetBrightness, SetInverse and SetGALRAVIOColors, stores its value and calls
 * Invalidate. OnPaint then redraws the whole panel through DrawKastenSpannung after applying the
 * scale and a vertical shift. The inverse flag replaces the dark text and frame colours with
 * WhiteSmoke and picks the orange shade. Type decides whether hs2 is shown at all.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185.Modules {
    /// <summary>
    /// control displaying line voltage, main switch state and vehicle numbers of one unit
    /// </summary>
    public class ET42x_Kasten_Spannung : UserControl, ScalableControl, IsInversableControl, IsBrightnessControl, IsColorControl {

        #region member variables

        /// <summary>
        /// Scale factors applied to the Graphics in OnPaint before any drawing; 1.0 draws at design
        /// size.
        /// </summary>
        private float scaleX = 1.0f, scaleY = 1.0f;
        private float spannung = 0;
        private int m_brightness = 15;
        /// <summary>
        /// ET42_BR426 draws one wide main switch field driven by hs1 alone; every other value draws
        /// two fields, one for hs1 and one for hs2.
        /// </summary>
        private DisplayType type = DisplayType.ET42_BR422_424;
        private bool inverse = false;
        /// <summary>
        /// Placeholder vehicle numbers, drawn until FahrzeugNummer1 and FahrzeugNummer2 are set.
        /// </summary>
        private string fzgNr1 = "423 xxx", fzgNr2 = "423 xxx";
        /// <summary>
        /// True means the main switch is on and its field shows EIN; false fills the field orange
        /// and shows AUS.
        /// </summary>
        private bool hs1 = true, hs2 = true;
        private Color GALRAVIO_BLUE;
        private Color GALRAVIO_ORANGE;
        /// <summary>
        /// DARK and BLACK start out equal; in inverse mode DrawKastenSpannung replaces both with
        /// WhiteSmoke for that paint, while BRIGHT stays WhiteSmoke for the frame highlights.
        /// </summary>
        private Color DARK, BRIGHT, BLACK;
        /// <summary>
        /// Smoothing mode that is restored after each scale tick, since the ticks are drawn with
        /// smoothing off.
        /// </summary>
        private SmoothingMode SMOOTHING_MODE = SmoothingMode.AntiAlias;

        #endregion

        #region construction and initialization

        public ET42x_Kasten_Spannung() {
            InitializeComponent();
            this.BLACK = Misc.FILL_BLACK_NEW;
            this.DARK = Misc.FILL_BLACK_NEW;
            this.BRIGHT = Color.WhiteSmoke;

            this.GALRAVIO_BLUE = BR185Control.GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = BR185Control.GALRAVIO_ORANGE;
            // Every setter triggers a full repaint, so double buffering keeps the panel from
            // flickering while values keep arriving.
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            // Both transforms are prepended, so the translation acts first in design units and the
            // scale afterwards. The frame drawn at y = 46 therefore lands at the control's top
            // edge for any scale: with scaleY 2, design y 100 becomes (100 - 46) * 2 = 108.
            e.Graphics.ScaleTransform(scaleX, scaleY);
            e.Graphics.TranslateTransform(0, -46);
            DrawKastenSpannung(e.Graphics);
        }
        #endregion

        /// <summary>
        /// Accepts the interface's colours without storing them; the drawing takes its colours from
        /// the fields and ET42x_SharedData.
        /// </summary>
        public void SetColors(Color foreColor, Color backColor, Color textColor) {
        }

        public void SetGALRAVIOColors(Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE) {
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;
            Invalidate();
        }

        /// <summary>
        /// Changing the unit type switches the main switch area between one combined field and two
        /// separate fields on the next paint.
        /// </summary>
        public DisplayType Type {
            get {
                return type;
            }
            set {
                type = value;
                this.Invalidate();
            }
        }

        public string FahrzeugNummer1 {
            get {
                return fzgNr1;
            }
            set {
                fzgNr1 = value;
                this.Invalidate();
            }
        }

        public string FahrzeugNummer2 {
            get {
                return fzgNr2;
            }
            set {
                fzgNr2 = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// set scaling factors
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void SetScale(float x, float y) {
            this.scaleX = x;
            this.scaleY = y;
            this.Invalidate();
        }

        /// <summary>
        /// set GALRAVIO brightness level
        /// </summary>
        /// <param name="value"></param>
        public void SetBrightness(int value) {
            this.m_brightness = value;
            Invalidate();
        }

        /// <summary>
        /// switch GALRAVIO color presentation (considering GALRAVIO brightness level)
        /// between black-WhiteSmoke and WhiteSmoke-black explicitly
        /// </summary>
        /// <param name="value"></param>
        public virtual void SetInverse(bool value) {
            this.inverse = value;
            this.Invalidate();
        }

        /// <summary>
        /// Line voltage in kV; DrawKastenSpannung turns it into the bar height and lights the lower
        /// box for any value above 1 kV.
        /// </summary>
        public float Spannung {
            get {
                return spannung;
            }
            set {
                spannung = value;
                Invalidate();
            }
        }

        public bool HS1Ein {
            get {
                return hs1;
            }
            set {
                hs1 = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Drawn only when Type is not ET42_BR426; for that type the value is kept but not shown.
        /// </summary>
        public bool HS2Ein {
            get {
                return hs2;
            }
            set {
                hs2 = value;
                Invalidate();
            }
        }

        #region external drawing

        /// <summary>
        /// Draws into pg in design coordinates from y = 46 down to y = 325 and leaves scaling and
        /// shifting to the caller, as OnPaint does. After the scale ticks it sets pg.SmoothingMode
        /// to SMOOTHING_MODE, so any smoothing setting the caller had is not kept.
        /// </summary>
        public void DrawKastenSpannung(Graphics pg) {
            // The bar uses the shared colour and not the GALRAVIO_BLUE field set through SetGALRAVIOColors.
            Color GALRAVIOBlue = ET42x_SharedData.GALRAVIO_BLUE_COLOR;
            Color dark = DARK;
            Color black = BLACK;
            // Inverse mode changes only the text, tick and frame shade; the panel background is
            // not painted here.
            if (inverse) {
               dark = Color.WhiteSmoke;
                black = Color.WhiteSmoke;
            }


            // Outer raised frame around the voltage area, 105 by 205 units starting at (2, 46).
            BR185Control.DrawFrameRaised(ref pg, 2, 46, 105, 205, inverse, DisplayType.ET42_BR422_424_VSP, dark, BRIGHT);

            // die Hoehe in Pixeln berechnen: Skala beginnt bei 9 kV, 1 kV entspricht 15 / 1,1 Pixeln
            int height = Convert.ToInt32((spannung - 9) * 15.0 / 1.1);
            // 150 is the height of the sunken bar frame drawn at y 79, so any voltage above 20 kV
            // fills the bar completely.
            if (height > 150)
                height = 150;

            // Balken zeichnen
            pg.FillRectangle(new SolidBrush(GALRAVIOBlue), 36, 155 - height + 74, 37, height);

            // wenn > 1.0 kV, dann unteren Balken ausfüllen
            if (Spannung > 1) {
                // The separate 14-unit box below the scale is lit for any voltage above 1 kV,
                // independent of the bar, which only starts at 9 kV.
                pg.FillRectangle(new SolidBrush(GALRAVIOBlue), 36, 232, 37, 14);
            }

            // Rechteck um Spannungsbalken herum zeichnen
            BR185Control.DrawFrameSunkenSmall(ref pg, 36, 79, 37, 150, DisplayType.ET42_BR422_424_VSP, dark, BRIGHT, inverse);
            // The frames are drawn after the fills, so their edges stay visible over the blue.
            BR185Control.DrawFrameSunkenSmall(ref pg, 36, 232, 37, 14, DisplayType.ET42_BR422_424_VSP, dark, BRIGHT, inverse);

            // Skala einzeichnen
            Font f = new Font("Arial", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            pg.DrawString("kV", f, new SolidBrush(black), 11, 52);

            f = new Font("Arial", 3, FontStyle.Bold, GraphicsUnit.Millimeter);

            // Twelve ticks, one for every 10 steps of i, where i / 10 + 9 is the kV value. Each
            // tick sits at y = 229 - 1.364 * i, so i = 110 (20 kV) lands at 78.96, the top of the
            // bar frame. The step of 13.64 units per kV matches the bar's 15 / 1.1. Only i = 10,
            // 60 and 110 are labelled, as 10, 15 and 20.
            for (int i = 0; i < 120; i += 10) {
                if (i == 10 || i == 60 || i == 110)
                    pg.DrawString(((float)i / 10f + 9f).ToString(), f, new SolidBrush(black), 16, 67 + (155f - i * 1.364f));

                // Smoothing is turned off for the one-unit tick lines and turned back on for the
                // text that follows.
                pg.SmoothingMode = SmoothingMode.None;
                pg.DrawLine(new Pen(black), 31, 74 + (155f - i * 1.364f), 36, 74 + (155f - i * 1.364f));
                pg.SmoothingMode = SMOOTHING_MODE;
            }

            // The 0 label and its tick at y 239 sit in the middle of the lower box, which runs
            // from 232 to 246.
            pg.DrawString("0", f, new SolidBrush(black), 23, 232);
            pg.DrawLine(new Pen(black), 31, 239, 36, 239);

            // The orange shade depends on the inverse flag and marks an open main switch.
            SolidBrush orange = new SolidBrush(ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(inverse));

            // ET42_BR426 units get one full-width field that reflects hs1 only; hs2 is not drawn
            // for them.
            if (type == DisplayType.ET42_BR426) {
                // The orange fill goes first so that the frame and the text are drawn over it.
                if (!hs1)           // HS1 ist OFFEN
                    pg.FillRectangle(orange, 2, 253, 105, 50);

                BR185Control.DrawFrameRaised(ref pg, 2, 253, 105, 50, inverse, DisplayType.ET42_BR422_424_VSP, dark, BRIGHT);

                f = new Font("Arial", 4, FontStyle.Bold, GraphicsUnit.Millimeter);

                pg.DrawString("HS", f, new SolidBrush(black), 41, 258);

                if (!hs1)
                    pg.DrawString("AUS", f, new SolidBrush(black), 37, 280);
                else
                    pg.DrawString("EIN", f, new SolidBrush(black), 38, 280);
            } else {
                // Each switch owns a 52-unit half, with a one-unit gap at x 54 between the two
                // fields.
                if (!hs1)           // HS1 ist OFFEN
                    pg.FillRectangle(orange, 2, 253, 52, 50);
                if (!hs2)           // HS2 ist OFFEN
                    pg.FillRectangle(orange, 55, 253, 52, 50);

                BR185Control.DrawFrameRaised(ref pg, 2, 253, 52, 50, inverse, DisplayType.ET42_BR422_424_VSP, dark, BRIGHT);
                BR185Control.DrawFrameRaised(ref pg, 55, 253, 52, 50, inverse, DisplayType.ET42_BR422_424_VSP, dark, BRIGHT);

                f = new Font("Arial", 4, FontStyle.Bold, GraphicsUnit.Millimeter);

                pg.DrawString("HS 1", f, new SolidBrush(black), 9, 258);
                pg.DrawString("HS 2", f, new SolidBrush(black), 63, 258);

                if (!hs1)
                    pg.DrawString("AUS", f, new SolidBrush(black), 11, 280);
                else
                    pg.DrawString("EIN", f, new SolidBrush(black), 12, 280);

                if (!hs2)
                    pg.DrawString("AUS", f, new SolidBrush(black), 65, 280);
                else
                    pg.DrawString("EIN", f, new SolidBrush(black), 66, 280);
            }

            // Fahrzeugnummern
            f = new Font("Arial", 3, FontStyle.Bold, GraphicsUnit.Millimeter);

            // The vehicle number fields end at y 325, which after the 46-unit shift is 279, just
            // inside the 280-unit height that ET42x_Spannung gives each panel.
            BR185Control.DrawFrameRaised(ref pg, 2, 305, 52, 20, inverse, DisplayType.ET42_BR422_424_VSP, dark, BRIGHT);
            pg.DrawString(fzgNr1, f, new SolidBrush(black), 7, 309);

            BR185Control.DrawFrameRaised(ref pg, 55, 305, 52, 20, inverse, DisplayType.ET42_BR422_424_VSP, dark, BRIGHT);
            pg.DrawString(fzgNr2, f, new SolidBrush(black), 61, 309);
        }
        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base UserControl disposal runs whether or not the designer container exists.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // ET42x_Kasten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ET42x_Kasten";
            this.Size = new System.Drawing.Size(105, 206);
            this.ResumeLayout(false);
        }

        #endregion



    }
}
