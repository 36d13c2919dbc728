/*
 * Shows a scalable passenger information screen in a Windows Forms window, filled from broadcast
 * packages on an MVB bus. The constructor subscribes to the bus event, and the handler copies
 * virtual time packages from "zsg" and text packages from "fis" into private string fields and the
 * stop list. Most cases call Invalidate only when a value changes. The Paint handler then scales a
 * fixed 792 by 566 layout to the window and draws the header, the white banner and the upcoming
 * stops from those fields. Each repaint reads the fields and the list as they stand at that
 * moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using GALRAVIO.MVB;

namespace GALRAVIO.IBIS
{
    /// <summary>
    /// One upcoming stop parsed from a fis_next_stop_details item. Every field starts as an empty
    /// string, so a stop given only by name draws blank times.
    /// </summary>
    public class ListClass
    {
        public string Name = "";
        public string EstTime = "";
        public string TTTime = "";
    }

    public class FIS_Inside_TFT : System.Windows.Forms.Form
    {
        public bool NO_UPDATE = false;

        private string trainTypeNumber;
        private string trainStart;
        private string trainDestination;
        private string time;
        private string nextStopText;
        private string nextStop;
        private string nextStopTime;
        private string nextStopDateTime;
        private string nextStopActualDateTime;
        private string hintText;

        public bool AUSSTIEG_LINKS = false;
        public bool AUSSTIEG_RECHTS = false;

        private List<ListClass> nextStopsList;
        private MVB.MVB m_mvb;

        /// <summary>
        /// Last virtual time from the "zsg" broadcast. It starts at the local clock so that
        /// UpdateEmpty, called from the constructor, has a time to show before the first package
        /// arrives.
        /// </summary>
        private System.DateTime vtime = DateTime.Now;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timerData;

        public FIS_Inside_TFT(MVB.MVB mvb)
        {
            DoubleBuffered = false;
            // The DoubleBuffered setter itself changes OptimizedDoubleBuffer and
            // AllPaintingInWmPaint, so this later SetStyle call is the one that takes effect. With
            // UserPaint, the whole frame, background included, is drawn by the Paint handler into
            // an off-screen buffer.
            SetStyle(
                System.Windows.Forms.ControlStyles.UserPaint |
                System.Windows.Forms.ControlStyles.AllPaintingInWmPaint |
                System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer,
                true);

            // Creates the timer and attaches the Paint handler before any Invalidate below can
            // queue a repaint.
            InitializeComponent();


            m_mvb = mvb;
            m_mvb.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            // Created before UpdateEmpty because UpdateEmpty calls Invalidate, and
            // DrawNextStopsAsPoints reads nextStopsList.Count without a null check.
            nextStopsList = new List<ListClass>();

            UpdateEmpty();
        }

        /// <summary>
        /// Receives every bus package and keeps only those whose Target is "broadcast" and whose
        /// Source is "zsg" or "fis". Each case casts package.Data directly, so Data of another type
        /// throws InvalidCastException here.
        /// </summary>
        void m_mvb_MVBEvent(MVBPackage package)
        {
            if (package.Target == "broadcast" && package.Source == "zsg")
            {
                switch (package.ID)
                {
                    case "virtual_time":
                        {
                            vtime = (DateTime)package.Data;
                            // Only the short time text is compared, so the screen is redrawn only
                            // when the shown minute changes. For example, vtime moving from
                            // 10:41:05 to 10:41:35 gives the same "10:41" and causes no repaint.
                            var newTime = vtime.ToShortTimeString();
                            if (newTime != time)
                            {
                                this.time = vtime.ToShortTimeString();
                                this.Invalidate();
                            }
                        }
                        break;
                }
            }
            else if (package.Target == "broadcast" && package.Source == "fis")
            {
                // Shared by the string cases below; each one stores it and repaints only if it
                // differs from the current field.
                string value = "";
                switch (package.ID)
                {
                    case "fis_line_and_trainnumber":
                        value = (string)package.Data;
                        if (value != trainTypeNumber)
                        {
                            this.trainTypeNumber = value;
                            this.Invalidate();
                        }
                        break;
                    case "fis_centered_text2":
                        value = (string)package.Data;
                        if (value != nextStop)
                        {
                            this.nextStop = value;
                            this.Invalidate();
                        }
                        break;
                    case "fis_upper_line":
                        value = (string)package.Data;
                        if (value != nextStopText)
                        {
                            this.nextStopText = value;
                            this.Invalidate();
                        }
                        break;
                    case "fis_next_stop_details":
                        value = (string)package.Data;
                        // The old stops are dropped first, so an empty or null payload leaves an
                        // empty list. That path returns before the Invalidate further down.
                        nextStopsList.Clear();
                        if (string.IsNullOrEmpty(value))
                        {
                            // failsafe
                            return;
                        }
                        // The payload lists stops separated by "###", and each stop's fields are
                        // separated by "|||". For example, "A|||10:05|||10:03###B" gives stop A
                        // with EstTime "10:05" and TTTime "10:03", then stop B with only a name.
                        // Empty items, such as one after a trailing "###", are skipped.
                        foreach (var item in value.Split(new[] { "###" }, StringSplitOptions.None))
                        {
                            if (!string.IsNullOrEmpty(item))
                            {
                                var splittedItem = item.Split(new[] { "|||" }, StringSplitOptions.None);
                                if (splittedItem.Length > 1)
                                {
                                    // Index 2 is read only when there are at least three parts; an
                                    // item with exactly two "|||" parts gets an empty timetable
                                    // time.
                                    nextStopsList.Add(new ListClass { Name = splittedItem[0], EstTime = splittedItem[1], TTTime = splittedItem.Length > 2 ? splittedItem[2] : "" });
                                }
                                else
                                {
                                    // A name-only stop keeps TTTime and EstTime equal (both
                                    // empty), so DrawNextStopsAsPoints draws no time for it in the
                                    // right column.
                                    nextStopsList.Add(new ListClass { Name = splittedItem[0] });
                                }
                            }
                        }
                        // Repaints after every rebuild, even when the parsed stops match the
                        // previous ones.
                        this.Invalidate();
                        break;
                    case "fis_start":
                        value = (string)package.Data;
                        if (value != trainStart)
                        {
                            this.trainStart = value;
                            this.Invalidate();
                        }
                        break;
                    case "fis_destination":
                        value = (string)package.Data;
                        if (value != trainDestination)
                        {
                            this.trainDestination = value;
                            this.Invalidate();
                        }
                        break;
                    case "fis_exit_text":
                        value = (string)package.Data;
                        // The exit text is kept in nextStopTime, which DrawWhiteBanderole draws in
                        // small type under the stop name.
                        if (value != nextStopTime)
                        {
                            this.nextStopTime = value;
                            this.Invalidate();
                        }
                        break;
                    case "fis_next_stop_time":
                        // The payload is a DateTime tick count written as a decimal string.
                        // Non-numeric text makes long.Parse throw, and a count outside the
                        // DateTime range makes the constructor throw. This case stores the result
                        // without Invalidate, so the time shows at the next repaint.
                        var datetime = (string)package.Data;
                        if (string.IsNullOrEmpty(datetime))
                        {
                            nextStopDateTime = "";
                        }
                        else
                        {
                            var tempdate = long.Parse(datetime);
                            var date = new DateTime(tempdate);
                            nextStopDateTime = date.ToShortTimeString();
                        }
                        break;
                    case "fis_next_stop_time_current":
                        // Same tick format as fis_next_stop_time. A non-empty result makes
                        // DrawWhiteBanderole show the red marker and the "Heute" time on the
                        // right.
                        datetime = (string)package.Data;
                        if (string.IsNullOrEmpty(datetime))
                        {
                            nextStopActualDateTime = "";
                        }
                        else
                        {
                            var tempdate = long.Parse(datetime);
                            var date = new DateTime(tempdate);
                            nextStopActualDateTime = date.ToShortTimeString();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Resets the screen to its welcome state: no line, route or stops, the greeting as the
        /// stop name, and the clock taken from vtime.
        /// </summary>
        private void UpdateEmpty()
        {
            if (nextStopsList != null)
            {
                nextStopsList.Clear();
            }
            this.trainTypeNumber = "";
            this.trainStart = "";
            this.trainDestination = "";
            this.time = vtime.ToShortTimeString();
            this.nextStopText = "";
            this.nextStop = "Herzlich Willkommen!";
            this.nextStopTime = "";
            this.nextStopDateTime = "";
            this.Invalidate();
        }

        /// <summary>
        /// Draws the whole frame in the order background, header, banner, stops; later drawing
        /// covers earlier drawing where they overlap. Any exception while drawing is shown in a
        /// message box with its stack trace instead of being passed on.
        /// </summary>
        void FIS_Inside_TFT_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                var pg = e.Graphics;
                //Anpassung an die richtige Textoebene
                float scale = this.ClientRectangle.Width / 792.0f;
                float scaleH = this.ClientRectangle.Height / 566.0f;
                // The smaller of the two ratios keeps the layout's aspect. For example, a 1584 by
                // 566 client area gives scale 2 and scaleH 1, so everything draws at native size
                // and the extra width stays empty.
                float scale2 = Math.Min(scale, scaleH);
                e.Graphics.ScaleTransform(scale2, scale2);

                pg.CompositingQuality = CompositingQuality.HighQuality;
                pg.InterpolationMode = InterpolationMode.HighQualityBicubic;
                pg.PixelOffsetMode = PixelOffsetMode.HighQuality;
                pg.SmoothingMode = SmoothingMode.AntiAlias;
                pg.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                // The sizes are in millimetres, so their pixel height depends on the device
                // resolution before the scale transform is applied.
                var largeFont = new Font("Arial", 11f, FontStyle.Bold, GraphicsUnit.Millimeter);
                var mediumFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Millimeter);
                var smallFont = new Font("Arial", 7f, FontStyle.Bold, GraphicsUnit.Millimeter);
                var verySmallFont = new Font("Arial", 5f, FontStyle.Bold, GraphicsUnit.Millimeter);

                pg.FillRectangle(Brushes.DarkBlue, 0, 0, this.Width, this.Height);
                DrawUpperPart(pg, mediumFont, smallFont);
                DrawWhiteBanderole(pg, largeFont, smallFont);
                DrawNextStopsAsPoints(pg, smallFont, verySmallFont);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// The pen is white despite its name. It draws a clock icon: a 35-unit circle at (640, 7)
        /// centred on (657.5, 24.5), with one hand up to y 8 and one towards (667, 28).
        /// </summary>
        private void DrawUpperPart(Graphics pg, Font largeFont, Font smallFont)
        {
            Pen blackPen = new Pen(Color.White, 3);
            blackPen.StartCap = LineCap.Round;

            pg.DrawEllipse(blackPen, 640, 7, 35, 35);
            pg.DrawLine(blackPen, 640 + 17.5f, 7 + 17.5f, 640 + 17.5f, 8);
            pg.DrawLine(blackPen, 640 + 17.5f, 7 + 17.5f, 640 + 27, 28);

            // Train number
            pg.DrawString(this.trainTypeNumber, largeFont, Brushes.White, 19, 5);

            // Train origin and destination
            if (!String.IsNullOrEmpty(trainStart) && !String.IsNullOrEmpty(trainDestination))
            {
                // The route line appears only when both origin and destination are known.
                pg.DrawString(trainStart + " - " + trainDestination, smallFont, Brushes.White, 20, 42);
            }

            pg.DrawString(hintText, smallFont, Brushes.Red, 20, 75);

            // Current Time
            pg.DrawString(time, largeFont, Brushes.White, 680, 5);

        }

        /// <summary>
        /// Draws up to six stops as a vertical track at x 148. Stop i (counting from 1) has its
        /// name and times at y 310 + (i - 1) * 41 and a 20-unit square at y 315 + (i - 1) * 41. The
        /// timetable time goes on the left and the estimated time on the right.
        /// </summary>
        private void DrawNextStopsAsPoints(Graphics pg, Font largeFont, Font smallFont)
        {
            const int space = 41;
            const int startHeight = 310;
            const int circleSize = 20;

            var anyTimeDifferent = false;
            Pen pen = new Pen(Brushes.WhiteSmoke, 3);

            var smoothingMode = pg.SmoothingMode;
            // The Paint handler set AntiAlias; HighSpeed draws the track and squares without
            // smoothing, and the saved mode is restored at the end.
            pg.SmoothingMode = SmoothingMode.HighSpeed;

            if (nextStopsList.Count > 0)
            {
                if (nextStopsList.Count == 1)
                {
                    pg.DrawString("Weitere Station:", largeFont, Brushes.White, 70 + 60 + 47, 268);
                }
                else
                {
                    pg.DrawString("Weitere Stationen:", largeFont, Brushes.White, 70 + 60 + 47, 268);
                }

                // The header's vertical line runs from y 250 to 315, the top of the first square.
                pg.DrawLine(pen, 148, 270 - 20, 148, startHeight + 5);
            }
            if (nextStopsList.Count > 6)
            {
                // we don't have enough space for all stations
                var pen2 = new Pen(pen.Color, pen.Width);
                pen2.DashPattern = new[] { 2.0f, 1.5f };
                // With more than six stops, a dashed stub runs from the bottom of the sixth square
                // (540) down to 561 to show that more stops follow.
                pg.DrawLine(pen2, 148, (startHeight + 5 + (6 * space)), 148, (startHeight + 5 + (5 * space) + circleSize));
            }
            for (var i = Math.Min(6, nextStopsList.Count); i > 0; i--)
            {
                var item = nextStopsList[i - 1];
                var offset = (i - 1) * space;
                pg.DrawString(item.Name, largeFont, Brushes.White, 70 + 60 + 45, startHeight + offset);
                pg.DrawString(item.TTTime, largeFont, Brushes.White, 20, startHeight + offset);
                // The right column appears only for stops whose estimated time differs from the
                // timetable, for example "10:05" against "10:03". Any such stop also adds the
                // "Heute:" header above that column.
                if (item.TTTime != item.EstTime)
                {
                    pg.DrawString(item.EstTime, largeFont, Brushes.White, 680 + 10, startHeight + offset);
                    anyTimeDifferent = true;
                }
                // Joins the bottom of the square above to this square's top. For i = 2 that is y
                // 335 to 356; for i = 1 it starts at 294, overlapping the header line.
                pg.DrawLine(pen, 148, (startHeight + 5 + ((i - 2) * space) + circleSize), 148, (startHeight + 5 + offset));

                pg.DrawRectangle(pen, 148 - 10, startHeight + 5 + offset, circleSize, circleSize);
            }

            if (anyTimeDifferent)
            {
                pg.DrawString("Heute:", largeFont, Brushes.White, 680 + 9, 268);
            }
            pg.SmoothingMode = smoothingMode;
        }

        /// <summary>
        /// Draws the text lines from GenerateNextStopsList 35 units apart from y 335, with a
        /// "Zuglauf:" label above. A last line ending in "... -" loses its final " -", so "A - ...
        /// -" is drawn as "A - ...".
        /// </summary>
        private void DrawNextStopsAsList(Graphics pg, Font largeFont, Font smallFont)
        {
            var nextStopsTexts = GenerateNextStopsList(pg, largeFont);
            for (int i = 0; i < nextStopsTexts.Count; i++)
            {
                var text = nextStopsTexts[i];
                if (i == nextStopsTexts.Count - 1)
                {
                    if (text.EndsWith("... -"))
                    {
                        text = text.Substring(0, text.Length - 2);
                    }
                    else
                    {
                        text = text.Substring(0, text.Length - 6);
                    }
                }
                pg.DrawString(text, largeFont, Brushes.WhiteSmoke, 174, 335 + (i * 35));
            }

            if (nextStopsTexts.Count > 0)
            {
                pg.DrawString("Zuglauf:", smallFont, Brushes.White, 174 + 1, 300);
            }
        }

        /// <summary>
        /// Fills a band from y 110 that is 145 units high. When the upper text is exactly "Zug
        /// nach", only the stop name and an "Abfahrt" time are drawn at the left. Otherwise it
        /// draws the upper text, the stop name, the scheduled time at the far left, the optional
        /// actual time at the right and the exit text below.
        /// </summary>
        private void DrawWhiteBanderole(Graphics pg, Font largeFont, Font smallFont)
        {
            pg.FillRectangle(Brushes.WhiteSmoke, 0, 110, this.Width, 145);
            // next stop detection
            if (this.nextStopText == "Zug nach")
            {
                pg.DrawString(this.nextStop, largeFont, Brushes.DarkBlue, 20, 155);
                if (!String.IsNullOrEmpty(this.nextStopDateTime))
                {
                    pg.DrawString("Abfahrt " + this.nextStopDateTime, smallFont, Brushes.DarkBlue, 20, 210);
                }
            }
            else
            {
                pg.DrawString(this.nextStopText, smallFont, Brushes.DarkBlue, 175, 122);
                pg.DrawString(this.nextStop, largeFont, Brushes.DarkBlue, 170, 155);
                pg.DrawString(this.nextStopDateTime, largeFont, Brushes.DarkBlue, 15, 155);
                if (!String.IsNullOrEmpty(this.nextStopActualDateTime))
                {
                    var point = new Point(672, 130);
                    pg.FillEllipse(Brushes.Red, point.X, point.Y, 13, 13);
                    pg.DrawEllipse(Pens.DarkBlue, point.X, point.Y, 13, 13);
                    pg.DrawString("Heute", smallFont, Brushes.DarkBlue, point.X + 13, point.Y - 8);
                    pg.DrawString(this.nextStopActualDateTime, largeFont, Brushes.DarkBlue, 655, 155);
                }
                pg.DrawString(this.nextStopTime, smallFont, Brushes.DarkBlue, 175, 213);
            }
            return;
        }

        /// <summary>
        /// Packs stops into at most six lines, each measured narrower than 570 units in the given
        /// font. Each stop adds "Name TTTime - ". A stop that would overflow is not consumed, so it
        /// starts the next line. On the sixth line the measurement includes "..." while stops
        /// remain, leaving room for the " ... -" added after it. A single stop wider than 570 fits
        /// on no line, so it and all later lines stay empty and are not returned.
        /// </summary>
        private List<string> GenerateNextStopsList(Graphics pg, Font font)
        {
            var index = 0;
            var returns = new List<string>();
            for (int j = 0; j < 6; j++)
            {
                string nextStations = "";
                SizeF x = new SizeF();
                do
                {
                    string nextStationLine = "";

                    if (index >= nextStopsList.Count)
                        break;

                    var textBlub = nextStopsList[index];
                    nextStationLine += textBlub.Name;
                    if (textBlub.TTTime != "")
                        nextStationLine += " " + textBlub.TTTime;
                    nextStationLine += " - ";
                    if (j == 5 && (index < nextStopsList.Count))
                        x = pg.MeasureString(nextStations + nextStationLine + "...", font);
                    else
                        x = pg.MeasureString(nextStations + nextStationLine, font);

                    if (x.Width < 570)
                    {
                        nextStations += nextStationLine;
                        index++;
                    }
                } while (x.Width < 570);

                if (j == 5 && (index < nextStopsList.Count))
                    nextStations += " ... -";
                if (nextStations != "")
                    returns.Add(nextStations);
            }
            return returns;
        }

        /// <summary>
        /// Disposing components also disposes the timer created with it in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// ClientSize 792 by 566 matches the base size used by the Paint scale, so the default
        /// window draws at scale 1. The timer ticks every 6000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerData = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerData
            // 
            this.timerData.Enabled = true;
            this.timerData.Interval = 6000;
            this.timerData.Tick += new System.EventHandler(this.timerData_Tick);
            // 
            // FIS_Inside_TFT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FIS_Inside_TFT";
            this.Text = "FIS TFT";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FIS_Inside_TFT_Paint);
            this.ResumeLayout(false);

        }

        private void timerData_Tick(object sender, EventArgs e)
        {

        }
    }
}
