/*
 * Tests the EBuLa timetable core and its train-selection dialog against the sample timetables in
 * tests/Fahrplaene. A shared helper writes a temporary config that points the core at that folder
 * and reads the folder's train list, so each test starts from the same parsed list. One test
 * checks the listed trains and the entries of one loaded route. The other drives the selection
 * dialog through its keypad methods and checks which train it leaves buffered in the core.
 */
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GALRAVIO.EBuLa;
using GALRAVIO.EBuLa.Tools;
using Xunit;
using EBuLaControl = GALRAVIO.EBuLa.Control;

namespace CabDisplays.Tests
{
    public class EBuLaTests
    {
        /// <summary>The EBuLa core on the sample timetables of tests/Fahrplaene, with its list read.</summary>
        private static EBuLaControl Core()
        {
            // The config goes into a fresh temporary file and names the sample folder by its full
            // path, resolved from the test binaries' folder, so the result does not depend on the
            // working directory.
            string config = Path.GetTempFileName();
            string dir = Path.GetFullPath(Path.Combine(StartTests.BinDir, "..", "tests", "Fahrplaene"));
            File.WriteAllText(config, "<Config><TimetablePath>" + dir + "</TimetablePath></Config>");
            EBuLaControl control = new EBuLaControl(new XMLLoader(config));
            // This must run before any test reads train_list or loads a schedule, because it is
            // the step that fills the list from the configured folder.
            control.ParseDirectory(new Label());
            return control;
        }

        [Fact]
        public void TimetablesOfTheConfiguredFolderAreListedAndLoaded()
        {
            EBuLaControl control = Core();
            Assert.Equal(new[] { "4712", "4711" }, control.train_list.Select(t => t.Number));
            TrainInfo re = control.train_list[1];
            Assert.Equal(new[] { "RE", "Saarbrücken Hbf", "Merzig (Saar)", "01.01.2026", "31.12.2026" },
                new[] { re.Type, re.Departure, re.Arrival, re.ValidFrom, re.ValidTo });

            // LoadSchedule takes the train to load from these two buffers, so both are set before
            // it is called.
            control.buffer_trainnumber = "4711";
            control.buffer_traintype = "RE";
            Route route = control.LoadSchedule();
            Assert.Equal(7, route.Entrys.Count);
            Assert.Equal(EntryType.VERKUERTZT, route.Entrys[1].m_symbol);
            Assert.Equal(9800, route.Entrys[3].m_laufenderMeter);
            Assert.Equal("70", ((SpeedLaEntry)route.LaEntrys[0]).Geschwindigkeit);
            Assert.Equal("_VKTZ_Bauarbeiten", route.LaEntrys[0].Hinweis[0]);
            Assert.True(((TextLaEntry)route.LaEntrys[1]).Text.Length > 1);
            Assert.Equal(EntryType.OBERSTROM, ((SymbolLaEntry)route.LaEntrys[2]).Symbol);
        }

        [Fact]
        public void ZugauswahlFindsTheTrainByTheTypedNumber()
        {
            EBuLaControl control = Core();
            Zugauswahl dialog = new Zugauswahl(ref control, new Label(), 0, "", false, new ConcurrentDictionary<TrainInfo, string>(), true);
            dialog.Show();

            // No sample train has the number 9, so the two E presses leave the dialog open and no
            // train is selected.
            dialog.Button_9_Pressed();
            dialog.Button_E_Pressed();
            dialog.Button_E_Pressed();
            Assert.Equal(DialogResult.None, dialog.DialogResult);
            Assert.Null(control.current_Train);

            // C clears the typed digits before 47 is entered. The sequence must end on train 4712
            // of type RB, whose timetable file name is built from the type and the number.
            dialog.Button_C_Pressed();
            dialog.Button_4_Pressed();
            dialog.Button_7_Pressed();
            dialog.Button_E_Pressed();
            dialog.Button_Down_Pressed();
            dialog.Button_E_Pressed();
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal("4712", control.buffer_trainnumber);
            Assert.Equal("RB", control.buffer_traintype);
            Assert.EndsWith("RB4712.fpl", control.getSchedule("4712"));
        }
    }
}
