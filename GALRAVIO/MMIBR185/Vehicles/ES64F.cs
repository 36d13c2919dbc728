/*
 * Builds the ES64F's soft keys for four display pages, returning a new ButtonText per request. The
 * Grundbild and Z/BR pages repeat the same W and Zug-Besy keys, and each has one display-switching
 * key: A13 to Z_BR on Grundbild, A16 to G on Z/BR. Actions are plain strings, either
 * "SWITCH_TO_MODULE_" plus a module's full type name or "CURRENT_DISPLAY_" plus a display enum
 * name.
 */
using System;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185.Vehicles
{
    /// <summary>
    /// Soft-key layout for the ES64F. Its GALRAVIO pages are always blank; only the Grundbild and Z/BR
    /// pages carry functions.
    /// </summary>
    class ES64F : GenericVehicle
    {
        public static DisplayType Type = DisplayType.ES64F;

        /// <summary>
        /// The locomotive data comes from a dedicated Lokdaten_ES64F instance rather than from
        /// inline values as in BR401.
        /// </summary>
        public ES64F() : base(new Lokdaten_ES64F())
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
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A8:
                    // Opens ES64F_Hauptdaten without passing LokDaten, whereas the A10 key below
                    // hands the current LokDaten to the module it opens.
                    return new ButtonText("W") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.ES64F_Hauptdaten).ToString()) };
                case EBuLaTools.ButtonFunction.A9:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A10:
                    return new ButtonText("Zug-", "Besy") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.ES64F_LZB_Zugdaten).ToString(), current_Lokdaten: LokDaten) };
                case EBuLaTools.ButtonFunction.A11:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A12:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A13:
                    // Concatenating the enum inserts its name, so the action reads
                    // "CURRENT_DISPLAY_Z_BR".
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
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A8:
                    // The same W and A10 entries appear on the Grundbild page and nothing shares
                    // them, so an edit must be made in both places.
                    return new ButtonText("W") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.ES64F_Hauptdaten).ToString()) };
                case EBuLaTools.ButtonFunction.A9:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A10:
                    return new ButtonText("Zug-", "Besy") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(GALRAVIO.MMIBR185.Modules.ES64F_LZB_Zugdaten).ToString(), current_Lokdaten: LokDaten) };
                case EBuLaTools.ButtonFunction.A11:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A12:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A13:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A14:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A15:
                    return new ButtonText("");
                case EBuLaTools.ButtonFunction.A16:
                    // The only display switch on this page; it leads to G, and A13 here stays
                    // blank.
                    return new ButtonText("G") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G) };
                default:
                    return null;
            }

        }

        protected override ButtonText GetButtonText_GALRAVIO(EBuLaTools.ButtonFunction bf)
        {
            // Every key, including values outside A7 to A16, gets a blank label here, so this page
            // never returns null, unlike the switch-based overrides that fall back to null.
            return new ButtonText("");
        }

        protected override ButtonText GetButtonText_GALRAVIO_ONE_DISPLAY(EBuLaTools.ButtonFunction bf)
        {
            // The one-display page gets the same blanket blank label.
            return new ButtonText("");
        }
    }
}
