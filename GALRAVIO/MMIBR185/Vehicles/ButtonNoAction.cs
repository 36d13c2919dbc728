namespace GALRAVIO.MMIBR185.Vehicles
{
    /// <summary>
    /// class for buttons with no action
    /// </summary>
    public class ButtonNoAction : IButtonAction
    {
        /// <summary>
        /// Marker that stands in for "no action", so a ButtonText never carries a null action after
        /// construction.
        /// </summary>
        public ButtonNoAction()
        {
        }
    }
}
