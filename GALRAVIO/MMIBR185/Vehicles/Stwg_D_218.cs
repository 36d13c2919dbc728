/*
 * Supplies the soft-key labels and key actions of one vehicle type for three screens: the basic
 * screen, the GALRAVIO screen and the single-display screen. Each override maps a button function
 * to a newly built ButtonText, optionally with a ButtonAction whose string names either a module
 * type or a CURRENT_DISPLAY value. The Z918 keys link the screens: the basic and GALRAVIO screens
 * enter the single display, and the single display returns to GALRAVIO or G depending on
 * VehicleManager.CCDDisplay. Labels on the GALRAVIO and single-display screens depend on
 * VehicleManager flags read at the time of each call.
 */
using System;
using GALRAVIO;
using GALRAVIO.MMIBR185;

namespace GALRAVIO.MMIBR185.Vehicles
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly; it does not
    /// override GetButtonText_ZugBremskraft, so that screen uses the GenericVehicle implementation.
    /// </summary>
    class Stwg_D_218 : GenericVehicle
    {
        /// <summary>
        /// Static, so the matching display type can be read from the class without creating an
        /// instance.
        /// </summary>
        public static MVBDevice.DisplayType Type = MVBDevice.DisplayType.Stwg_D_218;
        private const bool showCCD_TTD_Text = false;

        /// <summary>
        /// Hands the base class a Lokdaten whose BRA, BRH, VMZ and ZL are fixed here; VMZ and ZL
        /// are written in hex, 0xa0 being 160 and 0xc8 being 200, and Stwg_E passes the same four
        /// values.
        /// </summary>
        public Stwg_D_218()
            : base(new Lokdaten() { BRA = 9, BRH = 140, VMZ = 0xa0, ZL = 0xc8 })
            {

            }

        /// <summary>
        /// Builds the basic-screen keys; every listed function gets a ButtonText, with an empty
        /// string for an unused key, while an unlisted function gets null, so a blank key and an
        /// unhandled function come back differently.
        /// </summary>
        protected override ButtonText GetButtonText_Grundbild(EBuLaTools.ButtonFunction bf)
        {
            switch (bf)
            {
                case EBuLaTools.ButtonFunction.B118:
                    // Label only, with no ButtonAction, so the key shows text but carries no
                    // action from this class; Stwg_E leaves this key blank instead.
                    return new ButtonText("An-", "triebe");
                case EBuLaTools.ButtonFunction.Z218:
                    // typeof(...).ToString() yields the full type name including its namespace, so
                    // the action string is "SWITCH_TO_MODULE_" followed by that full name, and
                    // renaming or moving the module class changes the string.
                    return new ButtonText("W") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_Hauptdaten).ToString(), false, null, null) };
                case EBuLaTools.ButtonFunction.Z618:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z718:
                    // The only action here that passes the base class's LokDaten as its fourth
                    // argument; every other action passes null there.
                    return new ButtonText("Zug-", "Besy") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Traxx2_ZugbeeinflussungListe).ToString(), false, null, LokDaten) };
                case EBuLaTools.ButtonFunction.Z818:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z918:
                    // An enum's ToString gives the member name, so the action string is
                    // "CURRENT_DISPLAY_GALRAVIO_ONE_DISPLAY".
                    return new ButtonText("Ein", "Display") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY.ToString(), false, null, null) };
                case EBuLaTools.ButtonFunction.Z1018:
                    // Label only; no action is attached in this class.
                    return new ButtonText("Schl.Br.", "Ein");
                case EBuLaTools.ButtonFunction.Z1118:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z1218:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z1318:
                    return new ButtonText("");
                // Reached for any ButtonFunction value other than the ten listed above.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Builds the GALRAVIO-screen keys: the ETCS labels appear only while
        /// VehicleManager.ETCSReady is true and the zoom labels only while ETCSPlanningAreaVisible
        /// is true, otherwise the same keys come back blank; apart from Z918, none of them carries
        /// a ButtonAction here.
        /// </summary>
        protected override ButtonText GetButtonText_GALRAVIO(EBuLaTools.ButtonFunction bf)
        {
            switch (bf)
            {
                case EBuLaTools.ButtonFunction.B118:
                    // The flag is read on each call, so the label follows the ETCS state at the
                    // moment the keys are built, not when the vehicle was created.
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
                    // Same target as the basic screen's Z918, so both screens lead into the single
                    // display.
                    return new ButtonText("Ein", "Display") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY.ToString(), false, null, null) };
                case EBuLaTools.ButtonFunction.Z1018:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Z1118:
                    // The zoom keys are governed by a separate flag from ETCSReady, so their
                    // visibility is decided independently of Mode, Um-gehen, Spez and Data.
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
        /// while it is true every key is blank except Z918, and while it is false the basic-screen
        /// keys return; Z918 leads back in both sets.
        /// </summary>
        protected override ButtonText GetButtonText_GALRAVIO_ONE_DISPLAY(EBuLaTools.ButtonFunction bf)
        {
            // Checked on every call, so the key set switches as soon as the keys are rebuilt after
            // the speed flag changes.
            if (VehicleManager.SpeedGreaterZero)
            {
                switch (bf)
                {
                    case EBuLaTools.ButtonFunction.B118:
                        // B118 and Z718 get two empty lines, the other blank keys one, matching
                        // the two-line labels these keys carry in the stopped set.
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
                        // When CCDDisplay is true the action string is "CURRENT_DISPLAY_GALRAVIO",
                        // otherwise "CURRENT_DISPLAY_G", so the key returns to whichever normal
                        // screen applies.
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
                // Same keys as GetButtonText_Grundbild except Z918, which returns to the normal
                // display instead of entering the single display again.
                switch (bf)
                {
                    case EBuLaTools.ButtonFunction.B118:
                        return new ButtonText("An-", "triebe");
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
                        return null;
                }
            }
        }
    }
}
