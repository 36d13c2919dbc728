/*
 * Shows the loaded route's timetable from its current position down, with an optional La panel
 * underneath, and drives it from configured keyboard keys polled every 10 ms. Each timer tick
 * reads keys through CompKey and either forwards them to the open dialog or acts on the display.
 * Dialogs open through ShowModal, which records them in openDialog so that the following ticks
 * send keys to them. Route.Position is the shared cursor: MovePosition clamps it, ShowPosition
 * lines the La panel up with it and repaints, and OnPaint draws downward from it.
 */
namespace GALRAVIO.EBuLa
{
    using System;
    using System.Collections.Concurrent;
    using System.Drawing;
    using System.Windows.Forms;
    using GALRAVIO.EBuLa.Tools;

    /// <summary>
    /// The EBuLa display: the loaded timetable from the train's line on, the La list under it, and
    /// the keys of the device: E Zugauswahl, 1 La-Darstellung, 2 alternativer Laufweg, Up/Down the
    /// train's line, Left/Right the La list. While a dialog is open its keys go to that dialog.
    /// </summary>
    public class EbulaControl : UserControl
    {
        private const int ROW_HEIGHT = 27;
        private static readonly Font f1 = new Font("Arial", 10, FontStyle.Regular);
        private static readonly Font f1B = new Font("Arial", 10, FontStyle.Bold);

        private Control m_control;
        private readonly GALRAVIO.SystemTools.System sys = new GALRAVIO.SystemTools.System();
        private readonly ConcurrentDictionary<TrainInfo, string> backgroundTimetables = new ConcurrentDictionary<TrainInfo, string>();
        private readonly Label L_TOP = new Label();
        private readonly Label L_KEYS = new Label();
        private readonly LaPanel laPanel = new LaPanel();
        private readonly Timer timer_Keys = new Timer();
        private Form openDialog;

        public EbulaControl(XMLLoader conf)
        {
            m_control = new Control(conf);
            BackColor = Color.White;
            ForeColor = Color.Black;
            DoubleBuffered = true;

            L_TOP.Dock = DockStyle.Top;
            L_TOP.Height = 28;
            L_TOP.Font = f1B;
            L_TOP.TextAlign = ContentAlignment.MiddleLeft;
            L_TOP.BorderStyle = BorderStyle.FixedSingle;
            L_TOP.Text = "Kein Fahrplan geladen - Zugauswahl mit E";

            L_KEYS.Dock = DockStyle.Bottom;
            L_KEYS.Height = 22;
            L_KEYS.Text = "E: Zugauswahl   1: La-Darstellung   2: Alternativer Laufweg   \u2191/\u2193: Fahrplanzeile   \u2190/\u2192: La blättern";

            laPanel.Dock = DockStyle.Bottom;
            laPanel.SetSize(false);
            laPanel.BackColor = BackColor;
            laPanel.ForeColor = ForeColor;
            laPanel.Visible = false;

            // Docked controls are laid out from the last added to the first. L_TOP therefore takes
            // the top edge, L_KEYS the bottom edge, and laPanel the strip just above L_KEYS.
            Controls.Add(laPanel);
            Controls.Add(L_KEYS);
            Controls.Add(L_TOP);

            // A Windows Forms timer ticks on the UI thread and keeps ticking inside a dialog's
            // modal loop, which lets the tick feed keys to an open dialog.
            timer_Keys.Interval = 10;
            timer_Keys.Tick += timer_Keys_Tick;
            timer_Keys.Start();
        }

        /// <summary>
        /// Draws a symbol of a timetable line or La entry at x, y into a box of the row's height
        /// (0: 18); rowTop and column are the row's place in its table.
        /// </summary>
        public static void DrawSymbol(Graphics g, Pen p, int rowTop, int column, EntryType type, int value, int rowHeight, int x, int y)
        {
            // The box is nine pixels shorter than the row, so ROW_HEIGHT 27 gives h = 18, the same
            // height a rowHeight of 0 falls back to. Types other than the two drawn here leave the
            // cell empty.
            int h = rowHeight > 0 ? rowHeight - 9 : 18;
            switch (type)
            {
                case EntryType.OBERSTROM:
                    g.DrawRectangle(p, x, y, 20, h);
                    g.DrawLines(p, new[] { new Point(x + 12, y + 2), new Point(x + 6, y + h / 2 + 1), new Point(x + 14, y + h / 2 - 1), new Point(x + 8, y + h - 2) });
                    break;
                case EntryType.VERKUERTZT:
                    g.FillPolygon(new SolidBrush(p.Color), new[] { new Point(x + 2, y + 6), new Point(x + 16, y + 6), new Point(x + 9, y + 18) });
                    break;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Route route = m_control.Route;
            if (route == null)
                return;

            Graphics g = e.Graphics;
            SolidBrush sb = new SolidBrush(ForeColor);
            Pen p = new Pen(ForeColor);
            // The header sits under L_TOP. Rows follow until the next one would cross bottom,
            // which moves up to the La panel's top while the panel is visible.
            int top = L_TOP.Bottom + 4;
            int bottom = (laPanel.Visible ? laPanel.Top : L_KEYS.Top) - 2;
            int[] columns = { 4, 60, 140, 170, 450, 530 };

            string[] header = { "V", "km", "", "Betriebsstelle", "an", "ab" };
            for (int c = 0; c < header.Length; c++)
                g.DrawString(header[c], f1B, sb, columns[c], top);
            top += 20;
            g.DrawLine(p, 0, top, Width, top);

            // Rows before Position are never drawn, so the current entry is always the first, gray
            // row. Example: top 52 after the header and bottom 400 allow 12 rows, because 52 + 27
            // * 12 = 376 still fits and a 13th row would end at 403. Fewer rows are drawn if the
            // route ends first.
            for (int i = route.Position; i < route.Entrys.Count && top + ROW_HEIGHT <= bottom; i++, top += ROW_HEIGHT)
            {
                Entry entry = route.Entrys[i];
                if (i == route.Position)
                    g.FillRectangle(Brushes.LightGray, 0, top + 1, Width, ROW_HEIGHT - 1);
                g.DrawString(entry.m_speed, f1B, sb, columns[0], top + 5);
                g.DrawString(entry.m_km, f1, sb, columns[1], top + 5);
                DrawSymbol(g, p, top, 2, entry.m_symbol, 0, ROW_HEIGHT, columns[2], top + 3);
                g.DrawString(entry.m_ops_name, f1, sb, columns[3], top + 5);
                g.DrawString(entry.m_arrival, f1, sb, columns[4], top + 5);
                g.DrawString(entry.m_departure, f1B, sb, columns[5], top + 5);
                g.DrawLine(p, 0, top + ROW_HEIGHT, Width, top + ROW_HEIGHT);
            }
        }

        private void ChooseTrain()
        {
            // backgroundTimetables is the same instance on every call, so whatever the dialog puts
            // there is still present at the next train choice.
            Zugauswahl dialog = new Zugauswahl(ref m_control, L_TOP, Handle.ToInt32(), m_control.buffer_trainnumber, false, backgroundTimetables, true);
            if (ShowModal(dialog) != DialogResult.OK)
                return;

            // Runs only after OK. An empty ValidFrom leaves out the whole validity part, ValidTo
            // included.
            Route route = m_control.LoadSchedule();
            TrainInfo train = m_control.current_Train;
            L_TOP.Text = train.Type + " " + train.Number + "   " + train.Departure + " - " + train.Arrival
                + (train.ValidFrom != "" ? "   gültig " + train.ValidFrom + " - " + train.ValidTo : "");
            laPanel.LaEntryList = route.LaEntrys;
            // The La list is aligned to the current entry before the La view dialog opens.
            ShowPosition();
            ChooseLaView();
        }

        /// <summary>
        /// LaDdialog: OK shows the La list of today under the timetable; C keeps the view.
        /// </summary>
        private void ChooseLaView()
        {
            if (ShowModal(new LaDdialog()) == DialogResult.OK)
            {
                laPanel.SetSize(false);
                // Cancel leaves the panel as it was. OK shows the panel only while a route is
                // loaded, and the repaint shrinks the timetable to the space above it.
                laPanel.Visible = m_control.Route != null;
                ShowPosition();
            }
        }

        private void ChooseAlternativeRoute()
        {
            if (m_control.Route != null && m_control.Route.Entrys.Count > 0)
                ShowModal(new AlternativeRouteSwitch(ref m_control, Handle.ToInt32()));
        }

        private DialogResult ShowModal(Form dialog)
        {
            Form owner = FindForm();
            // Centers the dialog over the owner form. Math.Max stops a dialog larger than the
            // owner from starting left of or above it: an owner 400 wide and a dialog 500 wide
            // give an offset of 0, not -50.
            dialog.Location = new Point(owner.Left + Math.Max(0, (owner.Width - dialog.Width) / 2), owner.Top + Math.Max(0, (owner.Height - dialog.Height) / 2));
            // Keys pressed on the display before are not meant for the dialog.
            foreach (string key in new[] { "key_E", "key_C", "key_Up", "key_Down", "key_0", "key_1", "key_2", "key_3", "key_4", "key_5", "key_6", "key_7", "key_8", "key_9" })
                CompKey(key);
            // Until the finally block, ticks send keys to this dialog instead of the display. The
            // finally block clears openDialog and disposes the dialog even when ShowDialog throws.
            openDialog = dialog;
            try
            {
                return dialog.ShowDialog(owner);
            }
            finally
            {
                openDialog = null;
                dialog.Dispose();
            }
        }

        private void MovePosition(int by)
        {
            Route route = m_control.Route;
            if (route == null || route.Entrys.Count == 0)
                return;
            // Clamps to the valid index range. With 10 entries at Position 9, Down gives min(9,
            // 10) = 9, and Up at Position 0 gives max(0, -1) = 0.
            route.Position = Math.Max(0, Math.Min(route.Entrys.Count - 1, route.Position + by));
            ShowPosition();
        }

        private void ShowPosition()
        {
            Route route = m_control.Route;
            // The La panel starts its list at the current entry; with no entries, only the repaint
            // happens.
            if (route != null && route.Entrys.Count > 0)
                laPanel.SetFirstEntry(route.Entrys[route.Position]);
            Invalidate();
        }

        // The keys of the configuration, polled like the dialogs do; an open dialog gets them.
        private void timer_Keys_Tick(object sender, EventArgs e)
        {
            Form dialog = openDialog;
            // Keys are checked against the window that should be active: the open dialog if there
            // is one, otherwise this control.
            int hwnd = dialog != null ? dialog.Handle.ToInt32() : Handle.ToInt32();
            if (!m_control.XMLConf.GlobalKeyboard && !GALRAVIO.SystemTools.System.IsActiveWindows(hwnd))
                return;

            // LaDdialog gets only E and C; the other two dialog types get E, C, Up, Down and the
            // digits. A dialog of any other type gets no keys, and the display ignores keys while
            // it is open.
            if (dialog is LaDdialog)
            {
                if (CompKey("key_E")) ((LaDdialog)dialog).B_E_Click();
                else if (CompKey("key_C")) ((LaDdialog)dialog).B_C_Click();
                return;
            }
            Zugauswahl z = dialog as Zugauswahl;
            if (z != null)
            {
                ForwardKeys(z.Button_E_Pressed, z.Button_C_Pressed, z.Button_Up_Pressed, z.Button_Down_Pressed,
                    z.Button_0_Pressed, z.Button_1_Pressed, z.Button_2_Pressed, z.Button_3_Pressed, z.Button_4_Pressed,
                    z.Button_5_Pressed, z.Button_6_Pressed, z.Button_7_Pressed, z.Button_8_Pressed, z.Button_9_Pressed);
                return;
            }
            AlternativeRouteSwitch a = dialog as AlternativeRouteSwitch;
            if (a != null)
            {
                ForwardKeys(a.Button_E_Pressed, a.Button_C_Pressed, a.Button_Up_Pressed, a.Button_Down_Pressed,
                    a.Button_0_Pressed, a.Button_1_Pressed, a.Button_2_Pressed, a.Button_3_Pressed, a.Button_4_Pressed,
                    a.Button_5_Pressed, a.Button_6_Pressed, a.Button_7_Pressed, a.Button_8_Pressed, a.Button_9_Pressed);
                return;
            }
            if (dialog != null)
                return;

            // The dialogs run after this tick, so the timer keeps ticking for them.
            if (CompKey("key_E")) BeginInvoke((Action)ChooseTrain);
            else if (CompKey("key_1")) BeginInvoke((Action)ChooseLaView);
            else if (CompKey("key_2")) BeginInvoke((Action)ChooseAlternativeRoute);
            else if (CompKey("key_Up")) MovePosition(-1);
            else if (CompKey("key_Down")) MovePosition(1);
            else if (CompKey("key_Left")) laPanel.DecreaseOffset(1);
            else if (CompKey("key_Right")) laPanel.IncreaseOffset(1);
        }

        private void ForwardKeys(Action e, Action c, Action up, Action down, params Action[] digits)
        {
            // Acts on at most one key per tick, in the fixed priority E, C, Up, Down, then the
            // digits.
            if (CompKey("key_E")) { e(); return; }
            if (CompKey("key_C")) { c(); return; }
            if (CompKey("key_Up")) { up(); return; }
            if (CompKey("key_Down")) { down(); return; }
            for (int i = 0; i < digits.Length; i++)
            {
                // digits[i] is paired with key_i, so the actions must be passed in the order 0 to
                // 9; a shorter array checks fewer digits.
                if (CompKey("key_" + i)) { digits[i](); return; }
            }
        }

        private bool CompKey(string key)
        {
            // True only when GetKey returns exactly -32767 for the configured code. A key missing
            // from the configuration maps to code 0.
            return sys.GetKey(m_control.XMLConf.Key(key)) == -32767;
        }
    }
}
