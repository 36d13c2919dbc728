/*
 * Runs the cab display of a train radio and connects three inputs to one shared screen state.
 * Keypad clicks go through pbFrame_MouseDown to the button handlers, and bus packages go through
 * m_mvb_MVBEvent to the handset, talk-key, driving-direction and virtual-time handlers. Connection
 * changes come back from the ConnectionManager through ConnManager_StateChanged. Each input either
 * calls a ConnectionManager operation or one of the SwitchTo methods, which draw the inner BG21S
 * view and set CurrentDisplayState. That state decides what the next key press or connection
 * change means. A 500 ms UI timer drives blinking, removes temporary main-screen texts after a
 * countdown and forwards the virtual time. The constructor must build the bus link, then the
 * connection manager, then the inner view, then the timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ServiceModel;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVBDevice;
using DiagnoseDisplay;

namespace GALRAVIO.Zugfunk
{
    /// <summary>
    /// Cab display of the train radio. It turns keypad presses and vehicle bus messages into screen
    /// changes on the inner BG21S view and into calls on the ConnectionManager. Most screen
    /// switches must run on the UI thread, so events from other threads are marshalled with Invoke.
    /// </summary>
    public class Zugfunk : UserControl
    {
        /// <summary>
        /// Number of 500 ms timer ticks (6 ticks, about 3 s) that a temporary main-screen status
        /// text stays visible.
        /// </summary>
        private const int initClearMainMenuText = 6;
        /// <summary>
        /// These flags are static and shared by all instances. Toggle flips on every 500 ms tick to
        /// drive blinking.
        /// </summary>
        public static Boolean SIMULATION_MODE = false;
        public static Boolean Toggle = false;
        /// <summary>
        /// Mirrors the check mark of the "Datentransfer anzeigen" context-menu item. tsI_Click
        /// always sets the flag and the check state together, so the two agree after every click.
        /// </summary>
        public static Boolean SHOW_TRANSFER_DATA = true;
        /// <summary>
        /// Latest virtual time from a "virtual_time" package sent by the ZSG. Until the first such
        /// package arrives it holds DateTime(0), and that value is what timer_Tick forwards to the
        /// connection manager every 500 ms.
        /// </summary>
        private DateTime vtime = new DateTime(0);
        /// <summary>
        /// The container passed to the constructor. The constructor adds the data-transfer menu
        /// item and a separator to its context menu (CMS).
        /// </summary>
        private ControlContainer myParent;
        private GALRAVIO.MVB.MVB m_mvb;
        /// <summary>
        /// Created in initialisation phase II, and only when this instance is the bus server or the
        /// old-style bus is configured. On bus clients it stays null.
        /// </summary>
        private GALRAVIO.MVBDevice.ZSG m_zsg;
        /// <summary>
        /// Random bus address from MVB.GetNewHash. It is used as Source of outgoing packages, and
        /// incoming packages whose Target equals it pass the address filter in m_mvb_MVBEvent.
        /// </summary>
        private String mvbID;
        private System.Resources.ResourceManager galravio_res;
        private XMLLoader m_conf;
        /// <summary>
        /// IbgColor and IpenColor are the fixed normal colours, a light grey background
        /// (200,200,200) and a near-black pen (20,20,20). bgColor and penColor hold the pair
        /// currently shown, and Inverse swaps them.
        /// </summary>
        private Color IbgColor = Color.FromArgb(200, 200, 200), IpenColor = Color.FromArgb(20, 20, 20), bgColor, penColor;
        /// <summary>
        /// True while foreground and background are swapped. Each N12 press outside vehicle
        /// monitoring flips it through Inverse.
        /// </summary>
        private Boolean inverse = false;

        /// <summary>
        /// Last handset state reported on the bus (true = detached). It selects the handset symbol
        /// variant and the emphasis flags of the "Sprechen Sie!" line on call screens.
        /// </summary>
        private Boolean m_handsetDetached = false;
        /// <summary>
        /// Last talk-key state from the bus. On emergency, announcement and shunting-radio screens
        /// it chooses between "Sprechen Sie!" and the "Zum Sprechen: Sprechtaste!" prompt.
        /// </summary>
        private Boolean m_speakingButtonPressed = false;
        /// <summary>
        /// Volume step. It starts at 3 and the up/down handlers keep it within 0..4. The value goes
        /// to the inner view through Loudness and to the connection manager through its Volume
        /// property.
        /// </summary>
        private int loudness = 3;

        /// <summary>
        /// Location code and target number entered in the vehicle-monitoring dialog. Both are
        /// filled before monitoring becomes active and are reused in the activation SMS and the
        /// "beendet" SMS.
        /// </summary>
        private String FzgUebwOrtskennzahl;
        private String FzgUebwRufnummer;

        private String header;
        private ConnectionManager m_connManager;
        private DisplayState m_displayState;
        /// <summary>
        /// Temporary text shown in place of the normal main screen. Null means the normal
        /// mode-dependent layout is drawn. Each entry becomes one centred line, and null entries
        /// become empty lines. ConnManager_StateChanged reads entries 1 and 2 to recognise the
        /// registration texts.
        /// </summary>
        private String[] m_mainMenuText = null;
        private Boolean changeVolume = false;
        /// <summary>
        /// Stop flag shared with the looping tone threads. SwitchToOutgoingCall and SwitchToZUBRuf
        /// set it to false before a dial tone thread starts. SwitchToMainScreen, SwitchToCall and
        /// SwitchToAnalogCall set it to true, which ends the loops at their next check.
        /// </summary>
        private Boolean m_stopSoundPlayback = false;
        /// <summary>
        /// Symbol and number of the current or last call. They are kept so later redraws can
        /// rebuild the same call screen, such as when a connection is established or the handset
        /// changes. Analogue and emergency calls set the number to null.
        /// </summary>
        private Symbol m_currentCallSymbol;
        private String m_currentNumber = "";

        /// <summary>
        /// Static, so a received analogue command is shared by every instance in the process.
        /// </summary>
        public static AnalogCommand? m_receivedAnalogCommand = null;
        /// <summary>
        /// Analogue DB commands. A ready-to-send command becomes active when E is pressed with
        /// network access. The active one is dropped by the next connection state change on the
        /// main screen in Analog_DB mode. Both, and the static received command, only change the
        /// main-screen symbol in that mode.
        /// </summary>
        private AnalogCommand? m_readyToSendAnalogCommand = null;
        private AnalogCommand? m_activeAnalogCommand = null;

        private int clearMainMenuText = -1;

        private Button m_buttonWindow;

        /// <summary>
        /// Created in the constructor after the connection manager. Several methods check it for
        /// null because bus events and initialisation callbacks can run before it exists.
        /// </summary>
        private BG21S m_innerGUI = null;

        /// <summary>
        /// Per-axis scale factor of the inner view. (1,1) means the 800×370 base size.
        /// </summary>
        private PointF scaleControlValue = new PointF(1.0f, 1.0f);

        /// <summary>
        /// Timer for the data-transfer indicator. It is non-null only while a pulse is pending, and
        /// the "on"/"off" packages use that to decide whether to act.
        /// </summary>
        private System.Timers.Timer m_dataTransferTimer;

        /// <summary>
        /// Last driving direction seen. It starts at the enum's default value, and each direction
        /// message is compared with it so that the device is switched only on a real change.
        /// </summary>
        private Fahrtrichtung riScha;

        /// <summary>
        /// When true, the analogue DB main screen uses topHelp value 3 in place of 1 or 0. Nothing
        /// in this control sets it.
        /// </summary>
        private Boolean analogZweiteEbene = false;

        /// <summary>
        /// Parameterless delegate type used to marshal PhaseII onto the UI thread with Invoke.
        /// </summary>
        public delegate void DummyDelegate();

        /// <summary>
        /// Exists only while the menu item is checked. m_connManager_DataTransferEvent passes
        /// totals to it only when it is non-null.
        /// </summary>
        private DataTransferDialog dataTransferDialog = null;
        /// <summary>
        /// Running totals of bytes reported by the connection manager.
        /// </summary>
        private long bytesRec = 0, bytesSent = 0;

        /// <summary>
        /// The steps run in a fixed order. The bus object comes first because the connection
        /// manager takes it. SetupConnManager runs before BG21S is created because BG21S takes the
        /// manager. The UI timer starts last, so its ticks find m_innerGUI in place. The
        /// context-menu entries are added at the end.
        /// </summary>
        public Zugfunk(XMLLoader conf, ControlContainer parent, ref Button button)
        {
            InitializeComponent();
            m_buttonWindow = button;
            myParent = parent;
            m_conf = conf;
            
            // A static flag on TrainData set from configuration before any train data screen is
            // built.
            TrainData.ShowFunctionCode = m_conf.TrainRadioFunctionCode;

            m_mvb = new GALRAVIO.MVB.MVB(m_conf);
            // The address is fixed before initialisation starts, because the address filter in
            // m_mvb_MVBEvent compares each incoming target against it.
            mvbID = GALRAVIO.MVB.MVB.GetNewHash();
            m_mvb.ShowProgressDialog = false;
            // Both handlers are attached before any initialisation starts, so neither an early
            // package nor the completion event can be missed.
            m_mvb.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
            m_mvb.MVBInitializationCompleted += new GALRAVIO.MVB.MVB.MVBInitializationCompletedHandler(m_mvb_MVBInitializationCompleted_PhaseI);
            if (!conf.OldStyleMVB)
            {
                // Client modes only attach to an existing bus, and every other mode runs the full
                // initialisation. Either way it runs on a new thread so the constructor returns at
                // once, and completion comes back through PhaseI.
                if (m_conf.MVBMode == MVBMode.Client || m_conf.MVBMode == MVBMode.FlexDisplayClient)
                    new System.Threading.Thread(new System.Threading.ThreadStart(m_mvb.InitializeMVBClientOnly)).Start();
                else
                    new System.Threading.Thread(new System.Threading.ThreadStart(m_mvb.InitializeMVB)).Start(); 
            }
            else
            {
                // In old-style mode, bus initialisation completes synchronously inside the
                // constructor. This happens before m_innerGUI and m_connManager exist, so PhaseII
                // must not touch them.
                m_mvb_MVBInitializationCompleted_PhaseII();
            }

                bgColor = IbgColor;
                penColor = IpenColor;
                galravio_res = new System.Resources.ResourceManager(typeof(Zugfunk));
                // User painting with optimised double buffering keeps the twice-per-second
                // Invalidate from flickering.
                this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);

                // SetupConnManager swallows exceptions, so m_connManager may be null here. The
                // nested checks that follow guard the EVU preselection against that and against
                // missing train data or configuration.
                SetupConnManager();
                if (m_connManager != null)
                    if (m_connManager.TrainData != null)
                        if (m_conf != null)
                            if (!String.IsNullOrEmpty(m_conf.DefaultTrainRadioEVU))
                            {
                                // DefaultTrainRadioEVU is a comma-separated list, and its first
                                // entry is the preselected EVU. The EVU menu lists all entries in
                                // the same order.
                                string[] evu = m_conf.DefaultTrainRadioEVU.Split(',');
                                // Example: the setting "DB Regio, Saarbahn" preselects "DB Regio".
                                // No Trim is applied here, whereas the EVU menu trims each entry
                                // it lists.
                                m_connManager.TrainData.EVU = evu[0];
                            }
                
                // The inner view gets both this control and the connection manager, and is placed
                // at the top-left corner.
                m_innerGUI = new BG21S(this, m_connManager);
                m_innerGUI.Location = new Point(0, 0);
                Controls.Add(m_innerGUI);

                // The starting volume 3 reaches the view here. SetupConnManager has already given
                // the same value to the connection manager.
                m_innerGUI.Loundness = loudness;

                // This is a Windows Forms timer, so timer_Tick runs on the UI thread and can touch
                // controls without Invoke.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 500;
                timer.Tick += new EventHandler(timer_Tick);
                timer.Start();

                // The item starts unchecked, so the first click takes the else branch in tsI_Click
                // and opens a new transfer dialog.
                ToolStripMenuItem zugDatenAnzeigen = new ToolStripMenuItem("Datentransfer anzeigen");
                zugDatenAnzeigen.Click += new EventHandler(tsI_Click);
                parent.CMS.Items.Add(zugDatenAnzeigen);
                parent.CMS.Items.Add(new ToolStripSeparator());
        }

        /// <summary>
        /// The sender is the menu item created in the constructor. Its Checked state before the
        /// click decides whether the dialog is closed or created.
        /// </summary>
        private void tsI_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem zugDatenAnzeigen = (ToolStripMenuItem)sender;
            if (zugDatenAnzeigen.Checked)
            {
                // Unchecking closes and releases the transfer dialog. Checking creates a new one.
                SHOW_TRANSFER_DATA = false;
                zugDatenAnzeigen.Checked = SHOW_TRANSFER_DATA;
                dataTransferDialog.Close();
                dataTransferDialog.Dispose();
                dataTransferDialog = null;
            }
            else
            {
                SHOW_TRANSFER_DATA = true;
                zugDatenAnzeigen.Checked = SHOW_TRANSFER_DATA;
                dataTransferDialog = new DataTransferDialog();
                dataTransferDialog.Show();
            }

        }

        private void m_mvb_MVBInitializationCompleted_PhaseI()
        {
            // Bus initialisation finishes on the worker thread started in the constructor. PhaseII
            // therefore runs on the UI thread via Invoke.
            if (InvokeRequired)
            {
                Invoke(new DummyDelegate(m_mvb_MVBInitializationCompleted_PhaseII));
                return;
            }
            // When the completion event is already raised on the UI thread, PhaseII runs directly
            // without marshalling.
            m_mvb_MVBInitializationCompleted_PhaseII();
        }

        private void m_mvb_MVBInitializationCompleted_PhaseII()
        {
            // The ZSG connection is created only when this instance is the bus server or uses the
            // old-style bus. Clients rely on the server's ZSG.
            if (m_mvb.IsServer || m_conf.OldStyleMVB)
            {
                m_zsg = new ZSG(m_conf, m_mvb);
            }
                
            // The registration flag on the bus object is set for every role, after the optional
            // ZSG creation and before the TCP connection is requested.
            m_mvb.REG_PROCESS_COMPLETETD = true;

            if (m_mvb.IsServer || m_conf.OldStyleMVB)
            {
                // IsTryingToConnect keeps a second connection attempt from starting when one is
                // already under way. The string argument is passed to EnableTCPConnection
                // unchanged.
                if (!m_zsg.IsTryingToConnect)
                {
                    m_zsg.EnableTCPConnection("ZD Diagnosedisplay");
                }
            }
            // The bus mode is set to "ZUGFUNK" for every role, as the last step of initialisation.
            m_mvb.SetCurrentMode("ZUGFUNK");
        }

        public void pbFrame_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The clicked position is mapped to a key by the PictureBox2 hit test. A click outside
        /// every key gives null and is ignored. Each recognised key calls exactly one handler, and
        /// the handler decides from the current display state what the key means.
        /// </summary>
        public void pbFrame_MouseDown(object sender, MouseEventArgs e)
        {
            EBuLaTools.ButtonFunction? mf = ((EBuLaTools.PictureBox2)sender).GetButton(e.X, e.Y);

            if (!mf.HasValue)
                return;

            switch (mf.Value)
            {
                case EBuLaTools.ButtonFunction.N1:
                    button_N1_pressed();
                    break;
                case EBuLaTools.ButtonFunction.N2:
                    button_N2_pressed();
                    break;
                case EBuLaTools.ButtonFunction.N3:
                    button_N3_pressed();
                    break;
                case EBuLaTools.ButtonFunction.N4:
                    button_N4_pressed();
                    break;
                case EBuLaTools.ButtonFunction.N5:
                    button_N5_pressed();
                    break;
                case EBuLaTools.ButtonFunction.N6:
                    button_N6_pressed();
                    break;
                case EBuLaTools.ButtonFunction.N7:
                    button_N7_pressed();
                    break;
                case EBuLaTools.ButtonFunction.N8:
                    button_N8_pressed();
                    break;
                case EBuLaTools.ButtonFunction.N9:
                    button_N9_pressed();
                    break;
                case EBuLaTools.ButtonFunction.N0:
                    button_N0_pressed();
                    break;
                case EBuLaTools.ButtonFunction.N11:
                    button_N11_pressed();
                    break;
                case EBuLaTools.ButtonFunction.N12:
                    button_N12_pressed();
                    break;
                case EBuLaTools.ButtonFunction.N13:
                    button_N13_pressed();
                    break;
                case EBuLaTools.ButtonFunction.N14:
                    button_N14_pressed();
                    break;
                case EBuLaTools.ButtonFunction.ArrowUp:
                    button_UP_pressed();
                    break;
                case EBuLaTools.ButtonFunction.ArrowDown:
                    button_DOWN_pressed();
                    break;
                case EBuLaTools.ButtonFunction.E:
                    button_E_pressed();
                    break;
                case EBuLaTools.ButtonFunction.R:
                    button_R_pressed();
                    break;

                // Keine Funkfunktionen:
                case EBuLaTools.ButtonFunction.FDL:
                    button_FDL_pressed();
                    break;
                case EBuLaTools.ButtonFunction.ZUB:
                    button_ZUB_pressed();
                    break;
                case EBuLaTools.ButtonFunction.Durchsage:
                    button_Durchsage_pressed();
                    break;
                case EBuLaTools.ButtonFunction.LokLok:
                    button_LokLok_pressed();
                    break;
                case EBuLaTools.ButtonFunction.SOS:
                    button_SOS_pressed();
                    break;
            }
        }

        /// <summary>
        /// Every screen change goes through this setter, so the inner view's state always follows
        /// this control's state. Before m_innerGUI exists only the field is written.
        /// </summary>
        private DisplayState CurrentDisplayState
        {
            get { return m_displayState; }
            set
            {
                m_displayState = value;

                if (m_innerGUI != null)
                    m_innerGUI.CurrentDisplayState = m_displayState;
            }
        }

        /// <summary>
        /// The setter does not clamp and does not update the connection manager. The volume keys
        /// clamp to 0..4 and set m_connManager.Volume themselves.
        /// </summary>
        public int Loudness
        {
            get { return loudness; }
            set
            {
                loudness = value;
                if (m_innerGUI != null)
                    m_innerGUI.Loundness = value; 
            }
        }

        /// <summary>
        /// A null header means no header line. Call screens and the main screen use that, while
        /// menus set their own title.
        /// </summary>
        public String Header
        {
            get { return header; }
            set
            {
                header = value;
                if (m_innerGUI != null)
                    m_innerGUI.Header = value;
            }
        }

        /// <summary>
        /// While true, up/down on the main and call screens change the volume. N11 sets it on those
        /// screens, and every menu switch and E on the main screen reset it.
        /// </summary>
        public Boolean ChangeVolume
        {
            get { return changeVolume; }
            set
            {
                changeVolume = value;
                if (m_innerGUI != null)
                    m_innerGUI.ChangeVolume = value;
            }
        }

        public GALRAVIO.MVB.MVB WidgetMVB
        {
            get
            {
                return m_mvb;
            }
        }

        /// <summary>
        /// The handlers are removed before disposal so that a late event cannot reach this control
        /// through the disposed manager. A second call does nothing because the field is null by
        /// then.
        /// </summary>
        private void DisposeConnManager()
        {
            if (m_connManager != null)
            {
                m_connManager.StateChanged -= new ConnectionManager.StateChangedEventHandler(ConnManager_StateChanged);
                m_connManager.DataTransferEvent -= new ConnectionManager.DataTransferEventHandler(m_connManager_DataTransferEvent);
                m_connManager.Dispose();
                m_connManager = null;
            }
        }

        /// <summary>
        /// If the ConnectionManager constructor throws, m_connManager stays null. If a later step
        /// throws, the manager stays set with the handlers attached so far. The starting volume is
        /// taken from Loudness, which is 3 at construction time.
        /// </summary>
        private void SetupConnManager()
        {
            try
            {
                m_connManager = new ConnectionManager(this, SIMULATION_MODE, m_mvb, m_conf);
                m_connManager.StateChanged += new ConnectionManager.StateChangedEventHandler(ConnManager_StateChanged);
                m_connManager.DataTransferEvent += new ConnectionManager.DataTransferEventHandler(m_connManager_DataTransferEvent);
                m_connManager.Volume = Loudness;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Example: events of (100, 20) and then (50, 0) give totals of 150 bytes received and 20
        /// bytes sent, and the dialog, if open, gets those totals each time.
        /// </summary>
        void m_connManager_DataTransferEvent(int bytesReceived, int bytesSent)
        {
            // The transfer counters add up for the lifetime of this control and are never reset.
            bytesRec += bytesReceived;
            this.bytesSent += bytesSent;
            if (dataTransferDialog != null)
                dataTransferDialog.NewData(bytesRec, this.bytesSent);
        }

        /// <summary>
        /// This is raised by the connection manager, possibly off the UI thread, so every screen
        /// change goes through Invoke. Emergency-call states are checked first, whatever screen is
        /// showing. Only the other states depend on the current display state.
        /// </summary>
        private void ConnManager_StateChanged()
        {
            if (m_connManager.State == SystemState.CallAnalog)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    SwitchToAnalogCall();
                }));
            }
            else if (m_connManager.State == SystemState.IncomingSOSConnection)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    // For an incoming emergency call, only plain GSM_R gets the text-based
                    // emergency screen. Every other mode, the shunting-radio mode included, gets
                    // the analogue channel layout with the A_BL symbol.
                    if (m_connManager.GetMode() == Mode.GSM_R)
                        SwitchToIncommingSOS();
                    else
                        SwitchToIncommingSOSAnalog();
                })); 
            }
            else if (m_connManager.State == SystemState.OutgoingSOSConnection)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    SwitchToOutgoingSOS();
                })); 
            }
            else if (m_connManager.State == SystemState.OutgoingSOSConnectionAnalog)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    SwitchToOutgoingSOSAnalog();
                }));
            }
            else
            {
                // The remaining states only make sense relative to the screen on show. For
                // example, Connected means "call answered" only on the outgoing or incoming call
                // screen, and Ready on a call screen means the call has ended.
                switch (CurrentDisplayState)
                {
                    case DisplayState.Hauptmenue:
                        // This first block only redraws the channel screen in analogue modes on
                        // Init, or in shunting radio on Init or Ready. It is independent of the
                        // if-chain below, so one state change can cause two redraws.
                        if (m_connManager.State == SystemState.Init &&
                            (m_connManager.GetMode() == Mode.Analog_DB || m_connManager.GetMode() == Mode.Analog_VZF95))
                        {
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SwitchToMainScreen();
                            })); 
                        }
                        else if ((m_connManager.State == SystemState.Init || m_connManager.State == SystemState.Ready) &&
                                 m_connManager.GetMode() == Mode.GSM_R_RiR)
                        {
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SwitchToMainScreen();
                            }));
                        }

                        // This detects the confirmation screens by their text. It relies on
                        // m_mainMenuText holding at least three entries, with "Zugdaten" in entry
                        // 1 and "angemeldet"/"abgemeldet" in entry 2, as set by the N5/N7
                        // handlers.
                        if (m_connManager.State == SystemState.Init &&
                            m_mainMenuText != null &&
                            m_mainMenuText[1].Contains("Zugdaten") &&
                            m_mainMenuText[2].Contains("abgemeldet"))
                        {
                            // The confirmation text replaces the "in progress" text, and the
                            // countdown is re-armed so the confirmation also clears after about 3
                            // s.
                            m_mainMenuText = new String[] { "", "Abmeldung ist erfolgt!", "", "" };
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SwitchToMainScreen();
                            }));

                            clearMainMenuText = initClearMainMenuText;
                            PlayBeep();
                        }
                        else if (m_connManager.State == SystemState.Ready &&
                                 m_mainMenuText != null &&
                                 m_mainMenuText[1].Contains("Zugdaten") &&
                                 m_mainMenuText[2].Contains("angemeldet"))
                        {
                            m_mainMenuText = new String[] { "", "Anmeldung ist erfolgt!", "", "" };
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SwitchToMainScreen();
                            }));

                            clearMainMenuText = initClearMainMenuText;
                            PlayBeep();
                        }
                        else if (m_connManager.State == SystemState.IncommingCall)
                        {
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SwitchToIncomingCallWithConnMgrData();
                            }));
                        }
                        else if (m_connManager.State == SystemState.Unknown)
                        {
                            // Unknown is matched only to end the chain here. The empty Invoke
                            // keeps the analogue branches below from redrawing.
                            this.Invoke((MethodInvoker)(() =>
                            {
                            }));
                        }
                        else if (m_connManager.GetMode() == Mode.Analog_DB &&
                                 m_activeAnalogCommand != null)
                        {
                            // In analogue DB mode, any state change while a command is active ends
                            // that command and redraws the main screen without its symbol.
                            m_activeAnalogCommand = null;
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SwitchToMainScreen();
                            })); 
                        }
                        else if (m_connManager.GetMode() == Mode.Analog_DB &&
                                 m_receivedAnalogCommand != null)
                        {
                            // A received command is not cleared here. The redraw keeps showing its
                            // symbol, looked up through GetSymbolFromAnalogCommand.
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SwitchToMainScreen();
                            })); 
                        }
                        else if (m_connManager.GetMode() == Mode.Analog_DB ||
                                 m_connManager.GetMode() == Mode.Analog_VZF95)
                        {
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SwitchToMainScreen();
                            })); 
                        }
                        break;
                    // While dialling, Connected means the far end answered. Ready or Init means
                    // the attempt ended before a connection was made.
                    case DisplayState.AusgehenderRuf:
                        if (m_connManager.State == SystemState.Connected)
                        {
                            this.Invoke((MethodInvoker)(() =>
                            {
                                // Once the connection is up, the call-setup symbol is replaced by
                                // the connected symbol. Other symbols (FDL, ZUB, …) are kept.
                                if (m_currentCallSymbol == Symbol.RUF_AUFBAU)
                                    m_currentCallSymbol = Symbol.VERBINDUNG;
                                SwitchToCall(m_currentCallSymbol, m_currentNumber);
                            }));
                            // Invoke waits for the UI thread, so the beep follows the redraw. It
                            // plays on the thread that raised the event.
                            PlayBeep();
                        }
                        else if (m_connManager.State == SystemState.Ready ||
                                 m_connManager.State == SystemState.Init)
                        {
                            m_mainMenuText = new String[] { "", "Verbindung beendet!", "", "" };
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SwitchToMainScreen();
                            }));
                            clearMainMenuText = initClearMainMenuText;
                            PlayBeep();
                        }
                        break;
                    case DisplayState.EingehenderRuf:
                        // On the incoming-call screen, Ready or Init means the caller has gone.
                        // SwitchToEngangenerRuf then offers a callback of the first missed call or
                        // returns to the main screen.
                        if (m_connManager.State == SystemState.Ready ||
                            m_connManager.State == SystemState.Init)
                        {
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SwitchToEngangenerRuf();
                                PlayBeep();
                            }));
                        }
                        else if (m_connManager.State == SystemState.Connected)
                        {
                            // Unlike the outgoing case, the symbol is swapped on the event thread
                            // before the Invoke, and no beep plays on answering.
                            if (m_currentCallSymbol == Symbol.RUF_AUFBAU)
                                m_currentCallSymbol = Symbol.VERBINDUNG;
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SwitchToCall(m_currentCallSymbol, m_currentNumber);
                            }));
                        }
                        break;
                    case DisplayState.Verbindung:
                    case DisplayState.VerbindungAnalog:
                    case DisplayState.EingehendSOS:
                        if (m_connManager.State == SystemState.Ready ||
                            m_connManager.State == SystemState.Init)
                        {
                            // Only digital calls show "Verbindung beendet!". Analogue calls return
                            // straight to the channel display.
                            if (m_connManager.GetMode() == Mode.GSM_R)
                                m_mainMenuText = new String[] { "", "Verbindung beendet!", "", "" };
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SwitchToMainScreen();
                            }));
                            if (m_connManager.GetMode() == Mode.GSM_R)
                                clearMainMenuText = initClearMainMenuText;

                            // The stored loudness is re-applied to the connection manager after
                            // each call ends.
                            m_connManager.Volume = Loudness;
                            PlayBeep();
                        }
                        break;
                    case DisplayState.AusgehendSOS:
                        if (m_connManager.State == SystemState.OutgoingSOSConnection)
                        {
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SwitchToOutgoingSOS();
                            })); 
                        }
                        else if (m_connManager.State == SystemState.Ready)
                        {
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SwitchToMainScreen();
                            })); 
                        }
                        break;
                    // Menus and input screens react only to an incoming call, which replaces
                    // whatever menu was open.
                    default:
                        if (m_connManager.State == SystemState.IncommingCall)
                        {
                            this.Invoke((MethodInvoker)(() =>
                            {
                                SwitchToIncomingCallWithConnMgrData();
                            }));
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// Each tick flips the blink phase, runs the text countdown, repaints and forwards the
        /// time, in that order. Example: a countdown set to 6 reads 5, 4, 3, 2, 1 on the next ticks
        /// and clears the text on the sixth. While no countdown is pending the counter just keeps
        /// falling below -1, which has no effect.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            Toggle = !Toggle;
            
            if (m_innerGUI != null) 
                m_innerGUI.Toggle = Toggle;

            // This countdown runs on the 500 ms UI timer. It is set to initClearMainMenuText (6),
            // so a status text disappears after 6 ticks, about 3 s. Only the step to exactly 0
            // clears the text. The value -1 means no countdown is pending.
            clearMainMenuText--;
            if (clearMainMenuText == 0)
            {
                clearMainMenuText = -1;
                m_mainMenuText = null;
                // The text is cleared even when another screen is showing. The main screen is
                // redrawn only if it is the current one.
                if (CurrentDisplayState == DisplayState.Hauptmenue)
                {
                    SwitchToMainScreen();
                }
            }
            Invalidate();

            if (m_connManager != null)
            {
                // The time is forwarded on every tick even when it has not changed, and before the
                // first ZSG time package it is DateTime(0).
                m_connManager.SendTime(vtime);
            }
        }

        /// <summary>
        /// The connection manager is disposed before the base control releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            m_connManager.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the control name and a 570×215 default size between SuspendLayout and ResumeLayout,
        /// so both apply in one layout step.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // BR185Control
            // 
            Name = "BR185Control";
            Size = new System.Drawing.Size(570, 215);

            ResumeLayout(false);
        }

        /// <summary>
        /// Raised by the bus object on whatever thread delivers the package. Source and target are
        /// lowercased before every comparison, so "ZSG" and "zsg" or "Broadcast" and "broadcast"
        /// match alike.
        /// </summary>
        private void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {
            String source = package.Source.ToLower();
            String target = package.Target.ToLower();

            // Only packages addressed to everyone, to the train radio or to this instance's own
            // bus ID are handled. All other traffic on the shared bus is dropped here.
            if (target != "broadcast" && target != "trainradio" && target != mvbID)
                return;
            // The order of these branches matters. A broadcast from "tcp" goes to the
            // vehicle-signal handler, a broadcast from "zsg" to the ZSG handler, and any other
            // broadcast to OtherMessageReceived. Only the first match runs.
            if (target == "broadcast" && source == "tcp")
                BroadcastReceived(package);
            else if ((target == "broadcast" ||
                     target == "mfd" ||
                     target == mvbID) &&
                     source == "zsg")
                ZSGMessageReceived(package);
            else if (target == "broadcast")
                OtherMessageReceived(package);
            else if (target == "trainradio")
            {
                // Each pulse restarts a 2 s one-shot timer, so the data-transfer indicator stays
                // lit while pulses keep coming. It goes dark 2 s after the last one.
                if (package.ID == "datatransfer_pulse")
                {
                    // The previous pulse timer is stopped and dropped, so the 2 s window always
                    // counts from the latest pulse. Example: pulses at 0 s and 1.5 s keep the
                    // indicator lit until 3.5 s.
                    if (m_dataTransferTimer != null)
                    {
                        m_dataTransferTimer.Stop();
                        m_dataTransferTimer = null;
                    }
                    m_dataTransferTimer = new System.Timers.Timer();
                    m_dataTransferTimer.Elapsed += new System.Timers.ElapsedEventHandler(m_dataTransferTimer_Elapsed);
                    // 2000 ms. AutoReset keeps its default, and the Elapsed handler stops the
                    // timer itself after the first expiry.
                    m_dataTransferTimer.Interval = 2000;
                    m_dataTransferTimer.Start();
                    m_innerGUI.DFUE = true;
                }
                else if (package.ID == "datatransfer_on")
                {
                    // A steady "on" cancels any pending pulse timer, so the indicator stays lit
                    // until an explicit "off".
                    if (m_dataTransferTimer != null)
                    {
                        m_dataTransferTimer.Stop();
                        m_dataTransferTimer = null;
                    }
                    m_innerGUI.DFUE = true;
                }
                else if (package.ID == "datatransfer_off")
                {
                    // An "off" is ignored while a pulse timer is running. The timer clears the
                    // indicator itself when it expires.
                    if (m_dataTransferTimer == null)
                        m_innerGUI.DFUE = false;
                }
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. The indicator goes dark and the field is cleared, so a
        /// later "datatransfer_off" is applied again at once.
        /// </summary>
        private void m_dataTransferTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            m_dataTransferTimer.Stop();
            m_innerGUI.DFUE = false;
            m_dataTransferTimer = null;
        }

        /// <summary>
        /// Thin wrapper that hands a package to the bus for delivery.
        /// </summary>
        private void SendMVBPackage(GALRAVIO.MVB.MVBPackage package)
        {
            m_mvb.TransferPackage(package);
        }

        /// <summary>
        /// Other broadcasts are accepted, but none of them changes the screen or any state.
        /// </summary>
        private void OtherMessageReceived(GALRAVIO.MVB.MVBPackage package)
        {
            String message = package.ID;
        }

        /// <summary>
        /// Only "virtual_time" is handled, and its Data must be a DateTime or the cast throws.
        /// Getting one also marks the inner view as connected to TCP. The view is updated only once
        /// it exists, while vtime is always stored.
        /// </summary>
        private void ZSGMessageReceived(GALRAVIO.MVB.MVBPackage package)
        {
            String message = package.ID;

            
            switch(message)
            {
                case "virtual_time":
                    vtime = (DateTime)package.Data;
                    if (m_innerGUI != null) 
                    { 
                        m_innerGUI.VTime = vtime;
                        m_innerGUI.ConnectedToTCP = true;
                    }
                    break;
                default:
                    break;
            }
        }

        private void BroadcastReceived(GALRAVIO.MVB.MVBPackage package)
        {
            String message = package.ID;

            // Only the two handset IDs, the two talk-key IDs and the direction ID are handled.
            // Every other broadcast ID falls through the switch without effect.
            switch (message)
            {
                // Handsetstatus
                case "88469101":
                // Each signal arrives as one of two IDs. The first ID of each pair means
                // "detached" or "pressed", the second means the opposite.
                case "88469202":
                    SetHandsetStatus(package.ID == "88469101");
                    break;

                // Talking
                case "88469301":
                case "88469402":
                    SetSpeakingButtonStatus(package.ID == "88469301");
                    break;

                // Fahrtrichtung
                case "10037":
                    // The driving direction arrives as the enum member name in package.Data. A
                    // name that is not a Fahrtrichtung member makes Enum.Parse throw.
                    Fahrtrichtung richtung = (Fahrtrichtung)Enum.Parse(typeof(Fahrtrichtung), (string)package.Data);
                    // Only real changes are acted on. Repeated messages with the same direction do
                    // nothing.
                    if (richtung == riScha)
                        return;
                    switch (richtung)
                    {
                        case Fahrtrichtung.VOR:
                        case Fahrtrichtung.ZURUECK:
                            // The device is switched on only when moving from standstill/unknown
                            // to forward/backward, and off only on the reverse change. Switching
                            // between forward and backward, or between standstill and unknown,
                            // leaves it as it is.
                            if (riScha != Fahrtrichtung.ZURUECK && 
                                riScha != Fahrtrichtung.VOR)
                                EnableDevice();
                            break;
                        case Fahrtrichtung.KEIN:
                        case Fahrtrichtung.UNBEKANNT:
                            if (riScha != Fahrtrichtung.KEIN && 
                                riScha != Fahrtrichtung.UNBEKANNT)
                                DisableDevice();
                            break;
                        default:
                            break;
                    }
                    // The new direction is stored after the switch, so the checks above compare
                    // against the previous one. Example: KEIN→VOR enables, VOR→ZURUECK changes
                    // nothing, and ZURUECK→UNBEKANNT disables.
                    riScha = richtung;
                    break;
                
            }
        }

        /// <summary>
        /// Each call starts its own thread, and nothing cancels an earlier one. An enable followed
        /// by a disable within a second therefore runs both, each after its own delay. The beep
        /// plays on the worker thread.
        /// </summary>
        private void EnableDevice()
        {            
            // The enable/disable takes effect after a 1 s delay on a worker thread. The Enabled
            // change itself is marshalled to the GUI thread, and the beep plays afterwards.
            new System.Threading.Thread(new System.Threading.ThreadStart(delegate()
                {
                    System.Threading.Thread.Sleep(1000);

                    EBuLaTools.Utils.ExecuteThreadSafe(m_innerGUI,
                        new Action(() =>
                        {
                            m_innerGUI.Enabled = true;
                        })
                        );

                    PlayBeep();
                }
                )).Start();
        }

        /// <summary>
        /// Mirror of EnableDevice. After a 1 s delay on a new thread it disables the inner view
        /// through the thread-marshalling helper, then beeps.
        /// </summary>
        private void DisableDevice()
        {
            new System.Threading.Thread(new System.Threading.ThreadStart(delegate()
            {
                System.Threading.Thread.Sleep(1000);

                EBuLaTools.Utils.ExecuteThreadSafe(m_innerGUI,
                    new Action(() =>
                    {
                        m_innerGUI.Enabled = false;
                    })
                    );

                PlayBeep();
            }
            )).Start();
        }

        /// <summary>
        /// Returns the product version of the hosting application (Application.ProductVersion), not
        /// a value stored by this control.
        /// </summary>
        public String Version()
        {
            return Application.ProductVersion;
        }

        /// <summary>
        /// Example: normally the background is (200,200,200) and the pen (20,20,20). After one call
        /// the background is (20,20,20) and the pen (200,200,200), and a second call restores them.
        /// Refresh repaints at once rather than waiting like Invalidate.
        /// </summary>
        private void Inverse()
        {
            if (inverse)
            {
                inverse = false;
                bgColor = IbgColor;
                penColor = IpenColor;
            }
            else
            {
                inverse = true;
                bgColor = IpenColor;
                penColor = IbgColor;
            }
            m_innerGUI.SetColors(penColor, bgColor);
            Refresh();
        }

        /// <summary>
        /// Public hook that forces an immediate, synchronous repaint of this control and its
        /// children.
        /// </summary>
        public void UpdateScreen()
        {
            Refresh();
        }

        /// <summary>
        /// Called from the bus handler with a new state, and from SwitchToDurchsage with the
        /// unchanged state to redraw. A detached handset rebuilds the call or announcement screen.
        /// A handset put back ends calls and emergency calls through the same path as key 0.
        /// </summary>
        public void SetHandsetStatus(Boolean detached)
        {
            m_handsetDetached = detached;
            SetHandsetDetachedSymbol();
            if (m_handsetDetached)
            {
                switch (CurrentDisplayState)
                {
                    case DisplayState.Verbindung:
                        List<StringLine> linesV = new List<StringLine>();
                        linesV.Add(StringLine.GetEmptyLine());
                        linesV.Add(StringLine.GetEmptyLine());
                        linesV.Add(StringLine.GetEmptyLine());
                        // The line's emphasis flags are set from the handset state, so they are on
                        // only while the handset is on the hook.
                        linesV.Add(new StringLine("Sprechen Sie!", !m_handsetDetached, !m_handsetDetached, StringLine.AlignType.Left));
                        m_innerGUI.SetModeMainScreen(m_currentCallSymbol, false, linesV);
                        break;
                    case DisplayState.Durchsage:
                        List<StringLine> lines = new List<StringLine>();
                        lines.Add(StringLine.GetEmptyLine());
                        lines.Add(StringLine.GetEmptyLine());
                        lines.Add(StringLine.GetEmptyLine());
                        // During an announcement, the line is emphasised until the talk key is
                        // pressed.
                        lines.Add(new StringLine("Sprechen Sie!", !m_speakingButtonPressed, !m_speakingButtonPressed, StringLine.AlignType.Left));
                        m_innerGUI.SetModeMainScreen(m_currentCallSymbol, false, lines);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (CurrentDisplayState)
                {
                    case DisplayState.Verbindung:
                    case DisplayState.AusgehenderRuf:
                    case DisplayState.Durchsage:
                    case DisplayState.AusgehendSOS:
                    case DisplayState.EingehendSOS:
                        // Putting the handset back in a call, emergency call or announcement acts
                        // like key 0.
                        button_N0_pressed();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// This reads m_displayState directly, so it has to run after the new display state is set.
        /// SwitchToCall and SwitchToAnalogCall call it after that assignment for this reason.
        /// </summary>
        private void SetHandsetDetachedSymbol()
        {
            if (m_innerGUI != null)
            {
                if (!m_handsetDetached)
                    m_innerGUI.HandsetDetached = HandsetStatus.Hook;
                else
                {
                    // In calls, announcements, emergency calls or local radio, a detached handset
                    // is shown steady. In all other states it is shown blinking.
                    if (m_displayState == DisplayState.Verbindung ||
                        m_displayState == DisplayState.Durchsage ||
                        m_displayState == DisplayState.AusgehendSOS ||
                        m_displayState == DisplayState.EingehendSOS ||
                        (m_connManager != null && m_connManager.IsOrtsfunk))
                    {
                        m_innerGUI.HandsetDetached = HandsetStatus.Detached;
                    }
                    else
                    {
                        m_innerGUI.HandsetDetached = HandsetStatus.Detached_Blinkng;
                    }
                }
            }
        }

        /// <summary>
        /// Talk or Hear is sent before any redraw, so audio direction follows the key even when the
        /// screen does not change. On the main screen the flag is only stored, and the
        /// shunting-radio prompt that depends on it follows at the next main-screen redraw.
        /// </summary>
        public void SetSpeakingButtonStatus(Boolean pressed)
        {
            m_speakingButtonPressed = pressed;
            if (pressed)
            {
                // The talk key always switches the connection between sending and listening,
                // whatever screen is shown.
                m_connManager.Talk();
            }
            else
            {
                m_connManager.Hear();
            }

            switch (CurrentDisplayState)
            {
                case DisplayState.AusgehendSOS:
                    SwitchToOutgoingSOS();
                    break;
                case DisplayState.EingehendSOS:
                    SwitchToIncommingSOS();
                    break;
                case DisplayState.Durchsage:
                    List<StringLine> lines = new List<StringLine>();
                    lines.Add(StringLine.GetEmptyLine());
                    lines.Add(StringLine.GetEmptyLine());
                    lines.Add(StringLine.GetEmptyLine());
                    lines.Add(new StringLine("Sprechen Sie!", !m_speakingButtonPressed, !m_speakingButtonPressed, StringLine.AlignType.Left));
                    m_innerGUI.SetModeMainScreen(m_currentCallSymbol, false, lines);
                    break;
                case DisplayState.Hauptmenue:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs on its own thread, started by SwitchToOutgoingCall and SwitchToZUBRuf in simulation
        /// mode. The sound file is loaded up front, and after a 500 ms wait the tone plays once
        /// every 5 s.
        /// </summary>
        private void PlayFreiton()
        {
            System.Media.SoundPlayer springer = new System.Media.SoundPlayer("Sounds" + System.IO.Path.DirectorySeparatorChar + "Freiton.wav");
            springer.Load();

            System.Threading.Thread.Sleep(500);

            // The flag is checked only between plays, so the tone can continue for up to one full
            // pause (5 s here) after it is stopped.
            while (!m_stopSoundPlayback)
            {
                springer.Play();
                System.Threading.Thread.Sleep(5000);
            }
        }

        /// <summary>
        /// Loops Teilnehmerbesetztton.wav every 960 ms until m_stopSoundPlayback becomes true. It
        /// blocks its calling thread for the whole time, so it belongs on a worker thread like
        /// PlayFreiton.
        /// </summary>
        public void PlayTeilnehmerbesetztton()
        {
            System.Media.SoundPlayer springer = new System.Media.SoundPlayer("Sounds" + System.IO.Path.DirectorySeparatorChar + "Teilnehmerbesetztton.wav");
            springer.Load();

            while (!m_stopSoundPlayback)
            {
                springer.Play();
                System.Threading.Thread.Sleep(960);
            }
        }

        /// <summary>
        /// Same loop as the other tones, with Anklopfton.wav and a 7.5 s period, ended by the
        /// shared stop flag.
        /// </summary>
        private void PlayAnklopfton()
        {
            System.Media.SoundPlayer springer = new System.Media.SoundPlayer("Sounds" + System.IO.Path.DirectorySeparatorChar + "Anklopfton.wav");
            springer.Load();

            while (!m_stopSoundPlayback)
            {
                springer.Play();
                System.Threading.Thread.Sleep(7500);
            }
        }

        /// <summary>
        /// Static so it can be called without an instance. Each call loads Beep.wav from the
        /// "Sounds" folder relative to the current working directory. SoundPlayer.Play returns at
        /// once and plays asynchronously.
        /// </summary>
        public static void PlayBeep()
        {
            System.Media.SoundPlayer springer = new System.Media.SoundPlayer("Sounds" + System.IO.Path.DirectorySeparatorChar + "Beep.wav");
            springer.Load();
            springer.Play();
        }

        /// <summary>
        /// Plays BeepBeepBeep.wav once, asynchronously. It signals rejected actions here: a ZUB
        /// call without registration, an analogue command without network access, and a
        /// registration error.
        /// </summary>
        private void PlayBeepBeepBeep()
        {
            System.Media.SoundPlayer springer = new System.Media.SoundPlayer("Sounds" + System.IO.Path.DirectorySeparatorChar + "BeepBeepBeep.wav");
            springer.Load();
            springer.Play();
        }

        /// <summary>
        /// Plays acn.wav once. E calls it just before an analogue command is sent.
        /// </summary>
        public void PlayACN()
        {
            System.Media.SoundPlayer springer = new System.Media.SoundPlayer("Sounds" + System.IO.Path.DirectorySeparatorChar + "acn.wav");
            springer.Load();
            springer.Play();
        }

        public PointF ScaleControlValue
        {
            get { return scaleControlValue; }
            set { 
                scaleControlValue= value;
                // The view gets the factor itself as well as the resized bounds, and this setter
                // needs m_innerGUI to exist already.
                m_innerGUI.ScaleControlValue = value;
                // The inner view has a base size of 800×370, scaled per axis. A scale of (0.5,
                // 0.5) gives 400×185.
                m_innerGUI.Size = new Size((int)(800.0f * scaleControlValue.X), (int)(370.0f * scaleControlValue.Y));
                Invalidate();
            }
        }

        /// <summary>
        /// Every menu switcher follows the same order: leave volume mode, build the lines, set the
        /// header, draw the menu, set the display state and invalidate. Here the third item is the
        /// only one with its first flag set, as in the relation, EVU and dial menus.
        /// </summary>
        private void SwitchToSysMenu()
        {
            ChangeVolume = false;
            List<StringLine> lines = new List<StringLine>();
            lines.Add(new StringLine("1 - digitaler ZF", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("2 - analoger ZF", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("3 - VZF 95", true, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("4 - analoger ZF Länder", false, false, StringLine.AlignType.Left));
            Header = "System-Menü";
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.FunkSystem;
            Invalidate();
        }

        /// <summary>
        /// The labels come from TrainData.GetTrainRelationTypeString. E later strips the "n - "
        /// prefix and feeds the label back to TrainData.Parse, so both must produce and accept the
        /// same text.
        /// </summary>
        private void SwitchToFzStMenu()
        {
            ChangeVolume = false;
            List<StringLine> lines = new List<StringLine>();
            lines.Add(new StringLine("1 - " + TrainData.GetTrainRelationTypeString(TrainRelationType.Allgemein), false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("2 - " + TrainData.GetTrainRelationTypeString(TrainRelationType.TfTFix), false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("3 - " + TrainData.GetTrainRelationTypeString(TrainRelationType.TfTWechselwei), true, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("4 - " + TrainData.GetTrainRelationTypeString(TrainRelationType.TwTFix), false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("5 - " + TrainData.GetTrainRelationTypeString(TrainRelationType.TwTWechselwei), false, false, StringLine.AlignType.Left));
            Header = "Zugdaten";
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.Fahrzeugposition;
            Invalidate();
        }

        private void SwitchToEVUMenu()
        {
            ChangeVolume = false;
            List<StringLine> lines = new List<StringLine>();
            // Without configured EVUs, only the built-in list is offered.
            if (m_conf != null && String.IsNullOrEmpty(m_conf.DefaultTrainRadioEVU))
            {
                lines.Add(new StringLine("1 - Zusi", false, false, StringLine.AlignType.Left));
                lines.Add(new StringLine("2 - DB Fernverk.", false, false, StringLine.AlignType.Left));
                lines.Add(new StringLine("3 - DB Schenke.", true, false, StringLine.AlignType.Left));
                lines.Add(new StringLine("4 - DB Regio", false, false, StringLine.AlignType.Left));
                lines.Add(new StringLine("5 - DB Netz", false, false, StringLine.AlignType.Left));
                lines.Add(new StringLine("6 - Saarbahn", false, false, StringLine.AlignType.Left));
                lines.Add(new StringLine("7 - Sonstige", false, false, StringLine.AlignType.Left));
            }
            else
            {
                // Configured EVUs are listed first, numbered from 1. The built-in entries follow
                // them. With two configured entries, "Zusi" becomes item 3 and "Sonstige" item 9.
                String[] evuOptions = m_conf.DefaultTrainRadioEVU.Split(',');
                int filled = 1;
                foreach (String evuOption in evuOptions)
                {
                    lines.Add(new StringLine(filled + " - " + evuOption.Trim(), false, false, StringLine.AlignType.Left));
                    filled++;
                }

                lines.Add(new StringLine(filled + " - Zusi", false, false, StringLine.AlignType.Left));
                lines.Add(new StringLine((filled+1) + " - DB Fernverk.", false, false, StringLine.AlignType.Left));
                lines.Add(new StringLine((filled+2) + " - DB Schenke.", true, false, StringLine.AlignType.Left));
                lines.Add(new StringLine((filled+3) + " - DB Regio", false, false, StringLine.AlignType.Left));
                lines.Add(new StringLine((filled+4) + " - DB Netz", false, false, StringLine.AlignType.Left));
                lines.Add(new StringLine((filled+5) + " - Saarbahn", false, false, StringLine.AlignType.Left));
                lines.Add(new StringLine((filled+6) + " - Sonstige", false, false, StringLine.AlignType.Left));
            }
            Header = "Zugdaten";
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.EVU;
            Invalidate();
        }

        /// <summary>
        /// Builds soft-key labels only, ten positions that line up with the key handlers. Positions
        /// 0–2 (N1–N3) show ZN, FzSt and EVU only in Init or Unknown. Position 4 (N5) shows "Anm."
        /// for complete, unregistered data. Position 6 (N7) shows "Abm." while registered, and
        /// position 8 always shows "Abgl.".
        /// </summary>
        private void SwitchToZDMenu()
        {
            ChangeVolume = false;
            List<String> lines = new List<String>(10);
            if (m_connManager.State == SystemState.Init ||
                    m_connManager.State == SystemState.Unknown)
            {
                lines.Add("ZN");
                lines.Add("FzSt");
                lines.Add("EVU");
            }
            else
            {
                lines.Add("");
                lines.Add("");
                lines.Add("");
            }
            lines.Add("");
            if (m_connManager.TrainData.IsComplete && !m_connManager.TrainDataRegistered)
                lines.Add("Anm.");
            else
                lines.Add("");
            lines.Add("");
            if (m_connManager.TrainDataRegistered)
                lines.Add("Abm.");
            else
                lines.Add("");
            lines.Add("");
            lines.Add("Abgl.");
            lines.Add("");
            Header = "Zugdaten";
            m_innerGUI.SetMenuSoftKeysOnly(lines);
            CurrentDisplayState = DisplayState.Zugdaten;
            Invalidate();
        }

        /// <summary>
        /// button_E_pressed follows only items 1, 2 and 5, matched by their "n " prefix, to network
        /// selection, language and vehicle monitoring.
        /// </summary>
        private void SwitchToSystemMenu()
        {
            ChangeVolume = false;
            List<StringLine> lines = new List<StringLine>();
            lines.Add(new StringLine("1 - Netzwahl manuell", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("2 - Sprache", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("3 - Meldungen lesen", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("4 - Meldungen senden", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("5 - Fahrzeugüberwachung", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("6 - Selbsttest", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("7 - Service", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("8 - Uhr stellen", false, false, StringLine.AlignType.Left));
            Header = "Menü";
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.Systemmenue;
            Invalidate();
        }

        private void SwitchToMainScreen()
        {
            if (m_innerGUI == null)
                return;

            // Returning to the main screen ends any looping tone. The loops in PlayFreiton and the
            // other tone methods poll this flag.
            m_stopSoundPlayback = true;
            ChangeVolume = false;
            // With no temporary text, the layout depends on the radio mode. GSM_R gets a blank
            // screen, shunting radio a talk prompt or a blank screen without network, and both
            // analogue modes the channel screen. Any other mode draws nothing new but still resets
            // the header and state below.
            if (m_mainMenuText == null)
            {
                if (m_connManager.GetMode() == Mode.GSM_R)
                {
                    m_innerGUI.SetBlankScreen();
                }
                else if (m_connManager.GetMode() == Mode.GSM_R_RiR)
                {
                    List<StringLine> lines = new List<StringLine>();
                    if (!m_connManager.NetworkAccess)
                    {
                        m_innerGUI.SetBlankScreen();
                    }
                    else
                    {
                        if (m_speakingButtonPressed)
                        {
                            lines.Add(StringLine.GetEmptyLine());
                            lines.Add(StringLine.GetEmptyLine());
                            lines.Add(StringLine.GetEmptyLine());
                            lines.Add(new StringLine("Sprechen Sie!", false, false, StringLine.AlignType.Left));
                        }
                        else
                        {
                            lines.Add(StringLine.GetEmptyLine());
                            lines.Add(StringLine.GetEmptyLine());
                            lines.Add(new StringLine("Zum Sprechen:", false, false, StringLine.AlignType.Left));
                            lines.Add(new StringLine("Sprechtaste!", false, false, StringLine.AlignType.Left));
                        }

                        m_innerGUI.SetModeMainScreen(Symbol.KEIN, false, lines);
                        Invalidate();
                    }
                }
                else if (m_connManager.GetMode() == Mode.Analog_VZF95)
                {
                    Symbol animation = Symbol.KEIN;
                    int topHelp = 0;
                    if (m_connManager.IsOrtsfunk)
                    {
                        topHelp = 4;
                        animation = Symbol.KEIN;
                    }
                    // A channel display ending in "00" shows the normal channel screen even
                    // without network access. Otherwise the screen shows "Keine Funkversorgung".
                    if (m_connManager.NetworkAccess || m_connManager.KanalAnzeige.EndsWith("00"))
                    {
                        m_innerGUI.SetModeMainScreen(animation, false, m_connManager.KanalAnzeige + " VZF95",
                                                     null, false, m_connManager.SenderAktiv, m_connManager.EmpfaengerBelegt, topHelp);
                    }
                    else
                    {
                        List<StringLine> lines = new List<StringLine>();
                        lines.Add(new StringLine("__ANALOG_CHANNEL__", false, false, StringLine.AlignType.Center));
                        lines.Add(StringLine.GetEmptyLine());
                        lines.Add(new StringLine("Keine Funkversorgung", false, false, StringLine.AlignType.Center));
                        String channel = m_connManager.KanalAnzeige + " VZF95";
                        m_innerGUI.SetModeMainScreen(animation, false, channel,
                                                     null, false, m_connManager.SenderAktiv, m_connManager.EmpfaengerBelegt, topHelp, lines);
                    }
                }
                else if (m_connManager.GetMode() == Mode.Analog_DB)
                {
                    Symbol animation = Symbol.KEIN;
                    int topHelp = 0;
                    if (m_connManager.IsOrtsfunk)
                    {
                        topHelp = 4;
                        animation = Symbol.KEIN;
                    }
                    else
                    {
                        // In local-radio mode the second-level and received-command hints are not
                        // used, and topHelp stays at 4.
                        if (analogZweiteEbene)
                        {
                            topHelp = 3;
                            
                        }
                        else if (m_receivedAnalogCommand != null)
                            topHelp = 1;

                        // The symbol shown follows a fixed priority: a command ready to send, then
                        // the active command, then a received command.
                        if (m_readyToSendAnalogCommand != null)
                        {
                            animation = GetSymbolFromAnalogCommand((AnalogCommand)m_readyToSendAnalogCommand);
                        }
                        else if (m_activeAnalogCommand != null)
                        {
                            animation = GetSymbolFromAnalogCommand((AnalogCommand)m_activeAnalogCommand);
                        }
                        else if (m_receivedAnalogCommand != null)
                        {
                            animation = GetSymbolFromAnalogCommand((AnalogCommand)m_receivedAnalogCommand);
                            topHelp = 1;
                        }
                    }
                    if (m_connManager.NetworkAccess || m_connManager.KanalAnzeige.EndsWith("00"))
                    {
                        m_innerGUI.SetModeMainScreen(animation, false, m_connManager.KanalAnzeige,
                                                     null, m_connManager.KanalFreizeichen, m_connManager.SenderAktiv, m_connManager.EmpfaengerBelegt, topHelp);
                    }
                    else
                    {
                        List<StringLine> lines = new List<StringLine>();
                        lines.Add(new StringLine("__ANALOG_CHANNEL__", false, false, StringLine.AlignType.Center));
                        lines.Add(StringLine.GetEmptyLine());
                        lines.Add(new StringLine("Keine Funkversorgung", false, false, StringLine.AlignType.Center));
                        // In this no-coverage case the channel gets a " VZF95" suffix when IsVZF95
                        // is set. The covered case above shows the channel text alone.
                        String channel = m_connManager.KanalAnzeige + (m_connManager.IsVZF95 ? " VZF95" : "");
                        m_innerGUI.SetModeMainScreen(animation, false, channel, 
                                                     null, m_connManager.KanalFreizeichen, m_connManager.SenderAktiv, m_connManager.EmpfaengerBelegt, topHelp, lines);
                    }

                }
            }
            else
            {
                List<StringLine> lines = new List<StringLine>();
                // Example: { "", "Verbindung beendet!", "", "" } gives four centred lines with the
                // text on the second. The registration text, whose first entry is null, gets an
                // empty first line from the branch below.
                foreach (String s in m_mainMenuText)
                {
                    if (s == null)
                        lines.Add(StringLine.GetEmptyLine());
                    else
                        lines.Add(new StringLine(s, false, false, StringLine.AlignType.Center));
                }
                // This overload takes only a symbol and lines, and KEIN means no call symbol is
                // drawn next to the temporary text.
                m_innerGUI.SetModeMainScreen(Symbol.KEIN, lines);
            }
            // Clearing the header and setting the state last keeps the property setters in sync
            // with the inner view.
            Header = null;
            CurrentDisplayState = DisplayState.Hauptmenue;
            Invalidate();
        }

        /// <summary>
        /// The header is left unchanged, so the "Zugdaten" title set by the train data menu stays
        /// visible during number entry.
        /// </summary>
        private void SwitchToZugnummerMenu()
        {
            ChangeVolume = false;
            m_innerGUI.SetDataInput("Zugnummer:");
            CurrentDisplayState = DisplayState.Zugnummer;
        }

        /// <summary>
        /// Maps the connection manager's source string to a caller symbol. Only "EigeneNummer"
        /// passes a number through. Any other source draws nothing and leaves the display state
        /// unchanged.
        /// </summary>
        private void SwitchToIncomingCallWithConnMgrData()
        {
            if (m_connManager.IncommingSource == "FDL")
            {
                SwitchToIncomingCall(Symbol.FDL, "");
            }
            else if (m_connManager.IncommingSource == "BZ")
            {
                SwitchToIncomingCall(Symbol.BZ, "");
            }
            else if (m_connManager.IncommingSource == "TP")
            {
                SwitchToIncomingCall(Symbol.TP, "");
            }
            else if (m_connManager.IncommingSource == "ZES")
            {
                SwitchToIncomingCall(Symbol.ZES, "");
            }
            else if (m_connManager.IncommingSource == "EigeneNummer")
            {
                SwitchToIncomingCall(Symbol.RUF_AUFBAU, m_connManager.IncommingNumber);
            }

        }

        /// <summary>
        /// This is the only call screen in this control drawn with true as the second
        /// SetModeMainScreen argument. Key N6 accepts the call, and the connection state change
        /// then moves on to SwitchToCall.
        /// </summary>
        private void SwitchToIncomingCall(Symbol symbol, String number)
        {
            m_currentCallSymbol = symbol;
            m_currentNumber = number;
            Header = null;
            List<StringLine> lines = new List<StringLine>();
            lines.Add(new StringLine("Ruf von", false, false, StringLine.AlignType.Left));
            if (number == null || number == "")
            {
                // Callers without a number are shown by name. Symbols that are not mapped below
                // show the enum member name.
                String caller = symbol.ToString();
                if (symbol == Symbol.FDL)
                    caller = "Fahrdienstleiter";
                else if (symbol == Symbol.TP)
                    caller = "Transportleitung";
                else if (symbol == Symbol.BZ)
                    caller = "Betriebszentrale";
                else if (symbol == Symbol.ZES)
                    caller = "Zentr. Schaltstelle";
                else if (symbol == Symbol.ZUB)
                    caller = "Zugbegleiter";

                lines.Add(new StringLine(caller, false, false, StringLine.AlignType.Left));
            }
            else
            {
                lines.Add(new StringLine(number, false, false, StringLine.AlignType.Left));
            }
            m_innerGUI.SetModeMainScreen(symbol, true, lines);
            CurrentDisplayState = DisplayState.EingehenderRuf;
            Invalidate();
        }

        /// <summary>
        /// Used once a connection is up. It stops any dial tone and stores symbol and number for
        /// later redraws. It sets Verbindung before refreshing the handset symbol, so a lifted
        /// handset is shown steady.
        /// </summary>
        private void SwitchToCall(Symbol symbol, String number)
        {
            m_stopSoundPlayback = true;
            m_currentCallSymbol = symbol;
            m_currentNumber = number;
            Header = null;
            List<StringLine> lines = new List<StringLine>();
            lines.Add(StringLine.GetEmptyLine());
            lines.Add(StringLine.GetEmptyLine());
            lines.Add(StringLine.GetEmptyLine());
            lines.Add(new StringLine("Sprechen Sie!", !m_handsetDetached, !m_handsetDetached, StringLine.AlignType.Left));
            m_innerGUI.SetModeMainScreen(symbol, false, lines);
            CurrentDisplayState = DisplayState.Verbindung;
            SetHandsetDetachedSymbol();
            Invalidate();
        }

        /// <summary>
        /// The number is cleared to null because analogue calls have none. topHelp value 2 is
        /// passed only on this analogue call screen.
        /// </summary>
        private void SwitchToAnalogCall()
        {
            m_stopSoundPlayback = true;
            m_currentCallSymbol = Symbol.A_SPRECHEN;
            m_currentNumber = null;
            Header = null;
            // Analogue calls show the channel, with " VZF95" appended in VZF95 mode.
            m_innerGUI.SetModeMainScreen(m_currentCallSymbol, false, m_connManager.KanalAnzeige + (m_connManager.IsVZF95 ? " VZF95" : ""),
                "", m_connManager.KanalFreizeichen, m_connManager.SenderAktiv, m_connManager.EmpfaengerBelegt, 2);
            CurrentDisplayState = DisplayState.VerbindungAnalog;
            SetHandsetDetachedSymbol();
            Invalidate();
        }

        /// <summary>
        /// SetSpeakingButtonStatus redraws this screen on every talk-key change, so the "Sprechen
        /// Sie!" and "Zum Sprechen: Sprechtaste!" texts swap as the key is pressed and released.
        /// </summary>
        private void SwitchToIncommingSOS()
        {
            m_currentCallSymbol = Symbol.SOS;
            m_currentNumber = null;
            Header = null;
            List<StringLine> lines = new List<StringLine>();
            if (m_speakingButtonPressed)
            {
                lines.Add(new StringLine("Durchsage", false, false, StringLine.AlignType.Left));
                lines.Add(new StringLine("beachten!", false, false, StringLine.AlignType.Left));
                lines.Add(StringLine.GetEmptyLine());
                lines.Add(new StringLine("Sprechen Sie!", false, false, StringLine.AlignType.Left));
            }
            else
            {

                lines.Add(new StringLine("Durchsage", false, false, StringLine.AlignType.Left));
                lines.Add(new StringLine("beachten!", false, false, StringLine.AlignType.Left));
                lines.Add(new StringLine("Zum Sprechen:", false, false, StringLine.AlignType.Left));
                lines.Add(new StringLine("Sprechtaste!", false, false, StringLine.AlignType.Left));
            }
            m_innerGUI.SetModeMainScreen(m_currentCallSymbol, false, lines);
            CurrentDisplayState = DisplayState.EingehendSOS;
            Invalidate();
        }

        /// <summary>
        /// Shows the current channel, with the VZF95 suffix where set, next to the A_BL symbol, and
        /// no text lines.
        /// </summary>
        private void SwitchToIncommingSOSAnalog()
        {
            m_currentCallSymbol = Symbol.A_BL;
            m_currentNumber = null;
            Header = null;
            List<StringLine> lines = new List<StringLine>();
            m_innerGUI.SetModeMainScreen(m_currentCallSymbol, false, m_connManager.KanalAnzeige + (m_connManager.IsVZF95 ? " VZF95" : ""),
                "", m_connManager.KanalFreizeichen, m_connManager.SenderAktiv, m_connManager.EmpfaengerBelegt);
            CurrentDisplayState = DisplayState.EingehendSOS;
            Invalidate();
        }

        /// <summary>
        /// Unlike the incoming variant, both prompt lines have both flags set while the talk key is
        /// released, and no "Durchsage beachten!" text is shown.
        /// </summary>
        private void SwitchToOutgoingSOS()
        {
            m_currentCallSymbol = Symbol.SOS;
            m_currentNumber = null;
            Header = null;
            List<StringLine> lines = new List<StringLine>();
            if (m_speakingButtonPressed)
            {
                lines.Add(StringLine.GetEmptyLine());
                lines.Add(StringLine.GetEmptyLine());
                lines.Add(StringLine.GetEmptyLine());
                lines.Add(new StringLine("Sprechen Sie!", false, false, StringLine.AlignType.Left));
            }
            else
            {
                lines.Add(StringLine.GetEmptyLine());
                lines.Add(StringLine.GetEmptyLine());
                lines.Add(new StringLine("Zum Sprechen:", true, true, StringLine.AlignType.Left));
                lines.Add(new StringLine("Sprechtaste!", true, true, StringLine.AlignType.Left));
            }
            m_innerGUI.SetModeMainScreen(m_currentCallSymbol, false, lines);
            CurrentDisplayState = DisplayState.AusgehendSOS;
            Invalidate();
        }

        /// <summary>
        /// Only draws the screen, and callers open the connection afterwards, as E on number entry
        /// and the FDL key do. For SOS no dial tone starts and the state is AusgehendSOS rather
        /// than AusgehenderRuf.
        /// </summary>
        private void SwitchToOutgoingCall(Symbol symbol, String number)
        {
            m_currentCallSymbol = symbol;
            m_currentNumber = number;
            Header = null;
            List<StringLine> lines = new List<StringLine>();
            if (symbol == Symbol.SOS)
            {
                lines.Add(new StringLine("Notruf wird", false, false, StringLine.AlignType.Left));
                lines.Add(new StringLine("aufgebaut!", false, false, StringLine.AlignType.Left));
                m_innerGUI.SetModeMainScreen(symbol, false, lines);
                CurrentDisplayState = DisplayState.AusgehendSOS;
            }
            else
            {
                lines.Add(new StringLine("Rufaufbau", false, false, StringLine.AlignType.Left));
                if (number != null && number.Length > 0)
                {
                    lines.Add(new StringLine(number, false, false, StringLine.AlignType.Left));
                }
                m_innerGUI.SetModeMainScreen(symbol, false, lines);
                CurrentDisplayState = DisplayState.AusgehenderRuf;
                // The tone loop is re-armed before the dial tone thread starts. The tone is played
                // only in simulation mode.
                m_stopSoundPlayback = false;
                if (SIMULATION_MODE)
                    new System.Threading.Thread(new System.Threading.ThreadStart(PlayFreiton)).Start();
            }
            Invalidate();
        }

        /// <summary>
        /// Analogue emergency screen showing the channel with the A_NOTRUF symbol, in its own state
        /// AnalogAusgehendSOS, which N11 ignores.
        /// </summary>
        private void SwitchToAnalogSOS()
        {
            Header = null;
            m_innerGUI.SetModeMainScreen(Symbol.A_NOTRUF, false, m_connManager.KanalAnzeige + (m_connManager.IsVZF95 ? " VZF95" : ""),
                "", m_connManager.KanalFreizeichen, m_connManager.SenderAktiv, m_connManager.EmpfaengerBelegt);
            CurrentDisplayState = DisplayState.AnalogAusgehendSOS;
            Invalidate();
        }

        private void SwitchToOutgoingSOSAnalog()
        {
            m_currentCallSymbol = Symbol.A_NOTRUF;
            m_currentNumber = null;
            Header = null;
            List<StringLine> lines = new List<StringLine>();
            m_innerGUI.SetModeMainScreen(m_currentCallSymbol, false, m_connManager.KanalAnzeige + (m_connManager.IsVZF95 ? " VZF95" : ""),
                "", m_connManager.KanalFreizeichen, m_connManager.SenderAktiv, m_connManager.EmpfaengerBelegt);
            // The outgoing analogue emergency call uses the incoming emergency display state, so
            // both are handled by the same hang-up logic.
            CurrentDisplayState = DisplayState.EingehendSOS;
            Invalidate();
        }

        /// <summary>
        /// Number entry. E then reads the typed digits and dials them unchanged.
        /// </summary>
        private void SwitchToCallByNumber()
        {
            ChangeVolume = false;
            Header = "Rufnummereingabe";
            m_innerGUI.SetDataInput("Nummer:");
            CurrentDisplayState = DisplayState.Rufnummerneingabe;
        }

        /// <summary>
        /// Of these entries, button_E_pressed follows only item 5, number entry.
        /// </summary>
        private void SwitchToWahlmenue()
        {
            ChangeVolume = false;
            List<StringLine> lines = new List<StringLine>();
            lines.Add(new StringLine("1 - Zielwahl", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("2 - Telefonbuch", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("3 - Wahlwiederholung", true, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("4 - Eingegangene Rufe", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("5 - Rufnummerneingabe", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("6 - Tf-Konferenz", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("7 - VGC aktivieren", false, false, StringLine.AlignType.Left));
            Header = "Wahl-Menü";
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.Wahlmenue;
            Invalidate();
        }

        /// <summary>
        /// Example: three fixed targets, so the loop adds "4 - ** Leer **" up to "10 - ** Leer **".
        /// </summary>
        private void SwitchToZielwahl()
        {
            ChangeVolume = false;
            Header = "Zielwahl";
            List<StringLine> lines = new List<StringLine>();
            lines.Add(new StringLine("1 - Zentr. Elektr. Schaltst.", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("2 - Hotline", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("3 - Weichenwärter", false, false, StringLine.AlignType.Left));
            // Menus of this kind are padded to 10 entries with "** Leer **" placeholders.
            for (int i = lines.Count + 1; i <= 10; i++)
                lines.Add(new StringLine(i + " - ** Leer **", false, false, StringLine.AlignType.Left));
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.Zielwahl;
            Invalidate();
        }

        private void SwitchToTelefonbuch()
        {
            ChangeVolume = false;
            Header = "Telefonbuch";
            List<StringLine> lines = new List<StringLine>();
            lines.Add(new StringLine("1 - Transportleitung", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("2 - Zugvorbereitung", false, false, StringLine.AlignType.Left));
            for (int i = 3; i <= 10; i++)
                lines.Add(new StringLine(i + " - ** Leer **", false, false, StringLine.AlignType.Left));
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.Telefonbuch;
            Invalidate();
        }

        /// <summary>
        /// Example: three stored numbers fill items 1–3 and placeholders fill 4–10. With ten or
        /// more entries all are listed and no placeholder is added.
        /// </summary>
        private void SwitchToWahlwiederholung()
        {
            ChangeVolume = false;
            List<String> wahlwiederholung = m_connManager.GetWahlwiederholung();
            Header = "Wahlwiederholung";
            List<StringLine> lines = new List<StringLine>();
            int filled = 1;
            foreach (String name in wahlwiederholung)
            {
                lines.Add(new StringLine(filled + " - " + name, false, false, StringLine.AlignType.Left));
                filled++;
            }
            for (int i = filled; i <= 10; i++)
                lines.Add(new StringLine(i + " - ** Leer **", false, false, StringLine.AlignType.Left));
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.Wahlwiederholung;
            Invalidate();
        }

        /// <summary>
        /// Built like the redial list: stored missed calls numbered from 1, then placeholders up to
        /// item 10.
        /// </summary>
        private void SwitchToEntgangeneRufe()
        {
            ChangeVolume = false;
            Header = "Entgangene Rufe";
            List<String> entgangeneRufe = m_connManager.GetEntgangeneRufe();
            List<StringLine> lines = new List<StringLine>();
            int filled = 1;
            foreach (String name in entgangeneRufe)
            {
                lines.Add(new StringLine(filled + " - " + name, false, false, StringLine.AlignType.Left));
                filled++;
            }
            for (int i = filled; i <= 10; i++)
                lines.Add(new StringLine(i + " - ** Leer **", false, false, StringLine.AlignType.Left));
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.EntgangeneRufe;
            Invalidate();
        }

        /// <summary>
        /// First step of vehicle monitoring: location code entry, then the target menu, then number
        /// entry, then the active screen. N11 walks the same chain backwards.
        /// </summary>
        private void SwitchToFahrzeugueberwachungOrtskennung()
        {
            ChangeVolume = false;
            Header = "Fahrzeugüberwach.";
            m_innerGUI.SetDataInput("Ortskennung:");
            CurrentDisplayState = DisplayState.FahrzeugueberwachungOrtskennzahl;
        }

        private void SwitchToFahrzeugueberwachungRufziel()
        {
            ChangeVolume = false;
            Header = "Rufziel Fz-überw.";
            List<StringLine> lines = new List<StringLine>();
            lines.Add(new StringLine("1 - Leitstelle", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("2 - Rufnummerneingabe", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("3 - Telefonbuch", false, false, StringLine.AlignType.Left));
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.FahrzeugueberwachungRufziel;
            Invalidate();
        }

        private void SwitchToFahrzeugueberwachungRufzielEingabe()
        {
            ChangeVolume = false;
            Header = "Rufnummereingabe";
            m_innerGUI.SetDataInput("Rufnummer:");
            CurrentDisplayState = DisplayState.FahrzeugueberwachungRufzielEingabe;
        }

        /// <summary>
        /// Ten entries labelled 1 to 9 and then 0, matching the key layout. Only the first holds a
        /// target.
        /// </summary>
        private void SwitchToFahrzeugueberwachungRufzielTelefonbuch()
        {
            ChangeVolume = false;
            Header = "Telefonbuch";
            List<StringLine> lines = new List<StringLine>();
            lines.Add(new StringLine("1 - Fahrzeugüberw. Zusi", false, false, StringLine.AlignType.Left));
            // Entries are numbered 1..9, and the tenth uses key 0.
            for (int i = 2; i <= 9; i++)
                lines.Add(new StringLine(i + " - ** Leer **", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("0 - ** Leer **", false, false, StringLine.AlignType.Left));
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.FahrzeugueberwachungRufzielTelefonbuch;
            Invalidate();
        }

        /// <summary>
        /// The screen is blanked and then redrawn with the centred notice and no call symbol.
        /// Unlike most switchers, this one does not call Invalidate.
        /// </summary>
        private void SwitchToFahrzeugueberwachungAktiv()
        {
            ChangeVolume = false;
            Header = null;
            m_innerGUI.SetBlankScreen();
            List<StringLine> lines = new List<StringLine>();
            lines.Add(StringLine.GetEmptyLine());
            lines.Add(new StringLine("Fahrzeugüberwachung", false, false, StringLine.AlignType.Center));
            lines.Add(new StringLine("aktiv", false, false, StringLine.AlignType.Center));
            lines.Add(StringLine.GetEmptyLine());
            m_innerGUI.SetModeMainScreen(Symbol.KEIN, lines);
            // The screen stays locked with only "back" available until N11 ends vehicle
            // monitoring. That key press sends the "beendet" SMS.
            m_innerGUI.LockedWithBack = true;
            CurrentDisplayState = DisplayState.FahrzeugueberwachungAktiv;
            // Activation is announced by SMS to the entered number, with the entered location
            // code.
            m_connManager.SendSMS(CommunicationTarget.Number, FzgUebwRufnummer, "Fahrzeugüberwachung aktiviert: " + FzgUebwOrtskennzahl);
            PlayBeep();
        }

        /// <summary>
        /// Error menu after a failed registration, with the title "ZN vergeben". N11 on it also
        /// drops the "angemeldet.." temporary text.
        /// </summary>
        private void SwitchToAnmeldeFehler()
        {
            // The triple beep plays both before and after the error menu is drawn.
            PlayBeepBeepBeep();
            ChangeVolume = false;
            List<StringLine> lines = new List<StringLine>();
            lines.Add(new StringLine("1 - ZD korrigieren", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("2 - Anruf zu vergebener Nr.", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("3 - Anmeldung wiederholen", false, false, StringLine.AlignType.Left));
            Header = "ZN vergeben";
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.Anmeldefehler;
            Invalidate();
            PlayBeepBeepBeep();
        }

        private void SwitchToSMSUebersicht()
        {
            ChangeVolume = false;
            List<StringLine> lines = new List<StringLine>();
            lines.Add(new StringLine("1 - Empfangene Nachrichten", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("2 - Gesendete Nachrichten", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("3 - Neue Nachricht schreib.", false, false, StringLine.AlignType.Left));
            Header = "Kurznachrichten";
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.SMSUebersicht;
            Invalidate();
        }

        /// <summary>
        /// Lists every incoming SMS with sender and short date and time, without a cap at ten and
        /// without placeholders. Item numbers start at 1 while the list from GetAnkommendeSMS is
        /// zero-based.
        /// </summary>
        private void SwitchToSMSEingang()
        {
            ChangeVolume = false;
            List<StringLine> lines = new List<StringLine>();
            List<SMS> ankommendeSMS = m_connManager.GetAnkommendeSMS();
            int filled = 1;
            foreach (SMS sms in ankommendeSMS)
            {
                lines.Add(new StringLine(filled + " - " + sms.From + " (" + sms.TimeStamp.ToShortDateString() + " " + sms.TimeStamp.ToShortTimeString() + ")", false, false, StringLine.AlignType.Left));
                filled++;
            }

            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.SMSEingang;
            Invalidate();
        }

        /// <summary>
        /// Shows an empty sent-messages menu. N11 returns to the SMS overview.
        /// </summary>
        private void SwitchToSMSAusgang()
        {
            ChangeVolume = false;
            List<StringLine> lines = new List<StringLine>();
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.SMSAusgang;
            Invalidate();
        }

        private void SwitchToSMSLesen(int nr)
        {
            // Opening a message clears the connection manager's new-SMS flag.
            m_connManager.m_newSMS = false;
            ChangeVolume = false;
            // nr indexes the incoming SMS list directly and must be within its range.
            SMS sms = m_connManager.GetAnkommendeSMS()[nr];
            List<StringLine> lines = new List<StringLine>();
            lines.Add(new StringLine("Von: " + sms.From + " (" + sms.TimeStamp.ToShortDateString() + " " + sms.TimeStamp.ToShortTimeString() + ")", false, false, StringLine.AlignType.Left));
            // The message is wrapped into 28-character lines, with at most three lines (84
            // characters). For example, 70 characters become 0–27, 28–55 and 56–69. Anything past
            // 84 characters is not shown.
            if (sms.Message.Length > 56)
            {
                lines.Add(new StringLine(sms.Message.Substring(0, 28).Trim(), false, false, StringLine.AlignType.Left));
                lines.Add(new StringLine(sms.Message.Substring(28, 28).Trim(), false, false, StringLine.AlignType.Left));
                lines.Add(new StringLine(sms.Message.Substring(56, Math.Min(28, sms.Message.Length - 56)).Trim(), false, false, StringLine.AlignType.Left));
            }
            else if (sms.Message.Length > 28)
            {
                lines.Add(new StringLine(sms.Message.Substring(0, 28).Trim(), false, false, StringLine.AlignType.Left));
                // Here the message has at most 56 characters, so the rest is at most 28 and
                // Math.Min(30, …) always yields the remainder. Example: 40 characters give 0–27
                // and 28–39.
                lines.Add(new StringLine(sms.Message.Substring(28, Math.Min(30, sms.Message.Length - 28)).Trim(), false, false, StringLine.AlignType.Left));
            }
            else
            {
                lines.Add(new StringLine(sms.Message, false, false, StringLine.AlignType.Left));
                lines.Add(StringLine.GetEmptyLine());
            }
            m_innerGUI.SetModeMainScreen(Symbol.KEIN, lines, SoftkeyConf.OnlyBackKey);
            CurrentDisplayState = DisplayState.SMSLesen;
            Invalidate();
        }

        /// <summary>
        /// Input for the call deflection target, with its own header and prompt. N11 returns to the
        /// main screen.
        /// </summary>
        private void SwitchToRufumleitungEingabe()
        {
            ChangeVolume = false;
            Header = "Nr. Rufumltg.";
            m_innerGUI.SetDataInput("Ziel Rufumleitung:");
            CurrentDisplayState = DisplayState.RufumleitungEingabe;
        }

        /// <summary>
        /// Sets the view's call-deflection flag and shows the number held by the connection manager
        /// under the RUFUMLEITUNG symbol. N11 ignores this state.
        /// </summary>
        private void SwitchToRufumleitungAktiv()
        {
            ChangeVolume = false;
            Header = null;
            m_innerGUI.RufumleitungAktiv = true;
            List<StringLine> lines = new List<StringLine>();
            lines.Add(new StringLine("Rufumleitung zu:", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine(m_connManager.CallDeflectionNumber, false, false, StringLine.AlignType.Left));
            m_innerGUI.SetModeMainScreen(Symbol.RUFUMLEITUNG, false, lines);
            CurrentDisplayState = DisplayState.RufumleitungAktiv;
            PlayBeep();
        }

        /// <summary>
        /// The deflection is removed in the connection manager before the view flag is cleared and
        /// the main screen is redrawn.
        /// </summary>
        private void SwitchToKeineRufumleitung()
        {
            m_connManager.RemoveCallDeflection();
            m_innerGUI.RufumleitungAktiv = false;
            SwitchToMainScreen();
            PlayBeep();
        }

        /// <summary>
        /// Offers a single network whose label depends on SIMULATION_MODE.
        /// </summary>
        private void SwitchToNetzwahlManuell()
        {
            ChangeVolume = false;
            Header = "Netzwahl";
            List<StringLine> lines = new List<StringLine>();
            if (SIMULATION_MODE)
            {
                lines.Add(new StringLine("1 - GSM-R (Sim)", false, false, StringLine.AlignType.Left));
            }
            else
            {
                lines.Add(new StringLine("1 - GSM-R (D)", false, false, StringLine.AlignType.Left));
            }
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.Netzwahl;
            Invalidate();
        }

        private void SwitchToSprachwahl()
        {
            ChangeVolume = false;
            Header = "Sprache wählen";
            List<StringLine> lines = new List<StringLine>();
            lines.Add(new StringLine("1 - Deutsch", false, false, StringLine.AlignType.Left));
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.Sprachwahl;
            Invalidate();
        }

        private void SwitchToDurchsage()
        {
            m_currentCallSymbol = Symbol.DURCHSAGE;
            Header = null;
            List<StringLine> lines = new List<StringLine>();
            lines.Add(StringLine.GetEmptyLine());
            lines.Add(StringLine.GetEmptyLine());
            lines.Add(StringLine.GetEmptyLine());
            lines.Add(new StringLine("Sprechen Sie!", !m_speakingButtonPressed, !m_speakingButtonPressed, StringLine.AlignType.Left));
            m_innerGUI.SetModeMainScreen(m_currentCallSymbol, lines, SoftkeyConf.Durchsage);
            CurrentDisplayState = DisplayState.Durchsage;
            // The handset status is re-applied so the "Sprechen Sie!" line reflects the current
            // handset position right away.
            SetHandsetStatus(m_handsetDetached);
            Invalidate();
        }

        private void SwitchToZUBRuf()
        {
            if (!m_connManager.TrainDataRegistered)
            {
                PlayBeepBeepBeep();
                return;
            }
            // The ZUB number is "2" + train number + "10". For train number "00123" this gives
            // "20012310". Train data must be registered first, otherwise a triple beep sounds and
            // nothing is dialled.
            String number = "2" + m_connManager.TrainData.TrainNumer + "10";
            m_currentCallSymbol = Symbol.ZUB;
            m_currentNumber = number;
            Header = null;
            List<StringLine> lines = new List<StringLine>();
            lines.Add(new StringLine("Rufaufbau", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("ZUB", false, false, StringLine.AlignType.Left));
            m_innerGUI.SetModeMainScreen(Symbol.ZUB, false, lines);
            CurrentDisplayState = DisplayState.AusgehenderRuf;
            m_stopSoundPlayback = false;
            if (SIMULATION_MODE)
                new System.Threading.Thread(new System.Threading.ThreadStart(PlayFreiton)).Start();
            m_connManager.OpenConnection(CommunicationTarget.Number, number);
        }

        private void SwitchToEngangenerRuf()
        {
            // With no missed calls, the screen goes straight back to the main screen. Otherwise
            // the first missed call is offered for callback.
            if (m_connManager.GetEntgangeneRufe().Count < 1)
            {
                SwitchToMainScreen();
                return;
            }
            String number = m_connManager.GetEntgangeneRufe()[0];
            Header = "entgangener Ruf";
            List<StringLine> lines = new List<StringLine>();
            
            lines.Add(StringLine.GetEmptyLine());
            lines.Add(new StringLine("Rückruf", false, true, StringLine.AlignType.Left));
            // The stored raw number is replaced by the connection manager's short name for display
            // only.
            number = m_connManager.GetShortNameFromNumber(number);
            lines.Add(new StringLine(number, false, false, StringLine.AlignType.Left));
            CurrentDisplayState = DisplayState.Rueckruf;
            m_innerGUI.SetModeMainScreen(Symbol.KEIN, lines, SoftkeyConf.Back_Call);
        }
        
        private void SwitchToAnalogKanalEinstellen()
        {
            ChangeVolume = false;
            // Local radio and VZF95 use the local-radio channel input. All other modes use the
            // standard analogue channel input.
            if (m_connManager.IsOrtsfunk || m_connManager.GetMode() == Mode.Analog_VZF95)
                m_innerGUI.SetAnalogChanllelInputOrtsfunk(m_connManager.KanalAnzeige);
            else
                m_innerGUI.SetAnalogChanllelInput(m_connManager.KanalAnzeige);
            CurrentDisplayState = DisplayState.AnalogerKanalEinstellen;
        }

        /// <summary>
        /// Each line's checkbox starts from IsVGCSet for groups 250–259, and key 0 stands for the
        /// tenth group. On leaving with N11, every group is written back through SetVGC or
        /// RemoveVGC.
        /// </summary>
        private void SwitchToVGCAktivieren()
        {
            Header = "VGC aktiveren";
            List<StringLine> lines = new List<StringLine>();
            lines.Add(new StringLine("1 - 250", false, false, true, m_connManager.IsVGCSet("250") , StringLine.AlignType.Left));
            lines.Add(new StringLine("2 - 251", false, false, true, m_connManager.IsVGCSet("251"), StringLine.AlignType.Left));
            lines.Add(new StringLine("3 - 252", false, false, true, m_connManager.IsVGCSet("252"), StringLine.AlignType.Left));
            lines.Add(new StringLine("4 - 253", false, false, true, m_connManager.IsVGCSet("253"), StringLine.AlignType.Left));
            lines.Add(new StringLine("5 - 254", false, false, true, m_connManager.IsVGCSet("254"), StringLine.AlignType.Left));
            lines.Add(new StringLine("6 - 255", false, false, true, m_connManager.IsVGCSet("255"), StringLine.AlignType.Left));
            lines.Add(new StringLine("7 - 256", false, false, true, m_connManager.IsVGCSet("256"), StringLine.AlignType.Left));
            lines.Add(new StringLine("8 - 257", false, false, true, m_connManager.IsVGCSet("257"), StringLine.AlignType.Left));
            lines.Add(new StringLine("9 - 258", false, false, true, m_connManager.IsVGCSet("258"), StringLine.AlignType.Left));
            lines.Add(new StringLine("0 - 259", false, false, true, m_connManager.IsVGCSet("259"), StringLine.AlignType.Left));
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.VGCAktivieren;
            Invalidate();
        }

        /// <summary>
        /// The mode switch happens before the input screen is shown. The screen uses the state
        /// GebietsnummerEingabeWechsel, which N11 leaves for the main screen.
        /// </summary>
        private void SwitchToGSMRRiR()
        {
            m_connManager.SwitchMode(Mode.GSM_R_RiR);
            Header = "Rangierfunk";
            // The area number input is limited to 5 digits and prefilled with the current area.
            m_innerGUI.SetDataInput("Gebietsnummer:", m_connManager.RiRArea, 5);
            CurrentDisplayState = DisplayState.GebietsnummerEingabeWechsel;
            Invalidate();
        }

        /// <summary>
        /// After the switch the main screen is blank in GSM_R mode, unless a temporary text is
        /// pending.
        /// </summary>
        private void SwitchToGSMR()
        {
            m_connManager.SwitchMode(Mode.GSM_R);
            SwitchToMainScreen();
            Invalidate();
        }

        private void SwitchToGebietsnummerEingabe()
        {
            Header = "Rangierfunk";
            m_innerGUI.SetDataInput("Gebietsnummer:", m_connManager.RiRArea, 5);
            CurrentDisplayState = DisplayState.GebietsnummerEingabe;
            Invalidate();
        }

        private void SwitchToRangiergruppeEingabe()
        {
            Header = "Rangierfunk";
            // The group is shown as the first two characters of RiRGroup, so RiRGroup must hold at
            // least two characters.
            m_innerGUI.SetDataInput("Rangiergruppe:", m_connManager.RiRGroup.Substring(0, 2), 2, 2);
            CurrentDisplayState = DisplayState.RangiergruppeEingabe;
            Invalidate();
        }

        private void SwitchToFunktionskennungEingabe()
        {
            Header = "Rangierfunk";
            List<StringLine> lines = new List<StringLine>();
            lines.Add(new StringLine("1 - TF-1", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("2 - TF-2", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("3 - TF-3", false, false, StringLine.AlignType.Left));
            lines.Add(new StringLine("4 - keine", false, false, StringLine.AlignType.Left));
            m_innerGUI.SetMenuScreen(lines);
            CurrentDisplayState = DisplayState.FunktionskennungEingabe;
            Invalidate();
        }

        /// <summary>
        /// Every up/down menu also accepts digit selection, as do the pure number-input screens
        /// below.
        /// </summary>
        private Boolean IsNummericMenu
        {
            get
            {
                if (IsUpDownMenu)
                    return true;
                switch (CurrentDisplayState)
                {
                    case DisplayState.Rufnummerneingabe:
                    case DisplayState.AnalogerKanalEinstellen:
                    case DisplayState.GebietsnummerEingabeWechsel:
                    case DisplayState.GebietsnummerEingabe:
                    case DisplayState.RangiergruppeEingabe:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// States in which up/down move the menu selection through ButtonPressed. IsNummericMenu
        /// and HasBackButton both include all of them.
        /// </summary>
        private Boolean IsUpDownMenu
        {
            get
            {
                switch (CurrentDisplayState)
                {
                    case DisplayState.FunkSystem:
                    case DisplayState.Systemmenue:
                    case DisplayState.Zugnummer:
                    case DisplayState.EVU:
                    case DisplayState.Fahrzeugposition:
                    case DisplayState.Wahlmenue:
                    case DisplayState.Zielwahl:
                    case DisplayState.Telefonbuch:
                    case DisplayState.Wahlwiederholung:
                    case DisplayState.EntgangeneRufe:
                    case DisplayState.Anmeldefehler:
                    case DisplayState.Sprachwahl:
                    case DisplayState.Netzwahl:
                    case DisplayState.FahrzeugueberwachungOrtskennzahl:
                    case DisplayState.FahrzeugueberwachungRufziel:
                    case DisplayState.FahrzeugueberwachungRufzielEingabe:
                    case DisplayState.FahrzeugueberwachungRufzielTelefonbuch:
                    case DisplayState.SMSUebersicht:
                    case DisplayState.SMSEingang:
                    case DisplayState.SMSAusgang:
                    case DisplayState.SMSLesen:
                    case DisplayState.RufumleitungEingabe:
                    case DisplayState.VGCAktivieren:
                    case DisplayState.FunktionskennungEingabe:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// N14 also needs the inner view's own HasBackButton to agree before it sends "back".
        /// </summary>
        private Boolean HasBackButton
        {
            get
            {
                if (IsUpDownMenu)
                    return true;
                switch (CurrentDisplayState)
                {
                    case DisplayState.Zugnummer:
                    case DisplayState.Rufnummerneingabe:
                    case DisplayState.FahrzeugueberwachungOrtskennzahl:
                    case DisplayState.FahrzeugueberwachungRufziel:
                    case DisplayState.FahrzeugueberwachungRufzielEingabe:
                    case DisplayState.FahrzeugueberwachungRufzielTelefonbuch:
                    case DisplayState.RufumleitungEingabe:
                    case DisplayState.AnalogerKanalEinstellen:
                    case DisplayState.GebietsnummerEingabeWechsel:
                    case DisplayState.GebietsnummerEingabe:
                    case DisplayState.RangiergruppeEingabe:
                        return true;
                    default:
                        return false;
                }
            }
        }

        #region Buttons

        public void button_N1_pressed()
        {
            // On the train data screen, N1 opens train number entry while unregistered, or always
            // in analogue DB mode. Otherwise it selects item 1.
            if (CurrentDisplayState == DisplayState.Zugdaten &&
                (!m_connManager.TrainDataRegistered ||
                 m_connManager.GetMode() == Mode.Analog_DB))
                SwitchToZugnummerMenu();
            else if (IsNummericMenu)
                m_innerGUI.SelectMenuItem(1);
        }

        /// <summary>
        /// Unlike N1, there is no analogue DB exception. Once registered, N2 on the train data
        /// screen does nothing.
        /// </summary>
        public void button_N2_pressed()
        {
            if (CurrentDisplayState == DisplayState.Zugdaten && !m_connManager.TrainDataRegistered)
                SwitchToFzStMenu();
            else if (IsNummericMenu)
                m_innerGUI.SelectMenuItem(2);
        }

        public void button_N3_pressed()
        {
            if (CurrentDisplayState == DisplayState.Zugdaten && !m_connManager.TrainDataRegistered)
                SwitchToEVUMenu();
            else if (IsNummericMenu)
                m_innerGUI.SelectMenuItem(3);
        }

        public void button_N4_pressed()
        {
            // On the train data screen, the digit keys without a soft-key function do nothing.
            if (CurrentDisplayState != DisplayState.Zugdaten && IsNummericMenu)
                m_innerGUI.SelectMenuItem(4);
        }

        public void button_N5_pressed()
        {
            if (CurrentDisplayState == DisplayState.Zugdaten)
            {
                // N5 ("Anm.") on the train data screen registers the train data with the exchange.
                ZugdatenAnmeldenGSMR();
                // The countdown is armed whether or not a registration actually started. If none
                // started, reaching 0 just redraws the main screen when it is shown.
                clearMainMenuText = initClearMainMenuText;
            }
            else if (CurrentDisplayState == DisplayState.Hauptmenue && m_connManager.GetMode() == Mode.GSM_R)
                SwitchToWahlmenue();
            else if (IsNummericMenu)
            {
                m_innerGUI.SelectMenuItem(5);
            }
        }

        /// <summary>
        /// On the incoming-call screen N6 accepts the call, with the false argument passed
        /// unchanged. The Connected state change then draws the call screen.
        /// </summary>
        public void button_N6_pressed()
        {
            if (CurrentDisplayState == DisplayState.EingehenderRuf)
                m_connManager.AcceptIncomingCall(false);
            else if (IsNummericMenu)
                m_innerGUI.SelectMenuItem(6);
        }

        public void button_N7_pressed()
        {
            if (CurrentDisplayState == DisplayState.Zugdaten)
            {
                // De-registration is not possible in analogue DB mode or when nothing is
                // registered.
                if (m_connManager.GetMode() == Mode.Analog_DB)
                    return;
                
                if (!m_connManager.TrainDataRegistered)
                    return;
                // The status text is set before the main screen is drawn so it appears at once.
                // The countdown then removes it after about 3 s.
                m_mainMenuText = new String[] { "", "Zugdaten werden", "abgemeldet...", "" };
                SwitchToMainScreen();
                clearMainMenuText = initClearMainMenuText;
                m_connManager.TrainDataRegistered = false;
                // De-registering also clears the train number, so it must be entered again before
                // the next registration.
                m_connManager.TrainData.TrainNumer = ""; 
            }
            else if (CurrentDisplayState == DisplayState.Hauptmenue && (m_connManager.GetMode() == Mode.Analog_DB || m_connManager.GetMode() == Mode.Analog_VZF95))
                SwitchToAnalogKanalEinstellen();
            else if (IsNummericMenu)
                m_innerGUI.SelectMenuItem(7);
        }

        /// <summary>
        /// Plain digit selection. The train data screen has no function on this key.
        /// </summary>
        public void button_N8_pressed()
        {
            if (CurrentDisplayState != DisplayState.Zugdaten && IsNummericMenu)
                m_innerGUI.SelectMenuItem(8);
        }

        public void button_N9_pressed()
        {
            // N9 opens the train data menu only from the main screen in GSM-R mode.
            if (CurrentDisplayState == DisplayState.Hauptmenue && m_connManager.GetMode() == Mode.GSM_R)
                SwitchToZDMenu();
            else if (CurrentDisplayState != DisplayState.Zugdaten)
            {
                if (IsNummericMenu)
                    m_innerGUI.SelectMenuItem(9);
            }
        }

        public void button_N0_pressed()
        {
            // N0 is "Menü" on the main screen and hangs up a call or emergency call, or ends an
            // announcement (see SetHandsetStatus).
            if (CurrentDisplayState == DisplayState.Hauptmenue && m_connManager.GetMode() == Mode.GSM_R)
                SwitchToSystemMenu();
            else if (CurrentDisplayState == DisplayState.Verbindung || CurrentDisplayState == DisplayState.AusgehenderRuf ||
                     CurrentDisplayState == DisplayState.AusgehendSOS || CurrentDisplayState == DisplayState.EingehendSOS)
                m_connManager.CloseConnection();
            else if (CurrentDisplayState == DisplayState.Durchsage)
                SwitchToMainScreen();
            else if (CurrentDisplayState != DisplayState.Zugdaten && IsNummericMenu)
                m_innerGUI.SelectMenuItem(0);
        }

        public void button_N11_pressed()
        {
            // The emergency, announcement, active-deflection, analogue-call and analogue-emergency
            // states ignore N11. Any state not listed does nothing either.
            switch (CurrentDisplayState)
            {
                case DisplayState.Hauptmenue:
                case DisplayState.EingehenderRuf:
                case DisplayState.Verbindung:
                case DisplayState.AusgehenderRuf:
                    // In these call and main screens, N11 enters volume mode instead of going
                    // back.
                    ChangeVolume = true;
                    Refresh();
                    return;
                case DisplayState.Zugnummer:
                case DisplayState.EVU:
                case DisplayState.Fahrzeugposition:
                    SwitchToZDMenu();
                    break;
                case DisplayState.FunkSystem:
                case DisplayState.Systemmenue:
                case DisplayState.Zugdaten:
                case DisplayState.Wahlmenue:
                case DisplayState.SMSUebersicht:
                case DisplayState.RufumleitungEingabe:
                case DisplayState.AnalogerKanalEinstellen:
                case DisplayState.Rueckruf:
                case DisplayState.GebietsnummerEingabeWechsel:
                case DisplayState.GebietsnummerEingabe:
                case DisplayState.RangiergruppeEingabe:
                case DisplayState.FunktionskennungEingabe:
                    SwitchToMainScreen();
                    break;
                // The registration error leaves the "angemeldet.." text set. Clearing it first
                // makes the main screen show the normal layout.
                case DisplayState.Anmeldefehler:
                    m_mainMenuText = null;
                    SwitchToMainScreen();
                    break;
                case DisplayState.Rufnummerneingabe:
                case DisplayState.Zielwahl:
                case DisplayState.Telefonbuch:
                case DisplayState.Wahlwiederholung:
                case DisplayState.EntgangeneRufe:
                    SwitchToWahlmenue();
                    break;
                case DisplayState.Sprachwahl:
                case DisplayState.Netzwahl:
                case DisplayState.FahrzeugueberwachungOrtskennzahl:
                    SwitchToSystemMenu();
                    break;
                case DisplayState.FahrzeugueberwachungRufziel:
                    SwitchToFahrzeugueberwachungOrtskennung();
                    break;
                case DisplayState.FahrzeugueberwachungRufzielEingabe:
                    SwitchToFahrzeugueberwachungRufziel();
                    break;
                case DisplayState.FahrzeugueberwachungRufzielTelefonbuch:
                    SwitchToFahrzeugueberwachungRufziel();
                    break;
                case DisplayState.FahrzeugueberwachungAktiv:
                    // Leaving vehicle monitoring unlocks the screen before the "beendet" SMS is
                    // sent.
                    m_innerGUI.LockedWithBack = false;
                    m_connManager.SendSMS(CommunicationTarget.Number, FzgUebwRufnummer, "Fahrzeugüberwachung beendet: " + FzgUebwOrtskennzahl);
                    SwitchToMainScreen();
                    PlayBeep();
                    break;
                case DisplayState.SMSEingang:
                case DisplayState.SMSAusgang:
                    SwitchToSMSUebersicht();
                    break;
                case DisplayState.SMSLesen:
                    SwitchToSMSEingang();
                    break;
                case DisplayState.VGCAktivieren:
                    List<StringLine> lines = m_innerGUI.GetStringLines();
                    foreach (var line in lines)
                    {
                        if (line.IsChecked)
                        {
                            // The VGC lines look like "1 - 250". Substring(4) yields the group
                            // number "250". Every listed group is set or removed according to its
                            // checkbox.
                            m_connManager.SetVGC(line.Text.Substring(4));
                        }
                        else
                        {
                            m_connManager.RemoveVGC(line.Text.Substring(4));
                        }
                    }
                    SwitchToMainScreen();
                    break;
                case DisplayState.AusgehendSOS:
                case DisplayState.EingehendSOS:
                case DisplayState.RufumleitungAktiv:
                case DisplayState.Durchsage:
                case DisplayState.VerbindungAnalog:
                case DisplayState.AnalogAusgehendSOS:
                    break;
                default:
                    break;
            }
        }

        public void button_N12_pressed()
        {
            // N12 swaps foreground and background colours, except while vehicle monitoring is
            // active.
            if (CurrentDisplayState != DisplayState.FahrzeugueberwachungAktiv)
                Inverse();
        }

        public void button_N13_pressed()
        {
        }

        public void button_N14_pressed()
        {
            if (HasBackButton)
            {
                if (m_innerGUI.HasBackButton())
                {
                    // Int32.MinValue is passed as the item number to signal "back" to the inner
                    // view.
                    m_innerGUI.SelectMenuItem(Int32.MinValue);
                }
            }
        }

        /// <summary>
        /// Example: at volume 4 further up presses keep 4, but each press still sends the volume
        /// and beeps.
        /// </summary>
        public void button_UP_pressed()
        {
            switch (CurrentDisplayState)
            {
                case DisplayState.Hauptmenue:
                case DisplayState.EingehenderRuf:
                case DisplayState.Verbindung:
                case DisplayState.AusgehenderRuf:
                    if (changeVolume)
                    {
                        // Volume steps are kept in the range 0..4. Up/down only changes volume
                        // after N11 has put the screen into volume mode.
                        Loudness = Math.Min(4, Loudness + 1);
                        m_connManager.Volume = Loudness;
                        Refresh();
                        PlayBeep();
                    }
                    break;
                case DisplayState.Zugdaten:
                    break;
                default:
                    if (IsUpDownMenu)
                        m_innerGUI.ButtonPressed(false);
                    break;
            }
        }

        /// <summary>
        /// Mirror of the up key. At volume 0 further presses keep 0 and still beep.
        /// </summary>
        public void button_DOWN_pressed()
        {
            switch (CurrentDisplayState)
            {
                case DisplayState.Hauptmenue:
                case DisplayState.EingehenderRuf:
                case DisplayState.Verbindung:
                case DisplayState.AusgehenderRuf:
                    if (changeVolume)
                    {
                        Loudness = Math.Max(0, Loudness - 1);
                        m_connManager.Volume = Loudness;
                        Refresh();
                        PlayBeep();
                    }
                    break;
                case DisplayState.Zugdaten:
                    break;
                default:
                    if (IsUpDownMenu)
                        m_innerGUI.ButtonPressed(true);
                    break;
            }
        }

        public void button_R_pressed()
        {
        }

        public void button_E_pressed()
        {
            switch(CurrentDisplayState)
            {
                case DisplayState.Hauptmenue:
                    // On the main screen E first leaves volume mode. Only when volume mode is off
                    // does it try to send a ready analogue command.
                    if (changeVolume)
                    {
                        ChangeVolume = false;
                        Refresh();
                    }
                    else if (m_connManager.GetMode() == Mode.Analog_DB &&
                        m_readyToSendAnalogCommand != null)
                    {
                        // An analogue command is sent only with network access. Without it, a
                        // triple beep sounds and the command stays ready to send.
                        if (m_connManager.NetworkAccess)
                        {
                            m_activeAnalogCommand = m_readyToSendAnalogCommand;
                            m_readyToSendAnalogCommand = null;
                            PlayACN();
                            m_connManager.SendAnalogCommand((AnalogCommand)m_activeAnalogCommand);
                            SwitchToMainScreen();
                        }
                        else
                        {
                            PlayBeepBeepBeep();
                        }
                    }
                    break;
                case DisplayState.Fahrzeugposition:
                    // Substring(4) strips the "n - " prefix of the selected menu line, for example
                    // "2 - DB Regio" → "DB Regio". This assumes a single-digit item number.
                    m_connManager.TrainData.TrainRelation = TrainData.Parse(m_innerGUI.GetActiveLineFromMenu().Substring(4));
                    SwitchToZDMenu();
                    break;
                // The same "n - " prefix is stripped, so "1 - DB Regio" gives "DB Regio".
                // Configured entries were trimmed when the menu was built.
                case DisplayState.EVU:
                    m_connManager.TrainData.EVU = m_innerGUI.GetActiveLineFromMenu().Substring(4);
                    SwitchToZDMenu();
                    break;
                case DisplayState.Zugnummer:
                    if (m_innerGUI.GetActiveLineFromMenu().Length > 0)
                    {
                        String text = m_innerGUI.GetActiveLineFromMenu();
                        // Train numbers are left-padded with zeros to 5 digits, for example "123"
                        // → "00123". Longer input stays unchanged. Empty input is ignored.
                        while (text.Length < 5)
                            text = "0" + text;

                        m_connManager.TrainData.TrainNumer = text;
                        SwitchToZDMenu();
                    }
                    break;
                // Items are matched by their number prefix plus a space, so "1 " cannot match "10
                // - …".
                case DisplayState.Systemmenue:
                    if (m_innerGUI.GetActiveLineFromMenu().StartsWith("5 "))
                        SwitchToFahrzeugueberwachungOrtskennung();
                    else if (m_innerGUI.GetActiveLineFromMenu().StartsWith("1 "))
                        SwitchToNetzwahlManuell();
                    else if (m_innerGUI.GetActiveLineFromMenu().StartsWith("2 "))
                        SwitchToSprachwahl();
                    break;
                case DisplayState.Wahlmenue:
                    if (m_innerGUI.GetActiveLineFromMenu().StartsWith("5 "))
                        SwitchToCallByNumber();
                    break;
                // The entered text is dialled unchanged, without padding. The outgoing-call screen
                // is drawn before the connection is opened.
                case DisplayState.Rufnummerneingabe:
                    String number = m_innerGUI.GetActiveLineFromMenu();
                    SwitchToOutgoingCall(Symbol.RUF_AUFBAU, number);
                    m_connManager.OpenConnection(CommunicationTarget.Number, number);
                    break;
                // The location code is stored for both monitoring SMS texts, and the flow
                // continues with the target menu.
                case DisplayState.FahrzeugueberwachungOrtskennzahl:
                    FzgUebwOrtskennzahl = m_innerGUI.GetActiveLineFromMenu();
                    SwitchToFahrzeugueberwachungRufziel();
                    break;
                case DisplayState.FahrzeugueberwachungRufziel:
                    if (m_innerGUI.GetActiveLineFromMenu().StartsWith("2 "))
                        SwitchToFahrzeugueberwachungRufzielEingabe();
                    break;
                // Entering the number activates monitoring at once, which locks the screen and
                // sends the activation SMS.
                case DisplayState.FahrzeugueberwachungRufzielEingabe:
                    FzgUebwRufnummer = m_innerGUI.GetActiveLineFromMenu();
                    SwitchToFahrzeugueberwachungAktiv();
                    break;
                case DisplayState.FunkSystem:
                case DisplayState.Zugdaten:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The screen is drawn first, then the connection opens. StateChanged later moves the
        /// screen on to the call or back to the main screen.
        /// </summary>
        public void button_FDL_pressed()
        {
            if (CurrentDisplayState == DisplayState.Hauptmenue && m_connManager.GetMode() == Mode.GSM_R)
            {
                SwitchToOutgoingCall(Symbol.FDL, null);
                m_connManager.OpenConnection(CommunicationTarget.Fdl);
            }
        }

        public void button_ZUB_pressed()
        {
            if (CurrentDisplayState == DisplayState.Hauptmenue && m_connManager.GetMode() == Mode.GSM_R)
                SwitchToZUBRuf();
        }

        public void button_Durchsage_pressed()
        {
            if (CurrentDisplayState == DisplayState.Hauptmenue && m_connManager.GetMode() == Mode.GSM_R)
                SwitchToDurchsage();
        }

        public void button_LokLok_pressed()
        {
        }

        /// <summary>
        /// Works from any screen and in any mode. A "send_train_radio_sos" package goes to the ZSG,
        /// then an SOS connection is opened. The resulting state change draws the emergency screen.
        /// </summary>
        public void button_SOS_pressed()
        {
            SendSOSKeyCommandToZusi3();
            m_connManager.OpenConnection(CommunicationTarget.SOS);
        }
        #endregion

        /// <summary>
        /// The two "Sprechen" commands share one symbol, as do the two ZUB variants. Any command
        /// not listed maps to KEIN, so no symbol is drawn.
        /// </summary>
        private Symbol GetSymbolFromAnalogCommand(AnalogCommand cmd)
        {
            switch(cmd)
            {
                case AnalogCommand.Kommando_001_Sprechen:
                case AnalogCommand.Kommando_020_Sprechen_ohne_Zuordnung:
                    return Symbol.A_SPRECHEN;
                case AnalogCommand.Kommando_009_Sprechen_ZUB:
                case AnalogCommand.Kommando_022_Sprechen_ZUB_ohne_Zuordnung:
                    return Symbol.A_SPRECHEN_ZUB;
                case AnalogCommand.Kommando_021_Sprechen_Vermittung:
                    return Symbol.A_SPRECHEN_VERMITTLUNG;
                case AnalogCommand.Kommando_099_Quittieren:
                    return Symbol.A_QUITTIEREN;
                case AnalogCommand.Kommando_023_Annullieren:
                    return Symbol.A_ANNULIEREN;
                case AnalogCommand.Kommando_008_Nothalt:
                    return Symbol.A_NOTHALT;
                case AnalogCommand.Kommando_006_ZS_erwarten_BA_a:
                    return Symbol.A_ZS_ERWARTEN_BA_A;
                case AnalogCommand.Kommando_007_ZS_erwarten_BA_e:
                    return Symbol.A_ZS_ERWARTEN_BA_E;
                case AnalogCommand.Kommando_002_Fz_kuerzen:
                    return Symbol.A_FZ_KUERZEN;
                case AnalogCommand.Kommando_003_Fz_verlaengern:
                    return Symbol.A_FZ_VERLAENGERN;
                case AnalogCommand.Kommando_004_Bremse_loesen:
                    return Symbol.A_BREMSE_LOESEN;
                case AnalogCommand.Kommando_024_Test:
                    return Symbol.A_TEST;
                case AnalogCommand.Kommando_025_Anmelden_Zielkennzahl:
                    return Symbol.A_ANMELDEN;
                case AnalogCommand.Kommando_026_Bei_Halt_bei_FD_melden:
                    return Symbol.A_BEI_HALT_BEI_FDL_MELDEN;
                default:
                    return Symbol.KEIN;
            }
        }

        /// <summary>
        /// The package carries only source, target and ID, with no Data.
        /// </summary>
        private void SendSOSKeyCommandToZusi3()
        {
            GALRAVIO.MVB.MVBPackage package = new GALRAVIO.MVB.MVBPackage();
            package.Source = mvbID;
            package.Target = "zsg";
            package.ID = "send_train_radio_sos";
            m_mvb.TransferPackage(package);
        }

        private void ZugdatenAnmeldenGSMR()
        {
            // Registration is attempted only in Init state, with complete train data and network
            // access. If RegisterWithData fails, the error menu opens.
            if (m_connManager.State == SystemState.Init &&
                    m_connManager.TrainData.IsComplete &&
                    m_connManager.NetworkAccess)
            {
                // The text has three entries with a null first entry, which SwitchToMainScreen
                // draws as an empty line. ConnManager_StateChanged reads entries 1 and 2 to detect
                // the Ready confirmation.
                m_mainMenuText = new String[] { null, "Zugdaten werden", "angemeldet.." };
                SwitchToMainScreen();
                // The false argument is passed unchanged. On success the progress text stays until
                // the Ready state change replaces it or the countdown clears it.
                if (!m_connManager.RegisterWithData(false))
                {
                    SwitchToAnmeldeFehler();
                }
            }
        }
    }
}
