/*
 * Button layouts for the ET442 variants, which differ only in their display type. ET442_0 is built
 * on Lokdaten_ET425 values for one unit and labels the GALRAVIO screen, where the lower left field
 * opens the Talent2 basic picture. ET442_1 to ET442_4 derive from it and add nothing but their own
 * hiding Type field, so they share its data and labels. The single-display screen is left to
 * GenericVehicle.
 */
using System;
using System.Windows.Forms;


namespace GALRAVIO.MMIBR185.Vehicles
{
    public class ET442_0 : GenericVehicle
    {
        public ET442_0() : base(new Lokdaten_ET425(1)) { }

		public static new MVBDevice.DisplayType Type = MVBDevice.DisplayType.Talent2_Desiro442_0;

        protected override ButtonText GetButtonText_GALRAVIO(EBuLaTools.ButtonFunction bf)
        {
            switch (bf)
            {
                case EBuLaTools.ButtonFunction.Display_Text_Oben_Rechts: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Display_Text_Unten_Links: return new ButtonText("") { ButtonAction = new ButtonAction("SWITCH_TO_MODULE_" + typeof(Modules.Talent2_Grundbild).ToString()) };
                case EBuLaTools.ButtonFunction.Display_Text_Unten_Rechts: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_3_Right: return new ButtonText("");
                // Two empty lines, unlike the one-line empty labels of the other buttons.
                case EBuLaTools.ButtonFunction.Button_4_Right: return new ButtonText("", "");
                case EBuLaTools.ButtonFunction.Button_5_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_6_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_7_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_8_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_9_Right: return new ButtonText("");
                case EBuLaTools.ButtonFunction.Button_10_Right: return new ButtonText("");
                // Unlisted functions return null.
                default: return null;
            }
        }
    }

    /// <summary>
    /// The constructor only calls the ET442_0 one, so Type is the only difference.
    /// </summary>
    public class ET442_1 : ET442_0
    {
        public ET442_1() : base() { }
        public static new MVBDevice.DisplayType Type = MVBDevice.DisplayType.Talent2_Desiro442_1;
    }

    public class ET442_2 : ET442_0
    {
        public ET442_2() : base() { }

        public static new MVBDevice.DisplayType Type = MVBDevice.DisplayType.Talent2_Desiro442_2;
    }

    public class ET442_3 : ET442_0
    {
        public ET442_3() : base() { }

        public static new MVBDevice.DisplayType Type = MVBDevice.DisplayType.Talent2_Desiro442_3;
    }

    public class ET442_4 : ET442_0
    {
        public ET442_4() : base() { }

        public static new MVBDevice.DisplayType Type = MVBDevice.DisplayType.Talent2_Desiro442_4;
    }
}
