/*
 * A WinForms control that draws one line of text in a yellow-green dot-matrix font on black.
 * Setting Text stores the string and invalidates the control. The Paint handler measures the text
 * and keeps its width in a field for the timer. Text narrower than the control is drawn centered.
 * Text at least as wide starts a 30 ms timer once. Each tick moves the text one pixel left and
 * repaints it, so it scrolls in from the right edge.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.IBIS
{
    public class Dosto_LED : UserControl
    {
        private Font font;
        private Brush brush;
        private bool timerRunning = false;
        private float timerXPos = 0;
        private float textWidth = 0;
        private Timer timer;
        private IContainer components;
        private string text = "";

        /// <summary>
        /// Initialisiert eine neue Instanz der "Dosto_LED"-Klasse.
        /// Diese dient der Darstellung der hellen LEDs im DoSto der S-Bahn
        /// </summary>
        /// <param name="thisfis">Referenz zum FIS</param>
        public Dosto_LED(FIS thisfis)
        {
            InitializeComponent();

            //Schriftart
            font = new Font("DotMatrix", 24, FontStyle.Regular, GraphicsUnit.Point);
            // GDI+ substitutes another family when a requested font is not installed, so a
            // differing Name means "DotMatrix" is missing and the spaced name is tried at a larger
            // size.
            if (font.Name != "DotMatrix")
            {
                font = new Font("Dot Matrix", 38, FontStyle.Regular, GraphicsUnit.Point);
            }

            //Farbe
            brush = Brushes.YellowGreen;
        }

        /// <summary>
        /// Setzt den Zielstationstext
        /// </summary>
        /// <param name="value"></param>
        public void SetText(string value)
        {
            this.Text = value;
        }

        public override string Text
        {
            get { return text; }
            set
            {
                text = value;
                // The repaint re-measures the new text and chooses between centered and scrolling
                // drawing.
                this.Invalidate();
            }
        }

        private void Dosto_LED_Paint(object sender, PaintEventArgs e)
        {
            var g = e.Graphics;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

            String localText = FIS_Inside_Large.GetUmlautText(text, font);

            SizeF textSize = g.MeasureString(localText, font);//Größe des Textes in Pixel
            textWidth = textSize.Width;

            //Schreib- bzw Aktualisierungsanpassung
            if (textSize.Width >= this.Width)//passt nicht
            {
                //Lauftext starten
                if (!timerRunning)
                {
                    // Starting at the control width puts the text just beyond the right edge, so
                    // it scrolls in from there.
                    timerXPos = this.Width;
                    startTimer();
                }
                // 32 minus half the text height centers the text vertically around y = 32; with a
                // height of 40 the text is drawn at y = 12.
                g.DrawString(localText, font, brush, timerXPos, 32 - textSize.Height / 2);
                return;
            }
            g.DrawString(localText, font, brush, FIS_Inside_Large.GetCenterPointX(font, localText, this), 32 - textSize.Height / 2);
        }

        /// <summary>
        /// Startet einen Timer für den Lauftext
        /// </summary>
        private void startTimer()
        {
            // An enabled previous timer is stopped and disposed before it is replaced, so two tick
            // handlers never move the text at once.
            if (timer != null && timer.Enabled)
            { timer.Stop(); timer.Dispose(); }
            timer = new Timer();
            timer.Interval = 30;
            timer.Tick += new EventHandler(timer_Tick);
            timer.Start();

            // This flag stops later paints from resetting timerXPos to the right edge on every
            // frame.
            timerRunning = true;
        }

        /// <summary>
        /// Timer für den Lauftext
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // The text wraps back to the right edge once it has scrolled fully past the left edge
            // of the panel.
            timerXPos--;
            if (timerXPos < -textWidth)
                timerXPos = this.Width;

            // The repaint draws at the new timerXPos. For example, with a width of 540 and text
            // 700 pixels wide, one pass takes 1241 ticks.
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.Name = "Dosto_LED";
            this.Size = new Size(540, 80);
            this.Paint += new PaintEventHandler(this.Dosto_LED_Paint);
            this.ResumeLayout(false);
        }
    }
}
