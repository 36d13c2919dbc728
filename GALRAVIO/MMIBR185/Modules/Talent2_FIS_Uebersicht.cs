/*
 * Shows a status screen with four train rows (number, start, destination, running days) plus next
 * stop and FIS, GPS and ELA states, all filled from packages on the MVB bus. The constructor
 * builds the layout and hooks m_mvb_MVBEvent to the bus. It then either takes the row count from
 * its argument or asks the bus for it, and requests the virtual time and an FIS update.
 * m_mvb_MVBEvent routes each package by source and target to ZSGMessageReceived or FISReceived,
 * which write into the ValueBevel fields. UpdateUnits hides rows according to the static
 * unitCount. Dispose detaches the handler, and Button_Pressed maps the C and B0 keys to
 * navigation.
 */
using EBuLaTools;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;


namespace GALRAVIO.MMIBR185.Modules {
    /// <summary>
    /// vBHeader, vBDate, the softkey bevels, ce and m_localstate are used here but not declared in
    /// this class, so they come from Talent2_Template.
    /// </summary>
    public class Talent2_FIS_Uebersicht : Talent2_Template {
        /// <summary>
        /// Static, so a unit count set by one instance carries over to every later instance until a
        /// constructor argument or a units_list message replaces it.
        /// </summary>
        private static int unitCount = 4;

        private Color GALRAVIO_BLUE, GALRAVIO_ORANGE;

        /// <summary>
        /// Holds the last virtual time; the constructor seeds it with DateTime.Now until a
        /// virtual_time package replaces it.
        /// </summary>
        private DateTime vtime;
        private bool zusiTypeIsKnown, changed = false, completed;
        /// <summary>
        /// fisActive follows the last fis_linie_ibis package: true for a non-empty line, false for
        /// null or empty.
        /// </summary>
        private bool fisActive, hasLZB, hasGPSFis;

        DIAGNOSEState localstate;
        private DisplayType tz1, tz2, tz3, tz4;

        private IContainer components;
        /// <summary>
        /// Each row n is made of seven bevels: Rahmen frame, Text label, Nr, Start, Trenner "/",
        /// Ziel and Tage. UpdateUnits shows or hides all seven together, so a new row part must be
        /// added to its group there.
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug1Rahmen;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug1Text;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZug1Nr;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZug1Start;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZug1Ziel;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZug1Tage;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug1Trenner;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug2Trenner;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZug2Tage;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZug2Ziel;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZug2Start;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZug2Nr;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug2Text;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug2Rahmen;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug3Trenner;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZug3Tage;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZug3Ziel;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZug3Start;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZug3Nr;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug3Text;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug3Rahmen;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug4Trenner;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZug4Tage;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZug4Ziel;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZug4Start;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZug4Nr;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug4Text;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug4Rahmen;
        /// <summary>
        /// valueBevel29, 32, 34 and 36 are fixed captions above vBNaechsterHalt, vBFIS, vBGPS and
        /// vBELA; valueBevel37 is the frame around the whole content area.
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel29;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBNaechsterHalt;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBFIS;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel32;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBGPS;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel34;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel36;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel37;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBELA;

        /// <summary>
        /// Passes null as args, so this constructor always asks the bus for the unit count.
        /// </summary>
        public Talent2_FIS_Uebersicht(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null) {

        }

        public Talent2_FIS_Uebersicht(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, args) {
            // Must run first: every bevel field is null until InitializeComponent creates it, and
            // the lines below write to them.
            InitializeComponent();

            this.DoubleBuffered = true;
            this.localstate = localstate;

            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            // Kept so Dispose can detach the same handler from the same bus object.
            ce = mvb;

            // The handler is attached before the requests below are sent, so their replies have a
            // subscriber to reach.
            ce.MVBEvent += m_mvb_MVBEvent;
            vtime = DateTime.Now;

            vBHeader.Value = "FIS";
            vBSoftkeyC.Visible = false;
            vBSoftkeyE.Visible = false;
            vBSoftkeyUp.Visible = true;
            vBSoftkeyUp.Value = "   Halt\n   zurück";
            vBSoftkeyDown.Visible = true;
            vBSoftkeyDown.Value = "   Halt\n   weiter";
            if (args != null && args is int) {
                // An int argument sets the unit count directly and skips the REQUEST_UNITS round
                // trip; any other argument, including null, falls back to asking the bus.
                unitCount = (int)args;
                UpdateUnits();
            }
            else {
                RequestZSGData("REQUEST_UNITS");
            }
            // Brightness is taken from the base's m_localstate, not from the localstate field set
            // above.
            SetBrightness(m_localstate.Brightness);

            // Until the virtual_time reply arrives, vBDate keeps whatever value it already had.
            RequestZSGData("REQUEST_VIRTUAL_TIME");

            RequestFISData("request_fis_update_tf");
        }

        /// <summary>
        /// Unsubscribes from the bus first, so no later package reaches this control's handlers
        /// after it is disposed.
        /// </summary>
        public override void Dispose() {
            // The null check makes a second Dispose call skip the unsubscribe, because ce was
            // cleared on the first call.
            if (ce != null) {
                ce.MVBEvent -= m_mvb_MVBEvent;
                ce = null;
            }
            base.Dispose();
        }


        /// <summary>
        /// Adds nothing to the base behaviour.
        /// </summary>
        public override void SetInverse(bool value) {
            base.SetInverse(value);
        }

        /// <summary>
        /// This screen always asks for the status line.
        /// </summary>
        public override bool ShowStatusLine {
            get {
                return true;
            }
        }

        private void m_mvb_MVBEvent(MVBPackage package) {
            // Set for every package, including those dropped by the target filter below.
            completed = true;
            // A null Source or Target throws here, before the try block, so that exception is not
            // caught by the message box handler below.
            String device = package.Source.ToLower();
            String target = package.Target.ToLower();
            // Only packages addressed to broadcast, mfd, ccd or tdd are handled; tdd passes this
            // filter but none of the branches below use it.
            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd")
                return;
            try {

                // Branch order matters. For example, source "FIS" to target "Broadcast" lowercases
                // to fis/broadcast and goes to FISReceived. Source "ZSG" to "MFD" goes to
                // ZSGMessageReceived. Source "FIS" to "MFD" matches no branch and is dropped.
                if(target == "broadcast" && device == "fis") {
                    FISReceived(package);
                }
                else if((target == "broadcast" || target == "mfd" || target == "ccd") && device == "zsg") {
                    ZSGMessageReceived(package);
                }
                else if(target == "broadcast") {
                    OtherMessageReceived(package);
                }
            }
            catch(Exception ex) {
                // Any exception from a handler, such as a failed cast of package.Data, is shown in
                // a message box instead of propagating into the bus event.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
            
        }

        /// <summary>
        /// Dispatches on package.ID; unknown IDs fall to default and change nothing.
        /// </summary>
        private void ZSGMessageReceived(MVBPackage package) {
            switch(package.ID) {
                case "virtual_time":
                    // The unboxing cast throws if Data is not a DateTime; the exception reaches
                    // the catch in m_mvb_MVBEvent.
                    vtime = (DateTime)package.Data;
                    // Takes the first two letters of the abbreviated day name under the current
                    // culture, then appends the date, e.g. "Mo, 05.03.18" on a German system.
                    vBDate.Value = string.Format("{0:ddd}", vtime).Substring(0, 2) + ", " + string.Format("{0:dd.MM.yy}", vtime);
                    break;
                case "units_list":
                    // Data is expected to be a string; another type throws an invalid cast, which
                    // the handler catch reports.
                    string[] units = ((string)package.Data).Split('#');
                    // The count is the number of '#'-separated entries, so "a#b#c" gives 3, and an
                    // empty string still yields one entry and shows only Zug 1.
                    unitCount = units.Length;
                    UpdateUnits();
                    break;
                case "connected":
                    // The connected flag drives only the GPS label: true gives EIN, false gives
                    // AUS.
                    bool state = (bool)package.Data;
                    if(state)
                        this.ExecuteThreadSafe(() => vBGPS.Value = "EIN");
                    else
                        this.ExecuteThreadSafe(() => vBGPS.Value = "AUS");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Receives broadcast packages from sources other than fis and zsg; its only case is
        /// default, so each one is ignored.
        /// </summary>
        private void OtherMessageReceived(MVBPackage package) {
            switch(package.ID) {
                default:
                    break;
            }
        }

        /// <summary>
        /// Dispatches FIS packages by ID; each case except fis_elaAus_status casts Data to string,
        /// and unknown IDs are ignored.
        /// </summary>
        private void FISReceived(MVBPackage package) {
            switch(package.ID) {
                case "fis_linie_ibis":
                    string line = ((string)package.Data);
                    // A null or empty line string counts as information system off and blanks the
                    // running-days text of all four rows.
                    if(String.IsNullOrEmpty(line)) {
                        this.ExecuteThreadSafe(() => vBFIS.Value = "AUS");
                        this.fisActive = false;
                        // Unlike the EIN/AUS label, these row values are set directly on the
                        // calling thread, not through ExecuteThreadSafe.
                        vbZug1Tage.Value = vbZug2Tage.Value = vbZug3Tage.Value = vbZug4Tage.Value = "";
                    }
                    else {
                        this.ExecuteThreadSafe(() => vBFIS.Value = "EIN");
                        this.fisActive = true;
                    }
                    // Raised after every line update, whether FIS turned on or off.
                    FireButtonChangedEvent();
                    break;
                case "fis_station_et42x":
                    // The lambda reads package.Data when it runs; a null string leaves the
                    // next-stop field empty.
                    this.ExecuteThreadSafe(() => vBNaechsterHalt.Value = (string)package.Data);
                    break;
                case "fis_destination":
                    // All four rows receive the same destination; the running days follow from it,
                    // "täglich" when the destination is non-empty, empty otherwise.
                    vbZug1Ziel.Value = vbZug2Ziel.Value = vbZug3Ziel.Value = vbZug4Ziel.Value =  (string)package.Data;
                    vbZug1Tage.Value = vbZug2Tage.Value = vbZug3Tage.Value = vbZug4Tage.Value = ((String.IsNullOrEmpty(vbZug1Ziel.Value) ? "" : "täglich"));
                    break;
                case "fis_start":
                    // All four rows show the same start value, as they do for destination and
                    // train number.
                    vbZug1Start.Value = vbZug2Start.Value = vbZug3Start.Value = vbZug4Start.Value = (string)package.Data;
                    break;
                case "fis_elaAus_status":
                    // Boolean.Parse accepts only "true" or "false" in any case and throws on
                    // anything else; true shows ELA as AUS, false shows it as EIN.
                    bool elaState = Boolean.Parse((string)package.Data);
                    if(elaState)
                        this.ExecuteThreadSafe(() => vBELA.Value = "AUS");
                    else
                        this.ExecuteThreadSafe(() => vBELA.Value = "EIN");
                    // Raised after every ELA update, whether the value parsed as true or false.
                    FireButtonChangedEvent();
                    break;
                case "fis_et42x_zugnr_variante":
                    // The same train number variant is written to all four rows, hidden ones
                    // included.
                    vbZug1Nr.Value = vbZug2Nr.Value = vbZug3Nr.Value = vbZug4Nr.Value = (string)package.Data;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rows are hidden from the bottom up: unitCount 2 shows Zug 1 and 2 and hides 3 and 4. Zug
        /// 1 is never hidden, so zero or negative counts still show one row.
        /// </summary>
        private void UpdateUnits() {
            // update visibility dependent on unitCount
            this.ExecuteThreadSafe(() => {
                // Each row depends only on unitCount. For example, unitCount 3 gives Zug 4 false,
                // Zug 3 and Zug 2 true.
                vBZug4Text.Visible = vBZug4Trenner.Visible = vbZug4Nr.Visible = vBZug4Rahmen.Visible =
                vbZug4Start.Visible = vbZug4Ziel.Visible = vbZug4Tage.Visible = unitCount > 3;
                vBZug3Text.Visible = vBZug3Trenner.Visible = vbZug3Nr.Visible = vBZug3Rahmen.Visible =
                vbZug3Start.Visible = vbZug3Ziel.Visible = vbZug3Tage.Visible = unitCount > 2;
                vBZug2Text.Visible = vBZug2Trenner.Visible = vbZug2Nr.Visible = vBZug2Rahmen.Visible =
                vbZug2Start.Visible = vbZug2Ziel.Visible = vbZug2Tage.Visible = unitCount > 1;
            });
        }

        /// <summary>
        /// C returns to the previous control and B0 switches to the base screen; brightness and
        /// inverse are passed on; every other button is ignored here.
        /// </summary>
        public override void Button_Pressed(ButtonType type) {
            // Any button not handled in an earlier case reaches a break and has no effect on this
            // screen.
            switch(type) {
                case ButtonType.C:
                    this.FireReturnToLastControl();
                    break;
                case ButtonType.B0:
                    // The module name is built from the type's full name appended to the
                    // SWITCH_TO_MODULE_ prefix.
                    this.FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(Talent2_Grundbild), true);
                    break;
                case ButtonType.Brightness:
                case ButtonType.Inverse:
                    // Brightness and Inverse are handled by the listener of this event, not here.
                    FireFireButtonEvent(type);
                    break;
                // These listed buttons behave the same as default; they are named only so the
                // switch covers them explicitly.
                case ButtonType.B1:
                case ButtonType.B2:
                case ButtonType.B3:
                case ButtonType.B4:
                case ButtonType.B5:
                case ButtonType.B6:
                case ButtonType.B7:
                case ButtonType.B8:
                case ButtonType.B9:
                case ButtonType.Up:
                case ButtonType.Down:
                case ButtonType.Left:
                case ButtonType.Right:
                case ButtonType.E:
                case ButtonType.Dot:
                case ButtonType.SW:
                case ButtonType.I:
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.UD:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Entries are in softkey order B1 to B9 then B0, each as up to three text lines.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText() {
            // The capacity of 10 matches the ten entries; callers depend on the list index lining
            // up with B1 to B9 and then B0.
            return new List<Tuple<string, string, string>>(10) {
                new Tuple<string, string, string>("ZugNr.", "Eing.", ""),               // B1
                new Tuple<string, string, string>("Route", "Eing.", ""),                // B2
                new Tuple<string, string, string>("Sonder", "Ziele", ""),               // B3
                new Tuple<string, string, string>("FIS", "Start", ""),                  // B4
                new Tuple<string, string, string>("ZUG", "Verl.", ""),                  // B5
                new Tuple<string, string, string>("Sonder", "Ansage", ""),              // B6
                new Tuple<string, string, string>("Sofort", "Ansage", ""),              // B7
                new Tuple<string, string, string>("ELA", "", ""),                       // B8
                new Tuple<string, string, string>("FIS", "ausl.", ""),                  // B9
                new Tuple<string, string, string>("G", "", ""),                         // B0
            };
        }

        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Releases the components container only when called with disposing true, then always
            // lets the base finish.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Creates the 37 bevels, sets their look and position, then adds them to Controls. The
        /// rows sit at y 29, 89, 149 and 209, so they are 60 pixels apart, and each frame is 61
        /// high, so neighbouring frames share one line. Controls added earlier lie on top, so each
        /// row's Rahmen is added after its contents to stay behind them, and valueBevel37 is added
        /// last so it lies behind everything. SuspendLayout and ResumeLayout(false) keep layout
        /// from running for each property set.
        /// </summary>
        private void InitializeComponent() {
            this.vBZug1Rahmen = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug1Text = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZug1Nr = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZug1Start = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZug1Ziel = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZug1Tage = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug1Trenner = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug2Trenner = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZug2Tage = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZug2Ziel = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZug2Start = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZug2Nr = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug2Text = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug2Rahmen = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug3Trenner = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZug3Tage = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZug3Ziel = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZug3Start = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZug3Nr = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug3Text = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug3Rahmen = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug4Trenner = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZug4Tage = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZug4Ziel = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZug4Start = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZug4Nr = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug4Text = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug4Rahmen = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel29 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBNaechsterHalt = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBFIS = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBGPS = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel34 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBELA = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel36 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel37 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // vBZug1Rahmen
            // 
            this.vBZug1Rahmen.Blinking = false;
            this.vBZug1Rahmen.BlinkingInterval = 500;
            this.vBZug1Rahmen.DimControl = true;
            this.vBZug1Rahmen.Image = null;
            this.vBZug1Rahmen.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug1Rahmen.LineBreakStep = 10;
            this.vBZug1Rahmen.Location = new System.Drawing.Point(0, 29);
            this.vBZug1Rahmen.Name = "vBZug1Rahmen";
            this.vBZug1Rahmen.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug1Rahmen.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug1Rahmen.Selected = false;
            this.vBZug1Rahmen.Size = new System.Drawing.Size(522, 61);
            this.vBZug1Rahmen.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vBZug1Rahmen.TabIndex = 10;
            this.vBZug1Rahmen.Text = "valueBevel7";
            this.vBZug1Rahmen.Value = null;
            this.vBZug1Rahmen.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZug1Text
            // 
            this.vBZug1Text.Blinking = false;
            this.vBZug1Text.BlinkingInterval = 500;
            this.vBZug1Text.DimControl = true;
            this.vBZug1Text.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug1Text.Image = null;
            this.vBZug1Text.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug1Text.LineBreakStep = 10;
            this.vBZug1Text.Location = new System.Drawing.Point(3, 47);
            this.vBZug1Text.Name = "vBZug1Text";
            this.vBZug1Text.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug1Text.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug1Text.Selected = false;
            this.vBZug1Text.Size = new System.Drawing.Size(68, 24);
            this.vBZug1Text.Style = WinFormsControls.BevelStyle.Flat;
            this.vBZug1Text.TabIndex = 12;
            this.vBZug1Text.Text = "valueBevel8";
            this.vBZug1Text.Value = "Zug 1";
            this.vBZug1Text.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZug1Nr
            // 
            this.vbZug1Nr.Blinking = false;
            this.vbZug1Nr.BlinkingInterval = 500;
            this.vbZug1Nr.DimControl = true;
            this.vbZug1Nr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZug1Nr.Image = null;
            this.vbZug1Nr.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZug1Nr.LineBreakStep = 10;
            this.vbZug1Nr.Location = new System.Drawing.Point(76, 47);
            this.vbZug1Nr.Name = "vbZug1Nr";
            this.vbZug1Nr.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZug1Nr.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZug1Nr.Selected = false;
            this.vbZug1Nr.Size = new System.Drawing.Size(94, 24);
            this.vbZug1Nr.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbZug1Nr.TabIndex = 13;
            this.vbZug1Nr.Text = "valueBevel1";
            this.vbZug1Nr.Value = "";
            this.vbZug1Nr.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZug1Start
            // 
            this.vbZug1Start.Blinking = false;
            this.vbZug1Start.BlinkingInterval = 500;
            this.vbZug1Start.DimControl = true;
            this.vbZug1Start.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZug1Start.Image = null;
            this.vbZug1Start.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZug1Start.LineBreakStep = 10;
            this.vbZug1Start.Location = new System.Drawing.Point(186, 36);
            this.vbZug1Start.Name = "vbZug1Start";
            this.vbZug1Start.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZug1Start.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZug1Start.Selected = false;
            this.vbZug1Start.Size = new System.Drawing.Size(150, 20);
            this.vbZug1Start.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbZug1Start.TabIndex = 14;
            this.vbZug1Start.Text = "valueBevel2";
            this.vbZug1Start.Value = "";
            this.vbZug1Start.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZug1Ziel
            // 
            this.vbZug1Ziel.Blinking = false;
            this.vbZug1Ziel.BlinkingInterval = 500;
            this.vbZug1Ziel.DimControl = true;
            this.vbZug1Ziel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZug1Ziel.Image = null;
            this.vbZug1Ziel.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZug1Ziel.LineBreakStep = 10;
            this.vbZug1Ziel.Location = new System.Drawing.Point(362, 36);
            this.vbZug1Ziel.Name = "vbZug1Ziel";
            this.vbZug1Ziel.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZug1Ziel.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZug1Ziel.Selected = false;
            this.vbZug1Ziel.Size = new System.Drawing.Size(150, 20);
            this.vbZug1Ziel.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbZug1Ziel.TabIndex = 15;
            this.vbZug1Ziel.Text = "valueBevel3";
            this.vbZug1Ziel.Value = "";
            this.vbZug1Ziel.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZug1Tage
            // 
            this.vbZug1Tage.Blinking = false;
            this.vbZug1Tage.BlinkingInterval = 500;
            this.vbZug1Tage.DimControl = true;
            this.vbZug1Tage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZug1Tage.Image = null;
            this.vbZug1Tage.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZug1Tage.LineBreakStep = 10;
            this.vbZug1Tage.Location = new System.Drawing.Point(186, 62);
            this.vbZug1Tage.Name = "vbZug1Tage";
            this.vbZug1Tage.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZug1Tage.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZug1Tage.Selected = false;
            this.vbZug1Tage.Size = new System.Drawing.Size(326, 20);
            this.vbZug1Tage.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbZug1Tage.TabIndex = 16;
            this.vbZug1Tage.Text = "valueBevel5";
            this.vbZug1Tage.Value = "";
            this.vbZug1Tage.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vBZug1Trenner
            // 
            this.vBZug1Trenner.Blinking = false;
            this.vBZug1Trenner.BlinkingInterval = 500;
            this.vBZug1Trenner.DimControl = true;
            this.vBZug1Trenner.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug1Trenner.Image = null;
            this.vBZug1Trenner.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug1Trenner.LineBreakStep = 10;
            this.vBZug1Trenner.Location = new System.Drawing.Point(346, 36);
            this.vBZug1Trenner.Name = "vBZug1Trenner";
            this.vBZug1Trenner.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug1Trenner.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug1Trenner.Selected = false;
            this.vBZug1Trenner.Size = new System.Drawing.Size(5, 24);
            this.vBZug1Trenner.Style = WinFormsControls.BevelStyle.Flat;
            this.vBZug1Trenner.TabIndex = 17;
            this.vBZug1Trenner.Text = "valueBevel4";
            this.vBZug1Trenner.Value = "/";
            this.vBZug1Trenner.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZug2Trenner
            // 
            this.vBZug2Trenner.Blinking = false;
            this.vBZug2Trenner.BlinkingInterval = 500;
            this.vBZug2Trenner.DimControl = true;
            this.vBZug2Trenner.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug2Trenner.Image = null;
            this.vBZug2Trenner.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug2Trenner.LineBreakStep = 10;
            this.vBZug2Trenner.Location = new System.Drawing.Point(346, 96);
            this.vBZug2Trenner.Name = "vBZug2Trenner";
            this.vBZug2Trenner.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug2Trenner.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug2Trenner.Selected = false;
            this.vBZug2Trenner.Size = new System.Drawing.Size(5, 24);
            this.vBZug2Trenner.Style = WinFormsControls.BevelStyle.Flat;
            this.vBZug2Trenner.TabIndex = 24;
            this.vBZug2Trenner.Text = "valueBevel6";
            this.vBZug2Trenner.Value = "/";
            this.vBZug2Trenner.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZug2Tage
            // 
            this.vbZug2Tage.Blinking = false;
            this.vbZug2Tage.BlinkingInterval = 500;
            this.vbZug2Tage.DimControl = true;
            this.vbZug2Tage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZug2Tage.Image = null;
            this.vbZug2Tage.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZug2Tage.LineBreakStep = 10;
            this.vbZug2Tage.Location = new System.Drawing.Point(186, 122);
            this.vbZug2Tage.Name = "vbZug2Tage";
            this.vbZug2Tage.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZug2Tage.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZug2Tage.Selected = false;
            this.vbZug2Tage.Size = new System.Drawing.Size(326, 20);
            this.vbZug2Tage.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbZug2Tage.TabIndex = 23;
            this.vbZug2Tage.Text = "valueBevel9";
            this.vbZug2Tage.Value = null;
            this.vbZug2Tage.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZug2Ziel
            // 
            this.vbZug2Ziel.Blinking = false;
            this.vbZug2Ziel.BlinkingInterval = 500;
            this.vbZug2Ziel.DimControl = true;
            this.vbZug2Ziel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZug2Ziel.Image = null;
            this.vbZug2Ziel.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZug2Ziel.LineBreakStep = 10;
            this.vbZug2Ziel.Location = new System.Drawing.Point(362, 96);
            this.vbZug2Ziel.Name = "vbZug2Ziel";
            this.vbZug2Ziel.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZug2Ziel.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZug2Ziel.Selected = false;
            this.vbZug2Ziel.Size = new System.Drawing.Size(150, 20);
            this.vbZug2Ziel.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbZug2Ziel.TabIndex = 22;
            this.vbZug2Ziel.Text = "valueBevel10";
            this.vbZug2Ziel.Value = null;
            this.vbZug2Ziel.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZug2Start
            // 
            this.vbZug2Start.Blinking = false;
            this.vbZug2Start.BlinkingInterval = 500;
            this.vbZug2Start.DimControl = true;
            this.vbZug2Start.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZug2Start.Image = null;
            this.vbZug2Start.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZug2Start.LineBreakStep = 10;
            this.vbZug2Start.Location = new System.Drawing.Point(186, 96);
            this.vbZug2Start.Name = "vbZug2Start";
            this.vbZug2Start.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZug2Start.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZug2Start.Selected = false;
            this.vbZug2Start.Size = new System.Drawing.Size(150, 20);
            this.vbZug2Start.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbZug2Start.TabIndex = 21;
            this.vbZug2Start.Text = "valueBevel11";
            this.vbZug2Start.Value = null;
            this.vbZug2Start.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZug2Nr
            // 
            this.vbZug2Nr.Blinking = false;
            this.vbZug2Nr.BlinkingInterval = 500;
            this.vbZug2Nr.DimControl = true;
            this.vbZug2Nr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZug2Nr.Image = null;
            this.vbZug2Nr.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZug2Nr.LineBreakStep = 10;
            this.vbZug2Nr.Location = new System.Drawing.Point(76, 107);
            this.vbZug2Nr.Name = "vbZug2Nr";
            this.vbZug2Nr.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZug2Nr.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZug2Nr.Selected = false;
            this.vbZug2Nr.Size = new System.Drawing.Size(94, 24);
            this.vbZug2Nr.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbZug2Nr.TabIndex = 20;
            this.vbZug2Nr.Text = "valueBevel12";
            this.vbZug2Nr.Value = null;
            this.vbZug2Nr.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vBZug2Text
            // 
            this.vBZug2Text.Blinking = false;
            this.vBZug2Text.BlinkingInterval = 500;
            this.vBZug2Text.DimControl = true;
            this.vBZug2Text.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug2Text.Image = null;
            this.vBZug2Text.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug2Text.LineBreakStep = 10;
            this.vBZug2Text.Location = new System.Drawing.Point(3, 107);
            this.vBZug2Text.Name = "vBZug2Text";
            this.vBZug2Text.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug2Text.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug2Text.Selected = false;
            this.vBZug2Text.Size = new System.Drawing.Size(68, 24);
            this.vBZug2Text.Style = WinFormsControls.BevelStyle.Flat;
            this.vBZug2Text.TabIndex = 19;
            this.vBZug2Text.Text = "valueBevel13";
            this.vBZug2Text.Value = "Zug 2";
            this.vBZug2Text.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZug2Rahmen
            // 
            this.vBZug2Rahmen.Blinking = false;
            this.vBZug2Rahmen.BlinkingInterval = 500;
            this.vBZug2Rahmen.DimControl = true;
            this.vBZug2Rahmen.Image = null;
            this.vBZug2Rahmen.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug2Rahmen.LineBreakStep = 10;
            this.vBZug2Rahmen.Location = new System.Drawing.Point(0, 89);
            this.vBZug2Rahmen.Name = "vBZug2Rahmen";
            this.vBZug2Rahmen.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug2Rahmen.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug2Rahmen.Selected = false;
            this.vBZug2Rahmen.Size = new System.Drawing.Size(522, 61);
            this.vBZug2Rahmen.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vBZug2Rahmen.TabIndex = 18;
            this.vBZug2Rahmen.Text = "valueBevel14";
            this.vBZug2Rahmen.Value = null;
            this.vBZug2Rahmen.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZug3Trenner
            // 
            this.vBZug3Trenner.Blinking = false;
            this.vBZug3Trenner.BlinkingInterval = 500;
            this.vBZug3Trenner.DimControl = true;
            this.vBZug3Trenner.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug3Trenner.Image = null;
            this.vBZug3Trenner.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug3Trenner.LineBreakStep = 10;
            this.vBZug3Trenner.Location = new System.Drawing.Point(346, 156);
            this.vBZug3Trenner.Name = "vBZug3Trenner";
            this.vBZug3Trenner.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug3Trenner.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug3Trenner.Selected = false;
            this.vBZug3Trenner.Size = new System.Drawing.Size(5, 24);
            this.vBZug3Trenner.Style = WinFormsControls.BevelStyle.Flat;
            this.vBZug3Trenner.TabIndex = 31;
            this.vBZug3Trenner.Text = "valueBevel15";
            this.vBZug3Trenner.Value = "/";
            this.vBZug3Trenner.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZug3Tage
            // 
            this.vbZug3Tage.Blinking = false;
            this.vbZug3Tage.BlinkingInterval = 500;
            this.vbZug3Tage.DimControl = true;
            this.vbZug3Tage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZug3Tage.Image = null;
            this.vbZug3Tage.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZug3Tage.LineBreakStep = 10;
            this.vbZug3Tage.Location = new System.Drawing.Point(186, 182);
            this.vbZug3Tage.Name = "vbZug3Tage";
            this.vbZug3Tage.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZug3Tage.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZug3Tage.Selected = false;
            this.vbZug3Tage.Size = new System.Drawing.Size(326, 20);
            this.vbZug3Tage.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbZug3Tage.TabIndex = 30;
            this.vbZug3Tage.Text = "valueBevel16";
            this.vbZug3Tage.Value = null;
            this.vbZug3Tage.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZug3Ziel
            // 
            this.vbZug3Ziel.Blinking = false;
            this.vbZug3Ziel.BlinkingInterval = 500;
            this.vbZug3Ziel.DimControl = true;
            this.vbZug3Ziel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZug3Ziel.Image = null;
            this.vbZug3Ziel.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZug3Ziel.LineBreakStep = 10;
            this.vbZug3Ziel.Location = new System.Drawing.Point(362, 156);
            this.vbZug3Ziel.Name = "vbZug3Ziel";
            this.vbZug3Ziel.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZug3Ziel.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZug3Ziel.Selected = false;
            this.vbZug3Ziel.Size = new System.Drawing.Size(150, 20);
            this.vbZug3Ziel.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbZug3Ziel.TabIndex = 29;
            this.vbZug3Ziel.Text = "valueBevel17";
            this.vbZug3Ziel.Value = null;
            this.vbZug3Ziel.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZug3Start
            // 
            this.vbZug3Start.Blinking = false;
            this.vbZug3Start.BlinkingInterval = 500;
            this.vbZug3Start.DimControl = true;
            this.vbZug3Start.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZug3Start.Image = null;
            this.vbZug3Start.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZug3Start.LineBreakStep = 10;
            this.vbZug3Start.Location = new System.Drawing.Point(186, 156);
            this.vbZug3Start.Name = "vbZug3Start";
            this.vbZug3Start.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZug3Start.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZug3Start.Selected = false;
            this.vbZug3Start.Size = new System.Drawing.Size(150, 20);
            this.vbZug3Start.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbZug3Start.TabIndex = 28;
            this.vbZug3Start.Text = "valueBevel18";
            this.vbZug3Start.Value = null;
            this.vbZug3Start.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZug3Nr
            // 
            this.vbZug3Nr.Blinking = false;
            this.vbZug3Nr.BlinkingInterval = 500;
            this.vbZug3Nr.DimControl = true;
            this.vbZug3Nr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZug3Nr.Image = null;
            this.vbZug3Nr.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZug3Nr.LineBreakStep = 10;
            this.vbZug3Nr.Location = new System.Drawing.Point(76, 167);
            this.vbZug3Nr.Name = "vbZug3Nr";
            this.vbZug3Nr.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZug3Nr.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZug3Nr.Selected = false;
            this.vbZug3Nr.Size = new System.Drawing.Size(94, 24);
            this.vbZug3Nr.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbZug3Nr.TabIndex = 27;
            this.vbZug3Nr.Text = "valueBevel19";
            this.vbZug3Nr.Value = null;
            this.vbZug3Nr.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vBZug3Text
            // 
            this.vBZug3Text.Blinking = false;
            this.vBZug3Text.BlinkingInterval = 500;
            this.vBZug3Text.DimControl = true;
            this.vBZug3Text.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug3Text.Image = null;
            this.vBZug3Text.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug3Text.LineBreakStep = 10;
            this.vBZug3Text.Location = new System.Drawing.Point(3, 167);
            this.vBZug3Text.Name = "vBZug3Text";
            this.vBZug3Text.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug3Text.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug3Text.Selected = false;
            this.vBZug3Text.Size = new System.Drawing.Size(68, 24);
            this.vBZug3Text.Style = WinFormsControls.BevelStyle.Flat;
            this.vBZug3Text.TabIndex = 26;
            this.vBZug3Text.Text = "valueBevel20";
            this.vBZug3Text.Value = "Zug 3";
            this.vBZug3Text.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZug3Rahmen
            // 
            this.vBZug3Rahmen.Blinking = false;
            this.vBZug3Rahmen.BlinkingInterval = 500;
            this.vBZug3Rahmen.DimControl = true;
            this.vBZug3Rahmen.Image = null;
            this.vBZug3Rahmen.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug3Rahmen.LineBreakStep = 10;
            this.vBZug3Rahmen.Location = new System.Drawing.Point(0, 149);
            this.vBZug3Rahmen.Name = "vBZug3Rahmen";
            this.vBZug3Rahmen.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug3Rahmen.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug3Rahmen.Selected = false;
            this.vBZug3Rahmen.Size = new System.Drawing.Size(522, 61);
            this.vBZug3Rahmen.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vBZug3Rahmen.TabIndex = 25;
            this.vBZug3Rahmen.Text = "valueBevel21";
            this.vBZug3Rahmen.Value = null;
            this.vBZug3Rahmen.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZug4Trenner
            // 
            this.vBZug4Trenner.Blinking = false;
            this.vBZug4Trenner.BlinkingInterval = 500;
            this.vBZug4Trenner.DimControl = true;
            this.vBZug4Trenner.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug4Trenner.Image = null;
            this.vBZug4Trenner.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug4Trenner.LineBreakStep = 10;
            this.vBZug4Trenner.Location = new System.Drawing.Point(346, 216);
            this.vBZug4Trenner.Name = "vBZug4Trenner";
            this.vBZug4Trenner.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug4Trenner.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug4Trenner.Selected = false;
            this.vBZug4Trenner.Size = new System.Drawing.Size(5, 24);
            this.vBZug4Trenner.Style = WinFormsControls.BevelStyle.Flat;
            this.vBZug4Trenner.TabIndex = 38;
            this.vBZug4Trenner.Text = "valueBevel22";
            this.vBZug4Trenner.Value = "/";
            this.vBZug4Trenner.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZug4Tage
            // 
            this.vbZug4Tage.Blinking = false;
            this.vbZug4Tage.BlinkingInterval = 500;
            this.vbZug4Tage.DimControl = true;
            this.vbZug4Tage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZug4Tage.Image = null;
            this.vbZug4Tage.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZug4Tage.LineBreakStep = 10;
            this.vbZug4Tage.Location = new System.Drawing.Point(186, 242);
            this.vbZug4Tage.Name = "vbZug4Tage";
            this.vbZug4Tage.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZug4Tage.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZug4Tage.Selected = false;
            this.vbZug4Tage.Size = new System.Drawing.Size(326, 20);
            this.vbZug4Tage.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbZug4Tage.TabIndex = 37;
            this.vbZug4Tage.Text = "valueBevel23";
            this.vbZug4Tage.Value = null;
            this.vbZug4Tage.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZug4Ziel
            // 
            this.vbZug4Ziel.Blinking = false;
            this.vbZug4Ziel.BlinkingInterval = 500;
            this.vbZug4Ziel.DimControl = true;
            this.vbZug4Ziel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZug4Ziel.Image = null;
            this.vbZug4Ziel.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZug4Ziel.LineBreakStep = 10;
            this.vbZug4Ziel.Location = new System.Drawing.Point(362, 216);
            this.vbZug4Ziel.Name = "vbZug4Ziel";
            this.vbZug4Ziel.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZug4Ziel.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZug4Ziel.Selected = false;
            this.vbZug4Ziel.Size = new System.Drawing.Size(150, 20);
            this.vbZug4Ziel.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbZug4Ziel.TabIndex = 36;
            this.vbZug4Ziel.Text = "valueBevel24";
            this.vbZug4Ziel.Value = null;
            this.vbZug4Ziel.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZug4Start
            // 
            this.vbZug4Start.Blinking = false;
            this.vbZug4Start.BlinkingInterval = 500;
            this.vbZug4Start.DimControl = true;
            this.vbZug4Start.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZug4Start.Image = null;
            this.vbZug4Start.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZug4Start.LineBreakStep = 10;
            this.vbZug4Start.Location = new System.Drawing.Point(186, 216);
            this.vbZug4Start.Name = "vbZug4Start";
            this.vbZug4Start.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZug4Start.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZug4Start.Selected = false;
            this.vbZug4Start.Size = new System.Drawing.Size(150, 20);
            this.vbZug4Start.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbZug4Start.TabIndex = 35;
            this.vbZug4Start.Text = "valueBevel25";
            this.vbZug4Start.Value = null;
            this.vbZug4Start.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZug4Nr
            // 
            this.vbZug4Nr.Blinking = false;
            this.vbZug4Nr.BlinkingInterval = 500;
            this.vbZug4Nr.DimControl = true;
            this.vbZug4Nr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZug4Nr.Image = null;
            this.vbZug4Nr.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZug4Nr.LineBreakStep = 10;
            this.vbZug4Nr.Location = new System.Drawing.Point(76, 227);
            this.vbZug4Nr.Name = "vbZug4Nr";
            this.vbZug4Nr.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZug4Nr.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZug4Nr.Selected = false;
            this.vbZug4Nr.Size = new System.Drawing.Size(94, 24);
            this.vbZug4Nr.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vbZug4Nr.TabIndex = 34;
            this.vbZug4Nr.Text = "valueBevel26";
            this.vbZug4Nr.Value = null;
            this.vbZug4Nr.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vBZug4Text
            // 
            this.vBZug4Text.Blinking = false;
            this.vBZug4Text.BlinkingInterval = 500;
            this.vBZug4Text.DimControl = true;
            this.vBZug4Text.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug4Text.Image = null;
            this.vBZug4Text.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug4Text.LineBreakStep = 10;
            this.vBZug4Text.Location = new System.Drawing.Point(3, 227);
            this.vBZug4Text.Name = "vBZug4Text";
            this.vBZug4Text.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug4Text.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug4Text.Selected = false;
            this.vBZug4Text.Size = new System.Drawing.Size(68, 24);
            this.vBZug4Text.Style = WinFormsControls.BevelStyle.Flat;
            this.vBZug4Text.TabIndex = 33;
            this.vBZug4Text.Text = "valueBevel27";
            this.vBZug4Text.Value = "Zug 4";
            this.vBZug4Text.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZug4Rahmen
            // 
            this.vBZug4Rahmen.Blinking = false;
            this.vBZug4Rahmen.BlinkingInterval = 500;
            this.vBZug4Rahmen.DimControl = true;
            this.vBZug4Rahmen.Image = null;
            this.vBZug4Rahmen.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug4Rahmen.LineBreakStep = 10;
            this.vBZug4Rahmen.Location = new System.Drawing.Point(0, 209);
            this.vBZug4Rahmen.Name = "vBZug4Rahmen";
            this.vBZug4Rahmen.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug4Rahmen.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug4Rahmen.Selected = false;
            this.vBZug4Rahmen.Size = new System.Drawing.Size(522, 61);
            this.vBZug4Rahmen.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vBZug4Rahmen.TabIndex = 32;
            this.vBZug4Rahmen.Text = "valueBevel28";
            this.vBZug4Rahmen.Value = null;
            this.vBZug4Rahmen.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel29
            // 
            this.valueBevel29.Blinking = false;
            this.valueBevel29.BlinkingInterval = 500;
            this.valueBevel29.DimControl = true;
            this.valueBevel29.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel29.Image = null;
            this.valueBevel29.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel29.LineBreakStep = 10;
            this.valueBevel29.Location = new System.Drawing.Point(3, 286);
            this.valueBevel29.Name = "valueBevel29";
            this.valueBevel29.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel29.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel29.Selected = false;
            this.valueBevel29.Size = new System.Drawing.Size(230, 24);
            this.valueBevel29.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel29.TabIndex = 39;
            this.valueBevel29.Text = "valueBevel29";
            this.valueBevel29.Value = "Nächster Halt:";
            this.valueBevel29.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBNaechsterHalt
            // 
            this.vBNaechsterHalt.Blinking = false;
            this.vBNaechsterHalt.BlinkingInterval = 500;
            this.vBNaechsterHalt.DimControl = true;
            this.vBNaechsterHalt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBNaechsterHalt.Image = null;
            this.vBNaechsterHalt.ImageSize = new System.Drawing.Size(0, 0);
            this.vBNaechsterHalt.LineBreakStep = 10;
            this.vBNaechsterHalt.Location = new System.Drawing.Point(3, 313);
            this.vBNaechsterHalt.Name = "vBNaechsterHalt";
            this.vBNaechsterHalt.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBNaechsterHalt.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBNaechsterHalt.Selected = false;
            this.vBNaechsterHalt.Size = new System.Drawing.Size(230, 28);
            this.vBNaechsterHalt.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vBNaechsterHalt.TabIndex = 40;
            this.vBNaechsterHalt.Text = "valueBevel30";
            this.vBNaechsterHalt.Value = "";
            this.vBNaechsterHalt.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBFIS
            // 
            this.vBFIS.Blinking = false;
            this.vBFIS.BlinkingInterval = 500;
            this.vBFIS.DimControl = true;
            this.vBFIS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBFIS.Image = null;
            this.vBFIS.ImageSize = new System.Drawing.Size(0, 0);
            this.vBFIS.LineBreakStep = 10;
            this.vBFIS.Location = new System.Drawing.Point(245, 313);
            this.vBFIS.Name = "vBFIS";
            this.vBFIS.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBFIS.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBFIS.Selected = false;
            this.vBFIS.Size = new System.Drawing.Size(85, 28);
            this.vBFIS.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vBFIS.TabIndex = 42;
            this.vBFIS.Text = "valueBevel31";
            this.vBFIS.Value = null;
            this.vBFIS.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel32
            // 
            this.valueBevel32.Blinking = false;
            this.valueBevel32.BlinkingInterval = 500;
            this.valueBevel32.DimControl = true;
            this.valueBevel32.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel32.Image = null;
            this.valueBevel32.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel32.LineBreakStep = 10;
            this.valueBevel32.Location = new System.Drawing.Point(245, 286);
            this.valueBevel32.Name = "valueBevel32";
            this.valueBevel32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel32.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel32.Selected = false;
            this.valueBevel32.Size = new System.Drawing.Size(85, 28);
            this.valueBevel32.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel32.TabIndex = 41;
            this.valueBevel32.Text = "valueBevel32";
            this.valueBevel32.Value = "FIS:";
            this.valueBevel32.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBGPS
            // 
            this.vBGPS.Blinking = false;
            this.vBGPS.BlinkingInterval = 500;
            this.vBGPS.DimControl = true;
            this.vBGPS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBGPS.Image = null;
            this.vBGPS.ImageSize = new System.Drawing.Size(0, 0);
            this.vBGPS.LineBreakStep = 10;
            this.vBGPS.Location = new System.Drawing.Point(341, 313);
            this.vBGPS.Name = "vBGPS";
            this.vBGPS.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBGPS.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBGPS.Selected = false;
            this.vBGPS.Size = new System.Drawing.Size(85, 28);
            this.vBGPS.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vBGPS.TabIndex = 44;
            this.vBGPS.Text = "valueBevel33";
            this.vBGPS.Value = "AUS";
            this.vBGPS.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel34
            // 
            this.valueBevel34.Blinking = false;
            this.valueBevel34.BlinkingInterval = 500;
            this.valueBevel34.DimControl = true;
            this.valueBevel34.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel34.Image = null;
            this.valueBevel34.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel34.LineBreakStep = 10;
            this.valueBevel34.Location = new System.Drawing.Point(341, 286);
            this.valueBevel34.Name = "valueBevel34";
            this.valueBevel34.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel34.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel34.Selected = false;
            this.valueBevel34.Size = new System.Drawing.Size(85, 28);
            this.valueBevel34.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel34.TabIndex = 43;
            this.valueBevel34.Text = "valueBevel34";
            this.valueBevel34.Value = "GPS:";
            this.valueBevel34.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBELA
            // 
            this.vBELA.Blinking = false;
            this.vBELA.BlinkingInterval = 500;
            this.vBELA.DimControl = true;
            this.vBELA.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBELA.Image = null;
            this.vBELA.ImageSize = new System.Drawing.Size(0, 0);
            this.vBELA.LineBreakStep = 10;
            this.vBELA.Location = new System.Drawing.Point(437, 313);
            this.vBELA.Name = "vBELA";
            this.vBELA.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBELA.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBELA.Selected = false;
            this.vBELA.Size = new System.Drawing.Size(85, 28);
            this.vBELA.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vBELA.TabIndex = 46;
            this.vBELA.Text = "valueBevel35";
            this.vBELA.Value = "EIN";
            this.vBELA.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel36
            // 
            this.valueBevel36.Blinking = false;
            this.valueBevel36.BlinkingInterval = 500;
            this.valueBevel36.DimControl = true;
            this.valueBevel36.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel36.Image = null;
            this.valueBevel36.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel36.LineBreakStep = 10;
            this.valueBevel36.Location = new System.Drawing.Point(437, 286);
            this.valueBevel36.Name = "valueBevel36";
            this.valueBevel36.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel36.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel36.Selected = false;
            this.valueBevel36.Size = new System.Drawing.Size(85, 28);
            this.valueBevel36.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel36.TabIndex = 45;
            this.valueBevel36.Text = "valueBevel36";
            this.valueBevel36.Value = "ELA:";
            this.valueBevel36.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel37
            // 
            this.valueBevel37.Blinking = false;
            this.valueBevel37.BlinkingInterval = 500;
            this.valueBevel37.DimControl = true;
            this.valueBevel37.Image = null;
            this.valueBevel37.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel37.LineBreakStep = 10;
            this.valueBevel37.Location = new System.Drawing.Point(0, 29);
            this.valueBevel37.Name = "valueBevel37";
            this.valueBevel37.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel37.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel37.Selected = false;
            this.valueBevel37.Size = new System.Drawing.Size(630, 316);
            this.valueBevel37.Style = WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.valueBevel37.TabIndex = 47;
            this.valueBevel37.Text = "valueBevel37";
            this.valueBevel37.Value = null;
            this.valueBevel37.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // Talent2_FIS_Uebersicht
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.vBELA);
            this.Controls.Add(this.valueBevel36);
            this.Controls.Add(this.vBGPS);
            this.Controls.Add(this.valueBevel34);
            this.Controls.Add(this.vBFIS);
            this.Controls.Add(this.valueBevel32);
            this.Controls.Add(this.vBNaechsterHalt);
            this.Controls.Add(this.valueBevel29);
            this.Controls.Add(this.vBZug4Trenner);
            this.Controls.Add(this.vbZug4Tage);
            this.Controls.Add(this.vbZug4Ziel);
            this.Controls.Add(this.vbZug4Start);
            this.Controls.Add(this.vbZug4Nr);
            this.Controls.Add(this.vBZug4Text);
            this.Controls.Add(this.vBZug4Rahmen);
            this.Controls.Add(this.vBZug3Trenner);
            this.Controls.Add(this.vbZug3Tage);
            this.Controls.Add(this.vbZug3Ziel);
            this.Controls.Add(this.vbZug3Start);
            this.Controls.Add(this.vbZug3Nr);
            this.Controls.Add(this.vBZug3Text);
            this.Controls.Add(this.vBZug3Rahmen);
            this.Controls.Add(this.vBZug2Trenner);
            this.Controls.Add(this.vbZug2Tage);
            this.Controls.Add(this.vbZug2Ziel);
            this.Controls.Add(this.vbZug2Start);
            this.Controls.Add(this.vbZug2Nr);
            this.Controls.Add(this.vBZug2Text);
            this.Controls.Add(this.vBZug2Rahmen);
            this.Controls.Add(this.vBZug1Trenner);
            this.Controls.Add(this.vbZug1Tage);
            this.Controls.Add(this.vbZug1Ziel);
            this.Controls.Add(this.vbZug1Start);
            this.Controls.Add(this.vbZug1Nr);
            this.Controls.Add(this.vBZug1Text);
            this.Controls.Add(this.vBZug1Rahmen);
            this.Controls.Add(this.valueBevel37);
            this.Name = "Talent2_FIS_Uebersicht";
            this.Size = new System.Drawing.Size(630, 422);
            this.ResumeLayout(false);

        }


#endregion
    }
}
