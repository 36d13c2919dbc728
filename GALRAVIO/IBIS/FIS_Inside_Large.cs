/*
 * Draws a simulated train passenger information display on a WinForms UserControl. Display text
 * and line numbers arrive as broadcast packages through the MVB event, are stored in fields, and
 * are drawn in the layout, font and colour chosen by displayType. Four timers drive the output: a
 * 50 ms repaint timer, a marquee timer that moves marqueeCounter while over-wide text scrolls, a
 * date timer that toggles showDate, and a 4 s timer that rotates the ET425_2 text through
 * SwapET425_2_Text. The draw routines set showMarquee, which tells the marquee timer when to stop
 * itself and tells the rotation and date handlers to wait while text is scrolling. Dispose
 * detaches the MVB handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using EBuLaTools;
using Font = System.Drawing.Font;
using Timer = System.Windows.Forms.Timer;

namespace GALRAVIO.IBIS
{
    /// <summary>
    /// Simulates a rotating Ticker on FIS display
    /// </summary>
    public class FIS_Inside_Large : UserControl
    {
        /****************************************Member Data Definitions*******************************************/
        public bool FISWithDateDisplay = false;
        /// <summary>
        /// Mirrors the checked state of the next-stop menu item; SetupState copies it back into the
        /// menu each time the context menu opens.
        /// </summary>
        public bool FISWithNextStop = false;
        /// <summary>
        /// Flipped by timerDateDest_Tick and set true by timerMarquee_Tick when a scroll ends; draw
        /// routines set it false just before forcing a date tick, so that tick flips it to true.
        /// </summary>
        public bool showDate = false;
        public bool GSPFIS = false;
        public bool VT628FIS = false;
        public bool TWOFONTS = false;
        public bool AUSSTIEG_LINKS = false;
        public bool AUSSTIEG_RECHTS = false;
        /// <summary>
        /// Mirrors the exit-side menu item, kept in sync by mI_ShowExit_Click and SetupState.
        /// </summary>
        public bool showAusstieg = false;

        public bool isIBISDisplay = false;

        public bool NoOutput = false;

        /// <summary>
        /// When true, DrawLine keeps the previous LINE value instead of copying m_lineET42x, so the
        /// line field stops following incoming packages.
        /// </summary>
        public bool SUPRESS_LINE = false;
        public bool SUPRESS_DEST = false;

        /// <summary>
        /// Width in pixels of the line-number field, written by DrawLine and used by the line-aware
        /// GetCenterPointX to place the main text to the right of it.
        /// </summary>
        public float lineWidth = 0f;
        private bool firstOnTravel = false;
        /// <summary>
        /// True while text is scrolling; timerMarquee_Tick switches itself off once this is false,
        /// and timer_Tick skips rotation while it is true.
        /// </summary>
        private bool showMarquee = false;
        /// <summary>
        /// Scroll offset in pixels, raised on each marquee tick; ET481 draws text at x =
        /// -marqueeCounter, so a negative value places the text to the right.
        /// </summary>
        private int marqueeCounter = 0;

        /// <summary>
        /// Phase flags for the ET481 next-stop sequence: NextStop arms the first, DrawET481FIS sets
        /// SetWidth once the start position is fixed and ShowStop once the text is held still.
        /// </summary>
        private bool prepareToShowNextStop = false;
        private bool prepareToShowNextStop_SetWidth = false;
        private bool prepareToShowNextStop_ShowStop = false;

        private bool swap = false;

        /// <summary>
        /// Package source; subscribed in the constructor, unsubscribed and set to null in Dispose.
        /// </summary>
        private GALRAVIO.MVB.MVB m_mvb;
        /// <summary>
        /// Host form that SetBigSize resizes and the always-on-top menu item toggles.
        /// </summary>
        private System.Windows.Forms.Form m_form;

        /// <summary>
        /// Font for the DoSto, VT64x and VT628 layouts; GetUmlautText replaces umlauts only when
        /// its name matches the file-loaded dot-matrix font.
        /// </summary>
        private Font f_dotMatrix;

        private Font f_et42x;

        private Font f_ibis;

        /// <summary>
        /// Three widths of the ET425_2 font; DrawET425_2FIS tries them in order from wide to narrow
        /// until the text fits.
        /// </summary>
        private Font f_et425_2_fett;
        private Font f_et425_2_fett_schmal;
        private Font f_et425_2_duenn_schmal;

        /// <summary>
        /// Used only for ET425_2 text that still does not fit in the narrowest font and therefore
        /// scrolls.
        /// </summary>
        private Font f_et425_2_fett_kursiv;

        /// <summary>
        /// Toggled every 3000 ms by timerAusstieg; while true DrawDoStoFIS shows m_altCenterText in
        /// place of line plus centre text.
        /// </summary>
        public bool m_show_AltText;

        private string displayText = "";
        private string oldFISContent = "";


        public bool VT64xFIS = true;

        public bool ET425GPSFIS = true;

        /// <summary>
        /// Selects the paint routine, the vertical centre, the width in SetBigSize and which
        /// centred-text packages the MVB handler accepts.
        /// </summary>
        public FISDisplayType displayType = FISDisplayType.DoSto;

        private string DEST = "";
        /// <summary>
        /// Line number as drawn, after DrawLine has stripped spaces and cut it to at most four
        /// characters; GetLineLength measures this value.
        /// </summary>
        private string LINE = "";
        /// <summary>
        /// Start offset of the second text copy in the ET481 loop; null until DrawET481FIS first
        /// computes it, and cleared by ResetET481 so it is computed again.
        /// </summary>
        private int? marqueeCounter2 = null;

        /// <summary>
        /// Simulated clock from the zsg virtual_time package, shown as date and time in rotation
        /// state 0.
        /// </summary>
        private DateTime m_vtime;

        private string m_line = "";

        /// <summary>
        /// Line number for the ET42x and ET425_2 layouts; DrawLine copies it into LINE unless
        /// SUPRESS_LINE is set.
        /// </summary>
        private string m_lineET42x = "";

        /// <summary>
        /// Last raw 425.2 payload, compared against so that repeated identical packages do not
        /// restart the rotation.
        /// </summary>
        private string m_lastData = "";

        /// <summary>
        /// Main text for DoSto and ET425_2; for ET425_2 it is overwritten on each rotation step.
        /// </summary>
        private string m_centerText = "";

        private string m_centerText42x = "";

        /// <summary>
        /// The three '|'-separated parts of the 425.2 package, which SwapET425_2_Text cycles
        /// through.
        /// </summary>
        private string m_centerText425_2_NextStopText = "";

        private string m_centerText425_2_StationName = "";

        private string m_centerText425_2_ExitSide = "";

        private string m_altCenterText = "";

        private string m_ibisText = "";

        private long lastTimeStamp = -1;

        /// <summary>
        /// Rotation state: 0 shows next-stop text or date and time, 1 station name, 2 exit side, 10
        /// station name only without alternation.
        /// </summary>
        int m_et425_2_state = 0;

        /// <summary>
        /// 4000 ms rotation timer; ResetTimer creates a new instance and StopTimer stops, disposes
        /// and clears it.
        /// </summary>
        System.Windows.Forms.Timer timer;

        /***************************************End of Member Data Definitions*************************************/

        /****************************************Contructor and Destructor*****************************************/
        public FIS_Inside_Large(GALRAVIO.MVB.MVB mvb, Form form)
        {
            // Must run first: it creates timerUpdate and the menu items that SetupState and the
            // interval setting below use.
            InitializeComponent();

            // initialise "Dot Font" as Font containing Umlauts
            f_dotMatrix = new Font("DotMatrix", 24, FontStyle.Regular, GraphicsUnit.Point);
            // When the requested family is not installed, GDI+ substitutes another family and Name
            // no longer matches, so the font is loaded from its file instead.
            if (f_dotMatrix.Name != "DotMatrix")
                f_dotMatrix = Utils.GetFont("DOTMATRI.TTF", "Dot Matrix", 38, FontStyle.Regular, GraphicsUnit.Point);

            // Loaded from bundled font files through Utils.GetFont at the point sizes each layout
            // was measured for.
            f_et42x = Utils.GetFont("425.0-FIS-Display.ttf", "425.0-FIS-Display", 44, FontStyle.Regular, GraphicsUnit.Point);

            // initialise "Dot Font" as Font containing Umlauts
            f_ibis = Utils.GetFont("Element-Anzeigen.ttf", "Element-Schrift", 36, FontStyle.Regular, GraphicsUnit.Point);

            f_et425_2_fett = Utils.GetFont("425-2-Fett.ttf", "425.2-Fett", 88, FontStyle.Regular, GraphicsUnit.Point);

            f_et425_2_fett_kursiv = Utils.GetFont("425-2-Fett.ttf", "425.2-Fett", 88, FontStyle.Italic, GraphicsUnit.Point);

            f_et425_2_fett_schmal = Utils.GetFont("425-2-Fett-Schmal.ttf", "425.2 Fett-Schmal", 88, FontStyle.Regular, GraphicsUnit.Point);

            f_et425_2_duenn_schmal = Utils.GetFont("425-2-Dünn-Schmal.ttf", "425.2-Dünn-Schmal", 88, FontStyle.Regular, GraphicsUnit.Point);

            // Double buffering prevents flicker with a full repaint every 50 ms.
            DoubleBuffered = true;

            this.m_form = form;
            m_mvb = mvb;
            // The handler only writes fields; the change becomes visible on the next repaint.
            m_mvb.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            // Needs m_form to be assigned first because it reads m_form.TopMost.
            SetupState();

            int freqInHerz = 20; // 20Hz

            // 1000 / 20 = 50 ms, replacing the 1000 ms interval set in InitializeComponent.
            timerUpdate.Interval = Convert.ToInt32((1000 / freqInHerz));

            oldFISContent = "";

            // Starts the 4 s ET425_2 rotation; timer_Tick returns at once for other display types.
            ResetTimer();

        }

        ~FIS_Inside_Large()
        {
            // Dispose(false) still removes the MVB handler, because that step does not depend on
            // the disposing flag.
            Dispose(false);
        }

        #region Timer

        private void ResetTimer()
        {
            // Each call builds a new timer wired to timer_Tick, so a full 4 s passes before the
            // first rotation step after new data.
            Utils.ExecuteThreadSafe(this, () =>
            {
                timer = new System.Windows.Forms.Timer();
                timer.Interval = 4000;
                timer.Tick += timer_Tick;
                timer.Start();
            });
        }

        private void StopTimer()
        {
            // The null check makes repeated calls harmless, as when StopTimer runs before a timer
            // has been created.
            Utils.ExecuteThreadSafe(this, () =>
            {
                if (timer != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    timer = null;
                }
            });
        }

        #endregion

        #region Events

        /// <summary>
        /// Accepts only broadcast packages from the fis and zsg sources; each ID updates one field,
        /// and centred-text IDs are kept only when they match the active displayType.
        /// </summary>
        private void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {
            if (package.Target == "broadcast" && package.Source == "fis")
            {
                switch (package.ID)
                {
                    case "fis_line":
                        // The cast through object compiles for any static type of Data and throws
                        // InvalidCastException when the payload is not a string.
                        m_line = (string)(object)package.Data;
                        break;
                    case "fis_line_static":
                        m_lineET42x = (string)(object)package.Data;
                        break;
                    case "fis_centered_text":
                        if (displayType == FISDisplayType.DoSto)
                            m_centerText = (string)(object)package.Data;
                        break;
                    case "fis_centered_text_42x":
                        if (displayType == FISDisplayType.ET42x)
                            m_centerText42x = (string)(object)package.Data;
                        break;
                    // Example: "A|B|C" gives station name A, next-stop text B and exit side C,
                    // shows B at once and sets state 1; "A" alone clears next-stop text and exit
                    // side; "A|$ONE_LINE$" sets state 10 and leaves the older next-stop and exit
                    // values as they were.
                    case "fis_centered_text_425.2":

                        if (displayType == FISDisplayType.ET425_2)
                        {
                            // Datenstruktur: Ziel (beim Verlassen des Zugs anzuzeigen)|Nächste Station|Ausstiegsseite
                            string text = (string)(object)package.Data;
                            if (text == m_lastData)
                                break; // If data hasn't changed, don't process it again
                            m_lastData = text;

                            var texts = text.Split('|');
                            // Stopped before the fields change, so the restarted timer measures a
                            // full interval from the new content.
                            StopTimer();

                            m_centerText425_2_StationName = texts[0];

                            if (texts.Length > 1)
                            {
                                if (texts[1] == "$ONE_LINE$")
                                {
                                    m_et425_2_state = 10; // special case: only display a single line (no swap)
                                    ResetTimer();
                                    // Leaves the switch at once, skipping the assignment of state
                                    // 1 below.
                                    break;
                                }
                                else
                                {
                                    m_centerText425_2_NextStopText = texts[1];
                                    // Shows the next-stop text at once; the first tick in state 1
                                    // then replaces it with the station name.
                                    m_centerText = m_centerText425_2_NextStopText;
                                    m_centerText425_2_ExitSide = texts.Length > 2 ? texts[2] : "";

                                }
                            }
                            else
                            {
                                m_centerText425_2_NextStopText = "";
                                m_centerText425_2_ExitSide = "";
                            }

                            m_et425_2_state = 1;

                            ResetTimer();

                        }
                        break;
                    case "fis_alt_centered_text":
                        if (displayType == FISDisplayType.DoSto)
                            m_altCenterText = (string)(object)package.Data;
                        break;
                    case "fis_ibis_text":
                        m_ibisText = (string)(object)package.Data;
                        break;
                }
            }
            else if (package.Target == "broadcast" && package.Source == "zsg")
            {
                switch (package.ID)
                {
                    case "virtual_time":
                        // Unboxes the payload; it throws if the payload is not a DateTime.
                        m_vtime = (DateTime)(object)package.Data;
                        break;
                }
            }
        }

        /// <summary>
        /// Rotates only for ET425_2, and not while text scrolls, so a scrolling text is not
        /// replaced mid-run; DrawET425_2FIS advances the rotation itself when a scroll ends.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (displayType != FISDisplayType.ET425_2) return;

            if (showMarquee) return;

            SwapET425_2_Text();

        }

        /// <summary>
        /// With next stop B, station A and no exit side the display alternates A, B; with exit side
        /// C the cycle becomes A, C, because state 2 returns to 1 and state 0 is not reached again
        /// until new data arrives.
        /// </summary>
        private void SwapET425_2_Text()
        {
            switch (m_et425_2_state)
            {
                case 0: // Show time
                    if (!String.IsNullOrEmpty(m_centerText425_2_NextStopText))
                    {
                        m_centerText = m_centerText425_2_NextStopText;
                        m_et425_2_state = 1;
                    }
                    else
                    {
                        // Uses the current culture's short date and time formats; with no station
                        // name the state stays 0 and only the clock is shown.
                        m_centerText = m_vtime.ToShortDateString() + " " + m_vtime.ToShortTimeString();
                        if (!String.IsNullOrEmpty(m_centerText425_2_StationName))
                        {
                            m_et425_2_state = 1;
                        }
                        else
                        {
                            m_et425_2_state = 0;
                        }
                    }
                    break;
                case 1: // Show station name
                    m_centerText = m_centerText425_2_StationName;
                    if (String.IsNullOrEmpty(m_centerText425_2_ExitSide))
                    {
                        m_et425_2_state = 0;
                    }
                    else
                    {
                        m_et425_2_state = 2;
                    }
                    break;
                case 2: // Show exit side, repeat
                    m_centerText = m_centerText425_2_ExitSide;
                    m_et425_2_state = 1;
                    break;
                case 10:
                    m_centerText = m_centerText425_2_StationName;
                    m_et425_2_state = 10;
                    break;
            }

            Invalidate(); // Trigger redraw
        }

        #endregion

        /// <summary>
        /// Clears the next-stop phase and the second loop offset so the next DrawET481FIS starts
        /// the continuous two-copy loop afresh.
        /// </summary>
        public void ResetET481()
        {
            prepareToShowNextStop = false;
            prepareToShowNextStop_SetWidth = false;
            prepareToShowNextStop_SetWidth = false;

            marqueeCounter2 = null;

            showMarquee = true;
            timerMarquee.Enabled = true;
        }

        /// <summary>
        /// Arms the ET481 sequence: on the next paint the text is placed at the right edge, then it
        /// scrolls in, pauses, and is drawn fixed.
        /// </summary>
        public void NextStop()
        {
            prepareToShowNextStop = true;
            prepareToShowNextStop_SetWidth = false;
            prepareToShowNextStop_SetWidth = false;

            showMarquee = true;
            if (!timerMarquee.Enabled)
                timerMarquee.Start();
        }

        /// <summary>
        /// Only the width changes and the height is kept; ET481 has no case, so its size is left as
        /// it is.
        /// </summary>
        public void SetBigSize()
        {
            switch (displayType)
            {
                case FISDisplayType.DoSto:
                    m_form.Size = new Size(600, m_form.Height);
                    this.Size = new Size(600, m_form.Height);
                    break;
                case FISDisplayType.IBIS:
                    m_form.Size = new Size(600, m_form.Height);
                    this.Size = new Size(600, m_form.Height);
                    break;
                case FISDisplayType.VT64x:
                    m_form.Size = new Size(600, m_form.Height);
                    this.Size = new Size(600, m_form.Height);
                    break;
                case FISDisplayType.VT628:
                    m_form.Size = new Size(600, m_form.Height);
                    this.Size = new Size(600, m_form.Height);
                    break;
                case FISDisplayType.ET42x:
                    m_form.Size = new Size(580, m_form.Height);
                    this.Size = new Size(580, m_form.Height);
                    break;
                case FISDisplayType.ET425_2:
                    m_form.Size = new Size(905, m_form.Height);
                    this.Size = new Size(905, m_form.Height);
                    break;
            }
        }

        #region Context Menu and checked states

        /// <summary>
        /// Copies the fields into the menu check marks, and rebuilds the next-stop label from
        /// GetNextStopText.
        /// </summary>
        private void SetupState()
        {
            mI_ShowDateTime.Checked = FISWithDateDisplay;
            mI_ShowNextStop.Checked = FISWithNextStop;
            mI_AlwaysOnTop.Checked = m_form.TopMost;
            mI_ShowNextStop.Text = "Text \"" + GetNextStopText + "\" anzeigen";
            mI_ShowExit.Checked = showAusstieg;
        }

        /****************************************End of Contructor and Destructor************************************/

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            // Repaints every 50 ms so that changes in state made by handlers and timers become
            // visible.
            Invalidate();
        }

        /// <summary>
        /// For ET42x and ET425_2 the line field is first measured only, then the centre text is
        /// drawn, then the line number is drawn last over a background-coloured rectangle that
        /// covers any text scrolling under it.
        /// </summary>
        private void FIS_Inside_Large_Paint(object sender, PaintEventArgs e)
        {
            Graphics pg = e.Graphics;

            pg.CompositingQuality = CompositingQuality.HighQuality;
            pg.InterpolationMode = InterpolationMode.HighQualityBicubic;
            pg.PixelOffsetMode = PixelOffsetMode.HighQuality;
            pg.SmoothingMode = SmoothingMode.AntiAlias;
            pg.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

            switch (displayType)
            {
                case FISDisplayType.ET481:
                    DrawET481FIS(pg);
                    break;
                case FISDisplayType.DoSto:
                case FISDisplayType.VT64x:
                case FISDisplayType.VT628:
                    DrawDoStoFIS(pg);
                    break;
                case FISDisplayType.ET42x:
                    SizeF size0 = DrawLine(pg, f_et42x, true);
                    DrawET42xFIS(pg, size0);
                    DrawLine(pg, f_et42x, false);
                    break;
                case FISDisplayType.ET425_2:
                    SizeF size1 = DrawLine(pg, f_et425_2_fett, true);
                    DrawET425_2FIS(pg, size1);
                    DrawLine(pg, f_et425_2_fett, false);
                    break;
                case FISDisplayType.IBIS:
                    DrawIBIS_FIS(pg);
                    break;
            }
        }

        /// <summary>
        /// Example: with Width 540 and text 300 px wide, textXMargin is 120 + 20 = 140; starting at
        /// -540, the text moves in from the right until -marqueeCounter drops below 140, then it
        /// pauses one second and is drawn fixed at 140.
        /// </summary>
        private void DrawET481FIS(Graphics pg)
        {
            Brush textBrush = Brushes.Gold;
            Font font = f_et425_2_duenn_schmal;

            string fullText = GetET481DisplayText();

            SizeF textSize = pg.MeasureString(GetUmlautText(fullText, font), font);
            int textWidth = Convert.ToInt32(textSize.Width);
            int textXMargin = Convert.ToInt32((this.Width - textWidth) / 2f) + 20;

            string text = GetUmlautText(fullText, font);

            if (prepareToShowNextStop && !prepareToShowNextStop_SetWidth)
            {
                // Starting marquee; position at right of panel
                marqueeCounter = -this.Width;
                prepareToShowNextStop_SetWidth = true;
                prepareToShowNextStop_ShowStop = false;
            }
            else if (prepareToShowNextStop && !prepareToShowNextStop_ShowStop && marqueeCounter > -textXMargin)
            {
                // Stop content from scrolling; wait 1 second

                showMarquee = false; // Stop Marquee

                // Blocks the painting thread for one second, which freezes the panel during the
                // pause before the fixed draw.
                Thread.Sleep(1000);

                prepareToShowNextStop_ShowStop = true;
            }
            else if (prepareToShowNextStop && prepareToShowNextStop_ShowStop)
            {
                // Stop marquee displaying; draw next stop
                pg.DrawString(text, font, textBrush, (float)textXMargin, GetCenterPointY() - textSize.Height / 2);
            }
            else if (prepareToShowNextStop)
            {
                // Continue scrolling
                pg.DrawString(text, font, textBrush, -marqueeCounter, GetCenterPointY() - textSize.Height / 2);
            }
            else
            {
                if (marqueeCounter2 == null)
                {
                    // Places the second copy textWidth + 10 px to the right of the first, so the
                    // two copies form a loop with a 10 px gap.
                    marqueeCounter2 = marqueeCounter - textWidth - 10;
                }
                if (marqueeCounter > textWidth)
                {
                    // Once the first copy has moved fully past the left edge, it jumps to sit
                    // behind the second copy.
                    marqueeCounter = (int)marqueeCounter2 - textWidth;
                }
                if (marqueeCounter2 > textWidth && marqueeCounter2 != null)
                {
                    marqueeCounter2 = marqueeCounter - textWidth;
                }
                pg.DrawString(text, font, textBrush, -marqueeCounter, GetCenterPointY() - textSize.Height / 2);
                pg.DrawString(text, font, textBrush, -(int)marqueeCounter2, GetCenterPointY() - textSize.Height / 2);
                showMarquee = true;
                if (!timerMarquee.Enabled)
                    timerMarquee.Start();
            }
            firstOnTravel = true;
        }

        /// <summary>
        /// Example: "RE 123" has more than four characters, so spaces are removed to give "RE123",
        /// which is then cut to "RE12"; "S 41" stays as it is because it has only four.
        /// </summary>
        private SizeF DrawLine(Graphics pg, Font localfont, bool calcOnly)
        {
            if (!SUPRESS_LINE)
                LINE = m_lineET42x;

            if (LINE.Length > 4)
                LINE = LINE.Replace(" ", "");
            
            if (LINE.Length > 4)
                LINE = LINE.Substring(0, Math.Min(4, LINE.Length)); // Line has at most 4 chars

            SizeF size = new SizeF();
            if (displayType == FISDisplayType.ET42x) // Less "padding" to text
            {
                // ET42x uses a fixed field width of 141 px rather than a measured one.
                size = new SizeF(141, size.Height);
                lineWidth = size.Width;
            }

            if (LINE == "") //If line is blank, draw nothing
                return size;

            string printLine = LINE.Replace("*", ""); //Remove text format control flags

            if (LINE == "99") // Line 99 is not shown
                return size;

            if (displayType == FISDisplayType.ET42x)
            {
                size = new SizeF(141, size.Height);
            }
            else
            {
                lineWidth = GetLineLength(pg, localfont);
                size = pg.MeasureString(printLine, localfont);
            }
            // Measuring pass only: the size is returned before anything is drawn.
            if (calcOnly)
                return size;

            SizeF lineSize = pg.MeasureString(printLine, localfont);

            if (displayType == FISDisplayType.ET42x)
            {
                // For ET42x the fill spans from x -8 to about 138 (141 + 5 - 8), covering the
                // whole fixed line field.
                pg.FillRectangle(new SolidBrush(this.BackColor), -8, 0,
                    lineWidth + 5, this.Height + 5); // Clear the last character
            }
            else
            {
                pg.FillRectangle(new SolidBrush(this.BackColor), -8, 0,
                    lineWidth - 5, this.Height + 5); // Clear the last character
            }

            if (displayType == FISDisplayType.ET425_2)
            {
                // ET425_2 draws the number in its green-yellow colour at a fixed y centre of 22
                // instead of GetCenterPointY.
                pg.DrawString(printLine, localfont, new SolidBrush(Color.FromArgb(255, 194, 245, 90)), -3, 22 - lineSize.Height / 2); //Draw line number
            }
            else
            {
                pg.DrawString(printLine, localfont, Brushes.Gold, 5, GetCenterPointY() - lineSize.Height / 2); //Draw line number
            }

            return size;
        }

        private float GetLineLength(Graphics pg, Font f)
        {
            string printLine = LINE.Replace("*", ""); //Remove text format control flags

            if (LINE == "99") // Line 99 is not shown
                return 0;

            float strLength = pg.MeasureString(printLine, f).Width;

            // ET425.2 uses the measured width
            if (displayType == FISDisplayType.ET425_2)
                return strLength;

            // Minimum width of the line field
            return Math.Max(strLength, 110);
        }

        /// <summary>
        /// The forced tick runs with showDate false, so it sets showDate true unless an ET425_2
        /// scroll is running; the saved interval is then restored and the timer started.
        /// </summary>
        public void ShowNextStop()
        {
            // show next stop text
            double oldInterval = timerDateDest.Interval;
            timerDateDest.Interval = 32000;
            showDate = false;
            timerDateDest_Tick(this, new EventArgs());
            timerDateDest.Interval = oldInterval;
            timerDateDest.Start();
        }

        /// <summary>
        /// Clears the panel and draws m_ibisText centred across the whole control width in yellow.
        /// </summary>
        private void DrawIBIS_FIS(Graphics pg)
        {
            Brush textBrush = Brushes.Yellow;

            pg.Clear(this.BackColor);

            string text = m_ibisText;

            // The result is not used; the drawn text is the unconverted m_ibisText.
            pg.MeasureString(GetUmlautText(text, f_ibis), f_ibis);

            SizeF textSize = pg.MeasureString(text, f_ibis);
            pg.DrawString(text, f_ibis, textBrush,
                GetCenterPointX(f_ibis, text, this),
                GetCenterPointY() - textSize.Height / 2);

            showMarquee = false;

            if (!timerDateDest.Enabled)
                timerDateDest.Start();

            firstOnTravel = true;
        }

        /// <summary>
        /// Red for VT628 and VT64x, yellow-green otherwise; the text is the line followed by the
        /// centre text, or only the alternative text while m_show_AltText is set.
        /// </summary>
        private void DrawDoStoFIS(Graphics pg)
        {
            Brush textBrush = Brushes.YellowGreen;
            if (displayType == FISDisplayType.VT628 || displayType == FISDisplayType.VT64x)
                textBrush = Brushes.Red;

            pg.Clear(this.BackColor);

            string text = m_line + " " + m_centerText;

            if (m_show_AltText) text = m_altCenterText;

            pg.MeasureString(GetUmlautText(text, f_dotMatrix), f_dotMatrix);

            // Umlauts are spelled out only for the file-loaded dot-matrix font, which
            // GetUmlautText detects by its name.
            string utxt = GetUmlautText(text, f_dotMatrix);

            SizeF textSize = pg.MeasureString(utxt, f_dotMatrix);
            pg.DrawString(utxt, f_dotMatrix, textBrush,
                GetCenterPointX(f_dotMatrix, utxt, this),
                GetCenterPointY() - textSize.Height / 2);
            showMarquee = false;

            if (!timerDateDest.Enabled)
                timerDateDest.Start();

            firstOnTravel = true;
        }

        /// <summary>
        /// Example: Width 905 and a line field 150 px wide give maxtxtWidth 780; the text tries the
        /// bold, narrow-bold and thin-narrow fonts in turn and scrolls only if it is still wider
        /// than 790.
        /// </summary>
        private void DrawET425_2FIS(Graphics pg, SizeF lineSize)
        {
            Brush textBrush = new SolidBrush(Color.FromArgb(255, 194, 245, 90));
            float maxtxtWidth = this.Width - lineSize.Width + 25;

            string text = m_centerText;
            SizeF textSize = pg.MeasureString(text, f_et425_2_fett);

            Font usedFont = f_et425_2_fett;

            if (textSize.Width > maxtxtWidth)
            {
                usedFont = f_et425_2_fett_schmal;
                textSize = pg.MeasureString(text, usedFont);
                if (textSize.Width > maxtxtWidth)
                {
                    usedFont = f_et425_2_duenn_schmal;
                    textSize = pg.MeasureString(text, usedFont);
                }
            }

            if (textSize.Width > maxtxtWidth + 10) {
                // Show horizontal scroller
                pg.DrawString(text, f_et425_2_fett_kursiv, textBrush,
                    this.Width - marqueeCounter,
                    GetCenterPointY() - textSize.Height / 2);
                // Example: text 1000 px wide on a 905 px panel ends after 1000 + 1810 + 250 = 3060
                // px, about 1020 marquee ticks at 3 px each.
                if (marqueeCounter > textSize.Width + 2 * this.Width + 250) // Scroll once through (and a little longer)
                {
                    showMarquee = false;
                    // Resets the counter, toggles the date, restarts the date timer and advances
                    // the rotation at once so the next text follows right after the scroll.
                    marqueeCounter = 5;
                    showDate = false;
                    timerDateDest_Tick(null, null);
                    timerDateDest.Stop();
                    timerDateDest.Start();
                    SwapET425_2_Text();
                }
                else
                {
                    showMarquee = true;
                    if (!timerMarquee.Enabled)
                        timerMarquee.Start();
                }
            }
            else
            {
                // Centred in the space right of the line field, in the font that fit.
                pg.DrawString(text, usedFont, textBrush,
                    this.GetCenterPointX(usedFont, text, lineSize),
                    GetCenterPointY() - textSize.Height / 2);
                showMarquee = false;
                if (!timerDateDest.Enabled)
                    timerDateDest.Start();
            }
            firstOnTravel = true;

        }

        /// <summary>
        /// Text wider than 430 px scrolls from the whole-control centre; the offset is measured
        /// with f_dotMatrix metrics although the text is drawn in f_et42x.
        /// </summary>
        private void DrawET42xFIS(Graphics pg, SizeF lineSize)
        {
            Brush textBrush = Brushes.Gold;

            string text = m_centerText42x;

            string utxt = GetUmlautText(text, f_et42x);

            SizeF textSize = pg.MeasureString(utxt, f_et42x);

            if (textSize.Width > 430)
            {
                float maxtxtWidth = 430;

                pg.DrawString(utxt, f_et42x, textBrush,
                    GetCenterPointX(f_dotMatrix, utxt, this) - marqueeCounter,
                    GetCenterPointY() - textSize.Height / 2);

                // Ends once the offset passes 520; the counter then restarts at 40 - textWidth, so
                // the next pass begins textWidth - 40 px right of the centre.
                if (marqueeCounter > 90 + maxtxtWidth) // Scroll once through (and a little longer)
                {
                    showMarquee = false;
                    marqueeCounter = -Convert.ToInt32(textSize.Width) + 40;
                    showDate = false;
                    timerDateDest_Tick(null, null);
                    timerDateDest.Stop();
                    timerDateDest.Start();
                }
                else
                {
                    showMarquee = true;
                    if (!timerMarquee.Enabled)
                        timerMarquee.Start();
                }
            }
            else
            {
                pg.DrawString(utxt, f_et42x, textBrush,
                    this.GetCenterPointX(f_et42x, utxt, lineSize),
                    GetCenterPointY() - textSize.Height / 2);
                showMarquee = false;
                if (!timerDateDest.Enabled)
                    timerDateDest.Start();
            }
            firstOnTravel = true;

        }

        /// <summary>
        /// Places ET481 text just beyond the right edge, because that layout draws it at x =
        /// -marqueeCounter.
        /// </summary>
        private void ResetMarquee()
        {
            marqueeCounter = -this.Width;
        }

        /// <summary>
        /// Fixed pixel y centres per layout; callers subtract half the text height from them.
        /// </summary>
        private float GetCenterPointY ()
        {
            if(displayType == FISDisplayType.ET425_2)
                return 22;
            else if (displayType == FISDisplayType.IBIS)
                return 35; // HACK
            else if (displayType == FISDisplayType.ET42x)
                return 35; // HACK
            else if (displayType == FISDisplayType.ET481)
                return 22; // HACK
            else
                return 32;
        }

        /// <summary>
        /// Gibt den Text entsprechend umgeschrieben zurück.
        /// </summary>
        /// <param name="text"> Text der einem Font entsprechend umgwandelt werden soll.</param>
        public static string GetUmlautText(string text, Font font)
        {
            // Converts only for a font named "Dot Font" or "Dot Matrix"; the installed "DotMatrix"
            // font tried first in the constructor matches neither, so text in that font keeps its
            // umlauts.
            if (font.FontFamily.Name == "Dot Font" || font.Name == "Dot Matrix") // Needed to work in debug
            {
                return RemoveUmlaute(text);
            }
            else
            {
                return text;
            }
        }

        private static string RemoveUmlaute(string test)
        {
            // Example: "Münster Straße" becomes "Muenster Strasse".
            return (test
                .Replace("ö", "oe")
                .Replace("ä", "ae")
                .Replace("ü", "ue")
                .Replace("Ö", "Oe")
                .Replace("Ü", "Ue")
                .Replace("Ä", "Ae")
                .Replace("ß", "ss"));
        }


        private string GetET481DisplayText()
        {
            return "";
        }

        /// <summary>
        /// Formats as dd.MM.yy by zero-padding day and month and taking the third and fourth digits
        /// of the year; a year under 1000 has too few digits, and the index throws.
        /// </summary>
        private string GetDateWithShortYear(DateTime time)
        {
            string ret = "";
            if (time.Day < 10)
                ret += "0" + time.Day.ToString();
            else ret += time.Day.ToString();
            ret += ".";
            if (time.Month < 10)
                ret += "0" + time.Month.ToString();
            else ret += time.Month.ToString();
            ret += ".";
            string year = time.Year.ToString();
            ret += year[2].ToString() + year[3].ToString();
            return ret;
        }

        /// <summary>
        /// Example: a control 600 px wide and text 200 px wide give 300 - 100 + 6 = 206; the text
        /// is measured with TextRenderer, not Graphics.
        /// </summary>
        public static float GetCenterPointX(Font font, string text, Control control)
        {
            Size size = TextRenderer.MeasureText(text, font);
            return (control.Width / 2.0f) - (size.Width / 2.0f) + 6;
        }

        /// <summary>
        /// Berechnet die X-Koordinate, die einen mittigen Rest-Anzeigebereich Text ausgibt,
        /// ohne das Liniennummernfeld zu überscheiden.
        /// </summary>
        private float GetCenterPointX(Font font, string text, SizeF lineSize)
        {
            float x = 0;

            Size textSize = TextRenderer.MeasureText(text, font);
            float localLineWidth = Math.Max(lineSize.Width, 110);


            if (displayType == FISDisplayType.ET425_2)
            {
                // Without a usable ET425_2 line number the text is centred across the whole
                // control instead.
                if (lineSize.Width < 1 || m_lineET42x.Length < 1 || m_lineET42x == "99") // No Line number
                    return GetCenterPointX(font, text, this);
            }

            if (displayType == FISDisplayType.ET425_2)
            {
                //       |<-------- this.Width ------>|
                //       |   line width  |<-textSize->x<-8
                //       <--     x       ><-  x_et25 ->
                //       |<- margins ->x<------------->|
                //       <-- lineWidth + x_et425_2   -->

                x = (this.Width - lineWidth) / 2f + lineWidth - textSize.Width / 2f - 4;
                // Example: Width 905, lineWidth 150 and text 300 give 377.5 + 150 - 150 - 4 =
                // 373.5, which centres the text in the area right of the field, shifted 4 px to
                // the left.
                return x;
            }
            else // AFIS
            {
                //    <-Curve-><--------- this.Width --------------->
                //    <------ lineWidth ------->|<-margin  textWidth->
                //             |<----------- localLineWidth -------->|
                //             |<-------- x-------------------------|
                //    <------- x + textWidth + marginRight --------->

                return (this.Width - localLineWidth) / 2f - textSize.Width / 2f + lineWidth;
            }
        }

        #region Event Handler

        /// <summary>
        /// Also called directly with null arguments by the draw routines; SynchronizingObject is
        /// the control, so timer events run on the UI thread.
        /// </summary>
        private void timerDateDest_Tick(object sender, EventArgs e)
        {
            // ET425_2 always runs the date timer at 4500 ms, whatever interval was set before.
            if (displayType == FISDisplayType.ET425_2 && timerDateDest.Interval != 4500)
            {
                timerDateDest.Interval = 4500;
            }

            if (displayType == FISDisplayType.ET425_2 && showMarquee)
                return;

            showDate = !showDate;
        }

        /// <summary>
        /// The first tick shortens the interval from 30 to 5 ms; when showMarquee is false the
        /// timer switches itself off and sets showDate true.
        /// </summary>
        private void timerMarquee_Tick(object sender, EventArgs e)
        {
            timerMarquee.Interval = 5;

            if (!showMarquee)
            {
                showMarquee = false;
                timerMarquee.Enabled = false;
                showDate = true;
            }
            else
            {
                if (displayType == FISDisplayType.ET425_2 || displayType == FISDisplayType.ET481)
                {
                    // 3 * 5 / 5 = 3 px per tick for ET425_2 and ET481, against 1 px for the other
                    // layouts.
                    marqueeCounter += (int)(3 * timerMarquee.Interval / 5);
                    if (displayType == FISDisplayType.ET481)
                    {
                        if (marqueeCounter2 != null)
                        {
                            // The second ET481 copy advances only 2 px per tick, so the gap
                            // between the copies changes as they move.
                            this.marqueeCounter2 += 2;
                        }
                    }
                }
                else
                {
                    marqueeCounter += 1;
                }
            }

            // Any exception from Invalidate is discarded so the timer callback itself does not
            // fail.
            try
            {
                Invalidate();
            }
            catch (Exception)
            { }
        }

        #endregion

        /// <summary>
        /// Toggles the check mark and copies it into the public field that callers read.
        /// </summary>
        private void mI_ShowDateTime_Click(object sender, EventArgs e)
        {
            mI_ShowDateTime.Checked = !mI_ShowDateTime.Checked;
            FISWithDateDisplay = mI_ShowDateTime.Checked;
        }

        private void FIS_Inside_Large_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void mI_ShowNextStop_Click(object sender, EventArgs e)
        {
            mI_ShowNextStop.Checked = !mI_ShowNextStop.Checked;
            FISWithNextStop = mI_ShowNextStop.Checked;
        }

        /// <summary>
        /// Re-syncs the check marks each time the menu opens, so they show changes made to the
        /// fields in code.
        /// </summary>
        private void contextMenu_Opening(object sender, CancelEventArgs e)
        {
            SetupState();
        }

        /// <summary>
        /// Returns the empty string; SetupState builds the next-stop menu label from it.
        /// </summary>
        private string GetNextStopText
        {
            get { return "";}
        }

        /// <summary>
        /// Applies the check state directly to the host form's TopMost property.
        /// </summary>
        private void mI_AlwaysOnTop_Click(object sender, EventArgs e)
        {
            mI_AlwaysOnTop.Checked = !mI_AlwaysOnTop.Checked;
            m_form.TopMost = mI_AlwaysOnTop.Checked;
        }

        /// <summary>
        /// Flips between normal and alternative DoSto text on each 3000 ms tick.
        /// </summary>
        private void timerAusstieg_Tick(object sender, EventArgs e)
        {
            m_show_AltText = !m_show_AltText; ;
        }

        private void timerAusstieg2_Tick(object sender, EventArgs e)
        {

        }

        private void mI_ShowExit_Click(object sender, EventArgs e)
        {
            mI_ShowExit.Checked = !mI_ShowExit.Checked;
            showAusstieg = mI_ShowExit.Checked;
        }
        #endregion event handlers


        /// <summary>
        /// The MVB handler is removed whatever the disposing flag is; a new delegate with the same
        /// target and method matches the one added, and nulling m_mvb makes a second call skip this
        /// step.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (m_mvb != null)
            {
                m_mvb.MVBEvent -= new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                m_mvb = null;
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timerUpdate;
        /// <summary>
        /// Public, and a System.Timers.Timer with its Interval in milliseconds as a double; the
        /// draw routines start it when it is stopped.
        /// </summary>
        public System.Timers.Timer timerDateDest;
        /// <summary>
        /// Starts disabled and is started by the scrolling draw routines; it has no
        /// SynchronizingObject set here.
        /// </summary>
        private System.Timers.Timer timerMarquee;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mI_ShowDateTime;
        private System.Windows.Forms.ToolStripMenuItem mI_ShowNextStop;
        private System.Windows.Forms.ToolStripMenuItem mI_AlwaysOnTop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Enabled from construction with a 3000 ms period; it drives the alternative-text toggle.
        /// </summary>
        private System.Windows.Forms.Timer timerAusstieg;
        private System.Windows.Forms.Timer timerAusstieg2;
        private System.Windows.Forms.ToolStripMenuItem mI_ShowExit;

        /// <summary>
        /// Creates the timers and menu and sets their intervals; the constructor later replaces
        /// timerUpdate's 1000 ms with 50 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.timerDateDest = new System.Timers.Timer();
            this.timerMarquee = new System.Timers.Timer();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mI_ShowDateTime = new System.Windows.Forms.ToolStripMenuItem();
            this.mI_ShowNextStop = new System.Windows.Forms.ToolStripMenuItem();
            this.mI_ShowExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mI_AlwaysOnTop = new System.Windows.Forms.ToolStripMenuItem();
            this.timerAusstieg = new System.Windows.Forms.Timer(this.components);
            this.timerAusstieg2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.timerDateDest)).BeginInit();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Interval = 1000;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // timerDateDest
            // 
            this.timerDateDest.Enabled = true;
            this.timerDateDest.Interval = 3500D;
            this.timerDateDest.SynchronizingObject = this;
            this.timerDateDest.Elapsed += new System.Timers.ElapsedEventHandler(this.timerDateDest_Tick);
            // 
            // timerMarquee
            // 
            this.timerMarquee.Interval = 30D;
            this.timerMarquee.Elapsed += new System.Timers.ElapsedEventHandler(this.timerMarquee_Tick);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mI_ShowDateTime,
            this.mI_ShowNextStop,
            this.mI_ShowExit,
            this.toolStripSeparator1,
            this.mI_AlwaysOnTop});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(263, 120);
            this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);
            // 
            // mI_ShowDateTime
            // 
            this.mI_ShowDateTime.Name = "mI_ShowDateTime";
            this.mI_ShowDateTime.Size = new System.Drawing.Size(262, 22);
            this.mI_ShowDateTime.Text = "Datum/Zeit anzeigen";
            this.mI_ShowDateTime.Click += new System.EventHandler(this.mI_ShowDateTime_Click);
            // 
            // mI_ShowNextStop
            // 
            this.mI_ShowNextStop.Name = "mI_ShowNextStop";
            this.mI_ShowNextStop.Size = new System.Drawing.Size(262, 22);
            this.mI_ShowNextStop.Text = "Text \"Nächste Station:\" anzeigen";
            this.mI_ShowNextStop.Click += new System.EventHandler(this.mI_ShowNextStop_Click);
            // 
            // mI_ShowExit
            // 
            this.mI_ShowExit.Name = "mI_ShowExit";
            this.mI_ShowExit.Size = new System.Drawing.Size(262, 22);
            this.mI_ShowExit.Text = "Text \"Ausstieg links/rechts\" anzeigen";
            this.mI_ShowExit.Click += new System.EventHandler(this.mI_ShowExit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(259, 6);
            // 
            // mI_AlwaysOnTop
            // 
            this.mI_AlwaysOnTop.Name = "mI_AlwaysOnTop";
            this.mI_AlwaysOnTop.Size = new System.Drawing.Size(262, 22);
            this.mI_AlwaysOnTop.Text = "Immer im Vordergrund";
            this.mI_AlwaysOnTop.Click += new System.EventHandler(this.mI_AlwaysOnTop_Click);
            // 
            // timerAusstieg
            // 
            this.timerAusstieg.Enabled = true;
            this.timerAusstieg.Interval = 3000;
            this.timerAusstieg.Tick += new System.EventHandler(this.timerAusstieg_Tick);
            // 
            // timerAusstieg2
            // 
            this.timerAusstieg2.Interval = 4500;
            this.timerAusstieg2.Tick += new System.EventHandler(this.timerAusstieg2_Tick);
            // 
            // FIS_Inside_Large
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ContextMenuStrip = this.contextMenu;
            this.DoubleBuffered = true;
            this.Name = "FIS_Inside_Large";
            this.Size = new System.Drawing.Size(540, 80);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FIS_Inside_Large_MouseDown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FIS_Inside_Large_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.timerDateDest)).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
