/*
 * Supplies the softkey labels and actions of a three-phase control car (BR 123, 101, 147) for the
 * basic screen, the GALRAVIO screen and the single-display screen. Each override maps a
 * ButtonFunction to a new ButtonText and reads the static VehicleManager flags to choose between a
 * label and a blank. Keys that change screen or open a Traxx2 module carry a ButtonAction whose
 * Type is a prefix plus an enum member name or a full type name. The remaining keys keep the
 * ButtonNoAction default. The static Type field lets VehicleManager.GetVehicle find this class and
 * create it through the parameterless constructor.
 */
using EBuLaTools;

namespace GALRAVIO.MMIBR185.Vehicles
{
    /// <summary>
    /// class for Vehicle Steuerwagen E mit 3-Phasen-Technik (BR 123, 101, 147)
    /// </summary>
    internal class Stwg_E_Three_Phase : GenericVehicle
    {
        /// <summary>
        /// GetVehicle compares this with the requested DisplayType and creates the first matching
        /// subclass it meets, so two vehicles sharing this value would not both be reachable.
        /// </summary>
        public static GALRAVIO.MVBDevice.DisplayType Type = MVBDevice.DisplayType.taurus_2___WW___LOK;

        private const bool showCCD_TTD_Text = false;

        /// <summary>
        /// GetVehicle calls this parameterless constructor. The Lokdaten values set here are passed
        /// to the base class.
        /// </summary>
        public Stwg_E_Three_Phase()
            : base(new Lokdaten() { BRA = 9, BRH = 140, VMZ = 160, ZL = 200 })
        { }

        #region Buttons

        /// <summary>
        /// get button text for button "bf" while current display is "Grundbild"
        /// </summary>
        /// <param name="bf">Buttonfunction</param>
        /// <returns>ButtonText</returns>
        protected override ButtonText GetButtonText_Grundbild(EBuLaTools.ButtonFunction bf)
        {
            // The basic screen offers the two module keys and the switch to the single-display
            // screen. All other keys are blank and have no action.
            switch (bf)
            {
                case EBuLaTools.ButtonFunction.Menu:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.StatusLok:
                    // Arg stays null: the fourth argument is null and the two defaulted ones are
                    // null too.
                    return new ButtonText("W")
                    {
                        ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.Traxx2_Hauptdaten).ToString(), false, null, null)
                    };
                case EBuLaTools.ButtonFunction.StatusZug:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.ZusiEingabe:
                    // LokDaten is passed as the fourth argument, so it becomes Arg directly.
                    return new ButtonText("Zug-", "Besy")
                    {
                        ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.Traxx2_ZugbeeinflussungListe).ToString(), false, null, LokDaten)
                    };
                case EBuLaTools.ButtonFunction.Unbenutzt28:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.DisplayUmschaltenGALRAVIO:
                    return new ButtonText("Ein", "Display")
                    {
                        ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY.ToString(), false, null, null)
                    };
                case EBuLaTools.ButtonFunction.ETCS_MenuFunktion:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.EnterMake:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Unbenutzt26:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.QuitMake:
                    return new ButtonText("");
                default:
                    // Any ButtonFunction outside the ten keys gives null rather than a blank
                    // label.
                    return null;
            }
        }

        /// <summary>
        /// get button text for button "bf" while current display is "GALRAVIO"
        /// </summary>
        /// <param name="bf">Buttonfunction</param>
        /// <returns>ButtonText</returns>
        protected override ButtonText GetButtonText_GALRAVIO(EBuLaTools.ButtonFunction bf)
        {
            // Unlike the ES64U4 version, the first four labels depend on ETCSReady alone. No key
            // on this screen has an action except the display switch.
            switch (bf)
            {
                case EBuLaTools.ButtonFunction.Menu:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Mode");
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.StatusLok:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Um-", "gehen");
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.StatusZug:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Spez");
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.ZusiEingabe:
                    // Same label as on ES64U4, but its ButtonAction stays the ButtonNoAction
                    // default instead of a module switch.
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Data");
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.Unbenutzt28:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.DisplayUmschaltenGALRAVIO:
                    // Independent of the ETCS flags, this key always leads to the single-display
                    // screen.
                    return new ButtonText("Ein", "Display")
                    {
                        ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY.ToString(), false, null, null)
                    };
                case EBuLaTools.ButtonFunction.ETCS_MenuFunktion:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.EnterMake:
                    // Zoom depends only on ETCSPlanningAreaVisible, not on ETCSReady or
                    // ETCSActive. For example, with ETCS not ready but the planning area flag
                    // still true, both zoom labels show.
                    if (VehicleManager.ETCSPlanningAreaVisible)
                        return new ButtonText("Zoom", "in");
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.Unbenutzt26:
                    if (VehicleManager.ETCSPlanningAreaVisible)
                        return new ButtonText("Zoom", "out");
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.QuitMake:
                    // This vehicle has no System key here, so the key stays blank.
                    return new ButtonText("");
                default:
                    return null;
            }
        }

        /// <summary>
        /// get button text for button "bf" while current display is "GALRAVIO_ONE_DISPLAY"
        /// </summary>
        /// <param name="bf">Buttonfunction</param>
        /// <returns>ButtonText</returns>
        protected override ButtonText GetButtonText_GALRAVIO_ONE_DISPLAY(EBuLaTools.ButtonFunction bf)
        {
            // While moving, only the display switch keeps a label. At standstill, the W and
            // Zug-Besy module keys are added.
            if (VehicleManager.SpeedGreaterZero)
            {
                switch (bf)
                {
                    case EBuLaTools.ButtonFunction.Menu:
                        return new ButtonText("", "");
                    case EBuLaTools.ButtonFunction.StatusLok:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.StatusZug:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.ZusiEingabe:
                        return new ButtonText("", "");
                    case EBuLaTools.ButtonFunction.Unbenutzt28:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.DisplayUmschaltenGALRAVIO:
                        // Both branches show the same label. Only the target differs: GALRAVIO with
                        // CCDDisplay, G otherwise.
                        if (VehicleManager.CCDDisplay)
                            return new ButtonText("Normale", "Anzeige")
                            {
                                ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO.ToString(), false, null, null)
                            };
                        else
                            return new ButtonText("Normale", "Anzeige")
                            {
                                ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G.ToString(), false, null, null)
                            };
                    case EBuLaTools.ButtonFunction.ETCS_MenuFunktion:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.EnterMake:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.Unbenutzt26:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.QuitMake:
                        return new ButtonText("");
                    default:
                        // Falls out of the switch to the final return null for keys without a
                        // case.
                        break;
                }
            }
            else
            {
                switch (bf)
                {
                    case EBuLaTools.ButtonFunction.Menu:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.StatusLok:
                        // Same module as the W key on the basic screen, so both screens open
                        // Traxx2_Hauptdaten.
                        return new ButtonText("W")
                        {
                            ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.Traxx2_Hauptdaten).ToString(), false, null, null)
                        };
                    case EBuLaTools.ButtonFunction.StatusZug:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.ZusiEingabe:
                        // Repeats the basic screen's Zug-Besy key, including LokDaten as Arg.
                        return new ButtonText("Zug-", "Besy")
                        {
                            ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.Traxx2_ZugbeeinflussungListe).ToString(), false, null, LokDaten)
                        };
                    case EBuLaTools.ButtonFunction.Unbenutzt28:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.DisplayUmschaltenGALRAVIO:
                        // Identical to the moving branch: both choices show Normale Anzeige, with
                        // GALRAVIO as the target when CCDDisplay is true and G otherwise.
                        if (VehicleManager.CCDDisplay)
                            return new ButtonText("Normale", "Anzeige")
                            {
                                ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO.ToString(), false, null, null)
                            };
                        else
                            return new ButtonText("Normale", "Anzeige")
                            {
                                ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G.ToString(), false, null, null)
                            };
                    case EBuLaTools.ButtonFunction.ETCS_MenuFunktion:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.EnterMake:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.Unbenutzt26:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.QuitMake:
                        return new ButtonText("");
                }
            }
            // Returned for the moving branch's default case and for any key the standstill switch
            // does not list.
            return null;
        }

        #endregion
    }
}
