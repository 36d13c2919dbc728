/*
 * Runs an on-screen passenger-information terminal as a WinForms user control that talks to the
 * rest of the program only through MVB packages. The constructor starts MVB initialisation on a
 * worker thread. When that finishes, the control pings the "fis" target and creates a local FIS
 * instance if no "fis_ping" answer arrives within two seconds. Broadcast packets from "fis" and
 * "zsg" update string fields such as stations, destination, delay, line, run and trip list, then
 * invalidate pbFrame, whose Paint handler redraws everything through DrawDisplay. Clicks, the
 * older coordinate grid and digit keys all lead into Button_* handlers, which switch
 * localstate.DISPLAY between pages and send commands back through TransferPackageToFIS.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using GALRAVIO.EBuLa.Tools;
using EBuLaTools;
using Utils = EBuLaTools.Utils;
using GALRAVIO.IBIS;
using GALRAVIO_FIS;

namespace GALRAVIO.FIS_CLIENT
{
    /// <summary>
    /// MDT
    /// </summary>
    public class IBIS_MDT_CONTROL : UserControl
    {
        #region Constants
        /// <summary>
        /// Applied to every paint in pbFrame_Paint; DrawLines switches smoothing off for one
        /// rectangle and then sets it back to this same mode.
        /// </summary>
        private const System.Drawing.Drawing2D.SmoothingMode SMOOTHING_MODE = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        /// <summary>
        /// Set once per paint; none of the draw methods change it afterwards, so all text uses this
        /// hint.
        /// </summary>
        private const System.Drawing.Text.TextRenderingHint TEXT_MODE = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

        
        /// <summary>
        /// Milliseconds slept at the start of most button handlers. Nothing in this class assigns
        /// it, so it keeps its default of 0, and Thread.Sleep(0) only gives up the rest of the
        /// current time slice.
        /// </summary>
        private int BUTTON_SLEEP_TIME;
        private bool USE_DOUBLE_BUFFER;

        /// <summary>
        /// lower values for faster switch time
        /// </summary>
        private float SWITCH_DISPLAY_DISTANCE = 20f;

        /// <summary>
        /// higher values for earlier announcement time
        /// </summary>
        private float ANNOUNCEMENT_DISTANCE = 80f;

        /// <summary>
        /// higher values for earlier show time
        /// </summary>
        private float SHOW_DISPLAY_DISTANCE = 50f;
        /// <summary>
        /// Vertical offset added to the four row positions used by the page drawers. With -145 the
        /// rows start at 209-145=64, 267-145=122, 325-145=180 and 383-145=238, each 58 px apart
        /// with 54 px of usable height.
        /// </summary>
        public int Y_MOVE = -145;
        #endregion

        #region Fields

        private Bitmap imageBackground;
        private Bitmap imageTastatur;
        private Bitmap imageNote;
        /// <summary>
        /// Separate display windows that are created in the constructor and shown only after MVB
        /// initialisation, and only when m_conf.ShowFISDisplays is set; Dispose closes fisDisplay.
        /// </summary>
        private FISDisplay fisDisplay;
        private IBIS_MFD fisIBIS_MFD;
        /// <summary>
        /// Highlighted row on the current page: -1 means none, and 0 to 3 are the four rows from
        /// top to bottom. Button_E, Button_C and the Right buttons read and reset it depending on
        /// the page.
        /// </summary>
        private int selectedIndex = -1;
        /// <summary>
        /// Digits typed on the FIS_ROUTE page. The numpad handlers append to it, and Button_E or a
        /// Right button copies it into tempFIS or sends it before clearing it.
        /// </summary>
        private string selectedBuffer = "";
        /// <summary>
        /// Written by SetDelayDisplay from the sign of m_delay and read by DrawFISData to choose
        /// between a "-" and a "+" prefix.
        /// </summary>
        private bool delayIsNegativ = false;
        private bool manualSelection = true;

        /// <summary>
        /// Texts received from "fis" broadcast packets. The value "Endstation" is drawn as an empty
        /// row and stops the Right buttons from advancing past it.
        /// </summary>
        private string m_start = "";
        private string m_dest = "";
        private string m_station = "";
        private string m_stationP1 = "";
        private string m_stationP2 = "";
        private string m_stationM1 = "";
        private string m_routeSum = "00";
        private string m_route_selected = "00";
        private string m_route_dest = "ZIEL";
        /// <summary>
        /// Gate for all route data. While it is false, the station and destination packets are
        /// ignored, the delay shows dashes, and the G-page Right buttons send nothing.
        /// </summary>
        private bool valid_Route;
        /// <summary>
        /// Last delay reported by "fis". TimeSpan.MaxValue serves as the marker for an unknown
        /// delay and makes SetDelayDisplay show dashes.
        /// </summary>
        private TimeSpan m_delay = TimeSpan.Zero;
        /// <summary>
        /// Display strings produced by SetDelayDisplay and drawn by DrawFISData. DrawFISData may
        /// overwrite them with "-" and " -" when no delay can be shown.
        /// </summary>
        private string minute = "";
        private string second = "";
        /// <summary>
        /// Line and run shown as "L/K" on the G page. They are stored from packets without
        /// triggering a repaint of their own.
        /// </summary>
        private string kurs = "";
        private string linie = "";

        /// <summary>
        /// Working copy of localstate.fis, cloned in Button_Lower1 when the route form opens. It
        /// holds the typed line and run (tempLinie, tempKurs) and the trip list (tempKurse) filled
        /// from "fis_linie_kurs_selection_data".
        /// </summary>
        private GALRAVIO.IBIS.FIS tempFIS;
        /// <summary>
        /// Local FIS instance, created only when no "fis_ping" reply arrives within two seconds
        /// after MVB initialisation.
        /// </summary>
        private GALRAVIO_FIS.FIS m_fis;
        private GALRAVIO.MVB.MVB m_mvb;
        /// <summary>
        /// Created only when this process is the MVB server or m_conf.OldStyleMVB is set; the same
        /// condition guards every use of it.
        /// </summary>
        private MVBDevice.ZSG m_zsg;
        /// <summary>
        /// Cleared just before "request_ping" is sent and set by a "fis_ping" broadcast. The
        /// delayed check in m_mvb_MVBInitializationCompleted reads it to decide whether a local FIS
        /// is needed.
        /// </summary>
        private bool fisAvailable = false;

        #endregion


        #region Properties

        /// <summary>
        /// Scale factors applied in pbFrame_Paint, so all drawing stays in unscaled 800×395
        /// coordinates. Set through ScaleControlValue.
        /// </summary>
        private PointF scaleControlValue = new PointF(1f, 1f);
      
        /// <summary>
        /// Random source id from MVB.GetNewHash, used for the ping and for the train number sent
        /// from the route form.
        /// </summary>
        string mvbID;

        /// <summary>
        /// Picture box that covers the whole control. Its MouseDown, MouseUp and Paint events carry
        /// all input and drawing.
        /// </summary>
        EBuLaTools.PictureBox2 pbFrame;

        #endregion

        #region Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="IBIS_MDT_CONTROL"/> class.
        /// </summary>
        /// <param name="conf">The conf.</param>
        public IBIS_MDT_CONTROL(ref XMLLoader conf, ControlContainer cc,bool forceMVBClient)
        {
            if (!USE_DOUBLE_BUFFER)
            {
                USE_DOUBLE_BUFFER = false;
            }
            else
            {
                USE_DOUBLE_BUFFER = true;
            }

            this.DoubleBuffered = true;
            // Must run before timer2 is touched below, because InitializeComponent creates the
            // timers.
            InitializeComponent();
            controlContainer = cc;
            m_conf = conf;
            
        


            // Only setting 2 produces a DxSound, built with m_conf.Volume and
            // m_conf.SoundErrorMessage. Setting 1 and any other value get NullSound, so later code
            // can always call Sound.
            switch (m_conf.Sound)
            {
                case 1:
                    Sound = new NullSound();
                    break;
                case 2:
                    Sound = new DxSound(m_conf.Volume, m_conf.SoundErrorMessage);
                    break;
                default:
                    Sound = new NullSound();
                    break;
            }

            // localstate receives conf and Sound by reference. It holds the DISPLAY page and the
            // fis object that every handler reads, so it must exist before any event can arrive.
            localstate = new ET42XState(ref conf, ref Sound);
            m_mvb = new GALRAVIO.MVB.MVB(m_conf);

            mvbID = GALRAVIO.MVB.MVB.GetNewHash();
            m_mvb.ShowProgressDialog = false;
            // Both handlers are attached before initialisation starts, so the completion event
            // cannot fire before anyone is listening.
            m_mvb.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
            m_mvb.MVBInitializationCompleted += new GALRAVIO.MVB.MVB.MVBInitializationCompletedHandler(m_mvb_MVBInitializationCompleted);
            // With OldStyleMVB set, this constructor starts no initialisation at all.
            if (!conf.OldStyleMVB)
            {
                // Client mode, Auto mode or the forceMVBClient argument choose client-only
                // initialisation, and any other mode runs InitializeMVB. Either way it runs on a
                // new thread, so the constructor returns at once.
                if (m_conf.MVBMode == MVBMode.Client || m_conf.MVBMode == MVBMode.Auto || forceMVBClient)
                    new Thread(new ThreadStart(m_mvb.InitializeMVBClientOnly)).Start();
                else
                    new Thread(new ThreadStart(m_mvb.InitializeMVB)).Start();
            }
            

            pbFrame = PictureLessFrame.getPictureBox(FrameType.FIS_wm);
            pbFrame.MouseDown += new MouseEventHandler(pbFrame_MouseDown);
            pbFrame.MouseUp += new MouseEventHandler(pbFrame_MouseUp);
            pbFrame.Paint += new PaintEventHandler(pbFrame_Paint);

            this.Controls.Add(pbFrame);

            // Local clock until a "virtual_time" packet from "zsg" replaces it; DrawDatum shows
            // this value.
            vtime = DateTime.Now;
            timer2.Enabled = true;

            // Both displays get the MVB object but stay hidden until initialisation completes.
            // SetupFISDisplay returns without doing anything if localstate, its fis or fisDisplay
            // is null.
            fisDisplay = new FISDisplay(m_mvb);
            fisIBIS_MFD = new IBIS_MFD(m_mvb);
            SetupFISDisplay();

          
            // The control starts on page G, which shows stations, destination and delay.
            localstate.DISPLAY = CURRENT_DISPLAY.G;
        }

        /// <summary>
        /// Smoothing, text hint and scale are set before DrawDisplay. Because of the scale
        /// transform, ScaleControlValue stretches every hard-coded coordinate in the draw methods.
        /// </summary>
        void pbFrame_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            g.SmoothingMode = IBIS_MDT_CONTROL.SMOOTHING_MODE;
            g.TextRenderingHint = IBIS_MDT_CONTROL.TEXT_MODE;

            // set scale of buffering image
            g.ScaleTransform(scaleControlValue.X, scaleControlValue.Y);

            DrawDisplay(e.Graphics);
        }

        void pbFrame_MouseUp(object sender, MouseEventArgs e)
        {

            // GetButton returns null for a point that lies on no button, and the click is then
            // ignored.
            ButtonFunction? bnF = ((PictureBox2)sender).GetButton(e.X, e.Y);

            if (!bnF.HasValue) return;

            // Actions fire on mouse release; only the SOS key is handled on press, in
            // pbFrame_MouseDown.
            switch (bnF.Value)
            {
                case ButtonFunction.Key_1: Button_1_Pressed(sender,e); break;
                case ButtonFunction.Key_2: Button_2_Pressed(sender, e); break;
                case ButtonFunction.Key_3: Button_3_Pressed(sender, e); break;
                case ButtonFunction.Key_4: Button_4_Pressed(sender, e); break;
                case ButtonFunction.Key_5: Button_5_Pressed(sender, e); break;
                case ButtonFunction.Key_6: Button_6_Pressed(sender, e); break;
                case ButtonFunction.Key_7: Button_7_Pressed(sender, e); break;
                case ButtonFunction.Key_8: Button_8_Pressed(sender, e); break;
                case ButtonFunction.Key_9: Button_9_Pressed(sender, e); break;
                case ButtonFunction.Key_0: Button_0_Pressed(sender, e); break;
                case ButtonFunction.C: Button_C_Pressed(sender, e); break;
                case ButtonFunction.E: Button_E_Pressed(sender, e); break;

                case ButtonFunction.Button_Right1: Button_Right1(); break;
                case ButtonFunction.Button_Right2: Button_Right2(); break;
                case ButtonFunction.Button_Right3: Button_Right3(); break;
                case ButtonFunction.Button_Right4: Button_Right4(); break;

                case ButtonFunction.Button_Lower1: Button_Lower1(); break;
                case ButtonFunction.Button_Lower2: Button_Lower2(); break;
                case ButtonFunction.Button_Lower3: Button_Lower3(); break;
                case ButtonFunction.Button_Lower4: Button_Lower4(); break;
                case ButtonFunction.Button_Lower5: Button_Lower5(); break;
            }

        }

        void pbFrame_MouseDown(object sender, MouseEventArgs e)
        {
            // Der Rahmen deckt das Control ab: die Taste links unten ist SW (wie in FIS_TERMControl_MouseDown).
            if (((PictureBox2)sender).GetButton(e.X, e.Y) == ButtonFunction.SOS)
                Button_SW_Pressed(sender, e);
        }



        


        #endregion

        #region MVB
        /// <summary>
        /// Finishes start-up once the MVB is ready: shows the displays, marks the control
        /// connected, sets up the ZSG link and mode, and runs the FIS ping handshake.
        /// </summary>
        void m_mvb_MVBInitializationCompleted()
        {
            // The windows and the Enabled flags are changed through Utils.ExecuteThreadSafe
            // because this event can arrive from the initialisation worker thread, not the UI
            // thread.
            if (m_conf.ShowFISDisplays)
            {
                Utils.ExecuteThreadSafe(this, new Action(() =>{
                    fisDisplay.Show();
                    fisIBIS_MFD.Show();
                    this.Enabled = true;
                }));
            }

            // Once true, DrawFISData stops drawing the crossed-out "GPS" mark and no longer forces
            // dashes on GPS grounds alone.
            CONNECTED = true;

            if (m_mvb.IsServer || m_conf.OldStyleMVB)
                m_zsg = new ZSG(m_conf, m_mvb);

            m_mvb.REG_PROCESS_COMPLETETD = true;

            // Same condition as the creation above, so m_zsg is non-null here. IsTryingToConnect
            // prevents a second connection attempt from being started.
            if(m_mvb.IsServer || m_conf.OldStyleMVB)
                if (!m_zsg.IsTryingToConnect)
                    m_zsg.EnableTCPConnection("FIS");

            m_mvb.SetCurrentMode("FIS-TRAM/BUS");

            // Handshake: the flag is cleared, "request_ping" goes to "fis", and a worker waits two
            // seconds. If no "fis_ping" broadcast has set the flag by then, a local FIS is
            // created. A reply later than two seconds still leads to a local instance.
            fisAvailable = false;

            m_mvb.TransferPackage(new MVBPackage() { Source = mvbID, Target = "fis", ID = "request_ping" });
            new Thread(new ThreadStart(
                delegate()
                {
                    Thread.Sleep(2000);
                    if (!fisAvailable)
                    {
                        m_fis = new GALRAVIO_FIS.FIS(Sound, m_mvb, m_conf);
                    }
                }
            )).Start();

            // The container is enabled last, after the mode and the ping have been sent.
            Utils.ExecuteThreadSafe(this, new Action(()=> controlContainer.Enabled = true ));


        }

        /// <summary>
        /// Handles only packets addressed to "broadcast". Within those, only the sources "zsg" and
        /// "fis" with the IDs listed below are acted on; everything else is dropped silently.
        /// </summary>
        void m_mvb_MVBEvent(MVBPackage package)
        {
            if (package.Target == "broadcast")
            {
                switch (package.Source)
                {
                    case "zsg":
                        {
                            switch (package.ID)
                            {
                                case "virtual_time":
                                    // Data must be a DateTime. Each tick also sets GPSStatus,
                                    // which DrawFISData checks before showing the delay.
                                    vtime = (DateTime)package.Data;
                                    localstate.fis.GPSStatus = true;
                                    pbFrame.Invalidate();
                                    return;
                            }
                        }break;
                    case "fis":
                        {
                            switch (package.ID)
                            {
                                case "fis_ping":
                                    fisAvailable = true;
                                    return;
                                case "fis_current_delay":
                                    // Data is the delay as a tick count in a string, and
                                    // long.MinValue stands for unknown. For example "-300000000"
                                    // gives -30 s, while long.MinValue becomes TimeSpan.MaxValue
                                    // and is shown as dashes. A non-numeric string throws
                                    // FormatException.
                                    string tspanstring = (string)package.Data;
                                    long tspan = long.Parse(tspanstring);
                                    if (tspan == long.MinValue)
                                    {
                                        m_delay = TimeSpan.MaxValue;
                                    }
                                    else
                                    {
                                        m_delay = new TimeSpan(tspan);
                                    }
                                    SetDelayDisplay();
                                    pbFrame.Invalidate();
                                    return;

                                case "fis_line":
                                    return;

                                case "fis_destination":
                                    // Each station and destination update is ignored while no
                                    // valid route is set. The last text received under a valid
                                    // route is kept until "fis_no_valid_route" clears it.
                                    if (!valid_Route) return;
                                    m_dest = (string)package.Data;
                                    pbFrame.Invalidate();
                                    return;
                                case "fis_start":
                                    return;
                                case "fis_station":
                                    if (!valid_Route) return;
                                    m_station = (string)package.Data;
                                    pbFrame.Invalidate();
                                    return;
                                case "fis_station_plus_1":
                                    if (!valid_Route) return;
                                    m_stationP1 = (string)package.Data;
                                    pbFrame.Invalidate();
                                    return;
                                case "fis_station_plus_2":
                                    if (!valid_Route) return;
                                    m_stationP2 = (string)package.Data;
                                    pbFrame.Invalidate();
                                    return;
                                case "fis_station_minus_1":
                                    if (!valid_Route) return;
                                    m_stationM1 = (string)package.Data;
                                    pbFrame.Invalidate();
                                    return;
                                case "fis_routes_current_number":
                                    // Written straight into the shared localstate.fis rather than
                                    // tempFIS.
                                    localstate.fis.FahrzielID = (string)package.Data;
                                    pbFrame.Invalidate();
                                    return;
                                case "fis_kurs":
                                    kurs = (string)package.Data;
                                    return;
                                case "fis_linie_ibis":
                                    linie = (string)package.Data;
                                    return;

                                // Only sets the flag; station texts arrive in separate packets
                                // afterwards.
                                case "fis_valid_route_set":
                                    valid_Route = true;
                                    pbFrame.Invalidate();
                                    return;
                                case "fis_no_valid_route":
                                    {
                                        // Clears destination, current station, the next station
                                        // and the start. The flag makes later station packets be
                                        // ignored until "fis_valid_route_set" arrives.
                                        valid_Route = false;
                                        m_dest = "";
                                        m_station = m_stationP1 = m_start = "";
                                        pbFrame.Invalidate();
                                        return;
                                    }

                                case "fis_linie_kurs_selection_data":
                                    // Records are separated by "|||" and fields by "###". For
                                    // example "7###A###B###<ticks>|||" yields one Kurs; the empty
                                    // string after the final separator is skipped by the
                                    // IsNullOrEmpty test.
                                    string data = (string)package.Data;
                                    string[] split = data.Split(new string[] { "|||" }, StringSplitOptions.None);
                                    // The list is replaced, not appended to. tempFIS is set when the
                                    // route form opens; a list that comes before (asked for by another
                                    // terminal) is dropped.
                                    if (tempFIS == null) return;
                                    tempFIS.tempKurse = new List<Kurs>();
                                    foreach (string str in split)
                                    {
                                        if (!string.IsNullOrEmpty(str))
                                        {
                                            // Field 0 is KursName, 1 is Start, 2 is Ziel, and 3 is
                                            // a departure in DateTime ticks shown as a short time.
                                            // A record with fewer than four fields throws
                                            // IndexOutOfRangeException, and a non-numeric fourth
                                            // field throws FormatException.
                                            string[] values = str.Split(new string[] { "###" }, StringSplitOptions.None);
                                            Kurs k = new Kurs()
                                            {
                                                KursName = values[0],
                                                Start = values[1],
                                                Ziel = values[2],
                                                Abfahrt = new DateTime(long.Parse(values[3])).ToShortTimeString()
                                            };
                                            tempFIS.tempKurse.Add(k);
                                        }
                                      
                                    }
                                    return;
                            }
                        } break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Sets fixed appearance options on the inner display: date, next stop and both suppress
        /// flags off, BEV type, big size. It returns early if localstate, its fis or fisDisplay is
        /// missing.
        /// </summary>
        private void SetupFISDisplay()
        {
            if (localstate == null || localstate.fis == null || fisDisplay == null) return;

            fisDisplay.fisInside.FISWithDateDisplay = false;
            fisDisplay.fisInside.FISWithNextStop = false;
            fisDisplay.fisInside.SUPRESS_LINE = false;
            fisDisplay.fisInside.SUPRESS_DEST = false;
            fisDisplay.DisplayType = FISDisplayType.BEV;
            fisDisplay.fisInside.SetBigSize();

        }


        /// <summary>
        /// Cleans up after itself
        /// </summary>
        /// <param name="disposing">The disposing.</param>
        protected override void Dispose(bool disposing)
        {
            // fisDisplay is a separate window, so it is closed and disposed whether or not
            // disposing is true. The components container, which owns the timers, is released only
            // on disposing.
            if (fisDisplay != null && !fisDisplay.IsDisposed)
            {
                fisDisplay.Close();
                fisDisplay.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code generated by the designer
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer_st = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer_eingabe = new System.Windows.Forms.Timer(this.components);
            this.timer_uhr = new System.Windows.Forms.Timer(this.components);
            this.timer_delayDisplay = new System.Windows.Forms.Timer(this.components);
            this.timer_Marker = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            //
            // IBIS_MDT_CONTROL
            //
            this.BackColor = System.Drawing.Color.LightGray;
            this.DoubleBuffered = true;
            this.Name = "IBIS_MDT_CONTROL";
            this.Size = new System.Drawing.Size(800, 600);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FIS_TERMControl_MouseDown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IBIS_MDT_CONTROL_KeyDown);
            this.ResumeLayout(false);
        }
        #endregion

        #region Button-Events
        /// <summary>
        /// Handles the Button_Up_Pressed event of the IBIS_MDT_CONTROL control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        public void Button_Up_Pressed(object sender, EventArgs e)
        {
            // Only repaints and optionally hands focus back through Stuff; no page reacts to up or
            // down.
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

        /// <summary>
        /// Handles the Button_Down_Pressed event of the IBIS_MDT_CONTROL control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        public void Button_Down_Pressed(object sender, EventArgs e)
        {
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

        /// <summary>
        /// Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Button_E_Pressed(object sender, EventArgs e)
        {
            // Enter key: how it advances depends on the current page. After the switch the frame
            // is repainted in every case.
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.INIT:
                    // Only the first Enter on INIT acts. It moves to FIS and sets ZugtaufeOK, so
                    // later presses on INIT do nothing.
                    if (!localstate.fis.ZugtaufeOK)
                    {
                        localstate.DISPLAY = CURRENT_DISPLAY.FIS;
                        localstate.fis.ZugtaufeOK = true;
                        timer2.Enabled = true;
                    }
                    break;
                case CURRENT_DISPLAY.FIS_IBIS_PREROUTE:
                    // Only row 0 leads on: SetupIBIS moves from FIS_IBIS_PREROUTE to FIS_HK. Any
                    // other row, or none, leaves the page unchanged.
                    switch (selectedIndex)
                    {
                        case 0://Yes
                            selectedIndex = -1;
                            SetupIBIS();
                            break;
                        default:
                            break;
                    }
                    break;

                case CURRENT_DISPLAY.FIS_ROUTE:
                    switch (selectedIndex)
                    {
                        // FIS_ROUTE is entered in this class only from Button_Lower1, which sets
                        // tempFIS, so tempFIS is non-null here. Row 0 takes the typed digits as
                        // the line and row 1 as the run; the buffer itself is not cleared.
                        case 0:
                            tempFIS.tempLinie = selectedBuffer;
                            break;
                        case 1:
                            tempFIS.tempKurs = selectedBuffer;
                            break;
                        // The train-number row sends the typed digits as "fis_load_train" with
                        // mvbID as source, clears the input and returns to G. The check below then
                        // finds DISPLAY is G, and SetupIBIS does nothing for that page.
                        case 2:
                            m_mvb.TransferPackage(new MVBPackage() { ID = "fis_load_train", Source = mvbID, Target = "fis", Data = selectedBuffer });
                            selectedBuffer = "";
                            selectedIndex = -1;
                            localstate.DISPLAY = CURRENT_DISPLAY.G;

                            break;
                        case 3:
                            selectedBuffer = "";
                            break;
                    }
                    // Both line and run must be filled before leaving the form. For example, a
                    // line "12" with an empty run returns here and keeps the form open.
                    if (tempFIS.tempLinie == "" || tempFIS.tempKurs == "")
                    {
                        return;
                    }
                    selectedIndex = -1;
                    SetupIBIS();
                    break;

                case CURRENT_DISPLAY.FIS_HK:
                    // A trip must be highlighted. SetupIBIS then sends "fis_load_train" for it and
                    // the page returns to G.
                    if (selectedIndex == -1)
                    {
                        return;
                    }
                    SetupIBIS();
                    localstate.DISPLAY = CURRENT_DISPLAY.G;
                    break;
                default:
                    break;

            }
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

        /// <summary>
        /// FÃ¡Â¤llt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Button_C_Pressed(object sender, EventArgs e)
        {
            // Cancel key: on FIS_ROUTE the first press removes the row highlight and the second
            // leaves for G. FIS_HK and FIS leave for G at once, and INIT ignores it.
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.INIT:
                    break;

                case CURRENT_DISPLAY.FIS_ROUTE:
                    if (selectedIndex == -1)
                    {
                        localstate.DISPLAY = CURRENT_DISPLAY.G;
                    }
                    else
                        selectedIndex = -1;
                    break;

                case CURRENT_DISPLAY.FIS_HK:
                    selectedIndex = -1;
                    localstate.DISPLAY = CURRENT_DISPLAY.G;
                    break;
                case CURRENT_DISPLAY.FIS:
                    localstate.DISPLAY = CURRENT_DISPLAY.G;
                    break;
               default:
                    break;

            }
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

        /// <summary>
        /// Helligkeit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Button_Brightness_Pressed(object sender, EventArgs e)
        {
            // On the route form it deletes the last character of FahrzielID, for example "1234"
            // becomes "123". An empty FahrzielID is left as it is.
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.FIS_ROUTE:
                    if (localstate.fis.FahrzielID.Length > 0)
                        localstate.fis.FahrzielID = localstate.fis.FahrzielID.Remove(localstate.fis.FahrzielID.Length - 1, 1);
                    break;
                default:
                    break;

            }
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }


  
        /// <summary>
        /// Eigene
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Button_Off_Pressed(object sender, EventArgs e)
        {
        }
        #endregion



        #region RightSIDE
        /// <summary>
        /// Opens the route form, and only from page G.
        /// </summary>
        public void Button_Lower1()
        {
            if (localstate.DISPLAY == CURRENT_DISPLAY.G)
            {
                // Works on a clone, so typing on the form does not change localstate.fis. Line and
                // run start empty so that Button_E requires both to be entered again.
                tempFIS = localstate.fis.Clone();
                tempFIS.tempKurs = "";
                tempFIS.tempLinie = "";
                selectedBuffer = "";
                localstate.DISPLAY = CURRENT_DISPLAY.FIS_ROUTE;
            }

            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

        public void Button_Lower2()
        {
        }
        public void Button_Lower3()
        {
        }

        public void Button_Lower4()
        {
            // On page G it toggles the mute state. Other pages just repaint.
            System.Threading.Thread.Sleep(BUTTON_SLEEP_TIME);
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.G:

                    // The packet carries the state before the toggle: while SoundOn is true,
                    // "true" is sent and SoundOn becomes false, which DrawFISData shows with the
                    // crossed speaker icon.
                    if (SoundOn)
                    {
                        TransferPackageToFIS("fis_ibis_stumm", "true");
                    }
                    else
                    {
                        TransferPackageToFIS("fis_ibis_stumm", "false");
                    }
                    SoundOn = !SoundOn;
                    break;
                    

                default:
                    break;
            }
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();

        }

        public void Button_Lower5()
        {
        }


        /// <summary>
        /// Nach oben
        /// </summary>
        public void Button_Right1()
        {
            // Moves up, or on page G skips forward by up to two stops. Each packet sent moves the
            // highlight marker by one.
            System.Threading.Thread.Sleep(BUTTON_SLEEP_TIME);
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.FIS_HK:
                    // On the trip list, row 0 can only be chosen when at least one trip exists.
                    if (tempFIS != null && tempFIS.tempKurse.Count > 0)
                    {
                        selectedIndex = 0;
                    }
                    break;
                case CURRENT_DISPLAY.FIS_IBIS_PREROUTE:
                    selectedIndex = 0;
                    break;
                case CURRENT_DISPLAY.FIS_ROUTE:
                    // Already on the line row: it returns at once, without repainting.
                    if (selectedIndex == 0) return;

                    // Leaving the run row stores the typed run before the buffer is cleared for
                    // the line row.
                    if (selectedIndex == 1)//kurs
                    {
                        tempFIS.tempKurs = selectedBuffer;
                    }

                    selectedIndex = 0;
                    selectedBuffer = "";

                    break;
                case CURRENT_DISPLAY.G:
                    // Checks are against the texts as they are now; the replies arrive later. If
                    // both the stop after next and the next stop are real, the marker rises by 2
                    // and two "fis_switch_to_next_stop" packets go out; if only the next stop is
                    // real, one goes out.
                    if (valid_Route)
                    {
                        if (!string.IsNullOrEmpty(m_stationP2) && m_stationP2 != "Endstation")
                        {
                            markerPosition++;
                            TransferPackageToFIS("fis_switch_to_next_stop", null);
                        }
                        if (!string.IsNullOrEmpty(m_stationP1) && m_stationP1 != "Endstation")
                        {
                            markerPosition++;
                            TransferPackageToFIS("fis_switch_to_next_stop", null);
                        }


                    }

                    break;
               case CURRENT_DISPLAY.FIS:
                    break;

            }
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

        /// <summary>
        /// Haltestellenansage
        /// </summary>
        public void Button_Right2()
        {
            // Selects row 1, or on page G moves forward one stop.
            System.Threading.Thread.Sleep(BUTTON_SLEEP_TIME);
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.FIS_HK:
                    // Row 1 needs at least two trips in the list.
                    if (tempFIS != null && tempFIS.tempKurse.Count > 1)
                    {
                        selectedIndex = 1;
                    }
                    break;
                case CURRENT_DISPLAY.FIS_IBIS_PREROUTE:
                    selectedIndex = 1;
                    break;
                case CURRENT_DISPLAY.FIS_ROUTE:
                    // Coming from the line row, the typed line is stored. If the run row is
                    // already selected, it returns without clearing or repainting.
                    if (selectedIndex == 0)//linie
                    {
                        tempFIS.tempLinie = selectedBuffer;
                    }
                    else if (selectedIndex == 1)//kurs
                    {
                        return;
                    }

                    selectedIndex = 1;
                    selectedBuffer = "";

                    break;

                case CURRENT_DISPLAY.G:
                    if (valid_Route)
                        if (!string.IsNullOrEmpty(m_stationP1) && m_stationP1 != "Endstation")
                        {
                            markerPosition++;
                            TransferPackageToFIS("fis_switch_to_next_stop", null);
                        }

                    break;
               case CURRENT_DISPLAY.FIS:
                    break;

            }
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

        /// <summary>
        /// Zielansage
        /// </summary>
        public void Button_Right3()
        {
            // Selects row 2, or on page G requests a stop announcement.
            System.Threading.Thread.Sleep(BUTTON_SLEEP_TIME);
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.FIS_HK:
                    // Unlike Right1 and Right2, this reads tempFIS.tempKurse without a null check
                    // on tempFIS.
                    if (tempFIS.tempKurse.Count > 2)
                    {
                        selectedIndex = 2;
                    }
                    break;
                case CURRENT_DISPLAY.FIS_IBIS_PREROUTE:
                    selectedIndex = 2;
                    break;
                case CURRENT_DISPLAY.FIS_ROUTE:
                    selectedIndex = 2;
                    selectedBuffer = "";

                    break;
                case CURRENT_DISPLAY.G:
                    if (valid_Route)
                    {
                        // The announcement also resets the highlight marker to 0, the
                        // current-station row.
                        TransferPackageToFIS("fis_announce_stop", null);
                        markerPosition = 0;
                    }
                    break;
                case CURRENT_DISPLAY.FIS:
                    break;

            }
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

        /// <summary>
        /// Nach unten
        /// </summary>
        public void Button_Right4()
        {
            // Selects row 3 on the trip list, adds a "4" on the route form, or moves back one stop
            // on page G.
            System.Threading.Thread.Sleep(BUTTON_SLEEP_TIME);
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.FIS_HK:
                    if (tempFIS.tempKurse.Count > 3)
                    {
                        selectedIndex = 3;
                    }
                    break;
                case CURRENT_DISPLAY.FIS_ROUTE:
                    // FahrzielID is capped at six characters, for example "12345" becomes "123454"
                    // and is then left unchanged.
                    if (localstate.fis.FahrzielID.Length < 6)
                        localstate.fis.FahrzielID += "4";
                    break;
                case CURRENT_DISPLAY.G:
                    if (valid_Route)
                    {
                        // Unlike the forward moves, this has no check for the first stop: every
                        // press sends "fis_switch_to_prev_stop" and lowers the marker.
                        markerPosition--;
                        TransferPackageToFIS("fis_switch_to_prev_stop", null);
                    }


                    break;

               default:
                    break;

            }
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

        #endregion
        #region NUMPAD
        /// <summary>
        /// Digit key: on FIS_ROUTE it appends "1" to selectedBuffer with no length limit. On other
        /// pages it only repaints. Button_2 to Button_0 below follow the same pattern with their
        /// own digit.
        /// </summary>
        public void Button_1_Pressed(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(BUTTON_SLEEP_TIME);
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.FIS_ROUTE:
                    selectedBuffer += "1";
                    break;
                default:
                    break;

            }
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

        /// <summary>
        /// Same as Button_1_Pressed with the digit "2".
        /// </summary>
        public void Button_2_Pressed(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(BUTTON_SLEEP_TIME);
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.FIS_ROUTE:
                    selectedBuffer += "2";
                    break;
                default:
                    break;

            }
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }


        /// <summary>
        /// Same as Button_1_Pressed with "3"; also reached by the top-right cell of the older click
        /// grid.
        /// </summary>
        public void Button_3_Pressed(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(BUTTON_SLEEP_TIME);
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.FIS_ROUTE:
                    selectedBuffer += "3";
                    break;
                default:
                    break;
            }

            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

        public void Button_4_Pressed(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(BUTTON_SLEEP_TIME);
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.FIS_ROUTE:
                    selectedBuffer += "4";
                    break;
                default:
                    break;

            }

            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

        public void Button_5_Pressed(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(BUTTON_SLEEP_TIME);
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.FIS_ROUTE:
                    selectedBuffer += "5";
                    break;
                default:
                    break;

            }
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

        public void Button_6_Pressed(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(BUTTON_SLEEP_TIME);
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.FIS_ROUTE:
                    selectedBuffer += "6";
                    break;
                default:
                    break;

            }
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

        public void Button_7_Pressed(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(BUTTON_SLEEP_TIME);
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.FIS_ROUTE:
                    selectedBuffer += "7";
                    break;
                default:
                    break;
            }
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

        public void Button_8_Pressed(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(BUTTON_SLEEP_TIME);
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.FIS_ROUTE:
                    selectedBuffer += "8";
                    break;
                default:
                    break;

            }
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

        public void Button_9_Pressed(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(BUTTON_SLEEP_TIME);
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.FIS_ROUTE:
                    selectedBuffer += "9";
                    break;
                default:
                    break;

            }
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

        /// <summary>
        /// Same pattern with "0"; reached from both Keys.D0 and Keys.NumPad0.
        /// </summary>
        public void Button_0_Pressed(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(BUTTON_SLEEP_TIME);
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.FIS_ROUTE:
                    selectedBuffer += "0";
                    break;
                default:
                    break;

            }

            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }
        #endregion

        /// <summary>
        /// Opens a modal DialogBox and writes its number and run into localstate.fis. It then
        /// rebuilds the FIS with SetupFISWithNo in either branch.
        /// </summary>
        public void Button_SW_Pressed(object sender, EventArgs e)
        {
            DialogBox d = new DialogBox(ref localstate, m_conf.TopMost);
            d.ShowDialog();
            // Text that still contains "<" is not taken. FahrzielID then falls back to the fixed
            // "010101", and KursID and UserEnabled keep their old values.
            if (d.tb_Number.Text.IndexOf("<") == -1)
            {
                localstate.fis.ZugtaufeOK = true;
                localstate.fis.FahrzielID = d.tb_Number.Text;
                localstate.fis.KursID = d.tb_Run.Text;
                localstate.fis.SetupFISWithNo();
                localstate.fis.UserEnabled = true;
            }
            else
            {
                localstate.fis.ZugtaufeOK = true;
                localstate.fis.FahrzielID = "010101";
                localstate.fis.SetupFISWithNo();
            }
            pbFrame.Invalidate();
            if (m_conf.FocusToZusi) Stuff.SetFocusToZusi();
        }

    
        #region Properties

        /// <summary>
        /// Scale for the whole drawing. pbFrame is resized from the 800×395 base, for example (1.5,
        /// 1.5) gives 1200×592, with 592.5 truncated by the int cast. pbFrame_Paint applies the
        /// same factors.
        /// </summary>
        public PointF ScaleControlValue
        {
            get { return scaleControlValue; }
            set
            {
                scaleControlValue = value;
                pbFrame.SizeMode = PictureBoxSizeMode.StretchImage;
                pbFrame.Width = (int)(800 * value.X);
                pbFrame.Height = (int)(395 * value.Y);

                pbFrame.Invalidate();
                this.Invalidate();
            }
        }


        #endregion
       
        #region Helper methods
        /// <summary>
        /// Exposes the MVB object so that other code can send and receive on the same bus.
        /// </summary>
        public GALRAVIO.MVB.MVB WidgetMVB { get { return m_mvb; } }

        

        /// <summary>
        /// Moves the route form on in three stages. From FIS_ROUTE it sends line and run joined by
        /// "#", for example "12#3", and goes to FIS_IBIS_PREROUTE. From there it goes to FIS_HK.
        /// From FIS_HK it loads the highlighted trip by its KursName.
        /// </summary>
        void SetupIBIS()
        {
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.FIS_ROUTE:
                    TransferPackageToFIS("fis_send_linie_kurs_selection_data", tempFIS.tempLinie + "#" + tempFIS.tempKurs);
                    localstate.DISPLAY = CURRENT_DISPLAY.FIS_IBIS_PREROUTE;
                    break;

                case CURRENT_DISPLAY.FIS_IBIS_PREROUTE:
                    localstate.DISPLAY = CURRENT_DISPLAY.FIS_HK;
                    break;

                case CURRENT_DISPLAY.FIS_HK:
                    // The Right buttons only set an index when enough trips exist, but a list asked
                    // for by another terminal can replace this one afterwards: nothing is loaded then.
                    if (selectedIndex < 0 || selectedIndex >= tempFIS.tempKurse.Count) return;
                    Kurs selectedKurs = tempFIS.tempKurse[selectedIndex];
                    TransferPackageToFIS("fis_load_train", selectedKurs.KursName);
                    break;
            }
        }

        /// <summary>
        /// Static and so shared by every instance. BACK_COLOR is both the panel fill and the text
        /// colour on highlighted rows.
        /// </summary>
        public static Color FILL_COLOR = Color.LightGray;
        public static Color BACK_COLOR = Color.LightGray;
        public static Color BLACK_COLOR = Color.Black;

        #endregion
        #region "Backbuffer-Stuff"
        bool inverse_display = false;

        // Flag for 'Inverse display' mode

        private Bitmap m_backBuffer;
        private System.Drawing.Graphics g; // var for doublebuffering

        /// <summary>
        /// Highlight position relative to the current station, raised by the forward buttons,
        /// lowered by Right4 and reset by Right3. DrawFISData highlights a row only for values from
        /// -2 to 1.
        /// </summary>
        private int markerPosition = 0;
        #endregion
        #region Artist


        /// <summary>
        /// Pads to two digits, for example 7 gives "07" and 12 gives "12".
        /// </summary>
        private static string GetLeadingZeroTwoDigits(int val)
        {
            if (val < 10) return "0" + val.ToString();
            else return val.ToString();
        }

        /// <summary>
        /// Pads to three characters, for example "5" gives "005" and "42" gives "042". An empty
        /// string and strings of three or more characters come back unchanged.
        /// </summary>
        private static string GetLeadingZeroThreeDigits(string val)
        {
            if (val.Length >= 3) return val;
            if (val.Length >= 2) return "0" + val;
            if (val.Length >= 1) return "00" + val;
            return val;
        }

        /// <summary>
        /// Time shown by DrawDatum. It starts as the local clock and is replaced by each
        /// "virtual_time" packet.
        /// </summary>
        private DateTime vtime = DateTime.Now;

        public bool GLOBAL_SOUND = true;
        /// <summary>
        /// Set once MVB initialisation completes.
        /// </summary>
        private bool CONNECTED = false;


        public SoundInterface Sound;
        private Color BRIGHT = Color.WhiteSmoke;
        private Color DARK = Color.DarkGray;
        private Color BLACK = Color.Black;

        /// <summary>
        /// Local mute state toggled by Button_Lower4. False draws the crossed speaker icon.
        /// </summary>
        private bool SoundOn = true;

        /// <summary>
        /// Draws the time as hh:mm:ss at x 98 and the date string from Misc.getDateString without
        /// its first four characters at x 172, both in a 4.5 mm bold font.
        /// </summary>
        public void DrawDatum(ref Graphics pg)
        {

            string t = Misc.getDateString(vtime);
            Font myZeit = new Font("Arial", 4.5F, FontStyle.Bold, GraphicsUnit.Millimeter);
            string time = GetDigitWithLeadingZero(vtime.Hour) + ":" + GetDigitWithLeadingZero(vtime.Minute) + ":" + GetDigitWithLeadingZero(vtime.Second);
            pg.DrawString(time, myZeit, new SolidBrush(BLACK), 98, 119);
            pg.DrawString(t.Substring(4, t.Length - 4), myZeit, new SolidBrush(BLACK), 172, 119);
        }

        /// <summary>
        /// Same padding as GetLeadingZeroTwoDigits, but it works on the string length.
        /// </summary>
        private string GetDigitWithLeadingZero(int p)
        {
           string current = p.ToString();
           if (current.Length < 2)
              current = "0" + current;
         return current;
        }

        /// <summary>
        /// Paints one frame: it clears the panel, draws the frame lines, draws the page for
        /// localstate.DISPLAY, and draws the date and time last so they appear on top.
        /// </summary>
        public void DrawDisplay(Graphics pg)
        {
            int X_MOVE=8;
            int Y_MOVE2 = -147;

            // With X_MOVE 8 and Y_MOVE2 -147, the panel starts at (99, 33) and is 406×300.
            pg.FillRectangle(new SolidBrush(BACK_COLOR), 91+X_MOVE, 180 + Y_MOVE2, 406, 300);

            DrawLines(ref pg,X_MOVE,Y_MOVE2);
            // Page content uses Y_MOVE for its vertical offset instead, so the frame offset is
            // reset to zero here.
            Y_MOVE2 = 0;
            switch (localstate.DISPLAY)
            {
                case CURRENT_DISPLAY.G:
                    DrawFISData(ref pg, X_MOVE, Y_MOVE2);
                    break;
                case CURRENT_DISPLAY.FIS_ROUTE:
                    DrawLineData(ref pg, X_MOVE, Y_MOVE2);
                    break;
                case CURRENT_DISPLAY.FIS_IBIS_PREROUTE:
                    DrawSelections(ref pg, X_MOVE, Y_MOVE2);
                    break;
                case CURRENT_DISPLAY.FIS_HK:
                    DrawAvailableKurse(ref pg, X_MOVE, Y_MOVE2);
                    break;

                case CURRENT_DISPLAY.FIS_IBIS_COMMAND:
                    DrawIBISCommand(ref pg, X_MOVE, Y_MOVE2);
                    break;
                case CURRENT_DISPLAY.FIS:
                    break;
            }
            DrawDatum(ref pg);
        }

        public void DrawIBISCommand(ref Graphics pg, int X_MOVE, int Y_MOVE2)
        {
        }

        /// <summary>
        /// Draws the page with three choices ("Relativer Fahrplan", "Route", "Ziel") and an empty
        /// fourth row. Button_E moves on only from row 0.
        /// </summary>
        private void DrawSelections(ref Graphics pg, int X_MOVE, int Y_MOVE2)
        {
            int line_3_y = 383 + Y_MOVE + Y_MOVE2;
            int line_2_y = 325 + Y_MOVE + Y_MOVE2;
            int line_1_y = 267 + Y_MOVE + Y_MOVE2;
            int line_0_y = 209 + Y_MOVE + Y_MOVE2;
            Pen p = new Pen(BLACK_COLOR, 1f);
            Brush b = new SolidBrush(BLACK_COLOR);
            Brush whiteBrush = new SolidBrush(BLACK_COLOR);
            Pen white_pen = new Pen(BLACK_COLOR);
            Font myFont = new Font("Arial", 18f, FontStyle.Bold);
            int offset = 0;
            // The highlight rectangle starts at x 265, is 237×54, and sits at the selected row's
            // y, for example 122 for row 1. With -1, no rectangle is drawn.
            switch (selectedIndex)
            {
                case 3:
                    pg.FillRectangle(whiteBrush, 257 + X_MOVE, line_3_y, 237, 54);
                    break;
                case 2:
                    pg.FillRectangle(whiteBrush, 257 + X_MOVE, line_2_y, 237, 54);
                    break;

                case 1:
                    pg.FillRectangle(whiteBrush, 257 + X_MOVE, line_1_y,  237, 54);
                    break;

                case 0:
                    pg.FillRectangle(whiteBrush, 257 + X_MOVE, line_0_y,  237, 54);
                    break;
            }

            // The labels do not use the trip list, but nothing is drawn while tempKurse is null.
            if (tempFIS.tempKurse == null) return;
            for (int i = 0; i < 4; i++)
            {
                Brush BLACK_OR_BLUE = b;
                // Text on the highlighted row is drawn in BACK_COLOR so it stands out against the
                // filled rectangle.
                if (offset == selectedIndex)
                    BLACK_OR_BLUE = new SolidBrush(BACK_COLOR);
                
                string text = "";
                SizeF txtsize = SizeF.Empty;
                switch (i)
                {
                    case 0: 
                        text = "Relativer Fahrplan";
                        break;
                    case 1:
                        text = "Route";
                break;
                case 2:
                        text = "Ziel";
                break;
                }
                txtsize = pg.MeasureString(text, myFont);
                // Labels are right-aligned to x 258+8+240=506. Rows sit at y 78, 136, 194 and 252.
                pg.DrawString(text, myFont, BLACK_OR_BLUE, 258+X_MOVE+240-txtsize.Width, 78+(offset)*(58));

                offset++;
            }
        }

        /// <summary>
        /// Lists the trips received for the chosen line and run, one per row, with the selected
        /// trip highlighted.
        /// </summary>
        private void DrawAvailableKurse(ref Graphics pg, int X_MOVE, int Y_MOVE2)
        {
            int line_3_y = 383 + Y_MOVE + Y_MOVE2;
            int line_2_y = 325 + Y_MOVE + Y_MOVE2;
            int line_1_y = 267 + Y_MOVE + Y_MOVE2;
            int line_0_y = 209 + Y_MOVE + Y_MOVE2;
            Pen p = new Pen(BLACK_COLOR, 1f);
            Brush b = new SolidBrush(BLACK_COLOR);
            Brush whiteBrush = new SolidBrush(BLACK_COLOR);
            Pen white_pen = new Pen(BLACK_COLOR);
            Font myFont = new Font("Arial", 12f, FontStyle.Bold);
            int offset = 0;
            switch (selectedIndex)
            {
                case 3:
                    pg.FillRectangle(whiteBrush, 257 + X_MOVE, line_3_y, 237, 54);
                    break;
                case 2:
                    pg.FillRectangle(whiteBrush, 257 + X_MOVE, line_2_y, 237, 54);
                    break;

                case 1:
                    pg.FillRectangle(whiteBrush, 257 + X_MOVE, line_1_y, 237, 54);
                    break;

                case 0:
                    pg.FillRectangle(whiteBrush, 257 + X_MOVE, line_0_y, 237, 54);
                    break;
            }

            if (tempFIS.tempKurse == null) return;
            // Each trip uses one 58 px row: departure at y 82, start at 70 and destination at 94,
            // plus 58 per row. Trips beyond the fourth are drawn further down, but the Right
            // buttons can only select rows 0 to 3.
            foreach(Kurs k in tempFIS.tempKurse)
            {
                Brush BLACK_OR_BLUE = b;
                if (offset == selectedIndex)
                    BLACK_OR_BLUE = new SolidBrush(BACK_COLOR);
                
                pg.DrawString(k.Abfahrt, myFont, BLACK_OR_BLUE, 258+X_MOVE, (82 + (offset) * (58)));
                pg.DrawString(k.Start, myFont, BLACK_OR_BLUE, 310 + X_MOVE, (70 + (offset) * (58)));
                pg.DrawString(k.Ziel, myFont, BLACK_OR_BLUE, 310 + X_MOVE, (94 + (offset) * (58)));
                offset++;
            }
        }



        /// <summary>
        /// Draws the route form: four labelled rows with boxes on the right. The active row shows
        /// "&lt;" followed by the typed digits.
        /// </summary>
        private void DrawLineData(ref Graphics pg, int X_MOVE, int Y_MOVE2)
        {

            pg.TranslateTransform(0, 0);
            Pen p = new Pen(BLACK_COLOR, 1f);
            Brush b = new SolidBrush(BLACK_COLOR);

            Font myFahrnummer = new Font("Arial", 12, FontStyle.Bold);
            pg.DrawString("Linie", myFahrnummer, b, 255+X_MOVE, 82);
            pg.DrawString("Kurs", myFahrnummer, b, 255+X_MOVE, 140);
            pg.DrawString("Zugnummer", myFahrnummer, b, 255+X_MOVE, 198);
            pg.DrawString("Fahrer", myFahrnummer, b, 255+X_MOVE, 256);

            
            // The boxes sit at a fixed x of 400 and are not shifted by X_MOVE.
            pg.DrawRectangle(p, 400, 75, 100, 32);
            pg.DrawRectangle(p, 400, 133, 100, 32);
            pg.DrawRectangle(p, 400, 191, 100, 32);
            pg.DrawRectangle(p, 400, 249, 100, 32);
            string text = "";
            // The active row shows what is being typed. Other rows show the value already stored
            // in tempFIS.
            if (selectedIndex == 0)
                text = "<" + selectedBuffer;
            else
                text = tempFIS.tempLinie;
            SizeF txtsize = pg.MeasureString(text, myFahrnummer);
            // Values are right-aligned to x 498, just inside each box's right edge at 500.
            pg.DrawString(text, myFahrnummer, b, 490+X_MOVE - txtsize.Width, 82);
            if (selectedIndex == 1)//kurs
                text = "<" + selectedBuffer;
            else
                text = tempFIS.tempKurs;
            txtsize = pg.MeasureString(text, myFahrnummer);
            pg.DrawString(text, myFahrnummer, b, 490+X_MOVE - txtsize.Width, 140);
            if (selectedIndex == 2)//zugnr
                text = "<" + selectedBuffer;
            else
                text = "";//selected row is not recognized, only one row is input anyway
            txtsize = pg.MeasureString(text, myFahrnummer);
            pg.DrawString(text, myFahrnummer, b, 490 + X_MOVE - txtsize.Width, 198);
            if (selectedIndex == 3)//zugnr
                text = "<" + selectedBuffer;
            else
                text = "";//selected row is not recognized, only one row is input anyway
            txtsize = pg.MeasureString(text, myFahrnummer);
            pg.DrawString(text, myFahrnummer, b, 490+X_MOVE - txtsize.Width, 256);
        }



        /// <summary>
        /// Draws the fixed frame: panel outline, dividers, the blue bottom bar, and the separators
        /// 2 px above rows 1 to 3. On page G it also draws the "L/K" and speaker icons.
        /// </summary>
        public void DrawLines(ref Graphics pg,int X_MOVE, int Y_MOVE2)
        {
            //warnung, dass dise werden immer ausgeführt, auch wenn sie gedreht sind.
            Pen p_BACK = new Pen(Color.Black, 1f);
            pg.DrawLine(p_BACK, 90 + X_MOVE, 297 + Y_MOVE2, 255 + X_MOVE, 297+Y_MOVE2);
            pg.DrawLine(p_BACK, 255 + X_MOVE, 179 + Y_MOVE2, 255 + X_MOVE, 474+Y_MOVE2);
            pg.DrawLine(p_BACK, 255 + X_MOVE, 210 + Y_MOVE2, 496 + X_MOVE, 210 + Y_MOVE2);
            pg.FillRectangle(new SolidBrush(Color.FromArgb(118,141,172)), 90 + X_MOVE, 442 + Y_MOVE2, 408, 37);
            pg.DrawLine(new Pen(Color.Black), 90 + X_MOVE, 442 + Y_MOVE2, 502, 442  + Y_MOVE2);

            // Smoothing is off only for the 2 px outline rectangle and is then set back to
            // antialiasing for everything drawn later.
            pg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            pg.DrawRectangle(new Pen(Color.Black, 2f), 91+X_MOVE, 180+Y_MOVE2, 406, 300);
            pg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // The row separators use Y_MOVE like the page drawers, not the frame offset passed in.
            Y_MOVE2 = 0;
            int line_3_y = 383 + Y_MOVE + Y_MOVE2;
            int line_2_y = 325 +Y_MOVE + Y_MOVE2;
            int line_1_y = 267 + Y_MOVE + Y_MOVE2;
            int line_0_y = 209 + Y_MOVE + Y_MOVE2;

            Pen p = new Pen(BLACK_COLOR);
            pg.DrawLine(p, 255 + X_MOVE, line_3_y-2, 255 + X_MOVE + 240, line_3_y-2);
            pg.DrawLine(p, 255 + X_MOVE, line_2_y-2, 255 + X_MOVE + 240, line_2_y-2);
            pg.DrawLine(p, 255 + X_MOVE, line_1_y-2, 255 + X_MOVE + 240, line_1_y-2);

            SolidBrush backgroundColorBrush = new SolidBrush(BACK_COLOR);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            Font myF4s = new Font("Arial", 14, FontStyle.Bold);
            // The icon boxes use fixed coordinates and are drawn only on page G.
            if (localstate.DISPLAY == CURRENT_DISPLAY.G)
            {
                pg.FillRectangle(backgroundColorBrush, 116, 297, 33, 33); //flaeche
                pg.FillRectangle(backgroundColorBrush, 366, 297, 33, 33); //flaeche
                pg.DrawString("L/K", myF4s, blackBrush, 114, 302);
                pg.FillEllipse(blackBrush, 370, 318, 8, 8);
                pg.DrawLine(new Pen(Color.Black, 2f), 377, 322, 377, 304);
                pg.FillEllipse(blackBrush, 385, 312, 8, 8);
                pg.DrawLine(new Pen(Color.Black, 2f), 392, 316, 392, 300);
                pg.DrawLine(new Pen(Color.Black, 3f), 377, 304, 392, 300);
                pg.DrawLine(new Pen(Color.Black, 1f), 377, 308, 392, 304);
                pg.DrawRectangle(p, 116, 297, 33, 33);//Rand
                pg.DrawRectangle(p, 366, 297, 33, 33);//Rand
            }
        }

        /// <summary>
        /// Draws page G: the destination title, four station rows with the marker highlight, the
        /// mute and GPS marks, "L/K" and the signed delay.
        /// </summary>
        public void DrawFISData(ref Graphics pg, int X_MOVE, int Y_MOVE2)
        {
            int line_3_y = 383 + Y_MOVE + Y_MOVE2;
            int line_2_y = 325 + Y_MOVE + Y_MOVE2;
            int line_1_y = 267 + Y_MOVE + Y_MOVE2;
            int line_0_y= 209 + Y_MOVE + Y_MOVE2;
            
            Brush b = new SolidBrush(BLACK_COLOR);
            Color FILL_BLUE = Color.FromArgb(118, 141, 172);
            Pen p_blue = new Pen(FILL_BLUE, 2f);
            Brush blueBrush = new SolidBrush(FILL_BLUE);

            // A known destination gives row 3 a blue background even when the marker is elsewhere.
            // A marker on row 3 paints over it in black.
            if (!string.IsNullOrEmpty(m_dest))
            {
                pg.FillRectangle(blueBrush, 257 + X_MOVE - 1, line_3_y - 1, 239, 56);
            }
            

            int Y_SHIFT = -2;
            if (valid_Route)
            {
                int now = markerPosition;

                // The marker position is negated to pick the row. For example markerPosition 0
                // highlights row 2 (current station), 1 highlights row 3, and -2 highlights row 0.
                // Any other value leaves Y_SHIFT at -2, which no row matches.
                switch (-now)
                {
                    case -1://Ziel
                        pg.FillRectangle(b, 257 +X_MOVE+1, line_3_y+1, 235, 52);
                        Y_SHIFT = -1;
                        break;
                    case 0:
                        pg.FillRectangle(b, 257 + X_MOVE+1, line_2_y+1, 235, 52);
                        Y_SHIFT = 0;
                        break;
                    case 1:
                        pg.FillRectangle(b, 257 + X_MOVE+1, line_1_y+1, 235, 52);
                        Y_SHIFT = 1;
                        break;
                    case 2:
                        pg.FillRectangle(b, 257 + X_MOVE+1, line_0_y+1, 235, 52);
                        Y_SHIFT = 2;
                        break;
                }
            }
            

            Font myFontTMP = new Font("Arial", 4, FontStyle.Bold,GraphicsUnit.Millimeter);
            string text = m_dest;
            int j0 = 1;
            SizeF requiredFontSize = new SizeF(0, 0);
            if (valid_Route)
            {
                // A 237×26 black bar at y 35 carries the destination in BACK_COLOR, fitted into
                // 185×25 from a 4 mm start size.
                pg.FillRectangle(b, 257 + X_MOVE, 34 + j0, 237, 26);
                pg.DrawString(text, GetMatchingFont(text, "Arial", FontStyle.Bold, 4f, new SizeF(185, 25), out requiredFontSize, ref pg), new SolidBrush(BACK_COLOR), 256 + X_MOVE, 193 + Y_MOVE2 + Y_MOVE + j0 - requiredFontSize.Height/2);
            }
            
            text = m_station;
            // j runs from 2 down to -1. Row 0 gets m_stationP2, row 1 m_stationP1, row 2 m_station
            // and row 3 m_stationM1. The row whose j equals Y_SHIFT is drawn in BACK_COLOR.
            for (int j = 2; j > -2; j--)
            {
                int line_y = line_0_y;
                
                switch (j)
                {
                    case 2:
                        line_y = line_0_y;
                        break;
                    case 1:
                        line_y = line_1_y;
                        break;
                    case 0:
                        line_y = line_2_y;
                        break;
                    case -1:
                        line_y = line_3_y;
                        break;
                }

                switch (j)
                {
                    case 2:
                        text = m_stationP2;
                        break;
                    case 1:
                        text = m_stationP1;
                        break;
                    case 0:
                        text = m_station;
                        break;
                    case -1:
                        text = m_stationM1;
                        break;
                }
                if (text == "Endstation")
                {
                    text = "";
                }
                Color BLACKorBACKCOLOR = Color.Black;
                if (Y_SHIFT == j)
                    BLACKorBACKCOLOR = BACK_COLOR;
                Font myFont = new Font("Arial", 4.5f, FontStyle.Bold, GraphicsUnit.Millimeter);
                SizeF sizeOftext = pg.MeasureString(text, myFont);
                // Text wider than 230 px at 4.5 mm is split over two lines instead of being
                // shrunk.
                if (sizeOftext.Width > (255 - 25))
                {
                    string text2 = "";
                    string text3 = "";
                    // Words are taken from the end. For "Alpha Beta Gamma", if "Beta Gamma" fits
                    // in 230 px but "Alpha" no longer does, the lower line is "Beta Gamma " and
                    // the upper line is "Alpha ". Once one word overflows, all earlier words go to
                    // the upper line.
                    string[] split = (text).Split(' ');
                    Array.Reverse(split);
                    bool used = false;
                    foreach (string s in split)
                    {
                        if (used || pg.MeasureString(s + text3, myFont).Width > 230)
                        {
                            text2 = s + " " + text2;
                            used = true;
                        }
                        else
                        {
                            text3 = s + " " + text3;
                        }
                    }

                    SizeF requiredFontSize2 = pg.MeasureString(text2, myFont);
                    // Both lines use the height of the upper line. They sit 17 and 39 px below
                    // line_y, less half that height.
                    pg.DrawString(text2, myFont, new SolidBrush(BLACKorBACKCOLOR), 260 + X_MOVE, line_y - (requiredFontSize2.Height / 2) + 29 - 12);
                    pg.DrawString(text3, myFont, new SolidBrush(BLACKorBACKCOLOR), 260 + X_MOVE, line_y - (requiredFontSize2.Height / 2) + 29 + 10);
                }
                else
                {
                    SizeF requiredFontSize2 = new SizeF(0, 0);
                    // One line, shrunk until it fits 230×28, centred around 29 px below the row
                    // top.
                    pg.DrawString(text, GetMatchingFont(text, "Arial", FontStyle.Bold, 4.5f, new SizeF(230, 28), out requiredFontSize2, ref pg), new SolidBrush(BLACKorBACKCOLOR), 260 + X_MOVE, line_y - (requiredFontSize2.Height / 2) + 29);
                }
            }

            // Shifts the speaker and GPS marks down 8 px. The shift is undone before "L/K" and the
            // delay are drawn.
            pg.TranslateTransform(0, 8);
            if (!SoundOn)
            {
                pg.DrawLine(new System.Drawing.Pen(Color.Red, 2.0f), 242, 215, 247, 220);
                pg.DrawLine(new System.Drawing.Pen(Color.Red, 2.0f), 247, 215, 242, 220);
                pg.FillEllipse(System.Drawing.Brushes.Green, 233, 204, 8, 8);
                pg.FillEllipse(System.Drawing.Brushes.Green, 248, 204, 8, 8);
                pg.FillEllipse(new SolidBrush(FILL_COLOR), 235, 206, 4, 4);
                pg.FillEllipse(new SolidBrush(FILL_COLOR), 250, 206, 4, 4);

                pg.DrawLine(new System.Drawing.Pen(Color.Green, 2.0f), 237, 205, 252, 205);
            }
            {
                
                if (!CONNECTED)
                {
                    var font_h = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold);
                    //Infotext
                    Pen p_h = new Pen(Brushes.Red, 2);
                    pg.DrawString("GPS", font_h, Brushes.Blue, 116, 238 + j0);
                    pg.DrawLine(p_h, 122, 257 + j0, 145, 235 + j0);
                }
                pg.TranslateTransform(0, -8);

                Font myFont = new Font("Arial", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
                
                // Line padded to three digits and run stripped of one leading zero. For example
                // linie "5" and kurs "07" give "L/K  005/7".
                if (valid_Route && linie != null && kurs != null)
                {
                    string lin = linie;
                    if (lin.Length == 1)
                        lin = "00" + lin;
                    else if (lin.Length == 2)
                        lin = "0" + lin;
                    string kur = kurs;
                    if (kur.StartsWith("0"))
                        kur = kur.Substring(1);
                    pg.DrawString("L/K  " + lin + "/" + kur, myFont, Brushes.Black, 98, 99 + j0);
                }

                myFont = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Millimeter);
                // Reads as (no GPS status and not connected) or no valid route. It overwrites
                // minute and second themselves, so the dashes stay until SetDelayDisplay writes
                // new values.
                if (!localstate.fis.GPSStatus && !CONNECTED || !valid_Route)
                {
                    minute = "-";
                    second = " -";
                }

                string firstLetter = "";
                if (valid_Route)
                {
                    int secondWidth = 0;
                    if (minute.Length == 2)
                        secondWidth -= 26;
                    // A negative delay gets "-" unless it shows exactly 0:00. A non-negative delay
                    // gets "+" unless it is 0:00, empty, or the double-dash pair.
                    if (delayIsNegativ)
                    {
                        if (!(minute == "0" && second == "00"))
                            firstLetter = "-";
                    }
                    else if (!(minute == "0" && second == "00"))
                        if (!((minute == "") && (second == "")))
                            if (!((minute == "--") && (second == " --")))
                                firstLetter = "+";
                }

                // An empty minute, as before any delay packet, is drawn as "0".
                if (minute == "")
                    minute = "0";
                j0 -= 5;
                SizeF sizeoffirstLetter = pg.MeasureString(firstLetter + minute, myFont);
                // The dash placeholder is drawn alone at x 140 and never gets the prefix. Other
                // values are right-aligned to x 187 together with the sign.
                if (minute == "-")
                {
                    pg.DrawString(minute, myFont, Brushes.Black, 140, 46 + j0);
                }
                else
                {
                    pg.DrawString(firstLetter + minute, myFont, Brushes.Black, 187 - sizeoffirstLetter.Width, 46 + j0);
                }
                pg.DrawString(":", myFont, Brushes.Black, 161 + 7, 44 + j0);
                // An empty seconds string is drawn as "00".
                if (second.Length > 0)
                    pg.DrawString(second, myFont, Brushes.Black, 180, 46 + j0);
                else
                    pg.DrawString("00", myFont, Brushes.Black, 180, 46 + j0);
                pg.TranslateTransform(0, 8);
            }
        }

        /// <summary>
        /// Turns m_delay into minute and second strings rounded to 10 s steps, and sets the sign
        /// flag. Nothing changes while valid_Route is false.
        /// </summary>
        private void SetDelayDisplay()
        {
            if (valid_Route)
            {
                if (m_delay == TimeSpan.MaxValue)
                {
                    minute = "-";
                    second = " -";
                }
                else
                {
                    int s = 0;
                    int m = 0;
                    // Minutes is the 0 to 59 component of the TimeSpan; whole hours are not added
                    // in.
                    m = Math.Abs(m_delay.Minutes);
                    if (m_delay.TotalMilliseconds < 0)
                    {
                        delayIsNegativ = true;
                    }
                    else
                    {
                        delayIsNegativ = false;
                    }
                    // Seconds plus milliseconds are rounded with Math.Round's default to-even
                    // rule. Late delays are then floored to tens: +1:37.6 gives 38 and then
                    // "1:30".
                    if (!delayIsNegativ)
                    {
                        double notround = Math.Round(Math.Abs(m_delay.Seconds + (((float)(m_delay.Milliseconds)) / 1000)), 0);
                        s = (((int)(notround / 10)) * 10);
                    }
                    else
                    {
                        // Early delays are rounded up to tens: -1:37.6 gives 38, Ceiling(3.8)=4
                        // and then "1:40".
                        double notround = Math.Round(Math.Abs(m_delay.Seconds + (((float)(m_delay.Milliseconds)) / 1000)), 0);
                        s = (((int)(Math.Ceiling(notround / 10))) * 10);
                    }
                    // A result of 60 s carries into the minute. For example -0:55 gives
                    // Ceiling(5.5)*10=60 and is shown as 1:00, and +59.7 s rounds to 60 and
                    // becomes 1:00.
                    while (s >= 60)
                    {
                        s -= 60;
                        m += 1;
                    }
                    minute = m + "";
                    second = s + "";
                    if (second.Length < 2)
                        second = "0" + second;
                }
            }
        }

        #endregion


        #region FONT

        /// <summary>
        /// Returns the largest font, going down in 0.1 mm steps from just above topFontSize, whose
        /// measured text fits inside inSize. outSize receives the measured size for that font.
        /// </summary>
        private Font GetMatchingFont(string text,
           string fontFamily,
           FontStyle style,
           float topFontSize,
           SizeF inSize,
           out SizeF outSize, ref Graphics pg)
        {
            float width = inSize.Width;
            float height = inSize.Height;
            // The first try is topFontSize + 0.1. For example, a start of 4.5 is measured at 4.6
            // mm first, then 4.5, 4.4 and so on until the text fits.
            float fontSize = topFontSize + 0.1f;
            Font f;
            do
            {
                f = new Font(fontFamily, fontSize, style, GraphicsUnit.Millimeter);
                outSize = pg.MeasureString(text, f);
                fontSize -= 0.1f;
            }
            while (outSize.Width > width || outSize.Height > height);

            return f;
        }
        #endregion
        #region old clickhandling
        /// <summary>
        /// Hit test on the control's own surface using fixed unscaled rectangles. The regions do
        /// not overlap, so one click triggers at most one handler.
        /// </summary>
        private void FIS_TERMControl_MouseDown(object sender, MouseEventArgs e)
        {
            // The numpad is a 3×4 grid: columns at x 615 to 670, 678 to 732 and 740 to 794, rows
            // at y 40 to 84, 96 to 140, 152 to 196 and 210 to 264, with C and E in the bottom row.
            if (e.Y > 40 && e.Y < 84 && e.X > 740 && e.X < 794)
            {
                Button_3_Pressed(sender, e);
            }
            if (e.Y > 96 && e.Y < 140 && e.X > 740 && e.X < 794)
            {
                Button_6_Pressed(sender, e);
            }
            if (e.Y > 152 && e.Y < 196 && e.X > 740 && e.X < 794)
            {
                Button_9_Pressed(sender, e);
            }
            if (e.Y > 210 && e.Y < 264 && e.X > 740 && e.X < 794)
            {
                Button_E_Pressed(sender, e);
            }
            if (e.Y > 40 && e.Y < 84 && e.X > 678 && e.X < 732)
            {
                Button_2_Pressed(sender, e);
            }
            if (e.Y > 96 && e.Y < 140 && e.X > 678 && e.X < 732)
            {
                Button_5_Pressed(sender, e);
            }
            if (e.Y > 152 && e.Y < 196 && e.X > 678 && e.X < 732)
            {
                Button_8_Pressed(sender, e);
            }
            if (e.Y > 210 && e.Y < 264 && e.X > 678 && e.X < 732)
            {
                Button_0_Pressed(sender, e);
            }
            if (e.Y > 40 && e.Y < 84 && e.X > 615 && e.X < 670)
            {
                Button_1_Pressed(sender, e);
            }
            if (e.Y > 96 && e.Y < 140 && e.X > 615 && e.X < 670)
            {
                Button_4_Pressed(sender, e);
            }
            if (e.Y > 152 && e.Y < 196 && e.X > 615 && e.X < 670)
            {
                Button_7_Pressed(sender, e);
            }
            if (e.Y > 210 && e.Y < 264 && e.X > 615 && e.X < 670)
            {
                Button_C_Pressed(sender, e);
            }
            // The SW key, then Lower1 and Lower4 in the bottom strip, then the four Right buttons
            // in a column at x 538 to 577.
            if (e.Y > 280 && e.Y < 330 && e.X > 7 && e.X < 74)
            {
                Button_SW_Pressed(sender, e);
            }
            if (e.Y > 355 && e.Y < 388 && e.X > 117 && e.X < 154)
            {
                Button_Lower1();
            }
            if (e.Y > 355 && e.Y < 388 && e.X > 372 && e.X < 410)
            {
                Button_Lower4();
            }
            if (e.Y > 62 && e.Y < 94 && e.X > 538 && e.X < 577)
            {
                Button_Right1();
            }
            if (e.Y > 125 && e.Y < 160 && e.X > 538 && e.X < 577)
            {
                Button_Right2();
            }
            if (e.Y > 194 && e.Y < 227 && e.X > 538 && e.X < 577)
            {
                Button_Right3();
            }
            if (e.Y > 260 && e.Y < 295 && e.X > 538 && e.X < 577)
            {
                Button_Right4();
            }
        }
        #endregion
        #region keydownhandling
        /// <summary>
        /// Maps both the top-row digits and the numpad digits to the digit handlers. Any other key
        /// only causes the repaint below.
        /// </summary>
        private void IBIS_MDT_CONTROL_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.D0:
                    Button_0_Pressed(sender, e);
                    break;
                case Keys.D1:
                    Button_1_Pressed(sender, e);
                    break;
                case Keys.D2:
                    Button_2_Pressed(sender, e);
                    break;
                case Keys.D3:
                    Button_3_Pressed(sender, e);
                    break;
                case Keys.D4:
                    Button_4_Pressed(sender, e);
                    break;
                case Keys.D5:
                    Button_5_Pressed(sender, e);
                    break;
                case Keys.D6:
                    Button_6_Pressed(sender, e);
                    break;
                case Keys.D7:
                    Button_7_Pressed(sender, e);
                    break;
                case Keys.D8:
                    Button_8_Pressed(sender, e);
                    break;
                case Keys.D9:
                    Button_9_Pressed(sender, e);
                    break;
                case Keys.NumPad0:
                    Button_0_Pressed(sender, e);
                    break;
                case Keys.NumPad1:
                    Button_1_Pressed(sender, e);
                    break;
                case Keys.NumPad2:
                    Button_2_Pressed(sender, e);
                    break;
                case Keys.NumPad3:
                    Button_3_Pressed(sender, e);
                    break;
                case Keys.NumPad4:
                    Button_4_Pressed(sender, e);
                    break;
                case Keys.NumPad5:
                    Button_5_Pressed(sender, e);
                    break;
                case Keys.NumPad6:
                    Button_6_Pressed(sender, e);
                    break;
                case Keys.NumPad7:
                    Button_7_Pressed(sender, e);
                    break;
                case Keys.NumPad8:
                    Button_8_Pressed(sender, e);
                    break;
                case Keys.NumPad9:
                    Button_9_Pressed(sender, e);
                    break;


            }
            pbFrame.Invalidate();
        }
        #endregion
        #region Old_Protocol_COMs
        /// <summary>
        /// Sends a command to "fis" with the fixed source "gsp_ft95", unlike the ping and the
        /// route-form train load, which use mvbID as source.
        /// </summary>
        private void TransferPackageToFIS(string id, string data)
        {
            m_mvb.TransferPackage(new MVBPackage()
                {
                    ID = id,
                    Data = data,
                    Source = "gsp_ft95",
                    Target = "fis"
                }
            );
        }

        #endregion

        float old_valu = 0.0f;

        DateTime lastTime = new DateTime(0);
        /// <summary>
        /// Shared state of the terminal, holding the current page (DISPLAY) and the fis object. It
        /// is created in the constructor before any handler can run.
        /// </summary>
        public ET42XState localstate;


        #region virtuelle/reale Fahrplanzeit
        /// <summary>
        /// Container that the completion handler enables once MVB start-up has finished.
        /// </summary>
        public ControlContainer controlContainer;
        #endregion


        /// <summary>
        /// Created in InitializeComponent and owned by components, so Dispose releases them. Only
        /// timer2 is enabled, in the constructor.
        /// </summary>
        private System.Windows.Forms.Timer timer_st;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer_eingabe;
        private System.Windows.Forms.Timer timer_uhr;
        private System.Windows.Forms.Timer timer_delayDisplay;
        private System.Windows.Forms.Timer timer_Marker;

        private bool on = true;


        private Color GALRAVIO_BLUE = Color.FromArgb(0, 128, 255);
        private Color GALRAVIO_ORANGE = Color.FromArgb(179, 177, 142);
        private Color GALRAVIO_DARK_ORANGE = Color.FromArgb(192, 129, 0);
        private Color STATUS_BLUE = Color.FromArgb(149, 201, 255);


        /// <summary>
        /// Represents the internal EBULA configuration
        /// </summary>
        public XMLLoader m_conf;

        
    }
}
