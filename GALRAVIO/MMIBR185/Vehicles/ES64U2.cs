/*
 * Builds the ES64U2's soft keys for the Grundbild and Z/BR pages, returning a new ButtonText per
 * request; the GALRAVIO pages come from GenericVehicle. Most keys are labels only. Two keys on
 * each page carry actions: Eingabe on both pages opens ES64U2_Eingabe with LokDaten, and one key
 * per page switches display.
 */
using System;
using GALRAVIO.MVBDevice;
using GALRAVIO.MMIBR185.Modules;
using EBuLaTools;

namespace GALRAVIO.MMIBR185.Vehicles
{
    class ES64U2 : GenericVehicle
    {
        public static DisplayType Type = DisplayType.ES64U2;

        public ES64U2() : base(new Lokdaten_ES64U2())
        {

        }

        #region Text für die Buttons im Normalbetrieb
        const bool showCCD_TTD_Text = true;

        protected override ButtonText GetButtonText_Grundbild(EBuLaTools.ButtonFunction bf)
        {
            EBuLaTools.ButtonFunction f = bf;

            switch (f)
            {
                case EBuLaTools.ButtonFunction.A7:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A8:
                    // W has no ButtonAction here, unlike the W keys of ES64F and ES64F4, which
                    // open ES64F_Hauptdaten. Status, Quitt and Bremsprobe are likewise labels
                    // only.
                    return new ButtonText("W");
                case EBuLaTools.ButtonFunction.A9:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A10:
                    return new ButtonText("Status");
                case EBuLaTools.ButtonFunction.A11:
                    return new ButtonText("Quitt");
                case EBuLaTools.ButtonFunction.A12:
                    return new ButtonText("Brems", "probe");
                case EBuLaTools.ButtonFunction.A13:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A14:
                    return new ButtonText("Ein-", "gabe") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.ES64U2_Eingabe).ToString(), current_Lokdaten: LokDaten) };
                case EBuLaTools.ButtonFunction.A15:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A16:
                    // Although labelled G, this key's action is "CURRENT_DISPLAY_Z_BR", so it
                    // moves to the Z/BR page.
                    return new ButtonText("G") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.Z_BR) };
                default:
                    return null;
            }


        }

        protected override ButtonText GetButtonText_ZugBremskraft(EBuLaTools.ButtonFunction bf)
        {
            EBuLaTools.ButtonFunction f = bf;

            switch (f)
            {
                case EBuLaTools.ButtonFunction.A7:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A8:
                    return new ButtonText("W");
                case EBuLaTools.ButtonFunction.A9:
                    // On this page the display switch sits on A9 under the label U/I-Prim and
                    // leads to G, while A16 shows Funktionen without an action.
                    return new ButtonText("U/I-", "Prim") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G.ToString()) };
                case EBuLaTools.ButtonFunction.A10:
                    return new ButtonText("Status");
                case EBuLaTools.ButtonFunction.A11:
                    return new ButtonText("Quitt");
                case EBuLaTools.ButtonFunction.A12:
                    return new ButtonText("Brems", "probe");
                case EBuLaTools.ButtonFunction.A13:
                    // SPUS aus appears only on this page and has no action.
                    return new ButtonText("SPUS", "aus");
                case EBuLaTools.ButtonFunction.A14:
                    // This is the same Eingabe action as on Grundbild, including LokDaten.
                    return new ButtonText("Ein-", "gabe") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.ES64U2_Eingabe).ToString(), current_Lokdaten: LokDaten) };
                case EBuLaTools.ButtonFunction.A15:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A16:
                    return new ButtonText("Funk-", "tionen");
                default:
                    // Keys outside A7 to A16 get null.
                    return null;
            }

        }
        #endregion

    }
}
