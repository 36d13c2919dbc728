using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using EBuLaTools;
using Utils = EBuLaTools.Utils;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MMIBR185.Vehicles;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// The window of the cab display: the key frame of the chosen vehicle's family (EBuLaTools.PictureBox2) with
    /// the display inside it, which shows the main screen (MFD parts, LM row, text lines, soft-key labels)
    /// and the pages it opens by the PerformActionEvent strings of GALRAVIO_EControl. The device panels
    /// (modules Bedientafel, LZB, I60, I60R) draw their own keys and fill the window without a frame.
    /// </summary>
    public partial class BR185Control : IUpdateWatcherButton
    {
        #region Constants

        /// <summary>Size of the display; the soft-key labels take its lowest row.</summary>
        private const int DISPLAY_WIDTH = 640;
        private const int DISPLAY_HEIGHT = 480;
        private const int SOFTKEY_ROW_HEIGHT = 40;

        /// <summary>Size of the key frames (PictureLessFrame) and the place of the display in them: below
        /// the upper keys (down to 63), above the soft keys (from 540, x 86 to 735), left of the right keys.</summary>
        private const float FRAME_WIDTH = 800f;
        private const float FRAME_HEIGHT = 600f;
        private static readonly RectangleF DISPLAY_IN_FRAME = new RectangleF(86f, 66f, 649f, 471f);

        /// <summary>Main-screen slot of the soft keys B1..B9, B0 (B3..B0 = Button_3_Right..Button_10_Right).</summary>
        private static readonly ButtonFunction[] SOFTKEY_SLOTS = { ButtonFunction.Display_Text_Unten_Links, ButtonFunction.Display_Text_Oben_Rechts,
            ButtonFunction.Button_3_Right, ButtonFunction.Button_4_Right, ButtonFunction.Button_5_Right, ButtonFunction.Button_6_Right,
            ButtonFunction.Button_7_Right, ButtonFunction.Button_8_Right, ButtonFunction.Button_9_Right, ButtonFunction.Button_10_Right };
        private static readonly ButtonType[] SOFTKEYS = { ButtonType.B1, ButtonType.B2, ButtonType.B3, ButtonType.B4, ButtonType.B5, ButtonType.B6, ButtonType.B7, ButtonType.B8, ButtonType.B9, ButtonType.B0 };

        /// <summary>The page's key for each key of the frame: the soft keys N1..N0 are B1..B0, the sun is the
        /// brightness key, the moon the inverse key; "aus" and the unlabelled S key have none.</summary>
        private static readonly Dictionary<ButtonFunction, ButtonType> FRAME_KEYS = new Dictionary<ButtonFunction, ButtonType>
        {
            { ButtonFunction.N1, ButtonType.B1 }, { ButtonFunction.N2, ButtonType.B2 }, { ButtonFunction.N3, ButtonType.B3 }, { ButtonFunction.N4, ButtonType.B4 },
            { ButtonFunction.N5, ButtonType.B5 }, { ButtonFunction.N6, ButtonType.B6 }, { ButtonFunction.N7, ButtonType.B7 }, { ButtonFunction.N8, ButtonType.B8 },
            { ButtonFunction.N9, ButtonType.B9 }, { ButtonFunction.N0, ButtonType.B0 }, { ButtonFunction.C, ButtonType.C }, { ButtonFunction.E, ButtonType.E },
            { ButtonFunction.I, ButtonType.I }, { ButtonFunction.St, ButtonType.ST }, { ButtonFunction.UD, ButtonType.UD }, { ButtonFunction.DOT, ButtonType.Dot },
            { ButtonFunction.UP, ButtonType.Up }, { ButtonFunction.DOWN, ButtonType.Down }, { ButtonFunction.LEFT, ButtonType.Left }, { ButtonFunction.RIGHT, ButtonType.Right },
            { ButtonFunction.V_EQ, ButtonType.V_EQ_0 }, { ButtonFunction.V_GR, ButtonType.V_GR_0 }, { ButtonFunction.SUN, ButtonType.Brightness }, { ButtonFunction.MOON, ButtonType.Inverse }
        };

        #endregion

        #region Fields

        private readonly XMLLoader conf;
        private readonly Module module;
        private readonly bool maximized;
        private readonly MVB.MVB mvb;
        private ZSG zsg;
        private ETCS etcs;
        public readonly DIAGNOSEState State = new DIAGNOSEState();
        public IVehicle Vehicle;
        public CURRENT_DISPLAY CurrentDisplay = CURRENT_DISPLAY.G;
        public readonly Stack<UndoStack> History = new Stack<UndoStack>();
        private object currentArgument;
        private Type mainPage;
        private GALRAVIO_EControl infoControl;
        private bool inverse;
        private DisplayType[] units = new DisplayType[0];

        /// <summary>Key of the display being handled (null between keys).</summary>
        private ButtonType? pageKey;

        /// <summary>Version the UpdateWatcher offers ("Update verteilen"); null: none.</summary>
        private string updateVersion;

        /// <summary>Key frame of the vehicle's family; null for the device panels and before a vehicle is chosen.</summary>
        private PictureBox2 frame;

        /// <summary>The display inside the frame: main screen and pages (a PictureBox paints double-buffered).</summary>
        private readonly PictureBox display = new PictureBox();
        private float displayScale = 1;

        private readonly LM lm = new LM();
        private readonly Text text;
        private readonly MFDSpeedPart speedPart;
        private readonly MFDTractiveForcePart forcePart;
        private readonly MFDLZBZielweg zielweg;

        #endregion

        #region Constructors

        /// <param name="module">Diagnose (the cab display) or a device panel module (Bedientafel, LZB, I60, I60R)</param>
        /// <param name="maximized">the module is shown full screen (restart and module switch keep it so)</param>
        public BR185Control(XMLLoader conf, Module module, bool maximized)
        {
            this.conf = conf;
            this.module = module;
            this.maximized = maximized;
            this.text = new Text(this.State);
            this.BackColor = Color.Black;

            this.mvb = new MVB.MVB(conf) { ShowProgressDialog = false };
            this.mvb.MVBEvent += this.Mvb_MVBEvent;
            this.mvb.MVBInitializationCompleted += this.Mvb_MVBInitializationCompleted;

            this.speedPart = new MFDSpeedPart(SmoothingMode.AntiAlias, TextRenderingHint.AntiAlias, false, false, false, Color.White, this.State.Type) { ShowClock = true };
            this.forcePart = new MFDTractiveForcePart(SmoothingMode.AntiAlias, TextRenderingHint.AntiAlias, false, false, false, Color.White, Color.Black,
                Color.DimGray, GALRAVIO_BLUE, GALRAVIO_ORANGE, GALRAVIO_LIGHT_BLUE, Color.Red, this.State.Type);
            this.zielweg = new MFDLZBZielweg(SmoothingMode.AntiAlias, TextRenderingHint.AntiAlias, false, Color.White, this.State.Type, 0);
            this.display.BackColor = Color.Black;
            this.display.Controls.AddRange(new Control[] { this.speedPart, this.forcePart, this.zielweg });
            this.display.Paint += this.Display_Paint;
            this.Controls.Add(this.display);

            this.ContextMenuStrip = new ContextMenuStrip();
            this.ContextMenuStrip.Opening += this.ContextMenuStrip_Opening;
            this.display.ContextMenuStrip = this.ContextMenuStrip;

            this.State.Type = DisplayType.Undefined;
            if (GetDevicePanel(module) != null)
                this.ShowPage(GetDevicePanel(module), null);
            this.HandleCreated += this.BR185Control_HandleCreated;
        }

        /// <summary>The device panel a module shows alone; null for Diagnose, the cab display.</summary>
        private static Type GetDevicePanel(Module module)
        {
            switch (module)
            {
                case Module.Bedientafel:
                    return typeof(Maschinenbedienteil);
                case Module.LZB:
                    return typeof(LZB80_16_ZDE);
                case Module.I60:
                    return typeof(I60_ER24_CPFA10);
                case Module.I60R:
                    return typeof(I60R_ZDE);
                default:
                    return null;
            }
        }

        private void BR185Control_HandleCreated(object sender, EventArgs e)
        {
            Form form = this.FindForm();
            if (form != null && form.WindowState == FormWindowState.Normal)
                form.ClientSize = this.currentControl is IsFullscreenControl ? this.GetCreatedSize(this.currentControl) : new Size((int)FRAME_WIDTH, (int)FRAME_HEIGHT);
            // the bus starts once the window is open (it places its dialogs by the main form)
            this.BeginInvoke(new Action(this.StartBus));
            if (this.module == Module.Diagnose)
                this.BeginInvoke(new Action(this.SelectVehicleOnStart));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.zsg != null)
                this.zsg.DisableTCPConnection();
            base.Dispose(disposing);
        }

        #endregion

        #region Bus

        private void StartBus()
        {
            System.Threading.ThreadStart initialize = this.mvb.InitializeMVB;
            if (this.conf.MVBMode == MVBMode.Client || this.conf.MVBMode == MVBMode.FlexDisplayClient)
                initialize = this.mvb.InitializeMVBClientOnly;
            new System.Threading.Thread(initialize).Start();
        }

        private void Mvb_MVBInitializationCompleted()
        {
            if (this.IsHandleCreated)
                this.BeginInvoke(new Action(this.StartDevices));
        }

        private void Mvb_MVBEvent(MVBPackage package)
        {
            // the main screen takes the bus data on the window's thread
            if (this.IsHandleCreated)
                this.BeginInvoke(new Action<MVBPackage>(this.MainScreenData), package);
        }

        private void StartDevices()
        {
            // the train protection (ETCS with LZB_PZB) takes the bus before the link starts, so it gets the first values
            if (this.module == Module.Diagnose && this.etcs == null)
                this.etcs = new ETCS(this.mvb, 0);
            // as the other modules do: the bus master runs ZSG and the link to the simulator
            if (this.mvb.IsServer || this.conf.OldStyleMVB)
            {
                this.zsg = new ZSG(this.conf, this.mvb);
                if (!this.zsg.IsTryingToConnect)
                    this.zsg.EnableTCPConnection("ZD Diagnosedisplay");
            }
            this.mvb.REG_PROCESS_COMPLETETD = true;
            this.mvb.SetCurrentMode(this.module.ToString().ToUpper());
            this.SendTrainType();
        }

        /// <summary>The units of the train (up to four) to ZSG.</summary>
        private void SendTrainType()
        {
            if (this.State.Type == DisplayType.Undefined)
                return;
            this.mvb.TransferPackage(new MVBPackage { ID = "multipleUnits", Source = "mfd", Target = "zsg", Data = this.units.Count(unit => unit != DisplayType.Undefined) });
            for (int unit = 0; unit < this.units.Length; unit++)
            {
                if (this.units[unit] != DisplayType.Undefined)
                    this.mvb.TransferPackage(new MVBPackage { ID = "train_type" + (unit == 0 ? "" : "" + (unit + 1)), Source = "mfd", Target = "zsg", Data = this.units[unit].ToString() });
            }
        }

        #endregion

        #region Vehicle

        private void SelectVehicleOnStart()
        {
            if (this.State.Type == DisplayType.Undefined)
                this.SelectVehicle();
        }

        /// <summary>Vehicle of the display: the choice of SelectTypeDialog, announced to ZSG.</summary>
        public void SelectVehicle()
        {
            SelectTypeDialog dialog = new SelectTypeDialog(1, new DisplayType[] { this.State.Type, DisplayType.Undefined, DisplayType.Undefined, DisplayType.Undefined });
            dialog.ShowDialog(this);
            this.SetVehicle(dialog.TzList);
        }

        public void SetVehicle(DisplayType[] tzList)
        {
            this.units = tzList;
            this.State.Type = tzList[0];
            this.Vehicle = VehicleManager.GetVehicle(this.State.Type);
            this.mainPage = this.State.Type == DisplayType.VT611 || this.State.Type == DisplayType.VT612 ? typeof(VT612_Grundbild) : null;
            // a vehicle without keys on the basic screen starts on its GALRAVIO screen
            this.CurrentDisplay = this.Vehicle == null || this.HasSoftkeyTexts(CURRENT_DISPLAY.G) ? CURRENT_DISPLAY.G : CURRENT_DISPLAY.GALRAVIO;
            this.speedPart.DisplayType = this.forcePart.DisplayType = this.zielweg.DisplayType = this.State.Type;
            this.SetFrame(GetFrameType(this.State.Type));
            this.SendTrainType();
            this.PerformAction("SWITCH_TO_MAIN", false, null, null);
        }

        private bool HasSoftkeyTexts(CURRENT_DISPLAY display)
        {
            foreach (ButtonFunction slot in SOFTKEY_SLOTS)
            {
                string[] texts = this.Vehicle.ButtonsText.GetButtonTextAsArray(display, slot);
                if (texts != null && string.Join("", texts) != "")
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Key frame of the vehicle's family, by the groups of SelectTypeDialog: the Siemens locomotives
        /// have the Siemens keys (SI), Talent 2 and VT 611/612 their own frames; the ADtranz/Bombardier
        /// locomotives, the control cars (their pages are the Traxx pages) and the ET 42x the Bombardier
        /// keys (BO). The 401 shows its left display (L401, the one with the LZB key): its pages are
        /// those of train protection; the right one (R401) labels brake keys no 401 page has.
        /// </summary>
        private static FrameType GetFrameType(DisplayType type)
        {
            switch (type)
            {
                case DisplayType.ES64F:
                case DisplayType.ES64F4:
                case DisplayType.ES64U2:
                case DisplayType.ES64U4:
                case DisplayType.ER20:
                    return FrameType.SI;
                case DisplayType.ET442_0:
                case DisplayType.ET442_1:
                case DisplayType.ET442_2:
                case DisplayType.ET442_3:
                case DisplayType.ET442_4:
                    return FrameType.TALENT2;
                case DisplayType.VT611:
                case DisplayType.VT612:
                    return FrameType.VT61x;
                case DisplayType.BR401:
                    return FrameType.L401;
                default:
                    return FrameType.BO;
            }
        }

        private void SetFrame(FrameType frameType)
        {
            if (this.frame != null)
            {
                this.Controls.Remove(this.frame);
                this.frame.Dispose();
            }
            this.frame = PictureLessFrame.getPictureBox(frameType);
            this.frame.MouseUp += this.Frame_MouseUp;
            this.frame.ContextMenuStrip = this.ContextMenuStrip;
            this.Controls.Add(this.frame);
            this.frame.SendToBack();
            this.OnResize(EventArgs.Empty);
        }

        private void SelectDoorCloseSystem()
        {
            ComboBox doorCloseSystems = new ComboBox();
            doorCloseSystems.Items.AddRange(new object[] { TÜRSCHlIESSUNG.KEINE, TÜRSCHlIESSUNG.SAT, TÜRSCHlIESSUNG.TAV, TÜRSCHlIESSUNG.TÜRSCHLIESSUNG_ELEKTRONISCH });
            doorCloseSystems.SelectedIndexChanged += this.DoorCloseSystems_SelectedIndexChanged;
            new SelectDoorCloseSystemDialog(doorCloseSystems).ShowDialog(this);
        }

        private void DoorCloseSystems_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.mvb.TransferPackage(new MVBPackage { ID = "tuer_schliess_system", Source = "mfd", Target = "zsg", Data = ((ComboBox)sender).SelectedItem });
        }

        #endregion

        #region Context menu

        /// <summary>"Update verteilen (-> version)" in the menu once the UpdateWatcher finds a newer version.</summary>
        public string UpdateButtonString
        {
            get { return ""; }
            set { this.updateVersion = value; }
        }

        /// <summary>
        /// The module menu, built when it opens: in Diagnose the vehicle, the door closing system and the
        /// Aufrüsttafel (which has no other start), the entries of the page shown, then as in every module
        /// update, exit and shutdown (bus) and switch module and restart.
        /// </summary>
        private void ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            ToolStripItemCollection items = this.ContextMenuStrip.Items;
            items.Clear();
            if (this.module == Module.Diagnose)
            {
                items.Add("Fahrzeug wählen ...", null, this.SelectVehicle_Click);
                items.Add("Türschließsystem ...", null, this.SelectDoorCloseSystem_Click);
                items.Add(typeof(Traxx2_Aufruesttafel).Name, null, this.Aufruesttafel_Click);
            }
            if (this.currentControl is ContextMenuInformation)
            {
                foreach (Tuple<string, EventHandler> item in ((ContextMenuInformation)this.currentControl).GetContextMenuInformation())
                    items.Add(item.Item1, null, item.Item2);
            }
            if (items.Count > 0)
                items.Add(new ToolStripSeparator());
            items.AddRange(MVB.ContextMenu.GetItems(this.mvb, this.updateVersion));
            items.Add(new ToolStripSeparator());
            items.AddRange(Utils.GetSwitchModuleItems(this.module, this.maximized));
            e.Cancel = false;
        }

        private void SelectVehicle_Click(object sender, EventArgs e)
        {
            this.SelectVehicle();
        }

        private void SelectDoorCloseSystem_Click(object sender, EventArgs e)
        {
            this.SelectDoorCloseSystem();
        }

        private void Aufruesttafel_Click(object sender, EventArgs e)
        {
            this.PerformAction("SWITCH_TO_MODULE_" + typeof(Traxx2_Aufruesttafel), false, null, null);
        }

        #endregion

        #region Keys

        /// <summary>A key of the frame: the page's key of the same function.</summary>
        private void Frame_MouseUp(object sender, MouseEventArgs e)
        {
            ButtonFunction? function = this.frame.GetButton(e.X, e.Y);
            ButtonType type;
            if (e.Button == MouseButtons.Left && function.HasValue && FRAME_KEYS.TryGetValue(function.Value, out type))
                this.Key(type);
        }

        /// <summary>A key of the display: to the page shown, else to the main screen.</summary>
        public void Key(ButtonType type)
        {
            GALRAVIO_EControl page = this.infoControl ?? this.currentControl;
            this.pageKey = type;
            if (page != null)
                page.Button_Pressed(type);
            else
                this.MainKey(type);
            this.pageKey = null;
        }

        /// <summary>Keys of the main screen and those a page passes on (FireButtonEvent).</summary>
        private void MainKey(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.Inverse:
                    this.inverse = !this.inverse;
                    this.ApplyLook();
                    break;
                case ButtonType.Brightness:
                    this.PerformAction("SWITCH_TO_MODULE_" + (this.State.Type == DisplayType.BR145_146 ? typeof(BR145_146_Helligkeit) : typeof(Traxx_Helligkeit)), false, null, null);
                    break;
                case ButtonType.ST:
                    this.PerformAction("SWITCH_TO_MODULE_" + this.GetFaultPage(false), true, null, null);
                    break;
                case ButtonType.V_EQ_0:
                case ButtonType.V_GR_0:
                    // the remedy of the current fault, false: at standstill, true: while moving
                    this.PerformAction("SWITCH_TO_MODULE_" + this.GetFaultPage(true), true, null, type == ButtonType.V_GR_0);
                    break;
                default:
                    this.SoftKey(type);
                    break;
            }
        }

        /// <summary>Fault list (or remedy page) of the vehicle's family: the Traxx 2 locomotives and the control
        /// cars, whose pages are the Traxx 2 pages, have their own; the other vehicles those of the 145/146.</summary>
        private Type GetFaultPage(bool remedy)
        {
            switch (this.State.Type)
            {
                case DisplayType.P160AC:
                case DisplayType.F140AC:
                case DisplayType.P160MS:
                case DisplayType.P160DE:
                case DisplayType.P160DE_ME:
                case DisplayType.Stwg_E_Three_Phase:
                case DisplayType.Stwg_E:
                case DisplayType.Stwg_D_218:
                    return remedy ? typeof(Traxx2_StoerungAbhilfe) : typeof(Traxx2_StoerungListe);
                default:
                    return remedy ? typeof(BR145_146_StoerungAbhilfe) : typeof(BR145_146_StoerungListe);
            }
        }

        /// <summary>A soft key of the main screen: the vehicle's action of its slot.</summary>
        private void SoftKey(ButtonType type)
        {
            int slot = Array.IndexOf(SOFTKEYS, type);
            if (slot < 0 || this.Vehicle == null || this.currentControl != null)
                return;
            ButtonAction action = this.Vehicle.ButtonsText.GetButtonAction(this.CurrentDisplay, SOFTKEY_SLOTS[slot]) as ButtonAction;
            if (action != null)
                this.PerformAction(action.Type, action.AlsoClose, action.Action, action.Arg);
        }

        #endregion

        #region Pages

        /// <summary>UI command of a page or a vehicle soft key (PerformActionEvent).</summary>
        public void PerformAction(string type, bool alsoClose, Action action, object argument)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new GALRAVIO_EControl.PerformAction(this.PerformAction), type, alsoClose, action, argument);
                return;
            }
            if (action != null)
                action();
            if (type.StartsWith("SWITCH_TO_MODULE_"))
            {
                this.History.Push(new UndoStack { Type = this.currentControl == null ? null : this.currentControl.GetType().ToString(), Arg = this.currentArgument });
                this.ShowPage(this.GetType().Assembly.GetType(type.Substring("SWITCH_TO_MODULE_".Length)), argument);
            }
            else if (type.StartsWith("SHOW_INFO_MODULE_"))
            {
                this.CloseInfo();
                this.infoControl = this.CreatePage(this.GetType().Assembly.GetType(type.Substring("SHOW_INFO_MODULE_".Length)), (object[])argument ?? new object[0]);
                this.AddPage(this.infoControl);
            }
            else if (type == "SWITCH_TO_MAIN")
            {
                this.History.Clear();
                this.ShowPage(this.mainPage, null);
            }
            else if (type.StartsWith("CURRENT_DISPLAY_"))
            {
                this.CurrentDisplay = (CURRENT_DISPLAY)Enum.Parse(typeof(CURRENT_DISPLAY), type.Substring("CURRENT_DISPLAY_".Length));
                if (alsoClose)
                    this.PerformAction("SWITCH_TO_MAIN", false, null, null);
            }
            else if (type == "change_brightness")
                this.ApplyLook();
            this.display.Invalidate();
        }

        /// <summary>Back to the page before (RemoveControlEvent, ReturnToLastControlEvent), to the main screen by the
        /// G / Grundbild key (B0, RemoveControlEvent); an info page uncovers the page below.</summary>
        private void Back(GALRAVIO_EControl page, bool toMain)
        {
            if (page == this.infoControl)
                this.CloseInfo();
            else if (toMain)
                this.PerformAction("SWITCH_TO_MAIN", false, null, null);
            else if (this.History.Count > 0)
            {
                UndoStack before = this.History.Pop();
                this.ShowPage(before.Type == null ? null : this.GetType().Assembly.GetType(before.Type), before.Arg);
            }
            else
                this.ShowPage(this.mainPage, null);
            this.display.Invalidate();
        }

        private void CloseInfo()
        {
            if (this.infoControl == null)
                return;
            this.display.Controls.Remove(this.infoControl);
            this.infoControl.Dispose();
            this.infoControl = null;
        }

        /// <summary>Shows the page of the type (null: the main screen); the page shown before is closed.</summary>
        private void ShowPage(Type pageType, object argument)
        {
            this.CloseInfo();
            if (this.currentControl != null)
            {
                this.display.Controls.Remove(this.currentControl);
                this.currentControl.Dispose();
            }
            this.currentArgument = argument;
            this.currentControl = pageType == null ? null : this.CreatePage(pageType, argument == null ? null : new[] { argument });
            if (this.currentControl != null)
                this.AddPage(this.currentControl);
            bool mainScreen = this.currentControl == null || this.currentControl is IsSmallOverlayControl;
            this.speedPart.Visible = this.forcePart.Visible = this.zielweg.Visible = mainScreen;
            this.OnResize(EventArgs.Empty);
        }

        /// <summary>
        /// Creates a page by reflection: (bus, state, colours, arguments) or (bus, state, arguments); a page
        /// opened without an argument may also take the host (or the host and false, or null).
        /// </summary>
        private GALRAVIO_EControl CreatePage(Type pageType, object[] arguments)
        {
            object[][] argumentTries = arguments != null ? new[] { arguments, new object[0] }
                : new[] { new object[0], new object[] { this }, new object[] { new Tuple<BR185Control, bool>(this, false) }, new object[] { null } };
            object[][] leadingArguments = { new object[] { this.mvb, this.State, GALRAVIO_BLUE, GALRAVIO_ORANGE }, new object[] { this.mvb, this.State } };
            foreach (object[] argumentTry in argumentTries)
            {
                foreach (object[] leading in leadingArguments)
                {
                    object[] parameters = leading.Concat(argumentTry).ToArray();
                    foreach (System.Reflection.ConstructorInfo constructor in pageType.GetConstructors())
                    {
                        if (Fits(constructor.GetParameters(), parameters))
                            return (GALRAVIO_EControl)constructor.Invoke(parameters);
                    }
                }
            }
            throw new MissingMethodException(pageType.ToString());
        }

        /// <summary>As many arguments as parameters, each of the parameter's type (null for a reference type).</summary>
        private static bool Fits(System.Reflection.ParameterInfo[] parameters, object[] arguments)
        {
            if (parameters.Length != arguments.Length)
                return false;
            for (int index = 0; index < parameters.Length; index++)
            {
                Type parameterType = parameters[index].ParameterType;
                if (arguments[index] == null ? parameterType.IsValueType : !parameterType.IsInstanceOfType(arguments[index]))
                    return false;
            }
            return true;
        }

        private void AddPage(GALRAVIO_EControl page)
        {
            // the page's size as created (with the font scaling of this system; SetScale counts from it)
            // and its background as designed (black: it set none), which the text is set against
            Color background = page.BackColor.ToArgb() == Color.Black.ToArgb() ? GetPageBackColor(this.State.Type) : page.BackColor;
            page.Tag = new Tuple<Size, Color>(page.Size, background);
            page.ContextMenuStrip = this.ContextMenuStrip;
            page.ButtonChangedEvent += this.display.Invalidate;
            page.RemoveControlEvent += () => this.Back(page, this.pageKey == ButtonType.B0);
            page.ReturnToLastControlEvent += () => this.Back(page, false);
            page.FireButtonEvent += this.MainKey;
            page.PerformActionEvent += this.PerformAction;
            this.display.Controls.Add(page);
            page.BringToFront();
            this.ApplyLook();
        }

        /// <summary>Background of the pages that set none: light on the multiple units, whose pages are designed
        /// on Gainsboro (ET 42x, Talent 2, VT 611/612), black on the locomotives.</summary>
        private static Color GetPageBackColor(DisplayType type)
        {
            switch (type)
            {
                case DisplayType.ET422:
                case DisplayType.ET423:
                case DisplayType.ET424:
                case DisplayType.ET425:
                case DisplayType.ET425_GPS:
                case DisplayType.ET426:
                case DisplayType.ET430:
                case DisplayType.ET442_0:
                case DisplayType.ET442_1:
                case DisplayType.ET442_2:
                case DisplayType.ET442_3:
                case DisplayType.ET442_4:
                case DisplayType.VT611:
                case DisplayType.VT612:
                    return Color.Gainsboro;
                default:
                    return Color.Black;
            }
        }

        private Size GetCreatedSize(GALRAVIO_EControl page)
        {
            return ((Tuple<Size, Color>)page.Tag).Item1;
        }

        #endregion

        #region Look and layout

        /// <summary>
        /// Brightness and inverse go to the main screen and to the pages: a page gets its background as
        /// designed and a text colour against it (black on light, white on dark), swapped when inverse.
        /// </summary>
        private void ApplyLook()
        {
            foreach (GALRAVIO_EControl page in new[] { this.currentControl, this.infoControl })
            {
                if (page == null)
                    continue;
                Color background = ((Tuple<Size, Color>)page.Tag).Item2;
                Color textColor = background.GetBrightness() < 0.5f ? Color.White : Color.Black;
                if (this.inverse)
                    page.SetColors(textColor, background, background);
                else
                    page.SetColors(background, textColor, textColor);
                page.SetBrightness(this.State.Brightness);
                page.SetInverse(this.inverse);
            }
            this.speedPart.DimLevel = this.forcePart.DimLevel = this.zielweg.DimLevel = this.State.Brightness;
            this.speedPart.InverseDisplay = this.forcePart.InverseDisplay = this.zielweg.InverseDisplay = this.inverse;
            this.display.Invalidate();
        }

        /// <summary>The frame fills the window (keeping its proportions, in the middle), the display sits in it;
        /// without a frame the display fills the window.</summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (this.speedPart == null)
                return;
            bool framed = this.frame != null && !(this.currentControl is IsFullscreenControl);
            if (this.frame != null)
                this.frame.Visible = framed;
            if (framed)
            {
                float frameScale = Math.Min(this.ClientSize.Width / FRAME_WIDTH, this.ClientSize.Height / FRAME_HEIGHT);
                this.frame.Size = new Size((int)(FRAME_WIDTH * frameScale), (int)(FRAME_HEIGHT * frameScale));
                this.frame.Location = new Point((this.ClientSize.Width - this.frame.Width) / 2, (this.ClientSize.Height - this.frame.Height) / 2);
                this.displayScale = frameScale * Math.Min(DISPLAY_IN_FRAME.Width / DISPLAY_WIDTH, DISPLAY_IN_FRAME.Height / DISPLAY_HEIGHT);
                float left = this.frame.Left + (DISPLAY_IN_FRAME.X + DISPLAY_IN_FRAME.Width / 2) * frameScale - DISPLAY_WIDTH * this.displayScale / 2;
                this.display.Bounds = new Rectangle((int)left, this.frame.Top + (int)(DISPLAY_IN_FRAME.Y * frameScale), (int)(DISPLAY_WIDTH * this.displayScale), (int)(DISPLAY_HEIGHT * this.displayScale));
            }
            else
            {
                this.displayScale = Math.Min(this.ClientSize.Width / (float)DISPLAY_WIDTH, this.ClientSize.Height / (float)DISPLAY_HEIGHT);
                this.display.Bounds = this.ClientRectangle;
            }
            if (this.displayScale <= 0)
                return;
            this.speedPart.ScaleControlValue = this.forcePart.ScaleControlValue = this.zielweg.ScaleControlValue = new PointF(this.displayScale, this.displayScale);
            foreach (GALRAVIO_EControl page in new[] { this.currentControl, this.infoControl })
            {
                if (page != null)
                    this.FitPage(page);
            }
            this.display.Invalidate();
        }

        /// <summary>A page fits the display above the soft-key row (an overlay the place of the tractive
        /// force part, a page with its own soft keys the whole display), a device panel the window.</summary>
        private void FitPage(GALRAVIO_EControl page)
        {
            Size created = this.GetCreatedSize(page);
            float scale;
            if (page is IsFullscreenControl)
                scale = Math.Min(this.display.Width / (float)created.Width, this.display.Height / (float)created.Height);
            else
            {
                Size box = new Size(DISPLAY_WIDTH, DISPLAY_HEIGHT - SOFTKEY_ROW_HEIGHT);
                if (page is IsSmallOverlayControl)
                    box = new Size(DISPLAY_WIDTH - 326, 263);
                else if (page is CoversLargeTaurusButtons)
                    box = new Size(DISPLAY_WIDTH, DISPLAY_HEIGHT);
                scale = this.displayScale * Math.Min(1, Math.Min(box.Width / (float)created.Width, box.Height / (float)created.Height));
            }
            page.SetScale(scale, scale);
            page.Location = page is IsSmallOverlayControl ? this.forcePart.Location : Point.Empty;
        }

        private void Display_Paint(object sender, PaintEventArgs e)
        {
            if (this.currentControl is IsFullscreenControl)
                return;
            Graphics graphics = e.Graphics;
            graphics.ScaleTransform(this.displayScale, this.displayScale);
            if (this.currentControl == null || this.currentControl is IsSmallOverlayControl)
            {
                this.lm.Draw(ref graphics, Zugart.NONE, this.State.Type);
                this.text.Draw(ref graphics, Zugart.NONE, this.State.Type);
            }
            if (!(this.currentControl is CoversLargeTaurusButtons))
                this.DrawSoftkeyLabels(graphics);
        }

        /// <summary>The soft-key row at the foot of the display, over the frame's soft keys: the page's
        /// labels, on the main screen the vehicle's.</summary>
        private void DrawSoftkeyLabels(Graphics graphics)
        {
            GALRAVIO_EControl page = this.infoControl ?? this.currentControl;
            List<Tuple<string, string, string>> labels = page != null ? page.GetSoftkeyText() : null;
            List<bool> selected = page != null ? page.GetSoftkeySelected() : null;
            Font font = new Font("Arial", 8);
            for (int slot = 0; slot < SOFTKEYS.Length; slot++)
            {
                string[] lines = null;
                if (page != null && labels != null && slot < labels.Count && labels[slot] != null)
                    lines = new[] { labels[slot].Item1, labels[slot].Item2, labels[slot].Item3 };
                else if (page == null && this.Vehicle != null)
                    lines = this.Vehicle.ButtonsText.GetButtonTextAsArray(this.CurrentDisplay, SOFTKEY_SLOTS[slot]);
                Rectangle field = new Rectangle(slot * DISPLAY_WIDTH / SOFTKEYS.Length + 1, DISPLAY_HEIGHT - SOFTKEY_ROW_HEIGHT + 1, DISPLAY_WIDTH / SOFTKEYS.Length - 2, SOFTKEY_ROW_HEIGHT - 2);
                bool light = (selected != null && slot < selected.Count && selected[slot]) ^ this.inverse;
                graphics.FillRectangle(light ? Brushes.White : Brushes.Black, field);
                graphics.DrawRectangle(Pens.Gray, field);
                if (lines != null)
                    graphics.DrawString(string.Join("\n", lines.Where(line => !string.IsNullOrEmpty(line))), font, light ? Brushes.Black : Brushes.White, field);
            }
        }

        #endregion

        #region Main screen data

        /// <summary>Bus data of the main screen: simulator values, tractive force, lamps, text lines, LZB, messages.</summary>
        private void MainScreenData(MVBPackage package)
        {
            if (package.Target != "broadcast" && package.Target != "mfd")
                return;
            float value = 0;
            if (package.Data is string)
                float.TryParse((string)package.Data, out value);
            else if (package.Data is float || package.Data is int || package.Data is double)
                value = Convert.ToSingle(package.Data);

            if (package.Source == "tcp")
                this.SimulatorData(package.ID, value);
            // the part repaints from its setters: the arrays go back through them
            else if (package.ID.StartsWith("tractive_force_vehicle"))
                this.forcePart.Zugkraft = SetAt(this.forcePart.Zugkraft, package.ID, value);
            else if (package.ID.StartsWith("tractive_force_axis"))
            {
                // this setter does not repaint, and the arc is drawn by the axle force
                this.forcePart.ZugkraftAchse = SetAt(this.forcePart.ZugkraftAchse, package.ID, value);
                this.forcePart.Invalidate();
            }
            else if (package.ID.StartsWith("target_tractive_force_vehicle"))
                this.forcePart.ZugkraftSoll = SetAt(this.forcePart.ZugkraftSoll, package.ID, value);
            else if (package.ID.StartsWith("target_tractive_force_axis"))
                this.forcePart.ZugkraftAchseSoll = SetAt(this.forcePart.ZugkraftAchseSoll, package.ID, value);
            else if (!this.DeviceData(package, value))
                return;
            this.display.Invalidate();
        }

        private void SimulatorData(string id, float value)
        {
            switch (id)
            {
                case "1":
                    this.speedPart.CurrentSpeed = this.zielweg.Geschwindigkeit = this.forcePart.Geschwindigkeit = value;
                    this.State.Geschwindigkeit = (int)value;
                    VehicleManager.SpeedGreaterZero = value > 0;
                    break;
                case "2":
                    this.forcePart.HLLDruck = this.State.HL_Druck = value;
                    break;
                case "3":
                    this.forcePart.CDruck = value;
                    break;
                case "4":
                    this.forcePart.HBLDruck = value;
                    break;
                case "7":
                    this.forcePart.Oberstrom = value;
                    break;
                case "8":
                    this.forcePart.Spannung = value;
                    break;
            }
        }

        /// <summary>Data of ZSG, LZB_PZB and ETCS; false for an id the main screen doesn't show.</summary>
        private bool DeviceData(MVBPackage package, float value)
        {
            string message = "" + package.Data;
            switch (package.ID)
            {
                case "virtual_time":
                    this.speedPart.Vtime = (DateTime)package.Data;
                    break;
                case "lm":
                    this.lm.AddLM(package.Data is LMType ? (LMType)package.Data : (LMType)Enum.Parse(typeof(LMType), message));
                    break;
                case "-lm":
                    this.lm.RemoveLM(package.Data is LMType ? (LMType)package.Data : (LMType)Enum.Parse(typeof(LMType), message));
                    break;
                case "textmessage":
                    if (package.Data is SpecialTextLine)
                        this.text.AddLine((SpecialTextLine)package.Data);
                    else if (package.Data is ETCSTextLine)
                        this.text.AddLine((ETCSTextLine)package.Data);
                    else
                        this.text.AddLine(package.Data is TextType ? (TextType)package.Data : (TextType)Enum.Parse(typeof(TextType), message));
                    break;
                case "clear_all_traincontrol_lm_text":
                    this.lm.RemoveAllTrainControlLMs();
                    this.text.RemoveAllTrainControlLines();
                    break;
                case "-textmessage":
                    if (package.Data is SpecialTextLine)
                        this.text.RemoveLine((SpecialTextLine)package.Data);
                    else if (package.Data is ETCSTextLine)
                        this.text.RemoveLine((ETCSTextLine)package.Data);
                    else
                        this.text.RemoveLine(package.Data is TextType ? (TextType)package.Data : (TextType)Enum.Parse(typeof(TextType), message));
                    break;
                case "lzb_status":
                    // LZB on: the target distance and the dot with the target speed are drawn
                    this.zielweg.Disabled = !Convert.ToBoolean(package.Data);
                    this.speedPart.TrainControlDotActive = Convert.ToBoolean(package.Data);
                    break;
                case "lzb_zielgeschwindigkeit":
                    this.speedPart.TrainControlTargetSpeed = this.zielweg.ZielGeschwindigkeit = value;
                    break;
                case "lzb_sollgeschwindigkeit":
                    this.speedPart.TrainControlDotCurrentSpeed = this.zielweg.SollGeschwindigkeit = value;
                    break;
                case "lzb_zielentfernung":
                    this.zielweg.ZielwegLZB = value;
                    break;
                case "showTrainControlCurve":
                    // a braking curve runs: the regulating square of the target distance (its setter does not repaint)
                    // and the yellow speed band, both drawn in the parts' ETCS view
                    this.zielweg.ETCSBremskurveLauft = this.speedPart.ETCSBrakingCurveRunning = Convert.ToBoolean(package.Data);
                    this.zielweg.Invalidate();
                    break;
                case "new_train_number":
                    this.State.Zugnummer = message;
                    break;
                case "status":
                    foreach (ShowsStatusAndErrorMessages page in this.StatusPages)
                        page.SetStatusMessage(message);
                    this.forcePart.CurrentStatus = message;
                    break;
                case "status2":
                    foreach (ShowsStatusAndErrorMessages page in this.StatusPages)
                        page.SetStatusMessage2(message);
                    break;
                case "new_error":
                    foreach (ShowsStatusAndErrorMessages page in this.StatusPages)
                        page.SetErrorMessage(message);
                    this.forcePart.CurrentError = message;
                    break;
                case "no_error":
                    foreach (ShowsStatusAndErrorMessages page in this.StatusPages)
                        page.SetErrorMessage("");
                    this.forcePart.CurrentError = "";
                    break;
                case "ack_current_error":
                    foreach (ShowsStatusAndErrorMessages page in this.StatusPages)
                        page.SetErrorMessageAck();
                    this.forcePart.CurrentErrorAck = true;
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>The value of one vehicle or axle (numbered from 1 at the end of the id) in the part's array.</summary>
        private static float[] SetAt(float[] values, string id, float value)
        {
            int index = int.Parse(new string(id.Where(char.IsDigit).ToArray())) - 1;
            if (index < values.Length)
                values[index] = value;
            return values;
        }

        /// <summary>The pages shown that show status and error messages.</summary>
        private IEnumerable<ShowsStatusAndErrorMessages> StatusPages
        {
            get { return new object[] { this.currentControl, this.infoControl }.OfType<ShowsStatusAndErrorMessages>(); }
        }

        #endregion
    }
}
