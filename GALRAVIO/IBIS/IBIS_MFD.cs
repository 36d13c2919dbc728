/*
 * Drives a passenger information multifunction display window. Packages from an MVB bus with
 * Source "fis" fill fields for the line, the destination, the current stop and up to three
 * following stops, and "zsg" broadcasts set the clock. Each stop payload is a string split on
 * "###" into a name, optional minutes and an optional serialized connection table. Handlers store
 * into fields and usually call Invalidate, and a two-second timer also repaints. OnPaint then
 * draws either a welcome screen (no destination) or the route strip, plus the clock, all in
 * initial-layout coordinates scaled uniformly by scaleFrac.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

using GALRAVIO.MVB;
using GALRAVIO_FIS;
using EBuLaTools;
using System.Drawing.Imaging;
using System.Linq;

namespace GALRAVIO.IBIS
{
    public class IBIS_MFD : Form
    {
        /// <summary>
        /// Field delimiter in stop payloads, e.g. "Hbf###5" gives the name "Hbf" and 5 minutes; a
        /// third field holds the serialized connections.
        /// </summary>
        private const string separator = "###";

        /// <summary>
        /// Taken right after InitializeComponent, so it is the outer window size for the designer's
        /// 1264x720 client area; it is the reference for scaling and for the widths of the
        /// full-width bands.
        /// </summary>
        private Size initSize; // Original Window size

        /// <summary>
        /// Line badge; set by "fis_line_static" and not cleared by any package handled here.
        /// </summary>
        private LineInformation linie = null;
        /// <summary>
        /// Destination; while null, OnPaint shows the welcome screen instead of the route.
        /// </summary>
        private StationData ziel = null;
        /// <summary>
        /// Stop shown in the dark header row, with either a departure countdown or its connection
        /// boxes.
        /// </summary>
        private StationData aktuelleHaltestelle = null;
        /// <summary>
        /// This and the next two fields are the following stops, drawn in rows centred at y 240,
        /// 375 and 505; null hides both the row and its track marker.
        /// </summary>
        private StationData naechtsteHastelle = null;
        private StationData naechtsteHastelle2 = null;
        private StationData naechtsteHastelle3 = null;

        /// <summary>
        /// Uniform drawing scale; 1 at the initial size, set in OnResize.
        /// </summary>
        private float scaleFrac = 1f;

        /// <summary>
        /// Starts at local time and is replaced only by "virtual_time" broadcasts.
        /// </summary>
        private DateTime vTime = DateTime.Now;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// With a null mvb no data ever arrives, so the window shows only the welcome screen and
        /// the clock.
        /// </summary>
        public IBIS_MFD(MVB.MVB mvb)
        {
            InitializeComponent();
            DoubleBuffered = true;

            initSize = Size;

            if (mvb != null)
                mvb.MVBEvent += new MVB.MVB.MVBEventHandler(mvb_MVBEvent);

            // Broadcasts change vTime without repainting, so this 2000 ms repaint is what shows a
            // new clock value, at most two seconds late.
            var timer = new System.Windows.Forms.Timer();
            timer.Tick += timer_Tick;
            timer.Interval = 2000;
            timer.Start();
        }        

        #region Event Handling

        void timer_Tick(object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Packages with Source "zsg" are handled only when Target is "broadcast"; any other source
        /// is ignored.
        /// </summary>
        void mvb_MVBEvent(MVBPackage package)
        {
            if (package.Source == "fis")
                FISEvent(package);
            else if (package.Source == "zsg" && package.Target == "broadcast")
                BroadcastEvent(package);

        }

        /// <summary>
        /// IDs not listed fall to default and are ignored. Every Data payload is cast to string, so
        /// a non-string payload for these IDs throws InvalidCastException.
        /// </summary>
        private void FISEvent(MVBPackage package)
        {
            switch (package.ID)
            {
                default:
                    break;

                case "fis_no_valid_route":
                    // No Invalidate here, so the welcome screen appears on the next timer tick or
                    // other repaint.
                    ziel = null;
                    break;

                case "fis_line_static":
                    string linienName = (string)(package.Data);
                    // Spaces are removed, e.g. "S 1" becomes "S1"; the resulting length picks the
                    // badge font size in DrawLinienverlauf.
                    linienName = linienName.Replace(" ", "");
                    linie = new LineInformation() { Text = linienName, Color = Color.Green }; 
                    Invalidate();
                    break;

                case "fis_station_mfd_dest":
                    string zielData = (string)(package.Data);

                    var zielSlices = zielData.Split(new string[] { separator }, StringSplitOptions.None);

                    // One slice means name only and Time keeps its default; otherwise slice 1 must
                    // parse as an int or int.Parse throws. An empty payload yields one empty
                    // slice, so the route view stays active with a blank destination name.
                    if (zielSlices.Count() == 1)
                    {
                        ziel = new StationData() { Name = zielSlices[0] };
                        Invalidate();
                    }
                    else
                    {
                        ziel = new StationData() { Name = zielSlices[0], Time = int.Parse(zielSlices[1]) };
                        Invalidate();
                    }

                    break;

                case "fis_station_mfd":
                    string aktuelleHaltestellenData = (string)(package.Data);

                    // Null or empty clears the current stop, unlike the destination case above.
                    if (string.IsNullOrEmpty(aktuelleHaltestellenData))
                    {
                        aktuelleHaltestelle = null;
                        Invalidate();
                        break;
                    }

                    var aktuelleHaltestellenSlices = aktuelleHaltestellenData.Split(new string[] { separator }, StringSplitOptions.None);

                    // One slice gives the name, two add minutes, three or more also deserialize
                    // slice 2 into connections; slices after the third are ignored.
                    if (aktuelleHaltestellenSlices.Count() == 1)
                    {
                        aktuelleHaltestelle = new StationData() { Name = aktuelleHaltestellenSlices[0] };
                        Invalidate();
                    }
                    else if (aktuelleHaltestellenSlices.Count() == 2)
                    {
                        aktuelleHaltestelle = new StationData() { Name = aktuelleHaltestellenSlices[0], Time = int.Parse(aktuelleHaltestellenSlices[1]) };
                        Invalidate();
                    }
                    else
                    {
                        // The third slice is passed to Utils.SerializeFromString to obtain the
                        // table of connection lists keyed by connection type.
                        var infos = Utils.SerializeFromString<SerializableDictionary<ConnectionType, List<Connection>>>(aktuelleHaltestellenSlices[2]);
                        aktuelleHaltestelle = new StationData() { Name = aktuelleHaltestellenSlices[0], Time = int.Parse(aktuelleHaltestellenSlices[1]), Connections = infos };
                        Invalidate();
                    }                    

                    break;

                // Same format and branching as "fis_station_mfd", filling the first following
                // stop.
                case "fis_station_mfd_plus_1":
                    string plus1 = (string)(package.Data);

                    if (string.IsNullOrEmpty(plus1))
                    {
                        naechtsteHastelle = null;
                        Invalidate();
                        break;
                    }                    


                    var plus1Slice = plus1.Split(new string[] { separator }, StringSplitOptions.None);

                    if (plus1Slice.Count() == 1)
                    {
                        naechtsteHastelle = new StationData() { Name = plus1Slice[0] };
                        Invalidate();
                    }
                    else if (plus1Slice.Count() == 2)
                    {
                        naechtsteHastelle = new StationData() { Name = plus1Slice[0], Time = int.Parse(plus1Slice[1]) };
                        Invalidate();
                    }
                    else
                    {
                        var infos = Utils.SerializeFromString<SerializableDictionary<ConnectionType, List<Connection>>>(plus1Slice[2]);
                        naechtsteHastelle = new StationData() { Name = plus1Slice[0], Time = int.Parse(plus1Slice[1]), Connections = infos };
                        Invalidate();
                    }                    

                    break;

                // Same format and branching, filling the second following stop.
                case "fis_station_mfd_plus_2":
                    string plus2 = (string)(package.Data);

                    if (string.IsNullOrEmpty(plus2))
                    {
                        naechtsteHastelle2 = null;
                        Invalidate();
                        break;
                    }                    

                    var plus2Slice = plus2.Split(new string[] { separator }, StringSplitOptions.None);

                    if (plus2Slice.Count() == 1)
                    {
                        naechtsteHastelle2 = new StationData() { Name = plus2Slice[0] };
                        Invalidate();
                    }
                    else if (plus2Slice.Count() == 2)
                    {
                        naechtsteHastelle2 = new StationData() { Name = plus2Slice[0], Time = int.Parse(plus2Slice[1]) };
                        Invalidate();
                    }
                    else
                    {
                        var infos = Utils.SerializeFromString<SerializableDictionary<ConnectionType, List<Connection>>>(plus2Slice[2]);
                        naechtsteHastelle2 = new StationData() { Name = plus2Slice[0], Time = int.Parse(plus2Slice[1]), Connections = infos };
                        Invalidate();
                    }                    

                    break;

                // Same format and branching, filling the third following stop.
                case "fis_station_mfd_plus_3":
                    string plus3 = (string)(package.Data);

                    if (string.IsNullOrEmpty(plus3))
                    {
                        naechtsteHastelle3 = null;
                        Invalidate();
                        break;
                    }                    

                    var plus3Slice = plus3.Split(new string[] { separator }, StringSplitOptions.None);

                    if (plus3Slice.Count() == 1)
                    {
                        naechtsteHastelle3 = new StationData() { Name = plus3Slice[0] };
                        Invalidate();
                    }
                    else if (plus3Slice.Count() == 2)
                    {
                        naechtsteHastelle3 = new StationData() { Name = plus3Slice[0], Time = int.Parse(plus3Slice[1]) };
                        Invalidate();
                    }
                    else
                    {
                        var infos = Utils.SerializeFromString<SerializableDictionary<ConnectionType, List<Connection>>>(plus3Slice[2]);
                        naechtsteHastelle3 = new StationData() { Name = plus3Slice[0], Time = int.Parse(plus3Slice[1]), Connections = infos };
                        Invalidate();
                    }                    

                    break;
            }
        }

        /// <summary>
        /// Only "virtual_time" is handled; Data must be a DateTime or the cast throws. No repaint
        /// is requested; the timer picks up the change.
        /// </summary>
        private void BroadcastEvent(MVBPackage package)
        {
            switch (package.ID)
            {
                case "virtual_time":
                    vTime = (DateTime)(package.Data);
                    break;
            }
        }

        #endregion

        #region Painting

        /// <summary>
        /// 1 / max(initW/W, initH/H) equals min(W/initW, H/initH), so the whole layout fits the
        /// window without distortion. E.g. the width halved and the height unchanged gives ratios 2
        /// and 1 and a scale of 0.5. The guard covers resizes fired before initSize is assigned,
        /// when it is still 0x0; a zero current width or height gives an infinite ratio and a scale
        /// of 0.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (initSize.Width > 0 && initSize.Height > 0)
                scaleFrac = 1 / Math.Max((float)initSize.Width / Width, (float)initSize.Height / Height);
            Invalidate();
        }

        /// <summary>
        /// Any exception inside the try is caught and discarded, so the rest of that frame is
        /// skipped and the next repaint starts over.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            try
            {
                e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // Applied before any drawing, so every later coordinate is in initial-layout
                // units.
                e.Graphics.ScaleTransform(scaleFrac, scaleFrac);

                if (ziel == null)
                    DrawWillkommen(e.Graphics);
                else
                    DrawLinienverlauf(e.Graphics);

                // Drawn last so the clock sits on top of the bottom band on both screens.
                DrawUhrzeit(e.Graphics);
            }
            catch (Exception)
            {

                
            }

           
        }


        /// <summary>
        /// Uses the current culture's short time format, placed at x 1100 and centred vertically on
        /// y 655, the same row as the destination name.
        /// </summary>
        private void DrawUhrzeit(Graphics g)
        {
            var str = vTime.ToShortTimeString();
            var font = new Font("Arial", 42, FontStyle.Bold);
            var size = g.MeasureString(str, font);
            g.DrawString(str, font, Brushes.Black, 1100, 655 - size.Height / 2);
        }


        /// <summary>
        /// Dark top band 150 units high and beige bottom band from y 590, then two centred lines
        /// offset 100 units above and below the vertical centre.
        /// </summary>
        private void DrawWillkommen(Graphics g)
        {
            g.FillRectangle(new SolidBrush(Color.FromArgb(50, 50, 50)), 0, 0, initSize.Width, 150);
            g.FillRectangle(new SolidBrush(Color.FromArgb(200, 200, 180)), 0, 590, initSize.Width, initSize.Height - 590);
            var font = new Font("Arial", 127, FontStyle.Bold);
            var lStr = "Willkommen";
            var lStrAn = "an Bord";
            var size1 = g.MeasureString(lStr, font);
            var size2 = g.MeasureString(lStrAn, font);
            g.DrawString(lStr, font, Brushes.Black, initSize.Width / 2f - size1.Width / 2, initSize.Height / 2f - size1.Height / 2 - 100);
            g.DrawString(lStrAn, font, Brushes.Black, initSize.Width / 2f - size2.Width / 2, initSize.Height / 2f - size2.Height / 2 + 100);
        }

        /// <summary>
        /// Layout: line badge in 0..184 by 0..150, dark header from x 190 with the current stop,
        /// following stops in the light middle area, destination in the bottom band at y 655.
        /// Minutes are right-aligned to x 185 and a vertical track bar at x 260..296 carries one
        /// marker per stop.
        /// </summary>
        private void DrawLinienverlauf(Graphics g)
        {
            var sBigFont = new Font("Arial", 70, FontStyle.Bold);

            if (linie != null)
            {
                g.FillRectangle(new SolidBrush(linie.Color), 0, 0, 184, 150);
            }

            if (linie != null && linie.Text != null)
            {

                Font font = sBigFont;

                // Font shrinks with text length: 4 characters 50 pt, 5 36 pt, 6 32 pt; any other
                // length keeps the 70 pt font.
                if (linie.Text.Length == 4)
                {
                    font = new Font("Arial", 50, FontStyle.Bold);
                }
                else if (linie.Text.Length == 5)
                {
                    font = new Font("Arial", 36, FontStyle.Bold);
                }
                else if (linie.Text.Length == 6)
                {
                    font = new Font("Arial", 32, FontStyle.Bold);
                }


                var size = g.MeasureString(linie.Text, font);
                var fBrush = Brushes.White;

                // Dark text on light badges; e.g. Color.Green (0,128,0) gives 128/255·0.587 ≈
                // 0.29, so the text stays white.
                if (GetColorBrightness(linie.Color) > .6)
                    fBrush = Brushes.Black;

                // Centred on (92,75), the middle of the 184x150 badge.
                g.DrawString(linie.Text, font, fBrush, 92 - size.Width / 2, 75 - size.Height / 2);
            }

            g.FillRectangle(new SolidBrush(Color.FromArgb(50, 50, 50)), 190, 0, initSize.Width - 190, 150);
            g.FillRectangle(new SolidBrush(Color.FromArgb(200, 200, 180)), 0, 590, initSize.Width, initSize.Height - 590);

            if (aktuelleHaltestelle != null)
            {
                var sBigWhiteFont = new Font("Arial", 42, FontStyle.Bold);
                var size = g.MeasureString(aktuelleHaltestelle.Name, sBigWhiteFont);
                g.DrawString(aktuelleHaltestelle.Name, sBigWhiteFont, Brushes.White, 320, 75 - size.Height / 2);

                // A positive time shows the three-language countdown; connection boxes appear only
                // when the time is 0 or negative, never both.
                if (aktuelleHaltestelle.Time > 0)
                {
                    var sminiWhiteFont = new Font("Arial", 20, FontStyle.Regular);
                    g.DrawString("Abfahrt in " + aktuelleHaltestelle.Time + " min / Departure in " + aktuelleHaltestelle.Time + " min / Départ en " + aktuelleHaltestelle.Time + " min", sminiWhiteFont, Brushes.White, 326, 105);
                }
                else if (aktuelleHaltestelle.Connections != null)
                {
                    DrawConnectionBoxs(g, aktuelleHaltestelle.Connections, 330, size.Height / 2 + 70);
                }
            }

            if (naechtsteHastelle != null)
            {
                DrawHaltestelle(g, naechtsteHastelle, 240);
            }

            if (naechtsteHastelle2 != null)
            {
                DrawHaltestelle(g, naechtsteHastelle2, 375);
            }

            if (naechtsteHastelle3 != null)
            {
                DrawHaltestelle(g, naechtsteHastelle3, 505);
            }

            if (ziel != null)
            {
                var sBigBlackFont = new Font("Arial", 42, FontStyle.Bold);
                var size = g.MeasureString(ziel.Name, sBigBlackFont);
                g.DrawString(ziel.Name, sBigBlackFont, Brushes.Black, 320, 655 - size.Height / 2);
            }

            // Minutes are shown only when positive for following stops, but for the destination
            // whenever non-zero, so a negative destination time also appears.
            var ssmallFont = new Font("Arial", 30, FontStyle.Bold);

            if (naechtsteHastelle != null && naechtsteHastelle.Time > 0)
            {
                var gesammteZeit = g.MeasureString(naechtsteHastelle.Time + "'", ssmallFont);
                // Right-aligned: x = 185 minus the text width, so every time ends at x 185 left of
                // the track, centred one unit below the row's y.
                g.DrawString(naechtsteHastelle.Time + "'", ssmallFont, Brushes.Black, 185 - gesammteZeit.Width, 240 - gesammteZeit.Height / 2 + 1);
            }

            if (naechtsteHastelle2 != null && naechtsteHastelle2.Time > 0)
            {
                var gesammteZeit = g.MeasureString(naechtsteHastelle2.Time + "'", ssmallFont);
                g.DrawString(naechtsteHastelle2.Time + "'", ssmallFont, Brushes.Black, 185 - gesammteZeit.Width, 375 - gesammteZeit.Height / 2 + 1);
            }

            if (naechtsteHastelle3 != null && naechtsteHastelle3.Time > 0)
            {
                var gesammteZeit = g.MeasureString(naechtsteHastelle3.Time + "'", ssmallFont);
                g.DrawString(naechtsteHastelle3.Time + "'", ssmallFont, Brushes.Black, 185 - gesammteZeit.Width, 505 - gesammteZeit.Height / 2 + 1);
            }

            if (ziel != null && ziel.Time != 0)
            {
                var gesammteZeit = g.MeasureString(ziel.Time + "'", ssmallFont);
                g.DrawString(ziel.Time + "'", ssmallFont, Brushes.Black, 185 - gesammteZeit.Width, 655 - gesammteZeit.Height / 2 + 1);
            }

           
            //Bogen
            g.FillRectangle(Brushes.White, 260, 0, 36, 568);
            // White disc centred at (278,75) behind the first marker; the grey bar drawn next
            // covers its middle strip.
            g.FillEllipse(Brushes.White, 253, 50, 50, 50);
            g.FillRectangle(new SolidBrush(Color.FromArgb(90, 90, 90)), 266, 0, 24, 568);

            //Bogen Abschnitt unten
            g.FillRectangle(Brushes.White, 260, 575, 36, 6);
            g.FillRectangle(new SolidBrush(Color.FromArgb(90, 90, 90)), 266, 575, 24, 6);


            // These pieces continue the bar below y 568 with gaps of 7, 7, 8 and 10 units, the
            // last reaching y 662 inside the destination marker.
            g.FillRectangle(Brushes.White, 260, 588, 36, 6);
            g.FillRectangle(new SolidBrush(Color.FromArgb(90, 90, 90)), 266, 588, 24, 6);

            g.FillRectangle(Brushes.White, 260, 602, 36, 10);
            g.FillRectangle(new SolidBrush(Color.FromArgb(90, 90, 90)), 266, 602, 24, 10);

            g.FillRectangle(Brushes.White, 260, 622, 36, 40);
            g.FillRectangle(new SolidBrush(Color.FromArgb(90, 90, 90)), 266, 622, 24, 40);



            // Erste Haltestelle
            g.FillEllipse(Brushes.Black, 257, 54, 42, 42);
            // A 42-unit black disc with a 32-unit white disc inside leaves a 5-unit ring centred
            // at (278,75), the header row; the chevron sits below it at y 133.
            g.FillEllipse(Brushes.White, 262, 59, 32, 32);
            DrawShevron(g, 270, 133);


            if (naechtsteHastelle != null)
            {
                // Same ring centred at y 240, matching the first following stop row.
                g.FillEllipse(Brushes.Black, 257, 219, 42, 42);
                g.FillEllipse(Brushes.White, 262, 224, 32, 32);
                DrawShevron(g, 270, 285);
            }

            // Zweite Haltestelle
            if(naechtsteHastelle2 != null)
            {
                // Ring centred at y 375, the second following stop row.
                g.FillEllipse(Brushes.Black, 257, 354, 42, 42);
                g.FillEllipse(Brushes.White, 262, 359, 32, 32);
                DrawShevron(g, 270, 419);
            }


            // Dritte Haltestelle
            if (naechtsteHastelle3 != null)
            {
                // Ring centred at y 505, the third following stop row.
                g.FillEllipse(Brushes.Black, 257, 484, 42, 42);
                g.FillEllipse(Brushes.White, 262, 489, 32, 32);
                DrawShevron(g, 270, 552);
            }

            // Destination marker centred at (278,655); the extra 22-unit grey core sets it apart
            // from the stop rings.
            g.FillEllipse(Brushes.Black, 257, 634, 42, 42);
            g.FillEllipse(Brushes.White, 262, 639, 32, 32);
            g.FillEllipse(new SolidBrush(Color.FromArgb(90, 90, 90)), 267, 644, 22, 22);
        }

        /// <summary>
        /// With a non-empty connection table the name moves 10 units up and the 40-unit boxes start
        /// 45 units below the name's top; otherwise the name is centred on yPos plus one.
        /// </summary>
        private void DrawHaltestelle(Graphics g, StationData hst, float yPos)
        {
            var sBigBlackFont = new Font("Arial", 38, FontStyle.Bold);
            var size = g.MeasureString(hst.Name, sBigBlackFont);

            if(hst.Connections != null && hst.Connections.Count > 0)
            {
                g.DrawString(hst.Name, sBigBlackFont, Brushes.Black, 320, yPos - size.Height / 2 - 10);
                DrawConnectionBoxs(g, hst.Connections, 330, yPos - size.Height / 2 + 45);
            }
            else
            {
                g.DrawString(hst.Name, sBigBlackFont, Brushes.Black, 320, yPos - size.Height / 2 + 1);
            }
            
        }

        /// <summary>
        /// Lays boxes left to right from xPos: per connection type a white 60x40 label box, then
        /// one coloured 60x40 box per connection, each step 63 units, with 20 more between groups.
        /// E.g. BUS with two connections from 330 puts boxes at 330, 393 and 456, and the next
        /// group at 539. There is no wrapping.
        /// </summary>
        private void DrawConnectionBoxs(Graphics g, SerializableDictionary < ConnectionType, List<Connection>> infoList, float xPos, float yPos)
        {
            var infoFont = new Font("Arial", 18, FontStyle.Bold);

            var nextPos = xPos;

            foreach (var type in infoList.Keys)
            {
                string name = "";
                switch (type)
                {
                    case ConnectionType.BUS: name = "Bus"; break;
                    case ConnectionType.SBAHN: name = "S"; break;
                    case ConnectionType.UBAHN: name = "U"; break;
                    
                    default:
                        // Types other than BUS, SBAHN and UBAHN are skipped together with all
                        // their connections.
                        continue;
                }


                g.FillRectangle(new SolidBrush(Color.White), nextPos, yPos, 60, 40);

                var size = g.MeasureString(name, infoFont);
                g.DrawString(name, infoFont, new SolidBrush(Color.Black), nextPos + 30 - size.Width / 2, yPos + 20 - size.Height / 2);
                nextPos += 63;

                foreach (var info in infoList[type])
                {
                    // Farbe must be a known colour name; an unknown name gives a colour with all
                    // ARGB components 0, an invisible box with white text.
                    var bgColor = Color.FromName(info.Farbe);

                    g.FillRectangle(new SolidBrush(bgColor), nextPos, yPos, 60, 40);

                    var _size = g.MeasureString(info.Text, infoFont);

                    var fgColor = Color.White;

                    if (GetColorBrightness(bgColor) > .6)
                        fgColor = Color.Black;

                    g.DrawString(info.Text, infoFont, new SolidBrush(fgColor), nextPos + 30 - _size.Width / 2, yPos + 20 - _size.Height / 2);
                    nextPos += 63;
                }

                nextPos += 20;

            }

          
           
        }


        /// <summary>
        /// Two stacked downward V shapes, 16 wide and 6 apart (12 tall overall), in 2-unit white
        /// lines offset by xPos and yPos.
        /// </summary>
        private void DrawShevron(Graphics g, float xPos, float yPos)
        {
            var pen = new Pen(Color.White, 2);
            g.DrawLine(pen, 0 + xPos, 0 + yPos, 8 + xPos, 6 + yPos);
            g.DrawLine(pen, 8 + xPos, 6 + yPos, 16 + xPos, 0 + yPos);
            g.DrawLine(pen, 0 + xPos, 6 + yPos, 8 + xPos, 12 + yPos);
            g.DrawLine(pen, 8 + xPos, 12 + yPos, 16 + xPos, 6 + yPos);
        }

        /// <summary>
        /// Weighted sum 0.299R + 0.587G + 0.114B scaled to 0..1: white gives 1, black 0, pure red
        /// about 0.30.
        /// </summary>
        private float GetColorBrightness(Color color)
        {
            // Converting to YIQ (luminance) color space
            return (((color.R / 255f) * 299) + ((color.G / 255f) * 587) + ((color.B / 255f) * 114)) / 1000f;
        }
        #endregion

        #region Clean up

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) ) components.Dispose();
            base.Dispose( disposing );
        }

        /// <summary>
        /// Sets the 1264x720 client area that initSize and all hard-coded drawing coordinates are
        /// based on.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // IBIS_MFD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 720);
            this.Name = "IBIS_MFD";
            this.Text = "ZusiDisplay -> Fahrgastinformation: Multifunktionsdisplay";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
