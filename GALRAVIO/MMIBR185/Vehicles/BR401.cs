/*
 * Supplies the BR401's GALRAVIO-page soft keys, building a new ButtonText for each key from A7 to
 * A16 on every call. Only A10 carries an action, and the module it opens depends on whether the
 * vehicle is moving.
 */
using System;
using GALRAVIO.MVBDevice;
using EBuLaTools;
using GALRAVIO.MMIBR185.Modules;

namespace GALRAVIO.MMIBR185.Vehicles
{
    /// <summary>
    /// Soft-key layout for the BR401. Only the GALRAVIO page is overridden here, so the other pages keep
    /// whatever GenericVehicle supplies.
    /// </summary>
    public class BR401 : GenericVehicle
    {
        public static DisplayType Type = DisplayType.BR401;

        /// <summary>
        /// These Lokdaten values are handed to GenericVehicle once, at construction.
        /// </summary>
        public BR401() : base(new Lokdaten() { BRA = 7, BRH = 220, VMZ = 280, ZL = 200})
        {

        }

        protected override ButtonText GetButtonText_GALRAVIO(EBuLaTools.ButtonFunction bf)
        {
            ButtonFunction f = bf;

            switch(f)
            {
                case EBuLaTools.ButtonFunction.A7:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A8:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A9:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A10:
                    // Both branches show the same "Zug- Besy" label; only the target changes.
                    // Type.ToString yields the namespace-qualified name, so while moving the
                    // action reads
                    // "SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.BR401_Zugdatenkontrolle". At
                    // standstill it names BR401_Zugbeeinflussungssysteme instead. Neither branch
                    // passes LokDaten.
                    if (VehicleManager.SpeedGreaterZero)
                        return new ButtonText("Zug-", "Besy") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.BR401_Zugdatenkontrolle).ToString()) };
                    else
                        return new ButtonText("Zug-", "Besy") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.BR401_Zugbeeinflussungssysteme).ToString()) };
                case EBuLaTools.ButtonFunction.A11:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A12:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A13:
                    return new ButtonText("");
                case ButtonFunction.A14:
                    return new ButtonText("");
                case ButtonFunction.A15:
                    return new ButtonText("");
                case ButtonFunction.A16:
                    return new ButtonText("");
                // Keys outside A7 to A16 get null, not a blank label.
                default:
                    return null;

            }


        }
    }
}
