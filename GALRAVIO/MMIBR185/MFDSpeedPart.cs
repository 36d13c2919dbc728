/*
 * Draws a speed dial as a WinForms control. The dial's ticks, numbers and km/h caption go into a
 * cached bitmap, chosen by display type. Over it come a needle and a digital readout for the
 * current speed, optional ETCS speed bands, a red train control triangle, a yellow AFB marker,
 * target speed digits, an ETCS symbol row and a clock. Property setters store their value and only
 * raise a dirty flag; a UI timer checks that flag and calls Invalidate, so many updates within one
 * interval give one repaint. A second 50 ms timer moves a smoothed dot speed toward the latest
 * value. The DisplayType, InverseDisplay and ScaleControlValue setters drop the cached bitmap so
 * the next paint rebuilds it.
 */
#region

using GALRAVIO.MMIBR185.Modules;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using EBuLaTools;
using Utils = EBuLaTools.Utils;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVBDevice;

#endregion

namespace GALRAVIO.MMIBR185
{
    /// <summary>
    /// Everything this control shows comes from OnPaint; at scale (1,1) it keeps the 267×263 design
    /// size, and all drawing coordinates below are in that design space.
    /// </summary>
    public class MFDSpeedPart : Control
    {
        /// <summary>
        /// Horizontal design offset: the default X position of the control, and subtracted from the
        /// target speed text position for BR101 and BR401Daylight so those numbers end at x = 159
        /// and x = 164.
        /// </summary>
        private const int xMove = 58;

        /// <summary>
        /// Selects scale, colors and layout through the Is and Has properties below.
        /// </summary>
        private DisplayType displayType;

        private bool showClock = true;

        /// <summary>
        /// Time shown by DrawUhrGALRAVIO; only its hour, minute and second are used.
        /// </summary>
        private DateTime vtime;

        /// <summary>
        /// Set from showTrainControlCurve in the constructor; enables the ETCS bands and ETCS
        /// needle colors and keeps the red dot from being drawn.
        /// </summary>
        private bool etcsActive = false;
        private bool inverse_display;
        private bool afbActive;
        private bool trainControlDotActive;
        /// <summary>
        /// When set, the CurrentSpeed setter rounds values to whole km/h.
        /// </summary>
        private bool lowResolutionNeedle;

        private bool etcsBrakingCurveRunning;

        private float currentSpeed;
        private float aFBTargetSpeed;
        private float trainControlTargetSpeed;
        private float trainControlDotCurrentSpeed;
        /// <summary>
        /// Smoothed copy of trainControlDotCurrentSpeed that the 50 ms timer moves toward it; only
        /// the BR101 branch of DrawSpeedNeedle places the dot from this value.
        /// </summary>
        private float trainControlDotCurrentSpeed101;
        private float etcsCurrentSpeed;
        private float etcsTargetSpeed;
        private float etcsReleaseSpeed;

        /// <summary>
        /// Three slots by default; DrawLZBAnzeige draws one 32-pixel box per array element, and an
        /// image in each box whose element is not Unknown.
        /// </summary>
        private ETCSOrderSymbol[] etcsTrackCondition = new ETCSOrderSymbol[]
            { ETCSOrderSymbol.Unknown, ETCSOrderSymbol.Unknown, ETCSOrderSymbol.Unknown };
        /// <summary>
        /// 10 or more means no dimming; lower values darken the whole control at the end of
        /// OnPaint.
        /// </summary>
        private int dimLevel = 10;

        /// <summary>
        /// Scale factor applied to every drawing step, set through ScaleControlValue.
        /// </summary>
        private PointF scale = new PointF(1, 1);
        private Size initialSize = new Size(267, 263);
        /// <summary>
        /// Unscaled location; ScaleControlValue multiplies it by the scale to get Location.
        /// </summary>
        private Point initialLocation = new Point(xMove, 1);

        /// <summary>
        /// Used only for the hub outline drawn on BR101 types.
        /// </summary>
        private Color bright;

        private SmoothingMode SMOOTHING_MODE;
        private TextRenderingHint TEXT_MODE;

        private Image etcs_mode_image;
        /// <summary>
        /// Dial background of ticks, numbers and caption, drawn once at the control's current pixel
        /// size; null means it is rebuilt on the next paint.
        /// </summary>
        private Bitmap speedOMeterCache;
        /// <summary>
        /// Dirty flag set by InternalInvalidate and cleared by invalidateTimer_Tick when that tick
        /// triggers a repaint.
        /// </summary>
        private bool m_doInvalidate;
        /// <summary>
        /// Drives the 50 ms glide of the smoothed dot speed.
        /// </summary>
        private Timer trainControlDotCurrentSpeedTimer;
        /// <summary>
        /// Turns the dirty flag into Invalidate calls on the UI thread.
        /// </summary>
        private Timer invalidateTimer;
        private IContainer components;
        private ImageList iLETCSOrders;

        /// <summary>
        /// Fixes the control at its design size and location and starts both timers;
        /// showTrainControlCurve becomes the initial ETCSActive value.
        /// </summary>
        public MFDSpeedPart(SmoothingMode smoothingMode, TextRenderingHint textRenderingHint,
                            bool showTrainControlCurve, bool inverse_display, bool lowResolutionNeedle, Color bright,
                            DisplayType displayType)
        {
            // Every paint redraws all layers with many overlapping fills, so double buffering with
            // all painting in WM_PAINT keeps the partial layers from showing.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();

            SMOOTHING_MODE = smoothingMode;
            TEXT_MODE = textRenderingHint;
            Size = initialSize;
            Location = initialLocation;

            DoubleBuffered = true;
            this.etcsActive = showTrainControlCurve;
            this.inverse_display = inverse_display;
            this.bright = bright;
            this.displayType = displayType;
            setupTimer();
        }
        #region Timer

        /// <summary>
        /// Creates each timer only if it does not exist yet, so the repeated call from the
        /// TrainControlDotCurrentSpeed setter never starts a second timer.
        /// </summary>
        private void setupTimer()
        {
            if (trainControlDotCurrentSpeedTimer == null)
            {
                trainControlDotCurrentSpeedTimer = new Timer();
                trainControlDotCurrentSpeedTimer.Interval = 50;
                trainControlDotCurrentSpeedTimer.Tick += trainControlDotCurrentSpeedTimer_Tick;
                trainControlDotCurrentSpeedTimer.Start();
            }

            if (invalidateTimer == null)
            {
                invalidateTimer = new Timer();
                // The repaint interval never drops below 50 ms even if MassDataRejectRate is
                // lower, which limits repaints to at most 20 per second.
                invalidateTimer.Interval = Math.Max(50, EBuLa.Tools.SuperNetwork.MassDataRejectRate);
                invalidateTimer.Tick += invalidateTimer_Tick;
                invalidateTimer.Start();
            }
        }

        /// <summary>
        /// Only stores the value; the control moves there once ScaleControlValue is set, because
        /// that setter recomputes Location from initialLocation times the scale.
        /// </summary>
        public Point InitialLocation
        {
            set { this.initialLocation = value; }
        }

        /// <summary>
        /// Runs on the UI thread, so Invalidate is called from there; clearing the flag before
        /// invalidating lets any setter that runs afterwards schedule the next repaint.
        /// </summary>
        private void invalidateTimer_Tick(object sender, EventArgs e)
        {
            if (m_doInvalidate)
            {
                m_doInvalidate = false;
                Invalidate();
            }
        }

        /// <summary>
        /// Moves the smoothed dot speed one step toward the target every 50 ms: a tenth of the gap
        /// but at least 0.5, snapping when the gap is under 1. Example: target 100 from 60 gives
        /// 64, then 67.6, and so on; a gap of 1.2 steps by 0.5 to 0.7 and then snaps. Each step is
        /// at most the gap, so the value never overshoots.
        /// </summary>
        private void trainControlDotCurrentSpeedTimer_Tick(object sender, EventArgs e)
        {
            if (trainControlDotCurrentSpeed > trainControlDotCurrentSpeed101)
            {
                if (Math.Abs(trainControlDotCurrentSpeed - trainControlDotCurrentSpeed101) < 1)
                {
                    trainControlDotCurrentSpeed101 = trainControlDotCurrentSpeed;
                }
                else
                {
                    trainControlDotCurrentSpeed101 +=
                        Math.Max(0.5f, (trainControlDotCurrentSpeed - trainControlDotCurrentSpeed101)/10f);
                }
                InternalInvalidate();
            }
            else if (trainControlDotCurrentSpeed < trainControlDotCurrentSpeed101)
            {
                if (Math.Abs(trainControlDotCurrentSpeed - trainControlDotCurrentSpeed101) < 1)
                {
                    trainControlDotCurrentSpeed101 = trainControlDotCurrentSpeed;
                }
                else
                {
                    trainControlDotCurrentSpeed101 -=
                        Math.Max(0.5f, (trainControlDotCurrentSpeed101 - trainControlDotCurrentSpeed)/10f);
                }
                InternalInvalidate();
            }
        }

        #endregion

        #region Public Properties

        public Image ETCSModeImage { get { return etcs_mode_image; } set { etcs_mode_image = value; Invalidate(); } }

        public bool ETCSBrakingCurveRunning
        {
            get { return etcsBrakingCurveRunning; }
            set
            {
                etcsBrakingCurveRunning = value;
                this.InternalInvalidate();
            }
        }

        public DateTime Vtime
        {
            get { return vtime; }
            set
            {
                this.vtime = value;
                this.InternalInvalidate();
            }
        }

        /// <summary>
        /// Setting this does not mark the drawing dirty; the clock appears or disappears with the
        /// next repaint that something else triggers.
        /// </summary>
        public bool ShowClock
        {
            get { return showClock; }
            set { showClock = value; }
        }

        public DisplayType DisplayType
        {
            get { return this.displayType; }
            set
            {
                this.displayType = value;
                // The dial bitmap depends on the display type, so it is dropped here.
                speedOMeterCache = null;
                this.InternalInvalidate();
            }
        }

        public Color Bright
        {
            get { return bright; }
            set
            {
                bright = value;
                this.InternalInvalidate();
            }
        }

        public bool InverseDisplay
        {
            get { return this.inverse_display; }
            set
            {
                this.inverse_display = value;
                speedOMeterCache = null;
                this.InternalInvalidate();
            }
        }

        public PointF ScaleControlValue
        {
            get { return scale; }
            set
            {
                scale = value;
                // Size and location scale from the design values; for example (2,2) gives 534×526
                // at (116,2) with the default initial location.
                Size = new Size((int)(initialSize.Width * value.X), (int)(initialSize.Height * value.Y));
                Location = new Point((int)(initialLocation.X * value.X), (int)(initialLocation.Y * value.Y));
                // The cached dial was drawn at the old pixel size, so it must be rebuilt.
                speedOMeterCache = null;
                this.InternalInvalidate();
            }
        }

        /// <summary>
        /// Is ETCS active
        /// </summary>
        public bool ETCSActive
        {
            // Only the field changes here; the new value shows on the next repaint triggered
            // elsewhere.
            get { return this.etcsActive; }
            set { this.etcsActive = value; }
        }

        public ETCSOrderSymbol[] ETCSTrackCondition
        {
            get { return etcsTrackCondition; }
            set
            {
                // The array is stored as given; its length sets how many symbol boxes
                // DrawLZBAnzeige draws.
                etcsTrackCondition = value;
                this.InternalInvalidate();
            }
        }

        /// <summary>
        /// Current Speed
        /// </summary>
        public float CurrentSpeed
        {
            get { return this.currentSpeed; }
            set
            {
                float targetSpeed = value;
                // With the low-resolution needle the value is rounded to whole km/h away from
                // zero, so 84.5 becomes 85 and 84.4 becomes 84, and jitter below one km/h causes
                // no repaint.
                if (lowResolutionNeedle)
                {
                    targetSpeed = (float)Math.Round(value, 0, MidpointRounding.AwayFromZero);
                }
                // Repaints only when the stored value actually changes.
                if (targetSpeed != currentSpeed)
                {
                    this.currentSpeed = targetSpeed;
                    this.InternalInvalidate();
                }
            }
        }

        public float ETCSReleaseSpeed
        {
            get { return this.etcsReleaseSpeed; }
            set
            {
                this.etcsReleaseSpeed = value;
                this.InternalInvalidate();
            }
        }

        public float ETCSTargetSpeed
        {
            get { return this.etcsTargetSpeed; }
            set
            {
                this.etcsTargetSpeed = value;
                this.InternalInvalidate();
            }
        }

        public float ETCSCurrentSpeed
        {
            get { return this.etcsCurrentSpeed; }
            set
            {
                this.etcsCurrentSpeed = value;
                this.InternalInvalidate();
            }
        }

        /// <summary>
        /// Current Train CurrentSpeed Control Dot
        /// </summary>
        public float TrainControlDotCurrentSpeed
        {
            get { return this.trainControlDotCurrentSpeed; }
            set
            {
                this.trainControlDotCurrentSpeed = value;
                // A jump under 5 km/h moves the smoothed value at once; larger jumps are left to
                // the 50 ms timer. Example: smoothed 60 and new 63 snaps to 63, while new 100
                // starts the glide.
                if (Math.Abs(trainControlDotCurrentSpeed101 - value) < 5)
                {
                    this.trainControlDotCurrentSpeed101 = value;
                }
                // Ensures the glide timer exists; setupTimer does nothing if it is already there.
                this.setupTimer();
                this.InternalInvalidate();
            }
        }

        public float TrainControlTargetSpeed
        {
            get { return this.trainControlTargetSpeed; }
            set
            {
                this.trainControlTargetSpeed = value;
                this.InternalInvalidate();
            }
        }

        /// <summary>
        /// Is the Control Dot active
        /// </summary>
        public bool TrainControlDotActive
        {
            get { return this.trainControlDotActive; }
            set
            {
                this.trainControlDotActive = value;
                this.InternalInvalidate();
            }
        }

        /// <summary>
        /// Is the Low resolution Needle active
        /// </summary>
        public bool LowResolutionNeedle
        {
            get { return this.lowResolutionNeedle; }
            set
            {
                this.lowResolutionNeedle = value;
                this.InternalInvalidate();
            }
        }

        /// <summary>
        /// Is the Train Control Arc Visible?
        /// </summary>
        public bool AfbActive
        {
            get { return afbActive; }
            set
            {
                // Repaints only when the flag really changes.
                if (afbActive != value)
                {
                    afbActive = value;
                    this.InternalInvalidate();
                }
            }
        }

        /// <summary>
        /// Train Control Target CurrentSpeed
        /// </summary>
        public float AFBTargetSpeed
        {
            get { return this.aFBTargetSpeed; }
            set
            {
                this.aFBTargetSpeed = value;
                this.InternalInvalidate();
            }
        }

        #endregion

        #region DimLevel

        /// <summary>
        /// Values 0 to 9 darken the control in OnPaint with alpha 150 − 15 × level; 10 or more
        /// leaves it undimmed.
        /// </summary>
        public int DimLevel
        {
            get { return this.dimLevel; }
            set
            {
                this.dimLevel = value;
                this.InternalInvalidate();
            }
        }

        #endregion
        #region internalInvalidate

        /// <summary>
        /// Marks the Drawing as dirty.
        /// </summary>
        /// <remarks>
        ///   The actual drawing happens by the timer.
        ///   If you call Invalidate() directly some critical sections be come unusable because of a deadlock
        ///   as invalidate commes from a foreign Thread!!
        /// </remarks>
        private void InternalInvalidate()
        {
            m_doInvalidate = true;
        }

        #endregion
        #region Drawing

        /// <summary>
        /// Draws the layers back to front on every repaint: dial, needle and readout first, then
        /// target digits and the ETCS row, then the clock, and the dim overlay last.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            pe.Graphics.SmoothingMode = SMOOTHING_MODE;
            pe.Graphics.TextRenderingHint = TEXT_MODE;
            // Shifts the whole drawing 2 pixels up; this offset stays on the Graphics for every
            // later layer.
            pe.Graphics.TranslateTransform(0, -2);

            // DrawGeschwindigkeit leaves its scale transform on the Graphics, so the two methods
            // that follow also draw in design coordinates that come out scaled.
            DrawGeschwindigkeit(pe.Graphics);
            DrawLZBAnzeige(pe.Graphics);
            DrawUhrGALRAVIO(pe.Graphics);

            if (dimLevel < 10)
            {
                // Example: dimLevel 4 gives alpha 150 − 60 = 90. Levels below −7 would push alpha
                // past 255, which Color.FromArgb rejects. The rectangle reaches a few pixels
                // beyond the control so it also covers the shifted edge.
                pe.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(150 - dimLevel * 15, 0, 0, 0)), -1, -1,
                                          Width + 4, Height + 4);
            }
        }

        /// <summary>
        /// Is this a BR101 Display
        /// </summary>
        private bool IsBR101
        {
            get
            {
                return this.displayType == DisplayType.BR101 ||
                       this.displayType == DisplayType.BR101_Client ||
                       this.displayType == DisplayType.BR101_Member;
            }
        }

        private bool IsControlCar
        {
            get
            {
                return this.displayType == DisplayType.BR112 ||
                       this.displayType == DisplayType.BR245 || this.displayType == DisplayType.BR290;
            }
        }

        /// <summary>
        /// Daylight Display Capability?
        /// </summary>
        private bool HasDaylightCapability
        {
            // Daylight types get black dial text, a black hub and a black clock unless
            // InverseDisplay is set.
            get
            {
                return displayType == DisplayType.BR401Daylight ||
                       displayType == DisplayType.BR101_Client ||
                       displayType == DisplayType.BR101_Member
                       || IsETDisplay;
            }
        }

        private bool IsETDisplay
        {
            get
            {
                return displayType == DisplayType.BR411S ||
                       displayType == DisplayType.BR411Sz ||
                       displayType == DisplayType.BR411Sz1 ||
                       displayType == DisplayType.BR411Sz2 ||
                       displayType == DisplayType.BR411Sz3 ||
                       displayType == DisplayType.BR411Sz4 ||
                       displayType == DisplayType.BR411Sz5;
            }
        }

        private bool HasLeftAlignedSpeed
        {
            get
            {
                // These types align the digital speed so that its right edge sits at x = 156,
                // instead of centering it.
                return DisplayType == DisplayType.BR182 ||
                       displayType == DisplayType.BR401Daylight ||
                       displayType == DisplayType.BR411S ||
                       displayType == DisplayType.BR411Sz ||
                       displayType == DisplayType.BR183 ||
                       displayType == DisplayType.BR411Sz1 ||
                       displayType == DisplayType.BR411Sz2 ||
                       displayType == DisplayType.BR411Sz3 ||
                       displayType == DisplayType.BR411Sz4 ||
                       displayType == DisplayType.BR411Sz5;
            }
        }

        /// <summary>
        /// These types draw the target speed digits in yellow instead of red.
        /// </summary>
        private bool HasYellowTargetSpeed
        {
            get
            {
                return displayType == DisplayType.BR430 ||
                       IsBR101 ||
                       displayType == DisplayType.BR401Daylight;
            }
        }

        /// <summary>
        /// The vmax flags select the dial layout, the needle angle and the ETCS range. Each flag
        /// names a disjoint set of display types, and any other type uses the default dial labelled
        /// 0 to 160.
        /// </summary>
        private bool Has160kmh_VMax
        {
            get
            {
                return displayType == DisplayType.BR151 ||
                       displayType == DisplayType.BR145 || displayType == DisplayType.BR162;
            }
        }

        private bool Has180kmh_VMax
        {
            get
            {
                // This flag has no branch of its own in DrawSpeedNeedle, so those types fall into
                // its default branch there.
                return IsControlCar ||
                       IsETDisplay ||
                       displayType == DisplayType.BR182
                       || displayType == DisplayType.BR183 || displayType == DisplayType.BR115 ||
                       displayType == DisplayType.BR119 || displayType == DisplayType.BR120;
            }
        }

        private bool Has240kmh_VMax
        {
            get { return displayType == DisplayType.BR143 || displayType == DisplayType.BR430; }
        }

        private bool Has250kmh_VMax
        {
            get
            {
                return IsBR101;
            }
        }

        private bool Has300kmh_VMax
        {
            get { return displayType == DisplayType.BR401Daylight; }
        }


        /// <summary>
        /// Draws the Needle and the digital speedindicator in the middle
        /// </summary>
        /// <param name="pg"></param>
        private void DrawGeschwindigkeit(Graphics pg)
        {
            // ETCS bands are drawn first, in scaled coordinates. The inverse scale then restores
            // the transform, so the cached bitmap, already at pixel size, lands unscaled on top of
            // them.
            if (etcsActive)
            {
                pg.ScaleTransform(scale.X, scale.Y);
                this.DrawETCSNeedle(ref pg);
                pg.ScaleTransform(1/scale.X, 1/scale.Y);
            }
            // The dial is rebuilt lazily here after any setter has dropped the cache.
            if (speedOMeterCache == null)
            {
                CreateSpeedOMeterImage();
            }
            if (speedOMeterCache != null)
            {
                // Inverse display copies the bitmap through Utils.BitBlt with its last flag set;
                // otherwise the bitmap is drawn as it is.
                if (inverse_display)
                {
                    Utils.BitBlt(0, 0, speedOMeterCache.Width, speedOMeterCache.Height, speedOMeterCache, pg, true);
                }
                else
                {
                    pg.DrawImageUnscaled(speedOMeterCache, 0, 0);
                }
            }

            // This scale stays on the Graphics for the rest of the paint, including DrawLZBAnzeige
            // and DrawUhrGALRAVIO.
            pg.ScaleTransform(scale.X, scale.Y);
            this.DrawSpeedNeedle(ref pg);

            Font font = new Font("Arial", 4.6f, FontStyle.Bold, GraphicsUnit.Millimeter);
            // Math.Round uses banker's rounding here, so 84.5 shows as 84 and 85.5 as 86; the
            // absolute value makes negative speeds show as positive.
            string msg = Convert.ToInt32(Math.Round(Math.Abs(currentSpeed))).ToString();

            if (IsBR101  || displayType == DisplayType.BR401Daylight)
            {
                font = new Font("Arial", 6f, FontStyle.Bold, GraphicsUnit.Millimeter);
                if (IsBR101)
                {
                    // BR101 pads the readout to three digits: 7 becomes 007 and 85 becomes 085.
                    if (msg.Length == 1)
                    {
                        msg = "00" + msg;
                    }
                    else if (msg.Length == 2)
                    {
                        msg = "0" + msg;
                    }
                }
            }

            // Readout center, two pixels right of and below the dial center at (133,135).
            Point p = new Point(135, 137);
            SizeF si = pg.MeasureString(msg, font);
            Brush brush = Brushes.Black;
            // On daylight types without inverse display the text is white over the black hub,
            // except while ETCS is active and the train control target speed is at or below the
            // current speed.
            if (!inverse_display && this.HasDaylightCapability && !(etcsActive && trainControlTargetSpeed <= currentSpeed))
            {
                brush = Brushes.White;
            }
            // By default the text is centered on x = 135 and moved 1 pixel left; with
            // HasLeftAlignedSpeed it ends at x = 156 whatever its width.
            float posX = p.X - (si.Width/2) - 1;
            if (this.HasLeftAlignedSpeed)
            {
                posX = p.X - si.Width + 21;
            }
            pg.DrawString(msg, font, brush, posX, p.Y - (si.Height/2));
        }

        /// <summary>
        /// Creates the background image of the needle widget
        /// </summary>
        private void CreateSpeedOMeterImage()
        {
            // The bitmap is sized to the scaled control while drawing uses design coordinates
            // through the scale transform. Its untouched pixels stay transparent, so the ETCS
            // bands drawn before it show through.
            speedOMeterCache = new Bitmap(Width, Height, PixelFormat.Format32bppPArgb);
            var pg = Graphics.FromImage(speedOMeterCache);
            pg.ScaleTransform(scale.X, scale.Y);

            pg.SmoothingMode = SMOOTHING_MODE;
            pg.TextRenderingHint = TEXT_MODE;

            //Farben
            SolidBrush brushdarkblue;
            // Dial color: black on daylight types without inverse display, WhiteSmoke otherwise.
            if (!inverse_display && this.HasDaylightCapability)
            {
                brushdarkblue = new SolidBrush(Color.Black);
            }
            else
            {
                brushdarkblue = new SolidBrush(Color.WhiteSmoke);
            }

            // Dial center with tick radius 120. Points below use x = sin and y = cos, so 0° points
            // down and 180° up; the scale runs from 40° to 320°, with speed 0 at 320°.
            Point p = new Point(133, 135);

            int r = 120;

            //Zeiger
            Font aFont;
            Pen dpen = new Pen(brushdarkblue, 1);
            var silverpen = new Pen(brushdarkblue, 2);

            // In each branch the long ticks use the 2-pixel pen and fall on the labelled speeds;
            // short ticks use the 1-pixel pen.
            if (Has300kmh_VMax)
            {
                // DrawArc measures clockwise from the x-axis, so starting at 130° and sweeping
                // 280° spans the same arc as the 40° to 320° ticks.
                pg.DrawArc(silverpen, p.X - 120, p.Y - 120, 240, 240, 130, 280);

                // anneal cycles every four steps and i every two steps. With steps of 4.67° the
                // ticks run long, short, medium, short, so every fourth tick (18.67°, 20 km/h) is
                // long, and 61 ticks cover 0 to 300.
                int anneal = 3;
                int i = -1;


                for (double a = 40; a < 320; a += 4.666666)
                {
                    anneal = anneal + 1;
                    i = i + 1;
                    double B;
                    B = a * Math.PI / 180;
                    int w, E;
                    w = Convert.ToInt32(r * Math.Sin(B));
                    E = Convert.ToInt32(r * Math.Cos(B));
                    if (anneal == 4)
                    {
                        anneal = 0;
                        int ax, ay;
                        ax = Convert.ToInt32((r - 15) * Math.Sin(B));
                        ay = Convert.ToInt32((r - 15) * Math.Cos(B));
                        pg.DrawLine(silverpen, p.X + ax, p.Y + ay, p.X + w, p.Y + E);
                    }
                    if (anneal == 2)
                    {
                        int ax, ay;
                        ax = Convert.ToInt32((r - 10) * Math.Sin(B));
                        ay = Convert.ToInt32((r - 10) * Math.Cos(B));
                        pg.DrawLine(dpen, p.X + ax, p.Y + ay, p.X + w, p.Y + E);
                    }
                    else if (i == 1)
                    {
                        i = -1;
                        int ax, ay;
                        ax = Convert.ToInt32((r - 6) * Math.Sin(B));
                        ay = Convert.ToInt32((r - 6) * Math.Cos(B));
                        pg.DrawLine(dpen, p.X + ax, p.Y + ay, p.X + w, p.Y + E);
                    }
                }
            }
            else if (Has180kmh_VMax)
            {
                // BR182, BR183 and BR119 get no arc and a long tick every second step. The other
                // 180 km/h types get the arc and a long tick every fourth step (31°, 20 km/h); ET
                // displays get one every second step.
                if (displayType != DisplayType.BR182 && displayType != DisplayType.BR183 &&
                    displayType != DisplayType.BR119)
                {
                    pg.DrawArc(silverpen, p.X - 120, p.Y - 120, 240, 240, 130, 280);
                    for (double a = 40; a < 320; a += 7.75)
                    {
                        double x = a*3.14159265358979/180;
                        int x2 = Convert.ToInt32(r*Math.Sin(x));
                        int y2 = Convert.ToInt32(r*Math.Cos(x));
                        // 7.75 is exact in binary, so a − 9 hits multiples of 31 exactly: a = 40
                        // gives 31 and a = 71 gives 62, and both become long ticks.
                        if (Math.IEEERemainder(a - 9, 31) == 0 || (IsETDisplay && Math.IEEERemainder(a - 9, 15.5) == 0))
                        {
                            int lx = Convert.ToInt32((r - 12) * Math.Sin(x));
                            int ly = Convert.ToInt32((r - 12) * Math.Cos(x));
                            pg.DrawLine(silverpen, p.X + lx, p.Y + ly, p.X + x2, p.Y + y2);
                        }
                        else
                        {
                            int sx = Convert.ToInt32((r - 7) * Math.Sin(x));
                            int sy = Convert.ToInt32((r - 7) * Math.Cos(x));
                            pg.DrawLine(dpen, p.X + sx, p.Y + sy, p.X + x2, p.Y + y2);
                        }
                    }
                }
                else
                {
                    for (double a = 40; a < 320; a += 7.75)
                    {
                        double x = a*3.14159265358979/180;
                        int x2 = Convert.ToInt32(r*Math.Sin(x));
                        int y2 = Convert.ToInt32(r*Math.Cos(x));
                        if (Math.IEEERemainder(a - 9, 15.5) == 0)
                        {
                            int lx = Convert.ToInt32((r - 12) * Math.Sin(x));
                            int ly = Convert.ToInt32((r - 12) * Math.Cos(x));
                            pg.DrawLine(silverpen, p.X + lx, p.Y + ly, p.X + x2, p.Y + y2);
                        }
                        else
                        {
                            int sx = Convert.ToInt32((r - 7) * Math.Sin(x));
                            int sy = Convert.ToInt32((r - 7) * Math.Cos(x));
                            pg.DrawLine(dpen, p.X + sx, p.Y + sy, p.X + x2, p.Y + y2);
                        }
                    }
                }
            }
            else if (Has240kmh_VMax)
            {
                pg.DrawArc(silverpen, p.X - 120, p.Y - 120, 240, 240, 130, 280);
                int i = -1;
                // 25 ticks of about 11.67°; even i draws the long tick, giving 13 long ticks for
                // the labels 0 to 240.
                for (double a = 40; a < 320; a += 11.666000366210938)
                {
                    i++;
                    double B;
                    B = a * Math.PI / 180;
                    int w = Convert.ToInt32(r * Math.Sin(B));
                    int E = Convert.ToInt32(r * Math.Cos(B));
                    if (Math.IEEERemainder(i, 2) == 0)
                    {
                        int ax, ay;
                        ax = Convert.ToInt32((r - 12) * Math.Sin(B));
                        ay = Convert.ToInt32((r - 12) * Math.Cos(B));
                        pg.DrawLine(silverpen, p.X + ax, p.Y + ay, p.X + w, p.Y + E);
                    }
                    else
                    {
                        int ax, ay;
                        ax = Convert.ToInt32((r - 7) * Math.Sin(B));
                        ay = Convert.ToInt32((r - 7) * Math.Cos(B));
                        pg.DrawLine(dpen, p.X + ax, p.Y + ay, p.X + w, p.Y + E);
                    }
                }
            }
            else if (IsBR101 )
            {
                dpen = new Pen(brushdarkblue, 1);
                silverpen = new Pen(brushdarkblue, 2);
                // The BR101 scale runs from 25° toward 335° in steps of 6.2°, alternating long and
                // short ticks and starting with a long one.
                double minSpeed = 25;
                double diff = 310;
                double balken = diff/50;
                bool silver = true;
                double a = minSpeed;
                while (a < minSpeed + diff)
                {
                    double x = a*3.14159265358979/180;
                    int x2 = Convert.ToInt32(r*Math.Sin(x));
                    int y2 = Convert.ToInt32(r*Math.Cos(x));
                    if (silver)
                    {
                        int lx = Convert.ToInt32((r - 14) * Math.Sin(x));
                        int ly = Convert.ToInt32((r - 14) * Math.Cos(x));
                        pg.DrawLine(silverpen, p.X + lx, p.Y + ly, p.X + x2, p.Y + y2);
                    }
                    else
                    {
                        int sx = Convert.ToInt32((r - 8) * Math.Sin(x));
                        int sy = Convert.ToInt32((r - 8) * Math.Cos(x));
                        pg.DrawLine(dpen, p.X + sx, p.Y + sy, p.X + x2, p.Y + y2);
                    }
                    silver = !silver;
                    a = a + balken;
                }
            }
            else
            {
                // The default dial leaves out its arc while ETCS is active.
                if (!etcsActive)
                    pg.DrawArc(silverpen, p.X - 120, p.Y - 120, 240, 240, 130, 280);
                // The inclusive bound gives 33 ticks from 40° to 320°. A long tick falls wherever
                // a − 5 is a multiple of 17.5 (40, 75, …) and at 320, matching the 17 labels 0 to
                // 160.
                for (double a = 40; a <= 320; a += 8.75)
                {
                    double x = a*3.14159265358979/180;
                    int x2 = Convert.ToInt32(r*Math.Sin(x));
                    int y2 = Convert.ToInt32(r*Math.Cos(x));
                    if (Math.IEEERemainder(a - 5, 17.5) == 0 || a == 320)
                    {
                        int lx = Convert.ToInt32((r - 12) * Math.Sin(x));
                        int ly = Convert.ToInt32((r - 12) * Math.Cos(x));
                        pg.DrawLine(silverpen, p.X + lx, p.Y + ly, p.X + x2, p.Y + y2);
                    }
                    else
                    {
                        int sx = Convert.ToInt32((r - 7) * Math.Sin(x));
                        int sy = Convert.ToInt32((r - 7) * Math.Cos(x));
                        pg.DrawLine(dpen, p.X + sx, p.Y + sy, p.X + x2, p.Y + y2);
                    }
                }
            }
            // Label positions are fixed design coordinates for each scale and do not follow the
            // tick geometry by themselves.
            aFont = new Font("Arial", 11, FontStyle.Bold);
            //Geschw.-Zahlen

            if (Has180kmh_VMax)
            {
                pg.DrawString("0", aFont, brushdarkblue, 67, 199);
                pg.DrawString("20", aFont, brushdarkblue, 38, 157);
                pg.DrawString("40", aFont, brushdarkblue, 34, 106);
                pg.DrawString("60", aFont, brushdarkblue, 59, 63);
                pg.DrawString("80", aFont, brushdarkblue, 100, 36);
                pg.DrawString("100", aFont, brushdarkblue, 146, 36);
                pg.DrawString("120", aFont, brushdarkblue, 183, 64);
                pg.DrawString("140", aFont, brushdarkblue, 204, 106);
                pg.DrawString("160", aFont, brushdarkblue, 202, 157);
                pg.DrawString("180", aFont, brushdarkblue, 174, 199);
            }
            else if (Has240kmh_VMax)
            {
                pg.DrawString("0", aFont, brushdarkblue, 67, 199);
                pg.DrawString("20", aFont, brushdarkblue, 39, 170);
                pg.DrawString("40", aFont, brushdarkblue, 28, 132);
                pg.DrawString("60", aFont, brushdarkblue, 35, 93);
                pg.DrawString("80", aFont, brushdarkblue, 56, 60);
                pg.DrawString("100", aFont, brushdarkblue, 82, 38);
                pg.DrawString("120", aFont, brushdarkblue, 120, 28);
                pg.DrawString("140", aFont, brushdarkblue, 157, 38);
                pg.DrawString("160", aFont, brushdarkblue, 185, 60);
                pg.DrawString("180", aFont, brushdarkblue, 204, 93);
                pg.DrawString("200", aFont, brushdarkblue, 212, 132);
                pg.DrawString("220", aFont, brushdarkblue, 202, 170);
                pg.DrawString("240", aFont, brushdarkblue, 177, 199);
            }
            else if (Has250kmh_VMax)
            {
                pg.DrawString("0", aFont, brushdarkblue, 87, 212);
                pg.DrawString("50", aFont, brushdarkblue, 31, 133);
                pg.DrawString("100", aFont, brushdarkblue, 76, 45);
                pg.DrawString("150", aFont, brushdarkblue, 162, 45);
                pg.DrawString("200", aFont, brushdarkblue, 210, 133);
                pg.DrawString("250", aFont, brushdarkblue, 157, 212);
            }
            else if (Has300kmh_VMax)
            {
                pg.DrawString("0", aFont, brushdarkblue, 67, 199);
                pg.DrawString("20", aFont, brushdarkblue, 46, 178);
                pg.DrawString("40", aFont, brushdarkblue, 34, 149);
                pg.DrawString("60", aFont, brushdarkblue, 32, 117);
                pg.DrawString("80", aFont, brushdarkblue, 41, 86);
                pg.DrawString("100", aFont, brushdarkblue, 56, 60);
                pg.DrawString("120", aFont, brushdarkblue, 78, 43);
                pg.DrawString("140", aFont, brushdarkblue, 105, 32);
                pg.DrawString("160", aFont, brushdarkblue, 133, 32);
                pg.DrawString("180", aFont, brushdarkblue, 159, 43);
                pg.DrawString("200", aFont, brushdarkblue, 183, 60);
                pg.DrawString("220", aFont, brushdarkblue, 201, 86);
                pg.DrawString("240", aFont, brushdarkblue, 210, 117);
                pg.DrawString("260", aFont, brushdarkblue, 207, 149);
                pg.DrawString("280", aFont, brushdarkblue, 195, 178);
                pg.DrawString("300", aFont, brushdarkblue, 174, 199);
            }
            else
            {
                pg.DrawString("80", aFont, brushdarkblue, 124, 31); // 80km/h
                pg.DrawString("0", aFont, brushdarkblue, 67, 199);// 0km/h
                pg.DrawString("160", aFont, brushdarkblue, 174, 199);// 160km/h
                pg.DrawString("10", aFont, brushdarkblue, 47, 180); // 10km/h
                pg.DrawString("20", aFont, brushdarkblue, 36, 152); // 20km/h
                pg.DrawString("30", aFont, brushdarkblue, 32, 123); // 30km/h
                pg.DrawString("40", aFont, brushdarkblue, 38, 94); // 40km/h
                pg.DrawString("50", aFont, brushdarkblue, 52, 69); // 50km/h
                pg.DrawString("60", aFont, brushdarkblue, 72, 50); // 60km/h
                pg.DrawString("70", aFont, brushdarkblue, 96, 38); // 70km/h
                pg.DrawString("90", aFont, brushdarkblue, 150, 38); // 90km/h
                pg.DrawString("100", aFont, brushdarkblue, 168, 50); // 100km/h
                pg.DrawString("110", aFont, brushdarkblue, 187, 69); // 110km/h
                pg.DrawString("120", aFont, brushdarkblue, 202, 94); // 120km/h
                pg.DrawString("130", aFont, brushdarkblue, 208, 123); // 130km/h
                pg.DrawString("140", aFont, brushdarkblue, 204, 152); // 140km/h
                pg.DrawString("150", aFont, brushdarkblue, 192, 180); // 150km/h
            }
            aFont = new Font("Arial", 5, FontStyle.Regular, GraphicsUnit.Millimeter);

            // BR101 and BR182 dials get no km/h caption.
            if (!IsBR101 && displayType != DisplayType.BR182)
            {
                if (!inverse_display && this.HasDaylightCapability)
                {
                    pg.DrawString("km/h", aFont, Brushes.Black, 109, 180);
                }
                else
                {
                    pg.DrawString("km/h", aFont, Brushes.WhiteSmoke, 109, 180);
                }
            }
            // Disposes only the Graphics; the bitmap stays in speedOMeterCache.
            pg.Dispose();
        }

        private void DrawSpeedNeedle(ref Graphics pg)
        {
            // Negative speeds put the needle at 0.
            var displaySpeed = Math.Max(0, Math.Min(currentSpeed, int.MaxValue));

            int cneedle = 85;
            Brush brushdarkblue;
            if (!inverse_display && this.HasDaylightCapability)
            {
                brushdarkblue = new SolidBrush(Color.Black);
            }
            else
            {
                brushdarkblue = new SolidBrush(Color.White);
            }

            // Needle color is red above 285, 235, 225, 165 or 145 km/h on the 300, 240, 250, 180
            // and 160 scales. With ETCS it is also red when the speed is 5 or more above the ETCS
            // current speed.
            if (displaySpeed > 285 && Has300kmh_VMax ||
                displaySpeed > 235 && Has240kmh_VMax ||
                displaySpeed > 225 && Has250kmh_VMax ||
                displaySpeed > 165 && Has180kmh_VMax ||
                displaySpeed > 145 && Has160kmh_VMax ||
                (etcsActive && etcsCurrentSpeed <= (currentSpeed - 5))
                )
            {
                brushdarkblue = new SolidBrush(Color.Red);
            }
            else if (displaySpeed > 280.9f && Has300kmh_VMax ||
                displaySpeed > 230.9f && Has240kmh_VMax ||
                displaySpeed > 220.9f && Has250kmh_VMax ||
                displaySpeed > 160.9f && Has180kmh_VMax ||
                displaySpeed > 140.9f && Has160kmh_VMax ||
                (etcsActive && etcsCurrentSpeed <= (currentSpeed - 0.9f))
                )
            {
                // Orange starts 4.1 km/h below each red threshold, or at 0.9 km/h over the ETCS
                // current speed; any smaller ETCS excess gives yellow. Otherwise the needle keeps
                // the dial color.
                brushdarkblue = new SolidBrush(Color.Orange);
            }
            else if (etcsActive && currentSpeed > etcsCurrentSpeed)
            {
                brushdarkblue = new SolidBrush(Color.Yellow);
            }

            var p = new Point(133, 135);

            Double angle = 0;

            // The needle is a thick part out to cneedle plus a thin part out to cneedle + aneedle.
            // Every variant keeps the total at 115: 85 + 30, ET 65 + 50, BR101 75 + 40.
            int aneedle = 30;
            if (IsETDisplay)
            {
                aneedle = 50;
                cneedle = 65;
            }

            // Speed times 1.5556 degrees, rescaled to the scale by 180 / (vmax + 1), then
            // subtracted from the zero position. Example on the 160 scale: 80 km/h gives 124.4,
            // then 139.1, then 180.9°, nearly straight up.
            if (Has160kmh_VMax)
            {
                displaySpeed = Math.Min(displaySpeed, 160);
                angle = displaySpeed * 1.55555555555556;
                angle = angle / 161 * 180;
                angle = 320 - angle;
            }
            else if (Has240kmh_VMax)
            {
                displaySpeed = Math.Min(displaySpeed, 240);
                angle = displaySpeed * 1.55555555555556;
                angle = angle / 241 * 180;
                angle = 320 - angle;
            }
            else if (Has250kmh_VMax)
            {
                // BR101 uses 1.7222° per km/h from 335°: 250 km/h gives 430.6, rescaled 308.8, so
                // the needle ends at 26.2°.
                displaySpeed = Math.Min(displaySpeed, 250);
                angle = displaySpeed * 1.72222222222;
                angle = angle / 251 * 180;
                angle = 335 - angle;
                cneedle -= 10;
                aneedle += 10;
            }
            else if (Has300kmh_VMax)
            {
                displaySpeed = Math.Min(displaySpeed, 300);
                angle = displaySpeed * 1.55555555555556;
                angle = angle / 301 * 180;
                angle = 320 - angle;
            }
            else
            {
                // The default branch has no rescale: 180 km/h gives 280° and ends at 40°, and 90
                // km/h points straight up at 180°.
                displaySpeed = Math.Min(displaySpeed, 180);
                angle = displaySpeed * 1.55555555555556;
                angle = 320 - angle;
            }
            // Converts the angle into the end points of the thick and thin needle parts, with the
            // same sin and cos convention as the dial.
            var B = angle * Math.PI / 180;
            var ax = Convert.ToInt32(cneedle * Math.Sin(B));
            int ay = Convert.ToInt32(cneedle * Math.Cos(B));
            var ax3 = Convert.ToInt32((cneedle + aneedle) * Math.Sin(B));
            int ay3 = Convert.ToInt32((cneedle + aneedle) * Math.Cos(B));
            var Mpen = new Pen(brushdarkblue, 10);
            var Mpen2 = new Pen(brushdarkblue, 3);

            if (IsBR101)
            {
                Mpen = new Pen(brushdarkblue, 6);
                Mpen2 = new Pen(brushdarkblue, 2);
            }

            Mpen.EndCap = LineCap.Triangle;
            Mpen2.EndCap = LineCap.Triangle;
            // Thin pen first, then the thick pen over it, both from the center with triangular end
            // caps.
            pg.DrawLine(Mpen2, p.X, p.Y, p.X + ax3, p.Y + ay3);
            pg.DrawLine(Mpen, p.X, p.Y, p.X + ax, p.Y + ay);


            // The hub covers the needle roots and is colored like the needle; BR101 adds an
            // outline in the Bright color.
            int innerellipse = 52;
            Brush cblack = brushdarkblue;
            pg.FillEllipse(cblack, p.X - (innerellipse/2), p.Y - (innerellipse/2), innerellipse, innerellipse);
            if (IsBR101)
            {
                pg.DrawEllipse(new Pen(this.bright), p.X - (innerellipse/2), p.Y - (innerellipse/2), innerellipse, innerellipse);
            }

            cneedle = 122;
            // The dot angle comes from the raw dot speed scaled like the needle, except in the
            // BR101 branch below.
            double W = trainControlDotCurrentSpeed * 1.55555555555556;
            if (Has160kmh_VMax)
            {
                W = W / 160 * 180;
                W = 320 - W;
            }
            else if (Has240kmh_VMax)
            {
                W = W / 241 * 180;
                W = 320 - W;
            }
            else if (Has250kmh_VMax)
            {
                // For BR101 with the dot active, the smoothed speed places the triangle, capped at
                // the AFB target while AFB is on; with the dot off, the AFB target itself places
                // it.
                if (IsBR101 && trainControlDotActive)
                {
                    if (afbActive)
                    {
                        W = Math.Min(trainControlDotCurrentSpeed101, aFBTargetSpeed)*1.72222222222;
                    }
                    else
                    {
                        W = trainControlDotCurrentSpeed101*1.72222222222;
                    }
                }
                else if (IsBR101)
                {
                    W = aFBTargetSpeed*1.72222222222;
                }
                else
                {
                    W = trainControlDotCurrentSpeed * 1.72222222222;
                }
                W = W / 251 * 180;
                W = 335 - W;
            }
            else if (Has300kmh_VMax)
            {
                W = W / 301 * 180;
                W = 320 - W;
            }
            else
            {
                W = 320 - W;
            }


            // Clamps the angle to 40° to 360°, so speeds above the scale pin the triangle at the
            // top end at 40°.
            W = Math.Min(360, Math.Max(40, W));

            var B4 = W * Math.PI / 180;
            var ax4 = Convert.ToInt32(cneedle * Math.Sin(B4));
            var ay4 = Convert.ToInt32(cneedle * Math.Cos(B4));
            // The triangle tip sits at radius 122 on the dot angle and its base corners at radius
            // 134 and ±3°, so it points inward from the scale edge.
            var B3 = (W + 3) * Math.PI / 180;
            var ax2 = Convert.ToInt32((cneedle + 12) * Math.Sin(B3));
            int ay2 = Convert.ToInt32((cneedle + 12) * Math.Cos(B3));
            double B2 = (W - 3) * Math.PI / 180;
            var ax1 = Convert.ToInt32((cneedle + 12) * Math.Sin(B2));
            int ay1 = Convert.ToInt32((cneedle + 12) * Math.Cos(B2));
            var tr =
                new Point[
                    3];
            tr[0] = new Point(p.X + ax4, p.Y + ay4);
            tr[1] = new Point(p.X + ax2, p.Y + ay2);
            tr[2] = new Point(p.X + ax1, p.Y + ay1);

            Brush b = new SolidBrush(Color.Red);

            // The triangle is drawn for an active dot, or for BR101 with AFB on, but not while
            // ETCS is active and not for a negative dot speed.
            if (trainControlDotActive || (IsBR101 && afbActive))
            {
                if (!etcsActive)
                {
                    if (trainControlDotCurrentSpeed >= 0)
                    {
                        pg.FillPolygon(b, tr);
                    }
                }
            }
            if (this.afbActive && !IsBR101)
            {
                cneedle = 108;
                // AFB marker for types other than BR101: target plus 0.5 km/h, rescaled like the
                // needle, with no rescale in the default case. It is clamped to 0° to 280° before
                // being subtracted from 320°, so it stays on the scale.
                double W2 = (this.aFBTargetSpeed + 0.5) * 1.55555555555556;
                if (Has160kmh_VMax)
                {
                    W2 = W2 / 160 * 180;
                }
                else if (Has240kmh_VMax)
                {
                    W2 = W2 / 241 * 180;
                }
                else if (Has250kmh_VMax)
                {
                    W2 = W2 / 251 * 180;
                }
                else if (Has300kmh_VMax)
                {
                    W2 = W2 / 301 * 180;
                }
                W2 = Math.Min(Math.Max(0, W2), 280);
                W2 = 320 - W2;

                double A4 = W2 * Math.PI / 180;
                int rx4 = Convert.ToInt32(cneedle * Math.Sin(A4));
                int ry4 = Convert.ToInt32(cneedle * Math.Cos(A4));
                // Two yellow triangles share a base at radius 113 and ±3°, one pointing in to
                // radius 108 and one pointing out to 120, which together form a diamond.
                double B14 = W2 * Math.PI / 180;
                int rx2 = Convert.ToInt32((cneedle + 12) * Math.Sin(B14));
                int ry2 = Convert.ToInt32((cneedle + 12) * Math.Cos(B14));
                double A5 = (W2 + 3) * Math.PI / 180;
                int rx1 = Convert.ToInt32((cneedle + 5) * Math.Sin(A5));
                int ry1 = Convert.ToInt32((cneedle + 5) * Math.Cos(A5));
                double A6 = (W2 - 3) * Math.PI / 180;
                int rx3 = Convert.ToInt32((cneedle + 5) * Math.Sin(A6));
                int ry3 = Convert.ToInt32((cneedle + 5) * Math.Cos(A6));
                tr =
                    new[]
                        {
                            new Point(p.X + rx4, p.Y + ry4), new Point(p.X + rx1, p.Y + ry1),
                            new Point(p.X + rx3, p.Y + ry3)
                        };
                brushdarkblue = new SolidBrush(Color.Yellow);
                var pyellow = new Pen(brushdarkblue, 1);
                pg.DrawPolygon(pyellow, tr);
                pg.FillPolygon(brushdarkblue, tr);
                tr = new[]
                    {
                        new Point(p.X + rx2, p.Y + ry2), new Point(p.X + rx1, p.Y + ry1),
                        new Point(p.X + rx3, p.Y + ry3)
                    };
                pg.DrawPolygon(pyellow, tr);
                pg.FillPolygon(brushdarkblue, tr);
            }
        }

        /// <summary>
        /// Paints the ETCS bands as layered pies: colored sectors are filled at the outer radius,
        /// then background-colored sectors over smaller radii carve them into rings. Each later
        /// fill overwrites the earlier ones, so the order of the steps decides what remains
        /// visible.
        /// </summary>
        private void DrawETCSNeedle(ref Graphics pg)
        {
            Int32 cneedle = 130;

            var p = new Point(133, 135);

            // Top of the scale; every ETCS speed maps to 280° × speed / speedBarrier, counted from
            // startAngle 130° in the DrawArc convention.
            int speedBarrier = 180;
            if (Has160kmh_VMax)
            {
                speedBarrier = 160;
            }
            else if (Has240kmh_VMax)
            {
                speedBarrier = 240;
            }
            else if (Has250kmh_VMax)
            {
                cneedle -= 10;
                speedBarrier = 250;
            }
            else if (Has300kmh_VMax)
            {
                speedBarrier = 300;
            }

            // Radii: outer 130 (120 on BR101), fore 127, oval 122, bar 125 and 124, and hand 112;
            // the visible segments lie between the hand radius and the outer radius.
            int ovalOffset = cneedle - 8;
            int foreOvalOffset = cneedle - 3;
            int handOval = ovalOffset - 10;
            Rectangle myRectangle = new Rectangle(new Point(p.X - cneedle, p.Y - cneedle), new Size(2 * cneedle, 2 * cneedle));
            Rectangle foreOval = new Rectangle(new Point(p.X - foreOvalOffset, p.Y - foreOvalOffset), new Size(2 * foreOvalOffset, 2 * foreOvalOffset));
            Rectangle ovalRectangle = new Rectangle(new Point(p.X - ovalOffset, p.Y - ovalOffset), new Size(2 * ovalOffset, 2 * ovalOffset));

            int barOffset = cneedle - 5;
            int barOffset2 = cneedle - 6;
            var barRectangle = new Rectangle(new Point(p.X - barOffset, p.Y - barOffset), new Size(2 * barOffset, 2 * barOffset));
            var barOffsetRectangle = new Rectangle(new Point(p.X - barOffset2, p.Y - barOffset2), new Size(2 * barOffset2, 2 * barOffset2));

            var handOvalRectangle = new Rectangle(new Point(p.X - handOval, p.Y - handOval), new Size(2 * handOval, 2 * handOval));

            // A width of 3 km/h turned into degrees, 4.67° on the 180 scale, used for the hooks
            // and gaps.
            float onePointAngle = 3;
            float fourteenPointsAngle = (onePointAngle/speedBarrier)*280;
            float startAngle = 130;

            float targetAngle = ((280.0f*Math.Min(etcsTargetSpeed, (float) speedBarrier))/speedBarrier);
            // currentAngle spans from the target angle to the ETCS current speed. Example on the
            // 180 scale: target 60 and ETCS current 120 give a targetAngle of 93.3 and a
            // currentAngle of 93.3.
            float currentAngle = ((280.0f*Math.Min(etcsCurrentSpeed, (float) speedBarrier))/speedBarrier) - targetAngle;
            float releaseAngle = ((280.0f*Math.Min(Math.Max(etcsReleaseSpeed, 0), (float) speedBarrier))/speedBarrier);

            float realAngle = currentAngle - fourteenPointsAngle;

            // How far the actual speed is past the ETCS current speed, never negative: with the
            // example above and speed 130, 202.2 − 93.3 − 93.3 = 15.6°.
            float currentAngle2 = Math.Max(0, (280.0f * currentSpeed) / speedBarrier - currentAngle - targetAngle);

            // Background used to carve the rings; daylight types without inverse display use
            // Misc.FILL_GRAY.
            Color colorOffset = this.BackColor;
            if (!inverse_display && this.HasDaylightCapability)
            {
                colorOffset = Misc.FILL_GRAY;
            }
            // Overspeed sector from the ETCS current speed to the actual speed, orange up to 5
            // km/h over and red beyond; the hand-radius fill then cuts it back to the outer ring.
            if (currentSpeed > etcsCurrentSpeed)
            {
                var c2 = Color.Orange;
                if (Math.Abs(currentSpeed - etcsCurrentSpeed) > 5)
                {
                    c2 = Color.Red;
                }
                pg.FillPie(new SolidBrush(c2), myRectangle, startAngle + targetAngle + currentAngle, (float)currentAngle2);
                pg.FillPie(new SolidBrush(colorOffset), handOvalRectangle, startAngle + targetAngle + currentAngle, (float)currentAngle2);
            }

            // Yellow instead of WhiteSmoke while the braking curve runs.
            var fillColor = Brushes.WhiteSmoke;
            if (etcsBrakingCurveRunning) fillColor = Brushes.Yellow;
            // Target below the ETCS current speed with more than one hook width between them: gray
            // before the start, the fill color from target to ETCS current speed, a hook of one
            // width at its end, and gray again over zero to target.
            if (etcsTargetSpeed < etcsCurrentSpeed && currentAngle > fourteenPointsAngle)
            {
                pg.FillPie(Brushes.DimGray, myRectangle, (float)startAngle-fourteenPointsAngle, fourteenPointsAngle);
                pg.FillPie(fillColor, myRectangle, startAngle + targetAngle, currentAngle);
                pg.FillPie(fillColor, myRectangle, (float)(startAngle + targetAngle + realAngle), fourteenPointsAngle);
                pg.FillPie(new SolidBrush(colorOffset), handOvalRectangle, (float)(startAngle + targetAngle + realAngle - 1), fourteenPointsAngle + 2);
                pg.FillPie(Brushes.DimGray, myRectangle, (float)(startAngle - onePointAngle), targetAngle + onePointAngle);
            }
            else
            {
                // Otherwise only a gray band from the release angle over the target angle, with a
                // background cut near its end.
                pg.FillPie(Brushes.DimGray, foreOval, (float)startAngle + releaseAngle, targetAngle);
                pg.FillPie(new SolidBrush(colorOffset), handOvalRectangle, (float)(startAngle + releaseAngle + targetAngle - fourteenPointsAngle - 1), fourteenPointsAngle + 2);
            }

            // A release speed draws a light gray sector from zero; the branches below lay the fill
            // color on the bar radius, depending on where the ETCS current speed lies relative to
            // release and target.
            if (etcsReleaseSpeed > 0)
            {
                pg.FillPie(Brushes.LightGray, myRectangle, startAngle, releaseAngle);
                // ETCS current speed above release with the target below it: the bar ring over the
                // release sector is cleared and refilled with the fill color, one degree wider.
                if (etcsCurrentSpeed > etcsReleaseSpeed && etcsTargetSpeed < etcsReleaseSpeed)
                {
                    pg.FillPie(new SolidBrush(colorOffset), barRectangle, startAngle, releaseAngle);
                    pg.FillPie(fillColor, barOffsetRectangle, startAngle, releaseAngle + 1);
                }
                else if (etcsCurrentSpeed <= etcsReleaseSpeed)
                {
                    // ETCS current speed at or below release: the release sector is cut to a ring,
                    // and the fill color marks zero to the ETCS current speed, or only a hook of
                    // one width when that span is shorter than a hook.
                    if (currentAngle < fourteenPointsAngle)
                    {
                        pg.FillPie(new SolidBrush(colorOffset), ovalRectangle, startAngle, releaseAngle + 1 + fourteenPointsAngle);
                        pg.FillPie(fillColor, barOffsetRectangle, startAngle + currentAngle - fourteenPointsAngle, fourteenPointsAngle);
                        pg.FillPie(new SolidBrush(colorOffset), handOvalRectangle, startAngle + currentAngle - fourteenPointsAngle - 1, currentAngle + fourteenPointsAngle + 2);
                    }
                    else
                    {
                        pg.FillPie(new SolidBrush(colorOffset), ovalRectangle, startAngle, releaseAngle + 1);
                        pg.FillPie(new SolidBrush(colorOffset), barRectangle, startAngle, currentAngle + 0);
                        pg.FillPie(fillColor, barOffsetRectangle, startAngle, currentAngle);
                        pg.FillPie(new SolidBrush(colorOffset), handOvalRectangle, startAngle + currentAngle - fourteenPointsAngle - 1, fourteenPointsAngle + 2);
                    }
                }
            }

            // Final carving: background over the oval radius from just before the start up to one
            // hook width short of the permitted end, which leaves the hook uncut. Then background
            // over the hand radius for almost the full circle, so only the outer ring remains.
            pg.FillPie(new SolidBrush(colorOffset), ovalRectangle, startAngle - fourteenPointsAngle, targetAngle + realAngle + fourteenPointsAngle);
            pg.FillPie(new SolidBrush(colorOffset), handOvalRectangle, startAngle - fourteenPointsAngle, 350);
        }

        /// <summary>
        /// Draws the train control target digits, then either the ETCS row for BR182 or for BR151
        /// with ETCS, or three gray digit frames; BR101 and BR401Daylight stop after the digits.
        /// </summary>
        public void DrawLZBAnzeige(Graphics pg)
        {
            Font font = BR185Control.GetLCDFont(18, FontStyle.Bold);
            Brush brush = new SolidBrush(Color.Red);
            if (HasYellowTargetSpeed)
            {
                brush = new SolidBrush(Color.Yellow);
            }

            if (trainControlDotActive && trainControlTargetSpeed>=0)
            {
                // Convert.ToInt32 rounds half to even, so 84.5 shows as 84. The digit split turns
                // 160 into 1, 6, 0 and 80 into 0, 8, 0.
                int ct = Convert.ToInt32(trainControlTargetSpeed);

                int a = Convert.ToInt32(Math.Floor(ct/100.0));
                int b = Convert.ToInt32(Math.Floor((ct - (a*100))/10.0));
                int c = ct - (a*100) - (b*10);

                var msg = "";
                if (IsBR101)
                {
                    font = BR185Control.GetLCDFont(20, FontStyle.Bold);
                    msg = ct.ToString();
                    SizeF si = pg.MeasureString(msg, font);
                    // Right-aligned so the number ends at x = 159 whatever its width.
                    pg.DrawString(msg, font, brush, 217 - si.Width - xMove, 228);
                }
                else if (displayType == DisplayType.BR401Daylight)
                {
                    font = BR185Control.GetLCDFont(26, FontStyle.Bold);
                    msg = ct.ToString();
                    SizeF si = pg.MeasureString(msg, font);
                    pg.DrawString(msg, font, brush, 222 - si.Width - xMove, 220);
                }
                else if (displayType == DisplayType.BR182)
                {
                    font = BR185Control.GetLCDFont(22, FontStyle.Bold);
                    // Leading zeros are blanked: 80 draws empty, 8, 0 and 5 draws empty, empty, 5,
                    // while a zero tens digit still shows once hundreds exist (105 gives 1, 0, 5).
                    if (a > 0)
                    {
                        msg = a.ToString();
                    }
                    pg.DrawString(msg, font, brush, 90, 232);
                    if (b > 0 || a > 0)
                    {
                        msg = b.ToString();
                    }
                    else
                    {
                        msg = "";
                    }
                    pg.DrawString(msg, font, brush, 121, 232);
                    msg = c.ToString();
                    pg.DrawString(msg, font, brush, 152, 232);
                }
                else
                {
                    if (a > 0)
                    {
                        msg = a.ToString();
                    }
                    // The slots at x = 103, 123 and 143 sit just inside the gray frames drawn
                    // further down at 102, 122 and 142.
                    pg.DrawString(msg, font, brush, 103, 221);
                    if (b > 0 || a > 0)
                    {
                        msg = b.ToString();
                    }
                    else
                    {
                        msg = "";
                    }
                    pg.DrawString(msg, font, brush, 123, 221);
                    msg = c.ToString();
                    pg.DrawString(msg, font, brush, 143, 221);
                }
            }

            if (IsBR101 || displayType == DisplayType.BR401Daylight)
            {
                return;
            }

            // ETCS row at y = 229: a release speed box at x = 4, one box per track condition from
            // x = 85 in 32-pixel steps, and the mode image box at x = 230.
            if (displayType == DisplayType.BR182 || (displayType == DisplayType.BR151 && etcsActive))
            {
                Brush cred = new SolidBrush(BR185Control.ETCS_LINE_COLOR);
                var dred = new Pen(cred, 1);

                const int xOffset = 72;
                const int yOffset = 229;

                if (etcsReleaseSpeed > 0)
                {
                    var releaseFont = new Font("Arial", 16, FontStyle.Regular);
                    var si = pg.MeasureString(etcsReleaseSpeed.ToString(), releaseFont);
                    // The release speed text is centered on x = 20, the middle of its 32-pixel
                    // box, 5 pixels below the box's top.
                    pg.DrawString(etcsReleaseSpeed.ToString(), releaseFont, Brushes.WhiteSmoke, xOffset - 68 + 16 - si.Width / 2, yOffset + 5);
                }
                pg.DrawRectangle(dred, xOffset - 68, yOffset, 32, 32);

                var prev = pg.InterpolationMode;
                // Nearest-neighbor keeps the small symbol bitmaps sharp when the scale transform
                // enlarges them; the previous mode is restored after the loop.
                pg.InterpolationMode = InterpolationMode.NearestNeighbor;
                
                int i = 0;
                for (var index = 0; index < etcsTrackCondition.Length; index++)
                {
                    if (etcsTrackCondition[index] != ETCSOrderSymbol.Unknown)
                    {
                        // Unknown entries leave an empty framed box.
                        var image = this.GetETCSOrderSymbolImage(etcsTrackCondition[index]);
                        pg.DrawImage(image, xOffset + 13 + 32 * i, yOffset);
                    }
                    pg.DrawRectangle(dred, xOffset + 13 + 32 * i, yOffset, 32, 32);
                    ++i;
                }

                pg.InterpolationMode = prev;

                if (etcs_mode_image!=null)
                {
                    pg.DrawImage(etcs_mode_image, xOffset + 158, yOffset);
                }
                pg.DrawRectangle(dred, xOffset + 158, yOffset, 32, 32);
            }
            else
            {
                // Empty 20×30 digit frames behind the target speed digits, drawn only with the dot
                // active and not on BR151.
                if (trainControlDotActive && displayType != DisplayType.BR151)
                {
                    Brush bgray;
                    if (!inverse_display && this.HasDaylightCapability)
                    {
                        bgray = new SolidBrush(Color.Black);
                    }
                    else
                    {
                        bgray = new SolidBrush(Color.Gray);
                    }
                    var dgray = new Pen(bgray, 1);
                    const int xpos = 102;
                    const int ypos = 215;
                    pg.DrawRectangle(dgray, xpos, ypos, 20, 30);
                    pg.DrawRectangle(dgray, xpos + 20, ypos, 20, 30);
                    pg.DrawRectangle(dgray, xpos + 40, ypos, 20, 30);
                }
            }
        }

        /// <summary>
        /// Draws the clock at the top right as three zero-padded parts at x = 198, 220 and 242; for
        /// example 09:05:07 is drawn as "09:", "05:" and "07".
        /// </summary>
        public void DrawUhrGALRAVIO(Graphics pg)
        {
            if (!showClock)
            {
                return;
            }
            var h = "";
            var m = "";
            var s = "";
            // Padding to two digits, so 9 becomes 09 and each part keeps a fixed width.
            if (vtime.Hour < 10)
            {
                h = h + "0" + vtime.Hour;
            }
            else
            {
                h = h + vtime.Hour;
            }
            if (vtime.Minute < 10)
            {
                m = m + "0" + vtime.Minute;
            }
            else
            {
                m = m + vtime.Minute;
            }
            if (vtime.Second < 10)
            {
                s = s + "0" + vtime.Second;
            }
            else
            {
                s = s + vtime.Second;
            }
            h = h + ":";
            m = m + ":";
            var uhrfont = new Font("Arial", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            var ukr = Brushes.WhiteSmoke;
            if (!inverse_display && this.HasDaylightCapability)
            {
                ukr = Brushes.Black;
            }
            pg.DrawString(h, uhrfont, ukr, 198, 4);
            pg.DrawString(m, uhrfont, ukr, 220, 4);
            pg.DrawString(s, uhrfont, ukr, 242, 4);
        }

        /// <summary>
        /// Maps each symbol to its ImageList slot; index n holds TC_(n+1).png, as named in
        /// InitializeComponent.
        /// </summary>
        private Image GetETCSOrderSymbolImage(ETCSOrderSymbol symbol)
        {
            switch (symbol)
            {
                case ETCSOrderSymbol.EBAtTarget:
                    return this.iLETCSOrders.Images[0];
                case ETCSOrderSymbol.MaxSpeed:
                    return this.iLETCSOrders.Images[1];
                case ETCSOrderSymbol.SlowdownIndication:
                    return this.iLETCSOrders.Images[2];
                case ETCSOrderSymbol.Distance:
                    return this.iLETCSOrders.Images[3];
                case ETCSOrderSymbol.NextSpeed:
                    return this.iLETCSOrders.Images[4];
                case ETCSOrderSymbol.SpeedRestriction:
                    return this.iLETCSOrders.Images[5];
                case ETCSOrderSymbol.AcknowDistance:
                    return this.iLETCSOrders.Images[6];
                case ETCSOrderSymbol.ExceedSpeed:
                    return this.iLETCSOrders.Images[7];
                case ETCSOrderSymbol.ExceedAckn:
                    return this.iLETCSOrders.Images[8];
                case ETCSOrderSymbol.SpeedDecrease:
                    return this.iLETCSOrders.Images[9];
                case ETCSOrderSymbol.VbEngaged:
                    return this.iLETCSOrders.Images[10];
                case ETCSOrderSymbol.Brake:
                    return this.iLETCSOrders.Images[11];
                case ETCSOrderSymbol.Override:
                    return this.iLETCSOrders.Images[12];
                case ETCSOrderSymbol.StopDistance:
                    return this.iLETCSOrders.Images[13];
                case ETCSOrderSymbol.Stop:
                    return this.iLETCSOrders.Images[14];
                case ETCSOrderSymbol.Target:
                    return this.iLETCSOrders.Images[15];
                case ETCSOrderSymbol.ExceddDecreas:
                    return this.iLETCSOrders.Images[16];
                case ETCSOrderSymbol.End:
                    return this.iLETCSOrders.Images[17];
                case ETCSOrderSymbol.TargetAcknowledge:
                    return this.iLETCSOrders.Images[18];
                case ETCSOrderSymbol.Power:
                    return this.iLETCSOrders.Images[19];
                case ETCSOrderSymbol.ModeRelease:
                    return this.iLETCSOrders.Images[20];
                case ETCSOrderSymbol.DecelerationCurve:
                    return this.iLETCSOrders.Images[21];
                // Any other value, such as Unknown, yields a new blank 32×32 bitmap.
                default:
                    return new Bitmap(32, 32);
            }
        }
        #endregion

        #region Designer Cruft

        protected override void Dispose(bool disposing)
        {
            // components owns the ImageList created in InitializeComponent, so disposing it frees
            // the symbol images.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the symbol ImageList from the embedded resource stream and names its 22 entries
        /// TC_01.png to TC_22.png in index order, which is the order GetETCSOrderSymbolImage relies
        /// on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager b = new System.ComponentModel.ComponentResourceManager(typeof(MFDSpeedPart));
            iLETCSOrders = new System.Windows.Forms.ImageList(components);
            SuspendLayout();
            // 
            // iLETCSOrders
            // 
            iLETCSOrders.ImageStream = (System.Windows.Forms.ImageListStreamer)(b.GetObject("iLETCSOrders.ImageStream"));
            iLETCSOrders.TransparentColor = System.Drawing.Color.Transparent;
            iLETCSOrders.Images.SetKeyName(0, "TC_01.png");
            iLETCSOrders.Images.SetKeyName(1, "TC_02.png");
            iLETCSOrders.Images.SetKeyName(2, "TC_03.png");
            iLETCSOrders.Images.SetKeyName(3, "TC_04.png");
            iLETCSOrders.Images.SetKeyName(4, "TC_05.png");
            iLETCSOrders.Images.SetKeyName(5, "TC_06.png");
            iLETCSOrders.Images.SetKeyName(6, "TC_07.png");
            iLETCSOrders.Images.SetKeyName(7, "TC_08.png");
            iLETCSOrders.Images.SetKeyName(8, "TC_09.png");
            iLETCSOrders.Images.SetKeyName(9, "TC_10.png");
            iLETCSOrders.Images.SetKeyName(10, "TC_11.png");
            iLETCSOrders.Images.SetKeyName(11, "TC_12.png");
            iLETCSOrders.Images.SetKeyName(12, "TC_13.png");
            iLETCSOrders.Images.SetKeyName(13, "TC_14.png");
            iLETCSOrders.Images.SetKeyName(14, "TC_15.png");
            iLETCSOrders.Images.SetKeyName(15, "TC_16.png");
            iLETCSOrders.Images.SetKeyName(16, "TC_17.png");
            iLETCSOrders.Images.SetKeyName(17, "TC_18.png");
            iLETCSOrders.Images.SetKeyName(18, "TC_19.png");
            iLETCSOrders.Images.SetKeyName(19, "TC_20.png");
            iLETCSOrders.Images.SetKeyName(20, "TC_21.png");
            iLETCSOrders.Images.SetKeyName(21, "TC_22.png");
            ResumeLayout(false);
        }
        #endregion
    }
}
