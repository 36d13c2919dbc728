/*
 * Formats dates as German-style text, lets the program act on the Zusi window, and computes the
 * outline points of a circle. The two date methods share the weekday lookup and differ only in how
 * the year is written. The Stuff methods obtain a window handle from the native system wrapper and
 * act only when it is non-zero. ISphere keeps a centre and radius and turns them into a closed
 * ring of integer points, one per degree.
 */
using System;
using System.Drawing;

namespace GALRAVIO.EBuLa.Tools
{
    /// <summary>
    /// Klasse: Misc
    /// </summary>
    public class Misc
    {
        #region Member
        /// <summary>
        /// Schwarz für gefüllte Flächen so schwarz wie der Imlet-Bildschirm
        /// </summary>
        public static System.Drawing.Color FILL_BLACK = Color.FromArgb(20, 20, 20);

        /// <summary>
        /// Schwarz für gefüllte Flächen so schwarz wie der ZDS-Bildschirm
        /// </summary>
        public static System.Drawing.Color FILL_BLACK_NEW = Color.FromArgb(40, 40, 40);

        /// <summary>
        /// Grau wie die Zufassungsmarkierer
        /// </summary>
        public static System.Drawing.Color FILL_GRAY = Color.LightGray;
        #endregion

        public static string getDateString(DateTime vtime)
        {
            // Only the first two letters of the German weekday are used, so a Wednesday starts the
            // text with "Mi, ".
            string datestring = DayOfWeekGerman(vtime.DayOfWeek).Substring(0, 2) + ", ";
            // Pads the day to two digits, so day 5 becomes "05." and day 12 stays "12.".
            if (vtime.Day < 10)
            {
                datestring += "0" + vtime.Day.ToString() + ".";
            }
            else
            {
                datestring += vtime.Day.ToString() + ".";
            }
            if (vtime.Month < 10)
            {
                datestring += "0" + vtime.Month.ToString() + ".";
            }
            else
            {
                datestring += vtime.Month.ToString() + ".";
            }
            // The full year is appended with no separator after the month dot.
            datestring += vtime.Year.ToString();

            return datestring;
        }
        /// <summary>
        /// Builds the same text as getDateString, but with a two-digit year.
        /// </summary>
        public static string getDateStringShort(DateTime vtime)
        {
            string datestring = DayOfWeekGerman(vtime.DayOfWeek).Substring(0, 2) + ", ";
            if (vtime.Day < 10)
            {
                datestring += "0" + vtime.Day.ToString() + ".";
            }
            else
            {
                datestring += vtime.Day.ToString() + ".";
            }
            if (vtime.Month < 10)
            {
                datestring += "0" + vtime.Month.ToString() + ".";
            }
            else
            {
                datestring += vtime.Month.ToString() + ".";
            }
            // A year of four or more digits keeps only its third and fourth characters, so a year
            // ending in 07 yields "07". Shorter years are appended unchanged.
            if (vtime.Year.ToString().Length > 3)
            {
                datestring += vtime.Year.ToString().ToCharArray()[2];
                datestring += vtime.Year.ToString().ToCharArray()[3];
            }
            else
            {
                datestring += vtime.Year.ToString();
            }
            return datestring;
        }

        /// <summary>
        /// Maps each DayOfWeek value to its German name for the date methods.
        /// </summary>
        private static String DayOfWeekGerman(DayOfWeek dayofweek)
        {
            switch (dayofweek)
            {
                case DayOfWeek.Monday:
                    return "Montag";
                case DayOfWeek.Tuesday:
                    return "Dienstag";
                case DayOfWeek.Wednesday:
                    return "Mittwoch";
                case DayOfWeek.Thursday:
                    return "Donnerstag";
                case DayOfWeek.Friday:
                    return "Freitag";
                case DayOfWeek.Saturday:
                    return "Samstag";
                case DayOfWeek.Sunday:
                    return "Sonntag";
            }
            // Fallback for a value outside the seven named days.
            return "";
        }
    }

    /// <summary>
    /// Klasse: Stuff
    /// </summary>
    public class Stuff
    {
        /// <summary>
        /// Fenster von Zusi in den Vordergrund holen, falls das Fenster vorhanden ist.
        /// </summary>
        public static void SetFocusToZusi()
        {
            // When SuperNetwork.ZUSI3 is set, the method returns at once and no window is touched.
            if (SuperNetwork.ZUSI3)
            {
                return;
            }

            GALRAVIO.SystemTools.System native = new GALRAVIO.SystemTools.System();
            Int32 zusiHwnd = native.GetZusiHwnd();
            // A handle of 0 means no window was found, so nothing is brought to the front.
            if (zusiHwnd != 0)
            {
                // und jetzt Fenster in den Vordergrund holen
                GALRAVIO.SystemTools.System.SetForegroundWindow(zusiHwnd);
            }
        }

        /// <summary>
        /// Sendet Tastendruck an Zusi
        /// </summary>
        /// <param name="key"></param>
        public static void SendKeyToZusi(System.Windows.Forms.Keys key)
        {
            // Unlike SetFocusToZusi, there is no ZUSI3 check here, so the key is sent whenever a
            // window handle is found.
            GALRAVIO.SystemTools.System native = new GALRAVIO.SystemTools.System();
            Int32 zusiHwnd = native.GetZusiHwnd();
            if (zusiHwnd != 0)
            {
                GALRAVIO.SystemTools.System.SendKey(zusiHwnd, key);
            }
        }
    }

    /// <summary>
    /// Zugriff auf Geometrieberechnungen: Kugelberechnung.
    /// </summary>
    public class ISphere
    {
        /// <summary>
        /// Holds the centre coordinates. z is declared but not used by any shown member.
        /// </summary>
        private int x, y, z;  //x-cords y-cords and centre

        private int m_radius; //radius;


        /// <summary>
        /// Konstruktor
        /// </summary>
        public ISphere(int x, int y, int radius)
        {
            this.x = x;
            this.y = y;
            this.m_radius = radius;
        }

        /// <summary>
        /// Methode PointList(bool)
        /// </summary>
        /// <returns>ArrayList System.Drawing.Point</returns>
        public System.Collections.ArrayList PointList()
        {
            // Passes true, but the overload ignores the flag, so both calls return the same list.
            return PointList(true);
        }

        /// <summary>
        /// Ressourcengeschonendere Berechnung der Kugelkoordinaten.
        /// </summary>
        /// <param name="realSphere">
        /// Wird nicht ausgewertet.
        /// </param>
        /// <returns>Liste mit Koordinaten (ArrayList mit System.Drawing.Point)</returns>
        public System.Collections.ArrayList PointList(bool realSphere)
        {
            // Walks the circle in four quarters from (x + Radius, y). At each whole degree it adds
            // one point, with an exact point at each quarter boundary. That gives 361 points, and
            // the last point repeats the first to close the ring.
            System.Collections.ArrayList ptl = new System.Collections.ArrayList();
            System.Drawing.Point sp = new System.Drawing.Point();
            
            sp.X = x + Radius;
            sp.Y = y;
            ptl.Add(sp);
            // Covers the quarter from (x + Radius, y) to (x, y + Radius). Y grows downward on
            // screen, so this is the lower right quarter.
            for (int p = 1; p < 90; p++)
            {
                // Converts degrees to radians.
                double DegInRad = p * 0.017453292519943295;
                double Sin = Radius * Math.Sin(DegInRad);
                // Cos is built as Radius times the square root of (1 − sin²), so it is never
                // negative. For angles of 91 to 179 degrees the sign is applied by subtracting it
                // instead.
                double Cos = Radius * Math.Sqrt(1.0 - Math.Pow(Math.Sin(DegInRad), 2.0));
                sp = new System.Drawing.Point();
                sp.X = Convert.ToInt32(x + Cos);
                sp.Y = Convert.ToInt32(y + Sin);
                ptl.Add(sp);
            }

            // sp is a struct, so changing it after Add leaves the point already in the list
            // unchanged.
            sp.X = Convert.ToInt32(x);
            sp.Y = Convert.ToInt32(y + Radius);
            ptl.Add(sp);
            // From 91 to 179 degrees, x − Cos moves left from the centre while y stays below it.
            for (int p = 91; p < 180; p++)
            {
                double DegInRad = p * 0.017453292519943295;
                double Sin = Radius * Math.Sin(DegInRad);
                double Cos = Radius * Math.Sqrt(1.0 - Math.Pow(Math.Sin(DegInRad), 2.0));
                sp = new System.Drawing.Point();
                sp.X = Convert.ToInt32(x - Cos);
                sp.Y = Convert.ToInt32(y + Sin);
                ptl.Add(sp);
            }

            sp.X = Convert.ToInt32(x - Radius);
            sp.Y = Convert.ToInt32(y);
            ptl.Add(sp);
            // Reuses angles 1 to 89 with both offsets subtracted. This traces from (x − Radius, y)
            // up to near (x, y − Radius).
            for (int p = 1; p < 90; p++)
            {
                double DegInRad = p * 0.017453292519943295;
                double Sin = Radius * Math.Sin(DegInRad);
                double Cos = Radius * Math.Sqrt(1.0 - Math.Pow(Math.Sin(DegInRad), 2.0));
                sp = new System.Drawing.Point();
                sp.X = Convert.ToInt32(x - Cos);
                sp.Y = Convert.ToInt32(y - Sin);
                ptl.Add(sp);
            }

            sp.X = Convert.ToInt32(x);
            sp.Y = Convert.ToInt32(y - Radius);
            ptl.Add(sp);
            // Angles 91 to 179 with x + Cos and y − Sin run from just right of the top back toward
            // (x + Radius, y).
            for (int p = 91; p < 180; p++)
            {
                double DegInRad = p * 0.017453292519943295;
                double Sin = Radius * Math.Sin(DegInRad);
                double Cos = Radius * Math.Sqrt(1.0 - Math.Pow(Math.Sin(DegInRad), 2.0));
                sp = new System.Drawing.Point();
                sp.X = Convert.ToInt32(x + Cos);
                sp.Y = Convert.ToInt32(y - Sin);
                ptl.Add(sp);
            }

            // Closing point, identical to the first, so a polygon drawn from the list ends where
            // it began.
            sp.X = Convert.ToInt32(x + Radius);
            sp.Y = Convert.ToInt32(y);
            ptl.Add(sp);

            return ptl;
        }

        /// <summary>
        /// Radius
        /// </summary>
        public int Radius
        {
            // PointList reads this property rather than m_radius, so changing Radius after
            // construction changes the next list.
            get { return this.m_radius; }
            set { this.m_radius = value; }
        }
    }
}
