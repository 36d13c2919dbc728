/*
 * Supplies the softkey labels and actions for three vehicle classes. For each screen, a virtual
 * method maps a key e1 to e10 to a ButtonText with one or two label lines. Some buttons also carry
 * a ButtonAction whose command string is a fixed prefix joined with a module type or a
 * CURRENT_DISPLAY member. Traxx2E_DE defines all four screens; Traxx2E_DE_ME replaces only the
 * base screen and inherits the rest, while Traxx2E_MS overrides all four and brings its own
 * Lokdaten and Bedienen module. Several screens read VehicleManager flags (ETCSReady,
 * ETCSPlanningAreaVisible, SpeedGreaterZero, CCDDisplay) on every call, so the same key can map to
 * different buttons from one call to the next. An empty ButtonText blanks a key, and null is
 * returned for any ButtonFunction other than e1 to e10.
 */
using System;
using EBuLaTools;
using BR185Control = GALRAVIO.MMIBR185.Modules.BR185Control;

namespace GALRAVIO.MMIBR185.Vehicles
{
        #region Traxx DE

    /// <summary>Traxx 2 DB (148)</summary>
    public class Traxx2E_DE : GenericVehicle
    {
        #region Konstruktor

        /// <summary>Erstellt ein neues Objekt Traxx2_DB</summary>
        public Traxx2E_DE()
            : base(new Lokdaten_146_1_2())
        {
        }

        /// <summary>
        /// Lets a subclass supply its own Lokdaten. The parameterless constructor above routes
        /// Lokdaten_146_1_2 through the base class, and Traxx2E_MS passes Lokdaten_185 through this
        /// overload instead.
        /// </summary>
        public Traxx2E_DE(Lokdaten lokdaten)
            : base(lokdaten)
        {
        }

        #region Traxx2
        /// <summary>
        /// A static field belongs to the class, not to an instance. Subclasses declare their own
        /// Type with new, which hides this field rather than overriding it. The value read
        /// therefore depends on the class named in the access: Traxx2E_DE.Type gives Traxx2_DE, and
        /// Traxx2E_MS.Type gives Traxx2_MS.
        /// </summary>
        public static GALRAVIO.MVBDevice.DisplayType Type = GALRAVIO.MVBDevice.DisplayType.Traxx2_DE;
        /// <summary>
        /// A const is implicitly static. Traxx2E_MS declares its own private constant of the same
        /// name, which hides this one inside that class; both are true.
        /// </summary>
        protected const bool showCCD_TTD_Text = true;
        #endregion
        #endregion

        #region Displaybuttons

        /// <summary>
        /// Base screen. Keys e1, e2, e4 and e8 open modules, e6 and e7 switch the current display,
        /// and e9 sends ZERO_ENERGY_CONSUMPTION. Keys e3, e5 and e10 are only labels or blanks
        /// without an action.
        /// </summary>
        protected override ButtonText GetButtonText_Grundbild(ButtonFunction bf)
        {
            switch (bf)
            {
                // The command is the prefix plus the type's ToString(), which is its
                // namespace-qualified name. Renaming or moving the module class therefore changes
                // the command string this action carries.
                case ButtonFunction.e1:
                    //An-/Bremskraft
                    return new ButtonText("An-", "triebe")
                        {ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" +
                            typeof (Modules.Traxx2_Antrieb))};
                case ButtonFunction.e2:
                    //Wartung
                    return new ButtonText("W")
                        {ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" +
                            typeof(Modules.Traxx2_Hauptdaten))};
                // Kamera is only a label; no ButtonAction is attached on this screen or on any
                // other screen in these classes.
                case ButtonFunction.e3:
                    //Kamera
                    return new ButtonText("Kamera");
                // Only this screen, GALRAVIO_ONE_DISPLAY and the MS variant pass LokDaten to the
                // overview; the ZugBremskraft entry opens the same module without it.
                case ButtonFunction.e4:
                    //Datenübersicht (frühere Datenkomprimierung)
                    return new ButtonText("Daten-", "Übers.")
                        {ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" +
                            typeof(Modules.Traxx2E_Zugdatenuebersicht),
                            extraParameters: this.LokDaten)};
                // An empty ButtonText is returned rather than null, so the key is still drawn,
                // just without text.
                case ButtonFunction.e5:
                    //Leer
                    return new ButtonText("");
                // The label is fixed to CCD here, while the key switches to GALRAVIO_ONE_DISPLAY, where
                // the CCD/TDD label follows VehicleManager.CCDDisplay.
                case ButtonFunction.e6:
                    //CCD / TDD
                    return new ButtonText("CCD")
                        { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY) };
                // Joining an enum value with a string uses the member name, so this action reads
                // "CURRENT_DISPLAY_Z_BR".
                case ButtonFunction.e7:
                    return new ButtonText("Z / Br")
                        { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.Z_BR) };
                case ButtonFunction.e8:
                    //Bedienen
                    return new ButtonText("Bedien")
                        {ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + 
                            typeof (Modules.Traxx2E_DE_Bedienen))};
                // In Traxx2E_DE, only this screen attaches ZERO_ENERGY_CONSUMPTION to EV0. The
                // standstill branch of GetButtonText_GALRAVIO_ONE_DISPLAY shows the same label
                // with no action.
                case ButtonFunction.e9:
                    return new ButtonText("EV0")
                        { ButtonAction = new ButtonAction("ZERO_ENERGY_CONSUMPTION") };
                case ButtonFunction.e10:
                    {
                        return new ButtonText(""); //Ansonsten wird Ü2-Fensterrahmen nicht ausgelöscht!
                    }
                // Reached only for ButtonFunction values other than e1 to e10. The null here is
                // distinct from the empty ButtonText that blanks a key.
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>BRM Traxx2: Button-Funktionen im Zug-Bremskraft-Modul</summary>
        /// <param name="bf">Button-Code (für diverse Farbdefinitionen und ActionButton Namenskonstrukt)</param>
        /// <returns></returns>
        protected override ButtonText GetButtonText_ZugBremskraft(ButtonFunction bf)
        {
            // Keeps the module keys e1, e2 and e4 and the Kamera label of the base screen. It
            // blanks e5 to e9 and puts the way back to display G on e10.
            switch (bf)
            {
                case ButtonFunction.e1:
                    //Anfahrt
                    return new ButtonText("An-", "triebe")
                        {
                            ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof (Modules.Traxx2_Antrieb))
                        };
                case ButtonFunction.e2:
                    return new ButtonText("W")
                        {
                            ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof (Modules.Traxx2_Hauptdaten))
                        };
                case ButtonFunction.e3:
                    return new ButtonText("Kamera");
                case ButtonFunction.e4:
                    //Datenübersicht
                    return new ButtonText("Daten-", "Übers.")
                        {
                            ButtonAction =
                                new ButtonAction("SWITCH_TO_MODULE_" + typeof (Modules.Traxx2E_Zugdatenuebersicht))
                        };
                case ButtonFunction.e5:
                    //Leer
                    return new ButtonText("");
                case ButtonFunction.e6:
                    //Leer
                    return new ButtonText("");
                case ButtonFunction.e7:
                    return new ButtonText("");
                case ButtonFunction.e8:
                    return new ButtonText("");
                case ButtonFunction.e9:
                    return new ButtonText("");
                // Builds the command "CURRENT_DISPLAY_G". This is the only key on this screen that
                // changes the display; e1, e2 and e4 switch modules instead.
                case ButtonFunction.e10:
                    return new ButtonText("G")
                        { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G) };
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Keys e1 to e4 show their labels only while VehicleManager.ETCSReady is true, and each is
        /// blank otherwise. Mode, Um-gehen and Spez carry no action; only Data opens a module.
        /// </summary>
        protected override ButtonText GetButtonText_GALRAVIO(ButtonFunction bf)
        {
            switch (bf)
            {
                case ButtonFunction.e1:
                    // The flag is read on every call, so the labels appear or vanish as soon as it
                    // changes and the buttons are fetched again.
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Mode");
                    return new ButtonText("");
                case ButtonFunction.e2:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Um-", "gehen");
                    return new ButtonText("");
                case ButtonFunction.e3:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Spez");
                    return new ButtonText("");
                // Data opens Traxx2E_Zugbeeinflussungsliste_Klein without extra parameters, unlike
                // the data overview keys on the other screens, which pass LokDaten.
                case ButtonFunction.e4:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Data")
                            {
                                ButtonAction =
                                    new ButtonAction("SWITCH_TO_MODULE_" + typeof (Modules.Traxx2E_Zugbeeinflussungsliste_Klein))
                            };
                    return new ButtonText("");
                case ButtonFunction.e5:
                    return new ButtonText("");
                // TDD here always leads to GALRAVIO_ONE_DISPLAY, whatever
                // VehicleManager.CCDDisplay holds. From there, e6 continues to GALRAVIO or G.
                case ButtonFunction.e6:
                    return new ButtonText("TDD")
                        { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY) };
                case ButtonFunction.e7:
                    return new ButtonText("");
                case ButtonFunction.e8:
                    // The zoom keys depend on ETCSPlanningAreaVisible rather than ETCSReady, so
                    // they are shown or hidden independently of the ETCS keys e1 to e4.
                    if (VehicleManager.ETCSPlanningAreaVisible)
                        return new ButtonText("Zoom", "in") { ButtonAction = new ButtonAction("ETCS_ZOOM_IN") };
                    return new ButtonText("");
                case ButtonFunction.e9:
                    if (VehicleManager.ETCSPlanningAreaVisible)
                        return new ButtonText("Zoom", "out") { ButtonAction = new ButtonAction("ETCS_ZOOM_OUT") };
                    return new ButtonText("");
                case ButtonFunction.e10:
                    return new ButtonText("");
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>Traxx 2 DB (Grenzzeichenfahrt)</summary>
        ///<param name="bf">Button-Code (für diverse Farbdefinitionen und ActionButton Namenskonstrukt)</param>
        ///<returns></returns>
        protected override ButtonText GetButtonText_GALRAVIO_ONE_DISPLAY(ButtonFunction bf)
        {
            // While VehicleManager.SpeedGreaterZero is true, every key except e6 is blanked, so no
            // module key is offered. When it is false, control falls through to the second switch
            // below, which gives the full set.
            if (VehicleManager.SpeedGreaterZero)
            {
                switch (bf)
                {
                    // Two empty lines are used so that the two-line An-/triebe label shown at
                    // standstill is fully overwritten.
                    case ButtonFunction.e1:
                        //Anfahren
                        return new ButtonText("", "");
                    case ButtonFunction.e2:
                        //Wartung
                        return new ButtonText("");
                    case ButtonFunction.e3:
                        //Kamera
                        return new ButtonText("");
                    case ButtonFunction.e4:
                        //Datenübersicht
                        return new ButtonText("", "");
                    case ButtonFunction.e5:
                        //Leer
                        return new ButtonText("");
                    case ButtonFunction.e6:
                        // CCD leads to GALRAVIO and TDD to G, so this one key toggles between the two
                        // displays depending on VehicleManager.CCDDisplay.
                        return VehicleManager.CCDDisplay ? new ButtonText("CCD")
                            { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO) } : new ButtonText("TDD")
                                { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G) };
                    case ButtonFunction.e7:
                        return new ButtonText("");
                    case ButtonFunction.e8:
                        return new ButtonText("");
                    case ButtonFunction.e9:
                        return new ButtonText("");
                    case ButtonFunction.e10:
                        return new ButtonText("");
                    default:
                        {
                            return null;
                        }
                }
            }
            // Reached only when SpeedGreaterZero is false. It mirrors the base screen except that
            // e6 follows CCDDisplay, e7 is blank and EV0 at e9 has no action.
            switch (bf)
            {
                case ButtonFunction.e1:
                    //An-/Bremskraft
                    return new ButtonText("An-", "triebe")
                        { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + 
                            typeof(GALRAVIO.MMIBR185.Modules.Traxx2_Antrieb)) };
                case ButtonFunction.e2:
                    //Wartung
                    return new ButtonText("W")
                        { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + 
                            typeof(GALRAVIO.MMIBR185.Modules.Traxx2_Hauptdaten)) };
                case ButtonFunction.e3:
                    //Kamera
                    return new ButtonText("Kamera");
                case ButtonFunction.e4:
                    //Datenübersicht (frühere Datenkomprimierung)
                    return new ButtonText("Daten-", "Übers.")
                        {
                            ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + 
                            typeof(GALRAVIO.MMIBR185.Modules.Traxx2E_Zugdatenuebersicht),
                            extraParameters: this.LokDaten)
                        };
                case ButtonFunction.e5:
                    //Leer
                    return new ButtonText("");
                // The same CCDDisplay choice as in the first branch, so e6 behaves the same
                // whichever branch is taken. For example, CCDDisplay true gives
                // "CURRENT_DISPLAY_GALRAVIO".
                case ButtonFunction.e6:
                    return VehicleManager.CCDDisplay ? new ButtonText("CCD")
                        {
                            ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO)
                        } : new ButtonText("TDD")
                        {
                            ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G)
                        };
                case ButtonFunction.e7:
                    return new ButtonText("");
                case ButtonFunction.e8:
                    //Bedienen
                    return new ButtonText("Bedien")
                        {
                            ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" +
                            typeof(GALRAVIO.MMIBR185.Modules.Traxx2E_DE_Bedienen))
                        };
                case ButtonFunction.e9:
                    return new ButtonText("EV0");
                case ButtonFunction.e10:
                    return new ButtonText("");
            }
            // Covers ButtonFunction values for which the standstill switch has no case, since that
            // switch has no default branch.
            return null;
        }

        #endregion
    }

    #endregion

    #region Traxx DE ME

    /// <summary>Traxx 2 DB ME (BR146.2) - Messwerte-Modul</summary>
    public class Traxx2E_DE_ME : Traxx2E_DE
    {
        #region Konstruktor

        #region
        /// <summary>
        /// Hides Traxx2E_DE.Type. The class declares no constructor, so its implicit parameterless
        /// one runs Traxx2E_DE's parameterless constructor and the vehicle gets Lokdaten_146_1_2.
        /// </summary>
        public new static GALRAVIO.MVBDevice.DisplayType Type = GALRAVIO.MVBDevice.DisplayType.Traxx2_DE_ME;
        #endregion
        #endregion

        #region Displaybuttons

        /// <summary>
        /// Only the base screen is overridden; GetButtonText_ZugBremskraft, GetButtonText_GALRAVIO
        /// and GetButtonText_GALRAVIO_ONE_DISPLAY come from Traxx2E_DE unchanged. Keys e1 to e8
        /// match the parent's base screen, and only e9 and e10 differ.
        /// </summary>
        protected override ButtonText GetButtonText_Grundbild(ButtonFunction bf)
        {
            switch (bf)
            {
                case ButtonFunction.e1:
                    //An-/Bremskraft

                    return new ButtonText("An-", "triebe")
                        {
                            ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + 
                            typeof (Modules.Traxx2_Antrieb))
                        };
                case ButtonFunction.e2:
                    //Wartung
                    return new ButtonText("W")
                        {
                            ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + 
                            typeof(Modules.Traxx2_Hauptdaten))
                        };
                case ButtonFunction.e3:
                    //Kamera
                    return new ButtonText("Kamera");
                case ButtonFunction.e4:
                    //Datenübersicht (frühere Datenkomprimierung)
                    return new ButtonText("Daten-", "Übers.") 
                        {
                            ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + 
                            typeof(Modules.Traxx2E_Zugdatenuebersicht),
                            extraParameters: this.LokDaten)
                        };
                case ButtonFunction.e5:
                    //Leer
                    return new ButtonText("");
                case ButtonFunction.e6:
                    //CCD / TDD
                    return new ButtonText("CCD")
                        { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY) };
                case ButtonFunction.e7:
                    return new ButtonText("Z / Br")
                        { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.Z_BR) };
                case ButtonFunction.e8:
                    //Bedienen
                    return new ButtonText("Bedien")
                        {
                            ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + 
                            typeof(Modules.Traxx2E_DE_Bedienen))
                        };
                // Mess-werte takes the slot of EV0 and carries no ButtonAction, so this screen
                // offers no ZERO_ENERGY_CONSUMPTION key.
                case ButtonFunction.e9:
                    return new ButtonText("Mess-", "werte");
                case ButtonFunction.e10:
                    // Modus is coloured with BR185Control.GALRAVIO_BLUE and has no action; this
                    // replaces the empty e10 used on the base class to clear the Ü2 frame.
                    return new ButtonText("Modus",BR185Control.GALRAVIO_BLUE);
            }
            // Reached for values other than e1 to e10, because this switch has no default branch.
            return null;
        }
        #endregion
    }

    #endregion

    #region Traxx MS

    /// <summary>Traxx2 MS (Masureña)</summary>
    public class Traxx2E_MS : Traxx2E_DE
    {
        #region Konstruktor

        /// <summary>
        /// Hides Traxx2E_DE.Type, so reading Traxx2E_MS.Type gives Traxx2_MS.
        /// </summary>
        public static new GALRAVIO.MVBDevice.DisplayType Type = GALRAVIO.MVBDevice.DisplayType.Traxx2_MS;
        /// <summary>
        /// Hides the inherited protected constant within this class; both constants are true.
        /// </summary>
        private const bool showCCD_TTD_Text = true;
        /// <summary>Erstellt ein neues Objekt Traxx2_MS</summary>
        public Traxx2E_MS()
            : base(new Lokdaten_185())
        {
        }

        #endregion

        #region Displaybuttons

        /// <summary>
        /// Same layout as the base screen of Traxx2E_DE, except that Bedien at e8 opens
        /// Traxx2E_Bedienen instead of Traxx2E_DE_Bedienen.
        /// </summary>
        protected override ButtonText GetButtonText_Grundbild(ButtonFunction bf)
        {
            switch (bf)
            {
                   case ButtonFunction.e1:
                    //An-/Bremskraft
                    return new ButtonText("An-", "triebe")
                        {ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_Antrieb))};
                case ButtonFunction.e2:
                    //Wartung
                    return new ButtonText("W")
                        {ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_Hauptdaten))};
                case ButtonFunction.e3:
                    //Kamera
                    return new ButtonText("Kamera");
                case ButtonFunction.e4:
                    //Datenübersicht (frühere Datenkomprimierung)
                    return new ButtonText("Daten-", "Übers.")
                        {
                            ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2E_Zugdatenuebersicht),
                            extraParameters: this.LokDaten)
                        };
                case ButtonFunction.e5:
                    //Leer
                    return new ButtonText("");
                case ButtonFunction.e6:
                    //CCD / TDD
                    return new ButtonText("CCD")
                        { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY) };
                case ButtonFunction.e7:
                    return new ButtonText("Z / Br")
                        { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.Z_BR) };
                case ButtonFunction.e8:
                    //Bedienen
                    return new ButtonText("Bedien")
                        {ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2E_Bedienen))};
                case ButtonFunction.e9:
                    return new ButtonText("EV0")
                        { ButtonAction = new ButtonAction("ZERO_ENERGY_CONSUMPTION") };
                case ButtonFunction.e10:
                    {
                        return new ButtonText(""); //Ansonsten wird Ü2-Fensterrahmen nicht ausgelöscht!
                    }
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>Traxx2 MS: Button-Funktionen im Zug-Bremskraft-Modul</summary>
        /// <param name="bf">Button-Code (für diverse Farbdefinitionen und ActionButton Namenskonstrukt)</param>
        /// <returns></returns>
        protected override ButtonText GetButtonText_ZugBremskraft(ButtonFunction bf)
        {
                // Differs from the parent's version only at e4, which here passes this.LokDaten to
                // the data overview module.
                switch (bf)
                {
                    case ButtonFunction.e1:
                        //Anfahrt
                        return new ButtonText("An-", "triebe") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_Antrieb)) };
                    case ButtonFunction.e2:
                        return new ButtonText("W") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_Hauptdaten)) };
                    case ButtonFunction.e3:
                        return new ButtonText("Kamera");
                    case ButtonFunction.e4:
                        //Datenübersicht
                        return new ButtonText("Daten-", "Übers.") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2E_Zugdatenuebersicht),
                            extraParameters: this.LokDaten) };
                    case ButtonFunction.e5:
                        //Leer
                        return new ButtonText("");
                    case ButtonFunction.e6:
                        //Leer
                        return new ButtonText("");
                    case ButtonFunction.e7:
                        return new ButtonText("");
                    case ButtonFunction.e8:
                        return new ButtonText("");
                    case ButtonFunction.e9:
                        return new ButtonText("");
                    case ButtonFunction.e10:
                        return new ButtonText("G") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G) };
                    default:
                        {
                            return null;
                        }
                }
        }

        /// <summary>
        /// Matches Traxx2E_DE.GetButtonText_GALRAVIO key for key. Because it is a separate
        /// override, a change to the parent's ETCS keys does not reach this class.
        /// </summary>
        protected override ButtonText GetButtonText_GALRAVIO(ButtonFunction bf)
        {
            switch (bf)
            {
                case ButtonFunction.e1:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Mode");
                    return new ButtonText("");
                case ButtonFunction.e2:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Um-", "gehen");
                    return new ButtonText("");
                case ButtonFunction.e3:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Spez");
                    return new ButtonText("");
                case ButtonFunction.e4:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Data")
                        {
                            ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2E_Zugbeeinflussungsliste_Klein))
                        };
                    return new ButtonText("");
                case ButtonFunction.e5:
                    return new ButtonText("");
                case ButtonFunction.e6:
                    return new ButtonText("TDD") { 
                                    ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY) };
                case ButtonFunction.e7:
                    return new ButtonText("");
                case ButtonFunction.e8:
                    if (VehicleManager.ETCSPlanningAreaVisible)
                        return new ButtonText("Zoom", "in") { ButtonAction = new ButtonAction("ETCS_ZOOM_IN") };
                    return new ButtonText("");
                case ButtonFunction.e9:
                    if (VehicleManager.ETCSPlanningAreaVisible)
                        return new ButtonText("Zoom", "out") { ButtonAction = new ButtonAction("ETCS_ZOOM_OUT") };
                    return new ButtonText("");
                case ButtonFunction.e10:
                    return new ButtonText("");
                default:
                    {
                        return null;
                    }
            }
        }

        protected override ButtonText GetButtonText_GALRAVIO_ONE_DISPLAY(ButtonFunction bf)
        {

            // While VehicleManager.SpeedGreaterZero is true, only e4 and e6 carry a label, and
            // every other key is blanked.
            if (VehicleManager.SpeedGreaterZero)
            {
                switch (bf)
                {
                    case ButtonFunction.e1:
                        //Anfahren
                        return new ButtonText("", "");
                    case ButtonFunction.e2:
                        //Wartung
                        return new ButtonText("");
                    case ButtonFunction.e3:
                        //Kamera
                        return new ButtonText("");
                    // Unlike the parent's moving branch, this key stays labelled and active. It
                    // opens Traxx2E_Zugbeeinflussungsliste_Klein with this.LokDaten rather than
                    // the data overview module.
                    case ButtonFunction.e4:
                        //Datenübersicht
                        return new ButtonText("Daten-", "Übers.") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2E_Zugbeeinflussungsliste_Klein),
                            extraParameters: this.LokDaten) };
                    case ButtonFunction.e5:
                        //Leer
                        return new ButtonText("");
                    case ButtonFunction.e6:
                        return VehicleManager.CCDDisplay ? new ButtonText("CCD")
                                    { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO) } : new ButtonText("TDD")
                                    { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G) };
                    case ButtonFunction.e7:
                        return new ButtonText("");
                    case ButtonFunction.e8:
                        return new ButtonText("");
                    case ButtonFunction.e9:
                        return new ButtonText("");
                    case ButtonFunction.e10:
                        return new ButtonText("");
                    default:
                        {
                            return null;
                        }
                }
            }
            else
            {
                // At standstill this matches the parent's standstill branch, except that Bedien
                // opens Traxx2E_Bedienen.
                switch (bf)
                {
                    case ButtonFunction.e1:
                        //An-/Bremskraft
                        return new ButtonText("An-", "triebe")
                            { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_Antrieb)) };
                    case ButtonFunction.e2:
                        //Wartung
                        return new ButtonText("W")
                            { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_Hauptdaten)) };
                    case ButtonFunction.e3:
                        //Kamera
                        return new ButtonText("Kamera");
                    case ButtonFunction.e4:
                        //Datenübersicht (frühere Datenkomprimierung)
                        return new ButtonText("Daten-", "Übers.")
                            {
                                ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2E_Zugdatenuebersicht),
                                extraParameters: this.LokDaten)
                            };
                    case ButtonFunction.e5:
                        //Leer
                        return new ButtonText("");
                    case ButtonFunction.e6:
                        return VehicleManager.CCDDisplay ? new ButtonText("CCD")
                                { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO) } : new ButtonText("TDD")
                                { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G) };
                    case ButtonFunction.e7:
                        return new ButtonText("");
                    case ButtonFunction.e8:
                        //Bedienen
                        return new ButtonText("Bedien")
                            { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2E_Bedienen)) };
                    case ButtonFunction.e9:
                        return new ButtonText("EV0");
                    case ButtonFunction.e10:
                        return new ButtonText("");
                }
            }
            // Reached only from the standstill switch for values it has no case for; the first
            // switch returns null through its own default.
            return null;
        }

        #endregion
    }

    #endregion
}
