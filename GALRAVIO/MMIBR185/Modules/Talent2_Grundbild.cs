/*
 * Shows a train's main screen: four car panels with tractive force, destination and vehicle
 * numbers, plus simulated date and time, train number, next station, total force and energy use.
 * The constructor subscribes to the bus event and asks the simulator for time, unit list and
 * passenger-information data. Every package then passes through m_mvb_MVBEvent, which filters by
 * target and routes by source to FISReceived, ZSGMessageReceived or OtherMessageReceived. Those
 * handlers switch on the package ID and write into the value bevels and car panels, mostly through
 * Utils.ExecuteThreadSafe. The first package sets completed, which unhides the fields and enables
 * painting, the softkey labels and the B8 key. The static unitCount, taken from the unit list,
 * decides how many car panels are filled and shown, and is handed on when switching to the
 * overview screen.
 */
using EBuLaTools;
using GALRAVIO.MVBDevice;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Builds on GALRAVIO_EControl, which receives the bus and state in its constructor and
    /// supplies the members ce, m_localstate, cf, cg and textColor used throughout this class.
    /// </summary>
    public class Talent2_Grundbild : GALRAVIO_EControl, NeedsDisplayType, LargerTalent2HintSpace
    {
        /// <summary>
        /// Farben
        /// </summary>
        Color GALRAVIO_BLUE, GALRAVIO_ORANGE;

        /// <summary>
        /// Datum und Uhrzeit
        /// </summary>
        System.DateTime vtime;

        /// <summary>
        /// Hat Zusi schon einen Zugtypen per MVB gesendet?
        /// </summary>
        bool zusiTypeIsKnown = false;

        /// <summary>
        /// Gibt es Änderungen, die die GUI updaten müssen?
        /// </summary>
        bool changed = false;

        /// <summary>
        /// Vollständigkeit der für die Anzeige notwendigen Daten
        /// </summary>
        bool completed = false;

        /// <summary>
        /// Ist die FIS-Anzeige des Zuges eingeschaltet?
        /// </summary>
        bool fisActive;

        /// <summary>
        /// Set in UpdateKasten: false only when the first car has type Lst, true for any other
        /// first type.
        /// </summary>
        bool hasLZB;
        /// <summary>
        /// Set in UpdateKasten: true only when the first car has type Tav.
        /// </summary>
        bool hasGPSFis;

        /// <summary>
        /// Unterliegende Klasse mit dem Inhalt
        /// </summary>
        DIAGNOSEState localstate;

        /// <summary>
        /// Types of the cars in positions one to four. They are reset to Leer before each unit list
        /// is parsed and stay Leer for positions beyond unitCount.
        /// </summary>
        DisplayType tz1 = DisplayType.Leer;
        DisplayType tz2 = DisplayType.Leer;
        DisplayType tz3 = DisplayType.Leer;
        DisplayType tz4 = DisplayType.Leer;

        #region Konstruktor & Deconstruction

        /// <summary>
        /// Delegates to the five-argument constructor with args set to null.
        /// </summary>
        public Talent2_Grundbild(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {
        }

        public Talent2_Grundbild(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
            : base(mvb, localstate)
        {
            // Creates every child control, so it must run before any line below that sets colors
            // or calls into the car panels.
            InitializeComponent();
            // Double buffering keeps the border lines drawn in OnPaint from flickering on each
            // repaint.
            this.DoubleBuffered = true;

            // Kept in a field of its own as well as passed to the base, because OnPaint reads the
            // train number from it.
            this.localstate = localstate;
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            // ce is the bus reference that Dispose later checks and clears.
            ce = mvb;
            // The handler is unsubscribed in Dispose; without that the bus would keep this control
            // alive and call into it after disposal.
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            // Starts from the local clock until the first virtual_time package replaces it.
            vtime = DateTime.Now;
            // HL_Druck is set to 5 on the shared state whenever this screen is built.
            localstate.HL_Druck = 5;

            // Wir haben wenig Anzeigenplatz, begrenzen uns also am Anfang auf 0 Einheiten und warten
            // auf die erste Nachricht, in der Zusi die Kastengröße schon setzt.
            unitCount = 0;
            // With unitCount at 0 all four car panels start hidden.
            UpdateKastenVisibility();

            // Applies the brightness held in m_localstate, so a newly built screen matches the
            // current setting.
            SetBrightness(m_localstate.Brightness);

            // These requests ask the simulator to resend time, units and passenger information,
            // whose replies are what first fill the screen.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_UNITS");
            RequestFISData("request_fis_update_tf");

            // BackColors
            vbENegBG.BackColor = vbENegkWh.BackColor = vbENegValue.BackColor = GALRAVIO_ORANGE;
            // Background, value and unit label share one color per row, so each energy row reads
            // as a single field.
            vbEPosBG.BackColor = vbEPoskWh.BackColor = vbEPosValue.BackColor = GALRAVIO_BLUE;

            // Each car panel gets the same two colors that are used for the energy rows.
            et442_Kasten1.SetGALRAVIOColors(GALRAVIO_BLUE, GALRAVIO_ORANGE);
            et442_Kasten2.SetGALRAVIOColors(GALRAVIO_BLUE, GALRAVIO_ORANGE);
            et442_Kasten3.SetGALRAVIOColors(GALRAVIO_BLUE, GALRAVIO_ORANGE);
            et442_Kasten4.SetGALRAVIOColors(GALRAVIO_BLUE, GALRAVIO_ORANGE);
        }

        public override void Dispose()
        {
            if (ce != null)
            {
                // Removing a new delegate instance works because delegates compare equal by target
                // and method.
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                // Clearing ce makes a repeated Dispose call skip the unsubscribe step.
                ce = null;
            }
            base.Dispose();
        }
        #endregion

        #region MVVBridge2-Display-Redraw
        public override void SetInverse(bool value)
        {
            // The base applies the inverse colors first. The lines below then override the two
            // positive-energy controls.
            base.SetInverse(value);

            // Positive energy text stays WhiteSmoke in both modes because it sits on the fixed
            // blue background set in the constructor.
            if (vbEPoskWh != null)
            {
                vbEPoskWh.ForeColor = Color.WhiteSmoke;
            }
            if (vbEPosValue != null)
            {
                vbEPosValue.ForeColor = Color.WhiteSmoke;
            }

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Base painting runs first, so the border lines are drawn on top of it.
            base.OnPaint(e);
            // Nothing is drawn until the first bus message has arrived.
            if (!completed)
            {
                return;
            }
                // Drawing is scaled by cf and cg so the border lines follow the display scaling
                // set in SetScale.
                e.Graphics.ScaleTransform(cf, cg);
                var myFont13Bold = new Font("Arial", 13, FontStyle.Bold);
                var BlackBrush = new SolidBrush(textColor);
                // The placeholder "<INIT>" stands for a train number not yet received and is shown
                // as empty.
                string zugnummer = localstate.Zugnummer == "<INIT>" ? "" : "Zug " + localstate.Zugnummer;
                SizeF sizeT = e.Graphics.MeasureString(zugnummer, myFont13Bold);

                // Linien über die gesamte Anzeige
                e.Graphics.DrawLine(new Pen(textColor), 0, 0, (Width - 1) / cf, 0);
                // The right border runs from top to bottom. Width - 1 keeps it inside the control,
                // and dividing by cf undoes the scale transform. For example, a Width of 630 and
                // cf of 1.5 give x = 629 / 1.5 ≈ 419.3, which lands back on pixel 629.
                e.Graphics.DrawLine(new Pen(textColor), (Width - 1) / cf, 0, (Width - 1) / cf, (Height) / cg);
        }

        /// <summary>
        /// Each car panel is scaled with the same factors as the screen, since they position
        /// themselves independently.
        /// </summary>
        public override void SetScale(float x, float y)
        {
            base.SetScale(x, y);
            et442_Kasten1.SetScale(x, y);
            et442_Kasten2.SetScale(x, y);
            et442_Kasten3.SetScale(x, y);
            et442_Kasten4.SetScale(x, y);
        }
        #endregion

        /// <summary>
        /// This screen always asks for the status line to be shown.
        /// </summary>
        public override bool ShowStatusLine
        {
            get
            {
                return true;
            }
        }

        #region MVB-Event-Handler

        private void m_mvb_MVBEvent(MVB.MVBPackage package)
        {
            // The first package of any kind marks the data as complete, before the target filter,
            // so even a message addressed elsewhere makes the display fields visible.
            if (!completed)
            {
                SetComplete();
            }

            // Source and target are lower-cased, so the string comparisons below match however the
            // sender capitalizes them.
            string source = package.Source.ToLower();
            string target = package.Target.ToLower();

            // Only these four targets are handled; everything else is dropped before any
            // processing.
            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd")
            {
                return;
            }

            try
            {
                // The branch order decides routing. A broadcast from fis is caught here first, so
                // the fis_ IDs in OtherMessageReceived are only reached when another source
                // broadcasts them.
                if (target == "broadcast" && source == "fis")
                {
                    FISReceived(package);
                }
                else if ((target == "broadcast" || target == "mfd" || target == "ccd") && source == "zsg")
                {
                    // zsg packages are accepted on broadcast, mfd and ccd but not on tdd. A tdd
                    // package passes the filter above yet matches none of these branches.
                    ZSGMessageReceived(package);
                }
                else if (target == "broadcast")
                {
                    OtherMessageReceived(package);
                }
            }
            catch (Exception e)
            {
                // Any exception from a handler, such as a failed cast of package.Data or a
                // malformed unit list, ends here and is shown in a message box instead of being
                // passed back to the bus.
                MessageBox.Show(e.Message + e.StackTrace);
            }
        }

        private void FISReceived(MVB.MVBPackage package)
        {
            switch (package.ID)
            {
                case "fis_station_et42x":
                    // This assignment and the font changes are marshalled to the UI thread, like
                    // the same message in OtherMessageReceived.
                    Utils.ExecuteThreadSafe(this, () =>
                    {
                        vbFISValue.Value = (String)package.Data;
                        // The station name is measured on a throwaway bitmap and the bold font shrinks
                        // one point per pass until it fits 148 pixels, stopping at 3 points; if that
                        // limit is hit the delegate returns with the text still too wide.
                        SizeF sizeF = Graphics.FromImage(new Bitmap(500, 500)).MeasureString(vbFISValue.Value, vbFISValue.Font);
                        while (sizeF.Width > 148)
                        {
                            if (vbFISValue.Font.Size <= 3)
                            {
                                return;
                            }
                            // Each pass builds a new bold font one point smaller and measures
                            // again. From the designer's 12 pt this allows at most nine
                            // reductions, down to 3 pt.
                            vbFISValue.Font = new Font("Arial", vbFISValue.Font.Size - 1, FontStyle.Bold);
                            sizeF = Graphics.FromImage(new Bitmap(500, 500)).MeasureString(vbFISValue.Value, vbFISValue.Font);
                        }
                    });
                    break;
                case "fis_destination":
                    // All four car panels get the same destination text through one chained
                    // assignment, without going through Utils.ExecuteThreadSafe.
                    et442_Kasten1.ZugZiel = et442_Kasten2.ZugZiel = et442_Kasten3.ZugZiel = et442_Kasten4.ZugZiel = (String)package.Data;
                    break;
            }
        }

        private void ZSGMessageReceived(MVB.MVBPackage package)
        {
            switch (package.ID)
            {
                // A null or empty number clears the field. Otherwise it is prefixed, so 12345
                // shows as "Zug 12345".
                case "new_train_number":
                    Utils.ExecuteThreadSafe(this, () =>
                    {
                        var val = (String)package.Data;
                        if (String.IsNullOrEmpty(val))
                        {
                            vbZugnummerValue.Value = "";
                        }
                        else
                        {
                            vbZugnummerValue.Value = "Zug " + val;
                        }
                    });
                    break;

                // Each car's actual force is stored on its panel, and the total is then recomputed
                // from all four panels.
                case "tractive_force_vehicle1":
                    et442_Kasten1.Zugkraft = (float)package.Data;
                    UpdateZugkraft();
                    break;
                case "tractive_force_vehicle2":
                    et442_Kasten2.Zugkraft = (float)package.Data;
                    UpdateZugkraft();
                    break;
                case "tractive_force_vehicle3":
                    et442_Kasten3.Zugkraft = (float)package.Data;
                    UpdateZugkraft();
                    break;
                case "tractive_force_vehicle4":
                    et442_Kasten4.Zugkraft = (float)package.Data;
                    UpdateZugkraft();
                    break;

                // Target forces only update the panel and do not enter the total shown by
                // UpdateZugkraft.
                case "target_tractive_force_vehicle1":
                    et442_Kasten1.ZugkraftSollwert = (float)package.Data;
                    break;
                case "target_tractive_force_vehicle2":
                    et442_Kasten2.ZugkraftSollwert = (float)package.Data;
                    break;
                case "target_tractive_force_vehicle3":
                    et442_Kasten3.ZugkraftSollwert = (float)package.Data;
                    break;
                case "target_tractive_force_vehicle4":
                    et442_Kasten4.ZugkraftSollwert = (float)package.Data;
                    break;

                case "virtual_time":
                    // vtime is written on the bus thread and read later on the UI thread inside
                    // the delegate, so the shown time is whatever value it holds when the delegate
                    // runs.
                    vtime = (System.DateTime)package.Data;
                    Utils.ExecuteThreadSafe(this, () =>
                    {
                        // The first two letters of the localized weekday name are used, e.g.
                        // "Dienstag" gives "Di", and the date follows as dd.MM.yy.
                        string wochentag = String.Format("{0:dddd}", vtime).Substring(0, 2);
                        vbDatum.Value = wochentag + ", " + string.Format("{0:dd.MM.yy}", vtime);
                        // The long time format follows the current culture, for example 14:05:09
                        // under a German culture.
                        vbUhrzeit.Value = vtime.ToLongTimeString();
                    });
                    // Requests a repaint of the whole control after each time package, which also
                    // redraws the border lines in OnPaint.
                    Invalidate();
                    break;

                case "energy_consumption_positive":
                    // The float is truncated to whole kWh, e.g. 12.9 shows as 12.
                    Utils.ExecuteThreadSafe(this, () => vbEPosValue.Value = ((int)(float)package.Data).ToString());
                    break;
                case "energy_consumption_negative":
                    // Same truncation as the positive row, so 3.5 shows as 3 and -3.5 as -3.
                    Utils.ExecuteThreadSafe(this, () => vbENegValue.Value = ((int)(float)package.Data).ToString());
                    break;

                case "units_list":
                    // The list holds one entry per unit separated by '#', so unitCount becomes the
                    // entry count; an empty string still yields one entry, which UpdateKasten then
                    // rejects by its empty type.
                    string[] split2 = ((String)package.Data).Split('#');
                    // unitCount is static, so a new unit list changes the count seen by every
                    // instance of this screen, and the value sent with the B8 key press.
                    unitCount = split2.Length;
                    // Must follow the unitCount update, because the nested checks inside
                    // UpdateKasten read it.
                    UpdateKasten(split2);
                    // Raised after every unit list, since the count that the B8 key hands on may
                    // have changed.
                    FireButtonChangedEvent();
                    break;
            }
        }

        private void UpdateZugkraft()
        {
            // The four car forces are summed and truncated toward zero, e.g. 12.7 + 12.7 + 0 + 0
            // gives 25, and -3.9 gives -3.
            var newValue = ((int)(et442_Kasten1.Zugkraft + et442_Kasten2.Zugkraft + et442_Kasten3.Zugkraft + et442_Kasten4.Zugkraft)).ToString();
            // A space is put after the minus sign, so -25 shows as "- 25".
            newValue = newValue.Replace("-", "- ");
            // The UI is only touched when the shown text changes, which keeps frequent force
            // messages from queuing redundant updates.
            if (newValue == vbZugkraftValue.Value)
            {
                return;
            }
            Utils.ExecuteThreadSafe(this, () =>
            {
                vbZugkraftValue.Value = newValue;
            });
        }

        private void OtherMessageReceived(MVB.MVBPackage package)
        {
            switch (package.ID)
            {
                case "fis_linie_ibis":
                    string txt = (String)package.Data;
                    // A non-empty line text means passenger information is active; the button
                    // event lets the softkey state follow it.
                    if (String.IsNullOrEmpty(txt))
                    {
                        fisActive = false;
                    }
                    else
                    {
                        fisActive = true;
                    }
                    // Raised on every fis_linie_ibis package, whether or not fisActive actually
                    // changed.
                    FireButtonChangedEvent();
                    break;

                // Sets the same destination on all four panels as the fis-source path in
                // FISReceived, one assignment per panel.
                case "fis_destination":
                    et442_Kasten1.ZugZiel = (String)package.Data;
                    et442_Kasten2.ZugZiel = (String)package.Data;
                    et442_Kasten3.ZugZiel = (String)package.Data;
                    et442_Kasten4.ZugZiel = (String)package.Data;
                    break;

                case "fis_station_et42x":
                    // Unlike the fis-source path, this sets the text without shrinking the font to
                    // fit.
                    Utils.ExecuteThreadSafe(this, () => vbFISValue.Value = (String)package.Data);
                    break;
            }
        }

        #endregion

        #region Fahrzeug-Display-Aktualisierungsfunktionen

        /// <summary>
        /// Set the controls for each vehicle present on this train.
        /// </summary>
        /// <param name="list"></param>
        private void UpdateKasten(string[] list)
        {
            // All four types are reset before parsing, so an entry that is rejected leaves every
            // car typed as Leer.
            tz1 = tz2 = tz3 = tz4 = DisplayType.Leer;

            // Each entry has the form "Type|Number1|Number2"; the type must match a DisplayType
            // name exactly or Enum.Parse throws, and fewer than three fields throw on the index
            // access, both ending in the catch of the event handler.
            string[] parts = list[0].Split('|');
            // An empty first entry, as produced by an empty unit-list string, stops here. Every
            // type is then Leer, and panel visibility is left as it was.
            if (parts.Length < 0 || String.IsNullOrEmpty(parts[0]))
            {
                return;
            }

            // Parsing runs inside the delegate, so the type fields and panel properties are
            // written there rather than on the calling thread.
            Utils.ExecuteThreadSafe(this, () =>
            {
                tz1 = (DisplayType)Enum.Parse(typeof(DisplayType), parts[0]);
                // GPS passenger information and LZB are derived from the type of the first car
                // only.
                hasGPSFis = tz1 == DisplayType.Tav ? true : false;
                hasLZB = tz1 == DisplayType.Lst ? false : true;

                // Repeats the reset inside the delegate, so positions beyond unitCount stay Leer.
                tz2 = tz3 = tz4 = DisplayType.Leer;

                // Only the types Twa and Wa1 set HatMgBremse on a panel.
                et442_Kasten1.HatMgBremse = tz1 == DisplayType.Twa || tz1 == DisplayType.Wa1 ? true : false;
                // The second and third fields become the panel's two vehicle numbers. For example,
                // "Twa|423 001|423 501" gives 423 001 and 423 501.
                et442_Kasten1.FahrzeugNummer1 = parts[1];
                et442_Kasten1.FahrzeugNummer2 = parts[2];

                // The nesting mirrors unitCount: car n is only filled when at least n units were
                // reported, so more than four entries leave the extra ones unused.
                if (unitCount > 1)
                {
                    // For the list "Twa|1|2#Lst|3|4", unitCount is 2, so this block fills car 2
                    // and the checks for cars 3 and 4 are skipped.
                    parts = list[1].Split('|');
                    tz2 = (DisplayType)Enum.Parse(typeof(DisplayType), parts[0]);
                    et442_Kasten2.HatMgBremse = tz2 == DisplayType.Twa || tz2 == DisplayType.Wa1 ? true : false;
                    et442_Kasten2.FahrzeugNummer1 = parts[1];
                    et442_Kasten2.FahrzeugNummer2 = parts[2];

                    if (unitCount > 2)
                    {
                        parts = list[2].Split('|');
                        tz3 = (DisplayType)Enum.Parse(typeof(DisplayType), parts[0]);
                        et442_Kasten3.HatMgBremse = tz3 == DisplayType.Twa || tz3 == DisplayType.Wa1 ? true : false;
                        et442_Kasten3.FahrzeugNummer1 = parts[1];
                        et442_Kasten3.FahrzeugNummer2 = parts[2];

                        if (unitCount > 3)
                        {
                            parts = list[3].Split('|');
                            tz4 = (DisplayType)Enum.Parse(typeof(DisplayType), parts[0]);
                            et442_Kasten4.HatMgBremse = tz4 == DisplayType.Twa || tz4 == DisplayType.Wa1 ? true : false;
                            et442_Kasten4.FahrzeugNummer1 = parts[1];
                            et442_Kasten4.FahrzeugNummer2 = parts[2];
                        }
                    }
                }

                // Visibility is updated last, after every panel field for this list has been set.
                UpdateKastenVisibility();
            });
        }

        /// <summary>
        /// Panel n is visible exactly when unitCount is at least n: 3 shows the first three panels,
        /// and 0 hides all of them.
        /// </summary>
        private void UpdateKastenVisibility()
        {
            et442_Kasten1.Visible = unitCount > 0;
            et442_Kasten2.Visible = unitCount > 1;
            et442_Kasten3.Visible = unitCount > 2;
            et442_Kasten4.Visible = unitCount > 3;
        }

        /// <summary>
        /// Called once, from the event handler on the bus thread. completed is set before the
        /// delegate that unhides the fields runs.
        /// </summary>
        private void SetComplete()
        {
            completed = true;
            // Lets the softkey labels switch from blank to the full set returned by
            // GetSoftkeyText.
            FireButtonChangedEvent();

            Utils.ExecuteThreadSafe(this, () =>
            {
                // All data fields start hidden in the designer and only become visible here, once
                // on the UI thread.
                vbEPosValue.Visible = vbEPoskWh.Visible = vbEPosBG.Visible = vbENegBG.Visible = vbENegValue.Visible = vbENegkWh.Visible = vBEnergy.Visible = vbDatum.Visible = vbUhrzeit.Visible = vBTrainnumberBox.Visible = vbZugnummerValue.Visible = vBNextStop.Visible = vbFISValue.Visible = vBDateTime.Visible = vBForce.Visible = vBForceBox.Visible = vbZugkraft.Visible = vbZugkraftValue.Visible = true;
            });
        }
        #endregion

        #region ButtonHandling
        public override void Button_Pressed(ButtonType type)
        {
            // Keys are ignored until data is complete, matching the blank softkey labels returned
            // meanwhile.
            if (!completed) return;

            // Only B8, Inverse and Brightness are acted on; any other key is ignored on this
            // screen.
            switch (type)
            {
                case ButtonType.B8:
                    // The current unit count is handed to the overview so it can lay out the same
                    // number of cars.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(Talent2_FIS_Uebersicht).ToString(), true, unitCount);
                    break;
                case ButtonType.Inverse:
                // Inverse and Brightness are passed on through FireFireButtonEvent rather than
                // handled here.
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
            }

        }

        /// <summary>
        /// Benutzt die 10 Softkeys
        /// </summary>
        /// <returns></returns>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Always exactly ten entries, one per softkey, whether or not the data is complete.
            List<Tuple<string, string, string>> retValue = new List<Tuple<string, string, string>>(10);
            if (completed)
            {
                // Entries are added in softkey order. The first and last entries stay blank even
                // when the data is complete.
                retValue.Add(new Tuple<string, string, string>("", "", ""));
                retValue.Add(new Tuple<string, string, string>("W", "", ""));
                retValue.Add(new Tuple<string, string, string>("ZUG", "", ""));
                // Only this entry uses the second string; every other label fills just the first.
                retValue.Add(new Tuple<string, string, string>("Zug-", "Besy", ""));
                retValue.Add(new Tuple<string, string, string>("B", "", ""));
                retValue.Add(new Tuple<string, string, string>("V/A", "", ""));
                retValue.Add(new Tuple<string, string, string>("Status", "", ""));
                retValue.Add(new Tuple<string, string, string>("FIS", "", ""));

                retValue.Add(new Tuple<string, string, string>("S", "", ""));

                retValue.Add(new Tuple<string, string, string>("", "", ""));
            }
            else
            {
                // Until the first package arrives, all ten labels are blank, matching the keys
                // that Button_Pressed ignores.
                retValue.Add(new Tuple<string, string, string>("", "", ""));
                retValue.Add(new Tuple<string, string, string>("", "", ""));
                retValue.Add(new Tuple<string, string, string>("", "", ""));
                retValue.Add(new Tuple<string, string, string>("", "", ""));
                retValue.Add(new Tuple<string, string, string>("", "", ""));
                retValue.Add(new Tuple<string, string, string>("", "", ""));
                retValue.Add(new Tuple<string, string, string>("", "", ""));
                retValue.Add(new Tuple<string, string, string>("", "", ""));
                retValue.Add(new Tuple<string, string, string>("", "", ""));
                retValue.Add(new Tuple<string, string, string>("", "", ""));
            }
            return retValue;
        }
        #endregion

        #region Vom Designer generierter Code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not when disposing is
            // false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.et442_Kasten1 = new Talent2_Kasten_Zugkraft();
            this.et442_Kasten2 = new Talent2_Kasten_Zugkraft();
            this.et442_Kasten3 = new Talent2_Kasten_Zugkraft();
            this.et442_Kasten4 = new Talent2_Kasten_Zugkraft();
            this.vBDateTime = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbDatum = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbUhrzeit = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBTrainnumberBox = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZugnummerValue = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbFISValue = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBNextStop = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBForce = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZugkraft = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBForceBox = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBEnergy = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbEPoskWh = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbEPosBG = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbEPosValue = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbENegValue = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbENegkWh = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbENegBG = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZugkraftValue = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // et442_Kasten1
            // 
            this.et442_Kasten1.FahrzeugNummer1 = "423 xxx";
            this.et442_Kasten1.FahrzeugNummer2 = "423 xxx";
            this.et442_Kasten1.Fahrzeugposition = 1;
            this.et442_Kasten1.HatMgBremse = false;
            this.et442_Kasten1.Location = new System.Drawing.Point(0, 0);
            this.et442_Kasten1.Name = "et442_Kasten1";
            this.et442_Kasten1.Size = new System.Drawing.Size(120, 347);
            this.et442_Kasten1.TabIndex = 1;
            this.et442_Kasten1.Zugkraft = 0F;
            this.et442_Kasten1.ZugkraftSollwert = 0F;
            this.et442_Kasten1.ZugZiel = "Koblenz Hbf";
            // 
            // et442_Kasten2
            // 
            this.et442_Kasten2.FahrzeugNummer1 = "423 xxx";
            this.et442_Kasten2.FahrzeugNummer2 = "423 xxx";
            this.et442_Kasten2.Fahrzeugposition = 2;
            this.et442_Kasten2.HatMgBremse = false;
            this.et442_Kasten2.Location = new System.Drawing.Point(119, 0);
            this.et442_Kasten2.Name = "et442_Kasten2";
            this.et442_Kasten2.Size = new System.Drawing.Size(120, 347);
            this.et442_Kasten2.TabIndex = 2;
            this.et442_Kasten2.Zugkraft = 0F;
            this.et442_Kasten2.ZugkraftSollwert = 0F;
            this.et442_Kasten2.ZugZiel = "Koblenz Hbf";
            // 
            // et442_Kasten3
            // 
            this.et442_Kasten3.FahrzeugNummer1 = "423 xxx";
            this.et442_Kasten3.FahrzeugNummer2 = "423 xxx";
            this.et442_Kasten3.Fahrzeugposition = 3;
            this.et442_Kasten3.HatMgBremse = false;
            this.et442_Kasten3.Location = new System.Drawing.Point(238, 0);
            this.et442_Kasten3.Name = "et442_Kasten3";
            this.et442_Kasten3.Size = new System.Drawing.Size(120, 347);
            this.et442_Kasten3.TabIndex = 3;
            this.et442_Kasten3.Zugkraft = 0F;
            this.et442_Kasten3.ZugkraftSollwert = 0F;
            this.et442_Kasten3.ZugZiel = "Koblenz Hbf";
            // 
            // et442_Kasten4
            // 
            this.et442_Kasten4.FahrzeugNummer1 = "423 xxx";
            this.et442_Kasten4.FahrzeugNummer2 = "423 xxx";
            this.et442_Kasten4.Fahrzeugposition = 4;
            this.et442_Kasten4.HatMgBremse = false;
            this.et442_Kasten4.Location = new System.Drawing.Point(357, 0);
            this.et442_Kasten4.Name = "et442_Kasten4";
            this.et442_Kasten4.Size = new System.Drawing.Size(120, 347);
            this.et442_Kasten4.TabIndex = 4;
            this.et442_Kasten4.Zugkraft = 0F;
            this.et442_Kasten4.ZugkraftSollwert = 0F;
            this.et442_Kasten4.ZugZiel = "Koblenz Hbf";
            // 
            // vBDateTime
            // 
            this.vBDateTime.Blinking = false;
            this.vBDateTime.BlinkingInterval = 500;
            this.vBDateTime.DimControl = true;
            this.vBDateTime.Image = null;
            this.vBDateTime.ImageSize = new System.Drawing.Size(0, 0);
            this.vBDateTime.LineBreakStep = 10;
            this.vBDateTime.Location = new System.Drawing.Point(476, 0);
            this.vBDateTime.Name = "vBDateTime";
            this.vBDateTime.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBDateTime.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBDateTime.Selected = false;
            this.vBDateTime.Size = new System.Drawing.Size(154, 65);
            this.vBDateTime.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vBDateTime.TabIndex = 5;
            this.vBDateTime.Text = "valueBevel1";
            this.vBDateTime.Value = null;
            this.vBDateTime.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBDateTime.Visible = false;
            // 
            // vbDatum
            // 
            this.vbDatum.Blinking = false;
            this.vbDatum.BlinkingInterval = 500;
            this.vbDatum.DimControl = true;
            this.vbDatum.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbDatum.Image = null;
            this.vbDatum.ImageSize = new System.Drawing.Size(0, 0);
            this.vbDatum.LineBreakStep = 10;
            this.vbDatum.Location = new System.Drawing.Point(487, 3);
            this.vbDatum.Name = "vbDatum";
            this.vbDatum.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbDatum.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbDatum.Selected = false;
            this.vbDatum.Size = new System.Drawing.Size(132, 23);
            this.vbDatum.Style = WinFormsControls.BevelStyle.Flat;
            this.vbDatum.TabIndex = 6;
            this.vbDatum.Text = "valueBevel2";
            this.vbDatum.Value = "Di, 01.01.12";
            this.vbDatum.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vbDatum.Visible = false;
            // 
            // vbUhrzeit
            // 
            this.vbUhrzeit.Blinking = false;
            this.vbUhrzeit.BlinkingInterval = 500;
            this.vbUhrzeit.DimControl = true;
            this.vbUhrzeit.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbUhrzeit.Image = null;
            this.vbUhrzeit.ImageSize = new System.Drawing.Size(0, 0);
            this.vbUhrzeit.LineBreakStep = 10;
            this.vbUhrzeit.Location = new System.Drawing.Point(486, 32);
            this.vbUhrzeit.Name = "vbUhrzeit";
            this.vbUhrzeit.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbUhrzeit.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbUhrzeit.Selected = false;
            this.vbUhrzeit.Size = new System.Drawing.Size(132, 23);
            this.vbUhrzeit.Style = WinFormsControls.BevelStyle.Flat;
            this.vbUhrzeit.TabIndex = 7;
            this.vbUhrzeit.Text = "valueBevel3";
            this.vbUhrzeit.Value = "00:00:00";
            this.vbUhrzeit.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vbUhrzeit.Visible = false;
            // 
            // vBTrainnumberBox
            // 
            this.vBTrainnumberBox.Blinking = false;
            this.vBTrainnumberBox.BlinkingInterval = 500;
            this.vBTrainnumberBox.DimControl = true;
            this.vBTrainnumberBox.Image = null;
            this.vBTrainnumberBox.ImageSize = new System.Drawing.Size(0, 0);
            this.vBTrainnumberBox.LineBreakStep = 10;
            this.vBTrainnumberBox.Location = new System.Drawing.Point(476, 64);
            this.vBTrainnumberBox.Name = "vBTrainnumberBox";
            this.vBTrainnumberBox.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBTrainnumberBox.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBTrainnumberBox.Selected = false;
            this.vBTrainnumberBox.Size = new System.Drawing.Size(154, 30);
            this.vBTrainnumberBox.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vBTrainnumberBox.TabIndex = 8;
            this.vBTrainnumberBox.Text = "valueBevel4";
            this.vBTrainnumberBox.Value = null;
            this.vBTrainnumberBox.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBTrainnumberBox.Visible = false;
            // 
            // vbZugnummerValue
            // 
            this.vbZugnummerValue.Blinking = false;
            this.vbZugnummerValue.BlinkingInterval = 500;
            this.vbZugnummerValue.DimControl = true;
            this.vbZugnummerValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZugnummerValue.Image = null;
            this.vbZugnummerValue.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZugnummerValue.LineBreakStep = 10;
            this.vbZugnummerValue.Location = new System.Drawing.Point(487, 67);
            this.vbZugnummerValue.Name = "vbZugnummerValue";
            this.vbZugnummerValue.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZugnummerValue.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZugnummerValue.Selected = false;
            this.vbZugnummerValue.Size = new System.Drawing.Size(132, 23);
            this.vbZugnummerValue.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZugnummerValue.TabIndex = 9;
            this.vbZugnummerValue.Text = "valueBevel5";
            this.vbZugnummerValue.Value = "";
            this.vbZugnummerValue.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vbZugnummerValue.Visible = false;
            // 
            // vbFISValue
            // 
            this.vbFISValue.Blinking = false;
            this.vbFISValue.BlinkingInterval = 500;
            this.vbFISValue.DimControl = true;
            this.vbFISValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.vbFISValue.Image = null;
            this.vbFISValue.ImageSize = new System.Drawing.Size(0, 0);
            this.vbFISValue.LineBreakStep = 10;
            this.vbFISValue.Location = new System.Drawing.Point(478, 141);
            this.vbFISValue.Name = "vbFISValue";
            this.vbFISValue.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbFISValue.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbFISValue.Selected = false;
            this.vbFISValue.Size = new System.Drawing.Size(150, 30);
            this.vbFISValue.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbFISValue.TabIndex = 10;
            this.vbFISValue.Text = "valueBevel7";
            this.vbFISValue.Value = null;
            this.vbFISValue.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vbFISValue.Visible = false;
            // 
            // vBNextStop
            // 
            this.vBNextStop.Blinking = false;
            this.vBNextStop.BlinkingInterval = 500;
            this.vBNextStop.DimControl = true;
            this.vBNextStop.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBNextStop.Image = null;
            this.vBNextStop.ImageSize = new System.Drawing.Size(0, 0);
            this.vBNextStop.LineBreakStep = 10;
            this.vBNextStop.Location = new System.Drawing.Point(487, 115);
            this.vBNextStop.Name = "vBNextStop";
            this.vBNextStop.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBNextStop.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBNextStop.Selected = false;
            this.vBNextStop.Size = new System.Drawing.Size(132, 23);
            this.vBNextStop.Style = WinFormsControls.BevelStyle.Flat;
            this.vBNextStop.TabIndex = 12;
            this.vBNextStop.Text = "valueBevel8";
            this.vBNextStop.Value = "Nächster Halt";
            this.vBNextStop.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBNextStop.Visible = false;
            // 
            // vBForce
            // 
            this.vBForce.Blinking = false;
            this.vBForce.BlinkingInterval = 500;
            this.vBForce.DimControl = true;
            this.vBForce.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBForce.Image = null;
            this.vBForce.ImageSize = new System.Drawing.Size(0, 0);
            this.vBForce.LineBreakStep = 10;
            this.vBForce.Location = new System.Drawing.Point(487, 189);
            this.vBForce.Name = "vBForce";
            this.vBForce.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBForce.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBForce.Selected = false;
            this.vBForce.Size = new System.Drawing.Size(132, 23);
            this.vBForce.Style = WinFormsControls.BevelStyle.Flat;
            this.vBForce.TabIndex = 15;
            this.vBForce.Text = "valueBevel9";
            this.vBForce.Value = "Gesamtkraft";
            this.vBForce.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBForce.Visible = false;
            // 
            // vbZugkraft
            // 
            this.vbZugkraft.Blinking = false;
            this.vbZugkraft.BlinkingInterval = 500;
            this.vbZugkraft.DimControl = true;
            this.vbZugkraft.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZugkraft.Image = null;
            this.vbZugkraft.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZugkraft.LineBreakStep = 10;
            this.vbZugkraft.Location = new System.Drawing.Point(589, 218);
            this.vbZugkraft.Name = "vbZugkraft";
            this.vbZugkraft.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZugkraft.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZugkraft.Selected = false;
            this.vbZugkraft.Size = new System.Drawing.Size(30, 23);
            this.vbZugkraft.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZugkraft.TabIndex = 14;
            this.vbZugkraft.Text = "valueBevel10";
            this.vbZugkraft.Value = "kN";
            this.vbZugkraft.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            this.vbZugkraft.Visible = false;
            // 
            // vBForceBox
            // 
            this.vBForceBox.Blinking = false;
            this.vBForceBox.BlinkingInterval = 500;
            this.vBForceBox.DimControl = true;
            this.vBForceBox.Image = null;
            this.vBForceBox.ImageSize = new System.Drawing.Size(0, 0);
            this.vBForceBox.LineBreakStep = 10;
            this.vBForceBox.Location = new System.Drawing.Point(478, 215);
            this.vBForceBox.Name = "vBForceBox";
            this.vBForceBox.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBForceBox.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBForceBox.Selected = false;
            this.vBForceBox.Size = new System.Drawing.Size(150, 30);
            this.vBForceBox.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vBForceBox.TabIndex = 13;
            this.vBForceBox.Text = "valueBevel11";
            this.vBForceBox.Value = null;
            this.vBForceBox.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBForceBox.Visible = false;
            // 
            // vBEnergy
            // 
            this.vBEnergy.Blinking = false;
            this.vBEnergy.BlinkingInterval = 500;
            this.vBEnergy.DimControl = true;
            this.vBEnergy.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBEnergy.Image = null;
            this.vBEnergy.ImageSize = new System.Drawing.Size(0, 0);
            this.vBEnergy.LineBreakStep = 10;
            this.vBEnergy.Location = new System.Drawing.Point(487, 263);
            this.vBEnergy.Name = "vBEnergy";
            this.vBEnergy.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBEnergy.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBEnergy.Selected = false;
            this.vBEnergy.Size = new System.Drawing.Size(132, 23);
            this.vBEnergy.Style = WinFormsControls.BevelStyle.Flat;
            this.vBEnergy.TabIndex = 18;
            this.vBEnergy.Text = "valueBevel12";
            this.vBEnergy.Value = "Energieverbrauch";
            this.vBEnergy.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBEnergy.Visible = false;
            // 
            // vbEPoskWh
            // 
            this.vbEPoskWh.Blinking = false;
            this.vbEPoskWh.BlinkingInterval = 500;
            this.vbEPoskWh.DimControl = true;
            this.vbEPoskWh.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbEPoskWh.Image = null;
            this.vbEPoskWh.ImageSize = new System.Drawing.Size(0, 0);
            this.vbEPoskWh.LineBreakStep = 10;
            this.vbEPoskWh.Location = new System.Drawing.Point(589, 292);
            this.vbEPoskWh.Name = "vbEPoskWh";
            this.vbEPoskWh.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbEPoskWh.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbEPoskWh.Selected = false;
            this.vbEPoskWh.Size = new System.Drawing.Size(38, 20);
            this.vbEPoskWh.Style = WinFormsControls.BevelStyle.Flat;
            this.vbEPoskWh.TabIndex = 17;
            this.vbEPoskWh.Text = "valueBevel13";
            this.vbEPoskWh.Value = "kWh";
            this.vbEPoskWh.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            this.vbEPoskWh.Visible = false;
            // 
            // vbEPosBG
            // 
            this.vbEPosBG.Blinking = false;
            this.vbEPosBG.BlinkingInterval = 500;
            this.vbEPosBG.DimControl = true;
            this.vbEPosBG.Image = null;
            this.vbEPosBG.ImageSize = new System.Drawing.Size(0, 0);
            this.vbEPosBG.LineBreakStep = 10;
            this.vbEPosBG.Location = new System.Drawing.Point(478, 289);
            this.vbEPosBG.Name = "vbEPosBG";
            this.vbEPosBG.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbEPosBG.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbEPosBG.Selected = false;
            this.vbEPosBG.Size = new System.Drawing.Size(150, 26);
            this.vbEPosBG.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbEPosBG.TabIndex = 16;
            this.vbEPosBG.Text = "valueBevel14";
            this.vbEPosBG.Value = null;
            this.vbEPosBG.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vbEPosBG.Visible = false;
            // 
            // vbEPosValue
            // 
            this.vbEPosValue.Blinking = false;
            this.vbEPosValue.BlinkingInterval = 500;
            this.vbEPosValue.DimControl = true;
            this.vbEPosValue.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbEPosValue.Image = null;
            this.vbEPosValue.ImageSize = new System.Drawing.Size(0, 0);
            this.vbEPosValue.LineBreakStep = 10;
            this.vbEPosValue.Location = new System.Drawing.Point(551, 292);
            this.vbEPosValue.Name = "vbEPosValue";
            this.vbEPosValue.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbEPosValue.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbEPosValue.Selected = false;
            this.vbEPosValue.Size = new System.Drawing.Size(42, 20);
            this.vbEPosValue.Style = WinFormsControls.BevelStyle.Flat;
            this.vbEPosValue.TabIndex = 19;
            this.vbEPosValue.Text = "valueBevel15";
            this.vbEPosValue.Value = "0";
            this.vbEPosValue.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            this.vbEPosValue.Visible = false;
            // 
            // vbENegValue
            // 
            this.vbENegValue.Blinking = false;
            this.vbENegValue.BlinkingInterval = 500;
            this.vbENegValue.DimControl = true;
            this.vbENegValue.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbENegValue.Image = null;
            this.vbENegValue.ImageSize = new System.Drawing.Size(0, 0);
            this.vbENegValue.LineBreakStep = 10;
            this.vbENegValue.Location = new System.Drawing.Point(551, 317);
            this.vbENegValue.Name = "vbENegValue";
            this.vbENegValue.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbENegValue.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbENegValue.Selected = false;
            this.vbENegValue.Size = new System.Drawing.Size(42, 20);
            this.vbENegValue.Style = WinFormsControls.BevelStyle.Flat;
            this.vbENegValue.TabIndex = 22;
            this.vbENegValue.Text = "valueBevel16";
            this.vbENegValue.Value = "0";
            this.vbENegValue.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            this.vbENegValue.Visible = false;
            // 
            // vbENegkWh
            // 
            this.vbENegkWh.Blinking = false;
            this.vbENegkWh.BlinkingInterval = 500;
            this.vbENegkWh.DimControl = true;
            this.vbENegkWh.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbENegkWh.Image = null;
            this.vbENegkWh.ImageSize = new System.Drawing.Size(0, 0);
            this.vbENegkWh.LineBreakStep = 10;
            this.vbENegkWh.Location = new System.Drawing.Point(589, 317);
            this.vbENegkWh.Name = "vbENegkWh";
            this.vbENegkWh.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbENegkWh.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbENegkWh.Selected = false;
            this.vbENegkWh.Size = new System.Drawing.Size(38, 20);
            this.vbENegkWh.Style = WinFormsControls.BevelStyle.Flat;
            this.vbENegkWh.TabIndex = 21;
            this.vbENegkWh.Text = "valueBevel17";
            this.vbENegkWh.Value = "kWh";
            this.vbENegkWh.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            this.vbENegkWh.Visible = false;
            // 
            // vbENegBG
            // 
            this.vbENegBG.Blinking = false;
            this.vbENegBG.BlinkingInterval = 500;
            this.vbENegBG.DimControl = true;
            this.vbENegBG.Image = null;
            this.vbENegBG.ImageSize = new System.Drawing.Size(0, 0);
            this.vbENegBG.LineBreakStep = 10;
            this.vbENegBG.Location = new System.Drawing.Point(478, 314);
            this.vbENegBG.Name = "vbENegBG";
            this.vbENegBG.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbENegBG.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbENegBG.Selected = false;
            this.vbENegBG.Size = new System.Drawing.Size(150, 26);
            this.vbENegBG.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbENegBG.TabIndex = 20;
            this.vbENegBG.Text = "valueBevel18";
            this.vbENegBG.Value = null;
            this.vbENegBG.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vbENegBG.Visible = false;
            // 
            // vbZugkraftValue
            // 
            this.vbZugkraftValue.Blinking = false;
            this.vbZugkraftValue.BlinkingInterval = 500;
            this.vbZugkraftValue.DimControl = true;
            this.vbZugkraftValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZugkraftValue.Image = null;
            this.vbZugkraftValue.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZugkraftValue.LineBreakStep = 10;
            this.vbZugkraftValue.Location = new System.Drawing.Point(500, 218);
            this.vbZugkraftValue.Name = "vbZugkraftValue";
            this.vbZugkraftValue.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZugkraftValue.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZugkraftValue.Selected = false;
            this.vbZugkraftValue.Size = new System.Drawing.Size(93, 23);
            this.vbZugkraftValue.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZugkraftValue.TabIndex = 23;
            this.vbZugkraftValue.Text = "valueBevel10";
            this.vbZugkraftValue.Value = "0";
            this.vbZugkraftValue.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            this.vbZugkraftValue.Visible = false;
            // 
            // Talent2_Grundbild
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.vbZugkraftValue);
            this.Controls.Add(this.vbENegValue);
            this.Controls.Add(this.vbENegkWh);
            this.Controls.Add(this.vbEPosValue);
            this.Controls.Add(this.vBEnergy);
            this.Controls.Add(this.vbEPoskWh);
            this.Controls.Add(this.vBForce);
            this.Controls.Add(this.vbZugkraft);
            this.Controls.Add(this.vBForceBox);
            this.Controls.Add(this.vBNextStop);
            this.Controls.Add(this.vbFISValue);
            this.Controls.Add(this.vbZugnummerValue);
            this.Controls.Add(this.vBTrainnumberBox);
            this.Controls.Add(this.vbUhrzeit);
            this.Controls.Add(this.vbDatum);
            this.Controls.Add(this.vBDateTime);
            this.Controls.Add(this.et442_Kasten4);
            this.Controls.Add(this.et442_Kasten3);
            this.Controls.Add(this.et442_Kasten2);
            this.Controls.Add(this.et442_Kasten1);
            this.Controls.Add(this.vbENegBG);
            this.Controls.Add(this.vbEPosBG);
            this.Name = "Talent2_Grundbild";
            this.Size = new System.Drawing.Size(630, 422);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Four car panels placed side by side at x 0, 119, 238 and 357. Each is 120 wide, so
        /// neighbours overlap by one pixel.
        /// </summary>
        private Talent2_Kasten_Zugkraft et442_Kasten1;
        private Talent2_Kasten_Zugkraft et442_Kasten2;
        private Talent2_Kasten_Zugkraft et442_Kasten3;
        private Talent2_Kasten_Zugkraft et442_Kasten4;
        /// <summary>
        /// vBDateTime, vBTrainnumberBox, vBForceBox, vbEPosBG and vbENegBG start with a null Value
        /// and the Talent2SimpleLine style. They sit behind the text fields, for example vbEPosBG
        /// at (478, 289), size 150 by 26, behind vbEPosValue at (551, 292).
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBDateTime;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbDatum;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbUhrzeit;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBTrainnumberBox;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZugnummerValue;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbFISValue;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBNextStop;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBForce;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZugkraft;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBForceBox;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBEnergy;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbEPoskWh;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbEPosBG;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbEPosValue;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbENegValue;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbENegkWh;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbENegBG;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZugkraftValue;

        #endregion

        /// <summary>
        /// Die vom Zug mitgeteilte Anzahl an Fahrzeugen
        /// </summary>
        static int unitCount = 4;

    }
}
