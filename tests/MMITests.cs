/*
 * Checks two parts of the cab display. The vehicle chosen for a display type must wire its G-page
 * buttons to the right actions and labels. The brightness page must keep the shared level within 0
 * to 10.
 */
using System.Collections.Generic;
using EBuLaTools;
using GALRAVIO.MMIBR185;
using GALRAVIO.MMIBR185.Modules;
using GALRAVIO.MMIBR185.Vehicles;
using GALRAVIO.MVBDevice;
using Xunit;

namespace CabDisplays.Tests
{
    public class MMITests
    {
        [Fact]
        public void VehicleOfTheDisplayTypeOpensItsPagesWithItsLokdaten()
        {
            IVehicle v = VehicleManager.GetVehicle(DisplayType.BR145_146);
            Assert.IsType<BR145_146>(v);
            ButtonAction a = (ButtonAction)v.ButtonsText.GetButtonAction(CURRENT_DISPLAY.G, ButtonFunction.Button_6_Right);
            Assert.Equal("SWITCH_TO_MODULE_" + typeof(BR145_146_LZB_Zugdaten), a.Type);
            // This uses Same, not Equal: the action must carry the vehicle's own LokDaten
            // instance, so the page it opens edits that object.
            Assert.Same(v.LokDaten, a.Arg);
            Assert.Equal("CURRENT_DISPLAY_Z_BR", ((ButtonAction)v.ButtonsText.GetButtonAction(CURRENT_DISPLAY.G, ButtonFunction.Button_9_Right)).Type);
            Assert.Equal("Z / Br", v.ButtonsText.GetButtonsTextAsArray(CURRENT_DISPLAY.G)[7, 0]);
        }

        [Fact]
        public void BrightnessPageStepsTheSharedLevelWithinZeroToTen()
        {
            DIAGNOSEState state = new DIAGNOSEState() { Brightness = 9 };
            List<string> actions = new List<string>();
            using (Traxx_Helligkeit page = new Traxx_Helligkeit(null, state))
            {
                page.PerformActionEvent += (type, close, action, arg) => actions.Add(type);
                // Worked steps: 9 goes to 10, the second Up is held at 10, and Down gives 9. Only
                // two change_brightness events are raised, so a press held at the limit raises
                // none.
                page.Button_Pressed(ButtonType.Up);
                page.Button_Pressed(ButtonType.Up);
                Assert.Equal(10, state.Brightness);
                page.Button_Pressed(ButtonType.Down);
                Assert.Equal(9, state.Brightness);
                Assert.Equal(new[] { "change_brightness", "change_brightness" }, actions);
            }
        }
    }
}
