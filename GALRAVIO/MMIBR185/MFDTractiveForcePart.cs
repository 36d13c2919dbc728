/*
 * Paints the tractive-force part of a multifunction display: in normal mode a round force ring
 * with a setpoint marker, and with oneDisplayMode set a group of bar gauges and status boxes
 * chosen by displayType. Most property setters only raise m_doInvalidate, and invalidateTimer
 * turns that flag into at most one Invalidate per tick. OnPaint sets the scale, a 2-pixel upward
 * shift and the quality hints. It then dispatches to DrawZugkraft_Fahrstufen or
 * DrawOneDisplayReplacement and lays a dimming rectangle over the result. The ring's tick lines
 * and labels are rendered once into bitmaps kept as texture brushes, and are redrawn only after a
 * setter resets them to null.
 */
using GALRAVIO.MMIBR185.Modules;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EBuLaTools;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185
{
	/// <summary>
	/// Zugkraftanzeige des Multifunktionsdisplays.
	/// </summary>
	public class MFDTractiveForcePart : System.Windows.Forms.Control
	{
		/// <summary>
		/// Number of coupled units. Values above 1 switch several gauges to doubled scale labels or
		/// to one column per unit. DrawZugkraftSkala_ES64FMulti reads the force arrays at indexes 0
		/// to tractionNumber-1, so the count must not exceed their length (4 for the vehicle arrays
		/// as initialised).
		/// </summary>
		private int tractionNumber = 1;
		/// <summary>
		/// Brightness step. 10 or more paints no overlay in OnPaint; each step below 10 adds 15 to
		/// the alpha of a black layer.
		/// </summary>
		private int dimLevel = 10;
		private DisplayType displayType;
		private DisplaySystem displaySystem;

		private bool inverse_display;
		private bool inverse_buttonBar;
		private bool oneDisplayMode;

		private bool hs_aus;
		private bool afbActive;
		bool currentErrorAck = false;

		/// <summary>
		/// Vehicle arrays hold 4 entries and axle arrays 6. Most drawing reads index 0, ET_CIRCLE
		/// also reads vehicle index 1, and the BR411 multi-unit scale reads one index per unit. The
		/// setters store the array reference they receive, so a caller that later changes that
		/// array changes what the next paint shows.
		/// </summary>
		private float[] zugkraftFahrzeug = new float[] { 0, 0, 0, 0 };
		private float[] zugkraftAchse = new float[] { 0, 0, 0, 0, 0, 0 };
		private float[] zugkraftFahrzeugSoll = new float[] { 0, 0, 0, 0 };
		private float[] zugkraftAchseSoll = new float[] { 0, 0, 0, 0, 0, 0 };

		/// <summary>
		/// Current zoom factors. All drawing coordinates in this class are in the unscaled 303x263
		/// space, and ScaleControlValue multiplies initialSize and initialLocation by these factors
		/// to get the real bounds.
		/// </summary>
		private PointF scale = new PointF(1f, 1f);
		private Size initialSize = new Size(303, 263);
		private Point initialLocation = new Point(326, 1);

		private float drehzahl = 0;
		private float e_Bremse = 0;
		private float fahrstufenSchalter = 0;
		private float fahrstufe = 0;
		private float spannung = 0;
		private float oberstrom = 0;
		private float geschwindigkeit = 0;
		private float leistung = 0;
		private float dynBremse = 0;
		private float hll = 0;
		private float hbl = 0;
		private float c = 0;

		private Color bright;
		private Color black;
		private Color dark;
		private Color galravio_blue;
		/// <summary>
		/// Flipped between Yellow and Transparent by timer t. DrawBremsdaten_ES64U4 fills the HB
		/// bar with this colour while hbl is under 6, which makes that bar blink.
		/// </summary>
		private Color hblColor = Color.Transparent;
		private Color galravio_orange;
		private Color status_blue;
		private Color stoerung_bg;

		string currentStatus = null;
		string currentError = null;

		private SmoothingMode SMOOTHING_MODE = SmoothingMode.HighQuality;
		private System.Drawing.Text.TextRenderingHint TEXT_MODE = System.Drawing.Text.TextRenderingHint.AntiAlias;

		/// <summary>
		/// Cached tick endpoints for the ring, each stored as {innerX, innerY, outerX, outerY}
		/// offsets from the ring centre. DrawZugkraftLines builds the list on first use.
		/// </summary>
		private List<int[]> zugkraftLines = null;

		private BitBliter tractiveForceLinesBitBlitter = new BitBliter();

		private Timer t = null;
		/// <summary>
		/// Last Stoerung_bg value that differed from BackColor. DrawText_Traxx2E paints the HB
		/// value box in this colour when the pressure is low.
		/// </summary>
		private Color orangeBackup;
		/// <summary>
		/// Cached renderings of the ring labels and ring ticks at the current scale. Null means the
		/// cache must be rebuilt, and DrawZugkraftRing redraws it on the next paint.
		/// </summary>
		private TextureBrush tractiveForceTextureBrush;
		private TextureBrush tractiveForceLinesTextureBrush;

		/// <summary>
		/// Raised by InternalInvalidate; invalidateTimer_Tick clears it and acts on it.
		/// </summary>
		private bool m_doInvalidate = false;
		private System.Windows.Forms.Timer invalidateTimer = null;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Horizontal offset subtracted from x values that are written for a layout shifted 325
		/// pixels to the right, e.g. 560 - xMove = 235 for the Traxx2E force bar.
		/// DrawZugkraftSkala_ES64F4Single also uses it as its top scale value.
		/// </summary>
		const int xMove = 325;

		public MFDTractiveForcePart(
			SmoothingMode smoothingMode,
			System.Drawing.Text.TextRenderingHint textRenderingHint,
			bool inverse_display,
			bool inverse_buttonBar,
			bool lowResolutionNeedle,

			Color bright,
			Color black,
			Color dark,
			Color galravio_blue,
			Color galravio_orange,
			Color statusBlue,
			Color stoerungBg,
			MVBDevice.DisplayType displayType)
		{
			// Styles reduzieren das Flackern
			SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);

			// Erforderlich für die Windows.Forms-Klassengestaltungsunterstützung
			InitializeComponent();

			// The hints are kept in fields because OnPaint and the cached ring bitmaps in
			// DrawZugkraftRing both apply them, so the direct drawing and the cached drawing
			// render with the same quality.
			SMOOTHING_MODE = smoothingMode;
			TEXT_MODE = textRenderingHint;
			// The control starts at the unscaled bounds. ScaleControlValue later derives the
			// scaled size and position from initialSize and initialLocation, not from the current
			// bounds.
			this.Size = initialSize;
			this.Location = initialLocation;
			this.DoubleBuffered = true;

			this.inverse_display = inverse_display;
			this.inverse_buttonBar = inverse_buttonBar;

			this.bright = bright;
			this.displayType = displayType;

			this.galravio_blue = galravio_blue;
			this.galravio_orange = galravio_orange;
			this.dark = dark;
			this.black = black;

			this.status_blue = statusBlue;
			this.stoerung_bg = stoerungBg;

			// Blink timer. Its handler only swaps hblColor every 500 ms and requests no repaint,
			// so the change becomes visible with the next repaint that some setter causes.
			t = new Timer();
			t.Tick += new EventHandler(t_Tick);
			t.Interval = 500;
			t.Start();

			if (invalidateTimer == null)
			{
				// Repaint throttle. It ticks every 50 ms, or at SuperNetwork.MassDataRejectRate
				// when that value is larger. Any number of setter calls between two ticks
				// therefore end in a single Invalidate.
				invalidateTimer = new Timer();
				invalidateTimer.Interval = Math.Max(50, SuperNetwork.MassDataRejectRate);
				invalidateTimer.Tick += new EventHandler(invalidateTimer_Tick);
				invalidateTimer.Start();
			}
		}

		/// <summary>
		/// Zeichnet das Nutzdisplay bzw. lässt es neu zeichnen.
		/// </summary>
		private void invalidateTimer_Tick(object sender, EventArgs e)
		{
			if (m_doInvalidate)
			{
				// The flag is reset before Invalidate, so a value set while this repaint is
				// pending raises the flag again and is picked up by the following tick.
				m_doInvalidate = false;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Markiert das Display zum Neuzeichnen. Die tatsächliche Neuzeichnung erfolgt
		/// beim nächsten Tick des Invalidierungs-Timers.
		/// </summary>
		private void InternalInvalidate()
		{
			m_doInvalidate = true;
		}

		private void t_Tick(object sender, EventArgs e)
		{
			// Transparent paints nothing. Alternating it with Yellow makes the filled part of the
			// HB bar appear and vanish.
			if (this.hblColor == Color.Transparent)
			{
				this.hblColor = Color.Yellow;
			}
			else
			{
				this.hblColor = Color.Transparent;
			}
		}

		public Point InitialLocation
		{
			// The value is only stored here. It takes effect the next time ScaleControlValue is
			// set, which scales it into Location, so set it before the scale.
			set { this.initialLocation = value; }
		}

		public float Drehzahl
		{
			get { return this.drehzahl; }
			set
			{
				// drehzahl is read only by DrawDieselmotorOneDisplay and
				// DrawMotordrehzahl_Traxx2E, which belong to the replacement view, so a repaint is
				// requested only in oneDisplayMode.
				this.drehzahl = value;
				if (this.oneDisplayMode)
				{
					this.InternalInvalidate();
				}
			}
		}

		#region [Nur MFDLok2000]
		public float E_Bremse
		{
			get { return this.e_Bremse; }
			set
			{
				// This setter always requests a repaint. e_Bremse feeds the diesel replacement
				// view and the braking branch of GetCurrentMaxZugkraft.
				this.e_Bremse = value;
				this.InternalInvalidate();
			}
		}

		public float FahrstufenSchalter
		{
			get { return this.fahrstufenSchalter; }
			set
			{
				this.fahrstufenSchalter = value;
				this.InternalInvalidate();
			}
		}

		public float Fahrstufe
		{
			get { return this.fahrstufe; }
			set
			{
				this.fahrstufe = value;
				this.InternalInvalidate();
			}
		}

		public float Spannung
		{
			get { return this.spannung; }
			set
			{
				this.spannung = value;
				if (this.oneDisplayMode)
				{
					this.InternalInvalidate();
				}
			}
		}

		public float Oberstrom
		{
			get { return this.oberstrom; }
			set
			{
				this.oberstrom = value;
				if (this.oneDisplayMode)
				{
					this.InternalInvalidate();
				}
			}
		}

		public int TraktionsZahl
		{
			get { return tractionNumber; }
			set
			{
				// The Vectron ring labels in DrawZugkraftRingText depend on tractionNumber but
				// live in the cached texture, which this setter leaves in place. They change once
				// DisplayType, InverseDisplay or ScaleControlValue clears the cache.
				tractionNumber = value;
				if (this.oneDisplayMode)
				{
					this.InternalInvalidate();
				}
			}
		}

		public float[] Zugkraft
		{
			get { return this.zugkraftFahrzeug; }
			set
			{
				// This setter always requests a repaint, because both the ring and the bar gauges
				// read zugkraftFahrzeug.
				this.zugkraftFahrzeug = value;
				this.InternalInvalidate();
			}
		}

		public float[] ZugkraftAchse
		{
			get { return this.zugkraftAchse; }
			// No repaint is flagged here or in the two setpoint setters. Their new values appear
			// with the next repaint that another setter requests.
			set { this.zugkraftAchse = value; }
		}

		public float[] ZugkraftSoll
		{
			get { return this.zugkraftFahrzeugSoll; }
			set
			{
				this.zugkraftFahrzeugSoll = value;
			}
		}

		public float[] ZugkraftAchseSoll
		{
			get { return this.zugkraftAchseSoll; }
			set { this.zugkraftAchseSoll = value; }
		}

		public float Geschwindigkeit
		{
			get { return this.geschwindigkeit; }
			set
			{
				this.geschwindigkeit = value;
				this.InternalInvalidate();
			}
		}

		public float Leistung
		{
			get { return this.leistung; }
			set
			{
				this.leistung = value;
				if (this.oneDisplayMode)
				{
					this.InternalInvalidate();
				}
			}
		}

		public float DynBremse
		{
			get { return this.dynBremse; }
			set
			{
				this.dynBremse = value;
				this.InternalInvalidate();
			}
		}

		public float CDruck
		{
			get { return c; }
			set
			{
				this.c = value;
				if (this.oneDisplayMode)
				{
					this.InternalInvalidate();
				}
			}
		}

		public float HLLDruck
		{
			get { return hll; }
			set
			{
				this.hll = value;
				if (this.oneDisplayMode)
				{
					this.InternalInvalidate();
				}
			}
		}

		public float HBLDruck
		{
			get { return hbl; }
			set
			{
				this.hbl = value;
				if (this.oneDisplayMode)
				{
					this.InternalInvalidate();
				}
			}
		}

		public string CurrentError
		{
			get { return currentError; }
			set
			{
				this.currentError = value;
				if (this.oneDisplayMode)
				{
					this.InternalInvalidate();
				}
			}
		}

		public string CurrentStatus
		{
			get { return currentStatus; }
			set
			{
				this.currentStatus = value;
				if (this.oneDisplayMode)
				{
					this.InternalInvalidate();
				}
			}
		}

		public DisplaySystem DisplaySystem
		{
			get { return displaySystem; }
			set
			{
				// Only IsOEBB reads this value. It switches the BR1440 percentage in the ring text
				// and GetCurrentMaxZugkraft to their scaled variants.
				this.displaySystem = value;
				this.InternalInvalidate();
			}
		}

		public bool CurrentErrorAck
		{
			get { return currentErrorAck; }
			set
			{
				this.currentErrorAck = value;
				if (this.oneDisplayMode)
				{
					this.InternalInvalidate();
				}
			}
		}

		public bool AfbActive
		{
			get { return afbActive; }
			set
			{
				this.afbActive = value;
				this.InternalInvalidate();
			}
		}

		public bool Hs_aus
		{
			get { return hs_aus; }
			set
			{
				this.hs_aus = value;
				if (this.oneDisplayMode)
				{
					this.InternalInvalidate();
				}
			}
		}

		/// <summary>
		/// Gibt an ob das Display bei True im Ersatzsystemmodus und bei False im Fahrmodus dargestellt wird.
		/// </summary>
		public bool OneDisplayMode
		{
			get { return oneDisplayMode; }
			set
			{
				// OnPaint branches on this flag, so every change repaints. The setters that check
				// the flag repaint only when the replacement view is showing.
				oneDisplayMode = value;
				this.InternalInvalidate();
			}
		}
		#endregion

		/// <summary>
		/// Gibt an ob ein BR 101 dargestellt wird.
		/// </summary>
		private bool IsBR101
		{
			// In DrawZugkraftRing, a true value with the light palette turns the ring background
			// gray instead of black.
			get { return displayType == MVBDevice.DisplayType.TRAXX || displayType == MVBDevice.DisplayType.TRAXX2 || displayType == MVBDevice.DisplayType.FV4440_CIRCLE_DIESEL; }
		}

		/// <summary>
		/// Gibt an ob das Display eine Tageslichtdarstellung hat.
		/// </summary>
		private bool HasDaylightCapability
		{
			// When inverse_display is false, DrawZugkraftRing uses this to choose the light
			// palette: DimGray tick pen, gray fill and a black ring background.
			get { return displayType == DisplayType.ET_CIRCLE || IsETDisplay || IsBR101; }
		}

		/// <summary>
		/// Gibt an ob das Display von einem ET-Zugteil stammt.
		/// </summary>
		private bool IsETDisplay
		{
			get { return displayType == DisplayType.BR462 || displayType == DisplayType.BR463 || displayType == DisplayType.REIHE_425_BR462 || displayType == DisplayType.KOMBI_491 || displayType == DisplayType._474_BEWEGLICH || displayType == DisplayType.BR440 || displayType == DisplayType.BR442; }
		}

		/// <summary>
		/// Gibt an ob ein Steuerwagen dargestellt wird.
		/// </summary>
		private bool IsControlCar
		{
			// A true value swaps the braking colour from orange to Color.FromArgb(179, 177, 142)
			// in the ring and in every force scale.
			get { return displayType == DisplayType.FV4440_CIRCLE_GALRAVIO || displayType == DisplayType.REIHE_425 || displayType == DisplayType.AUSSCHLAG425; }
		}

		/// <summary>
		/// Gibt an ob das Mensch-Maschine-System von OeBB ist.
		/// </summary>
		private bool IsOEBB
		{
			get { return displaySystem == GALRAVIO.MMIBR185.DisplaySystem.A_15kV; }
		}

		private bool IsSIEMENS
		{
			// Read only by DrawFrame, where it swaps which of the two nested frames is raised and
			// which is sunken.
			get { return displayType == DisplayType.BR1441 || displayType == DisplayType.BR412 || displayType == DisplayType.BR411 || displayType == DisplayType.BR415 || displayType == DisplayType.BR1440; }
		}

		#region Eigenschaften
		public MVBDevice.DisplayType DisplayType
		{
			get { return displayType; }
			set
			{
				this.displayType = value;
				// Both cached textures depend on displayType, so they are dropped here and rebuilt
				// by the next DrawZugkraftRing. The tick angle list zugkraftLines is not reset by
				// this setter.
				this.tractiveForceLinesTextureBrush = null;
				this.tractiveForceTextureBrush = null;
				this.InternalInvalidate();
			}
		}

		public Color Black
		{
			get { return this.black; }
			set
			{
				this.black = value;
				this.InternalInvalidate();
			}
		}

		public Color Dark
		{
			get { return this.dark; }
			set
			{
				this.dark = value;
				this.InternalInvalidate();
			}
		}

		public Color Galravio_blue
		{
			get { return this.galravio_blue; }
			set
			{
				this.galravio_blue = value;
				this.InternalInvalidate();
			}
		}

		public Color Galravio_orange
		{
			get { return this.galravio_orange; }
			set
			{
				this.galravio_orange = value;
				this.InternalInvalidate();
			}
		}

		public Color Status_blue
		{
			get { return this.status_blue; }
			set
			{
				this.status_blue = value;
				this.InternalInvalidate();
			}
		}

		public Color Stoerung_bg
		{
			get { return this.stoerung_bg; }
			set
			{
				if (this.stoerung_bg != value)
				{
					this.stoerung_bg = value;
				}
				// orangeBackup follows the new value only when it differs from the control's
				// BackColor. Setting a colour equal to BackColor therefore keeps the previous
				// highlight colour for DrawText_Traxx2E.
				if (this.stoerung_bg != this.BackColor)
				{
					orangeBackup = value;
				}
				if (this.oneDisplayMode)
				{
					this.InternalInvalidate();
				}
			}
		}

		public Color Bright
		{
			get { return this.bright; }
			set
			{
				this.bright = value;
				this.InternalInvalidate();
			}
		}

		public bool InverseDisplay
		{
			get { return this.inverse_display; }
			set
			{
				this.inverse_display = value;
				// inverse_display decides the text colour baked into the cached ring bitmaps and
				// how DrawZugkraftRing copies them, so both caches are dropped.
				this.tractiveForceLinesTextureBrush = null;
				this.tractiveForceTextureBrush = null;
				this.InternalInvalidate();
			}
		}

		public bool InverseButtonBar
		{
			get { return this.inverse_buttonBar; }
			set
			{
				this.inverse_buttonBar = value;
				this.InternalInvalidate();
			}
		}

		public PointF ScaleControlValue
		{
			get { return this.scale; }
			set
			{
				this.scale = value;
				// Both bounds are computed from the unscaled values, so repeated calls do not
				// compound. Scale (2, 1.5) turns 303x263 at 326,1 into Size 606x394 at 652,1. The
				// cached bitmaps are sized to Width and Height, so they are dropped as well.
				this.Size = new Size((int)(this.initialSize.Width * value.X), (int)(this.initialSize.Height * value.Y));
				this.Location = new Point((int)(this.initialLocation.X * value.X), (int)(this.initialLocation.Y * value.Y));
				this.tractiveForceLinesTextureBrush = null;
				this.tractiveForceTextureBrush = null;
				this.InternalInvalidate();
			}
		}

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

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);

			pe.Graphics.SmoothingMode = this.SMOOTHING_MODE;
			pe.Graphics.TextRenderingHint = this.TEXT_MODE;
			// Every drawing method works in unscaled coordinates because the scale is applied here
			// first. The translation then moves all content 2 pixels up.
			pe.Graphics.ScaleTransform(scale.X, scale.Y);
			pe.Graphics.TranslateTransform(0f, -2);

			if (oneDisplayMode)
			{
				DrawOneDisplayReplacement(pe.Graphics);
			}
			else
			{
				DrawZugkraft_Fahrstufen(pe.Graphics);
			}
			// The overlay's alpha is 150 - 15 * dimLevel: level 0 gives 150, level 9 gives 15.
			// Values below -7 would push alpha past 255, which Color.FromArgb rejects.
			if (dimLevel < 10)
			{
				pe.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(150 - (dimLevel * 15), 0, 0, 0)), -1, -1, this.Width + 4, this.Height + 4);
			}
		}

		#region Eindisplay
		/// <summary>
		/// Zeichnet das Dieselmotordisplay.
		/// </summary>
		/// <param name="pg"></param>
		private void DrawDieselmotorOneDisplay(Graphics pg)
		{
			Brush bgBrush;
			if (inverse_buttonBar)
			{
				bgBrush = new SolidBrush(Misc.FILL_BLACK_NEW);
			}
			else
			{
				bgBrush = new SolidBrush(Misc.FILL_GRAY);
			}
			// The same background rule as in DrawOneDisplayReplacement: black when
			// inverse_buttonBar is set, gray otherwise.
			pg.FillRectangle(bgBrush, 0, 0, 304, 264);
			Font notFont = new Font("Arial", 5f, FontStyle.Bold, GraphicsUnit.Millimeter);
			SolidBrush blackBrush = new SolidBrush(Color.Black);
			SolidBrush whiteBrush = new SolidBrush(Color.White);
			SolidBrush fontBrush = new SolidBrush(Color.White);
			if (!inverse_buttonBar)
			{
				fontBrush = new SolidBrush(Color.Black);
			}
			//benötigt die Drehzahl
			if (drehzahl <= 0f)
			{
				//steht
				pg.FillRectangle(Brushes.Yellow, 135, 55, 140, 45);
				pg.DrawString("steht", notFont, blackBrush, 177f, 65f);
			}
			else
			{
				//der Dieselmotor läuft
				pg.FillRectangle(Brushes.Blue, 135, 55, 140, 45);
				pg.DrawString("läuft", notFont, whiteBrush, 183f, 65f);
			}

			pg.DrawString("Sollwert", notFont, fontBrush, 200f, 115f);
			pg.DrawString("Istwert", notFont, fontBrush, 200f, 160f);
			pg.DrawString("Dieselmotor", notFont, fontBrush, 10f, 65f);

			//sowohl Bremsstufe als auch Fahrstufe benötigt	
			if (e_Bremse <= 0f)
			{
				// Positive e_Bremse switches both boxes to braking and shows e_Bremse in each, in
				// yellow. Otherwise the top box shows the setpoint fahrstufenSchalter and the
				// bottom box the actual fahrstufe, in blue. float.ToString follows the current
				// culture, so 2.5 may print as "2,5".
				pg.DrawString("Fahrstufe", notFont, fontBrush, 15f, 137f);
				pg.FillRectangle(Brushes.Blue, 135, 105, 60, 40);
				pg.FillRectangle(Brushes.Blue, 135, 150, 60, 40);
				pg.DrawString(fahrstufenSchalter.ToString(), notFont, whiteBrush, 150f, 115f);
				pg.DrawString(fahrstufe.ToString(), notFont, whiteBrush, 150f, 160f);
			}
			else
			{
				pg.DrawString("Bremsstufe", notFont, fontBrush, 7f, 137f);
				pg.FillRectangle(Brushes.Yellow, 135, 105, 60, 40);
				pg.FillRectangle(Brushes.Yellow, 135, 150, 60, 40);
				pg.DrawString(e_Bremse.ToString(), notFont, blackBrush, 150f, 115f);
				pg.DrawString(e_Bremse.ToString(), notFont, blackBrush, 150f, 160f);
			}

			// The frames are drawn after the coloured fills so their edges stay on top.
			DrawFrame(pg, 135, 55, 140, 45);
			DrawFrame(pg, 135, 105, 60, 40);
			DrawFrame(pg, 135, 150, 60, 40);
			DrawEindisplaySchrift(pg);
		}

		/// <summary>
		/// Zeichnet die Version des Ersatzsystem-Displays, die zu diesem Fahrzeug passt.
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawOneDisplayReplacement(Graphics pg)
		{
			Brush bgBrush;
			// All Vectron types force the black background whatever inverse_buttonBar says,
			// because their gauges draw WhiteSmoke text.
			if (inverse_buttonBar || displayType == DisplayType.Vectron_AT || displayType == DisplayType.Vectron_HU || displayType == DisplayType.Vectron_MS)
			{
				bgBrush = new SolidBrush(Misc.FILL_BLACK_NEW);
			}
			else
			{
				bgBrush = new SolidBrush(Misc.FILL_GRAY);
			}
			pg.FillRectangle(bgBrush, 0, 0, 304, 264);

			// Each case paints its voltage gauge (or engine speed and coolant gauges), its current
			// gauge, its force gauge and the status strip. Display types not listed reach the
			// default case and show only the fault word.
			switch (displayType)
			{
				case DisplayType.Vectron_HU:
				case DisplayType.Vectron_MS:
					DrawMotordrehzahl_Traxx2E(pg);
					DrawKuehlwassertemperatur_Traxx2E(pg);
					DrawZugkraftSkala_Traxx2E(pg);
					DrawText_Traxx2E(pg);
					break;
				case DisplayType.Vectron_AT:
					DrawSpannungGALRAVIO_Traxx2E(pg);
					DrawOberstromGALRAVIO_Traxx2E(pg);
					DrawZugkraftSkala_Traxx2E(pg);
					DrawText_Traxx2E(pg);
					break;
				case DisplayType.FV4440_GALRAVIO:
				case DisplayType._474_WAGEN:
				case DisplayType.AUSSCHLAG425:
				case DisplayType.REIHE_425:
					DrawSpannungGALRAVIO_Traxx(pg);
					DrawOberstromGALRAVIO_Traxx(pg);
					DrawZugkraftSkala_Traxx(pg);
					DrawEindisplaySchrift(pg);
					break;
				case MVBDevice.DisplayType.FV4440_CIRCLE_GALRAVIO:
					DrawDieselmotorOneDisplay(pg);
					break;
				case MVBDevice.DisplayType.BR411:
					DrawSpannungGALRAVIO_ES64F4(pg);
					// BR411 passes tractionNumber > 1 so the current scale widens to 1100 A. It
					// also picks one force bar for a single unit, or one column per unit
					// otherwise.
					DrawOberstromGALRAVIO_ES64F4(pg, tractionNumber > 1);
					if (tractionNumber == 1)
					{
						DrawZugkraftSkala_ES64F4Single(pg);
					}
					else
					{
						DrawZugkraftSkala_ES64FMulti(pg);
					}
					DrawEindisplaySchrift(pg);
					break;
				case MVBDevice.DisplayType.BR1440:
					DrawSpannungGALRAVIO_ES64U4(pg);
					DrawOberstromGALRAVIO_ES64U4(pg);
					DrawZugkraftSkala_ES64U4(pg);
					DrawEindisplaySchrift(pg);
					DrawBremsdaten_ES64U4(pg);
					break;
				default:
					pg.DrawString("Störung", new Font("Arial", 48), new SolidBrush(black), new PointF(25, 100));
					break;
			}
		}

		#region Online211

		/// <summary>
		/// Zeichnet die Spannung für Traxx.
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawSpannungGALRAVIO_Traxx(Graphics pg)
		{
			Brush brushBlue = new SolidBrush(galravio_blue);
			// A 10 to 20 scale over the 170-pixel frame at 16.9 pixels per unit; the frame's
			// bottom edge is y 190. For example 15 gives 84.5, which Convert.ToInt32 rounds to the
			// even 84, so the bar reaches y 105.
			int heightBlue = Convert.ToInt32((spannung - 10d) * 16.9);
			pg.FillRectangle(brushBlue, 40, 190 - heightBlue - 1, 40, heightBlue - 1);

			pg.SmoothingMode = SmoothingMode.None;
			//Frame
			Brush black = new SolidBrush(Color.Black);
			Pen p = new Pen(black, 2);
			DrawFrameSunken(pg, 40, 20, 40, 170);

			//HS
			Brush whiteBrush;
			// The lower box is filled above 1. The label then uses white so it stays readable on
			// the fill, and the normal text colour otherwise; hs_aus chooses "Aus" over "Ein".
			if (spannung > 1)
			{
				whiteBrush = new SolidBrush(galravio_blue);
				pg.FillRectangle(whiteBrush, 40, 195, 40, 20);
			}
			p = new Pen(black, 2);
			DrawFrameSunken(pg, 40, 195, 40, 20);

			if (inverse_buttonBar)
			{
				black = new SolidBrush(Color.WhiteSmoke);
			}
			Font timesRomanFont = new Font("Arial", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
			if (!hs_aus)
			{
				//HS ein
				if (spannung < 1)
				{
					pg.DrawString("Ein", timesRomanFont, black, 45, 197);
				}
				else
				{
					pg.DrawString("Ein", timesRomanFont, Brushes.White, 45, 197);
				}
			}
			else
			{
				//HS aus
				if (spannung < 1)
				{
					pg.DrawString("Aus", timesRomanFont, black, 44, 197);
				}
				else
				{
					pg.DrawString("Aus", timesRomanFont, Brushes.White, 44, 197);
				}
			}

			//Schriftzug
			p = new Pen(black, 1f);
			timesRomanFont = new Font("Arial", 3f, FontStyle.Bold, GraphicsUnit.Millimeter);
			pg.DrawString("kV", timesRomanFont, black, 15, 2);

			timesRomanFont = new Font("Arial", 3f, FontStyle.Regular, GraphicsUnit.Millimeter);
			// Eleven ticks spaced 16.9 apart from y 21 down to y 190, one per unit of the 10 to 20
			// range. Only the 20, 15 and 10 positions (i = 0, 5, 10) get the long 10-pixel tick.
			for (int i = 0; i < 11; i++)
			{
				int lineY = Convert.ToInt32(i * 16.9 + 21);
				switch (i)
				{
					case 0:
					case 5:
					case 10:
						pg.DrawLine(p, 30, lineY, 40, lineY);
						break;
					default:
						pg.DrawLine(p, 35, lineY, 40, lineY);
						break;
				}
			}
			pg.DrawString("20", timesRomanFont, black, 15, 14);
			pg.DrawString("15", timesRomanFont, black, 15, 98);
			pg.DrawString("10", timesRomanFont, black, 15, 183);
			pg.SmoothingMode = SMOOTHING_MODE;
		}

		/// <summary>
		/// Zeichnet den Oberstrom für Traxx.
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawOberstromGALRAVIO_Traxx(Graphics pg)
		{
			Brush brushBlue = new SolidBrush(galravio_blue);
			// GetBremsOberstrom returns a negative value, so the negation gives a positive bar
			// while braking. For F = 100, speed 72 and voltage 15, the value is -133.3, which
			// truncates to -133 and becomes 133.
			int heightBlue = Convert.ToInt32(oberstrom);
			if (zugkraftAchse[0] < 0)
			{
				heightBlue = -(int)this.GetBremsOberstrom();
			}
			// About 0.3033 pixels per ampere, so 600 A gives 182 pixels. The 189 cap keeps the bar
			// inside the frame (top 20, height 189).
			heightBlue = Math.Min(189, Convert.ToInt32(heightBlue * 0.30333333333333334));
			pg.FillRectangle(brushBlue, 140, 210 - heightBlue - 1, 40, heightBlue - 1);

			pg.SmoothingMode = SmoothingMode.None;
			Brush d_black = new SolidBrush(Color.Black);
			Pen p = new Pen(d_black, 2);
			DrawFrameSunken(pg, 140, 20, 40, 189);

			pg.SmoothingMode = SMOOTHING_MODE;
			if (inverse_buttonBar)
			{
				d_black = new SolidBrush(Color.WhiteSmoke);
			}
			p = new Pen(d_black, 1f);
			Font timesRomanFont = new Font("Arial", 3f, FontStyle.Regular, GraphicsUnit.Millimeter);
			// Thirteen ticks 15 pixels apart for 600 down to 0 in steps of 50. Only even i keeps
			// its label and the long tick, so 600, 500 and so on to 0 are printed. "0" is shifted
			// right because it is narrower.
			for (int i = 0; i < 13; i++)
			{
				string value = (600 - i * 50).ToString();
				if (Math.IEEERemainder(i, 2) != 0)
				{
					value = "";
					pg.DrawLine(p, 140, i * 15 + 28, 135, i * 15 + 28);
				}
				else
				{
					pg.DrawLine(p, 140, i * 15 + 28, 130, i * 15 + 28);
				}
				if (value == "0")
				{
					pg.DrawString(value, timesRomanFont, d_black, 121, i * 15 + 28 - 7);
				}
				else
				{
					pg.DrawString(value, timesRomanFont, d_black, 109, i * 15 + 28 - 7);
				}
			}

			timesRomanFont = new Font("Arial", 3f, FontStyle.Bold, GraphicsUnit.Millimeter);
			pg.DrawString("A", timesRomanFont, d_black, 117, 2);
		}

		/// <summary>
		/// Zeichnet die Zugkraftskala für Traxx.
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawZugkraftSkala_Traxx(Graphics pg)
		{
			Brush orangeBrush = new SolidBrush(Color.Orange);
			if (IsControlCar)
			{
				orangeBrush = new SolidBrush(Color.FromArgb(179, 177, 142));
			}
			Brush galravio_d_blue = new SolidBrush(galravio_blue);
			int heightBlue = 0;
			// 2.52 pixels per kN, so 75 kN fills the 189-pixel frame exactly. Positive values use
			// the blue brush and negative values the braking brush. The height stays 0 when the
			// value is 0.
			if (zugkraftAchse[0] > 0)
			{
				heightBlue = Convert.ToInt32(Math.Round(zugkraftAchse[0] * 2.52));
				pg.FillRectangle(galravio_d_blue, 240, 209 - heightBlue, 40, heightBlue);
			}
			else if (zugkraftAchse[0] < 0)
			{
				heightBlue = Convert.ToInt32(Math.Round(-zugkraftAchse[0] * 2.52));
				pg.FillRectangle(orangeBrush, 240, 209 - heightBlue, 40, heightBlue);
			}

			pg.SmoothingMode = SmoothingMode.None;
			Brush d_black = new SolidBrush(Color.Black);
			Pen p = new Pen(d_black, 2);
			DrawFrameSunken(pg, 240, 20, 40, 189);

			if (inverse_buttonBar)
			{
				d_black = new SolidBrush(Color.WhiteSmoke);
			}
			p = new Pen(d_black, 1.0f);
			Font timesRomanFont = new Font("Arial", 3f, FontStyle.Regular, GraphicsUnit.Millimeter);

			//Striche
			for (int i = 0; i < 16; i++)
			{
				// Gives (15 - i) * 5: 75 at the top tick (i = 0) down to 0 at i = 15, where y is
				// 209. Only 75, 50, 25 and 0 match the string test and get long ticks and labels.
				double value = (Math.Round(15.0 - i) / 2.0) * 10.0;
				string value_str = value.ToString();
				if (value_str == "25" || value_str == "50" || value_str == "75" || value_str == "0")
				{
					pg.DrawLine(p, 240, i * 12.6f + 20, 230, i * 12.6f + 20);
					if (value_str == "0")
					{
						pg.DrawString(value_str, timesRomanFont, d_black, 221, i * 12.6f + 20 - 6.2f);
					}
					else
					{
						pg.DrawString(value_str, timesRomanFont, d_black, 215, i * 12.6f + 20 - 6.2f);
					}
				}
				else
				{
					pg.DrawLine(p, 240, i * 12.6f + 20, 235, i * 12.6f + 20);
				}
			}

			timesRomanFont = new Font("Arial", 3f, FontStyle.Bold, GraphicsUnit.Millimeter);
			pg.DrawString("kN", timesRomanFont, d_black, 212, 2);
			pg.DrawString("FM", timesRomanFont, d_black, 250, 2);
			pg.SmoothingMode = SMOOTHING_MODE;
			//Soll-Zugkraft
			if (displayType != DisplayType.REIHE_425)
			{
				// Except for REIHE_425, the marker height is recomputed from the axle setpoint.
				// For REIHE_425 heightBlue still holds the actual bar height, or 0 when there is
				// no force, so the marker sits at the actual value.
				heightBlue = Convert.ToInt32(Math.Abs(zugkraftAchseSoll[0]) * 2.52);
			}
			p = new Pen(galravio_d_blue, 1f);
			// Six points form a notched arrow whose tip touches the frame's left edge at x 240.
			// The notch is at 229, and the back corners lie 3 pixels above and below the tip at x
			// 227.
			Point[] pointArray = new Point[6];
			pointArray[0] = new Point(240, 208 - heightBlue);
			pointArray[1] = new Point(231, 208 - heightBlue + 3);
			pointArray[2] = new Point(227, 208 - heightBlue + 3);
			pointArray[3] = new Point(229, 208 - heightBlue);
			pointArray[4] = new Point(227, 208 - heightBlue - 3);
			pointArray[5] = new Point(231, 208 - heightBlue - 3);

			// The colour follows the setpoint's sign: blue for traction, the braking brush for
			// negative setpoints.
			if (zugkraftAchseSoll[0] >= 0)
			{
				pg.FillPolygon(galravio_d_blue, pointArray);
			}
			else
			{
				pg.FillPolygon(orangeBrush, pointArray);
			}
		}
		#endregion

		#region Online 204
		/// <summary>
		/// Zeichnet die Spannung für Traxx (Version 2.x).
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawSpannungGALRAVIO_Traxx2E(Graphics pg)
		{
			int width = 50;
			Brush brushBlue = new SolidBrush(galravio_blue);
			//Berechnung der Höhe für die Spannung (10 - 15)
			int height = Convert.ToInt32((Math.Min(15f, spannung) - 10d) * 16.9);
			// The value is held at 15, so the bar grows at most 84 pixels above the frame's bottom
			// at y 190. For example 12 gives 33.8, which rounds to 34.
			pg.FillRectangle(brushBlue, 45, 190 - height, width, height);

			pg.SmoothingMode = SmoothingMode.None;
			//Frame
			Brush whiteBrush = new SolidBrush(Color.WhiteSmoke);
			Pen p = new Pen(whiteBrush);
			pg.DrawRectangle(p, 45, 30, width, 160);
			//HS
			if (spannung > 1)
			{
				Brush b = new SolidBrush(galravio_blue);
				pg.FillRectangle(b, 45, 195, width, 18);
			}
			pg.DrawRectangle(p, 45, 195, width, 17);

			Font timesRomanFont = new Font("Arial", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
			if (!hs_aus)
			{
				//HS ein
				pg.DrawString("HS ein", timesRomanFont, whiteBrush, 44, 196);
			}
			else
			{
				//HS aus
				pg.DrawString("HS aus", timesRomanFont, whiteBrush, 43, 196);
			}

			//Schriftzug
			p = new Pen(whiteBrush, 1);
			timesRomanFont = new Font("Arial", 3.2f, FontStyle.Bold, GraphicsUnit.Millimeter);
			pg.DrawString("kV", timesRomanFont, whiteBrush, 15, 5);

			for (int i = 0; i < 11; i++)
			{
				// Ticks every 16 pixels from y 190 up to y 30. The 10, 15 and 20 positions (i = 0,
				// 5, 10) get long ticks.
				int lineY = 190 - Convert.ToInt32(i * 16);
				switch (i)
				{
					case 0:
					case 5:
					case 10:
						pg.DrawLine(p, 35, lineY, 45, lineY);
						break;
					default:
						pg.DrawLine(p, 40, lineY, 45, lineY);
						break;
				}
			}
			pg.DrawString("20", timesRomanFont, whiteBrush, 18, 23);
			pg.DrawString("15", timesRomanFont, whiteBrush, 18, 103);
			pg.DrawString("10", timesRomanFont, whiteBrush, 18, 183);
			pg.SmoothingMode = SMOOTHING_MODE;
		}

		/// <summary>
		/// Zeichnet den Oberstrom für Traxx (Version 2.x).
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawOberstromGALRAVIO_Traxx2E(Graphics pg)
		{
			int width = 50;
			Brush brushBlue = new SolidBrush(galravio_blue);
			int height = Convert.ToInt32(oberstrom);
			if (zugkraftAchse[0] < 0)
			{
				height = -(int)this.GetBremsOberstrom();
			}
			if (tractionNumber > 1)
			{
				// With more than one unit the current is halved so it fits the scale, whose labels
				// double to 1200. For example 800 A with two units becomes 400, and 400 * 0.3025
				// gives 121 pixels.
				height = (int)(height / 2f);
			}
			height = Math.Min(179, Convert.ToInt32(height * 0.3025));
			pg.FillRectangle(brushBlue, 140, 210 - height - 1, width, height - 1);

			pg.SmoothingMode = SmoothingMode.None;
			//Frame
			Brush whiteBrush = new SolidBrush(Color.White);
			Pen p = new Pen(whiteBrush);
			pg.DrawRectangle(p, 140, 30, width, 179);

			if (inverse_buttonBar)
			{
				whiteBrush = new SolidBrush(Color.WhiteSmoke);
			}
			p = new Pen(whiteBrush, 1.0f);
			Font timesRomanFont = new Font("Arial", 3.2f, FontStyle.Bold, GraphicsUnit.Millimeter);
			for (int i = 0; i < 13; i++)
			{
				int value_d = 600 - i * 50;
				if (tractionNumber > 1)
				{
					value_d = 1200 - (i * 100);
				}
				string value = value_d.ToString();
				if (Math.IEEERemainder(i, 2) != 0)
				{
					value = "";
					pg.DrawLine(p, 140, i * 14.9f + 30, 135, i * 14.9f + 30);
				}
				else
				{
					pg.DrawLine(p, 140, i * 14.9f + 30, 130, i * 14.9f + 30);
				}

				// Label x depends on the string length, so "0", "600" and "1200" line up at the
				// tick. Odd i have an empty label, and drawing an empty string leaves nothing
				// visible.
				if (value.Length == 1)
				{
					pg.DrawString(value, timesRomanFont, whiteBrush, 119, i * 15 + 28 - 7);
				}
				else if (value.Length == 3)
				{
					pg.DrawString(value, timesRomanFont, whiteBrush, 106, i * 15 + 28 - 6);
				}
				else
				{
					pg.DrawString(value, timesRomanFont, whiteBrush, 99, i * 15 + 28 - 6);
				}
			}

			timesRomanFont = new Font("Arial", 3.0f, FontStyle.Bold, GraphicsUnit.Millimeter);
			pg.DrawString("A", timesRomanFont, whiteBrush, 102, 5);
			pg.SmoothingMode = SMOOTHING_MODE;
		}

		/// <summary>
		/// Zeichnet die Zugkraftskala für Traxx (Version 2.x).
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawZugkraftSkala_Traxx2E(Graphics pg)
		{
			Brush orangeBrush = new SolidBrush(Color.Orange);
			if (IsControlCar)
			{
				orangeBrush = new SolidBrush(Color.FromArgb(179, 177, 142));
			}
			Brush galravioBlueBrush = new SolidBrush(galravio_blue);
			int height = 0;
			int x = 560;
			int width = 55;
			Brush drawBrush = galravioBlueBrush;
			if (zugkraftAchse[0] < 0)
			{
				drawBrush = orangeBrush;
			}
			// The magnitude comes from zugkraftFahrzeug[0], held at 300 before Math.Abs, at about
			// 0.597 pixels per kN. The colour comes from the sign of zugkraftAchse[0]. For example
			// 150 kN gives 89.5, which rounds to 90, so the bar top is y 119. The 189 cap also
			// bounds large negative values.
			height = Math.Min(189, Convert.ToInt32(Math.Round(Math.Abs(Math.Min(300, zugkraftFahrzeug[0])) * 0.5966666666666667)));
			pg.FillRectangle(drawBrush, x - xMove, 209 - height, width, height);

			//Frame
			pg.SmoothingMode = SmoothingMode.None;
			Brush whiteBrush = new SolidBrush(Color.WhiteSmoke);
			Pen p = new Pen(whiteBrush);
			pg.DrawRectangle(p, x - xMove, 30, width, 179);

			if (inverse_buttonBar)
			{
				whiteBrush = new SolidBrush(Color.WhiteSmoke);
			}
			p = new Pen(whiteBrush, 1.0f);
			Font timesRomanFont = new Font("Arial", 3.2f, FontStyle.Bold, GraphicsUnit.Millimeter);

			//Striche
			float stepY = 15f;
			for (int i = 0; i < 13; i++)
			{
				// Every other tick is labelled, 300 down to 0 in steps of 50, or 600 down to 0
				// with several units. The bar's pixels per kN stay the same in both cases.
				int value_d = 300 - (i * 25);
				if (tractionNumber > 1)
				{
					value_d = 600 - (i * 50);
				}
				string value_str = value_d.ToString();
				if (i % 2 == 0)
				{
					pg.DrawLine(p, x - xMove, i * stepY + 30, x - 10 - xMove, i * stepY + 30);
					if (value_str.Length == 1)
					{
						pg.DrawString(value_str, timesRomanFont, whiteBrush, x - 21 - xMove, i * stepY + 30 - 7);
					}
					else if (value_str.Length == 3)
					{
						pg.DrawString(value_str, timesRomanFont, whiteBrush, x - 33 - xMove, i * stepY + 30 - 7);
					}
					else
					{
						pg.DrawString(value_str, timesRomanFont, whiteBrush, x - 26 - xMove, i * stepY + 30 - 7);
					}
				}
				else
				{
					pg.DrawLine(p, x - xMove, i * stepY + 30, x - 5 - xMove, i * stepY + 30);
				}
			}
			timesRomanFont = new Font("Arial", 3.2f, FontStyle.Bold, GraphicsUnit.Millimeter);
			pg.DrawString("kN", timesRomanFont, whiteBrush, x - 28 - xMove, 5);
			pg.SmoothingMode = SMOOTHING_MODE;

			//Soll-Zugkraft
			if (displayType != DisplayType.REIHE_425)
			{
				// REIHE_425 keeps the actual bar height for the marker, as in
				// DrawZugkraftSkala_Traxx. Other types scale the vehicle setpoint, while the
				// colour below follows the sign of the axle setpoint.
				height = Convert.ToInt32(Math.Abs(zugkraftFahrzeugSoll[0]) * 0.5966666666666667d);
			}
			p = new Pen(galravioBlueBrush, 1.0f);
			Point[] arrow = new Point[6];
			arrow[0] = new Point(x - xMove, 208 - height);
			arrow[1] = new Point(x - 10 - xMove, 208 - height + 4);
			arrow[2] = new Point(x - 16 - xMove, 208 - height + 4);
			arrow[3] = new Point(x - 13 - xMove, 208 - height);
			arrow[4] = new Point(x - 16 - xMove, 208 - height - 4);
			arrow[5] = new Point(x - 10 - xMove, 208 - height - 4);

			if (zugkraftAchseSoll[0] >= 0)
			{
				pg.FillPolygon(galravioBlueBrush, arrow);
			}
			else
			{
				pg.FillPolygon(orangeBrush, arrow);
			}
		}

		/// <summary>
		/// Zeichnet verschiedene Informationstexte für Traxx (Version 2.x).
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawText_Traxx2E(Graphics pg)
		{
			Pen linePen = new Pen(BR185Control.ETCS_LINE_COLOR);

			pg.DrawLine(linePen, 0, 216, this.ClientRectangle.Width, 216);
			// ClientRectangle is measured in scaled pixels, but the Graphics already carries the
			// scale, so the width is divided by scale.X to get the unscaled middle. At scale 2 a
			// width of 606 gives x 151.5.
			pg.DrawLine(linePen, this.ClientRectangle.Width / this.scale.X / 2f, 216, this.ClientRectangle.Width / this.scale.X / 2, 238);
			pg.DrawLine(linePen, 0, 238, this.ClientRectangle.Width, 238);

			SolidBrush textBrush = new SolidBrush(Color.WhiteSmoke);
			Font standardFont = new Font("Arial", 3.2f, FontStyle.Bold, GraphicsUnit.Millimeter);
			//Tankfüllstand
			if (displayType == DisplayType.Vectron_HU)
			{
				pg.DrawString("Tank", standardFont, textBrush, 5, 220);
				pg.DrawString("%", standardFont, textBrush, 92, 220);
				pg.FillRectangle(textBrush, 50, 219, 40, 16);
				// The fill level is a constant "100", shown only for Vectron_HU.
				pg.DrawString("100", standardFont, new SolidBrush(galravio_blue), 57, 220);
			}

			//Hauptluftbehälterdruck
			int offsetX = 154;

			pg.DrawString("HB", standardFont, textBrush, 5 + offsetX, 220);
			pg.DrawString("bar", standardFont, textBrush, 92 + offsetX, 220);
			// Below 6 the box takes the orangeBackup colour with blue text. Otherwise it is blue
			// with WhiteSmoke text.
			if (hbl < 6.0f)
			{
				pg.FillRectangle(new SolidBrush(orangeBackup), 50 + offsetX, 219, 40, 16);
				// The value has one decimal, and a culture's decimal comma is replaced by a point,
				// so 5.5 shows as "5.5" in every culture.
				pg.DrawString(string.Format("{0:0.0}", hbl).Replace(",", "."), standardFont, new SolidBrush(galravio_blue), 59 + offsetX, 220);
			}
			else
			{
				pg.FillRectangle(new SolidBrush(galravio_blue), 50 + offsetX, 219, 40, 16);
				pg.DrawString(string.Format("{0:0.0}", hbl).Replace(",", "."), standardFont, textBrush, 59 + offsetX, 220);
			}

			//Störungen
			if (!String.IsNullOrEmpty(this.currentError))
			{
				SolidBrush textBrushBlue = new SolidBrush(Color.White);
				//Hervorhebung nur möglich, sofern die Hintergrundfarbe nicht braun ist
				if (stoerung_bg != BackColor)
				{
					textBrushBlue = new SolidBrush(galravio_blue);
				}
				Font textFont = new Font("Arial", 3.7f, FontStyle.Bold, GraphicsUnit.Millimeter);
				pg.FillRectangle(new SolidBrush(stoerung_bg), 190, 239, 113, 24);
				// An acknowledged fault shortens the text to "St". MeasureString centres the text
				// on x 248.5 inside the 190 to 303 fault box.
				string errorText = "St in " + currentError;
				if (currentErrorAck)
				{
					errorText = "St";
				}
				SizeF size = pg.MeasureString(errorText, textFont);
				pg.DrawString(errorText, textFont, textBrushBlue, 248.5f - size.Width / 2, 244);
			}

			//zuständiger Fahrtrechner
			if (!String.IsNullOrEmpty(this.currentStatus))
			{
				SolidBrush textBrushStatus = new SolidBrush(Color.White);
				Font textFont = new Font("Arial", 3.2f, FontStyle.Bold, GraphicsUnit.Millimeter);
				pg.FillRectangle(new SolidBrush(status_blue), 0, 239, 190, 24);
				// "!" characters are shown as spaces, and the text is centred on x 95, the middle
				// of the 190-pixel status box.
				string strBuild = currentStatus.Replace("!", " ");
				SizeF size = pg.MeasureString(strBuild, textFont);
				pg.DrawString(strBuild, textFont, textBrushStatus, 95 - size.Width / 2, 244);
			}
			pg.DrawLine(linePen, 190, 238, 190, 264);
		}

		/// <summary>
		/// Zeichnet die Motordrehzahl (Version 2.x).
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawMotordrehzahl_Traxx2E(Graphics pg)
		{
			int breite = 50;
			Brush blauerBrush = new SolidBrush(galravio_blue);
			// 2000 maps to the full 160-pixel frame, so 1000 gives 80 pixels. Speeds above 2000
			// are held at the top.
			int hoeheBlau = Convert.ToInt32(Math.Min(2000, drehzahl) / 2000 * 160);
			pg.FillRectangle(blauerBrush, 45, 190 - hoeheBlau, breite, hoeheBlau);

			pg.SmoothingMode = SmoothingMode.None;
			Brush whiteBrush = new SolidBrush(Color.WhiteSmoke);
			Pen p = new Pen(whiteBrush);
			pg.DrawRectangle(p, 45, 30, breite, 160);
			if (drehzahl > 0)
			{
				Brush brushBlue = new SolidBrush(galravio_blue);
				pg.FillRectangle(brushBlue, 45, 195, breite, 18);
			}
			pg.DrawRectangle(p, 45, 195, breite, 17);

			if (inverse_buttonBar)
			{
				whiteBrush = new SolidBrush(Color.WhiteSmoke);
			}
			Font timesRomanFont = new Font("Arial", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
			//Der Motor läuft
			if (drehzahl > 0)
			{
				pg.DrawString("GE ein", timesRomanFont, Brushes.White, 43, 195);
			}
			else
			{
				//Der Motor läuft nicht
				Font f = new Font("Arial", 3.8f, FontStyle.Bold, GraphicsUnit.Millimeter);
				pg.DrawString("GE aus", f, whiteBrush, 44, 195.5f);
			}

			//Schriftzug
			p = new Pen(whiteBrush, 1);
			timesRomanFont = new Font("Arial", 3.2f, FontStyle.Bold, GraphicsUnit.Millimeter);
			pg.DrawString("1/min", timesRomanFont, whiteBrush, 0, 5);

			for (int i = 0; i < 21; i++)
			{
				// Twenty-one ticks about 7.96 pixels apart cover 2000 down to 0. Every fifth tick
				// is long and matches one of the five printed labels.
				int lineY = Convert.ToInt32(i * 7.960199f + 30);
				if (i % 5 == 0)
				{
					pg.DrawLine(p, 35, lineY, 45, lineY);
				}
				else
				{
					pg.DrawLine(p, 40, lineY, 45, lineY);
				}
			}
			pg.DrawString("2000", timesRomanFont, whiteBrush, 3, 23);
			pg.DrawString("1500", timesRomanFont, whiteBrush, 3, 62);
			pg.DrawString("1000", timesRomanFont, whiteBrush, 3, 103);
			pg.DrawString("500", timesRomanFont, whiteBrush, 9, 141);
			pg.DrawString("0", timesRomanFont, whiteBrush, 20, 183);
			pg.SmoothingMode = SMOOTHING_MODE;
		}

		/// <summary>
		/// Zeichnet die Kühlwassertemperatur (Version 2.x).
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawKuehlwassertemperatur_Traxx2E(Graphics pg)
		{
			int breite = 50;
			Brush blauerBrush = new SolidBrush(galravio_blue);
			// The bar height is a constant, not a field value. 119.33 pixels is 20 steps of 5.9667
			// pixels, and each step stands for 4 degrees, so the bar always ends at the 80 mark.
			float hoeheBlau = 119.333336f;
			float breiteBlau = (float)breite;
			pg.FillRectangle(blauerBrush, 140, 210 - hoeheBlau, breiteBlau, hoeheBlau);

			pg.SmoothingMode = SmoothingMode.None;
			Brush whiteBrush = new SolidBrush(Color.WhiteSmoke);
			Pen p = new Pen(whiteBrush);
			pg.DrawRectangle(p, 140, 30, breite, 179);

			if (inverse_buttonBar)
			{
				whiteBrush = new SolidBrush(Color.WhiteSmoke);
			}
			p = new Pen(whiteBrush, 1);
			Font timesRomanFont = new Font("Arial", 3.2f, FontStyle.Bold, GraphicsUnit.Millimeter);
			float stepY = 5.96666667f;
			for (int i = 0; i < 31; i++)
			{
				// The labels run 120 down to 0 in steps of 4 per tick. Only every fifth tick (120,
				// 100, ..., 0) is long and printed.
				string value = (120 - i * 4).ToString();
				if (i % 5 != 0)
				{
					value = "";
					pg.DrawLine(p, 140, i * stepY + 30, 135, i * stepY + 30);
				}
				else
				{
					pg.DrawLine(p, 140, i * stepY + 30, 130, i * stepY + 30);
					if (value.Length == 1)
					{
						pg.DrawString(value, timesRomanFont, whiteBrush, 119, i * stepY + 30 - 7);
					}
					else if (value.Length == 2)
					{
						pg.DrawString(value, timesRomanFont, whiteBrush, 114, i * stepY + 30 - 7);
					}
					else
					{
						pg.DrawString(value, timesRomanFont, whiteBrush, 107, i * stepY + 30 - 7);
					}
				}
			}
			pg.SmoothingMode = SMOOTHING_MODE;
			pg.DrawString("°C", timesRomanFont, whiteBrush, 112, 5);
		}

		#endregion Online 204

		#region BR 411
		/// <summary>
		/// Zeichnet die Spannung für BR 411.
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawSpannungGALRAVIO_ES64F4(Graphics pg)
		{
			Brush brushBlue = new SolidBrush(galravio_blue);
			// The same 16.9 pixels per unit over 10 to 20 as the Traxx gauge, drawn 35 pixels wide
			// to fit the narrower BR411 layout.
			int heightBlue = Convert.ToInt32((spannung - 10d) * 16.9);
			pg.FillRectangle(brushBlue, 40, 190 - heightBlue - 1, 35, heightBlue - 1);

			pg.SmoothingMode = SmoothingMode.None;
			//Frame
			Brush black = new SolidBrush(Color.Black);
			Pen p = new Pen(black, 2);
			DrawFrameSunken(pg, 40, 20, 35, 170);

			//HS
			Brush whiteBrush;
			if (spannung > 1)
			{
				whiteBrush = new SolidBrush(galravio_blue);
				pg.FillRectangle(whiteBrush, 40, 195, 35, 20);
			}
			p = new Pen(black, 2);
			DrawFrameSunken(pg, 40, 195, 35, 20);

			if (inverse_buttonBar)
			{
				black = new SolidBrush(Color.WhiteSmoke);
			}
			Font timesRomanFont = new Font("Arial", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
			if (!hs_aus)
			{
				//HS ein
				if (spannung < 1)
				{
					pg.DrawString("Ein", timesRomanFont, black, 43, 197);
				}
				else
				{
					pg.DrawString("Ein", timesRomanFont, Brushes.White, 43, 197);
				}
			}
			else
			{
				//HS aus
				if (spannung < 1)
				{
					pg.DrawString("Aus", timesRomanFont, black, 42, 197);
				}
				else
				{
					pg.DrawString("Aus", timesRomanFont, Brushes.White, 42, 197);
				}
			}

			//Schriftzug
			p = new Pen(black, 1f);
			timesRomanFont = new Font("Arial", 3.3f, FontStyle.Bold, GraphicsUnit.Millimeter);
			pg.DrawString("kV", timesRomanFont, black, 15, 2);

			for (int i = 0; i < 11; i++)
			{
				int lineY = Convert.ToInt32(i * 16.9 + 21);
				switch (i)
				{
					case 0:
					case 5:
					case 10:
						pg.DrawLine(p, 30, lineY, 40, lineY);
						break;
					default:
						pg.DrawLine(p, 35, lineY, 40, lineY);
						break;
				}
			}
			pg.DrawString("20", timesRomanFont, black, 15, 14);
			pg.DrawString("15", timesRomanFont, black, 15, 98);
			pg.DrawString("10", timesRomanFont, black, 15, 183);
			pg.SmoothingMode = SMOOTHING_MODE;
		}

		/// <summary>
		/// Zeichnet den Oberstrom für BR 411.
		/// </summary>
		/// <param name="pg">Grafik</param>
		/// <param name="multiple">ob mit 2 Lok unterwegs sind</param>
		private void DrawOberstromGALRAVIO_ES64F4(Graphics pg, bool multiple)
		{
			Brush brushBlue = new SolidBrush(galravio_blue);
			int heightBlue = Convert.ToInt32(oberstrom);
			if (zugkraftAchse[0] < 0)
			{
				heightBlue = -(int)this.GetBremsOberstrom();
			}
			if (multiple)
			{
				// Several units: values up to 1140 at about 0.1655 pixels per ampere, so 1140
				// gives 189. A single unit: up to 620 at about 0.3033, so 620 gives 188. Both stay
				// inside the 189-pixel frame.
				heightBlue = Convert.ToInt32(Math.Min(heightBlue, 1140) * 0.16545454545454547);
			}
			else
			{
				heightBlue = Convert.ToInt32(Math.Min(heightBlue, 620) * 0.30333333333333334);
			}

			pg.FillRectangle(brushBlue, 140, 210 - heightBlue - 1, 35, heightBlue - 1);

			pg.SmoothingMode = SmoothingMode.None;
			Brush d_black = new SolidBrush(Color.Black);
			Pen p = new Pen(d_black, 2);
			DrawFrameSunken(pg, 140, 20, 35, 189);

			pg.SmoothingMode = SMOOTHING_MODE;
			if (inverse_buttonBar)
			{
				d_black = new SolidBrush(Color.WhiteSmoke);
			}
			p = new Pen(d_black, 1f);
			Font timesRomanFont = new Font("Arial", 3.3f, FontStyle.Bold, GraphicsUnit.Millimeter);
			if (multiple)
			{
				// Twelve ticks 16.363 apart. Here the odd i carry the labels 1000, 800, ..., 0.
				// "1000" and "0" get their own x positions because of their width.
				for (int i = 0; i < 12; i++)
				{
					int value_d = 1100 - i * 100;
					string value = value_d.ToString();
					float stepY = 16.363f;
					if (Math.IEEERemainder(i, 2) == 0)
					{
						value = "";
						pg.DrawLine(p, 140, i * stepY + 28, 135, i * stepY + 28);
					}
					else
					{
						pg.DrawLine(p, 140, i * stepY + 28, 130, i * stepY + 28);
					}
					if (value == "0")
					{
						pg.DrawString(value, timesRomanFont, d_black, 121, i * stepY + 28 - 7);
					}
					else if (value == "1000")
					{
						pg.DrawString(value, timesRomanFont, d_black, 101, i * stepY + 28 - 7);
					}
					else
					{
						pg.DrawString(value, timesRomanFont, d_black, 109, i * stepY + 28 - 7);
					}
				}
			}
			else
			{
				for (int i = 0; i < 13; i++)
				{
					string value = (600 - i * 50).ToString();
					if (Math.IEEERemainder(i, 2) != 0)
					{
						value = "";
						pg.DrawLine(p, 140, i * 15 + 28, 135, i * 15 + 28);
					}
					else
					{
						pg.DrawLine(p, 140, i * 15 + 28, 130, i * 15 + 28);
					}
					if (value == "0")
					{
						pg.DrawString(value, timesRomanFont, d_black, 121, i * 15 + 28 - 7);
					}
					else
					{
						pg.DrawString(value, timesRomanFont, d_black, 109, i * 15 + 28 - 7);
					}
				}
			}
			pg.DrawString("A", timesRomanFont, d_black, 123, 2);
		}

		/// <summary>
		/// Zeichnet die Zugkraftskala für BR 411.
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawZugkraftSkala_ES64F4Single(Graphics pg)
		{
			Brush orangeBrush = new SolidBrush(Color.Orange);
			if (IsControlCar)
			{
				orangeBrush = new SolidBrush(Color.FromArgb(179, 177, 142));
			}
			Brush galravio_d_blue = new SolidBrush(galravio_blue);
			int heightBlue = 0;
			if (zugkraftFahrzeug[0] > 0)
			{
				// About 0.5815 pixels per kN, so 325 kN fills the 189-pixel frame. For example 200
				// kN gives 116.3, which rounds to 116 pixels.
				heightBlue = Convert.ToInt32(Math.Round(zugkraftFahrzeug[0] * 0.5815384615384616));
				pg.FillRectangle(galravio_d_blue, 240, 209 - heightBlue, 35, heightBlue);
			}
			else if (zugkraftFahrzeug[0] < 0)
			{
				heightBlue = Convert.ToInt32(Math.Round(-zugkraftFahrzeug[0] * 0.5815384615384616));
				pg.FillRectangle(orangeBrush, 240, 209 - heightBlue, 35, heightBlue);
			}

			//Frame
			pg.SmoothingMode = SmoothingMode.None;
			Brush d_black = new SolidBrush(Color.Black);
			Pen p = new Pen(d_black, 2);
			DrawFrameSunken(pg, 240, 20, 35, 189);

			if (inverse_buttonBar)
			{
				d_black = new SolidBrush(Color.WhiteSmoke);
			}
			p = new Pen(d_black, 1.0f);
			Font timesRomanFont = new Font("Arial", 3.3f, FontStyle.Bold, GraphicsUnit.Millimeter);
			float stepY = 14.4f;

			//Striche
			for (int i = 0; i < 14; i++)
			{
				// xMove is 325, so the values run 325 down to 0 in steps of 25. Odd i get the long
				// ticks and labels 300, 250, ..., 0 at 14.4-pixel spacing.
				string value = ((xMove - 25 * i) + "");

				if (i % 2 != 0)
				{
					pg.DrawLine(p, 240, i * stepY + 20, 230, i * stepY + 20);
					if (value == "0")
					{
						pg.DrawString(value, timesRomanFont, d_black, 221, i * stepY + 18 - 6.2f);
					}
					else if (value == "50")
					{
						pg.DrawString(value, timesRomanFont, d_black, 215, i * stepY + 18 - 6.2f);
					}
					else
					{
						pg.DrawString(value, timesRomanFont, d_black, 209, i * stepY + 19 - 6.2f);
					}
				}
				else
				{
					pg.DrawLine(p, 240, i * stepY + 20, 235, i * stepY + 20);
				}
			}

			timesRomanFont = new Font("Arial", 3.3f, FontStyle.Bold, GraphicsUnit.Millimeter);
			pg.DrawString("kN/Lok", timesRomanFont, d_black, 198, 2);
			pg.SmoothingMode = SMOOTHING_MODE;
			//Soll-Zugkraft
			heightBlue = Convert.ToInt32(Math.Abs(zugkraftFahrzeugSoll[0]) * 0.582);
			p = new Pen(galravio_d_blue, 1f);
			// A triangle with its tip at x 260 pointing left across the bar. Its back edge is at x
			// 285, 6 pixels above and below the tip.
			Point[] arrow = new Point[3];
			arrow[0] = new Point(260, 208 - heightBlue);
			arrow[1] = new Point(285, 208 - heightBlue + 6);
			arrow[2] = new Point(285, 208 - heightBlue - 6);

			// The fill colour follows the axle setpoint's sign, while the height above comes from
			// the vehicle setpoint. The outline is WhiteSmoke for traction, or the field colour
			// black for braking.
			if (zugkraftAchseSoll[0] >= 0)
			{
				pg.FillPolygon(galravio_d_blue, arrow);
				p = new Pen(Color.WhiteSmoke, 1.0f);
				pg.DrawPolygon(p, arrow);
			}
			else
			{
				pg.FillPolygon(orangeBrush, arrow);
				p = new Pen(black, 1);
				pg.DrawPolygon(p, arrow);
			}
		}

		/// <summary>
		/// Zeichnet die Zugkraftskala für BR 411 (Doppeltraktion).
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawZugkraftSkala_ES64FMulti(Graphics pg)
		{
			Brush orangeBrush = new SolidBrush(Color.Orange);
			if (IsControlCar)
			{
				orangeBrush = new SolidBrush(Color.FromArgb(179, 177, 142));
			}
			Brush galravio_d_blue = new SolidBrush(galravio_blue);
			int heightBlue = 0;
			// One 13-pixel column per unit, side by side from x 240. Each column gets its own bar,
			// frame and setpoint triangle, read from index i of the vehicle arrays and of
			// zugkraftAchseSoll.
			for (int i = 0; i < tractionNumber; i++)
			{
				double value = zugkraftFahrzeug[i];
				if (value > 0)
				{
					heightBlue = Convert.ToInt32(Math.Round(value * 0.5815384615384616));
					pg.FillRectangle(galravio_d_blue, 240 + i * 13, 209 - heightBlue, 13, heightBlue);
				}
				else if (value < 0)
				{
					heightBlue = Convert.ToInt32(Math.Round(-value * 0.5815384615384616));
					pg.FillRectangle(orangeBrush, 240 + i * 13, 209 - heightBlue, 13, heightBlue);
				}
				//Frame
				Brush d_black = new SolidBrush(Color.Black);
				Pen p = new Pen(d_black, 2);
				pg.SmoothingMode = SmoothingMode.None;
				DrawFrameSunken(pg, 240 + i * 13, 20, 13, 189);

				if (inverse_buttonBar)
				{
					d_black = new SolidBrush(Color.WhiteSmoke);
				}
				p = new Pen(d_black, 1.0f);
				pg.SmoothingMode = SmoothingMode.None;
				heightBlue = Convert.ToInt32(Math.Abs(zugkraftFahrzeugSoll[i]) * 0.582);
				p = new Pen(galravio_d_blue, 1f);
				Point[] arrow = new Point[3];
				arrow[0] = new Point(244 + i * 13, 208 - heightBlue);
				arrow[1] = new Point(252 + i * 13, 208 - heightBlue + 6);
				arrow[2] = new Point(252 + i * 13, 208 - heightBlue - 6);
				if (zugkraftAchseSoll[i] >= 0)
				{
					pg.FillPolygon(galravio_d_blue, arrow);
					p = new Pen(Color.WhiteSmoke, 1.0f);
					pg.DrawPolygon(p, arrow);
				}
				else
				{
					pg.FillPolygon(orangeBrush, arrow);
					p = new Pen(black, 1);
					pg.DrawPolygon(p, arrow);
				}
				pg.SmoothingMode = SMOOTHING_MODE;
			}

			//Schriftzug		
			pg.SmoothingMode = SmoothingMode.None;
			Brush blackBrush = new SolidBrush(Color.Black);
			Pen p2 = new Pen(blackBrush, 1f);
			Font timesRomanFont = new Font("Arial", 3.3f, FontStyle.Bold, GraphicsUnit.Millimeter);

			//Striche
			float stepY = 5.880f;
			// Thirty-three ticks 5.88 pixels apart for 320 down to 0 in steps of 10. The ticks
			// where (i + 3) is a multiple of 5 (i = 2, 7, ..., 32) are long and labelled 300, 250,
			// ..., 0.
			for (int i = 0; i < 33; i++)
			{
				string value = 320 - 10 * i + "";
				if ((i + 3) % 5 == 0)
				{
					pg.DrawLine(p2, 240, i * stepY + 20, 230, i * stepY + 20);
					if (value == "0")
					{
						pg.SmoothingMode = SMOOTHING_MODE;
						pg.DrawString(value, timesRomanFont, blackBrush, 221, (int)(i * stepY + 18 - 5));
						pg.SmoothingMode = SmoothingMode.None;
					}
					else if (value == "50")
					{
						pg.SmoothingMode = SMOOTHING_MODE;
						pg.DrawString(value, timesRomanFont, blackBrush, 215, (int)(i * stepY + 18 - 5));
						pg.SmoothingMode = SmoothingMode.None;
					}
					else
					{
						pg.SmoothingMode = SMOOTHING_MODE;
						pg.DrawString(value, timesRomanFont, blackBrush, 209, (int)(i * stepY + 18 - 6));
						pg.SmoothingMode = SmoothingMode.None;
					}
				}
				else
				{
					pg.DrawLine(p2, 240, i * stepY + 20, 235, i * stepY + 20);
				}
			}
			pg.DrawString("kN/Lok", timesRomanFont, blackBrush, 198, 2);
		}
		#endregion

		#region BR 1440
		/// <summary>
		/// Zeichnet die Spannung für BR 1440.
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawSpannungGALRAVIO_ES64U4(Graphics pg)
		{
			int y = 5;
			Brush brushBlue = new SolidBrush(galravio_blue);
			// The range starts at 9 here, with 14.1 pixels per unit, and every y is moved down by
			// y = 5. For example 15 gives 84.6, which rounds to 85 pixels.
			int heightBlue = Convert.ToInt32((spannung - 9d) * 14.1f);
			pg.FillRectangle(brushBlue, 40, 190 - heightBlue - 1 + y, 10, heightBlue - 1);

			pg.SmoothingMode = SmoothingMode.None;
			//Frame
			Brush black = new SolidBrush(Color.Black);
			Pen p = new Pen(black, 2);
			DrawFrameSunken(pg, 40, 20 + y, 10, 170);

			//Background
			DrawFrame(pg, 5, 8 + y, 62, 213);

			//Box
			DrawFrameRaised(pg, 11, 195 + y, 50, 20);
			Font timesRomanFont = new Font("Arial", 2.5f, FontStyle.Bold, GraphicsUnit.Millimeter);
			if (inverse_buttonBar)
			{
				black = new SolidBrush(Color.WhiteSmoke);
			}
			pg.DrawString("Spannung", timesRomanFont, black, 11, 199 + y);

			//Schriftzug
			p = new Pen(black, 1f);
			timesRomanFont = new Font("Arial", 3f, FontStyle.Regular, GraphicsUnit.Millimeter);

			// Twelve ticks 14.1 apart. The long ones at i = 1, 6 and 11 sit next to the 20, 15 and
			// 10 labels.
			for (int i = 0; i < 12; i++)
			{
				int lineY = Convert.ToInt32(i * 14.1f + 21);
				switch (i)
				{
					case 1:
					case 6:
					case 11:
						pg.DrawLine(p, 30, lineY + y, 40, lineY + y);
						break;
					default:
						pg.DrawLine(p, 35, lineY + y, 40, lineY + y);
						break;
				}
			}
			pg.DrawString("20", timesRomanFont, black, 15, 28 + y);
			pg.DrawString("15", timesRomanFont, black, 15, 98 + y);
			pg.DrawString("10", timesRomanFont, black, 15, 169 + y);
			pg.SmoothingMode = SMOOTHING_MODE;
		}

		/// <summary>
		/// Zeichnet den Oberstrom für BR 1440.
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawOberstromGALRAVIO_ES64U4(Graphics pg)
		{
			int y = 5;
			int x = -28;
			Brush brushBlue = new SolidBrush(galravio_blue);
			int heightBlue = Convert.ToInt32(oberstrom);
			if (zugkraftAchse[0] < 0)
			{
				heightBlue = -(int)this.GetBremsOberstrom();
			}
			// The value is held at 600 and scaled by 17/60, so 600 A fills the 170-pixel frame and
			// 300 A gives 85 pixels.
			heightBlue = Convert.ToInt32(Math.Min(600, heightBlue) * (17 / 60d));
			pg.FillRectangle(brushBlue, 140 + x, 190 - heightBlue - 1 + y, 7, heightBlue - 1);

			pg.SmoothingMode = SmoothingMode.None;
			//Frame
			Brush d_black = new SolidBrush(Color.Black);
			Pen p = new Pen(d_black, 2);
			DrawFrameSunken(pg, 140 + x, 20 + y, 7, 170);

			//Background
			DrawFrame(pg, 100 + x, 8 + y, 62, 213);

			//Box
			DrawFrameRaised(pg, 106 + x, 195 + y, 50, 20);
			Font timesRomanFont = new Font("Arial", 2.5f, FontStyle.Bold, GraphicsUnit.Millimeter);
			if (inverse_buttonBar)
			{
				d_black = new SolidBrush(Color.WhiteSmoke);
			}
			pg.DrawString("Oberstrom", timesRomanFont, d_black, 106 + x, 199 + y);

			p = new Pen(d_black, 1f);
			timesRomanFont = new Font("Arial", 3f, FontStyle.Regular, GraphicsUnit.Millimeter);
			float stepY = 13.8f;
			for (int i = 0; i < 13; i++)
			{
				string value = (600 - i * 50).ToString();
				if (Math.IEEERemainder(i, 2) != 0)
				{
					value = "";
					pg.DrawLine(p, 140 + x, i * stepY + 28, 135 + x, i * stepY + 28);
				}
				else
				{
					pg.DrawLine(p, 140 + x, i * stepY + 28, 130 + x, i * stepY + 28);
				}
				if (value == "0")
				{
					pg.DrawString(value, timesRomanFont, d_black, 121 + x, i * stepY + 28 - 7);
				}
				else
				{
					pg.DrawString(value, timesRomanFont, d_black, 109 + x, i * stepY + 28 - 7);
				}
			}
			pg.SmoothingMode = SMOOTHING_MODE;
		}

		/// <summary>
		/// Zeichnet die Zugkraftskala für BR 1440.
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawZugkraftSkala_ES64U4(Graphics pg)
		{
			int y = 5;
			int x = 39;
			Brush brushBlue = new SolidBrush(galravio_blue);
			if (zugkraftFahrzeug[0] < 0)
			{
				brushBlue = new SolidBrush(galravio_orange);
			}

			// The value is held at 320 and scaled by 0.53125, so 320 kN fills the 170-pixel frame.
			// The sign chose blue or galravio_orange above.
			int heightBlue = Convert.ToInt32(Math.Min(320, Math.Abs(zugkraftFahrzeug[0])) * 0.53125);
			pg.FillRectangle(brushBlue, 140 + x, 190 - heightBlue - 1 + y, 7, heightBlue - 1);

			//Frame
			pg.SmoothingMode = SmoothingMode.None;
			Brush d_black = new SolidBrush(Color.Black);
			Pen p = new Pen(d_black, 2);
			DrawFrameSunken(pg, 140 + x, 20 + y, 7, 170);

			//Background
			DrawFrame(pg, 100 + x, 8 + y, 62, 213);

			//Box
			Font titelFont = new Font("Arial", 2.5f, FontStyle.Bold, GraphicsUnit.Millimeter);
			if (inverse_buttonBar)
			{
				d_black = new SolidBrush(Color.WhiteSmoke);
			}
			pg.DrawString("Lok", titelFont, d_black, 121 + x, 202 + y);

			p = new Pen(d_black, 1f);
			titelFont = new Font("Arial", 3f, FontStyle.Regular, GraphicsUnit.Millimeter);
			float stepY = 5.2f;
			for (int i = 0; i < 33; i++)
			{
				float value_float = 320f - i * 10;
				string value = value_float.ToString();
				// Only ticks where (i + 3) is divisible by 5 are labelled, giving 300, 250, ..., 0
				// at 5.2-pixel spacing.
				if (Math.IEEERemainder(i + 3, 5) != 0)
				{
					value = "";
					pg.DrawLine(p, 140 + x, i * stepY + 28, 135 + x, i * stepY + 28);
				}
				else
				{
					pg.DrawLine(p, 140 + x, i * stepY + 28, 130 + x, i * stepY + 28);
				}
				if (value == "0")
				{
					pg.DrawString(value, titelFont, d_black, 121 + x, i * stepY + 28 - 7);
				}
				else if (value == "50")
				{
					pg.DrawString(value, titelFont, d_black, 115 + x, i * stepY + 28 - 7);
				}
				else
				{
					pg.DrawString(value, titelFont, d_black, 109 + x, i * stepY + 28 - 7);
				}
			}

			//Sollzugkraft
			heightBlue = 190 + y - Convert.ToInt32(Math.Min(300, Math.Abs(zugkraftFahrzeugSoll[0])) * 0.53125);
			// The setpoint is held at 300 and turned directly into a y coordinate, 195 minus the
			// scaled height. For example 160 kN gives 85, so the triangle tip is at y 110, and the
			// colour follows the setpoint's sign.
			brushBlue = new SolidBrush(galravio_blue);
			if (zugkraftFahrzeugSoll[0] < 0)
			{
				brushBlue = new SolidBrush(galravio_orange);
			}
			Pen pOrange = new Pen(d_black, 1);
			Point[] arrow = new Point[]
		{
			new Point(140 + x, heightBlue),
			new Point(140 + x + 10, heightBlue - 5), 
			new Point(140 + x + 10, heightBlue + 5)
		};
			pg.FillPolygon(brushBlue, arrow);
			pg.DrawPolygon(pOrange, arrow);

			pg.SmoothingMode = SMOOTHING_MODE;
		}

		/// <summary>
		/// Zeichnet verschiedene Bremswerte.
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawBremsdaten_ES64U4(Graphics pg)
		{
			SolidBrush txtBrush = new SolidBrush(black);
			if (inverse_buttonBar)
			{
				txtBrush = new SolidBrush(Color.White);
			}

			this.DrawFrame(pg, 208, 166, 90, 60);

			//C-Box
			for (int i = 0; i < 2; i++)
			{
				// Both rows, C1 and C2, print the same value c with one decimal and a decimal
				// point.
				DrawFrameRaised(pg, 215, 173 + i * 26, 18, 20);
				this.DrawFrame(pg, 238, 173 + i * 26, 52, 20);
				Font f = new Font("Arial", 2.5f, FontStyle.Bold, GraphicsUnit.Millimeter);
				pg.DrawString("C" + (i + 1), f, txtBrush, 216, 178 + i * 26);
				pg.DrawString("bar", f, txtBrush, 265, 178 + i * 26);
				f = new Font("Arial", 2.8f, FontStyle.Bold, GraphicsUnit.Millimeter);
				pg.DrawString(string.Format("{0:0.0}", this.c).Replace(",", "."), f, txtBrush, 245, 176 + i * 26);
			}

			//HL-Druck
			Font titelFont = new Font("Arial", 2f, FontStyle.Bold, GraphicsUnit.Millimeter);
			this.DrawFrame(pg, 208, 13, 90, 150);
			pg.DrawString("HL-Druck", titelFont, txtBrush, 213, 25);
			pg.DrawRectangle(new Pen(Color.Red, 2), 212, 22, 38, 15);

			Pen p = new Pen(black);
			Pen p2 = new Pen(Brushes.Red);

			Brush b = new SolidBrush(galravio_blue);
			//<= 4.7bar orange
			if (hll <= 4.7f)
			{
				b = new SolidBrush(galravio_orange);
			}

			//Display 0 - 7bar
			float h = this.hll / 7.0f * 100.0f;
			// 0 to 7 bar over 100 pixels, so 5 bar gives 71.4 pixels. At 4.7 or below the bar is
			// galravio_orange. This bar has no upper clamp.
			pg.FillRectangle(b, 238, 155 - h, 12, h);

			DrawFrame(pg, 238, 55, 12, 100);
			titelFont = new Font("Arial", 2.5f, FontStyle.Bold, GraphicsUnit.Millimeter);
			float stepY = 7.14f;
			Brush brushtoUse = txtBrush;
			for (int i = 0; i < 15; i++)
			{
				if (i % 2 == 0)
				{
					// i = 4 is the 5 bar position (7 - 4/2). A red line across the bar marks it.
					if (i == 4)
					{
						//5 Bar
						brushtoUse = Brushes.Red;
						Pen markPen = new Pen(brushtoUse);
						pg.DrawLine(markPen, 238, 55 + i * stepY, 248, 55 + i * stepY);
					}
					else
					{
						brushtoUse = txtBrush;
					}
					pg.DrawLine(p, 232, 55 + i * stepY, 237, 55 + i * stepY);
					pg.DrawString((7 - i / 2) + "", titelFont, txtBrush, 224, 50 + i * stepY);
				}
				else
				{
					pg.DrawLine(p, 234, 55 + i * stepY, 237, 55 + i * stepY);
				}
			}
			pg.DrawRectangle(new Pen(Color.Red, 2), 236, 53, 15, 103);

			//HB-Druck
			titelFont = new Font("Arial", 2f, FontStyle.Bold, GraphicsUnit.Millimeter);
			pg.DrawString("HB-Druck", titelFont, txtBrush, 253, 25);
			pg.DrawRectangle(new Pen(Color.Yellow, 2), 253, 22, 38, 15);

			Brush yellowBrush = new SolidBrush(Color.Yellow);
			//Bei < 6 bar HB Druck blinken
			if (this.hbl < 6.0f)
			{
				// Below 6 bar the bar takes hblColor, which timer t flips, so the fill blinks.
				yellowBrush = new SolidBrush(hblColor);
			}
			//Display 0 - 11bar
			h = Math.Min(100.0f, this.hbl / 11.0f * 100.0f);
			// 0 to 11 bar over 100 pixels, capped at 100, so 10 bar gives 90.9 pixels.
			pg.FillRectangle(yellowBrush, 278, 155 - h, 12, h);
			DrawFrame(pg, 278, 55, 12, 100);
			titelFont = new Font("Arial", 2.5f, FontStyle.Bold, GraphicsUnit.Millimeter);
			stepY = 4.6f;
			Pen tickPen = p;
			Brush txtBrush2 = txtBrush;
			for (int i = 0; i < 23; i++)
			{
				if (i % 2 == 0)
				{
					// i = 2 and i = 6 are the 10 and 8 bar positions (11 - i/2). They get red
					// ticks, red labels and a red line across the bar.
					if (i == 6 || i == 2)
					{
						tickPen = p2;
						txtBrush2 = Brushes.Red;
						Pen markPen = new Pen(txtBrush2);
						pg.DrawLine(markPen, 278, 55 + i * stepY, 288, 55 + i * stepY);
					}
					else
					{
						tickPen = p;
						txtBrush2 = txtBrush;
					}
					pg.DrawLine(tickPen, 272, 55 + i * stepY, 277, 55 + i * stepY);
					string drawstr = "" + (11 - i / 2);
					if (drawstr.Length == 1)
					{
						pg.DrawString((11 - i / 2) + "", titelFont, txtBrush2, 264, 50 + i * stepY);
					}
					else
					{
						pg.DrawString((11 - i / 2) + "", titelFont, txtBrush2, 259, 50 + i * stepY);
					}
				}
				else
				{
					pg.DrawLine(p, 274, 55 + i * stepY, 277, 55 + i * stepY);
				}
			}
			pg.DrawRectangle(new Pen(Color.Yellow, 2), 276, 53, 15, 103);
		}
		#endregion

		#region Allgemeines Eindisplay
		/// <summary>
		/// Zeichnet den Text im Eindisplay.
		/// </summary>
		/// <param name="pg">Grafik</param>
		private void DrawEindisplaySchrift(Graphics pg)
		{
			pg.SmoothingMode = SmoothingMode.None;
			Brush textbrush = new SolidBrush(Color.WhiteSmoke);
			Brush blueBrush = new SolidBrush(status_blue);

			Pen whitePen = new Pen(textbrush, 2);
			Pen darkGrayPen = new Pen(Brushes.DarkGray, 2);

			// "!" is shown as a space. The status text is centred on x 92 (417 - xMove), the
			// middle of the 1 to 183 status box.
			string status = currentStatus;
			if (currentStatus != null)
			{
				status = status.Replace("!", " ");
			}
			string error = currentError;

			Font standardFont = new Font("Arial", 3, FontStyle.Bold, GraphicsUnit.Millimeter);
			if ((status != null) && (status != ""))
			{
				pg.FillRectangle(blueBrush, 1, 230, 182, 30);
				SizeF size = pg.MeasureString(status, standardFont);
				pg.DrawString(status, standardFont, textbrush, (417 - (size.Width / 2) - xMove), 239);
			}
			if ((error != null) && (error != ""))
			{
				if (currentErrorAck)
				{
					error = "St";
				}
				else
				{
					error = "St in " + error;
				}
				Color textblue = Color.Blue;
				if (inverse_buttonBar)
				{
					textblue = Color.White;
				}
				// Only a Gold fault colour fills the fault box, with galravio_orange when
				// inverse_buttonBar is set. Blue text is then forced. Otherwise the box is left
				// unfilled and the text is blue, or white on an inverse button bar.
				if (stoerung_bg == Color.Gold)
				{
					textblue = Color.Blue;
					if (inverse_buttonBar)
					{
						pg.FillRectangle(new SolidBrush(galravio_orange), 183, 230, 120, 30);
					}
					else
					{
						pg.FillRectangle(new SolidBrush(stoerung_bg), 183, 230, 120, 30);
					}
				}
				SizeF size = pg.MeasureString(error, standardFont);
				// Centred on x 243 (568 - xMove), the middle of the 183 to 303 fault box.
				pg.DrawString(error, standardFont, new SolidBrush(textblue), (568 - size.Width / 2 - xMove), 239);
			}
			// White and dark-gray lines two pixels apart draw the bevelled outline of the strip
			// and its divider at x 183.
			pg.DrawLine(whitePen, 1, 230, 303, 230);
			pg.DrawLine(darkGrayPen, 1, 232, 303, 232);
			pg.DrawLine(darkGrayPen, 303, 232, 303, 262);
			pg.DrawLine(whitePen, 301, 233, 301, 262);
			pg.DrawLine(darkGrayPen, 3, 232, 3, 262);
			pg.DrawLine(whitePen, 1, 230, 1, 262);
			pg.DrawLine(darkGrayPen, 183, 232, 183, 262);
			pg.DrawLine(whitePen, 182, 233, 182, 262);
			pg.DrawLine(whitePen, 4, 260, 302, 260);
			pg.DrawLine(darkGrayPen, 3, 262, 303, 262);
			pg.SmoothingMode = SMOOTHING_MODE;
		}
		#endregion
		#endregion

		#region BR 185
		private void DrawZugkraft_Fahrstufen(Graphics pg)
		{
			DrawZugkraftRing(pg);

			if (displayType == DisplayType.REIHE_425)
			{	//Fahrstufenanzeige der BR 425
				Font f = new Font("LCDMono", 32, FontStyle.Bold, GraphicsUnit.Pixel);
				// fahrstufe is truncated and capped at 99. A value under 10 gets a leading space
				// so that both one- and two-digit steps use two monospaced cells, e.g. 7.8 becomes
				// " 7".
				string stufe = Math.Min(99, (int)this.fahrstufe).ToString();
				if (this.fahrstufe < 10)
				{
					stufe = " " + stufe;
				}
				pg.DrawString(stufe, f, Brushes.Orange, 128f, 136f);
				f = new Font("Arial", 12, FontStyle.Bold);
				pg.DrawString("Stufe", f, Brushes.WhiteSmoke, 127, 118);
				pg.DrawRectangle(Pens.DimGray, 130, 135, 39, 30);
			}
		}

		/// <summary>
		/// Zeichnet den Zugkraftring und den Text dazu, sowie den Stelltisch im Orange 2000-Display (BR 185).
		/// </summary>
		/// <param name="pg">Vom übergebenen Control</param>
		private void DrawZugkraftRing(Graphics pg)
		{
			SolidBrush sb_black = new SolidBrush(Color.Black);

			// inverse_display together with HasDaylightCapability picks the palette. The light
			// palette uses DimGray lines, a gray fill and a black ring background (gray for
			// IsBR101). The other palette uses WhiteSmoke on the black fill.
			if (!inverse_display && HasDaylightCapability)
			{
				sb_black = new SolidBrush(Color.DimGray);
			}
			Brush brushGALRAVIO;
			SolidBrush brushBlack;
			Brush brushFill;
			if (!inverse_display && HasDaylightCapability)
			{
				brushGALRAVIO = new SolidBrush(galravio_blue);
				brushBlack = new SolidBrush(Color.Black);
				brushFill = new SolidBrush(Misc.FILL_GRAY);
				if (IsBR101)
				{
					brushBlack = new SolidBrush(Color.Gray);
				}
			}
			else
			{
				brushGALRAVIO = new SolidBrush(galravio_blue);
				brushBlack = new SolidBrush(Color.WhiteSmoke);
				brushFill = new SolidBrush(Misc.FILL_BLACK_NEW);
			}

			SolidBrush sb_orange = new SolidBrush(Color.FromArgb(175, 125, 0));
			if (IsControlCar)
			{
				sb_orange = new SolidBrush(Color.FromArgb(179, 177, 142));
			}
			Pen p = new Pen(sb_black, 1.0f);
			Pen p_lite = new Pen(System.Drawing.Brushes.Black, 2f);
			Pen p_dark = new Pen(System.Drawing.Brushes.Black, 1f);
			if (displayType == MVBDevice.DisplayType.ET_CIRCLE)
			{
				p = new Pen(Brushes.Black, 1.0f);
			}
			else if (!inverse_display && IsETDisplay)
			{
				p = new Pen(Brushes.White, 1.0f);
			}

			// The ring is the 240-pixel circle at 30,20, so its centre is 150,140 and its radius
			// 120. centerAFB works out to 46,36 and is used as the top-left corner of the
			// 208-pixel inner ring drawn for ET_CIRCLE.
			Point position = new Point(30, 20);
			Point center = new Point(150, 140);
			int radiusOffset = 16;
			Point centerAFB = new Point(355 + radiusOffset - xMove, 20 + radiusOffset);
			int eSpace = 120;
			int eSpaceAFB = 120 - radiusOffset;
			int eGALRAVIO = 85;

			if (displayType == MVBDevice.DisplayType.ET_CIRCLE)
			{
				pg.FillEllipse(Brushes.White, position.X, position.Y, eSpace * 2, eSpace * 2);
			}
			else
			{
				pg.FillEllipse(brushBlack, position.X, position.Y, eSpace * 2, eSpace * 2);
			}

			// GDI+ angles grow clockwise from the positive x axis, so start angle 270 is the top
			// of the ring. Positive sweeps run clockwise to the right for traction, and negative
			// sweeps run counterclockwise to the left for braking.
			if (zugkraftAchse[0] < 0)
			{
				if (displayType == MVBDevice.DisplayType.ET_CIRCLE)
				{
					// For braking the sweep is the vehicle force times 0.95, so -100 kN gives -95
					// degrees.
					pg.FillPie(sb_orange, position.X, position.Y, eSpace * 2, eSpace * 2, 270f, (Math.Min(zugkraftFahrzeug[1], 150f) * 0.95f));
					pg.FillPie(Brushes.White, centerAFB.X, centerAFB.Y, eSpaceAFB * 2, eSpaceAFB * 2, 0, 360);
					pg.FillPie(sb_orange, centerAFB.X, centerAFB.Y, eSpaceAFB * 2, eSpaceAFB * 2, 270f, (Math.Min(zugkraftFahrzeug[0], 150f) * 0.95f));
				}
				else if (IsETDisplay)
				{
					pg.FillPie(sb_orange, position.X, position.Y, eSpace * 2, eSpace * 2, 270f, (Math.Min(zugkraftFahrzeug[0], 150f) * 0.95f));
				}
				else
				{
					pg.FillPie(sb_orange, position.X, position.Y, eSpace * 2, eSpace * 2, 270f, (Math.Min(zugkraftFahrzeug[0], 150f) * 0.95f));
				}
			}
			else if (zugkraftAchse[0] > 0)
			{
				if (displayType == MVBDevice.DisplayType.ET_CIRCLE)
				{
					pg.FillPie(brushGALRAVIO, position.X, position.Y, eSpace * 2, eSpace * 2, 270f, (Math.Min(zugkraftFahrzeug[1], 240f) / 4 * 1.9f));
					pg.FillPie(Brushes.White, centerAFB.X, centerAFB.Y, eSpaceAFB * 2, eSpaceAFB * 2, 0, 360);
					pg.FillPie(brushGALRAVIO, centerAFB.X, centerAFB.Y, eSpaceAFB * 2, eSpaceAFB * 2, 270f, (Math.Min(zugkraftAchse[0], 60f) * 1.9f));
				}
				else if (IsETDisplay)
				{
					// ET types scale the axle force so that 25 maps to 75 * 1.9 = 142.5 degrees,
					// the same end point as the other types.
					pg.FillPie(brushGALRAVIO, position.X, position.Y, eSpace * 2, eSpace * 2, 270f, (Math.Min(zugkraftAchse[0], 25f) / 25f * 75f * 1.9f));
				}
				else
				{
					// The vehicle force is held at 300 and divided by 4, so 300 kN sweeps 142.5
					// degrees and ends at 52.5 degrees, just before the masked gap that begins at
					// 55.
					pg.FillPie(brushGALRAVIO, position.X, position.Y, eSpace * 2, eSpace * 2, 270f, (Math.Min(300, zugkraftFahrzeug[0]) / 4 * 1.9f));
				}
			}

			//Progressskalenstriche
			if (tractiveForceLinesTextureBrush == null)
			{
				// The bitmap has the scaled pixel size while grx draws in unscaled coordinates, so
				// it holds the ticks at screen resolution.
				Bitmap bmp = new Bitmap(Width, Height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
				Graphics grx = Graphics.FromImage(bmp);
				grx.SmoothingMode = SMOOTHING_MODE;
				grx.TextRenderingHint = TEXT_MODE;
				grx.ScaleTransform(scale.X, scale.Y);
				this.DrawZugkraftLines(grx, p, p_lite, p_dark, center, eSpace);
				grx.Dispose();

				tractiveForceLinesTextureBrush = new TextureBrush(bmp);
			}

			// The scale is undone so each bitmap pixel lands on one screen pixel, then restored
			// for the rest of the drawing.
			pg.ScaleTransform(1 / scale.X, 1 / scale.Y);
			if (tractiveForceLinesTextureBrush != null)
			{
				pg.FillRectangle(tractiveForceLinesTextureBrush, 0, 0, tractiveForceLinesTextureBrush.Image.Width, tractiveForceLinesTextureBrush.Image.Height);
			}
			pg.ScaleTransform(scale.X, scale.Y);

			if (displayType == MVBDevice.DisplayType.ET_CIRCLE)
			{
				pg.DrawEllipse(p, centerAFB.X, centerAFB.Y, eSpaceAFB * 2, eSpaceAFB * 2);
			}
			// The two pies cover 55 to 125 degrees, centred on the bottom (90), which cuts the gap
			// at the foot of the ring. The inner ellipse of radius 88 leaves only the band from 88
			// to 120 visible.
			pg.FillPie(brushFill, position.X, position.Y, eSpace * 2 + 1, eSpace * 2 + 1, 89, 36);
			pg.FillPie(brushFill, position.X, position.Y, eSpace * 2 + 1, eSpace * 2 + 1, 91, -36);
			pg.FillEllipse(brushFill, position.X + 35 - 3, position.Y + 35 - 3, eGALRAVIO * 2 + 6, eGALRAVIO * 2 + 6);

			//Soll-Zugkraft (nicht die anliegende Zugkraft)
			float eWinkelSollZugkraft = 0f;
			if (displayType != MVBDevice.DisplayType.ET_CIRCLE)
			{
				if (IsETDisplay)
				{
					//Da die Zugkraftringskala der ET anders skaliert ist, nach Brems- und Fahrsollwert unterscheiden.
					if (zugkraftAchseSoll[0] < 0)
					{
						// Here the angle is measured with sine for x and cosine for y, so 180 is
						// the top and smaller angles move clockwise. ET braking uses the vehicle
						// setpoint at 1.91/2 degrees per kN.
						eWinkelSollZugkraft = 180f - Math.Min(zugkraftFahrzeugSoll[0], 150f) * 1.91f / 2;
					}
					else
					{
						eWinkelSollZugkraft = 180f - Math.Min(zugkraftAchseSoll[0], 25f) * 1.9f / 25f * 75f;
					}
				}
				else
				{
					if (zugkraftAchseSoll[0] < 0)
					{
						// For traction, axle setpoint 75 gives 180 - 142.5 = 37.5, the same end
						// point as the actual-force sweep. Braking setpoints are negative and give
						// angles above 180, on the left; -20 gives 256.4.
						eWinkelSollZugkraft = 180f - Math.Min(zugkraftAchseSoll[0], 37.5f) * 1.91f * 2;
					}
					else
					{
						eWinkelSollZugkraft = 180f - Math.Min(zugkraftAchseSoll[0], 75f) * 1.9f;
					}
				}

				if (eWinkelSollZugkraft < 0)
				{
					eWinkelSollZugkraft += 360;
				}
				// Angles are held between 1 and 325 so the marker stays on the ring outside the
				// bottom gap.
				eWinkelSollZugkraft = Math.Max(Math.Min(eWinkelSollZugkraft, 325), 1);
				double ePiSollZugkraft = eWinkelSollZugkraft * 0.017453292519943295;
				// The tip lies on the ring's edge and the two base corners 16 pixels further out
				// at ±3 degrees. For a setpoint of 40 the angle is 104 and the tip is 150 + 116,
				// 140 - 29 = 266,111.
				int eYSollZugkraft1 = Convert.ToInt32(eSpace * Math.Sin(ePiSollZugkraft));
				int eXSollZugkraft1 = Convert.ToInt32(eSpace * Math.Cos(ePiSollZugkraft));
				double ePiSollZugkraft2 = (eWinkelSollZugkraft + 3) * 0.017453292519943295;
				int eYSollZugkraft2 = Convert.ToInt32((eSpace + 16) * Math.Sin(ePiSollZugkraft2));
				int eXSollZugkraft2 = Convert.ToInt32((eSpace + 16) * Math.Cos(ePiSollZugkraft2));
				double ePiSollZugkraft3 = (eWinkelSollZugkraft - 3) * 0.017453292519943295;
				int eYSollZugkraft3 = Convert.ToInt32((eSpace + 16) * Math.Sin(ePiSollZugkraft3));
				int eXSollZugkraft3 = Convert.ToInt32((eSpace + 16) * Math.Cos(ePiSollZugkraft3));

				Point[] points = new Point[3];
				points[0] = new Point(center.X + eYSollZugkraft1, center.Y + eXSollZugkraft1);
				points[1] = new Point(center.X + eYSollZugkraft2, center.Y + eXSollZugkraft2);
				points[2] = new Point(center.X + eYSollZugkraft3, center.Y + eXSollZugkraft3);

				// Yellow when afbActive is set, WhiteSmoke otherwise. ET types on the light
				// palette override both with black.
				Brush b = new SolidBrush(Color.Yellow);
				if (!afbActive)
				{
					b = new SolidBrush(Color.WhiteSmoke);
				}

				if (IsETDisplay && !inverse_display)
				{
					b = new SolidBrush(Color.Black);
				}

				pg.FillPolygon(b, points);
			}

			// Everything DrawZugkraftRingText draws lands in this cache, so it is redrawn only
			// when the brush has been set to null.
			if (tractiveForceTextureBrush == null)
			{
				Bitmap bmp = new Bitmap(Width, Height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
				Graphics grx = Graphics.FromImage(bmp);
				grx.SmoothingMode = SMOOTHING_MODE;
				grx.TextRenderingHint = TEXT_MODE;
				grx.ScaleTransform(scale.X, scale.Y);
				this.DrawZugkraftRingText(grx, brushBlack, p);
				grx.Dispose();

				tractiveForceTextureBrush = new TextureBrush(bmp);
			}

			pg.ScaleTransform(1 / scale.X, 1 / scale.Y);
			if (tractiveForceTextureBrush != null)
			{
				// The inverse palette copies the bitmap with EBuLaTools.Utils.BitBlt instead of
				// filling with the texture brush.
				if (this.inverse_display)
				{
					EBuLaTools.Utils.BitBlt(0, 0, tractiveForceTextureBrush.Image.Width, tractiveForceTextureBrush.Image.Height, tractiveForceTextureBrush.Image as Bitmap, pg, true);
				}
				else
				{
					pg.FillRectangle(tractiveForceTextureBrush, 0, 0, tractiveForceTextureBrush.Image.Width, tractiveForceTextureBrush.Image.Height);
				}
			}
			pg.ScaleTransform(scale.X, scale.Y);
		}

		/// <summary>
		/// Zeichnet den Text in den Zugkraftring, welcher von der Bauart des Fahrzeugs abhängt. Ebenfalls wird der Stelltisch im Orange 2000-Display (BR 185) gezeichnet.
		/// </summary>
		/// <param name="pg">Das zu verändernde Control (übergabe da verschiedene (allerdings immer gleiche) Bitmaps gezeichnet werden)</param>
		private void DrawZugkraftRingText(Graphics pg, SolidBrush sb_white, Pen p)
		{
			// The first block prints the traction labels on the right half. It tests the specific
			// display types first and ends with the general 0 to 70 ring.
			Font timesRomanFont = new Font("Arial", 11, FontStyle.Bold);
			if (displayType == MVBDevice.DisplayType.FV4440_CIRCLE_GALRAVIO)
			{
				pg.DrawString("0", timesRomanFont, sb_white, 145, 56);
				pg.DrawString("5", timesRomanFont, sb_white, 201, 80);
				pg.DrawString("10", timesRomanFont, sb_white, 215, 140);
				pg.DrawString("15", timesRomanFont, sb_white, 184, 193);
			}
			else if (displayType == MVBDevice.DisplayType.ET_CIRCLE)
			{
				pg.DrawString("0", timesRomanFont, sb_white, 145, 56);
				pg.DrawString("10", timesRomanFont, sb_white, 173, 64);
				pg.DrawString("20", timesRomanFont, sb_white, 197, 84);
				pg.DrawString("30", timesRomanFont, sb_white, 211, 110);
				pg.DrawString("40", timesRomanFont, sb_white, 214, 142);
				pg.DrawString("50", timesRomanFont, sb_white, 204, 172);
				pg.DrawString("60", timesRomanFont, sb_white, 184, 193);

			}
			else if (displayType == MVBDevice.DisplayType.BR1440)
			{ //BR 1440
				pg.DrawString("0", timesRomanFont, sb_white, 145, 56);
				pg.DrawString("50", timesRomanFont, sb_white, 169, 61);
				pg.DrawString("100", timesRomanFont, sb_white, 187, 77);
				pg.DrawString("150", timesRomanFont, sb_white, 204, 105);
				pg.DrawString("200", timesRomanFont, sb_white, 208, 138);
				pg.DrawString("250", timesRomanFont, sb_white, 199, 167);
				pg.DrawString("300", timesRomanFont, sb_white, 184, 190);
			}
			else if (displayType == DisplayType.Vectron_AT || displayType == DisplayType.Vectron_HU || displayType == DisplayType.Vectron_MS)
			{
				if (tractionNumber == 1)
				{
					pg.DrawString("0", timesRomanFont, sb_white, 145, 56);
					pg.DrawString("50", timesRomanFont, sb_white, 169, 61);
					pg.DrawString("100", timesRomanFont, sb_white, 187, 77);
					pg.DrawString("150", timesRomanFont, sb_white, 204, 105);
					pg.DrawString("200", timesRomanFont, sb_white, 208, 138);
					pg.DrawString("250", timesRomanFont, sb_white, 199, 167);
					pg.DrawString("300", timesRomanFont, sb_white, 184, 190);
				}
				else
				{
					pg.DrawString("0", timesRomanFont, sb_white, 145, 56);
					pg.DrawString("100", timesRomanFont, sb_white, 163, 61);
					pg.DrawString("200", timesRomanFont, sb_white, 187, 77);
					pg.DrawString("300", timesRomanFont, sb_white, 204, 105);
					pg.DrawString("400", timesRomanFont, sb_white, 208, 138);
					pg.DrawString("500", timesRomanFont, sb_white, 199, 167);
					pg.DrawString("600", timesRomanFont, sb_white, 184, 190);
				}
			}
			else if (IsETDisplay)
			{
				pg.DrawString("0", timesRomanFont, sb_white, 145, 56);
				pg.DrawString("5", timesRomanFont, sb_white, 184, 64);
				pg.DrawString("10", timesRomanFont, sb_white, 203, 90);
				pg.DrawString("15", timesRomanFont, sb_white, 213, 126);
				pg.DrawString("20", timesRomanFont, sb_white, 209, 165);
				pg.DrawString("25", timesRomanFont, sb_white, 187, 192);
			}
			else
			{
				pg.DrawString("0", timesRomanFont, sb_white, 145, 56);
				pg.DrawString("10", timesRomanFont, sb_white, 164, 61);
				pg.DrawString("20", timesRomanFont, sb_white, 184, 72);
				pg.DrawString("30", timesRomanFont, sb_white, 200, 90);
				pg.DrawString("40", timesRomanFont, sb_white, 211, 112);
				pg.DrawString("50", timesRomanFont, sb_white, 214, 138);
				pg.DrawString("60", timesRomanFont, sb_white, 208, 164);
				pg.DrawString("70", timesRomanFont, sb_white, 194, 185);
			}

			// The braking labels on the left half. For Vectron_AT and Vectron_HU the range doubles
			// when tractionNumber is above 1.
			if (displayType == MVBDevice.DisplayType.ET_CIRCLE)
			{
				pg.DrawString("30", timesRomanFont, sb_white, 107, 64);
				pg.DrawString("60", timesRomanFont, sb_white, 81, 90);
				pg.DrawString("90", timesRomanFont, sb_white, 66, 125);
				pg.DrawString("120", timesRomanFont, sb_white, 74, 164);
				pg.DrawString("150", timesRomanFont, sb_white, 95, 193);
			}
			else if (displayType == MVBDevice.DisplayType.FV4440_CIRCLE_GALRAVIO)
			{
				pg.DrawString("5", timesRomanFont, sb_white, 69, 149);
			}
			else if (displayType == DisplayType.Vectron_AT || displayType == DisplayType.Vectron_HU)
			{
				if (tractionNumber == 1)
				{
					pg.DrawString("0", timesRomanFont, sb_white, 145, 56);
					pg.DrawString("20", timesRomanFont, sb_white, 116, 61);
					pg.DrawString("40", timesRomanFont, sb_white, 95, 72);
					pg.DrawString("60", timesRomanFont, sb_white, 80, 90);
					pg.DrawString("80", timesRomanFont, sb_white, 70, 112);
					pg.DrawString("100", timesRomanFont, sb_white, 65, 138);
					pg.DrawString("120", timesRomanFont, sb_white, 73, 164);
					pg.DrawString("140", timesRomanFont, sb_white, 86, 185);
				}
				else
				{
					pg.DrawString("0", timesRomanFont, sb_white, 145, 56);
					pg.DrawString("40", timesRomanFont, sb_white, 116, 61);
					pg.DrawString("80", timesRomanFont, sb_white, 95, 72);
					pg.DrawString("120", timesRomanFont, sb_white, 77, 90);
					pg.DrawString("160", timesRomanFont, sb_white, 67, 112);
					pg.DrawString("200", timesRomanFont, sb_white, 65, 138);
					pg.DrawString("240", timesRomanFont, sb_white, 73, 164);
					pg.DrawString("280", timesRomanFont, sb_white, 86, 185);
				}
			}
			else
			{
				//auch Vectron_MS
				pg.DrawString("0", timesRomanFont, sb_white, 145, 56);
				pg.DrawString("20", timesRomanFont, sb_white, 116, 61);
				pg.DrawString("40", timesRomanFont, sb_white, 95, 72);
				pg.DrawString("60", timesRomanFont, sb_white, 80, 90);
				pg.DrawString("80", timesRomanFont, sb_white, 70, 112);
				pg.DrawString("100", timesRomanFont, sb_white, 65, 138);
				pg.DrawString("120", timesRomanFont, sb_white, 73, 164);
				pg.DrawString("140", timesRomanFont, sb_white, 86, 185);
			}

			timesRomanFont = new Font("Arial", 16, FontStyle.Bold);
			if (displayType == MVBDevice.DisplayType.REIHE_425)
			{
				pg.DrawString("kN", timesRomanFont, sb_white, 133, 185);
			}
			else if (displayType == MVBDevice.DisplayType.FV4440_CIRCLE_GALRAVIO)
			{
				pg.DrawString("Stufen", timesRomanFont, sb_white, 113, 125);
			}
			else
			{
				pg.DrawString("kN", timesRomanFont, sb_white, 133, 125);
			}

			p = new Pen(sb_white, 5.0f);
			if (displayType == MVBDevice.DisplayType.BR1440)
			{
				pg.DrawLine(p, 150, 235, 150, 255);

				//Box mit fester Breite und Höhe, sodass sich der Inhalt "zentriert"
				pg.FillRectangle(sb_white, 116, 205, 68, 28);
				pg.DrawLine(System.Drawing.Pens.Black, 163, 205, 163, 233);
				timesRomanFont = new Font("Arial", 14, FontStyle.Bold);
				pg.DrawString("%", timesRomanFont, System.Drawing.Brushes.Black, 163, 208);
				string s = "";
				float f = 0f;
				// The result is a signed percentage centred in the 116 to 163 part of the box,
				// left of the "%" divider. dynBremse 3 gives -50, or -30 with IsOEBB. Otherwise
				// fahrstufenSchalter 20 gives +50, or +67 with IsOEBB after rounding 66.7.
				if (dynBremse > 0)
				{
					f = dynBremse / 6.0f * 100.0f;
					if (IsOEBB && displayType == DisplayType.BR1440)
					{
						f *= 0.6f;
					}
					s = "-" + Convert.ToInt32(Math.Abs(f));
				}
				else
				{
					f = this.fahrstufenSchalter / 4.0f * 10.0f;
					if (IsOEBB && displayType == DisplayType.BR1440)
					{
						f *= (4.0f / 3.0f);
					}
					s = "+" + Convert.ToInt32(f);
				}
				SizeF sz = pg.MeasureString(s, timesRomanFont);
				float width = sz.Width / 2;
				pg.DrawString(s, timesRomanFont, System.Drawing.Brushes.Black, (464 - width - xMove), 208);
			}
			else
			{
				p.EndCap = System.Drawing.Drawing2D.LineCap.Round;
				p.StartCap = System.Drawing.Drawing2D.LineCap.Round;
				pg.DrawLine(p, 150, 212, 150, 255);
			}

			if (displayType == DisplayType.BR1440)
			{
				//Bremsentextgröße
				timesRomanFont = new Font("Arial", 9, FontStyle.Regular);
			}
			else
			{
				timesRomanFont = new Font("Arial", 10, FontStyle.Bold);
			}
			pg.DrawString("Bremsen", timesRomanFont, sb_white, 85, 241);

			// The right label depends on the type: "Fahren" for the listed types, "Zugkraft" for
			// BR1440, and a two-line "Zugkraft pro FM" otherwise.
			if (displayType == MVBDevice.DisplayType.Vectron_AT || displayType == MVBDevice.DisplayType.Vectron_HU || displayType == MVBDevice.DisplayType.FV4440_CIRCLE_GALRAVIO)
			{
				pg.DrawString("Fahren", timesRomanFont, sb_white, 157, 241);
			}
			else if (displayType == MVBDevice.DisplayType.BR1440)
			{
				//Zugkrafttextgröße
				pg.DrawString("Zugkraft", timesRomanFont, sb_white, 160, 241);
			}
			else
			{
				pg.DrawString("Zugkraft", timesRomanFont, sb_white, 154, 235);
				pg.DrawString(" pro FM", timesRomanFont, sb_white, 154, 247);
			}

			if (displayType == MVBDevice.DisplayType.ET_CIRCLE)
			{
				timesRomanFont = new Font("Arial", 8, FontStyle.Regular);
				pg.DrawString(" TK1", timesRomanFont, sb_white, 94, 214);
				pg.DrawString(" TK1", timesRomanFont, sb_white, 180, 214);
				pg.DrawString(" TK2", timesRomanFont, sb_white, 89, 226);
				pg.DrawString(" TK2", timesRomanFont, sb_white, 189, 226);
			}
		}

		private void DrawZugkraftLines(Graphics pg, Pen p, Pen p_black, Pen p_dark, Point center, int radius)
		{
			// The list is built only while it is null or empty, so its angles follow the
			// displayType of that first build.
			if (zugkraftLines == null || zugkraftLines.Count < 1)
			{
				zugkraftLines = new List<int[]>();
				// By default there are 31 ticks from 37.5 to 322.5 degrees, 9.5 apart. The loop
				// variable itself is changed inside the loop, which widens the spacing.
				for (double winkel = 37.5; winkel < 325; winkel += 9.5)
				{
					if (displayType == MVBDevice.DisplayType.FV4440_CIRCLE_GALRAVIO)
					{
						// FV4440_CIRCLE_GALRAVIO spaces the ticks 20.375 degrees apart past 180.
						// BR1440 and BR411 space them 11.875 apart below 180, then 9.5.
						if (winkel > 180)
						{
							winkel += 10.875;
						}
					}
					else if (displayType == MVBDevice.DisplayType.BR1440 || displayType == MVBDevice.DisplayType.BR411)
					{
						if (winkel < 180)
						{
							winkel += 2.375;
						}
					}

					double winkelRadian = winkel * 0.017453292519943295;
					// The same convention as the setpoint marker, sine for x and cosine for y. The
					// ticks run from radius - 35 out to radius.
					int X1 = Convert.ToInt32(radius * Math.Sin(winkelRadian));
					int Y1 = Convert.ToInt32(radius * Math.Cos(winkelRadian));
					int X2 = Convert.ToInt32((radius - 35) * Math.Sin(winkelRadian));
					int Y2 = Convert.ToInt32((radius - 35) * Math.Cos(winkelRadian));
					int[] xyarray = new int[] { X2, Y2, X1, Y1 };
					zugkraftLines.Add(xyarray);
				}
			}
			// For BR1440 and BR411 the ticks alternate between the 2-pixel black pen (starting
			// with the first) and the lighter pen. Other types draw every tick with p.
			bool xD = true;
			foreach (int[] a in zugkraftLines)
			{
				if ((displayType == MVBDevice.DisplayType.BR1440 || displayType == MVBDevice.DisplayType.BR411) && xD == true)
				{
					//Verdunkelte Linien
					pg.DrawLine(p_black, center.X + a[0], center.Y + a[1], center.X + a[2], center.Y + a[3]);
				}
				else
				{
					//erhellte Linien
					if (displayType == DisplayType.BR1440)
					{
						pg.DrawLine(p_dark, center.X + a[0], center.Y + a[1], center.X + a[2], center.Y + a[3]);
					}
					else
					{
						pg.DrawLine(p, center.X + a[0], center.Y + a[1], center.X + a[2], center.Y + a[3]);
					}
				}
				//Wechselnd Dunkel/Hell.
				xD = !xD;
			}
		}
		#endregion

		#region genericDisplay
		private void DrawFrame(Graphics pg, int x, int y, int width, int height)
		{
			// Both branches nest a raised frame and a sunken frame. IsSIEMENS decides which one is
			// outside and how far the inner one is inset, 1 or 2 pixels.
			if (!IsSIEMENS)
			{
				DrawFrameRaised(pg, x + 1, y + 1, width - 3, height - 3);
				DrawFrameSunken(pg, x, y, width, height);
			}
			else
			{
				DrawFrameRaised(pg, x, y, width, height);
				DrawFrameSunken(pg, x + 2, y + 2, width - 4, height - 4);
			}
		}

		private void DrawFrameRaised(Graphics pg, int x, int y, int width, int height)
		{
			// With inverse_display on BR185, this helper and DrawFrameSunken make the same
			// DisplayDraw.DrawFrameRaised call with dark for both colours.
			if (inverse_display && displayType == MVBDevice.DisplayType.BR185)
			{
				DisplayDraw.DrawFrameRaised(ref pg, x, y, width, height, dark, dark);
			}
			else
			{
				DisplayDraw.DrawFrameRaised(ref pg, x, y, width, height, dark, bright);
			}
		}

		private void DrawFrameSunken(Graphics pg, int x, int y, int width, int height)
		{
			if (inverse_display && displayType == MVBDevice.DisplayType.BR185)
			{
				DisplayDraw.DrawFrameRaised(ref pg, x, y, width, height, dark, dark);
			}
			else
			{
				DisplayDraw.DrawFrameSunken(ref pg, x, y, width, height, dark, bright);
			}
		}

		private void DrawFrameSunkenSmall(Graphics pg, int x, int y, int width, int height)
		{
			DisplayDraw.DrawFrameSunkenSmall(ref pg, x, y, width, height, dark, bright);
		}

		/// <summary>
		/// Ermittelt den Oberstromwert aus Zugkraft, Geschwindigkeit und Spannung im Bremsfall
		/// </summary>
		/// <returns>Negativer Oberstrom</returns>
		private double GetBremsOberstrom()
		{
			float f = zugkraftFahrzeug[0];
			// The magnitude of the vehicle force times speed, divided by 3.6 and by spannung,
			// returned as a negative number. For F = 100, speed 72 and spannung 15 this gives
			// -133.3.
			return 0d - Math.Abs(f) * geschwindigkeit / 3.6 / spannung;
		}

		/// <summary>
		/// Gibt den aktuellen Maximum-Wert der Zugkraft zurück.
		/// </summary>
		/// <returns>Maximum-Wert der Zugkraft</returns>
		private float GetCurrentMaxZugkraft()
		{
			// FV4440_CIRCLE_GALRAVIO: braking needs both dynBremse and speed above 0 and gives
			// -dynBremse * 20.35, so 2 becomes -40.7. Otherwise the result is fahrstufenSchalter *
			// 5.
			if (displayType == MVBDevice.DisplayType.FV4440_CIRCLE_GALRAVIO)
			{
				if (dynBremse > 0 && geschwindigkeit > 0)
				{
					return -this.dynBremse * 20.35f;
				}
				return this.fahrstufenSchalter * 5f;
			}

			if (displayType == MVBDevice.DisplayType.REIHE_425)
			{
				return zugkraftAchse[0];
			}
			else if (IsETDisplay)
			{
				float pmax = 144;
				float leistung = this.leistung;
				// ET: the lever position is centred on 8. Below 8 it scales to -160..0, so 4 gives
				// -80, and the result is the larger of that, four times the negated ZSG limit, and
				// -145. Above 8 it scales to 0..144, takes the smaller of that and the ZSG limit,
				// and multiplies by 1.5.
				float sg = fahrstufenSchalter - 8;
				if (sg < 0)
				{
					pmax = 160;
					sg = sg / 8 * pmax;
					float answerBremss = Math.Max(-145, Math.Max(sg, ZSG.GetMaxZugkraft(leistung, pmax, this.geschwindigkeit) * -4));
					return answerBremss;
				}
				else
				{
					pmax = 144;
					sg = sg / 8 * pmax;
					float answer = Math.Min(sg, ZSG.GetMaxZugkraft(leistung, pmax, this.geschwindigkeit));
					return answer / 2 * 3;
				}
			}

			float pmax2 = ZSG.m_ZugkraftFahren;
			float leistung2 = ZSG.m_Leistung;
			if (e_Bremse > 0)
			{
				// Other types take e_Bremse / 6 (braking) or fahrstufenSchalter / 40 (traction) as
				// a fraction. BR1440 with IsOEBB applies 0.6 or 4/3. The fraction is multiplied by
				// a quarter of ZSG.m_ZugkraftFahren and limited by the ZSG maximum.
				float answer = (-this.e_Bremse / 6f);
				if (IsOEBB && displayType == DisplayType.BR1440)
				{
					answer *= 0.6f;
				}
				answer *= pmax2 / 4;
				return Math.Min(answer, ZSG.GetMaxZugkraft(leistung2, pmax2, this.geschwindigkeit)) * 1.95f;
			}
			else
			{
				float answer = (this.fahrstufenSchalter / 40f);
				if (IsOEBB && displayType == DisplayType.BR1440)
				{
					answer *= (4f / 3f);
				}
				answer *= pmax2 / 4;
				return Math.Min(answer, ZSG.GetMaxZugkraft(leistung2, pmax2, this.geschwindigkeit) / 4);
			}
		}
		#endregion

		private int roundZugkraft(float value)
		{
			// Rounds to the nearest multiple of 3 using Math.Round's round-half-to-even: 10 gives
			// 9, and 7.5 gives 2.5, which rounds to 2 and so to 6.
			return (int)(Math.Round(value / 3) * 3);
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is released here.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() 
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
