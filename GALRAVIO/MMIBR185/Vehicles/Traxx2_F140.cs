/*
 * Supplies the soft-key labels and key actions of one vehicle type for four screens: the basic
 * screen, the ZugBremskraft screen, the GALRAVIO screen and the single-display screen. Each
 * override turns a button function into a newly built ButtonText, optionally with a ButtonAction
 * naming a module type or a CURRENT_DISPLAY value. Compared with the Stwg classes, B118 also opens
 * the Traxx2_Antrieb module, Z1018 on the basic screen switches to the Z_BR display, and the
 * ZugBremskraft screen's Z1318 switches to G. GALRAVIO and single-display labels depend on
 * VehicleManager flags read at the time of each call.
 */
using System;
using GALRAVIO;

namespace GALRAVIO.MMIBR185.Vehicles
{
    /// <summary>
    /// Public, unlike the Stwg classes, which have no access modifier.
    /// </summary>
    public class Traxx2_F140 : GenericVehicle
    {
        /// <summary>
        /// Static, so the matching display type can be read without an instance.
        /// </summary>
        public static MVBDevice.DisplayType Type = MVBDevice.DisplayType.Traxx2_F140;

        /// <summary>
        /// Passes a new Lokdaten_185 with no initialiser, so its values come from that type rather
        /// than from fixed settings here as in the Stwg classes.
        /// </summary>
        public Traxx2_F140()
            : base(new Lokdaten_185()) { }

        /// <summary>
        /// Builds the basic-screen keys; listed functions always return a ButtonText, empty for
        /// unused keys, and unlisted ones return null.
        /// </summary>
        protected override ButtonText GetButtonText_Grundbild(EBuLaTools.ButtonFunction bf)
        {
            switch (bf)
            {
                case EBuLaTools.ButtonFunction.B118:
                    // Opens the Traxx2_Antrieb module; the action string is "SWITCH_TO_MODULE_"
                    // followed by that class's full type name, namespace included.
                    return new ButtonText("An-", "triebe") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_Antrieb).ToString(), false, null, null) };
                case EBuLaTools.ButtonFunction.Z218:
                    return new ButtonText("W") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_Hauptdaten).ToString(), false, null, null) };
                case EBuLaTools.ButtonFunction.Z618:
                    // Label only; no action is attached in this class.
                    return new ButtonText("Kamera");
                case EBuLaTools.ButtonFunction.Z718:
                    // The only action on this screen whose fourth argument is LokDaten rather than
                    // null.
                    return new ButtonText("Zug-", "Besy") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_ZugbeeinflussungListe).ToString(), false, null, LokDaten) };
                case EBuLaTools.ButtonFunction.Z818:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z918:
                    return new ButtonText("Ein", "Display") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY.ToString(), false, null, null) };
                case EBuLaTools.ButtonFunction.Z1018:
                    // The enum member's name is appended, giving "CURRENT_DISPLAY_Z_BR"; this key
                    // appears only on this screen, not in the stopped single-display set.
                    return new ButtonText("Z / Br") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.Z_BR.ToString(), false, null, null) };
                case EBuLaTools.ButtonFunction.Z1118:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z1218:
                    // Label only, with no ButtonAction here.
                    return new ButtonText("EV0");
                case EBuLaTools.ButtonFunction.Z1318:
                    return new ButtonText("");
                default:
                    return null;
            }
        }

        /// <summary>
        /// Builds the ZugBremskraft-screen keys: B118, Z218, Z618 and Z718 match the basic screen,
        /// Z918, Z1018 and Z1218 are blank, and Z1318 carries the only display switch.
        /// </summary>
        protected override ButtonText GetButtonText_ZugBremskraft(EBuLaTools.ButtonFunction bf)
        {
            switch (bf)
            {
                case EBuLaTools.ButtonFunction.B118:
                    return new ButtonText("An-", "triebe") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_Antrieb).ToString(), false, null, null) };
                case EBuLaTools.ButtonFunction.Z218:
                    return new ButtonText("W") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_Hauptdaten).ToString(), false, null, null) };
                case EBuLaTools.ButtonFunction.Z618:
                    return new ButtonText("Kamera");
                case EBuLaTools.ButtonFunction.Z718:
                    return new ButtonText("Zug-", "Besy") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_ZugbeeinflussungListe).ToString(), false, null, LokDaten) };
                case EBuLaTools.ButtonFunction.Z818:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z918:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z1018:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z1118:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z1218:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z1318:
                    // Switches the display with the string "CURRENT_DISPLAY_G".
                    return new ButtonText("G") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G.ToString(), false, null, null) };
                default:
                    // Any ButtonFunction value outside the ten listed returns null.
                    return null;
            }
        }

        /// <summary>
        /// Builds the GALRAVIO-screen keys: the ETCS labels need ETCSReady, the zoom labels need
        /// ETCSPlanningAreaVisible, and only Z918 carries an action.
        /// </summary>
        protected override ButtonText GetButtonText_GALRAVIO(EBuLaTools.ButtonFunction bf)
        {
            switch (bf)
            {
                case EBuLaTools.ButtonFunction.B118:
                    // Read on each call, so the label follows the current ETCS state whenever the
                    // keys are rebuilt.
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
                    // Gives "CURRENT_DISPLAY_GALRAVIO_ONE_DISPLAY", the same target as the basic
                    // screen's Z918.
                    return new ButtonText("Ein", "Display") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY.ToString(), false, null, null) };
                case EBuLaTools.ButtonFunction.Z1018:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z1118:
                    // A separate flag from ETCSReady, so the zoom keys are shown or blanked
                    // independently of the ETCS labels.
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
        /// Builds the single-display keys in two sets chosen by VehicleManager.SpeedGreaterZero:
        /// while moving only Z918 is live, while stopped most basic-screen keys return.
        /// </summary>
        protected override ButtonText GetButtonText_GALRAVIO_ONE_DISPLAY(EBuLaTools.ButtonFunction bf)
        {
            // Checked on every call, so the set changes as soon as the keys are rebuilt after the
            // speed flag changes.
            if (VehicleManager.SpeedGreaterZero)
            {
                switch (bf)
                {
                    case EBuLaTools.ButtonFunction.B118:
                        // B118 and Z718 are blanked with two empty lines, the other keys with one.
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
                        // When CCDDisplay is true the string is "CURRENT_DISPLAY_GALRAVIO",
                        // otherwise "CURRENT_DISPLAY_G".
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
                // Stopped: like GetButtonText_Grundbild except that Z918 returns to the normal
                // display and Z1018 is blank, so the Z / Br switch is not offered from the single
                // display.
                switch (bf)
                {
                    case EBuLaTools.ButtonFunction.B118:
                        return new ButtonText("An-", "triebe") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_Antrieb).ToString(), false, null, null) };
                    case EBuLaTools.ButtonFunction.Z218:
                        return new ButtonText("W") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_Hauptdaten).ToString(), false, null, null) };
                    case EBuLaTools.ButtonFunction.Z618:
                        return new ButtonText("Kamera");
                    case EBuLaTools.ButtonFunction.Z718:
                        return new ButtonText("Zug-", "Besy") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_ZugbeeinflussungListe).ToString(), false, null, LokDaten) };
                    case EBuLaTools.ButtonFunction.Z818:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.Z918:
                        if (VehicleManager.CCDDisplay)
                            return new ButtonText("Normale", "Anzeige") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO.ToString(), false, null, null) };
                        return new ButtonText("Normale", "Anzeige") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G.ToString(), false, null, null) };
                    case EBuLaTools.ButtonFunction.Z1018:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.Z1118:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.Z1218:
                        // EV0 stays on Z1218 as on the basic screen, again as a label without an
                        // action.
                        return new ButtonText("EV0");
                    case EBuLaTools.ButtonFunction.Z1318:
                        return new ButtonText("");
                    default:
                        // Functions outside the ten listed return null in this branch too.
                        return null;
                }
            }
        }
    }
}
