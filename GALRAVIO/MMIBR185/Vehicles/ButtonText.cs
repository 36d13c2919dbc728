using System;
using System.Drawing;

namespace GALRAVIO.MMIBR185.Vehicles
{
    /// <summary>
    /// class for the ButtonText as a Tuple(string, string, string, Color(Nullable))
    /// </summary>
    public class ButtonText : Tuple<string, string, string, Color?>
    {
        /// <summary>
        /// constructor for the ButtonText
        /// </summary>
        /// <param name="text">text to display</param>
        /// <param name="color">Color for text (default = null = standard color)</param>
        public ButtonText(string text, Color? color = null)
            : base(text, "", "", color)
        {
            // Every constructor sets a no-action default, so readers of ButtonAction need no null
            // check. Object initializers replace it after the constructor runs. Item1 to Item3
            // hold the text lines, and Item4 holds the color, where null means the standard color.
            this.ButtonAction = new ButtonNoAction();
        }

        /// <summary>
        /// constructor for the ButtonText
        /// </summary>
        /// <param name="text1">first textline</param>
        /// <param name="text2">second textline</param>
        /// <param name="color">Color for text (default = null = standard color)</param>
        public ButtonText(string text1, string text2, Color? color = null)
            : base(text1, text2, "", color)
        {
            // Unused lines are set to "" rather than null.
            this.ButtonAction = new ButtonNoAction();
        }

        /// <summary>
        /// constructor for the ButtonText
        /// </summary>
        /// <param name="text1">first textline</param>
        /// <param name="text2">second textline</param>
        /// <param name="text3">third textline</param>
        /// <param name="color">Color for text (default = null = standard color)</param>
        public ButtonText(string text1, string text2, string text3, Color? color = null)
            : base(text1, text2, text3, color)
        {
            this.ButtonAction = new ButtonNoAction();
        }

        /// <summary>
        /// Button Action property
        /// </summary>
        public IButtonAction ButtonAction
        {
            get;
            set;
        }
    }
}
