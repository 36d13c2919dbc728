/*
 * Supplies the soft-key labels and key actions of one vehicle type for the basic, GALRAVIO and
 * single-display screens, each override turning a button function into a newly built ButtonText
 * with an optional ButtonAction. The GALRAVIO and single-display keys follow VehicleManager flags
 * read on each call, and Z918 moves between the single display and the normal screens. It matches
 * Stwg_D_218 except that B118 stays blank on the basic screen and in the stopped single-display
 * set.
 */
using System;
using GALRAVIO;
using GALRAVIO.MMIBR185;

namespace GALRAVIO.MMIBR185.Vehicles
{
    /// <summary>
    /// Internal by default; with no GetButtonText_ZugBremskraft override, that screen falls back to
    /// the GenericVehicle implementation.
    /// </summary>
    class Stwg_E : GenericVehicle
    {
        /// <summary>
        /// Static, so the display type is available from the class itself rather than from an
        /// instance.
        /// </summary>
        public static MVBDevice.DisplayType Type = MVBDevice.DisplayType.Stwg_E;
        private const bool showCCD_TTD_Text = false;

        /// <summary>
        /// Passes a Lokdaten with the same BRA, BRH, VMZ and ZL values as Stwg_D_218, where VMZ is
        /// 0xa0 (160) and ZL is 0xc8 (200).
        /// </summary>
        public Stwg_E()
            : base(new Lokdaten() { BRA = 9, BRH = 140, VMZ = 0xa0, ZL = 0xc8 })
            {

            }

        /// <summary>
        /// Builds the basic-screen keys; listed functions always get a ButtonText, empty for unused
        /// keys, while unlisted functions get null.
        /// </summary>
        protected override ButtonText GetButtonText_Grundbild(EBuLaTools.ButtonFunction bf)
        {
            switch (bf)
            {
                case EBuLaTools.ButtonFunction.B118:
                    // Blank here, so this vehicle's basic screen offers no Antriebe key.
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z218:
                    // The module's full type name, namespace included, is appended to
                    // "SWITCH_TO_MODULE_", so the action string changes if that class is renamed
                    // or moved.
                    return new ButtonText("W") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_Hauptdaten).ToString(), false, null, null) };
                case EBuLaTools.ButtonFunction.Z618:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z718:
                    // The only action in this method whose fourth argument is LokDaten instead of
                    // null.
                    return new ButtonText("Zug-", "Besy") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_ZugbeeinflussungListe).ToString(), false, null, LokDaten) };
                case EBuLaTools.ButtonFunction.Z818:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z918:
                    // Switches to single-display mode. GetButtonText_GALRAVIO_ONE_DISPLAY then supplies
                    // the keys, and its Z918 key leads back.
                    return new ButtonText("Ein", "Display") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY.ToString(), false, null, null) };
                case EBuLaTools.ButtonFunction.Z1018:
                    // Label only; this class attaches no action to it.
                    return new ButtonText("Schl.Br.", "Ein");
                case EBuLaTools.ButtonFunction.Z1118:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z1218:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z1318:
                    return new ButtonText("");
                // Any ButtonFunction value other than the ten listed ends here.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Builds the GALRAVIO-screen keys, showing the ETCS labels only while ETCSReady is true
        /// and the zoom labels only while ETCSPlanningAreaVisible is true; only Z918 carries an
        /// action.
        /// </summary>
        protected override ButtonText GetButtonText_GALRAVIO(EBuLaTools.ButtonFunction bf)
        {
            switch (bf)
            {
                case EBuLaTools.ButtonFunction.B118:
                    // Read on each call, so a change in ETCS readiness shows once the keys are
                    // built again.
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Mode");
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z218:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Um-", "gehen");
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z618:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Spez");
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z718:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Data");
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z818:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z918:
                    // Enters the single display from the GALRAVIO screen as well, giving
                    // "CURRENT_DISPLAY_GALRAVIO_ONE_DISPLAY".
                    return new ButtonText("Ein", "Display") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY.ToString(), false, null, null) };
                case EBuLaTools.ButtonFunction.Z1018:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z1118:
                    // Follows the planning-area flag, not ETCSReady, so the zoom keys are switched
                    // on and off independently of the ETCS labels.
                    if(VehicleManager.ETCSPlanningAreaVisible)
                        return new ButtonText("Zoom", "in");
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z1218:
                    if (VehicleManager.ETCSPlanningAreaVisible)
                        return new ButtonText("Zoom", "out");
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z1318:
                    return new ButtonText("");
                default:
                    return null;
            }
        }

        /// <summary>
        /// Chooses one of two key sets by VehicleManager.SpeedGreaterZero: a moving set where only
        /// Z918 is live, and a stopped set that repeats the basic screen except for Z918.
        /// </summary>
        protected override ButtonText GetButtonText_GALRAVIO_ONE_DISPLAY(EBuLaTools.ButtonFunction bf)
        {
            // Evaluated on every call, so the set changes as soon as the keys are rebuilt after
            // the speed flag flips.
            if (VehicleManager.SpeedGreaterZero)
            {
                switch (bf)
                {
                    case EBuLaTools.ButtonFunction.B118:
                        // Two empty lines for B118 and Z718, one for the other blank keys.
                        return new ButtonText("", "");
                    case EBuLaTools.ButtonFunction.Z218:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.Z618:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.Z718:
                        return new ButtonText("", "");
                    case EBuLaTools.ButtonFunction.Z818:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.Z918:
                        // With CCDDisplay true the string becomes "CURRENT_DISPLAY_GALRAVIO"; with
                        // it false, "CURRENT_DISPLAY_G".
                        if (VehicleManager.CCDDisplay)
                            return new ButtonText("Normale", "Anzeige") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO.ToString(), false, null, null) };
                        return new ButtonText("Normale", "Anzeige") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G.ToString(), false, null, null) };
                    case EBuLaTools.ButtonFunction.Z1018:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.Z1118:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.Z1218:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.Z1318:
                        return new ButtonText("");
                    default:
                        return null;
                }
            }
            else
            {
                // Stopped: the basic-screen keys, with Z918 returning to the normal display rather
                // than entering the single display.
                switch (bf)
                {
                    case EBuLaTools.ButtonFunction.B118:
                        // Blank here as on the basic screen, which is where this class differs
                        // from Stwg_D_218.
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.Z218:
                        return new ButtonText("W") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_Hauptdaten).ToString(), false, null, null) };
                    case EBuLaTools.ButtonFunction.Z618:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.Z718:
                        return new ButtonText("Zug-", "Besy") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_ZugbeeinflussungListe).ToString(), false, null, LokDaten) };
                    case EBuLaTools.ButtonFunction.Z818:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.Z918:
                        if (VehicleManager.CCDDisplay)
                            return new ButtonText("Normale", "Anzeige") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO.ToString(), false, null, null) };
                        return new ButtonText("Normale", "Anzeige") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G.ToString(), false, null, null) };
                    case EBuLaTools.ButtonFunction.Z1018:
                        return new ButtonText("Schl.Br.", "Ein");
                    case EBuLaTools.ButtonFunction.Z1118:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.Z1218:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.Z1318:
                        return new ButtonText("");
                    default:
                        // As in the moving branch, functions outside the ten listed return null.
                        return null;
                }
            }
        }
    }
}
