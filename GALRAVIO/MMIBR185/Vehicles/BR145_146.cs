/*
 * Button layout for the BR 145/146 vehicle. It is built on Lokdaten_145 values and answers, per
 * screen and per button function, with the label and action to show. Actions are strings made from
 * a prefix plus either a module's full type name or a CURRENT_DISPLAY value, so renaming a module
 * class changes the string its button sends. The basic picture and the traction/brake-force screen
 * share right buttons 3, 4 and 6, and differ only in button 9 and the upper right field.
 */
using System;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Vehicles
{
    public class BR145_146 : GenericVehicle
    {
        public BR145_146() : base(new Lokdaten_145()) { }

        /// <summary>
        /// Hides the base field instead of overriding it, so the value read depends on the static
        /// type named where it is accessed.
        /// </summary>
        public static new MVBDevice.DisplayType Type = MVBDevice.DisplayType.BR_145;

        protected override ButtonText GetButtonText_Grundbild(EBuLaTools.ButtonFunction bf)
        {
            switch (bf)
            {
                // Type.ToString gives the namespace-qualified name, so the action reads
                // "SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.BR145_146_Antrieb".
                case EBuLaTools.ButtonFunction.Button_3_Right: return new ButtonText("An-", "triebe") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.BR145_146_Antrieb).ToString()) };
                case EBuLaTools.ButtonFunction.Button_4_Right: return new ButtonText("W") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.BR145_146_Hauptdaten).ToString()) };
                case EBuLaTools.ButtonFunction.Button_5_Right: return new ButtonText("");
                // This action also carries LokDaten, so the train data module receives this
                // vehicle's data.
                case EBuLaTools.ButtonFunction.Button_6_Right: return new ButtonText("Zug-", "Besy") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.BR145_146_LZB_Zugdaten).ToString(), false, null, LokDaten) };
                case EBuLaTools.ButtonFunction.Button_7_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_8_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_9_Right: return new ButtonText("Z / Br") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.Z_BR.ToString()) };
                case EBuLaTools.ButtonFunction.Button_10_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Display_Text_Unten_Rechts: return new ButtonText("EV0");
                case EBuLaTools.ButtonFunction.Display_Text_Oben_Rechts: return new ButtonText("");
                // Functions not listed get null rather than an empty label.
                default: return null;
            }
        }

        protected override ButtonText GetButtonText_ZugBremskraft(EBuLaTools.ButtonFunction bf)
        {
            switch (bf)
            {
                case EBuLaTools.ButtonFunction.Button_3_Right: return new ButtonText("An-", "triebe") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.BR145_146_Antrieb).ToString()) };
                case EBuLaTools.ButtonFunction.Button_4_Right: return new ButtonText("W") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.BR145_146_Hauptdaten).ToString()) };
                case EBuLaTools.ButtonFunction.Button_5_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_6_Right: return new ButtonText("Zug-", "Besy") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.BR145_146_LZB_Zugdaten).ToString(), false, null, LokDaten) };
                case EBuLaTools.ButtonFunction.Button_7_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_8_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_9_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_10_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Display_Text_Unten_Rechts: return new ButtonText("EV0");
                // On this screen the upper right field carries the G action, and button 9 stays
                // empty instead of switching to Z / Br.
                case EBuLaTools.ButtonFunction.Display_Text_Oben_Rechts: return new ButtonText("G") { ButtonAction = new ButtonAction("CURRENT_DISPLAY_" + CURRENT_DISPLAY.G.ToString()) };
                default: return null;
            }
        }

        /// <summary>
        /// Every button function gets an empty label, never null, on both GALRAVIO screens.
        /// </summary>
        protected override ButtonText GetButtonText_GALRAVIO(EBuLaTools.ButtonFunction bf)
        {
            return new ButtonText("");
        }

        protected override ButtonText GetButtonText_GALRAVIO_ONE_DISPLAY(EBuLaTools.ButtonFunction bf)
        {
            return new ButtonText("");
        }
    }
}
