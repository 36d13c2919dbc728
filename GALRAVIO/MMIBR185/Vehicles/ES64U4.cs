/*
 * Supplies the softkey labels and actions of the BR 185 display for three screens: train brake
 * force, GALRAVIO and single display. Each override maps one ButtonFunction to a new ButtonText,
 * picking its label from the static flags in VehicleManager, so the same key changes text as ETCS
 * state, speed or display kind change. Keys that switch screens or open a module carry a
 * ButtonAction whose Type string is a fixed prefix plus an enum member name or a full type name.
 * All other keys keep the ButtonNoAction that the ButtonText constructor sets.
 * VehicleManager.GetVehicle finds this class through its static Type field and builds it with the
 * parameterless constructor.
 */
using System;
using EBuLaTools;

namespace GALRAVIO.MMIBR185.Vehicles
{
    /// <summary>
    /// class for Vehicle BR 185
    /// </summary>
    internal class ES64U4 : GenericVehicle
    {
        /// <summary>
        /// Read by reflection in VehicleManager.GetVehicle and compared with the requested
        /// DisplayType. It must stay a public static DisplayType field named Type, or that lookup
        /// cannot read it for this class.
        /// </summary>
        public static GALRAVIO.MVBDevice.DisplayType Type = MVBDevice.DisplayType.DE_ES64U4_FUTURE;

        private const bool showCCD_TTD_Text = true;
        
        /// <summary>
        /// GetVehicle creates vehicles only through a public constructor with no arguments. The new
        /// Lokdaten_ES64U4 is handed to the base class.
        /// </summary>
        public ES64U4()
            : base(new Lokdaten_ES64U4())
        { }

        #region Buttons

        /// <summary>
        /// get button text for button "bf" while current display is "ZugBremskraftVomLaden"
        /// </summary>
        /// <param name="bf">Buttonfunction</param>
        /// <returns>ButtonText</returns>
        protected override ButtonText GetButtonText_ZugBremskraft(EBuLaTools.ButtonFunction bf)
        {
            // Only the display switch key carries an action on this screen. Keys with an empty
            // label keep the ButtonNoAction default from the ButtonText constructor.
            switch (bf)
            {
                case EBuLaTools.ButtonFunction.Menu:
                    return new ButtonText("##SOFTKEY##");
                case EBuLaTools.ButtonFunction.StatusLok:
                    return new ButtonText("Status-", "Lok");
                case EBuLaTools.ButtonFunction.StatusZug:
                    return new ButtonText("Status-", "Zug");
                case EBuLaTools.ButtonFunction.ZusiEingabe:
                    return new ButtonText("ZuSi /", "Eing.");
                case EBuLaTools.ButtonFunction.Unbenutzt28:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.DisplayUmschaltenGALRAVIO:
                    // The action type is the prefix plus the enum member name, for example
                    // "CURRENT_DISPLAY_GALRAVIO_ONE_DISPLAY". Renaming the CURRENT_DISPLAY member
                    // changes the string the receiver has to match.
                    return new ButtonText("Ein", "Display")
                    {
                        ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY.ToString(), false, null, null)
                    };
                case EBuLaTools.ButtonFunction.ETCS_MenuFunktion:
                    return new ButtonText("Funk-", "tionen");
                case EBuLaTools.ButtonFunction.EnterMake:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.Unbenutzt26:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.QuitMake:
                    return new ButtonText("");
                default:
                    // A ButtonFunction outside the ten handled keys yields null, not an empty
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
            // The first four labels appear only while ETCSReady is true and are blanked otherwise.
            // Every flag read here is set through a VehicleManager setter that also raises
            // UpdateNecessary.
            switch (bf)
            {
                case EBuLaTools.ButtonFunction.Menu:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Mode");
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.StatusLok:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Supp", "ress");
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.StatusZug:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Special");
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.ZusiEingabe:
                    // Only the ready case gets an action. Its Type is the prefix plus the
                    // namespace-qualified name from Type.ToString, for example
                    // "SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.ES64F4_EingestellteZugdaten", so
                    // moving or renaming that class changes the string.
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Data")
                        {
                            ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.ES64F4_EingestellteZugdaten).ToString(), false, null, null)
                        };
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.Unbenutzt28:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.DisplayUmschaltenGALRAVIO:
                    // Shown whatever the ETCS state, and always leads to the single-display
                    // screen.
                    return new ButtonText("TDD")
                    {
                        ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY.ToString(), false, null, null)
                    };
                case EBuLaTools.ButtonFunction.ETCS_MenuFunktion:
                    // The first else belongs to the inner if and the second to the outer one. With
                    // ETCSReady and ETCSActive both true, the key reads Plan while the planning
                    // area is hidden and Z/Br while it is shown. If either flag is false, the key
                    // is blank.
                    if (VehicleManager.ETCSReady && VehicleManager.ETCSActive)
                        if (VehicleManager.ETCSPlanningAreaVisible == false)
                            return new ButtonText("Plan");
                        else
                            return new ButtonText("Z/Br");
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.EnterMake:
                    // Zoom needs all three flags. For example, with ETCS ready and active but the
                    // planning area hidden, the label is empty while the key above reads Plan.
                    if (VehicleManager.ETCSReady && VehicleManager.ETCSActive && VehicleManager.ETCSPlanningAreaVisible)
                        return new ButtonText("Zoom", "in");
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.Unbenutzt26:
                    if (VehicleManager.ETCSReady && VehicleManager.ETCSActive && VehicleManager.ETCSPlanningAreaVisible)
                        return new ButtonText("Zoom", "out");
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.QuitMake:
                    // Always labelled, with no action attached.
                    return new ButtonText("System");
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
            // While moving, every key except the display switch is blanked. At standstill, Kamera,
            // W and Zug-Besy appear as well. SpeedGreaterZero raises UpdateNecessary only when its
            // value actually changes.
            if (VehicleManager.SpeedGreaterZero)
            {
                switch (bf)
                {
                    case EBuLaTools.ButtonFunction.Menu:
                        // Two empty lines give the same three empty strings as new ButtonText(""),
                        // because the unused lines are filled with "".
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
                        // With CCDDisplay the "CCD" key leads to the GALRAVIO display. Otherwise the
                        // "TDD" key leads to Z_BR.
                        if (VehicleManager.CCDDisplay)
                            return new ButtonText("CCD")
                            {
                                ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO.ToString(), false, null, null)
                            };
                        else
                            return new ButtonText("TDD")
                            {
                                ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.Z_BR.ToString(), false, null, null)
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
                        // Breaks out of the switch instead of returning, so unknown keys reach the
                        // final return null.
                        break;
                }
            }
            else
            {
                switch (bf)
                {
                    case EBuLaTools.ButtonFunction.Menu:
                        return new ButtonText("Kamera");
                    case EBuLaTools.ButtonFunction.StatusLok:
                        // Opens the main data module with Arg left null, because the fourth
                        // argument is null and current_Lokdaten and extraParameters keep their
                        // null defaults.
                        return new ButtonText("W")
                        {
                            ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.ES64F_Hauptdaten).ToString(), false, null, null)
                        };
                    case EBuLaTools.ButtonFunction.StatusZug:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.ZusiEingabe:
                        // LokDaten is the fourth argument, so it becomes Arg directly and travels
                        // with the module switch.
                        return new ButtonText("Zug-", "Besy")
                        {
                            ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.ES64F4_Zugbeeinflussung).ToString(), false, null, LokDaten)
                        };
                    case EBuLaTools.ButtonFunction.Unbenutzt28:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.DisplayUmschaltenGALRAVIO:
                        // Same choice as in the moving branch: CCD leading to GALRAVIO when
                        // CCDDisplay is true, TDD leading to Z_BR otherwise.
                        if (VehicleManager.CCDDisplay)
                            return new ButtonText("CCD")
                            {
                                ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO.ToString(), false, null, null)
                            };
                        else
                            return new ButtonText("TDD")
                            {
                                ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.Z_BR.ToString(), false, null, null)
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
            // Reached from the moving branch's default and from any standstill key without a case;
            // both give null.
            return null;
        }

        #endregion
    }
}
