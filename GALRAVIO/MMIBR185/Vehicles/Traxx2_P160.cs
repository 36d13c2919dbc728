/*
 * Derives a vehicle from Traxx2_F140 that sets its locomotive data to Lokdaten_146_1_2 and blanks
 * key e3 on the base, ZugBremskraft and one-display screens. Every other key, and the whole
 * GALRAVIO screen, is taken from the parent's mapping.
 */
using EBuLaTools;
namespace GALRAVIO.MMIBR185.Vehicles
{
    /// <summary>P160 AC</summary>
    public class Traxx2_P160 : Traxx2_F140
    {

        #region Konstruktor
        /// <summary>Erstellt ein neues Objekt Traxx2_P160</summary>
        public Traxx2_P160()
        {
            // Runs after the Traxx2_F140 constructor has finished, so this assignment replaces any
            // LokDaten set there.
            LokDaten = new Lokdaten_146_1_2();
        }

        /// <summary>
        /// Hides Traxx2_F140.Type; the value read depends on the class named in the access.
        /// </summary>
        public static new GALRAVIO.MVBDevice.DisplayType Type = GALRAVIO.MVBDevice.DisplayType.Traxx2_P160;

        #endregion

        #region Displaybuttons

        protected override ButtonText GetButtonText_Grundbild(ButtonFunction bf)
        {
            switch (bf)
            {
                case ButtonFunction.e3:
                    ButtonText bt = new ButtonText("");
                    return bt;

                default:
                    return base.GetButtonText_Grundbild(bf);
            }
        }

        protected override ButtonText GetButtonText_ZugBremskraft(ButtonFunction bf)
        {
            switch (bf)
            {
                case ButtonFunction.e3:
                    ButtonText bt = new ButtonText("");
                    return bt;

                default:
                    return base.GetButtonText_ZugBremskraft(bf);
            }
        }

        protected override ButtonText GetButtonText_GALRAVIO(ButtonFunction bf)
        {
            // Passes every key straight to Traxx2_F140 and changes nothing about that screen.
            return base.GetButtonText_GALRAVIO(bf);
        }

        protected override ButtonText GetButtonText_GALRAVIO_ONE_DISPLAY(ButtonFunction bf)
        {
            switch (bf)
            {
                case ButtonFunction.e3:
                    ButtonText bt = new ButtonText("");
                    return bt;

                default:
                    return base.GetButtonText_GALRAVIO_ONE_DISPLAY(bf);
            }
        }
        #endregion
    }
}
