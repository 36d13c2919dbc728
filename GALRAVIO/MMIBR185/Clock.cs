/*
 * Draws the clock and date panels of the display onto a caller's Graphics: an analog face in two
 * layouts, three digital time readouts and a date field whose font, position and frame depend on
 * the DisplayType. Init computes the point rings for both faces once and keeps them in static
 * lists. Every drawing method calls Init on first use, so the lists exist before any tick or hand
 * is looked up. Ticks and hands are drawn by indexing these lists with a number from 0 to 359 that
 * is computed from the time.
 */
using GALRAVIO.MMIBR185.Modules;
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

using GALRAVIO.MVBDevice;
using GALRAVIO.EBuLa.Tools;

namespace GALRAVIO.MMIBR185
{
	/// <summary>
	/// Only the static members do any work; an instance made by the empty constructor holds no
	/// state of its own.
	/// </summary>
	public class Clock
	{
		public Clock()
		{
		}

		#region Uhr
		/// <summary>
		/// Set by Init after it has built the point lists below; each public drawing method checks
		/// it, so Init runs on the first call only.
		/// </summary>
		private static bool init = false;

		/// <summary>
		/// Point rings around (548, 110) for DrawAnalogClock, read with indices up to 359. The
		/// outer rim has radius 74 and the short and long ticks start at 69 and 62. The minute and
		/// second hands use radius 60, the hour hand 47, and the tail behind each hand 10.
		/// </summary>
		private static ArrayList uhrAußenList;
		private static ArrayList uhrInnenklList;
		private static ArrayList uhrInnengrList;
		private static ArrayList uhrminList;
		private static ArrayList uhrstdList;
		private static ArrayList uhrsecList;
		private static ArrayList uhrrestList;

		private static void Init()
		{
			// Moves the ET42x face from (568, 101) to (564, 93); every 42x ring and center42x
			// share this centre.
			int offsetx = -4, offsety = -8;

			uhrAußenList = new ISphere (548, 110, 74).PointList();
			uhrInnenklList = new ISphere (548, 110, 69).PointList();
			uhrInnengrList = new ISphere (548, 110, 62).PointList();
			uhrminList = new ISphere (548, 110, 60).PointList();
			uhrstdList = new ISphere (548, 110, 47).PointList();
			uhrsecList = new ISphere (548, 110, 60).PointList();
			uhrrestList = new ISphere (548, 110, 10).PointList();

			// Radii for the ET42x face: rim 52, long ticks from 44, short ticks between 45 and 50,
			// minute and second hands 46, hour hand 28, and tail 7.
			uhrAußen42x = new ISphere (568 + offsetx, 101 + offsety, 52);
			uhrInnengr42x = new ISphere (568 + offsetx, 101 + offsety, 45);
			uhrInnenkl42x = new ISphere (568 + offsetx, 101 + offsety, 50);
			uhrInnen42x = new ISphere (568 + offsetx, 101 + offsety, 44);
			uhrsec42x = new ISphere (568 + offsetx, 101 + offsety, 46);
			uhrmin42x = new ISphere (568 + offsetx, 101 + offsety, 46);
			uhrstd42x = new ISphere (568 + offsetx, 101 + offsety, 28);
			uhrrest42x = new ISphere (568 + offsetx, 101 + offsety, 7);

			center42x = new Point (568 + offsetx, 101 + offsety);

			uhrInnenList42x = uhrInnen42x.PointList();
			uhrAußenList42x = uhrAußen42x.PointList();
			uhrInnenklList42x = uhrInnenkl42x.PointList();
			uhrInnengrList42x = uhrInnengr42x.PointList();
			uhrminList42x = uhrmin42x.PointList();
			uhrstdList42x = uhrstd42x.PointList();
			uhrsecList42x = uhrsec42x.PointList();
			uhrrestList42x = uhrrest42x.PointList();

			// Set only after every list and sphere has been assigned.
			init = true;
		}

		/// <summary>
		/// Draws the larger analog face inside a 160 by 160 frame at (468, 30), using the ET42x
		/// frame for BR185_7Z_ET42x and the ordinary frame for other types, then adds 60 ticks and
		/// three hands. Each hand line runs from a ring point to the caller's center argument.
		/// </summary>
		public static void DrawAnalogClock(Graphics pg, DateTime vtime, Color BLACK, DisplayType type, Point center, Color DARK, Color BRIGHT, bool inverse_display, bool nonSiemens) 
		{
			if (!init) Init();
			pg.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
			pg.SmoothingMode = SmoothingMode.AntiAlias;
			if (type == DisplayType.BR185_7Z_ET42x) BR185Control.DrawFrameET42x(ref pg, 468, 30, 160, 160, type, DARK, BRIGHT, inverse_display);
			else BR185Control.DrawFrame(ref pg, 468, 30, 160, 160, type, nonSiemens, DARK, BRIGHT, inverse_display);
			Pen pPen = new Pen(new SolidBrush(BLACK), 1);
			Pen pPenBold = new Pen(new SolidBrush(BLACK), 3);
			Pen pPenBoldest = new Pen(new SolidBrush(BLACK), 4);
			// Tick i uses ring index 6 * i, so the 60 ticks cover indices 0 to 354. Multiples of 5
			// start at radius 62, and multiples of 15 (i = 0, 15, 30, 45) also get the 3-pixel
			// pen; all other ticks start at radius 69.
			for (int i = 0; i < 60; i++)
			{
				if (Math.IEEERemainder(i, 5) == 0)
				{
					if (Math.IEEERemainder(i, 15) == 0) pg.DrawLine(pPenBold, (Point)uhrInnengrList[6 * i], (Point)uhrAußenList[6 * i]);
					else pg.DrawLine(pPen, (Point)uhrInnengrList[6 * i], (Point)uhrAußenList[6 * i]);
				}
				else pg.DrawLine(pPen, (Point)uhrInnenklList[6 * i], (Point)uhrAußenList[6 * i]);
			}
			int rot;
			int rot2;
			// Maps the hour onto a 12-hour dial at 30 steps per hour, minus 90, so hour 0 lands at
			// 270 after the wrap below. For example, 15:40 gives 3 * 30 - 90 = 0, plus 20 for the
			// minutes, which is index 20.
			rot = vtime.Hour;
			if (rot > 11) rot = (rot - 12) * 30 - 90;
			else rot = rot * 30 - 90;
			// Adds half a step per minute. Convert.ToInt32 rounds halves to even, so minute 25
			// adds 12 and minute 27 adds 14. The largest result, at 11:59, is 240 + 30 = 270, so
			// the index stays below 360.
			rot += Convert.ToInt32(vtime.Minute * 0.5);
			if (rot < 0) rot += 360;
			// The tail points the opposite way, 180 less and wrapped, so 20 becomes 200; it is
			// drawn on the short ring of radius 10.
			rot2 = rot - 180;
			if (rot2 < 0) rot2 += 360;
			pg.DrawLine(pPenBoldest, (Point)uhrstdList[rot], center);
			pg.DrawLine(pPenBoldest, (Point)uhrrestList[rot2], center);

			// Six steps per minute, shifted by 90 like the hour: minute 0 gives -90, which wraps
			// to 270, and minute 59 gives 264.
			rot = vtime.Minute * 6 - 90;
			if (rot < 0) rot += 360;
			rot2 = rot - 180;
			if (rot2 < 0) rot2 += 360;
			pg.DrawLine(pPenBold, (Point)uhrminList[rot], center);
			pg.DrawLine(pPenBold, (Point)uhrrestList[rot2], center);

			// The second hand uses the same mapping as the minute hand, drawn with the thinnest
			// pen.
			rot = vtime.Second * 6 - 90;
			if (rot < 0) rot += 360;
			rot2 = rot - 180;
			if (rot2 < 0) rot2 += 360;
			pg.DrawLine(pPen, (Point)uhrsecList[rot], center);
			pg.DrawLine(pPen, (Point)uhrrestList[rot2], center);

			// Puts smoothing on pg back to the default after the hands are drawn.
			pg.SmoothingMode = SmoothingMode.Default;
		}
		#endregion


		#region Datum und Uhr zusammen
		/// <summary>
		/// Draws a sunken outer frame split into an upper and a lower sunken box, then writes the
		/// time into the lower box in 8 mm Arial.
		/// </summary>
		public static void DrawDigitalUhr(Graphics pg, DateTime vtime, Color BLACK, DisplayType type, Point center, Color DARK, Color BRIGHT, bool inverse_display)
		{
			if (!init) Init();
			pg.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
			pg.SmoothingMode = SmoothingMode.AntiAlias;
			BR185Control.DrawFrameSunken(ref pg, 468, 1, 159, 111, type, DARK, BRIGHT, inverse_display);
			BR185Control.DrawFrameSunken(ref pg, 472, 5, 152, 50, type, DARK, BRIGHT, inverse_display);
			BR185Control.DrawFrameSunken(ref pg, 472, 54, 152, 55, type, DARK, BRIGHT, inverse_display);
			Font fnt = new Font("Arial", 8, FontStyle.Regular, GraphicsUnit.Millimeter);
			string uhrt = "";
			// The time text is the culture's short time followed by two-digit seconds: at second 7
			// it ends in ":07", and at second 42 it ends in ":42".
			uhrt = vtime.ToShortTimeString() + ":";
			if (vtime.Second < 10) uhrt = uhrt + "0" + vtime.Second.ToString();
			else uhrt = uhrt + vtime.Second.ToString();
			pg.DrawString(uhrt, fnt, new SolidBrush(BLACK), 483, 65);
		}

		public static void DrawSmallUhr(Graphics pg, DateTime vtime, Color BLACK, DisplayType type, Point center, Color DARK, Color BRIGHT, bool inverse_display)
		{
			if (!init) Init();
			pg.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
			pg.SmoothingMode = SmoothingMode.AntiAlias;
			// Same time text as DrawDigitalUhr, shown in a 120 by 38 frame at (508, 1) with 4 mm
			// bold Arial.
			BR185Control.DrawFrame(ref pg, 508, 1, 120, 38, type, false, DARK, BRIGHT, inverse_display);
			string uhrt = "";
			uhrt = vtime.ToShortTimeString() + ":";
			if (vtime.Second < 10) uhrt = uhrt + "0" + vtime.Second.ToString();
			else uhrt = uhrt + vtime.Second.ToString();
			Font fnt = new Font("Arial", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
			pg.DrawString(uhrt, fnt, new SolidBrush(BLACK), 538, 12);

		}

		public static void DrawSmallUhrSiemensU4(Graphics pg, DateTime vtime, Color BLACK, DisplayType type, Point center, Color DARK, Color BRIGHT, bool inverse_display)
		{
			if (!init) Init();
			pg.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
			pg.SmoothingMode = SmoothingMode.AntiAlias;
			// Same time text in an 86 by 56 frame at (540, 44), with the font sized in points
			// (13.5) rather than millimetres.
			BR185Control.DrawFrame(ref pg, 540, 44, 86, 56, type, false, DARK, BRIGHT, inverse_display);
			string uhrt = "";
			uhrt = vtime.ToShortTimeString() + ":";
			if (vtime.Second < 10) uhrt = uhrt + "0" + vtime.Second.ToString();
			else uhrt = uhrt + vtime.Second.ToString();
			Font fnt = new Font("Arial", 13.5F, FontStyle.Bold, GraphicsUnit.Point);
			pg.DrawString(uhrt, fnt, new SolidBrush(BLACK), 543, 63);
		}

		/// <summary>
		/// Point lists for the ET42x face, filled by Init from the spheres below.
		/// </summary>
		private static ArrayList uhrInnenList42x;
		private static ArrayList uhrAußenList42x;
		private static ArrayList uhrInnenklList42x;
		private static ArrayList uhrInnengrList42x;
		private static ArrayList uhrminList42x;
		private static ArrayList uhrstdList42x;
		private static ArrayList uhrsecList42x;
		private static ArrayList uhrrestList42x;

		/// <summary>
		/// Spheres kept from Init; only their point lists are read while drawing.
		/// </summary>
		private static ISphere uhrsec42x;
		private static ISphere uhrmin42x;
		private static ISphere uhrstd42x;
		private static ISphere uhrInnen42x;
		private static ISphere uhrInnengr42x;
		private static ISphere uhrInnenkl42x;
		private static ISphere uhrAußen42x;
		private static ISphere uhrrest42x;

		/// <summary>
		/// Common end point of every ET42x hand, (564, 93).
		/// </summary>
		private static Point center42x;

		/// <summary>
		/// Draws the ET42x panel: three raised boxes stacked at y = 4, 31 and 157 inside a 128 by
		/// 188 ET42x frame, then the face. The hands end at center42x.
		/// </summary>
		public static void DrawAnalogUhrET42x(Graphics pg, DateTime vtime, Color BLACK, DisplayType type, Point center, Color DARK, Color BRIGHT, bool inverse_display)
		{
			if (!init) Init();

			pg.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
			pg.SmoothingMode = SmoothingMode.AntiAlias;
			BR185Control.DrawFrameRaised(ref pg, 503, 4, 121, 25, false, type, DARK, BRIGHT);
			BR185Control.DrawFrameRaised(ref pg, 503, 31, 121, 124, false, type, DARK, BRIGHT);
			BR185Control.DrawFrameRaised(ref pg, 503, 157, 121, 27, false, type, DARK, BRIGHT);
			BR185Control.DrawFrameET42x(ref pg, 500, 0, 128, 188, type, DARK, BRIGHT, inverse_display);
			Font fnt = new Font("Arial", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
			Pen pPen = new Pen(new SolidBrush(BLACK), 1);
			Pen pPenBold = new Pen(new SolidBrush(BLACK), 2);
			Pen pPenBoldest = new Pen(new SolidBrush(BLACK), 3);
			// Every fifth tick runs from radius 44 to the rim at 52 with the 3-pixel pen; the
			// other ticks are 1-pixel lines between radii 50 and 45.
			for (int i = 0; i < 60; i++)
			{
				if (Math.IEEERemainder(i, 5) == 0)
					pg.DrawLine(pPenBoldest, (Point)uhrInnenList42x[6 * i], (Point)uhrAußenList42x[6 * i]);
				else pg.DrawLine(pPen, (Point)uhrInnenklList42x[6 * i], (Point)uhrInnengrList42x[6 * i]);
			}
			int rot;
			int rot2;
			// Uses the same angle mapping and tail wrap as DrawAnalogClock, but on the smaller
			// rings: hour hand 28, minute and second hands 46, tail 7.
			rot = vtime.Hour;
			if (rot > 11) rot = (rot - 12) * 30 - 90;
			else rot = rot * 30 - 90;
			rot += Convert.ToInt32(vtime.Minute * 0.5);
			if (rot < 0) rot += 360;
			rot2 = rot - 180;
			if (rot2 < 0) rot2 += 360;
			pg.DrawLine(pPenBoldest, (Point)uhrstdList42x[rot], center42x);
			pg.DrawLine(pPenBoldest, (Point)uhrrestList42x[rot2], center42x);

			rot = vtime.Minute * 6 - 90;
			if (rot < 0) rot += 360;
			rot2 = rot - 180;
			if (rot2 < 0) rot2 += 360;
			pg.DrawLine(pPenBold, (Point)uhrminList42x[rot], center42x);
			pg.DrawLine(pPenBold, (Point)uhrrestList42x[rot2], center42x);

			rot = vtime.Second * 6 - 90;
			if (rot < 0) rot += 360;
			rot2 = rot - 180;
			if (rot2 < 0) rot2 += 360;
			pg.DrawLine(pPen, (Point)uhrsecList42x[rot], center42x);
			pg.DrawLine(pPen, (Point)uhrrestList42x[rot2], center42x);
		}
		#endregion

		#region Datum
		/// <summary>
		/// Writes the date for the given DisplayType. Each branch picks its own font, position and
		/// frame, and the BR185_BR branch switches to the short date string.
		/// </summary>
		public static void DrawDatum(Graphics pg, DateTime vtime, Color BLACK, DisplayType type, Color DARK, Color BRIGHT, bool inverse_display, bool nonSiemens) 
		{
			if (!init) Init();
			string datum = Misc.getDateString(vtime);

			// The two EG types draw no frame here, only the text.
			if ((type == DisplayType.BR185_7Z_EG) || (type == DisplayType.BR185_EG))
			{
				Font fnt = new Font("Arial", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
				pg.DrawString(datum, fnt, new SolidBrush(BLACK), 480, 18);
			}
			else if (type == DisplayType.BR185_NB)
			{
				Font fnt = new Font("Arial", 8.5F, FontStyle.Bold, GraphicsUnit.Point);
				pg.DrawString(datum, fnt, new SolidBrush(BLACK), 543, 20);
				BR185Control.DrawFrame(ref pg, 540, 6, 86, 40, type, nonSiemens, DARK, BRIGHT, inverse_display);
			}
			else if (type == DisplayType.BR185_BR)
			{
				datum = Misc.getDateStringShort(vtime);
				BR185Control.DrawFrame(ref pg, 468, 1, 160, 30, type, nonSiemens, DARK, BRIGHT, inverse_display);
				Font fnt = new Font("Arial", 4.5F, FontStyle.Bold, GraphicsUnit.Millimeter);
				pg.DrawString(datum, fnt, new SolidBrush(BLACK), 496, 7);
			}
			else if (type == DisplayType.BR185_7Z_ET42x)
			{
				Font fnt = new Font("Arial", 5.3F, FontStyle.Bold, GraphicsUnit.Millimeter);
				// Drops the century that follows a dot, so a string such as "24.12.2023" becomes
				// "24.12.23".
				pg.DrawString(datum.Replace(".19", ".").Replace(".20", "."), fnt, new SolidBrush(BLACK), 505, 5);
			}
			else
			{
				// Any other type gets a 160 by 30 frame at (468, 1) and 4 mm bold text.
				BR185Control.DrawFrame(ref pg, 468, 1, 160, 30, type, nonSiemens, DARK, BRIGHT, inverse_display);
				Font fnt = new Font("Arial", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
				pg.DrawString(datum, fnt, new SolidBrush(BLACK), 498, 8);
			}
		}

		#endregion
}


}
