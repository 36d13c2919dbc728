using System;

namespace GALRAVIO.MMIBR185.Vehicles
{
    /// <summary>
    /// class for button action
    /// </summary>
    public class ButtonAction : IButtonAction
    {
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="type">type as string</param>
        /// <param name="alsoClose">true, if the display should also be closed</param>
        /// <param name="action">System.Action</param>
        /// <param name="arg">argument for System.Action</param>
        /// <param name="current_Lokdaten">Lokdaten passed to the page (used as arg)</param>
        /// <param name="extraParameters">argument passed to the page (used as arg)</param>
        public ButtonAction(string type, bool alsoClose = false, System.Action action = null, object arg = null, Lokdaten current_Lokdaten = null, object extraParameters = null)
        {
            // Only stores the values. Building and handling the action is up to the callers.
            this.Type = type;
            this.AlsoClose = alsoClose;
            this.Action = action;
            this.Arg = arg ?? current_Lokdaten ?? extraParameters;
        }

        /// <summary>
        /// Key that the receiver matches, such as "CURRENT_DISPLAY_" or "SWITCH_TO_MODULE_"
        /// followed by a name.
        /// </summary>
        public string Type
        {
            get;
            set;
        }

        public bool AlsoClose
        {
            get;
            set;
        }

        /// <summary>
        /// Every ButtonAction built in these files passes null here and carries its meaning in Type
        /// and Arg.
        /// </summary>
        public System.Action Action
        {
            get;
            set;
        }

        public object Arg
        {
            get;
            set;
        }
    }
}
