/*
 * Builds the launcher window and swaps in whichever module the user or the command line picks. For
 * each category, AddCategory fills three parallel lists: a MenuPart for drawing, the Module values
 * for looking up clicks, and the button caption, all indexed by panel.menuIndex. StartModule asks
 * CreateModule for the control, records the module in completeArgs, then clears the launcher and
 * docks the module in its place. The args queue is consumed from the front: the module name by the
 * constructor, then a FIS terminal type, or whatever the Zugfunk container takes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EBuLaTools;
using Utils = EBuLaTools.Utils;
using GALRAVIO.EBuLa.Tools;

namespace GALRAVIO
{
    /// <summary>
    /// The main window: first the launcher (categories on the left, their modules in the
    /// panelDatail menu), then the chosen module, which fills the window. A module named on the
    /// command line starts at once; the other arguments are handed on to it.
    /// </summary>
    public class MainForm : Form
    {
        public static Color RedColor = Color.FromArgb(192, 0, 0);

        private const string TITLE = "ZusiDisplay";

        private readonly XMLLoader conf;
        private readonly List<string> completeArgs;
        private Queue<string> args;
        private readonly bool maximized;
        private readonly panelDatail panel = new panelDatail();
        private readonly Menu menu = new Menu();
        private readonly List<List<Module>> modules = new List<List<Module>>();
        private UpdateWatcher updateWatcher;

        public MainForm(string[] commandLine)
        {
            conf = new XMLLoader();
            completeArgs = new List<string>(commandLine);
            args = new Queue<string>(commandLine);
            // -fullscreen is found anywhere in the arguments, and StartModule then removes the
            // border and maximises the window.
            maximized = completeArgs.Contains("-fullscreen");

            Text = TITLE;
            ClientSize = new Size(700, 420);
            StartPosition = FormStartPosition.CenterScreen;
            BuildLauncher();

            Module module;
            // Enum.TryParse also accepts numeric strings, which IsDefined rejects unless they
            // match a member, so only a known module is taken from the queue.
            if (args.Count > 0 && Enum.TryParse(args.Peek(), true, out module) && Enum.IsDefined(typeof(Module), module))
            {
                args.Dequeue();
                // the modules join the bus, which places its dialog over the open main window
                Load += (sender, e) => StartModule(module);
            }
        }

        private void BuildLauncher()
        {
            // Entries and image indexes are paired by position, so both arrays need the same
            // length.
            AddCategory("Führerstand", new[] { Module.Diagnose, Module.Bedientafel, Module.LZB, Module.I60, Module.I60R }, new[] { 3, 15, 13, 12, 14 });
            AddCategory("Zugfunk", new[] { Module.Zugfunk }, new[] { 11 });
            AddCategory("Fahrgastinformation", new[] { Module.FIS }, new[] { 5 });
            AddCategory("Buchfahrplan", new[] { Module.EBuLa }, new[] { 2 });

            panel.menu = menu;
            panel.SetBounds(200, 10, 490, 400);
            panel.MouseClick += (sender, e) =>
            {
                // A menuIndex below zero means no category has been chosen yet, so clicks do
                // nothing.
                if (panel.menuIndex < 0)
                    return;
                // Each entry is 100 pixels high, counted from the offset yShift. With yShift 0, a
                // click at y 250 gives row 2, which is the third module. Rows past the end of the
                // list are ignored.
                int row = (e.Y - panel.yShift) / 100;
                if (row < modules[panel.menuIndex].Count)
                    StartModule(modules[panel.menuIndex][row]);
            };
            panel.MouseMove += (sender, e) =>
            {
                int row = (e.Y - panel.yShift) / 100;
                // The panel is repainted only when the row under the mouse changes.
                if (row != panel.selectedRow)
                {
                    panel.selectedRow = row;
                    panel.Invalidate();
                }
            };
            Controls.Add(panel);

            for (int i = 0; i < menu.Parts.Count; i++)
            {
                // The index is copied so each button's handler keeps its own value rather than the
                // loop variable's final value.
                int index = i;
                Button category = new Button { Text = CategoryNames[i], Bounds = new Rectangle(10, 10 + i * 50, 180, 40), ForeColor = RedColor };
                category.Click += (sender, e) => panel.menuIndex = index;
                Controls.Add(category);
            }
        }

        /// <summary>
        /// Third parallel list, filled by AddCategory in the same order as menu.Parts and modules.
        /// </summary>
        private readonly List<string> CategoryNames = new List<string>();

        private void AddCategory(string name, Module[] entries, int[] images)
        {
            MenuPart part = new MenuPart();
            for (int i = 0; i < entries.Length; i++)
                part.Entries.Add(new MenuEntry { Title = entries[i].ToString(), Desc1 = "Modul " + entries[i] + " starten", ImageIndex = images[i] });
            menu.Parts.Add(part);
            modules.Add(new List<Module>(entries));
            CategoryNames.Add(name);
        }

        /// <summary>
        /// Creates the module in this window; the title carries the word that Utils.GetProcess
        /// looks for.
        /// </summary>
        public void StartModule(Module module)
        {
            // CreateModule runs first, so a module that cannot be created leaves both the launcher
            // and completeArgs unchanged.
            Control control = CreateModule(module);
            if (control == null)
            {
                MessageBox.Show("Das Modul '" + module + "' ist in diesem Programm nicht enthalten.", TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Vom Launcher gewählt: die Argumente, mit denen der Updater ZusiDisplay neu startet, nennen das Modul.
            if (args.Count == completeArgs.Count)
                completeArgs.Insert(0, module.ToString());
            Text = TITLE + " - " + Utils.GetModuleString(module);
            // Removes the launcher so the module becomes the window's only control.
            Controls.Clear();
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            if (maximized)
            {
                FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Returns null for modules this program cannot create, and StartModule reports that case.
        /// </summary>
        private Control CreateModule(Module module)
        {
            switch (module)
            {
                case Module.EBuLa:
                    return new EBuLa.EbulaControl(conf);
                case Module.Diagnose:
                case Module.Bedientafel:
                case Module.LZB:
                case Module.I60:
                case Module.I60R:
                    MMIBR185.Modules.BR185Control cabDisplay = new MMIBR185.Modules.BR185Control(conf, module, maximized);
                    // An UpdateWatcher is made only for the cab display and FIS modules, and it
                    // gets completeArgs including the module name.
                    updateWatcher = new UpdateWatcher(conf, cabDisplay, completeArgs);
                    return cabDisplay;
                case Module.FIS:
                    // Terminal: FT95 (URE423), or the one named after the module (e.g. "FIS IFIS").
                    GALRAVIO.IBIS.FIS_MANUFACTURER fisType = GALRAVIO.IBIS.FIS_MANUFACTURER.URE423;
                    // The terminal name is taken from the queue only when it parses as a
                    // FIS_MANUFACTURER.
                    if (args.Count > 0 && Enum.TryParse(args.Peek(), true, out fisType))
                        args.Dequeue();
                    GALRAVIO.FIS_CLIENT.ControlContainer fis = new GALRAVIO.FIS_CLIENT.ControlContainer(conf, fisType, Handle.ToInt32(), maximized, false);
                    updateWatcher = new UpdateWatcher(conf, fis, completeArgs);
                    return fis;
                case Module.Zugfunk:
                    // Zugfunk receives args by ref, so it can take its own arguments from the same
                    // queue.
                    return new Zugfunk.ControlContainer(conf, this, ref args, completeArgs, maximized);
                default:
                    return null;
            }
        }
    }
}
