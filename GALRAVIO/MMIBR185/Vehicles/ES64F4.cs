/*
 * Builds the ES64F4's soft keys for the Grundbild, Z/BR, GALRAVIO and one-display pages, with each
 * call constructing a new ButtonText. On the last two pages the result also depends on flags read
 * from VehicleManager at that moment. Grundbild and Z/BR offer fixed keys; on Grundbild, A12 leads
 * to the one-display page and A13 to Z/BR. The GALRAVIO page exposes ETCS keys, a planning-area
 * toggle and zoom keys. The one-display page has a full key set at standstill and a reduced one
 * while moving, and its A12 key targets GALRAVIO or G.
 */
using System;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185.Vehicles
{
    /// <summary>
    /// Soft-key layout for the ES64F4. Labels on the GALRAVIO and one-display pages change with ETCS
    /// state, planning-area visibility, speed and the CCD flag, so callers must ask again after any
    /// of these change.
    /// </summary>
    class ES64F4 : GenericVehicle
    {
        public static DisplayType Type = DisplayType.ES64F4;

        #region Text für die Buttons im Normalbetrieb
        const bool showCCD_TTD_Text = true;

        #endregion

        /// <summary>
        /// Uses a Lokdaten_ES64F4 instance; most A10 keys below hand LokDaten to the modules they
        /// open.
        /// </summary>
        public ES64F4() : base(new Lokdaten_ES64F4())
        {

        }

        /// <summary>
        /// Gets the button text in the Grundbild display
        /// </summary>
        protected override ButtonText GetButtonText_Grundbild(EBuLaTools.ButtonFunction bf)
        {
            EBuLaTools.ButtonFunction f = bf;

            switch (f)
            {
                case EBuLaTools.ButtonFunction.A7:
                    // Kamera and Parken (A11) are labels only, with no ButtonAction attached.
                    return new ButtonText("Kamera");
                case EBuLaTools.ButtonFunction.A8:
                    // W reuses the ES64F module ES64F_Hauptdaten, while the other modules this
                    // class opens carry the ES64F4 prefix.
                    return new ButtonText("W") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.ES64F_Hauptdaten).ToString()) };
                case EBuLaTools.ButtonFunction.A9:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A10:
                    // Builds "SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.ES64F4_Zugbeeinflussung"
                    // with LokDaten. The Z/BR page, and the one-display page at standstill, build
                    // the identical action for this key.
                    return new ButtonText("Zug-", "Besy") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.ES64F4_Zugbeeinflussung).ToString(), current_Lokdaten: LokDaten) };
                case EBuLaTools.ButtonFunction.A11:
                    return new ButtonText("Parken");
                case EBuLaTools.ButtonFunction.A12:
                    // "Ein Display" switches to the one-display page. The TDD key on the GALRAVIO page
                    // targets the same page.
                    return new ButtonText("Ein", "Display") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY) };
                case EBuLaTools.ButtonFunction.A13:
                    return new ButtonText("Z / Br") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.Z_BR) };
                case EBuLaTools.ButtonFunction.A14:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A15:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A16:
                    return new ButtonText("");
                default:
                    return null;
            }


        }
        /// <summary>
        /// Gets the button text in the Z/BR display
        /// </summary>
        protected override ButtonText GetButtonText_ZugBremskraft(EBuLaTools.ButtonFunction bf)
        {
            EBuLaTools.ButtonFunction f = bf;

            switch (f)
            {
                case EBuLaTools.ButtonFunction.A7:
                    // Kamera and Parken repeat the Grundbild labels, again without actions.
                    return new ButtonText("Kamera");
                case EBuLaTools.ButtonFunction.A8:
                    return new ButtonText("W") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.ES64F_Hauptdaten).ToString()) };
                case EBuLaTools.ButtonFunction.A9:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A10:
                    return new ButtonText("Zug-", "Besy") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.ES64F4_Zugbeeinflussung).ToString(), current_Lokdaten: LokDaten) };
                case EBuLaTools.ButtonFunction.A11:
                    return new ButtonText("Parken");
                case EBuLaTools.ButtonFunction.A12:
                    // A12 and A13 stay blank on this page, so it offers no key to the one-display
                    // page or to Z/BR.
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A13:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A14:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A15:
                    // EV0 is a label with no action.
                    return new ButtonText("EV0");
                case EBuLaTools.ButtonFunction.A16:
                    // Returns to G; this is the page's only display switch.
                    return new ButtonText("G") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G) };
                default:
                    return null;
            }

        }
        /// <summary>
        /// Gets the button text in the GALRAVIO display
        /// </summary>
        protected override ButtonText GetButtonText_GALRAVIO(EBuLaTools.ButtonFunction bf)
        {
            EBuLaTools.ButtonFunction f = bf;

            switch (f)
            {
                // Keys A7 to A10 test only ETCSReady, not ETCSActive. Mode, Suppress and Special
                // are labels without actions.
                case EBuLaTools.ButtonFunction.A7:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Mode");
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.A8:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Supp", "ress");
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.A9:
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Special");
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.A10:
                    // Data opens ES64F4_EingestellteZugdaten with LokDaten; it is the only module
                    // action on this page.
                    if (VehicleManager.ETCSReady)
                        return new ButtonText("Data") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.ES64F4_EingestellteZugdaten).ToString(), current_Lokdaten: LokDaten) };
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.A11:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A12:
                    // Unlike the neighbouring ETCS keys, TDD is offered regardless of any ETCS
                    // flag.
                    return new ButtonText("TDD") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY.ToString()) };
                case EBuLaTools.ButtonFunction.A13:
                    // Needs both ETCSReady and ETCSActive. The first else pairs with the inner if
                    // and the second with the outer, so the key reads Plan (show) while the area
                    // is hidden and Z/Br (hide) while it is shown. Adding statements without
                    // braces would break this pairing. Example: ready, active and visible gives
                    // Z/Br with ETCS_HIDE_PLANNING_AREA.
                    if (VehicleManager.ETCSReady && VehicleManager.ETCSActive)
                        if (VehicleManager.ETCSPlanningAreaVisible == false)
                            return new ButtonText("Plan") { ButtonAction = new ButtonAction("ETCS_SHOW_PLANNING_AREA") };
                        else
                            return new ButtonText("Z/Br") { ButtonAction = new ButtonAction("ETCS_HIDE_PLANNING_AREA") };
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.A14:
                    // The zoom keys test only ETCSPlanningAreaVisible. With the area visible they
                    // appear even when ETCSReady or ETCSActive is false, in which case A13 is
                    // blank.
                    if(VehicleManager.ETCSPlanningAreaVisible)
                        return new ButtonText("Zoom", "in") { ButtonAction = new ButtonAction("ETCS_ZOOM_IN") };
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.A15:
                    if(VehicleManager.ETCSPlanningAreaVisible)
                        return new ButtonText("Zoom", "out") { ButtonAction = new ButtonAction("ETCS_ZOOM_OUT") };
                    else
                        return new ButtonText("");
                case EBuLaTools.ButtonFunction.A16:
                    // System is a label with no action.
                    return new ButtonText("System");
                default:
                    // Keys outside A7 to A16 get null.
                    return null;
            }
        }

        protected override ButtonText GetButtonText_GALRAVIO_ONE_DISPLAY(EBuLaTools.ButtonFunction bf)
        {
            EBuLaTools.ButtonFunction f = bf;

            // Standstill selects the first switch; any motion selects the second, where only A10
            // and A12 keep actions.
            if (VehicleManager.SpeedGreaterZero == false)
                switch (f)
                {
                    case EBuLaTools.ButtonFunction.A7:
                        // At standstill the set matches Grundbild, except that A12 goes through
                        // the CCD flag and A13 is blank.
                        return new ButtonText("Kamera");
                    case EBuLaTools.ButtonFunction.A8:
                        return new ButtonText("W") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.ES64F_Hauptdaten).ToString()) };
                    case EBuLaTools.ButtonFunction.A9:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.A10:
                        return new ButtonText("Zug-", "Besy") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.ES64F4_Zugbeeinflussung).ToString(), current_Lokdaten: LokDaten) };
                    case EBuLaTools.ButtonFunction.A11:
                        return new ButtonText("Parken");
                    case EBuLaTools.ButtonFunction.A12:
                        // With the CCD flag set, this key goes to the GALRAVIO page; otherwise it goes
                        // to G. The label names the target display.
                        if(VehicleManager.CCDDisplay)
                            return new ButtonText("CCD") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO.ToString()) };
                        else
                            return new ButtonText("TDD") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G.ToString()) };
                    case EBuLaTools.ButtonFunction.A13:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.A14:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.A15:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.A16:
                        return new ButtonText("");
                    default:
                        return null;
                }
            else
                switch (f)
                {
                    case EBuLaTools.ButtonFunction.A7:
                        // Built from two empty parts, unlike the single empty string used for the
                        // other blank keys.
                        return new ButtonText("", "");
                    case EBuLaTools.ButtonFunction.A8:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.A9:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.A10:
                        // While moving, Zug-Besy opens ES64F4_EingestellteZugdaten instead of
                        // ES64F4_Zugbeeinflussung and passes no LokDaten, so the same label
                        // reaches a different module depending on speed.
                        return new ButtonText("Zug-", "Besy") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.ES64F4_EingestellteZugdaten).ToString()) };
                    case EBuLaTools.ButtonFunction.A11:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.A12:
                        // This is the same CCD/TDD choice as at standstill, and the two copies
                        // must be edited together.
                        if (VehicleManager.CCDDisplay)
                            return new ButtonText("CCD") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO.ToString()) };
                        else
                            return new ButtonText("TDD") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G.ToString()) };
                    case EBuLaTools.ButtonFunction.A13:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.A14:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.A15:
                        return new ButtonText("");
                    case EBuLaTools.ButtonFunction.A16:
                        return new ButtonText("");
                    // Keys outside A7 to A16 get null on both branches.
                    default:
                        return null;

                }

        }
    }


}
