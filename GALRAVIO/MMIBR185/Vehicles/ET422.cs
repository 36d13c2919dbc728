/*
 * Button layout for the ET422 on the two GALRAVIO screens, built on Lokdaten_ET425 values for one
 * unit, so ZL is 70. On the multi-display screen, every listed field is empty except a lamp test
 * button, and the lower left field opens the ET42x basic picture. The single-display screen
 * replaces only that field and keeps all other labels from GenericVehicle. Classes derived from
 * ET422 inherit both layouts.
 */
using System;


namespace GALRAVIO.MMIBR185.Vehicles
{
    public class ET422 : GenericVehicle
    {
        public ET422() : base(new Lokdaten_ET425(1)) { }

        /// <summary>
        /// Hides the base field, so each derived class declares its own value.
        /// </summary>
        public static new MVBDevice.DisplayType Type = MVBDevice.DisplayType.Talent2_Desiro_ET422_SN001_to_SN060;

        protected override ButtonText GetButtonText_GALRAVIO(EBuLaTools.ButtonFunction bf)
        {
            switch (bf)
            {
                case EBuLaTools.ButtonFunction.Display_Text_Oben_Rechts: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Display_Text_Unten_Links: return new ButtonText("") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.ET42x_Grundbild).ToString()) };
                case EBuLaTools.ButtonFunction.Display_Text_Unten_Rechts: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_3_Right: return new ButtonText("");
                // This label has no action attached.
                case EBuLaTools.ButtonFunction.Button_4_Right: return new ButtonText("Lampen", "Test");
                case EBuLaTools.ButtonFunction.Button_5_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_6_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_7_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_8_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_9_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_10_Right: return new ButtonText("");
                default: return null;
            }
        }

        /// <summary>
        /// The single display (UD on ET42x_Grundbild) shows the small basic picture beside the
        /// speedometer, from the same field as the basic picture above.
        /// </summary>
        protected override ButtonText GetButtonText_GALRAVIO_ONE_DISPLAY(EBuLaTools.ButtonFunction bf)
        {
            if (bf == EBuLaTools.ButtonFunction.Display_Text_Unten_Links)
                return new ButtonText("") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.ET42x_Grundbild_MFD).ToString()) };
            // Every other function keeps the base class answer.
            return base.GetButtonText_GALRAVIO_ONE_DISPLAY(bf);
        }
    }
}
