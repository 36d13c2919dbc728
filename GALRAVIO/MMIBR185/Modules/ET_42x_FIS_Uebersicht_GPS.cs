/*
 * Shows the FIS state for up to four train units (line and destination, wing train number, next
 * stop, FIS status and GPS reception) and maps the softkeys to module switches or FIS commands.
 * The constructor attaches m_mvb_MVBEvent to the MVB and sends the initial requests. The handler
 * filters packages by target and passes them by source to FISReceived or ZSGMessageReceived. These
 * write the per-unit records and the flags, then UpdateValues and UpdateUnits copy them onto the
 * controls through EBuLaTools.Utils.ExecuteThreadSafe. The flags fisActive and elaAus, set from
 * FIS packages, decide which buttons act in Button_Pressed and which labels GetSoftkeyText
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using GALRAVIO.MMIBR185;
using System.Drawing;
using WinFormsControls;


namespace GALRAVIO.MMIBR185.Modules
{
    public partial class ET_42x_FIS_Uebersicht_GPS : GALRAVIO_EControl
    {
        /// <summary>
        /// Colours handed in by the caller; being readonly, they can only be set in the
        /// constructor.
        /// </summary>
        readonly Color GALRAVIO_BLUE, GALRAVIO_ORANGE;

        /// <summary>
        /// Number of unit rows shown. It starts at 4 and is replaced by an int constructor argument
        /// or by a units_list reply. Row 1 is never hidden by this code.
        /// </summary>
        int unitCount = 4;

        /// <summary>
        /// One record per unit row. FISReceived always writes the same value into all four records,
        /// so every visible row shows the same line, destination and train number.
        /// </summary>
        ET_42x_FIS_Uebersicht_GPS_Data tz1Data = new ET_42x_FIS_Uebersicht_GPS_Data();
        ET_42x_FIS_Uebersicht_GPS_Data tz2Data = new ET_42x_FIS_Uebersicht_GPS_Data();
        ET_42x_FIS_Uebersicht_GPS_Data tz3Data = new ET_42x_FIS_Uebersicht_GPS_Data();
        ET_42x_FIS_Uebersicht_GPS_Data tz4Data = new ET_42x_FIS_Uebersicht_GPS_Data();

        /// <summary>
        /// fisActive follows the last fis_linie_ibis package, elaAus the last fis_elaAus_status
        /// package, and gpsConnection the last ZSG "connected" reply.
        /// </summary>
        bool changed = false, completed = false, fisActive = false, elaAus = false, gpsConnection = false;
        DIAGNOSEState localstate;        

        DisplayType tz1, tz2, tz3, tz4;


        public ET_42x_FIS_Uebersicht_GPS(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {

        }

        /// <summary>
        /// InitializeComponent runs first because every later step touches the controls. The event
        /// handler is attached before any request is sent, so replies to those requests can reach
        /// it.
        /// </summary>
        public ET_42x_FIS_Uebersicht_GPS(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
            : base(mvb, localstate)
        {
            InitializeComponent();
            this.DoubleBuffered = true;

            this.localstate = localstate;
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            // Nachrichten empfangen
            ce = mvb;

            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            heading.SetCenterText("FIS Übersicht");

            // An int argument gives the unit count directly and skips the REQUEST_UNITS round
            // trip. Any other non-null argument is ignored and handled like null.
            if (args != null && args is int)
            {
                unitCount = (int)args;
                UpdateUnits();
            }
            else
                RequestZSGData("REQUEST_UNITS");

            // m_localstate is a base-class field; the brightness is applied once here.
            SetBrightness(m_localstate.Brightness);

            RequestZSGData("REQUEST_CONNECTED");
            RequestFISData("request_fis_update_tf");
            RequestZSGData("REQUEST_VIRTUAL_TIME");
        }

        /// <summary>
        /// Detaches the MVB handler; removing a newly created delegate works because delegates
        /// compare equal by target and method. Setting ce to null makes a second Dispose skip the
        /// removal.
        /// </summary>
        public override void Dispose()
        {
            if (ce != null)
            {
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }

            base.Dispose();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        public override bool ShowStatusLine { get { return true; } }

        private void m_mvb_MVBEvent(MVBPackage package)
        {
            #region Package Destination check
            string source = package.Source.ToLower();
            string target = package.Target.ToLower();
            // Only packages addressed to broadcast, mfd, ccd or tdd get past this point. A tdd
            // package passes the filter but matches none of the branches below.
            switch (target)
            {
                case "broadcast":
                case "mfd":
                case "ccd":
                case "tdd":
                    break;
                default:
                    return;
            }
            #endregion

            try
            {
                // FIS packages count only as broadcasts, while ZSG packages are accepted via
                // broadcast, mfd or ccd. Any other broadcast goes to OtherMessageReceived, which
                // does nothing.
                if (target == "broadcast" && source == "fis")
                {
                    FISReceived(package);
                }
                else if ((target == "broadcast" || target == "mfd" || target == "ccd") && source == "zsg")
                {
                    ZSGMessageReceived(package);
                }
                else if (target == "broadcast")
                {
                    OtherMessageReceived(package);
                }

            }
            catch (Exception e)
            {
                // Any exception from the handlers, such as a failed cast of package.Data or a
                // failing bool.Parse, is shown in a message box with its stack trace instead of
                // propagating.
                MessageBox.Show(e.Message + e.StackTrace);
            }
        }

        private void FISReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                // Status is AUS only when line and train number are both empty. For example, an
                // empty line with Zugnr "123" still gives EIN. FireButtonChangedEvent follows so
                // the softkey labels are fetched again for the new fisActive.
                case "fis_linie_ibis":
                    tz1Data.Line = tz2Data.Line = tz3Data.Line = tz4Data.Line = (string)package.Data;
                    UpdateValues();

                    if (string.IsNullOrEmpty(tz1Data.Line) && string.IsNullOrEmpty(tz1Data.Zugnr))
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
                        {
                            vbStatusV.Value = "AUS";
                        });
                        fisActive = false;
                    }
                    else
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
                        {
                            vbStatusV.Value = "EIN";
                        });
                        fisActive = true;
                    }

                    FireButtonChangedEvent();
                    break;
                // The next-stop text shown here is the value that a B3 press passes on to the
                // correction module.
                case "fis_station_et42x":
                    EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
                    {
                        vbHaltV.Value = (string)package.Data;
                    });
                    break;
                case "fis_destination":
                    tz1Data.Destination = tz2Data.Destination = tz3Data.Destination = tz4Data.Destination = (string)package.Data;
                    UpdateValues();
                    break;
                case "fis_elaAus_status":
                    // bool.Parse accepts "True" or "false" in any letter case. Any other text
                    // throws FormatException, which the catch in m_mvb_MVBEvent reports.
                    elaAus = bool.Parse((string)package.Data);
                    FireButtonChangedEvent();
                    break;
                case "fis_et42x_zugnr_variante":
                    tz1Data.Zugnr = tz2Data.Zugnr = tz3Data.Zugnr = tz4Data.Zugnr = (string)package.Data;
                    UpdateValues();
                    break;
            }
        }

        /// <summary>
        /// Each row shows "---" when its line is empty, otherwise "line / destination". For
        /// example, Line "S2" and Destination "Hbf" give "S2 / Hbf". A null destination
        /// concatenates as empty and gives "S2 / ".
        /// </summary>
        private void UpdateValues()
        {
            EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
                // Linie / Ziel aktualisieren
                if (string.IsNullOrEmpty(tz1Data.Line) && string.IsNullOrEmpty(tz1Data.Line))
                    vbZ1V.Value = "---";
                else
                    vbZ1V.Value = tz1Data.Line + " / " + tz1Data.Destination;

                // The wing train number column shows "---" for a null or empty number.
                if (string.IsNullOrEmpty(tz1Data.Zugnr))
                    vbZZ1V.Value = "---";
                else
                    vbZZ1V.Value = tz1Data.Zugnr;

                // Linie / Ziel aktualisieren
                if (string.IsNullOrEmpty(tz2Data.Line) && string.IsNullOrEmpty(tz2Data.Line))
                    vbZ2V.Value = "---";
                else
                    vbZ2V.Value = tz2Data.Line + " / " + tz2Data.Destination;

                if (string.IsNullOrEmpty(tz2Data.Zugnr))
                    vbZZ2V.Value = "---";
                else
                    vbZZ2V.Value = tz2Data.Zugnr;

                // Linie / Ziel aktualisieren
                if (string.IsNullOrEmpty(tz3Data.Line) && string.IsNullOrEmpty(tz3Data.Line))
                    vbZ3V.Value = "---";
                else
                    vbZ3V.Value = tz3Data.Line + " / " + tz3Data.Destination;

                if (string.IsNullOrEmpty(tz3Data.Zugnr))
                    vbZZ3V.Value = "---";
                else
                    vbZZ3V.Value = tz3Data.Zugnr;

                // Linie / Ziel aktualisieren
                if (string.IsNullOrEmpty(tz4Data.Line) && string.IsNullOrEmpty(tz4Data.Line))
                    vbZ4V.Value = "---";
                else
                    vbZ4V.Value = tz4Data.Line + " / " + tz4Data.Destination;

                if (string.IsNullOrEmpty(tz4Data.Zugnr))
                    vbZZ4V.Value = "---";
                else
                    vbZZ4V.Value = tz4Data.Zugnr;

                // GPS reception is drawn here, so every FIS update also refreshes it from the last
                // "connected" reply.
                if (gpsConnection)
                    vbGPSV.Value = "JA";
                else
                    vbGPSV.Value = "NEIN";

            });
        }

        private void ZSGMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                // Unit names are '#'-separated and only their count is used. "a#b#c" gives 3. An
                // empty string still splits into one element, so unitCount is at least 1.
                case "units_list":
                    string[] units = ((string)package.Data).Split(new char[] { '#' });
                    unitCount = units.Length;
                    UpdateUnits();
                    break;
                case "virtual_time":
                    // The cast throws when Data is not a DateTime, and the catch in m_mvb_MVBEvent
                    // reports it.
                    DateTime vtime = (DateTime)package.Data;

                    EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
                    {
                        // The date and time strings are formatted with the current culture.
                        heading.SetDateTime(vtime.ToShortDateString(), vtime.ToLongTimeString());
                    });
                    break;
                case "connected":
                    gpsConnection = (bool)package.Data;
                    UpdateValues();
                    break;
            }
        }

        private void UpdateUnits()
        {
            EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
                // Each row is shown when the count exceeds its index minus one. For example,
                // unitCount 2 shows rows 1 and 2 and hides rows 3 and 4.
                vbZ4.Visible = vbZ4V.Visible = vbZZ4.Visible = vbZZ4V.Visible = unitCount > 3;
                vbZ3.Visible = vbZ3V.Visible = vbZZ3.Visible = vbZZ3V.Visible = unitCount > 2;
                vbZ2.Visible = vbZ2V.Visible = vbZZ2.Visible = vbZZ2V.Visible = unitCount > 1;
            });
        }

        private void OtherMessageReceived(MVBPackage package)
        {
        }

        /// <summary>
        /// B2 and B5 pass unitCount so the entry modules get the same row count. B3 passes the
        /// current next-stop text. FIS commands on B3 and B6 to B9 act only while fisActive is set.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild).ToString(), true);
                    break;

                case ButtonType.B2:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_FIS_Zugnummereingabe).ToString(), true, unitCount);
                    break;

                case ButtonType.B3:
                    if (fisActive)
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET_42x_FIS_Korrektur).ToString(), true, vbHaltV.Value);
                    break;

                case ButtonType.B5:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_FIS_Routeneingabe).ToString(), true, unitCount);
                    break;

                case ButtonType.B6:
                    // Toggles the announcement state: fis_ela_an is sent while elaAus is set,
                    // fis_ela_aus otherwise. elaAus itself changes only when FIS answers with
                    // fis_elaAus_status.
                    if (fisActive)
                        if (elaAus)
                            SendData("fis_ela_an", null, "fis");
                        else
                            SendData("fis_ela_aus", null, "fis");
                    break;

                case ButtonType.B7:
                    // Sends fis_load_train with the argument "0"; this key is labelled "FIS Aus"
                    // in GetSoftkeyText.
                    if (fisActive)
                        SendData("fis_load_train", "0", "fis");
                    break;

                case ButtonType.B8:
                    if (fisActive)
                        SendData("fis_start_et42x", null, "fis");
                    break;

                case ButtonType.B9:
                    if (fisActive)
                        SendData("fis_announce_stop", null, "fis");
                    break;

                case ButtonType.C:
                    FireReturnToLastControl();
                    break;

                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true);
                    break;
                case ButtonType.V_EQ_0:
                    // V_EQ_0 and V_GR_0 open the same module and differ only in the final false or
                    // true argument.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, false);
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, true);
                    break;

                // Inverse and Brightness are passed upward unchanged through FireFireButtonEvent.
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Always returns ten label tuples in the slot order B0, B2 to B9, C. While FIS is
        /// inactive, the command slots are blank but wing number and route entry stay labelled,
        /// matching the buttons that still act. The B6 label names the action the next press
        /// performs.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            List<Tuple<string, string, string>> buttons = new List<Tuple<string, string, string>>(10);

            if (fisActive)
            {
                buttons.Add(new Tuple<string, string, string>("", "", ""));//B0
                buttons.Add(new Tuple<string, string, string>("Flüg.", "Zugnr", ""));//B2
                buttons.Add(new Tuple<string, string, string>("Halt.", "Korr.", ""));//B3
                buttons.Add(new Tuple<string, string, string>("ZUG", "Verl.", ""));//B4
                buttons.Add(new Tuple<string, string, string>("Rout.", "Eing.", ""));//B5
                if (elaAus)
                    buttons.Add(new Tuple<string, string, string>("ELA", "An", ""));//B6
                else
                    buttons.Add(new Tuple<string, string, string>("ELA", "Aus", ""));//B6
                buttons.Add(new Tuple<string, string, string>("FIS", "Aus", ""));//B7
                buttons.Add(new Tuple<string, string, string>("FIS", "Start", ""));//B8
                buttons.Add(new Tuple<string, string, string>("FIS", "ausl.", ""));//B9
                buttons.Add(new Tuple<string, string, string>("G", "", ""));//C
            }
            else
            {
                buttons.Add(new Tuple<string, string, string>("", "", ""));//B0
                buttons.Add(new Tuple<string, string, string>("Flüg.", "Zugnr", ""));//B2
                buttons.Add(new Tuple<string, string, string>("", "", ""));//B3
                buttons.Add(new Tuple<string, string, string>("", "", ""));//B4
                buttons.Add(new Tuple<string, string, string>("Rout.", "Eing.", ""));//B5
                buttons.Add(new Tuple<string, string, string>("", "", ""));//B6
                buttons.Add(new Tuple<string, string, string>("", "", ""));//B7
                buttons.Add(new Tuple<string, string, string>("", "", ""));//B8
                buttons.Add(new Tuple<string, string, string>("", "", ""));//B9
                buttons.Add(new Tuple<string, string, string>("G", "", ""));//C
            }

            return buttons;
        }
    }
}
