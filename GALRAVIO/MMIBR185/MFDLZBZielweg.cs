/*
 * Draws a vertical bar display of zielweg in one of two modes, chosen by the setter called last:
 * ZielwegLZB gives a piecewise scale from 0 to 4000 with a red or yellow bar, and ZielwegETCS
 * gives a logarithmic white bar with a stop marker, a deviation strip and a square indicator.
 * Callers push values through write-only properties, most of which store the field and call
 * Invalidate, so all drawing happens later in OnPaint. OnPaint applies the scale, so every helper
 * draws in the fixed 56 by 263 design units, and then lays a dark overlay over the result
 * according to dimLevel. The ETCS helpers share geschwindigkeit, beschleunigung and zielweg
 * through getSpeedAtTarget and getStopPoint.
 */
using GALRAVIO.MMIBR185.Modules;
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using GALRAVIO.MVBDevice;
using GALRAVIO.MMIBR185;

namespace GALRAVIO.MMIBR185 {
	public class MFDLZBZielweg: System.Windows.Forms.Control {

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Used as the right x end of the LZB scale lines rather than as a y offset, and shortened
		/// by 20 for BR101 types.
		/// </summary>
		private const int yMove = 57;
		private System.Drawing.PointF scale = new PointF(1.0F, 1.0F);
		/// <summary>
		/// Design size that every drawing coordinate refers to, and the base that ScaleControlValue
		/// multiplies.
		/// </summary>
		private System.Drawing.Size initialSize = new Size(56, 263);
		private System.Drawing.Point initialLocation = new Point(1, 1);

		private SmoothingMode SMOOTHING_MODE;
		private TextRenderingHint TEXT_MODE;


		private DisplayType displayType;

		/// <summary>
		/// Starts true, so nothing but the dim overlay is painted until a caller sets Disabled to
		/// false.
		/// </summary>
		private bool disabled = true;

		/// <summary>
		/// Values from 10 upward draw no overlay, and lower values darken with alpha 150 - 15 *
		/// dimLevel. Values below -7 would push alpha past 255, which Color.FromArgb rejects.
		/// </summary>
		private int dimLevel = 10;

		private bool inverse_display = false;
		private bool etcsMode = false;
		private bool etcsBremskurveLaeuft = false;
		private float lzbZielwegRound = 100.0f;

		/// <summary>
		/// A value of -1 means there is nothing to show, and the LZB bar is only drawn once this is
		/// 0 or more.
		/// </summary>
		private float zielweg = -1f;
		/// <summary>
		/// With both speeds at float.MaxValue they compare equal, so the ETCS deviation strip stays
		/// hidden until real values arrive.
		/// </summary>
		private float zielgeschwindigkeit = float.MaxValue;
		private float sollgeschwindigkeit = float.MaxValue;

		private Color bright;

		private Font lcdMonoFont;

		private float geschwindigkeit;
		private float beschleunigung;



		public MFDLZBZielweg(SmoothingMode smoothingMode, TextRenderingHint textRenderingHint, bool inverse_display, Color bright, DisplayType displayType, int lzbZielwegRound) {
			InitializeComponent();
			SMOOTHING_MODE = smoothingMode;
			TEXT_MODE = textRenderingHint;
			this.Size = initialSize;
			this.Location = initialLocation;
			this.DoubleBuffered = true;
			this.inverse_display = inverse_display;
			this.bright = bright;
			this.displayType = displayType;
			// The int argument is stored as a float and later used as a divisor, so it must not be
			// zero.
			this.lzbZielwegRound = lzbZielwegRound;
			lcdMonoFont = BR185Control.GetLCDFont(14, FontStyle.Bold);
		}

		public DisplayType DisplayType {
			get { return displayType; }
			set {
				displayType = value;
				Invalidate();
			}
		}

		public Color Bright {
			get { return bright; }
			set {
				bright = value;
				Invalidate();
			}
		}

		public bool Disabled {
			set { disabled = value; Invalidate(); }
			get { return disabled; }
		}


		public bool InverseDisplay {
			set { inverse_display = value; this.Invalidate(); }
			get { return inverse_display; }
		}

		/// <summary>
		/// Size and location are truncated to int, so a scale of 1.5 gives 84 by 394 pixels at (1,
		/// 1).
		/// </summary>
		public PointF ScaleControlValue {
			set {
				scale = value;
				Size = new Size((int)(initialSize.Width * value.X), (int)(initialSize.Height * value.Y));
				Location = new Point((int)(initialLocation.X * value.X), (int)(initialLocation.Y * value.Y));
				Invalidate();
			}
			get {
				return scale;
			}
		}

		public float LZBZielwegRound {
			get {
				return lzbZielwegRound;
			}
			set {
				lzbZielwegRound = value;
			}
		}

		public float ZielwegLZB {
			set {
				// Rounds to the nearest ten with Math.Round's round-half-to-even rule, so 1234
				// becomes 1230 and 1235 becomes 1240. Any negative input becomes -1, which hides
				// the bar.
				double roundedVal = Math.Round(value / 10.0f) * 10.0f;
				if (value < 0) roundedVal = -1;

				// Repaints and switches back to LZB mode only when the rounded value changes, so
				// small jitter does not cause redraws.
				if (roundedVal != zielweg) {
					zielweg = (float)roundedVal;
					etcsMode = false;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Unlike the LZB setter, this one keeps the raw value and always repaints.
		/// </summary>
		public float ZielwegETCS {
			set {
				zielweg = value;
				etcsMode = true;
				Invalidate();
			}
		}

		public float Beschleunigung {
			set {
				beschleunigung = value;
				Invalidate();
			}
		}

		public float Geschwindigkeit {
			set {
				geschwindigkeit = value;
				Invalidate();
			}
		}
		public float ZielGeschwindigkeit {
			set {
				zielgeschwindigkeit = value;
				Invalidate();
			}
		}
		public float SollGeschwindigkeit {
			set {
				sollgeschwindigkeit = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Does not call Invalidate, so the change only shows on the next repaint caused by another
		/// property.
		/// </summary>
		public bool ETCSBremskurveLauft {
			set { etcsBremskurveLaeuft = value; }
		}

		public int DimLevel {
			set { dimLevel = value; Invalidate(); }
			get { return dimLevel; }
		}

		private bool IsBR101 {
			get { return displayType == DisplayType.BR101_DISP || displayType == DisplayType.BR101_ZDISP || displayType == DisplayType.BR101_AFB; }
		}
		private bool HasDaylightCapability {
			get { return displayType == DisplayType.BR143_DISPLAY || IsETDisplay || displayType == DisplayType.BR101_DISP || displayType == DisplayType.BR101_ZDISP; }
		}
		private bool IsETDisplay {
			get { return displayType == DisplayType.ET111_403_LZB || displayType == DisplayType.ET111_765_LZB || displayType == DisplayType.BR101_DISP || displayType == DisplayType.BR101_ZDISP || displayType == DisplayType.BR411_LZB || displayType == DisplayType.BR412_LZB || displayType == DisplayType.BR415_LZB || displayType == DisplayType.BR420_LZB || displayType == DisplayType.BR423_LZB; }
		}
		private bool HasYellowTargetSpeed {
			get { return displayType == DisplayType.BR112_AFB || IsBR101 || displayType == DisplayType.BR143_DISPLAY; }
		}
		private bool IsSiemens {
			get { return displayType == DisplayType.BR112_DISPLAY || displayType == DisplayType.BR112_AFB; }
		}


		/// <summary>
		/// Das eigentliche Display wird gezeichnet.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe) {
			base.OnPaint(pe);

			// Disabled displays of any type other than BR101, BR181 and BR182 paint only the dim
			// overlay and return.
			if (disabled && !IsBR101 && displayType != DisplayType.BR182_LZB && displayType != DisplayType.BR181_LZB) {
				if (dimLevel < 10)
					pe.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(150 - dimLevel * 15, 0, 0, 0)), -2, -2, Width + 4, Height + 4);
				return;
			}

			// Disabled BR101, BR181 and BR182 displays keep their scale but show an empty bar in
			// both modes.
			if (disabled) zielweg = 0;

			pe.Graphics.SmoothingMode = SMOOTHING_MODE;
			pe.Graphics.TextRenderingHint = TEXT_MODE;
			// The scale is set before any drawing, so the helpers can keep using fixed design
			// coordinates at any control size.
			pe.Graphics.ScaleTransform(scale.X, scale.Y);
			pe.Graphics.TranslateTransform(0, -2);

			if (etcsMode) {
				DrawETCSLines(pe.Graphics);
				DrawETCSBarAndText(pe.Graphics);
			} else {
				DrawLZBLines(pe.Graphics);

				if (!disabled && zielweg >= 0) {
					DrawLZBAnzeige(pe.Graphics);
				}
			}

			// Das Hauptdisplay deaktivieren. Durch die Überdeckung
			// mit einem halbtransparenten Rechteck sieht das Teil
			// dann "grün" aus.
			if (dimLevel < 10)
				pe.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(150 - dimLevel * 15, 0, 0, 0)), -1, -1, Width + 2, Height + 2);

		}

		private void DrawETCSLines(Graphics pg) {
			Pen dp = new Pen(Color.WhiteSmoke);
			Pen dpthick = new Pen(Color.WhiteSmoke, 2.0f);

			// The ticks are spaced 5, 6, 7, 8, 9, 12, 16, 23, 38 and 40 units apart, so they
			// spread out toward the bottom of the scale.
			int x = 18, y = 75;

			pg.DrawLine(new Pen(bright), 0, 244, 55, 244);

			pg.DrawLine(dpthick, x, y, x + 15.5f, y);
			pg.DrawLine(dp, x + 5, y + 5, x + 15, y + 5);
			pg.DrawLine(dp, x + 5, y + 5 + 6, x + 15, y + 5 + 6);
			pg.DrawLine(dp, x + 5, y + 5 + 6 + 7, x + 15, y + 5 + 6 + 7);
			pg.DrawLine(dp, x + 5, y + 5 + 6 + 7 + 8, x + 15, y + 5 + 6 + 7 + 8);
			pg.DrawLine(dpthick, x, y + 5 + 6 + 7 + 8 + 9, x + 15.5f, y + 5 + 6 + 7 + 8 + 9);
			pg.DrawLine(dp, x + 5, y + 5 + 6 + 7 + 8 + 9 + 12, x + 15, y + 5 + 6 + 7 + 8 + 9 + 12);
			pg.DrawLine(dp, x + 5, y + 5 + 6 + 7 + 8 + 9 + 12 + 16, x + 15, y + 5 + 6 + 7 + 8 + 9 + 12 + 16);
			pg.DrawLine(dp, x + 5, y + 5 + 6 + 7 + 8 + 9 + 12 + 16 + 23, x + 15, y + 5 + 6 + 7 + 8 + 9 + 12 + 16 + 23);
			pg.DrawLine(dp, x + 5, y + 5 + 6 + 7 + 8 + 9 + 12 + 16 + 23 + 38, x + 15, y + 5 + 6 + 7 + 8 + 9 + 12 + 16 + 23 + 38);
			pg.DrawLine(dpthick, x, y + 5 + 6 + 7 + 8 + 9 + 12 + 16 + 23 + 38 + 40, x + 15.5f, y + 5 + 6 + 7 + 8 + 9 + 12 + 16 + 23 + 38 + 40);
		}

		private void DrawETCSBarAndText(Graphics pg) {
			float lastY = 166;

			// Up to 100 the bar grows linearly up to 40 units: 50 gives 20. Above 100 it grows
			// with log10, capped at 1000: 500 gives about 127.8, and 1000 gives 166.
			if (zielweg <= 100) {
				lastY = zielweg / 100.0f * 40;
			} else {
				lastY = (float)(Math.Log10(Math.Min(1000, zielweg)) - 2) * 127 + 39;
			}

			// 183 + 57 - lastY equals 240 - lastY, so the bar rises upward from a fixed bottom at
			// y 240.
			pg.FillRectangle(new SolidBrush(Color.WhiteSmoke), 35, 183 - lastY + 57, 12, lastY);

			// The stop marker is drawn only when zielgeschwindigkeit is exactly 0.
			if (zielgeschwindigkeit == 0) {
				float height = 15;
				float stopPoint = getStopPoint();
				// A negative stop point is treated as unreachable, which places the marker at the
				// 1050 cap.
				if (stopPoint < 0) stopPoint = float.MaxValue;

				if (stopPoint <= 100) {
					lastY = stopPoint / 100.0f * 40;
				} else {
					lastY = (float)(Math.Log10(Math.Min(1050, stopPoint)) - 2) * 127 + 39;
				}

				SolidBrush sb = new SolidBrush(Color.WhiteSmoke);
				// The marker turns orange when the computed stop point lies beyond zielweg.
				if (stopPoint > zielweg)
					sb = new SolidBrush(Color.Orange);

				// The marker sits with its bottom edge at the stop point's height on the same
				// scale as the bar.
				pg.FillRectangle(sb, 4, 240 - lastY - height, 12, height);
			}


			Font font = new Font("Arial", 9, FontStyle.Regular);
			// The number is truncated to tens, not rounded, so 1237 shows as 1230. Measuring the
			// text right-aligns it at x 50.
			String text = "" + ((int)(zielweg / 10) * 10);
			SizeF size = pg.MeasureString(text, font);

			pg.DrawString(text, font, new SolidBrush(Color.WhiteSmoke), 50 - size.Width, 58);


			if (zielgeschwindigkeit > 0) {
				if (sollgeschwindigkeit != zielgeschwindigkeit) {
					Pen pen = Pens.Black;
					float speedAtTarget = getSpeedAtTarget();
					float zielgeschwMPS = zielgeschwindigkeit / 3.6f;
					// perRel equals 1 when the speed reached at the target matches
					// zielgeschwindigkeit. With a target of 72 km/h, which is 20 after dividing by
					// 3.6, a value of 21 gives (1.05 - 1) * 50 + 1 = 3.5.
					float perRel = (speedAtTarget / zielgeschwMPS - 1.0f) * 50.0f + 1.0f;

					// Clamped to 0 to 45, so a perRel of 1 fills half the strip at 22.5, and 3.5
					// would give 78.75 and is clamped to the full 45.
					float per = Math.Max(0.0f, Math.Min(45.0f, 22.5f * perRel));

					pg.FillRectangle(new SolidBrush(Color.WhiteSmoke), 5, 249, 45, 12);
					pg.FillRectangle(new SolidBrush(Color.Orange), 50 - per, 249, per, 12);
					pg.DrawLine(pen, 22, 249, 22, 261);
					pg.DrawLine(pen, 33, 249, 33, 261);                  
                }
			}

			// With etcsBremskurveLaeuft false the square only appears when geschwindigkeit exceeds
			// sollgeschwindigkeit, so the yellow colour is seen only while that flag is set.
			if (etcsBremskurveLaeuft || geschwindigkeit > sollgeschwindigkeit) {
				// Regler ist da
				float arg = (sollgeschwindigkeit - geschwindigkeit);
				// The side length grows as the margin shrinks: a margin of 6 gives 5, a margin of
				// 0 gives 38.6, and any overshoot is clamped to 39. The square is centred on (28,
				// 30).
				float ovalL = Math.Max(5.0f, Math.Min(39, 5 + (6 - arg) * 5.6f));

				Color c = Color.Yellow;
				if (geschwindigkeit > sollgeschwindigkeit + 5)
					c = Color.Red;
				else if (geschwindigkeit > sollgeschwindigkeit)
					c = Color.Orange;

				pg.FillRectangle(new SolidBrush(c), 28 - ovalL / 2.0f, 30 - ovalL / 2.0f, ovalL, ovalL);
			}
		}
		/// <summary>
		/// Linien des Bildes zeichnen.
		/// </summary>
		private void DrawLZBLines(Graphics pg) {

			Pen dp = new Pen(Color.Silver, 1);
			Font afont = new Font("Arial", 8, FontStyle.Bold);
			if (IsBR101)
				afont = new Font(afont.Name, afont.Size, FontStyle.Regular);
			Pen fat = new Pen(Color.White, 1);
			// Black major lines and silver minor lines are used for non-inverse BR143, ET and
			// BR101 types, and white and dark slate gray for all others.
			if (!inverse_display && (displayType == DisplayType.BR143_DISPLAY || IsETDisplay || IsBR101)) {
				fat.Color = Color.Black;
			} else {
				dp.Color = Color.DarkSlateGray;
			}


			Brush schwarz;
			if (!inverse_display && (displayType == DisplayType.BR143_DISPLAY || IsETDisplay || IsBR101))
				schwarz = new SolidBrush(Color.Black);
			else
				schwarz = new SolidBrush(Color.White);



			int yMove2 = yMove;
			if (IsBR101)
				yMove2 -= 20;
			int move = 0;
			// Major lines lie at y 87, 107 and so on up to 227, with minor lines every 4 units
			// between them. These are the same y values that DrawLZBAnzeige maps 4000, 3000 and so
			// on down to 0 onto.
			for (int i = 1; i < 9; i++) {
				pg.DrawLine(fat, new Point(32, 67 + i * 20 - move), new Point(yMove2, 67 + i * 20 - move));

				if (i < 8)
					pg.DrawLine(dp, new Point(32, 67 + i * 20 + 4 - move), new Point(yMove2, 67 + i * 20 + 4 - move));
				if (i <= 7) {
					pg.DrawLine(dp, new Point(32, 67 + i * 20 + 8 - move), new Point(yMove2, 67 + i * 20 + 8 - move));
					pg.DrawLine(dp, new Point(32, 67 + i * 20 + 12 - move), new Point(yMove2, 67 + i * 20 + 12 - move));
					pg.DrawLine(dp, new Point(32, 67 + i * 20 + 16 - move), new Point(yMove2, 67 + i * 20 + 16 - move));
				}

				if (i < 5) {
					pg.DrawString(getLZBDistString(i), afont, schwarz, new Point(5, 60 + i * 20 - move));
				} else if (i < 8) {
					pg.DrawString(getLZBDistString(i), afont, schwarz, new Point(11, 60 + i * 20 - move));
				} else if (i < 9) {
					pg.DrawString(getLZBDistString(i), afont, schwarz, new Point(13, 61 + i * 20 - move));
					// The last band also gets a line at y 217 with a "100" label, matching the 100
					// breakpoint in DrawLZBAnzeige.
					pg.DrawLine(fat, new Point(32, 67 + i * 20 - 10 - move), new Point(yMove2, 67 + i * 20 - 10 - move));

					pg.DrawString("100", afont, schwarz, new Point(10, 60 + i * 20 - 9 - move));
				}
			}
		}

		/// <summary>
		/// Zielwegbalken zeichnen.
		/// </summary>
		private void DrawLZBAnzeige(Graphics pg) {
			Brush balken = new SolidBrush(Color.Red);
			Font afont = lcdMonoFont;
			if (HasYellowTargetSpeed) {
				balken = new SolidBrush(Color.Yellow);
			}

			// The numeric readout appears only above 4000, where the bar is clamped at full
			// height. For example, 4567 rounded to a step of 100 shows as 4600.
			if (zielweg > 4000) {
				double roundZL = Math.Round(zielweg / lzbZielwegRound) * lzbZielwegRound;
				String roundZLStr = Convert.ToInt32(roundZL).ToString();
				int negIdx = roundZLStr.IndexOf("-");
				if (negIdx != -1)
					roundZLStr = roundZLStr.Remove(negIdx, 1);
				// Pads the readout to at least four digits.
				if (roundZLStr.Length < 2) {
					roundZLStr = "000" + roundZLStr;
				} else if (roundZLStr.Length < 3) {
					roundZLStr = "00" + roundZLStr;
				} else if (roundZLStr.Length < 4) {
					roundZLStr = "0" + roundZLStr;
				}

				SizeF stringSize = pg.MeasureString(roundZLStr, afont);

				pg.DrawString(roundZLStr, afont, balken, 55 - stringSize.Width, 58);
			}
			// The mapping is piecewise linear and follows the scale lines: 4000 maps to 87, 1000
			// to 147, 250 to 207, 100 to 217 and 0 to 227. For example, 600 gives 147 + 32 = 179.
			int ypos = 227;
			if (zielweg >= 1000) {
				ypos = 87 + Convert.ToInt32((4000 - Math.Min(zielweg, 4000)) / 50.0f);
			} else if (zielweg >= 250) {
				ypos = 147 + Convert.ToInt32((1000 - zielweg) / 12.5);
			} else if (zielweg >= 100) {
				ypos = 207 + Convert.ToInt32((250 - zielweg) / 15.0f);
			} else if (zielweg > 0) {
				ypos = Convert.ToInt32(227 - zielweg / 10);
			}

			if (IsSiemens) {
				pg.FillRectangle(Brushes.Black, 41, 87, 13, 140);
				// The height 140 - (ypos - 87) equals 227 - ypos, so the bar always ends at y 227,
				// and 0 gives an empty bar.
				pg.FillRectangle(balken, 41, ypos, 13, 140 - (ypos - 87));
				pg.DrawRectangle(Pens.White, 41, 87, 13, 140);

			} else {
				pg.FillRectangle(balken, 40, ypos, 15, 140 - (ypos - 87));
			}
		}

		/// <summary>
		/// Returns the label for scale band 1 to 8 from top to bottom, and an empty string for any
		/// other index.
		/// </summary>
		public string getLZBDistString(int i) {
			int switchArg = i;
			switch (switchArg) {
				case 1:
					return ("4000");
				case 2:
					return ("3000");
				case 3:
					return ("2000");
				case 4:
					return ("1000");
				case 5:
					return ("750");
				case 6:
					return ("500");
				case 7:
					return ("250");
				case 8:
					return ("0m");
				default:
					return ("");
			}
		}

		/// <summary>
		/// Uses v² - 2|a|d to find the speed left after braking over zielweg, after dividing
		/// geschwindigkeit by 3.6. For example, 108 gives 30, and with a = 1 and d = 250 the result
		/// is sqrt(900 - 500) = 20. Zero acceleration returns the start speed, and a non-positive
		/// argument returns 0.
		/// </summary>
		private float getSpeedAtTarget() {
			double initSpeedMS = geschwindigkeit / 3.6;

			if (beschleunigung == 0) return (float)initSpeedMS;

			double argument = (initSpeedMS * initSpeedMS - 2.0 * Math.Abs(beschleunigung) * (double)zielweg);
			if (argument <= 0) return 0;

			double tgtSpeed = Math.Sqrt(argument);
			return (float)tgtSpeed;
		}
		/// <summary>
		/// Gives the distance v² / (2|a|) needed to brake to a stop. For example, 72 becomes 20,
		/// and with a = -2 the result is 100. It returns 0 when standing, and float.MaxValue when
		/// beschleunigung is not negative.
		/// </summary>
		private float getStopPoint() {
			if (geschwindigkeit == 0) return 0;
			if (beschleunigung >= 0) return float.MaxValue;

			float speedMS = geschwindigkeit / 3.6f;

			return -(speedMS * speedMS) / (2 * beschleunigung);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
