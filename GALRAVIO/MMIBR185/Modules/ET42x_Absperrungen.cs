/*
 * Shows which of up to four train units are locked off, and lets the driver lock or unlock each
 * one through soft keys. The constructor subscribes to the MVB bus, then requests the unit count
 * (unless an int arrives in args), the virtual time and the lock state. Packages from source "zsg"
 * are filtered in m_mvb_MVBEvent and handled in ZSGMessageReceived, which updates the bevels on
 * the UI thread. Each per-unit value bevel also holds that unit's lock state: non-empty text means
 * locked. Button_Pressed, GetSoftkeyText and SetInverse all read that text back. Dispose removes
 * the bus subscription.
 */
using EBuLaTools;
using GALRAVIO.MVB;
using NLog;
using GALRAVIO.MVBDevice;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class ET42x_Absperrungen : GALRAVIO_EControl
    {
        private Color GALRAVIO_BLUE;
        private Color GALRAVIO_ORANGE;
        private bool changed = false;
        private bool completed = false;
        private bool fisActive = false;
        private DIAGNOSEState localstate = DIAGNOSEState.ET_HV_OHNE;

        // Platzhalter, um den Typ der Texttafel-Ansteuerung zu speichern
        private DisplayType tz1 = DisplayType.Unknown;
        private DisplayType tz2 = DisplayType.Unknown;
        private DisplayType tz3 = DisplayType.Unknown;
        private DisplayType tz4 = DisplayType.Unknown;

        /// <summary>
        /// Passes null args, so the unit count is requested from the ZSG rather than given.
        /// </summary>
        public ET42x_Absperrungen(MVB.MVB mvb,
                                 DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {
        }

        /// <summary>
        /// -1 means not yet known. The &gt; 1, &gt; 2 and &gt; 3 checks in Button_Pressed and
        /// GetSoftkeyText then treat it like a single unit, while the rows stay as laid out until
        /// UpdateUnits runs.
        /// </summary>
        private int unitCount = -1;

        public ET42x_Absperrungen(MVB.MVB mvb,
                                    DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
            : base(mvb, localstate)
        {
            // Must run first, because the steps below use heading, rightSoftKeyButtons1 and the
            // bevels it creates.
            InitializeComponent();
            DoubleBuffered = true;

            this.localstate = localstate;
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            // Subscribing before the RequestZSGData calls below lets the handler receive their
            // replies.
            ce = mvb;
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            // Erzeugen und Definieren der Datenfelder
            heading.SetCenterText("Zug Absperren");

            rightSoftKeyButtons1.Visible = false;
            rightSoftKeyButtons1.SetButtons(new SoftKey { Text = "zurück" },
                                            new SoftKey { Text = "weiter" },
                                            new SoftKey { Text = "Über-\nnehmen" },
                                            null);

            // An int gives the unit count directly; for example, 2 shows rows 1 and 2 and hides 3
            // and 4. A null or non-int value falls back to asking the ZSG.
            if (args != null && args is int)
            {
                unitCount = (int)args;

                UpdateUnits();
            }
            else
            {
                RequestZSGData("REQUEST_UNITS");
            }

            SetBrightness(m_localstate.Brightness);

            // Time and lock state are requested whichever branch ran above.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_LOCKED_CARS");
        }

        public override void Dispose()
        {
            // Clearing ce makes a second Dispose skip the unsubscribe.
            if (ce != null)
            {
                ce.MVBEvent -= m_mvb_MVBEvent;
                ce = null;
            }
            base.Dispose();
        }

        public override void SetInverse(bool value)
        {
            base.SetInverse(value);

            // Jetzt sind alle Komponenten gesetzt
            if (vbZ1V == null) return;

            // Returns early while the bevels do not yet exist. Lock state is read back from the
            // bevel text: "abgesperrt" has length > 1, while the empty string and the initial "?"
            // do not. Each row is recoloured with the locked colour for the new inverse mode or
            // with the plain background.
            SetCar(vbZ1V.Value.Length > 1, vbZ1V);
            SetCar(vbZ2V.Value.Length > 1, vbZ2V);
            SetCar(vbZ3V.Value.Length > 1, vbZ3V);
            SetCar(vbZ4V.Value.Length > 1, vbZ4V);
        }

        public override bool ShowStatusLine { get { return true; } }

        private void m_mvb_MVBEvent(MVBPackage package)
        {
            string source = package.Source.ToLower();
            string target = package.Target.ToLower();

            // Targets are compared in lower case. Packages for any target other than these four
            // are ignored.
            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd")
                return;

            try
            {
                // A zsg package for broadcast, mfd or ccd is handled only as ZSG data. Packages
                // for "tdd" pass the filter above but reach neither handler.
                if (target == "broadcast" || target == "mfd" ||
                    target == "ccd")
                {
                    if (source == "zsg")
                    {
                        ZSGMessageReceived(package);
                        return;
                    }
                }

                if (target == "broadcast")
                {
                    OtherMessageReceived(package);
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing or casting package data is shown in a message box
                // rather than passed back to the bus.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void ZSGMessageReceived(MVBPackage package)
        {
            string[] units;

            switch (package.ID)
            {                
                // The unit count is the number of '#'-separated entries; for example, "A#B#C"
                // gives 3. An empty string still splits into one entry, giving 1.
                case "units_list":
                    units = ((string)package.Data).Split('#');
                    unitCount = units.Length;

                    UpdateUnits();

                    break;

                case "virtual_time":
                    // Data must be a DateTime, or the cast throws.
                    DateTime dt = (DateTime)package.Data;
                    heading.SetDateTime(dt.ToShortDateString(), dt.ToLongTimeString());
                    break;

                case "locked_cars":
                    // Expects at least four '|'-separated booleans. For example,
                    // "True|False|False|True" marks units 1 and 4 locked. Fewer entries or text
                    // other than true/false throws, and the event handler catches it. Parsing runs
                    // on the calling thread; only the bevel updates are marshalled to the UI.
                    var lockedCars = ((string)package.Data).Split('|');

                    bool locked1 = bool.Parse(lockedCars[0]);
                    bool locked2 = bool.Parse(lockedCars[1]);
                    bool locked3 = bool.Parse(lockedCars[2]);
                    bool locked4 = bool.Parse(lockedCars[3]);

                    EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
                    {
                        SetCar(locked1, vbZ1V);
                        SetCar(locked2, vbZ2V);
                        SetCar(locked3, vbZ3V);
                        SetCar(locked4, vbZ4V);

                        // Raised after all four bevels are set, so soft key labels derived from
                        // the bevel text match the new state.
                        FireButtonChangedEvent();
                    });

                    break;
            }            
        }

        /// <summary>
        /// The bevel text is the only record of lock state: "abgesperrt" when locked, empty when
        /// free.
        /// </summary>
        private void SetCar(bool islocked, ValueBevel bevel)
        {
            if (islocked) 
            { 
                bevel.Value = "abgesperrt";                
                bevel.BackColor = ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(inverse);
            }
            else
            {
                bevel.Value = "";
                bevel.BackColor = BackColor;
            }
        }

        private void UpdateUnits()
        {
            EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
                // Row 1 is never hidden. Each further row needs a larger count; for example,
                // unitCount 3 shows rows 1 to 3 and hides row 4.
                vbZ4.Visible = vbZ4V.Visible = unitCount > 3;
                vbZ3.Visible = vbZ3V.Visible = unitCount > 2;
                vbZ2.Visible = vbZ2V.Visible = unitCount > 1;
            });
        }

        /// <summary>
        /// Broadcast packages from sources other than zsg end here with no effect.
        /// </summary>
        private void OtherMessageReceived(MVBPackage package)
        {            
        }

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                    // Dieses Modul bietet keine direkten Funktionen... das geht alles über die Softkeys

                case ButtonType.B0:
                    // Returns to the ET42x_Grundbild module.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild).ToString(), true);
                    break;

                // Zug-Absperraktionen
                case ButtonType.B1:
                    // The display changes only when a later locked_cars reply arrives, not here.
                    RequestZSGData("UNLOCK_ALL_CARS");                    
                    break;

                // Sends the toggled state: an empty bevel sends "True" (lock), "abgesperrt" sends
                // "False". Keys for units beyond unitCount send nothing.
                case ButtonType.B2: SendData("LOCK_CAR1", String.IsNullOrEmpty(vbZ1V.Value).ToString(), "zsg"); break;
                case ButtonType.B3: if (unitCount > 1) SendData("LOCK_CAR2", String.IsNullOrEmpty(vbZ2V.Value).ToString(), "zsg"); break;
                case ButtonType.B4: if (unitCount > 2) SendData("LOCK_CAR3", String.IsNullOrEmpty(vbZ3V.Value).ToString(), "zsg"); break;
                case ButtonType.B5: if (unitCount > 3) SendData("LOCK_CAR4", String.IsNullOrEmpty(vbZ4V.Value).ToString(), "zsg"); break;

                case ButtonType.C:
                    FireReturnToLastControl();
                    break;

                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true);
                    break;

                // Both speed keys open the same fault-help module and differ only in the last
                // argument.
                case ButtonType.V_EQ_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, false);
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, true);
                    break;

                // Inverse and brightness are handed on to the host.
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;

                // These keys are consumed here so they have no effect on this screen.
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
                    // ALle anderen Knöpfe dürfen nicht ins Grundbild weiterreichen
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Entries two to five label the per-unit toggles: "Absp." while the bevel is empty,
        /// "Aufh." once it holds text. They stay blank for units beyond unitCount; for example,
        /// unitCount 2 leaves entries four and five blank.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            var ret = new List<Tuple<string, string, string>>(10);

            ret.Add(new Tuple<string, string, string>("Zugv.", "Aufh.", ""));

            if (String.IsNullOrEmpty(vbZ1V.Value))
                ret.Add(new Tuple<string, string, string>("Zug1", "Absp.", ""));
            else
                ret.Add(new Tuple<string, string, string>("Zug1", "Aufh.", ""));

            if (unitCount > 1)
            {
                if (String.IsNullOrEmpty(vbZ2V.Value))
                    ret.Add(new Tuple<string, string, string>("Zug2", "Absp.", ""));
                else
                    ret.Add(new Tuple<string, string, string>("Zug2", "Aufh.", ""));
            }
            else
            {
                ret.Add(new Tuple<string, string, string>("", "", ""));
            }

            if (unitCount > 2)
            {
                if (String.IsNullOrEmpty(vbZ3V.Value))
                    ret.Add(new Tuple<string, string, string>("Zug3", "Absp.", ""));
                else
                    ret.Add(new Tuple<string, string, string>("Zug3", "Aufh.", ""));
            }
            else
            {
                ret.Add(new Tuple<string, string, string>("", "", ""));
            }

            if (unitCount > 3)
            {
                if (String.IsNullOrEmpty(vbZ4V.Value))
                    ret.Add(new Tuple<string, string, string>("Zug4", "Absp.", ""));
                else
                    ret.Add(new Tuple<string, string, string>("Zug4", "Aufh.", ""));
            }
            else
            {
                ret.Add(new Tuple<string, string, string>("", "", ""));
            }

            ret.Add(new Tuple<string, string, string>("", " ", ""));
            ret.Add(new Tuple<string, string, string>("", "", ""));
            ret.Add(new Tuple<string, string, string>("", "", ""));
            ret.Add(new Tuple<string, string, string>("", "", ""));
            ret.Add(new Tuple<string, string, string>("G", "", ""));

            return ret;
        }

        /// <summary>
        /// No soft key is shown as selected. The ten flags match the ten labels from
        /// GetSoftkeyText.
        /// </summary>
        public override List<bool> GetSoftkeySelected()
        {
            return new List<bool> { false, false, false, false, false,
                                    false, false, false, false, false };
        }
    }
}
