using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MMIBR185;
using GALRAVIO.MMIBR185.Modules;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using Xunit;

namespace CabDisplays.Tests
{
    [Collection("Bus master")]
    public class ET42xTests
    {
        static readonly BR185Control host = new BR185Control(new XMLLoader(Path.Combine(StartTests.BinDir, XMLLoader.FILE_NAME)), EBuLaTools.Module.Diagnose, false);

        /// <summary>The first unit as ZSG sends it to the ET 42x Grundbild chooses the page of its type:
        /// the GPS overview (B8) for ET 425 GPS, the 422 brake page (B5) for ET 422.</summary>
        [Theory]
        [InlineData(DisplayType.ET425_GPS, ButtonType.B8, typeof(ET_42x_FIS_Uebersicht_GPS))]
        [InlineData(DisplayType.ET422, ButtonType.B5, typeof(ET42x_Bremsenzustand_422))]
        public void UnitSentByZsgOpensThePageOfItsType(DisplayType unit, ButtonType key, Type page)
        {
            host.SetVehicle(new[] { unit });
            host.Key(ButtonType.B1);
            string units = (string)typeof(ZSG).GetMethod("getUnitString", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(FormatterServices.GetUninitializedObject(typeof(ZSG)), new object[] { unit, 1 });
            GALRAVIO.MVB.MVB mvb = (GALRAVIO.MVB.MVB)typeof(BR185Control).GetField("mvb", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(host);
            ((GALRAVIO.MVB.MVB.MVBEventHandler)typeof(GALRAVIO.MVB.MVB).GetField("MVBEvent", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mvb))
                (new MVBPackage { Source = "zsg", Target = "mfd", ID = "units_list", Data = units });
            host.Key(key);
            Assert.IsType(page, DiagnoseTests.Pages(host).Single());
        }

        /// <summary>UD on the ET 422 Grundbild switches to the single display, where B1 opens the MFD Grundbild.</summary>
        [Fact]
        public void SingleDisplayOfEt422ShowsTheMfdGrundbild()
        {
            host.SetVehicle(new[] { DisplayType.ET422 });
            host.Key(ButtonType.B1);
            host.Key(ButtonType.UD);
            Assert.Equal(CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY, host.CurrentDisplay);
            host.Key(ButtonType.B1);
            Assert.IsType<ET42x_Grundbild_MFD>(DiagnoseTests.Pages(host).Single());
        }
    }
}
