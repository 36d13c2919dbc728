using EBuLaTools;

namespace GALRAVIO.MMIBR185.Vehicles
{
    /// <summary>
    /// class for Vehicle BR 140 (ER20)
    /// </summary>
    internal class ER20 : GenericVehicle
    {
        /// <summary>
        /// Looked up by reflection in GetVehicle, so the name "Type" and static access must be
        /// kept.
        /// </summary>
        public static GALRAVIO.MVBDevice.DisplayType Type = MVBDevice.DisplayType.DE_ER20_FUTURE;

        /// <summary>
        /// Uses the ES64F data set with VMZ overridden to 140.
        /// </summary>
        public ER20()
            : base(new Lokdaten_ES64F() { VMZ = 140 })
        { }

        #region Buttons

        /// <summary>
        /// get button text for button "bf" while current display is "Grundbild"
        /// </summary>
        /// <param name="bf">Buttonfunction</param>
        /// <returns>ButtonText</returns>
        protected override ButtonText GetButtonText_Grundbild(EBuLaTools.ButtonFunction bf)
        {
            // Every function on this screen gets an empty label, including values that other
            // vehicles answer with null.
            return new ButtonText("");
        }

        #endregion
    }
}
