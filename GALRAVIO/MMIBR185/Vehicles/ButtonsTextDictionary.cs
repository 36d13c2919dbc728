using System.Collections.Generic;
using System.Drawing;

namespace GALRAVIO.MMIBR185.Vehicles
{
    /// <summary>
    /// class to store the ButtonText Ditionaries
    /// </summary>
    public class ButtonsTextDictionary
    {
        /// <summary>
        /// stores the ButtonText as a Dictionary with the CURRENT_DISPLAY as first key and the ButtonFunction as the second key
        /// </summary>
        private Dictionary<CURRENT_DISPLAY, Dictionary<EBuLaTools.ButtonFunction, ButtonText>> m_text;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="text">Dictionary with all necessary informations</param>
        public ButtonsTextDictionary(Dictionary<CURRENT_DISPLAY, Dictionary<EBuLaTools.ButtonFunction, ButtonText>> text)
        {
            // Keeps the passed dictionary itself, so later changes to it by the caller are visible
            // here.
            m_text = text;
        }

        /// <summary>
        /// Get the text for all buttons as array (to send over ZusiDisplayBus)
        /// </summary>
        /// <param name="display">display for which the buttons should be gotten</param>
        /// <returns>array[11,3] with all text</returns>
        public string[,] GetButtonsTextAsArray(CURRENT_DISPLAY display)
        {
            // An unknown display returns null instead of an array of blanks.
            if (m_text.ContainsKey(display) == false)
                return null;

            // The array has 11 rows so that the row index equals the button number 1 to 10. Row 0
            // is never written and stays null. For example, button 6 (DisplayUmschaltenGALRAVIO) goes
            // into array[6, 0..2].
            string[,] array = new string[11, 3];

            for (int i = 1; i < 11; i++)
            {
                // Each of the functions 1 to 10 is expected to have an entry for this display,
                // because the result is dereferenced right away.
                ButtonText button = GetButtonTextAsTuple(display, GetButtonFunctionFromNumber(i));
                array[i, 0] = button.Item1;
                array[i, 1] = button.Item2;
                array[i, 2] = button.Item3;
            }

            return array;
        }

        /// <summary>
        /// get button text for specified display and button function
        /// </summary>
        /// <param name="display">display</param>
        /// <param name="button">button</param>
        /// <returns>ButtonText</returns>
        public ButtonText GetButtonTextAsTuple(CURRENT_DISPLAY display, EBuLaTools.ButtonFunction button)
        {
            Dictionary<EBuLaTools.ButtonFunction, ButtonText> dictionary1 = null;
            // TryGetValue leaves the value null when the key is missing, so the null check below
            // covers an unknown display.
            m_text.TryGetValue(display, out dictionary1);

            if (dictionary1 == null)
                return null;

            ButtonText buttonText = null;
            // A missing button function returns null here as well.
            dictionary1.TryGetValue(button, out buttonText);

            return buttonText;
        }

        /// <summary>
        /// get button text for specified display and button function
        /// </summary>
        /// <param name="display">display</param>
        /// <param name="button">button</param>
        /// <returns>ButtonText as array</returns>
        public string[] GetButtonTextAsArray(CURRENT_DISPLAY display, EBuLaTools.ButtonFunction button)
        {
            Dictionary<EBuLaTools.ButtonFunction, ButtonText> dictionary1 = null;
            m_text.TryGetValue(display, out dictionary1);

            if (dictionary1 == null)
                return null;

            ButtonText buttonText = null;
            dictionary1.TryGetValue(button, out buttonText);

            // Missing entries give null, not an empty array.
            if (buttonText == null)
                return null;

            string[] buttonTextArray = {
                                           buttonText.Item1,
                                           buttonText.Item2,
                                           buttonText.Item3
                                       };

            return buttonTextArray;
        }
        
        /// <summary>
        /// get button action for specified display and button function
        /// </summary>
        /// <param name="display">display</param>
        /// <param name="button">button</param>
        /// <returns>ButtonAction</returns>
        public IButtonAction GetButtonAction(CURRENT_DISPLAY display, EBuLaTools.ButtonFunction button)
        {
            Dictionary<EBuLaTools.ButtonFunction, ButtonText> dictionary1 = null;
            m_text.TryGetValue(display, out dictionary1);

            if (dictionary1 == null)
                return null;

            ButtonText buttonText = null;
            dictionary1.TryGetValue(button, out buttonText);

            if (buttonText == null)
                return null;

            // Never null for an existing entry, because every ButtonText constructor sets a
            // default action.
            return buttonText.ButtonAction;
        }

        /// <summary>
        /// get button color for specified display and button function
        /// </summary>
        /// <param name="display">display</param>
        /// <param name="button">button</param>
        /// <returns>Color of the button text (null = standard color)</returns>
        public Color? GetButtonColor(CURRENT_DISPLAY display, EBuLaTools.ButtonFunction button)
        {
            Dictionary<EBuLaTools.ButtonFunction, ButtonText> dictionary1 = null;
            m_text.TryGetValue(display, out dictionary1);

            if (dictionary1 == null)
                return null;

            ButtonText buttonText = null;
            dictionary1.TryGetValue(button, out buttonText);

            if (buttonText == null)
                return null;

            // Null means either the standard color or a missing entry. Callers cannot tell the two
            // apart.
            return buttonText.Item4;
        }

        /// <summary>
        /// get ButtonFunction as enum from it's number
        /// </summary>
        /// <param name="i">number</param>
        /// <returns>enum</returns>
        private EBuLaTools.ButtonFunction GetButtonFunctionFromNumber(int i)
        {
            // The numbers give the physical key order 1 to 10 that GetButtonsTextAsArray uses as
            // the row index.
            switch (i)
            {
                case 1:
                    return EBuLaTools.ButtonFunction.Menu;
                case 2:
                    return EBuLaTools.ButtonFunction.StatusLok;
                case 3:
                    return EBuLaTools.ButtonFunction.StatusZug;
                case 4:
                    return EBuLaTools.ButtonFunction.ZusiEingabe;
                case 5:
                    return EBuLaTools.ButtonFunction.Unbenutzt28;
                case 6:
                    return EBuLaTools.ButtonFunction.DisplayUmschaltenGALRAVIO;
                case 7:
                    return EBuLaTools.ButtonFunction.ETCS_MenuFunktion;
                case 8:
                    return EBuLaTools.ButtonFunction.EnterMake;
                case 9:
                    return EBuLaTools.ButtonFunction.Unbenutzt26;
                case 10:
                    return EBuLaTools.ButtonFunction.QuitMake;
                default:
                    // Numbers outside 1 to 10 give the enum value 0.
                    return 0;
            }
        }
    }
}
