/*
 * Draws a Windows Forms control with two vertical bar boxes that show the actual traction force,
 * filled from the bottom, with a shared 0–100 scale between them and triangle markers for the
 * setpoint. Each property setter stores its value and calls Invalidate, so the next paint uses the
 * current values. OnPaint applies the stored scale and a fixed shift, then DrawKasten paints
 * everything in unscaled coordinates, where each box is 130 units tall from y=5 to y=135. A
 * negative force or setpoint is drawn by its magnitude in the orange colour, and the
 * emergency-braking flag turns the borders red and drops the marker to zero.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GALRAVIO.EBuLa.Tools;

namespace GALRAVIO.MMIBR185.Modules
{
    public class ET42x_Kasten_Zugkraft_MFD : UserControl , ScalableControl , IsInversableControl, IsBrightnessControl 
    {

        /// <summary>
        /// Applied in OnPaint, so DrawKasten can keep fixed coordinates whatever the control's
        /// size.
        /// </summary>
        private float scaleX = 1.0f, scaleY = 1.0f;
        private SmoothingMode SMOOTHING_MODE = SmoothingMode.AntiAlias;

        private float zugkraftIst, zugkraftSollwert;

        private float schnellbremskraft = 120f;

        private int tz;

        private Color GALRAVIO_BLUE;
        private Color DARK;
        private Color BRIGHT;
        private Color BLACK;

        private bool inverse = false;

        private int m_brightness = 15;

        private bool isSchnellbremsung = false;

        private string fzgNr1 = "423 xxx";
        private string fzgNr2 = "423 xxx";

        
        public ET42x_Kasten_Zugkraft_MFD()
        {
            InitializeComponent();
            this.BLACK = Misc.FILL_BLACK_NEW;
            this.DARK = Misc.FILL_BLACK_NEW;
            this.BRIGHT = Color.WhiteSmoke;
            this.GALRAVIO_BLUE = BR185Control.GALRAVIO_BLUE;
            // Double buffering keeps repaints from flickering, since every setter triggers one.
            this.DoubleBuffered = true;
        }

        public void SetGALRAVIOColors(Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
        {
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.Invalidate();
        }

        public void SetScale(float x, float y)
        {
            this.scaleX = x;
            this.scaleY = y;
            this.Invalidate();
        }

        public void SetBrightness(int value)
        {
            m_brightness = value;
            this.Invalidate();
        }

        public virtual void SetInverse(bool value)
        {
            this.inverse = value;
            this.Invalidate();
        }

        public float Zugkraft
        {
            get
            {
                return this.zugkraftIst;
            }
            set
            {
                this.zugkraftIst = value;
                this.Invalidate();
            }
        }
    
        public float ZugkraftSollwert
        {
            get
            {
                return this.zugkraftSollwert;
            }
            set
            {
                this.zugkraftSollwert = value;
                this.Invalidate();
            }
        
        }

        public bool Schnellbremsung
        {
            get
            {
                return this.isSchnellbremsung;
            }
            set
            {
                this.isSchnellbremsung = value;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The scale is set before the translation, so the 6-unit shift below is itself scaled.
            e.Graphics.ScaleTransform(this.scaleX, this.scaleY);
            // The left marker's base reaches x=-6, and this shift brings it back to the control's
            // left edge.
            e.Graphics.TranslateTransform(6, 0);
            DrawKasten(e.Graphics);
        }

        public void DrawKasten(Graphics pg)
        {
            // In inverse mode, ticks, marker outlines and borders switch to WhiteSmoke; the fill
            // colours are not affected.
            Color LineCol = DARK;
            Color BorderCol = BLACK;

            if (inverse) {
                LineCol = Color.WhiteSmoke;
                BorderCol= Color.WhiteSmoke;
            }

            Color FillColor = GALRAVIO_BLUE;
            SolidBrush TextBrush = new SolidBrush(ForeColor);

            // Halving means the scale label shows half the input: a Zugkraft of 200 reaches the
            // label 100 and fills the box completely.
            float relZugkraft = zugkraftIst/2f;
            float relZugkraftSw = zugkraftSollwert / 2f;

            // ist Zugkraft negativ, dann wird die orangene Füllfarbe gesetzt und der Ausschlag ins Positive gewandelt
            if (relZugkraft < 0) { 
                FillColor = ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(inverse);
                relZugkraft *= -1;
            }

            // Maps the magnitude to 1.3 units per scale step and caps it at the 130-unit box
            // height. Example: Zugkraft 100 gives 50, then 65, so the fill runs from y=70 down to
            // y=135.
            int marker = Convert.ToInt32(relZugkraft*1.3);
            if (marker > 130){
                marker = 130;
            }

            // Kasten ist ausgefüllt
            pg.FillRectangle(new SolidBrush(FillColor), 0, 130-marker+5, 20, marker);
            // The right box gets the same fill as the left one, offset to x=46.
            pg.FillRectangle(new SolidBrush(FillColor), 46, 130-marker+5, 20, marker);

            //Kastenumrandung malen
            if (isSchnellbremsung)
            {
                pg.DrawRectangle(Pens.Red, 0, 5, 20, 130);
                pg.DrawRectangle(Pens.Red, 46, 5, 20, 130);
            } else {
                pg.DrawRectangle(new Pen(BorderCol), 0, 5, 20, 130);
                pg.DrawRectangle(new Pen(BorderCol), 46, 5, 20, 130);
            }

            // Skala malen: Labels für die Raster
            Font kFont = new Font("Arial", 3f, FontStyle.Bold, GraphicsUnit.Millimeter);
            // Eleven ticks, 13 units apart, span the box from y=5 to y=135. Only even steps get a
            // label, giving 100, 80 … 0 from top to bottom. The x offset moves the text right for
            // shorter numbers: 100 sits at 20, two-digit labels at 26 and 0 at 32. The -7 lifts
            // each label beside its tick.
            for(int i = 0; i < 11; i++){
                if(i % 2 == 0){
                    if((10 - i) == 0 )
                        pg.DrawString(((10 - i) * 10).ToString(), kFont, TextBrush, 32, 5 + (i * 13)-7);
                    else
                        if ((10 - i) < 10)
                             pg.DrawString(((10 - i) * 10).ToString(), kFont, TextBrush, 26, 5 + (i * 13)-7);
                        else
                            pg.DrawString(((10 - i) * 10).ToString(), kFont, TextBrush, 20, 5 + (i * 13)-7);
                }

                // Each tick is drawn between the two boxes, from x=44 to x=40.
                pg.DrawLine(new Pen(LineCol) ,44, 5 + (i * 13), 40, 5 + (i * 13));

            }

            int relKsollwert = 0;
            SolidBrush b;
            if (isSchnellbremsung)
            {
                b = new SolidBrush(ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(inverse)); ;
                relKsollwert = 0;
            }
            else
            {
                // The setpoint uses the same halving and 1.3 factor as the fill. Abs keeps a
                // negative setpoint on the same scale, and only its colour changes to orange.
                relKsollwert = Math.Min(130, Convert.ToInt32(Math.Abs(relZugkraftSw) * 1.3));

                if (relZugkraftSw < 0){
                    b = new SolidBrush(ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(inverse)); ;
                }
                else{
                    b = new SolidBrush(GALRAVIO_BLUE);
                }
            }

            // Sollwert-Marker malen (als Dreieck am Kasten)
            System.Drawing.Point[] p0 = { new Point(52, 135 - relKsollwert), new Point(40, 135 - relKsollwert + 5), new Point(40, 135 - relKsollwert - 5) };
            // Both triangles sit at the setpoint height. The right one points into the right box,
            // with its tip at x=52. The left one has its tip at x=6, inside the left box, and its
            // 10-unit-high base at x=-6.
            System.Drawing.Point[] p1 = { new Point(6, 135 - relKsollwert), new Point(-6, 135 - relKsollwert + 5), new Point(-6, 135 - relKsollwert - 5) };


            pg.FillPolygon(b, p0);
            pg.FillPolygon(b, p1);

            pg.DrawPolygon(new Pen(LineCol), p0);
            pg.DrawPolygon(new Pen(LineCol), p1);

        }
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when disposing and only if one exists, then
            // lets the base control release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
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
