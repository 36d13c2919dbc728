using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using EBuLaTools;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MMIBR185.Vehicles;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// The window of the cab display: main screen (MFD parts, LM row, text lines, soft-key row) of the
    /// chosen vehicle, and the pages it opens by the PerformActionEvent strings of GALRAVIO_EControl.
    /// </summary>
    public partial class BR185Control
    {
        const int W = 640, H = 480, KEYS_H = 40, PAD_W = 120;

        /// <summary>Main-screen slot of the soft keys B1..B9, B0 (B3..B0 = Button_3_Right..Button_10_Right).</summary>
        static readonly ButtonFunction[] SLOTS = { ButtonFunction.Display_Text_Unten_Links, ButtonFunction.Display_Text_Oben_Rechts,
            ButtonFunction.Button_3_Right, ButtonFunction.Button_4_Right, ButtonFunction.Button_5_Right, ButtonFunction.Button_6_Right,
            ButtonFunction.Button_7_Right, ButtonFunction.Button_8_Right, ButtonFunction.Button_9_Right, ButtonFunction.Button_10_Right };
        static readonly ButtonType[] SOFTKEYS = { ButtonType.B1, ButtonType.B2, ButtonType.B3, ButtonType.B4, ButtonType.B5, ButtonType.B6, ButtonType.B7, ButtonType.B8, ButtonType.B9, ButtonType.B0 };

        readonly XMLLoader conf;
        readonly MVB.MVB mvb;
        ZSG zsg;
        public readonly DIAGNOSEState State = new DIAGNOSEState();
        public IVehicle Vehicle;
        public CURRENT_DISPLAY CurrentDisplay = CURRENT_DISPLAY.G;
        public readonly Stack<UndoStack> History = new Stack<UndoStack>();
        object currentArg;
        Type mainPage;
        GALRAVIO_EControl infoControl;
        bool inverse;
        float sx = 1, sy = 1;
        DateTime vtime = DateTime.Now;
        readonly LM lm = new LM();
        readonly Text text;
        readonly MFDSpeedPart speedPart;
        readonly MFDTractiveForcePart forcePart;
        readonly MFDLZBZielweg zielweg;
        readonly FlowLayoutPanel keypad = new FlowLayoutPanel();

        /// <param name="fullscreenPage">device panel shown alone (Bedientafel, LZB, I60, I60R); null: the cab display (Diagnose)</param>
        public BR185Control(XMLLoader conf, Type fullscreenPage)
        {
            this.conf = conf;
            text = new Text(State);
            BackColor = Color.Black;
            DoubleBuffered = true;
            mvb = new MVB.MVB(conf) { ShowProgressDialog = false };
            // the main screen takes the bus data on the window's thread
            mvb.MVBEvent += p => { if (IsHandleCreated) BeginInvoke(new Action(() => MainScreenData(p))); };
            mvb.MVBInitializationCompleted += () => { if (IsHandleCreated) BeginInvoke(new Action(StartDevices)); };
            // the bus starts once the window is open (it places its dialogs by the main form)
            HandleCreated += (s, e) => BeginInvoke(new Action(() => new System.Threading.Thread(
                conf.MVBMode == MVBMode.Client || conf.MVBMode == MVBMode.FlexDisplayClient ? (System.Threading.ThreadStart)mvb.InitializeMVBClientOnly : mvb.InitializeMVB).Start()));

            speedPart = new MFDSpeedPart(SmoothingMode.AntiAlias, TextRenderingHint.AntiAlias, false, false, false, Color.White, State.Type) { ShowClock = true };
            forcePart = new MFDTractiveForcePart(SmoothingMode.AntiAlias, TextRenderingHint.AntiAlias, false, false, false, Color.White, Color.Black,
                Color.DimGray, GALRAVIO_BLUE, GALRAVIO_ORANGE, GALRAVIO_LIGHT_BLUE, Color.Red, State.Type) { Zugkraft = new float[4], ZugkraftAchse = new float[6], ZugkraftSoll = new float[4], ZugkraftAchseSoll = new float[6] };
            zielweg = new MFDLZBZielweg(SmoothingMode.AntiAlias, TextRenderingHint.AntiAlias, false, Color.White, State.Type, 0);
            Controls.AddRange(new Control[] { speedPart, forcePart, zielweg, keypad });
            keypad.Dock = DockStyle.Right;
            keypad.Width = PAD_W;
            keypad.BackColor = Color.DimGray;
            foreach (ButtonType b in new[] { ButtonType.C, ButtonType.E, ButtonType.I, ButtonType.ST, ButtonType.SW, ButtonType.UD, ButtonType.Dot,
                ButtonType.Up, ButtonType.Down, ButtonType.Left, ButtonType.Right, ButtonType.V_EQ_0, ButtonType.V_GR_0, ButtonType.Brightness, ButtonType.Inverse })
            {
                Button k = new Button { Text = b.ToString(), Width = 52, Height = 28, BackColor = Color.Gainsboro, TabStop = false };
                k.Click += (s, e) => Key(b);
                keypad.Controls.Add(k);
            }
            ContextMenu = new System.Windows.Forms.ContextMenu();
            ContextMenu.Popup += (s, e) => BuildContextMenu();
            MouseClick += (s, e) =>
            {
                int i = (int)(e.X / sx) * 10 / W;
                if (e.Button == MouseButtons.Left && e.Y / sy > H && i < 10) Key(SOFTKEYS[i]);
            };

            State.Type = DisplayType.Undefined;
            HandleCreated += (s, e) =>
            {
                Form f = FindForm();
                if (f != null && f.WindowState == FormWindowState.Normal)
                    f.ClientSize = currentControl is IsFullscreenControl ? (Size)currentControl.Tag : new Size(W + PAD_W, H + KEYS_H);
            };
            if (fullscreenPage != null)
                ShowPage(fullscreenPage, null, true);
            else
                HandleCreated += (s, e) => BeginInvoke(new Action(() => { if (State.Type == DisplayType.Undefined) SelectVehicle(); }));
        }

        void StartDevices()
        {
            // as the other modules do: the bus master runs ZSG and the link to the simulator
            if (mvb.IsServer || conf.OldStyleMVB)
            {
                zsg = new ZSG(conf, mvb);
                mvb.REG_PROCESS_COMPLETETD = true;
                if (!zsg.IsTryingToConnect) zsg.EnableTCPConnection("ZD Diagnosedisplay");
            }
            mvb.REG_PROCESS_COMPLETETD = true;
            if (currentControl == null || !(currentControl is IsFullscreenControl))
                new ETCS(mvb, 0);
            SendTrainType();
        }

        /// <summary>Vehicle of the display: the choice of SelectTypeDialog, announced to ZSG.</summary>
        public void SelectVehicle()
        {
            SelectTypeDialog d = new SelectTypeDialog(1, new DisplayType[] { State.Type, DisplayType.Undefined, DisplayType.Undefined, DisplayType.Undefined });
            d.ShowDialog(this);
            SetVehicle(d.TzList);
        }

        public void SetVehicle(DisplayType[] tzList)
        {
            State.Type = tzList[0];
            Vehicle = VehicleManager.GetVehicle(State.Type);
            mainPage = State.Type == DisplayType.VT611 || State.Type == DisplayType.VT612 ? typeof(VT612_Grundbild) : null;
            CurrentDisplay = CURRENT_DISPLAY.G;
            if (Vehicle != null && SLOTS.All(s => IsEmpty(Vehicle.ButtonsText.GetButtonTextAsArray(CURRENT_DISPLAY.G, s))))
                CurrentDisplay = CURRENT_DISPLAY.GALRAVIO;
            speedPart.DisplayType = forcePart.DisplayType = zielweg.DisplayType = State.Type;
            SendTrainType();
            PerformAction("SWITCH_TO_MAIN", false, null, null);
        }

        static bool IsEmpty(string[] t)
        {
            return t == null || string.Join("", t) == "";
        }

        void SendTrainType()
        {
            if (State.Type == DisplayType.Undefined) return;
            mvb.TransferPackage(new MVBPackage { ID = "train_type", Source = "mfd", Target = "zsg", Data = State.Type.ToString() });
        }

        void BuildContextMenu()
        {
            ContextMenu.MenuItems.Clear();
            if (!(currentControl is IsFullscreenControl))
            {
                ContextMenu.MenuItems.Add("Fahrzeug wählen ...", (s, e) => SelectVehicle());
                ContextMenu.MenuItems.Add("Türschließsystem ...", (s, e) => SelectDoorCloseSystem());
            }
            foreach (Type t in new[] { typeof(Traxx2_Aufruesttafel), typeof(Maschinenbedienteil), typeof(LZB80_16_ZDE), typeof(I60_ER24_CPFA10), typeof(I60R_ZDE) })
                ContextMenu.MenuItems.Add(t.Name, (s, e) => PerformAction("SWITCH_TO_MODULE_" + t, false, null, null));
            if (History.Count > 0)
                ContextMenu.MenuItems.Add("Zurück", (s, e) => Back(currentControl));
            if (currentControl is ContextMenuInformation)
                foreach (Tuple<string, EventHandler> i in (currentControl as ContextMenuInformation).GetContextMenuInformation())
                    ContextMenu.MenuItems.Add(i.Item1, i.Item2);
        }

        void SelectDoorCloseSystem()
        {
            ComboBox c = new ComboBox();
            c.Items.AddRange(new object[] { TÜRSCHlIESSUNG.KEINE, TÜRSCHlIESSUNG.SAT, TÜRSCHlIESSUNG.TAV, TÜRSCHlIESSUNG.TÜRSCHLIESSUNG_ELEKTRONISCH });
            c.SelectedIndexChanged += (s, e) => mvb.TransferPackage(new MVBPackage { ID = "tuer_schliess_system", Source = "mfd", Target = "zsg", Data = c.SelectedItem });
            new SelectDoorCloseSystemDialog(c).ShowDialog(this);
        }

        /// <summary>A key of the display: to the page shown, else to the main screen.</summary>
        public void Key(ButtonType type)
        {
            GALRAVIO_EControl page = infoControl ?? currentControl;
            if (page != null) page.Button_Pressed(type);
            else MainKey(type);
        }

        /// <summary>Keys of the main screen and those a page passes on (FireButtonEvent).</summary>
        void MainKey(ButtonType type)
        {
            int i = Array.IndexOf(SOFTKEYS, type);
            if (type == ButtonType.Inverse)
            {
                inverse = !inverse;
                ApplyLook();
            }
            else if (type == ButtonType.Brightness)
                PerformAction("SWITCH_TO_MODULE_" + (State.Type == DisplayType.BR145_146 ? typeof(BR145_146_Helligkeit) : typeof(Traxx_Helligkeit)), false, null, null);
            else if (i >= 0 && Vehicle != null && currentControl == null)
            {
                ButtonAction a = Vehicle.ButtonsText.GetButtonAction(CurrentDisplay, SLOTS[i]) as ButtonAction;
                if (a != null) PerformAction(a.Type, a.AlsoClose, a.Action, a.Arg);
            }
        }

        /// <summary>UI command of a page or a vehicle soft key (PerformActionEvent).</summary>
        public void PerformAction(string type, bool alsoClose, Action action, object arg)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => PerformAction(type, alsoClose, action, arg)));
                return;
            }
            if (action != null) action();
            if (type.StartsWith("SWITCH_TO_MODULE_"))
            {
                History.Push(new UndoStack { Type = currentControl == null ? null : currentControl.GetType().ToString(), Arg = currentArg });
                ShowPage(GetType().Assembly.GetType(type.Substring(17)), arg, false);
            }
            else if (type.StartsWith("SHOW_INFO_MODULE_"))
            {
                CloseInfo();
                infoControl = CreatePage(GetType().Assembly.GetType(type.Substring(17)), (object[])arg ?? new object[0]);
                AddPage(infoControl);
            }
            else if (type == "SWITCH_TO_MAIN")
            {
                History.Clear();
                ShowPage(mainPage, null, false);
            }
            else if (type.StartsWith("CURRENT_DISPLAY_"))
            {
                CurrentDisplay = (CURRENT_DISPLAY)Enum.Parse(typeof(CURRENT_DISPLAY), type.Substring(16));
                if (alsoClose) PerformAction("SWITCH_TO_MAIN", false, null, null);
            }
            else if (type == "change_brightness")
                ApplyLook();
            Invalidate();
        }

        /// <summary>Back to the page before (RemoveControlEvent, ReturnToLastControlEvent); an info page uncovers the page below.</summary>
        void Back(GALRAVIO_EControl page)
        {
            if (page == infoControl)
                CloseInfo();
            else if (History.Count > 0)
            {
                UndoStack u = History.Pop();
                ShowPage(u.Type == null ? null : GetType().Assembly.GetType(u.Type), u.Arg, false);
            }
            else
                ShowPage(mainPage, null, false);
            Invalidate();
        }

        void CloseInfo()
        {
            if (infoControl == null) return;
            Controls.Remove(infoControl);
            infoControl.Dispose();
            infoControl = null;
        }

        /// <summary>Shows the page of the type (null: the main screen); the page shown before is closed.</summary>
        void ShowPage(Type t, object arg, bool fullscreen)
        {
            CloseInfo();
            if (currentControl != null)
            {
                Controls.Remove(currentControl);
                currentControl.Dispose();
            }
            currentArg = arg;
            currentControl = t == null ? null : CreatePage(t, arg == null ? null : new[] { arg });
            if (currentControl != null) AddPage(currentControl);
            bool main = currentControl == null || currentControl is IsSmallOverlayControl;
            speedPart.Visible = forcePart.Visible = zielweg.Visible = main;
            keypad.Visible = !(currentControl is IsFullscreenControl);
            OnResize(EventArgs.Empty);
        }

        /// <summary>Creates a page by reflection: (bus, state, colours[, argument]); a page that takes the host gets it.</summary>
        GALRAVIO_EControl CreatePage(Type t, object[] extra)
        {
            object[][] tries = extra != null ? new[] { extra, new object[0] }
                : new[] { new object[0], new object[] { this }, new object[] { new Tuple<BR185Control, bool>(this, false) }, new object[] { null } };
            foreach (object[] a in tries.SelectMany(x => new[] { new object[] { mvb, State, GALRAVIO_BLUE, GALRAVIO_ORANGE }.Concat(x).ToArray(), new object[] { mvb, State }.Concat(x).ToArray() }))
            {
                foreach (System.Reflection.ConstructorInfo c in t.GetConstructors())
                {
                    System.Reflection.ParameterInfo[] p = c.GetParameters();
                    if (p.Length == a.Length && p.Select((q, i) => a[i] == null ? !q.ParameterType.IsValueType : q.ParameterType.IsInstanceOfType(a[i])).All(ok => ok))
                        return (GALRAVIO_EControl)c.Invoke(a);
                }
            }
            throw new MissingMethodException(t.ToString());
        }

        void AddPage(GALRAVIO_EControl page)
        {
            // the page's size as created (with the font scaling of this system); SetScale counts from it
            page.Tag = page.Size;
            page.ContextMenu = ContextMenu;
            page.ButtonChangedEvent += () => BeginInvoke(new Action(Invalidate));
            page.RemoveControlEvent += () => Back(page);
            page.ReturnToLastControlEvent += () => Back(page);
            page.FireButtonEvent += MainKey;
            page.PerformActionEvent += PerformAction;
            Controls.Add(page);
            page.BringToFront();
            ApplyLook();
            OnResize(EventArgs.Empty);
        }

        /// <summary>Brightness, inverse and scale go to every page.</summary>
        void ApplyLook()
        {
            foreach (GALRAVIO_EControl p in new[] { currentControl, infoControl }.Where(p => p != null))
            {
                p.SetBrightness(State.Brightness);
                p.SetInverse(inverse);
            }
            speedPart.DimLevel = forcePart.DimLevel = zielweg.DimLevel = State.Brightness;
            speedPart.InverseDisplay = forcePart.InverseDisplay = zielweg.InverseDisplay = inverse;
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (speedPart == null) return;
            sx = (ClientSize.Width - (keypad.Visible ? PAD_W : 0)) / (float)W;
            sy = ClientSize.Height / (float)(H + KEYS_H);
            if (sx <= 0 || sy <= 0) return;
            speedPart.ScaleControlValue = forcePart.ScaleControlValue = zielweg.ScaleControlValue = new PointF(sx, sy);
            foreach (GALRAVIO_EControl p in new[] { currentControl, infoControl }.Where(p => p != null))
            {
                // a page fits the display (an overlay the place of the tractive force part), a device panel the window
                Size b = (Size)p.Tag;
                Size box = p is IsSmallOverlayControl ? new Size(W - 326, 263) : new Size(W, H);
                float k = p is IsFullscreenControl ? Math.Min(ClientSize.Width / (float)b.Width, ClientSize.Height / (float)b.Height)
                    : Math.Min(sx, sy) * Math.Min(1, Math.Min(box.Width / (float)b.Width, box.Height / (float)b.Height));
                p.SetScale(k, k);
                Point at = p is IsFullscreenControl ? Point.Empty : p is IsSmallOverlayControl ? forcePart.Location : Point.Empty;
                p.Location = at;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (currentControl is IsFullscreenControl || speedPart == null) return;
            Graphics g = e.Graphics;
            g.ScaleTransform(sx, sy);
            if (currentControl == null || currentControl is IsSmallOverlayControl)
            {
                lm.Draw(ref g, Zugart.NONE, State.Type);
                text.Draw(ref g, Zugart.NONE, State.Type);
            }
            if (currentControl is CoversLargeTaurusButtons) return;
            // soft-key row: the page's labels, on the main screen the vehicle's
            GALRAVIO_EControl page = infoControl ?? currentControl;
            List<Tuple<string, string, string>> labels = page != null ? page.GetSoftkeyText() : null;
            List<bool> selected = page != null ? page.GetSoftkeySelected() : null;
            Font f = new Font("Arial", 8);
            for (int i = 0; i < 10; i++)
            {
                string[] t = page != null ? (labels != null && i < labels.Count && labels[i] != null ? new[] { labels[i].Item1, labels[i].Item2, labels[i].Item3 } : null)
                    : Vehicle != null ? Vehicle.ButtonsText.GetButtonTextAsArray(CurrentDisplay, SLOTS[i]) : null;
                Rectangle r = new Rectangle(i * W / 10 + 1, H + 1, W / 10 - 2, KEYS_H - 2);
                bool sel = selected != null && i < selected.Count && selected[i];
                g.FillRectangle(sel ^ inverse ? Brushes.White : Brushes.Black, r);
                g.DrawRectangle(Pens.Gray, r);
                if (t != null) g.DrawString(string.Join("\n", t.Where(s => !string.IsNullOrEmpty(s))), f, sel ^ inverse ? Brushes.Black : Brushes.White, r);
            }
        }

        void MainScreenData(MVBPackage p)
        {
            if (p.Target != "broadcast" && p.Target != "mfd") return;
            float v = 0;
            bool number = p.Data is float || p.Data is int || p.Data is double || (p.Data is string && float.TryParse((string)p.Data, out v));
            if (number && !(p.Data is string)) v = Convert.ToSingle(p.Data);
            if (p.Source == "tcp")
                switch (p.ID)
                {
                    case "1": speedPart.CurrentSpeed = zielweg.Geschwindigkeit = forcePart.Geschwindigkeit = v; State.Geschwindigkeit = (int)v; VehicleManager.SpeedGreaterZero = v > 0; break;
                    case "2": forcePart.HLLDruck = State.HL_Druck = v; break;
                    case "3": forcePart.CDruck = v; break;
                    case "4": forcePart.HBLDruck = v; break;
                    case "7": forcePart.Oberstrom = v; break;
                    case "8": forcePart.Spannung = v; break;
                }
            else if (p.ID.StartsWith("tractive_force_vehicle")) SetAt(forcePart.Zugkraft, p.ID, v);
            else if (p.ID.StartsWith("tractive_force_axis")) SetAt(forcePart.ZugkraftAchse, p.ID, v);
            else if (p.ID.StartsWith("target_tractive_force_vehicle")) SetAt(forcePart.ZugkraftSoll, p.ID, v);
            else if (p.ID.StartsWith("target_tractive_force_axis")) SetAt(forcePart.ZugkraftAchseSoll, p.ID, v);
            else
                switch (p.ID)
                {
                    case "virtual_time": speedPart.Vtime = vtime = (DateTime)p.Data; break;
                    case "lm": lm.AddLM(p.Data is LMType ? (LMType)p.Data : (LMType)Enum.Parse(typeof(LMType), "" + p.Data)); break;
                    case "-lm": lm.RemoveLM(p.Data is LMType ? (LMType)p.Data : (LMType)Enum.Parse(typeof(LMType), "" + p.Data)); break;
                    case "textmessage":
                        if (p.Data is SpecialTextLine) text.AddLine((SpecialTextLine)p.Data);
                        else if (p.Data is ETCSTextLine) text.AddLine((ETCSTextLine)p.Data);
                        else text.AddLine(p.Data is TextType ? (TextType)p.Data : (TextType)Enum.Parse(typeof(TextType), "" + p.Data));
                        break;
                    case "-textmessage":
                        if (p.Data is SpecialTextLine) text.RemoveLine((SpecialTextLine)p.Data);
                        else if (p.Data is ETCSTextLine) text.RemoveLine((ETCSTextLine)p.Data);
                        else text.RemoveLine(p.Data is TextType ? (TextType)p.Data : (TextType)Enum.Parse(typeof(TextType), "" + p.Data));
                        break;
                    case "lzb_zielgeschwindigkeit": speedPart.TrainControlTargetSpeed = zielweg.ZielGeschwindigkeit = v; break;
                    case "lzb_sollgeschwindigkeit": speedPart.TrainControlDotCurrentSpeed = zielweg.SollGeschwindigkeit = v; break;
                    case "lzb_zielentfernung": zielweg.ZielwegLZB = v; break;
                    case "new_train_number": State.Zugnummer = "" + p.Data; break;
                    case "status": Status(s => s.SetStatusMessage(forcePart.CurrentStatus = "" + p.Data)); break;
                    case "status2": Status(s => s.SetStatusMessage2("" + p.Data)); break;
                    case "new_error": Status(s => s.SetErrorMessage(forcePart.CurrentError = "" + p.Data)); break;
                    case "no_error": Status(s => s.SetErrorMessage(forcePart.CurrentError = "")); break;
                    case "ack_current_error": Status(s => s.SetErrorMessageAck()); forcePart.CurrentErrorAck = true; break;
                    default: return;
                }
            Invalidate();
        }

        static void SetAt(float[] a, string id, float v)
        {
            int i = int.Parse(new string(id.Where(char.IsDigit).ToArray())) - 1;
            if (i < a.Length) a[i] = v;
        }

        void Status(Action<ShowsStatusAndErrorMessages> set)
        {
            foreach (ShowsStatusAndErrorMessages s in new object[] { currentControl, infoControl }.OfType<ShowsStatusAndErrorMessages>())
                set(s);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && zsg != null) zsg.DisableTCPConnection();
            base.Dispose(disposing);
        }
    }
}
