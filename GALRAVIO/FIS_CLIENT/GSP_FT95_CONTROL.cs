/*
 * A WinForms control draws a passenger-information terminal: a green four-line text window on the
 * left and a keypad with a column of five keys. It exchanges MVB packages with a "fis" partner.
 * The constructor builds sound, shared state, the MVB object and three display windows, then
 * starts MVB initialization on a background thread and keeps itself disabled until
 * MVBInitializationCompleted enables it. Broadcast packages update the strings to show and set
 * something_changed, and timer1 calls UpdateScreen, which invalidates the control only when that
 * flag is set. MouseDown maps clicks to the Button_*_Pressed handlers, which switch
 * localstate.DISPLAY, edit localstate.fis.FahrzielID or send requests through
 * TransferPackageToFIS.
 */
using System.Drawing.Text;
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVB;
using GALRAVIO.IBIS;
using GALRAVIO.MVBDevice;
using GALRAVIO_FIS;

namespace GALRAVIO.FIS_CLIENT
{
	/// <summary>
	/// Hauptsteuerung für Fahrgastinformation
	/// </summary>
	public class GSP_FT95_CONTROL : System.Windows.Forms.UserControl
	{
    #region Öffentliche Konstanten
    /// <summary>
    /// Vertical shift added to every keypad row in DrawButtons: the first row's top is 150 + (-145)
    /// = 5 and each further row is 51 lower. The hit ranges in FIS_TERMControl_MouseDown are fixed
    /// numbers, so changing this moves the drawn keys but not the areas that react to clicks.
    /// </summary>
    public const int Y_MOVE = -145;
	  #endregion Öffentliche Konstanten

    #region Interne Konstanten
    /// <summary>
    /// Put into Start, Station and StationP1 when "fis_no_valid_route" arrives. Those three
    /// packages are then ignored, so this text stays until a valid route is set again.
    /// </summary>
    private const string NO_VALID_ROUTE_TEXT = "Anzeige leer";
    private const string DSK_SPERRCODE = "1234";
    private const SmoothingMode SMOOTHING_MODE = SmoothingMode.AntiAlias;
    private const TextRenderingHint TEXT_MODE = TextRenderingHint.AntiAliasGridFit;

	  /// <summary>
	  /// Passed with size and style to EBuLaTools.Utils.GetFont in the constructor. FONT_STYLE is
	  /// never assigned, so it keeps the default value Regular.
	  /// </summary>
	  private string FONT_NAME = "Ericsson GA628";
    private string FONT_FILE = "ericssonga628.TTF";
    private float FONT_SIZE = 14f;
    private FontStyle FONT_STYLE;
    #endregion Interne Konstanten

    #region Interne Variablen
    /// <summary>
    /// Set to false in the constructor. When false, Paint draws straight onto e.Graphics and
    /// UpdateScreen only invalidates. When true, drawing goes into m_backBuffer instead.
    /// </summary>
    private bool USE_DOUBLE_BUFFER;
	  /// <summary>
	  /// Holds the target ID that was active when the Inverse key opened target entry, so C can
	  /// restore it.
	  /// </summary>
	  private string BackupFahrZiel = "";
	  /// <summary>
	  /// These three windows are created in the constructor and can be closed and recreated by
	  /// Button_SW_Pressed, so any of them may be null or disposed.
	  /// </summary>
	  private FISDisplay fisDisplay;
    private FISDisplayType disptype = FISDisplayType.FIS_DT7_NORMAL;
	  private FIS_Inside_TFT fisTFT;
	  private IBIS_MFD fisIBIS_MFD;
    /// <summary>
    /// Created only when no "fis_ping" has arrived within two seconds after MVB initialization.
    /// </summary>
    private GALRAVIO_FIS.FIS m_fis;
    private MVB.MVB m_mvb;
    /// <summary>
    /// Applied as ScaleTransform at each paint. Mouse positions are divided by it, so hit-testing
    /// works in unscaled 800x600 layout coordinates.
    /// </summary>
    private PointF scaleControlValue = new PointF(1f, 1f);
    /// <summary>
    /// Start, Dest, Station and StationP1 are filled by "fis_*" broadcast packages and drawn in
    /// lines two to four while in display state G.
    /// </summary>
    private string Start = "";
    private string Dest = "";
    private string Station = "";
    private string StationP1 = "";
    /// <summary>
    /// Route-list values from the fis partner, shown in lines one and three in FIS_ROUTE_LISTE.
    /// </summary>
    private string routeSum = "00";
    private string route_selected = "00";
    private string route_dest = "ZIEL";
    /// <summary>
    /// Gates the start, destination and station packages and the Up, Down and UD keys. It is set
    /// only by "fis_valid_route_set" and cleared by "fis_no_valid_route".
    /// </summary>
    private bool valid_Route;
    private bool nightMode;
    /// <summary>
    /// Random hash from MVB.GetNewHash, used as the source of the "request_ping" package.
    /// </summary>
    private string mvbID;
    private Font f;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Timer timer1;
    private bool inverse_display;
    /// <summary>
    /// g holds the Graphics of the paint in progress. DrawZeile* measure text with g, so these
    /// methods only work during Paint.
    /// </summary>
    private Bitmap m_backBuffer;
    private Graphics g;
    private Color EINGABE = Color.Blue;
    private Color EINGABE_BACKG = Color.WhiteSmoke;
    /// <summary>
    /// Virtual time shown in line one. It starts at the local clock and is replaced by "zsg"
    /// VIRTUAL_TIME broadcasts.
    /// </summary>
    private DateTime vtime;
    public bool GLOBAL_SOUND = true;
    /// <summary>
    /// Set only by MVBInitializationCompleted. While it is false, lines two and three show the
    /// connection fault text and the Inverse key does nothing.
    /// </summary>
    private bool CONNECTED;
    private int stoerung_counter;
    public SoundInterface Sound;
    private int StörPos;
    private string[,] buttons = new string[11, 2];
    /// <summary>
    /// Swapped every second by timer_st_Tick while a fault is active, and reset to gold on black
    /// when there is none.
    /// </summary>
    private Color STÖRUNG_BG = Color.Gold;
    private Color STÖRUNG_FG = Color.Black;
    private Color BRIGHT = Color.WhiteSmoke;
    private Color DARK = Color.DarkGray;
    private Color BLACK = Color.Black;
    private Thread zugkraft_thread;
    private Hashtable ht = new Hashtable();
    private Hashtable ht2 = new Hashtable();
    private Point center;
    public ControlContainer m_cc;
    /// <summary>
    /// Starts as true so the first timer1 tick paints once.
    /// </summary>
    private bool something_changed = true;
    private Color GALRAVIO_BLUE = Color.FromArgb(0, 128, 255);
    private Color GALRAVIO_ORANGE = Color.FromArgb(179, 177, 142);
    private Color GALRAVIO_DARK_ORANGE = Color.FromArgb(192, 129, 0);
    private Color STATUS_BLUE = Color.FromArgb(149, 201, 255);
    public XMLLoader m_conf;
    private float old_valu;
    private DateTime lastTime = new DateTime(0L);
    /// <summary>
    /// Shared state read and written by the key handlers, SetKm, the drawing code and the Switcher
    /// dialog: current display state, fis data, fault manager and window flags.
    /// </summary>
    public ET42XState localstate;
    private System.Windows.Forms.Timer timer_st;
    private System.Windows.Forms.Timer timer2;
    private System.Windows.Forms.Timer timer_eingabe;
    private System.Windows.Forms.Timer timer_uhr;
    /// <summary>
    /// Created on MVB completion only when this node is the server or old-style MVB is configured.
    /// </summary>
    private MVBDevice.ZSG m_zsg;
    private bool on = true;
    /// <summary>
    /// Cleared just before "request_ping" is sent and set by a "fis_ping" reply. The two-second
    /// check in MVBInitializationCompleted reads it.
    /// </summary>
    private bool fisAvailable;
	  #endregion Interne Variablen

  /// <summary>
  /// Order matters here. InitializeComponent must run before the timers are configured, and
  /// localstate must exist before SetupFISDisplay, which returns early while localstate or its fis
  /// is null.
  /// </summary>
  public GSP_FT95_CONTROL(ref XMLLoader conf, ControlContainer cc, bool forceMVBClient)
	{
    // Framework double buffering with all painting done in Paint. This is separate from the
    // USE_DOUBLE_BUFFER back-bitmap path.
    SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
    SetStyle(ControlStyles.AllPaintingInWmPaint, true);
    SetStyle(ControlStyles.UserPaint, true);
      //damit screen flackert weniger

    USE_DOUBLE_BUFFER = false;

    InitializeComponent();

      m_cc = cc;

      // The font is built before the first paint, because every DrawZeile* method uses f.
      f = EBuLaTools.Utils.GetFont(FONT_FILE, FONT_NAME, FONT_SIZE, FONT_STYLE, GraphicsUnit.Point);

      m_conf = conf;

      // Initialisierung Sound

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
      // The state object receives Sound by reference, so it uses the instance chosen above.
      localstate = new ET42XState(ref conf, ref Sound);

      string log_fis = "";
      log_fis = EBuLa.Tools.Utils.getProgramm_Versions_Information();
      EBuLa.Tools.Trace.WriteLine(log_fis);

      // Both handlers are attached before any initialization thread starts, so neither the
      // completion event nor early packages can be missed.
      m_mvb = new MVB.MVB(m_conf);
      mvbID = MVB.MVB.GetNewHash();
      m_mvb.ShowProgressDialog = false;
      m_mvb.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
      m_mvb.MVBInitializationCompleted += new GALRAVIO.MVB.MVB.MVBInitializationCompletedHandler(m_mvb_MVBInitializationCompleted);

      // The else belongs to the inner if. Client modes or forceMVBClient start the client-only
      // initialization, any other mode starts the full one, and with OldStyleMVB set no thread is
      // started here.
      if (!conf.OldStyleMVB)
        if (m_conf.MVBMode == MVBMode.Client || m_conf.MVBMode == MVBMode.Error_Standby_Client || forceMVBClient)
          new Thread(new ThreadStart(m_mvb.InitializeMVBClientOnly)).Start();
        else
          new Thread(new ThreadStart(m_mvb.InitializeMVB)).Start();

      vtime = DateTime.Now;

			// Uses the 800x600 size set in InitializeComponent, giving (400, 300).
			center = new Point(Convert.ToInt32(Width / 2.0), Convert.ToInt32(Height / 2.0));

			// Frame interval in milliseconds: for an FPS value of 25.0, 1/25*1000 rounds to 40,
			// replacing the designer's 30.
			int sec_delay = Convert.ToInt32(Math.Round(1 / XMLLoader.FPS * 1000));
			timer1.Interval = sec_delay;
			timer1.Enabled = true;
      // timer2 moves state FIS to G one second after it is enabled and then stops itself. In any
      // other state its ticks do nothing.
      timer2.Enabled = true;

      fisDisplay = new FISDisplay(m_mvb);
      fisTFT = new FIS_Inside_TFT(m_mvb);
      fisIBIS_MFD = new IBIS_MFD(m_mvb);
      // Passing false selects the normal display type FIS_DT7_NORMAL.
      SetupFISDisplay(false);

      // The control accepts no input until MVBInitializationCompleted enables it together with
      // m_cc.
      Enabled = false;
	}

	/// <summary>
	/// Only broadcast packages are handled. Each case stores the payload and sets
	/// something_changed, and the next timer1 tick repaints from the stored fields.
	/// </summary>
	private void m_mvb_MVBEvent(MVBPackage package)
	{
    // ALLE Anfragen kommen von GSP
    if (package.Target == MVB.MVB.BROADCAST)
    {
      switch (package.Source)
      {
        case "zsg":
          switch (package.ID)
          {
            // A virtual time broadcast also switches on the "GPS" marker in line one.
            case MVBInterface.VIRTUAL_TIME:
              vtime = (DateTime)package.Data;
              localstate.fis.GPSStatus = true;
              return;
          }
          break;
        case "fis":
          switch (package.ID)
          {
            // Reply to "request_ping". It stops the two-second check from creating a local FIS
            // instance.
            case "fis_ping": fisAvailable = true; break;
            // Line packages are accepted but not used.
            case "fis_line": break;
            case "fis_start":
              // Without a valid route the station texts are dropped, so NO_VALID_ROUTE_TEXT stays
              // visible.
              if (!valid_Route)
                return;
              Start = (string)package.Data;
              something_changed = true;
              break;
            case "fis_destination":
              if (!valid_Route)
                return;
              Dest = (string)package.Data;
              something_changed = true;
              break;
            case "fis_station":
              if (!valid_Route)
                return;
              Station = (string)package.Data;
              something_changed = true;
              break;
            case "fis_station_plus_1":
              if (!valid_Route)
                return;
              StationP1 = (string)package.Data;
              something_changed = true;
              break;
            // Route-list values are stored even without a valid route, because they are needed to
            // pick one.
            case "fis_routes_sum":
              routeSum = (string)package.Data;
              something_changed = true;
              break;
            case "fis_routes_current":
              route_selected = (string)package.Data;
              something_changed = true;
              break;
            case "fis_routes_current_dest":
              route_dest = (string)package.Data;
              something_changed = true;
              break;
            // Overwrites FahrzielID, which is also the buffer the digit keys edit in FIS_ROUTE.
            case "fis_routes_current_number":
              localstate.fis.FahrzielID = (string)package.Data;
              something_changed = true;
              break;
            case "fis_valid_route_set":
              valid_Route = true;
              something_changed = true;
              break;
            case "fis_no_valid_route":
              valid_Route = false;
              // Dest is emptied so line two shows only Start, that is NO_VALID_ROUTE_TEXT.
              Dest = "";
              Station = StationP1 = Start = NO_VALID_ROUTE_TEXT;

              something_changed = true;
              break;
          }
          break;
      }
    }
  }

  /// <summary>
  /// Finishes start-up after MVB initialization. It creates the ZSG device when needed, sets the
  /// mode and runs the ping handshake with the fis partner. UI work is marshalled through
  /// ExecuteThreadSafe.
  /// </summary>
  void m_mvb_MVBInitializationCompleted()
    {
      CONNECTED = true;
      // Same condition as the check below, which dereferences m_zsg, so the two must stay
      // identical.
      if (m_mvb.IsServer || m_conf.OldStyleMVB)
      {
        m_zsg = new MVBDevice.ZSG(m_conf, this.m_mvb);
      }
      m_mvb.REG_PROCESS_COMPLETETD = true;

      if (m_mvb.IsServer || m_conf.OldStyleMVB)
      {
        if (!m_zsg.IsTryingToConnect)
        {
          m_zsg.EnableTCPConnection("FIS");
        }
      }
      // Request necessary data
      this.m_mvb.SetCurrentMode("FIS-ZUG");

      // The flag is reset before the request so that only a reply to this ping counts.
      this.fisAvailable = false;
      this.m_mvb.TransferPackage(new GALRAVIO.MVB.MVBPackage() { Source = this.mvbID, Target = "fis", ID = "request_ping" });
      // Waits two seconds on a separate thread. If no "fis_ping" has arrived by then, this node
      // creates its own FIS instance with the shown parameters.
      new System.Threading.Thread(new System.Threading.ThreadStart(() =>
      {
        System.Threading.Thread.Sleep(2000);
        if (!this.fisAvailable)
        {
          m_fis = new GALRAVIO_FIS.FIS(this.Sound, this.m_mvb, this.m_conf, AnsageTyp.NORMAL, 900, 65, 250, FISType.GT6N);
        }
      })).Start();

      // The three windows are shown only when the configuration asks for them.
      if (m_conf.ShowFISDisplays)
      {
        EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
        {
          this.fisDisplay.Show();
          this.fisTFT.Show();
          this.fisIBIS_MFD.Show();
        });
      }
      // Enables the container and this control, so keys start working only after initialization.
      EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
      {
        this.m_cc.Enabled = true;
        base.Enabled = true;
      });
    }
    #region VT628 Setup
    /// <summary>
    /// Does nothing while state, fis data or the display window is missing. Otherwise it turns on
    /// the date and next-stop features and sets the display type: VT64x true gives
    /// FIS_DT7_NORMAL_VT64X, false gives FIS_DT7_NORMAL.
    /// </summary>
    private void SetupFISDisplay(bool VT64x)
    {
      if (localstate == null || localstate.fis == null || this.fisDisplay == null)
        return;

      fisDisplay.fisInside.FISWithDateDisplay = true;
      fisDisplay.fisInside.FISWithNextStop = true;
      fisDisplay.fisInside.VT64xFIS = VT64x;
      if (VT64x)
        fisDisplay.DisplayType = FISDisplayType.FIS_DT7_NORMAL_VT64X;
      else
        fisDisplay.DisplayType = FISDisplayType.FIS_DT7_NORMAL;
      fisDisplay.fisInside.SetBigSize();
    }
    #endregion VT628 Setup

		/// <summary>
		/// The display window and sound playback are stopped whatever the value of disposing.
		/// localstate.fis must be non-null here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{

      if (fisDisplay != null)
        fisDisplay.Dispose();

      localstate.fis.StopPlay();

			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Every timer is owned by components, so disposing components disposes them. timer_st runs
		/// from the start at one second. timer1's 30 ms is replaced in the constructor, and
		/// timer_eingabe and timer_uhr get no Tick handler.
		/// </summary>
		private void InitializeComponent() 
		{
      components = new System.ComponentModel.Container();
      timer1 = new System.Windows.Forms.Timer(components);
      timer_st = new System.Windows.Forms.Timer(components);
      timer2 = new System.Windows.Forms.Timer(components);
      timer_eingabe = new System.Windows.Forms.Timer(components);
      timer_uhr = new System.Windows.Forms.Timer(components);
      //
      // timer1
      //
      this.timer1.Interval = 30;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      //
      // timer_st
      //
      this.timer_st.Enabled = true;
      this.timer_st.Interval = 1000;
      this.timer_st.Tick += new System.EventHandler(this.timer_st_Tick);
      //
      // timer2
      //
      this.timer2.Interval = 1000;
      this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
      //
      // BR185Control
      //
      this.BackColor = System.Drawing.Color.LightGray;
      this.Name = "FIS_TERMControl";
      this.Size = new System.Drawing.Size(800, 600);
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.BR185Control_Paint);
      this.MouseDown += new MouseEventHandler(FIS_TERMControl_MouseDown);
    }
		#endregion

    /// <summary>
    /// Die Versionsnummer
    /// </summary>
    /// <returns></returns>
    public string Version() { return Application.ProductVersion; }

    /// <summary>
    /// Exposes the MVB instance created in the constructor.
    /// </summary>
    public MVB.MVB WidgetMVB
    {
      get
      {
        return m_mvb;
      }
    }


    /// <summary>
    /// Forwards directly to localstate.
    /// </summary>
    public bool addtionalhours
    {
      get { return localstate.addtionalhours; }
      set { localstate.addtionalhours = value; }
    }

    #region TASTER-Aktionen
    /// <summary>
    /// Works only with a valid route. In G it asks the partner for the next stop, and in the route
    /// list for the next route. It does not set something_changed itself.
    /// </summary>
    public void Button_Up_Pressed(object sender, System.EventArgs e)
		{
      if (!valid_Route)
      {
        return;
      }

      if (localstate.DISPLAY == CURRENT_DISPLAY.G)
      {
        TransferPackageToFIS("fis_switch_to_next_stop", null);
      }
      else if (localstate.DISPLAY == CURRENT_DISPLAY.FIS_ROUTE_LISTE)
      {
        TransferPackageToFIS("fis_switch_to_next_route", null);
      }

      

      if (m_conf.FocusToZusi)
				Stuff.SetFocusToZusi();

		}

		/// <summary>
		/// Mirror of Button_Up_Pressed that asks for the previous stop or route, and also requests
		/// a repaint.
		/// </summary>
		public void Button_Down_Pressed(object sender, System.EventArgs e)
		{
      if (!valid_Route)
      {
        return;
      }

      if (localstate.DISPLAY == CURRENT_DISPLAY.G)
      {
        TransferPackageToFIS("fis_switch_to_prev_stop", null);
      }
      else if (localstate.DISPLAY == CURRENT_DISPLAY.FIS_ROUTE_LISTE)
      {
        TransferPackageToFIS("fis_switch_to_prev_route", null);
      }

      something_changed = true;

      if (m_conf.FocusToZusi)
        Stuff.SetFocusToZusi();

    }

		/// <summary>
		/// OK key. From INIT it starts the train-naming phase, and timer2 moves on to G one second
		/// later.
		/// </summary>
		public void Button_E_Pressed(object sender, System.EventArgs e)
		{
      
      switch (localstate.DISPLAY)
      {
        case CURRENT_DISPLAY.INIT:
          if (!localstate.fis.ZugtaufeOK)
          {
            localstate.DISPLAY = CURRENT_DISPLAY.FIS;
            localstate.fis.ZugtaufeOK = true;
            timer2.Enabled = true;
          }
          break;

        case CURRENT_DISPLAY.FIS_ROUTE_LISTE:
        case CURRENT_DISPLAY.FIS_ROUTE:
          // An ID is accepted only if it is longer than four characters or exactly "0": "12345" is
          // loaded, "1234" is ignored and stays in the entry field.
          if (localstate.fis.FahrzielID.Length > 4 || localstate.fis.FahrzielID == "0")
          {
            // Sends the ID, clears the entry, returns to G and resets travel state, so the next
            // stop sequence starts fresh.
            TransferPackageToFIS("fis_load_train", localstate.fis.FahrzielID);
            localstate.fis.FahrzielID = "";

            localstate.DISPLAY = CURRENT_DISPLAY.G;
            localstate.fis.OnTravel = false;
            localstate.fis.SetUp();
            if (fisDisplay != null && this.fisDisplay.fisInside != null)
            {
              fisDisplay.fisInside.ResetET481();
            }
          }
          break;
      }
      something_changed = true;


      if (m_conf.FocusToZusi)
				Stuff.SetFocusToZusi();
    }

		/// <summary>
		/// Cancel key. Target entry, the route list and FIS_UPDATE restore the ID saved by the
		/// Inverse key and return to G. FIS returns to G. Other states are unchanged.
		/// </summary>
		public void Button_C_Pressed(object sender, System.EventArgs e)
		{
        switch (localstate.DISPLAY)
        {
          case CURRENT_DISPLAY.FIS_ROUTE:
          case CURRENT_DISPLAY.FIS_ROUTE_LISTE:
            localstate.fis.FahrzielID = BackupFahrZiel;
            localstate.DISPLAY = CURRENT_DISPLAY.G;
            break;
          case CURRENT_DISPLAY.FIS_UPDATE:
            localstate.fis.FahrzielID = BackupFahrZiel;
            localstate.DISPLAY = CURRENT_DISPLAY.G;
            break;
          case CURRENT_DISPLAY.FIS:
            localstate.DISPLAY = CURRENT_DISPLAY.G;
            break;
        }

      

      something_changed = true;

      if (m_conf.FocusToZusi)
				Stuff.SetFocusToZusi();

    }

		/// <summary>
		/// Only while connected. In G it saves the current ID and opens empty target entry. From
		/// FIS_ROUTE it opens the route list and asks the partner for the selection data. In other
		/// states it does nothing.
		/// </summary>
		public void Button_Inverse_Pressed(object sender, System.EventArgs e)
		{
      if(IsCONNECTED)
      {
        switch (localstate.DISPLAY)
        {
          case CURRENT_DISPLAY.G:
            localstate.DISPLAY = CURRENT_DISPLAY.FIS_ROUTE;
            BackupFahrZiel = localstate.fis.FahrzielID;
            localstate.fis.FahrzielID = "";
            break;
          case CURRENT_DISPLAY.FIS_ROUTE:
          {
            localstate.DISPLAY = CURRENT_DISPLAY.FIS_ROUTE_LISTE;
            localstate.fis.FahrzielID = "";

            TransferPackageToFIS("fis_send_route_selection_data", null);
            break;
          }
        }
      }
      
      something_changed = true;

      if (m_conf.FocusToZusi)
				Stuff.SetFocusToZusi();

		}

		/// <summary>
		/// In target entry this key acts as backspace, so "123" becomes "12". An empty entry stays
		/// empty.
		/// </summary>
		public void Button_Brightness_Pressed(object sender, System.EventArgs e)
		{
      

      switch (localstate.DISPLAY)
      {
        case CURRENT_DISPLAY.FIS_ROUTE:
          if (localstate.fis.FahrzielID.Length > 0)
          {
            localstate.fis.FahrzielID = localstate.fis.FahrzielID.Remove(localstate.fis.FahrzielID.Length - 1, 1);
          }
          break;
      }

      

      something_changed = true;

      if (m_conf.FocusToZusi)
				Stuff.SetFocusToZusi();

    }

		public void Button_Off_Pressed(object sender, EventArgs e)
		{
    }

		/// <summary>
		/// Pattern shared by all digit keys: in FIS_ROUTE the digit is appended while the ID has
		/// fewer than six characters. FIS_UPDATE first switches to FIS_ROUTE and calls the handler
		/// again, so the digit lands in the new state. The recursion ends because the state is now
		/// FIS_ROUTE.
		/// </summary>
		public void Button_1_Pressed(object sender, System.EventArgs e)
		{
      switch (localstate.DISPLAY)
      {
        case CURRENT_DISPLAY.G:
          // In G, key 1 requests the exit-left announcement.
          TransferPackageToFIS("fis_announce_select_exit_left", null);
          break;

        case CURRENT_DISPLAY.FIS_ROUTE:
          if (localstate.fis.FahrzielID.Length < 6)
            localstate.fis.FahrzielID += "1";
          break;
        case CURRENT_DISPLAY.FIS_UPDATE:
          localstate.DISPLAY = CURRENT_DISPLAY.FIS_ROUTE;
          Button_1_Pressed(sender, e);
          break;
        default:

          break;
      }


      

      something_changed = true;

      if (m_conf.FocusToZusi)
				Stuff.SetFocusToZusi();

    }

		/// <summary>
		/// Digit-entry pattern of Button_1_Pressed, appending "2". It has no action in G.
		/// </summary>
		public void Button_2_Pressed(object sender, System.EventArgs e)
		{

      switch (localstate.DISPLAY)
      {
        case CURRENT_DISPLAY.FIS_ROUTE:
          if (localstate.fis.FahrzielID.Length < 6)
            localstate.fis.FahrzielID += "2";
          break;
        case CURRENT_DISPLAY.FIS_UPDATE:
          localstate.DISPLAY = CURRENT_DISPLAY.FIS_ROUTE;
          Button_2_Pressed(sender, e);
          break;
        default:

          break;
      }

      

      something_changed = true;

      if (m_conf.FocusToZusi)
				Stuff.SetFocusToZusi();

    }

		/// <summary>
		/// Digit-entry pattern of Button_1_Pressed, appending "3". In G it requests the exit-right
		/// announcement.
		/// </summary>
		public void Button_3_Pressed(object sender, System.EventArgs e)
		{
      switch (localstate.DISPLAY)
      {
        case CURRENT_DISPLAY.G:
          TransferPackageToFIS("fis_announce_select_exit_right", null);
          break;

        case CURRENT_DISPLAY.FIS_ROUTE:
          if (localstate.fis.FahrzielID.Length < 6)
            localstate.fis.FahrzielID += "3";
          break;
        case CURRENT_DISPLAY.FIS_UPDATE:
          localstate.DISPLAY = CURRENT_DISPLAY.FIS_ROUTE;
          Button_3_Pressed(sender, e);
          break;
        default:

          break;
      }



      
      something_changed = true;

      if (m_conf.FocusToZusi)
				Stuff.SetFocusToZusi();

    }

		/// <summary>
		/// Digit-entry pattern of Button_1_Pressed, appending "4".
		/// </summary>
		public void Button_4_Pressed(object sender, System.EventArgs e)
		{
      switch (localstate.DISPLAY)
      {
        case CURRENT_DISPLAY.FIS_ROUTE:
          if (localstate.fis.FahrzielID.Length < 6)
            localstate.fis.FahrzielID += "4";
          break;
        case CURRENT_DISPLAY.FIS_UPDATE:
          localstate.DISPLAY = CURRENT_DISPLAY.FIS_ROUTE;
          Button_4_Pressed(sender, e);
          break;
        default:

          break;
      }

      

      something_changed = true;

      if (m_conf.FocusToZusi)
				Stuff.SetFocusToZusi();

    }

		/// <summary>
		/// Digit-entry pattern of Button_1_Pressed, appending "5".
		/// </summary>
		public void Button_5_Pressed(object sender, System.EventArgs e)
		{
      switch (localstate.DISPLAY)
      {
        case CURRENT_DISPLAY.FIS_ROUTE:
          if (localstate.fis.FahrzielID.Length < 6)
            localstate.fis.FahrzielID += "5";
          break;
        case CURRENT_DISPLAY.FIS_UPDATE:
          localstate.DISPLAY = CURRENT_DISPLAY.FIS_ROUTE;
          Button_5_Pressed(sender, e);
          break;
        default:

          break;
      }

      

      something_changed = true;
      

      if (m_conf.FocusToZusi)
				Stuff.SetFocusToZusi();

		}

		/// <summary>
		/// Digit-entry pattern of Button_1_Pressed, appending "6".
		/// </summary>
		public void Button_6_Pressed(object sender, System.EventArgs e)
		{
      switch (localstate.DISPLAY)
      {

        case CURRENT_DISPLAY.FIS_ROUTE:
          if (localstate.fis.FahrzielID.Length < 6)
            localstate.fis.FahrzielID += "6";
          break;
        case CURRENT_DISPLAY.FIS_UPDATE:
          localstate.DISPLAY = CURRENT_DISPLAY.FIS_ROUTE;
          Button_6_Pressed(sender, e);
          break;
        default:

          break;
      }

      

      something_changed = true;
      

      if (m_conf.FocusToZusi)
				Stuff.SetFocusToZusi();

		}

		/// <summary>
		/// Digit-entry pattern of Button_1_Pressed, appending "7".
		/// </summary>
		public void Button_7_Pressed(object sender, System.EventArgs e)
		{
      switch (localstate.DISPLAY)
      {
        case CURRENT_DISPLAY.FIS_ROUTE:
          if (localstate.fis.FahrzielID.Length < 6)
            localstate.fis.FahrzielID += "7";
          break;
        case CURRENT_DISPLAY.FIS_UPDATE:
          localstate.DISPLAY = CURRENT_DISPLAY.FIS_ROUTE;
          Button_7_Pressed(sender, e);
          break;
        default:

          break;
      }

     

      something_changed = true;
      

      if (m_conf.FocusToZusi)
				Stuff.SetFocusToZusi();

    }

		/// <summary>
		/// Digit-entry pattern of Button_1_Pressed, appending "8".
		/// </summary>
		public void Button_8_Pressed(object sender, System.EventArgs e)
		{
      switch (localstate.DISPLAY)
      {
        case CURRENT_DISPLAY.FIS_ROUTE:
          if (localstate.fis.FahrzielID.Length < 6)
            localstate.fis.FahrzielID += "8";
          break;
        case CURRENT_DISPLAY.FIS_UPDATE:
          localstate.DISPLAY = CURRENT_DISPLAY.FIS_ROUTE;
          Button_8_Pressed(sender, e);
          break;
        default:

          break;
      }

      

      something_changed = true;
      

      if (m_conf.FocusToZusi)
				Stuff.SetFocusToZusi();

    }

		/// <summary>
		/// Digit-entry pattern of Button_1_Pressed, appending "9".
		/// </summary>
		public void Button_9_Pressed(object sender, System.EventArgs e)
		{
      switch (localstate.DISPLAY)
      {
        case CURRENT_DISPLAY.FIS_ROUTE:
          if (localstate.fis.FahrzielID.Length < 6)
            localstate.fis.FahrzielID += "9";
          break;
        case CURRENT_DISPLAY.FIS_UPDATE:
          localstate.DISPLAY = CURRENT_DISPLAY.FIS_ROUTE;
          Button_9_Pressed(sender, e);
          break;
        default:

          break;
      }

      

      something_changed = true; 
      

      if (m_conf.FocusToZusi)
				Stuff.SetFocusToZusi();

    }

		/// <summary>
		/// Digit-entry pattern of Button_1_Pressed, appending "0".
		/// </summary>
		public void Button_0_Pressed(object sender, System.EventArgs e)
		{
      switch (localstate.DISPLAY)
      {
        case CURRENT_DISPLAY.FIS_ROUTE:
          if (localstate.fis.FahrzielID.Length < 6)
            localstate.fis.FahrzielID += "0";
          break;
        case CURRENT_DISPLAY.FIS_UPDATE:
          localstate.DISPLAY = CURRENT_DISPLAY.FIS_ROUTE;
          Button_0_Pressed(sender, e);
          break;
        default:

          break;
      }

      

      something_changed = true;
      

      if (m_conf.FocusToZusi)
				Stuff.SetFocusToZusi();

    }

		/// <summary>
		/// In G with a valid route it requests the stop announcement. It does not set
		/// something_changed.
		/// </summary>
		public void Button_UD_Pressed(object sender, System.EventArgs e)
		{
      if (!valid_Route)
      {
        return;
      }

      if (localstate.DISPLAY == CURRENT_DISPLAY.G)
      {
        TransferPackageToFIS("fis_announce_stop", null);
      }
      
      if (m_conf.FocusToZusi)
				Stuff.SetFocusToZusi();

    }

		/// <summary>
		/// Opens the window switcher. Flags of windows the user has already closed are cleared
		/// first, so the dialog starts with them off. The dialog edits the Show flags in
		/// localstate, which is passed by reference. Afterwards each window is created if it is
		/// wanted but missing, and closed if it is not wanted.
		/// </summary>
		public void Button_SW_Pressed(object sender, System.EventArgs e)
		{

      if (fisDisplay == null || fisDisplay.IsDisposed)
        localstate.ShowFISDisplay = false;
      if (fisTFT == null || fisTFT.IsDisposed)
        localstate.ShowFISTFT = false;
      if (fisIBIS_MFD == null || fisIBIS_MFD.IsDisposed)
        localstate.ShowFISIBIS = false;

      // Keeps the last known type so a recreated display looks like the old one.
      if (fisDisplay != null)
        disptype = fisDisplay.DisplayType;

      Switcher sw = new Switcher(ref localstate, m_fis, fisDisplay, m_conf.TopMost, disptype);
      sw.ShowDialog(); //Modaler Dialog

      // A newly created display takes the type of the last one (disptype). Its layout flags are
      // read off the old display, so with no display both are false.
      bool VT64x = fisDisplay != null && fisDisplay.fisInside != null ? fisDisplay.fisInside.VT64xFIS : false;
      // Read before any recreation, while the old window's settings are still reachable.
      bool VT628 = fisDisplay != null && fisDisplay.fisInside != null ? fisDisplay.fisInside.VT628FIS : false;
      if (localstate.ShowFISDisplay && (fisDisplay == null || fisDisplay.IsDisposed))
      {
        fisDisplay = new FISDisplay(m_mvb);
        
        // SetupFISDisplay picks a type from VT64x, and the lines after it re-apply both layout
        // flags and disptype, so the saved type wins.
        SetupFISDisplay(VT64x);
        fisDisplay.fisInside.VT64xFIS = VT64x;
        fisDisplay.fisInside.VT628FIS = VT628;
        fisDisplay.DisplayType = disptype;
        fisDisplay.fisInside.SetBigSize();
        fisDisplay.Show();

      }
      else if (!localstate.ShowFISDisplay)
      {
        // Any exception from Close is swallowed. The field is set to null only when Close returns
        // normally.
        try
        {
          fisDisplay.Close();
          fisDisplay = null;
        }
        catch (Exception) { }
      }

      if (localstate.ShowFISTFT && (fisTFT == null || fisTFT.IsDisposed))
      {
        fisTFT = new FIS_Inside_TFT(m_mvb);
        fisTFT.Show();
      }
      else if (!localstate.ShowFISTFT)
      {
        try
        {
          fisTFT.Close();
          fisTFT = null;
        }
        catch (Exception) { }
      }

      if (localstate.ShowFISIBIS && (fisIBIS_MFD == null || fisIBIS_MFD.IsDisposed))
      {
        fisIBIS_MFD = new IBIS_MFD(m_mvb);
        fisIBIS_MFD.Show();
      }
      else if (!localstate.ShowFISIBIS)
      {
        try
        {
          fisIBIS_MFD.Close();
          fisIBIS_MFD = null;
        }
        catch (Exception) { }
      }
      

      something_changed = true;
      

      if (m_conf.FocusToZusi)
				Stuff.SetFocusToZusi();

    }
    #endregion


    /// <summary>
    /// The setter ignores its value, so only MVB completion can change the connection state.
    /// </summary>
    public bool IsCONNECTED
    {
      get { return CONNECTED; }
      set { }
    }

    #region GRAFIK
    /// <summary>
    /// Draws a raised frame and then a sunken one 2 pixels inside it. In night mode both colours
    /// get alpha 70.
    /// </summary>
    private void DrawFrame(ref Graphics pg, int x, int y, int width, int height)
    {

      Color FKS_DARK = DARK;
      Color FKS_BRIGHT = BRIGHT;
      if (nightMode)
      {
        FKS_DARK = Color.FromArgb(70, DARK);
        FKS_BRIGHT = Color.FromArgb(70, BRIGHT);
      }
      DisplayDraw.DrawFrameRaised(ref pg, x, y, width, height, FKS_DARK, FKS_BRIGHT);
      DisplayDraw.DrawFrameSunken(ref pg, x + 2, y + 2, width - 4, height - 4, FKS_DARK, FKS_BRIGHT);
    }

    private void DrawFrameSunken(ref Graphics pg, int x, int y, int width, int height)
    {
    }

    public void FillFields(ref Graphics pg)
    {

    }

    public void SetText(ref DBGraphics pg)
    {
    }


    /// <summary>
    /// Receives the track position. The first non-zero value after the float.MinValue start only
    /// becomes the baseline and, when fis is user-enabled, the door-open position. Zero is ignored
    /// until then.
    /// </summary>
    public void SetKm(float valu)
    {
      localstate.fis.GPSStatus = IsCONNECTED;

      if (localstate.StreckenKM == float.MinValue)
      {
        if (valu != 0)
        {
          localstate.StreckenKM = valu;
          if (localstate.fis.UserEnabled)
            localstate.TuerenWarenOffenKM = localstate.StreckenKM;
        }
        return;
      }
      else
      {
        localstate.StreckenKM = valu;
        localstate.fis.AnsageAtStationDone = false;

        // Once more than 2 m have been travelled since the doors were open, departure is handled:
        // the next stop is selected, pre-selection is requested and the display's exit markers are
        // reset.
        if (localstate.GefahreneMeter > 2 && localstate.TuerenWarenOffen)
        {
          Sound.InitSound();
          localstate.TuerenWarenOffen = false;
          localstate.fis.SwitchNaechsterHalt();
          localstate.fis.PreSelectionTodo = true;
          localstate.fis.OnTravel = false;
          if (fisDisplay != null)
            fisDisplay.fisInside.ResetET481();
        }

        // VT64x displays switch to the next-stop view only after 300 m of travel, and only once,
        // because OnTravel is set here.
        if (localstate.GefahreneMeter > 300 && !localstate.fis.OnTravel && fisDisplay != null && fisDisplay.fisInside.VT64xFIS)
        {
          localstate.fis.OnTravel = true;
          fisDisplay.fisInside.ShowNextStop();
        }
        #region FIS
        // Network, start and target are looked up by the IDs stored in localstate.fis. The
        // indexers run outside any try block.
        Struct_Netz netz = localstate.fis.Netze[localstate.fis.Netze_ID];
        Struct_Start start = (Struct_Start)netz.Start[netz.Start_ID];
        Struct_Ziel ziel = (Struct_Ziel)start.Ziel[start.Ziel_ID];

        string s = "INIT";
        float ziel_km = float.MinValue;
        try
        {
          // The position text becomes a comma decimal so Convert.ToSingle reads it under a
          // comma-decimal culture. It is then scaled by 1000: "12.5" gives 12500. A missing or
          // unreadable entry leaves float.MinValue.
          s = (string)ziel.Position[localstate.fis.NaechsterHalt];
          s = s.Replace(".", ",");
          ziel_km = Convert.ToSingle(s) * 1000;
        }
        catch (Exception) { }

        string dist = "INIT";
        float dist_f = float.MinValue;
        try
        {
          dist = (string)ziel.Distance[localstate.fis.NaechsterHalt];
          dist = dist.Replace(".", ",");
          dist_f = Convert.ToSingle(dist);
        }
        catch (Exception) { }

        //falls kein km-Wert gefunden werden kann in den vorgaben..überspringen

        if (dist_f == float.MinValue && ziel_km == float.MinValue)
          return;

        // Arrival is triggered within 50 units of the stop position and only while
        // TuerenWarenOffenSound is set, which is cleared here so it fires once. With ziel_km 12500
        // and StreckenKM 12460, the difference 40 triggers it.
        if (Math.Abs(localstate.StreckenKM - ziel_km) < 50 && localstate.TuerenWarenOffenSound)
        {
          localstate.TuerenWarenOffenSound = false;

          /* Display eine Station weiterschalten */
          localstate.fis.PlayNaechsterHalt();
          if (fisDisplay == null || !fisDisplay.fisInside.VT64xFIS)
            localstate.fis.OnTravel = true;
          if (fisDisplay != null)
            fisDisplay.fisInside.NextStop();
          // The exit side of the current stop sets the display's left or right marker and marks
          // the pre-selection as done. Any other Side value sets neither.
          if ((Side)ziel.Exit[localstate.fis.AktuellerHalt] == Side.Links)
          {
            if (fisDisplay != null)
              fisDisplay.fisInside.AUSSTIEG_LINKS = true;
            localstate.fis.PreSelectionDone = true;
          }
          else if ((Side)ziel.Exit[localstate.fis.AktuellerHalt] == Side.Rechts)
          {
            if (fisDisplay != null)
              fisDisplay.fisInside.AUSSTIEG_RECHTS = true;
            localstate.fis.PreSelectionDone = true;
          }

        }
        #endregion FIS
      }
      // Not reached by the early returns above, so a baseline call or a stop with no km data
      // requests no repaint.
      something_changed = true;
    }

    private void timer1_Tick(object sender, System.EventArgs e)
		{

      UpdateScreen();
		}

    /// <summary>
    /// A black panel for the display bezel with the green text field drawn over it. In night mode
    /// the green gets alpha 190.
    /// </summary>
    public void DrawWindow(ref Graphics pg)
    {
      pg.FillRectangle(Brushes.Black, 90, 4, 483, 255);
      pg.FillRectangle((Brush)new SolidBrush(Color.FromArgb(nightMode ? 190 : 255, 51, 85, 58)),130, 64, 403, 135);
    }

    /// <summary>
    /// Clears the flag before painting, so changes made during the paint request another frame.
    /// Without double buffering this only invalidates, and the actual draw happens in Paint.
    /// </summary>
    public void UpdateScreen()
    {
      if (!something_changed)
      {
        return;
      }
      something_changed = false;

      if (USE_DOUBLE_BUFFER)
        BR185Control_Paint(this, new PaintEventArgs(this.CreateGraphics(), new Rectangle(0, 0, this.Width, this.Height)));
      else
        this.Invalidate();
    }

    /// <summary>
    /// The date string loses its first four characters and gets the time with seconds appended:
    /// "14:05" plus ":07" gives "... 14:05:07" when the short time format has no seconds.
    /// </summary>
    public void DrawDatum(ref Graphics pg, int y, Font f)
    {
      string str = Misc.getDateString(vtime);
      string payloadTime = "";
      payloadTime = vtime.ToShortTimeString() + ":";
      if (vtime.Second < 10)
        payloadTime += "0" + vtime.Second.ToString();
      else
        payloadTime += vtime.Second.ToString();

      str = str.Substring(4, str.Length - 4) + " " + payloadTime;

      pg.DrawString(RemoveUmlaute(str), f, Brushes.Black, new System.Drawing.Point(131, y));
    }

    /// <summary>
    /// Builds a radial gradient over the ellipse inscribed in bounds. FocusScales 0.1 keeps the
    /// centre colour over the middle tenth, fading to surroundColor at the edge.
    /// </summary>
    public PathGradientBrush GetPathGradientBrush(Rectangle bounds, Color centerColor, Color surroundColor)
    {
      GraphicsPath graphics_height = new GraphicsPath();
      graphics_height.AddEllipse(bounds);
      PathGradientBrush pthGrBrush = new PathGradientBrush(graphics_height);
      pthGrBrush.CenterPoint = new PointF(
          bounds.X + bounds.Width / 2f,
          bounds.Y + bounds.Height / 2f
      );

      pthGrBrush.CenterColor = centerColor;
      pthGrBrush.SurroundColors = new Color[] { surroundColor };

      pthGrBrush.FocusScales = new PointF(0.1f, 0.1f);
      return pthGrBrush;
    }

    /// <summary>
    /// Draws five rows of three keys from x 580 with a 68-pixel pitch, plus one key per row at x
    /// 15. Keys are 66x49 with a 51-pixel row pitch. In night mode the darker greens replace the
    /// white gradient.
    /// </summary>
    public void DrawButtons(ref Graphics pg)
		{
      Font BigFont = new Font("Arial", 6f, FontStyle.Bold, System.Drawing.GraphicsUnit.Millimeter);
      
      Color C1 = Color.FromArgb(102, 127, 23);
      Color C2 = Color.FromArgb(143, 191, 0);
      Color C3 = Color.FromArgb(220, 245, 180);
      Color C4 = Color.FromArgb(255, 255, 255);

      Color C5, C6;

      if (nightMode)
      {
        C5 = C2;
        C6 = C1;
      }
      else
      {
        C5 = C4;
        C6 = C3;
      }
      
      int i, j;
      for (i = 0; i < 5; i++)
      {
        for (j = 0; j < 3; j++)
        {
          var rect0 = new Rectangle(j * 68 + 580, i * 51 + 150+Y_MOVE, 66, 49);
          var brush0 = GetPathGradientBrush(rect0, C5, C6);
          pg.FillRectangle(new SolidBrush(C6), rect0);
          pg.FillRectangle(brush0, rect0);
          DrawFrame(ref pg, j * 68 + 580, i * 51 + 150 + Y_MOVE, 66, 49);

          // Key number by row and column: rows 1 to 3 give 1 to 9, and row 4 gives 10, 11 and 12,
          // of which only 11 is labelled "0". Keys 10 and 12 get the drawn arrow and rectangle
          // symbols below, and row 5 gets C, the circle and OK.
          int tmp = i * 3 + j + 1;
          if (tmp < 10)
            pg.DrawString(tmp.ToString(), BigFont, new SolidBrush(BLACK), j * 68 + 580 + 22, i * 51 + 150 + 12 + Y_MOVE);
          else if (tmp == 11)
            pg.DrawString("0", BigFont, new SolidBrush(BLACK), j * 68 + 580 + 22, i * 51 + 150 + 12 + Y_MOVE);
        }
        var rect = new Rectangle(15, i * 51 + 150 + Y_MOVE, 66, 49);
        var brush = GetPathGradientBrush(rect, C5, C6);
        pg.FillRectangle(new SolidBrush(C6), rect);
        pg.FillRectangle(brush, rect);
        DrawFrame(ref pg, 15, i * 51 + 150 + Y_MOVE, 66, 49);
      }

     
      // Left arrow with a shaft on row 4, column 1, which MouseDown maps to the backspace handler.
      var pts2 = new Point[3] { new Point(586, 182), new Point(599, 174), new Point(599, 190) };
      pg.FillPolygon(Brushes.Black, pts2);

      var pn = new Pen(Brushes.Black, 3);
      pg.DrawLine(pn, 592, 182, 637, 182);
      pg.DrawString("C", BigFont, new SolidBrush(BLACK), 602, 221);

      var pn2 = new Pen(new SolidBrush(System.Drawing.Color.FromArgb(100, Color.Gray)), 3);
      pg.DrawLine(pn2, 682, 245, 682, 225);
      pg.DrawEllipse(pn2, 662, 215, 40, 40);
      pg.DrawString("OK", BigFont, new SolidBrush(BLACK), 728, 221);

      // Two overlapping rectangles on row 4, column 3, the key that opens the window switcher.
      pg.DrawRectangle(pn, 726, 166, 40, 30);
      pg.DrawRectangle(pn, 733, 171, 40, 30);

      // Left-column symbols from top to bottom: "L / R" (Inverse), a circle with hands (no
      // action), up and down chevrons (Up and Down) and "H" (UD).
      pg.DrawString("L / R", BigFont, new SolidBrush(BLACK), 19, 17);

      pg.DrawLine(pn, 48, 82, 36, 82);
      pg.DrawLine(pn, 48, 82, 48, 61);
      pg.DrawEllipse(pn, 28, 62, 40, 40);

      pg.DrawLine(pn, 28, 133, 49, 114);
      pg.DrawLine(pn, 68, 133, 47, 114);

      pg.DrawLine(pn, 28, 184, 49, 201);
      pg.DrawLine(pn, 68, 184, 47, 201);

      pg.DrawEllipse(pn, 28, 215, 40, 40);
      pg.DrawString("H", BigFont, new SolidBrush(BLACK), 36, 222);
    }

    /// <summary>
    /// Line one at y 69. Entry states show a prompt, the route list shows route count and selected
    /// number, and every other state shows date, time and the GPS marker.
    /// </summary>
    public void DrawZeileEins(ref Graphics pg)
    {
      int y = 69;
        switch (localstate.DISPLAY)
        {
          case CURRENT_DISPLAY.FIS_UPDATE:
            pg.DrawString("Falsche Fahrziel-ID!", f, System.Drawing.Brushes.Black, new System.Drawing.Point(135, y));
            break;

          case CURRENT_DISPLAY.FIS_ROUTE:
            pg.DrawString("Neue Ziel-ID eingeben", f, System.Drawing.Brushes.Black, new System.Drawing.Point(135, y));
            break;

          case CURRENT_DISPLAY.FIS_ROUTE_LISTE:
            pg.DrawString("Linienanz.: "+routeSum, f, System.Drawing.Brushes.Black, new System.Drawing.Point(135, y));
            pg.DrawString("Nr. "+ route_selected, f, System.Drawing.Brushes.Black, new System.Drawing.Point(435, y));
            break;

          default:
            // Drawn onto the field g rather than pg. Both refer to the same Graphics during Paint.
            DrawDatum(ref g, y, f);
            if (localstate.fis.GPSStatus)
              pg.DrawString("GPS", f, System.Drawing.Brushes.Black, new System.Drawing.Point(458, y));
            break;
        }
    }

    /// <summary>
    /// Line two at y 99. In G it shows "Start - Dest", centred on x 332. Target entry shows a label
    /// on the left and the ID right-aligned to x 525 instead. When not connected it shows the first
    /// half of the fault message, and line three carries the rest.
    /// </summary>
    public void DrawZeileZwei(ref Graphics pg)
    {
      string AktuellerText = "";
      bool left_tab_one_blank = true;

      if (IsCONNECTED)
      {
        switch (localstate.DISPLAY)
        {

          case CURRENT_DISPLAY.G:
            {
              // Haltstelle
              if (!String.IsNullOrEmpty(Start) || !String.IsNullOrEmpty(Dest))
              {
                AktuellerText = Start;
                if (!String.IsNullOrEmpty(Dest)) AktuellerText += " - " + Dest;

                // Text wider than 390 pixels is replaced by ShortenTextLine, built from
                // localstate.fis line, start and target with a 395-pixel limit, so it may differ
                // from the package strings.
                SizeF size = g.MeasureString(AktuellerText, f);
                if (size.Width > 390)
                {
                  // zeit...kürzen
                  AktuellerText = ShortenTextLine(localstate.fis.GetLinie(), localstate.fis.GetStart(), localstate.fis.GetZiel(), f, 395);
                }
              }
            }
            break;

          case CURRENT_DISPLAY.INIT:
            {
              AktuellerText = "     System        V1.00";
            }
            break;

          case CURRENT_DISPLAY.FIS_ROUTE:
          case CURRENT_DISPLAY.FIS_UPDATE:
            {
              pg.DrawString("Zugziel:", f, Brushes.Black, 135, 99);
              SizeF gr = pg.MeasureString(localstate.fis.FahrzielID, f);
              pg.DrawString(localstate.fis.FahrzielID, f, Brushes.Black, 525 - gr.Width, 99);
              // The ID was already drawn in two parts, so the centred drawing below is skipped.
              left_tab_one_blank = false;
            }
            break;

          case CURRENT_DISPLAY.FIS_ROUTE_LISTE:
            {
              pg.DrawString("Zugziel:", f, System.Drawing.Brushes.Black, 135, 99);
              SizeF gr = pg.MeasureString(localstate.fis.FahrzielID, f);
              pg.DrawString(localstate.fis.FahrzielID, f, System.Drawing.Brushes.Black, 525 - gr.Width, 99);
              left_tab_one_blank = false;
            }
            break;

          default:
            {
              AktuellerText = "";
            }
            break;
        }
      }
      else
      {
        AktuellerText = "STÖRUNG! Keine Verbindung zum ";
      }
      if (left_tab_one_blank)
      {
        // Centring uses TextRenderer's measurement while DrawString renders, so the centre can be
        // off by a few pixels.
        SizeF groesse = (SizeF)System.Windows.Forms.TextRenderer.MeasureText(AktuellerText, f);
        pg.DrawString(RemoveUmlaute(AktuellerText), f, Brushes.Black, 332 - groesse.Width / 2, 99);
      }
    }

    /// <summary>
    /// Die nächste Stationszeile
    /// </summary>
    public void DrawZeileDrei(ref Graphics pg)
    {
      // Line three at y 134, centred on x 330: the current station in G, the route target in the
      // list and status texts otherwise. INIT falls to the default "Zugtaufe mit OK...". Target
      // entry leaves the line empty.
      string AktuellerText = "";
      if (IsCONNECTED)
      {
        switch (localstate.DISPLAY)
        {
          case CURRENT_DISPLAY.FIS_ROUTE:
          case CURRENT_DISPLAY.FIS_UPDATE:
            break;
          case CURRENT_DISPLAY.FIS:
            {
              
              AktuellerText = "Zugtaufe läuft...";
              break;
            }
          case CURRENT_DISPLAY.G:
            {
              AktuellerText = Station;
              break;
            }
          case CURRENT_DISPLAY.FIS_ROUTE_LISTE:
            {
              AktuellerText = route_dest;
              break;
            }
          default:
            AktuellerText = "Zugtaufe mit OK...";
            break;

        }
      }
      else
      {
        AktuellerText = "TCP Server!";
      }
      SizeF groesse = g.MeasureString(AktuellerText, f);
      pg.DrawString(RemoveUmlaute(AktuellerText), f, Brushes.Black, new Point(System.Convert.ToInt32(330 - groesse.Width / 2), 134));
    }

    /// <summary>
    /// Die kommende Stationszeile
    /// </summary>
    public void DrawZeileVier(ref Graphics pg)
    {
      // Line four at y 164: key hints during entry, arrow and cancel hints in the route list, and
      // the following station centred on x 330 in G.
      switch (localstate.DISPLAY)
      {
        case CURRENT_DISPLAY.FIS_ROUTE:
        case CURRENT_DISPLAY.FIS_UPDATE:
          // Linie
          pg.DrawString("C=Abbruch", f, Brushes.Black, 135, 164);
          pg.DrawString("L/R", f, Brushes.Black, 335, 164);
          pg.DrawString("OK", f, Brushes.Black, 495, 164);
          break;
        case CURRENT_DISPLAY.FIS_ROUTE_LISTE:
          // Linie
          pg.DrawString("˅˄", f, Brushes.Black, 135, 164);
          pg.DrawString("C=Abbr.", f, Brushes.Black, 295, 164);
          
          pg.DrawString("OK", f, Brushes.Black, 495, 164);
          break;
        case CURRENT_DISPLAY.G:
          {
            string nextstop = StationP1;

            SizeF groesse = g.MeasureString(nextstop, f);
            pg.DrawString(RemoveUmlaute(nextstop), f, Brushes.Black, (float)System.Convert.ToInt32(330 - groesse.Width / 2), 164);
            break;
          }
        case CURRENT_DISPLAY.INIT:
        case CURRENT_DISPLAY.FIS_UPDATE2:
          break;
      }
    }
    #endregion

    #region PAINTEnvironment
    /// <summary>
    /// Paints one frame. It clears the surface, applies the scale, then draws window, the four text
    /// lines and the keys in that order, so the text lies on the green field. Sound updates are
    /// driven from here, so they follow the repaint rate.
    /// </summary>
    void BR185Control_Paint(object sender, PaintEventArgs e)
    {
      // The back bitmap is sized once from the first client size it sees.
      if ((m_backBuffer == null) && USE_DOUBLE_BUFFER)
      {
        m_backBuffer = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
      }

      if (USE_DOUBLE_BUFFER)
        g = Graphics.FromImage(m_backBuffer);
      else
        g = e.Graphics;

      g.SmoothingMode = SmoothingMode.AntiAlias;
      g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
      // Backbuffer löschen
      g.Clear(Misc.FILL_BLACK);

      // Alles: skalieren
      this.g.ScaleTransform(scaleControlValue.X, scaleControlValue.Y);


      DrawWindow(ref g);

      //ALLES
      DrawZeileEins(ref g);
      DrawZeileZwei(ref g);
      DrawZeileDrei(ref g);
      DrawZeileVier(ref g);
      
      DrawButtons(ref g);

      localstate.fis.UpdateSound();
    }

    #endregion

    #region TIMERS
    /// <summary>
    /// Runs every second. While a fault is active it swaps the fault colours, and with GLOBAL_SOUND
    /// on it plays the error sound on every 30th tick. A repaint is requested while a fault is
    /// active or more than one passive fault exists.
    /// </summary>
    private void timer_st_Tick(object sender, System.EventArgs e)
    {
      if (localstate == null) return;
      if (localstate.störungmgr.Current.Type != ENUMStoerung.KeineStoerung)
      {
        if (STÖRUNG_BG == Color.Gold)
        {
          STÖRUNG_BG = Color.Black;
          STÖRUNG_FG = Color.Gold;
        }
        else
        {
          STÖRUNG_BG = Color.Gold;
          STÖRUNG_FG = Color.Black;
        }
        stoerung_counter++;

        if (stoerung_counter == 30 && GLOBAL_SOUND == true)
        {
          stoerung_counter = 0;
          Sound.PlayErrorSound();
        }
      }
      else
      {
        STÖRUNG_BG = Color.Gold;
        STÖRUNG_FG = Color.Black;
      }

      if (localstate.störungmgr.Current.Type != ENUMStoerung.KeineStoerung || localstate.störungmgr.GetPassives().Count > 1)
        something_changed = true;
    }
	  #endregion

    #region unbenutzt oder nur für KL-Format
    /// <summary>
    /// Replaces German umlauts and ß by two-letter forms, so "Zugtaufe läuft..." is drawn as
    /// "Zugtaufe laeuft...".
    /// </summary>
    string RemoveUmlaute(string text)
    {
      return text.Replace("ä", "ae").Replace("ö", "oe").Replace("ü", "ue").Replace("Ä", "AE").Replace("Ö", "OE").Replace("Ü", "UE").Replace("ß", "ss");
    }

    /// <summary>
    /// Each round measures "linie start dest" and trims the longer name, or both when equal, to its
    /// first length-2 characters plus ".": "Hauptbahnhof" becomes "Hauptbahnh.". The loop stops
    /// when the width is at most length-5 or the measurement did not change from the previous
    /// round.
    /// </summary>
    string ShortenTextLine(string linie, string start, string dest, Font font, int length)
    {
      string AktuellerText = "";
      SizeF size1 = default(SizeF), size0 = default(SizeF);

      while (true)
      {
        AktuellerText = linie + " " + start + " " + dest;
        size1 = (SizeF)System.Windows.Forms.TextRenderer.MeasureText(AktuellerText, font);
        if (size1 == size0) break;
        if (start.Length > 3 && start.Length >= dest.Length)
        {
          string text = start;
          start = text.Substring(0, text.Length - 2) + ".";
        }
        if (dest.Length > 3 && start.Length <= dest.Length)
        {
          string text = dest;
          dest = text.Substring(0, text.Length - 2) + ".";
        }
        size0 = size1;

        if (size1.Width <= length - 5) break;
      }

      // solange kürzen, bis das Wort kein Eigenname mehr ist
      string oldText;
      oldText = "";
      // While the second-to-last character is a separator, that character and the one before the
      // dot are dropped: "Alt (." becomes "Alt ." and then "Alt.".
      while (oldText != dest)
      {
        oldText = dest;
        if (dest.Substring(dest.Length - 2, 1) == " " || dest.Substring(dest.Length - 2, 1) == "/" || dest.Substring(dest.Length - 2, 1) == "-" || dest.Substring(dest.Length - 2, 1) == "(")
        {
          string text = dest;
          dest = text.Substring(0, text.Length - 2) + ".";
        }
      }

      oldText = "";
      // Same clean-up for the start name, which also treats ")" as a separator.
      while (oldText != start)
      {
        oldText = start;
        if (start.Substring(start.Length - 2, 1) == " " || start.Substring(start.Length - 2, 1) == "/" || start.Substring(start.Length - 2, 1) == "-" || start.Substring(start.Length - 2, 1) == "(" || start.Substring(start.Length - 2, 1) == ")")
        {
          string text = start;
          start = text.Substring(0, text.Length - 2) + ".";
        }
      }

      // The returned text puts " - " between start and target, while the measured text used a
      // single space.
      return linie + " " + start + " - " + dest;
    }
    #endregion unbenutzt oder nur für KL-Format

    #region TASTATUR (Simulation)
    /// <summary>
    /// Swaps the frame's light and dark colours and switches key label text between black and
    /// white. The flag is toggled after the colours are chosen.
    /// </summary>
    public void Inverse()
    {
      if (!inverse_display)
      {
        DARK = Color.WhiteSmoke;
        BRIGHT = Color.DarkGray;
        BLACK = Color.White;
      }
      else
      {
        DARK = Color.DarkGray;
        BRIGHT = Color.WhiteSmoke;
        BLACK = Color.Black;
      }
      something_changed = true;
      inverse_display = !inverse_display;
    }
    #endregion TASTATUR (Simulation)

    #region Sonstiges
    /// <summary>
    /// Cuts at the first space and left-pads with as many zeros as characters were removed, keeping
    /// the length: "123 A" becomes "00123". Text without a space is returned unchanged.
    /// </summary>
    public string MakeZugnummer(string old)
    {
      int size = old.Length;
      int index = old.IndexOf(" ", 0);
      if (index < 0)	// kein Leerzeichen gefunden
        return old;
      old = old.Remove(index, (size - index));

      for (int i = 0; i < (size - index); i++)
        old = old.Insert(0, "0");

      return old;
    }
    #endregion Sonstiges

    #region TIMERS 2

    /// <summary>
    /// Ends the train-naming phase one second after timer2 is enabled by moving FIS to G and
    /// stopping the timer.
    /// </summary>
    private void timer2_Tick(object sender, System.EventArgs e)
    {
      switch (localstate.DISPLAY)
      {
        case CURRENT_DISPLAY.FIS:
          localstate.DISPLAY = CURRENT_DISPLAY.G;
          something_changed = true;
          timer2.Enabled = false;
          break;
      }
    }
    #endregion TIMERS 2

    #region SCALING
    /// <summary>
    /// Hit-tests in unscaled coordinates against five key rows and three keypad columns plus the
    /// left column. Clicks in the gaps between ranges do nothing. Row 5, column 5 ends the process
    /// at once with Environment.Exit(0).
    /// </summary>
    private void FIS_TERMControl_MouseDown(object sender, MouseEventArgs e2)
    {
      PointF pt = new PointF(e2.X / scaleControlValue.X, e2.Y / scaleControlValue.Y);
      if (pt.Y > 3 && pt.Y < 54)                  //Zeile 1
      {
        if (pt.X > 15 && pt.X < 81)               //Spalte 1
          Button_Inverse_Pressed(sender, e2);

        else if (pt.X > 580 && pt.X < 645)        //Spalte 4
          Button_1_Pressed(sender, e2);

        else if (pt.X > 649 && pt.X < 714)        //Spalte 5
          Button_2_Pressed(sender, e2);

        else if (pt.X > 718 && pt.X < 782)        //Spalte 6
          Button_3_Pressed(sender, e2);
      }
      else if (pt.Y > 57 && pt.Y < 105)           //Zeile 2
      {
        if (pt.X > 15 && pt.X < 81)               //Spalte 1
          { }

        else if (pt.X > 580 && pt.X < 645)        //Spalte 4
          Button_4_Pressed(sender, e2);

        else if (pt.X > 649 && pt.X < 714)        //Spalte 5
          Button_5_Pressed(sender, e2);

        else if (pt.X > 718 && pt.X < 782)        //Spalte 6
          Button_6_Pressed(sender, e2);
      }
      else if (pt.Y > 109 && pt.Y < 155)          //Zeile 3
      {
        if (pt.X > 15 && pt.X < 81)               //Spalte 1
          Button_Up_Pressed(sender, e2);

        else if (pt.X > 580 && pt.X < 645)        //Spalte 4
          Button_7_Pressed(sender, e2);

        else if (pt.X > 649 && pt.X < 714)        //Spalte 5
          Button_8_Pressed(sender, e2);

        else if (pt.X > 718 && pt.X < 782)        //Spalte 6
          Button_9_Pressed(sender, e2);
      }
      else if (pt.Y > 160 && pt.Y < 207)          //Zeile 4
      {
        if (pt.X > 15 && pt.X < 81)               //Spalte 1
          Button_Down_Pressed(sender, e2);

        else if (pt.X > 580 && pt.X < 645)        //Spalte 4
          Button_Brightness_Pressed(sender, e2);

        else if (pt.X > 649 && pt.X < 714)        //Spalte 5
          Button_0_Pressed(sender, e2);

        else if (pt.X > 718 && pt.X < 782)        //Spalte 6
          Button_SW_Pressed(sender, e2);
      }
      else if (pt.Y > 210 && pt.Y < 259)          //Zeile 5
      {
        if (pt.X > 15 && pt.X < 81)               //Spalte 1
          Button_UD_Pressed(sender, e2);

        else if (pt.X > 580 && pt.X < 645)        //Spalte 4
          Button_C_Pressed(sender, e2);

        else if (pt.X > 649 && pt.X < 714)        //Spalte 5
          Environment.Exit(0);

        else if (pt.X > 718 && pt.X < 782)        //Spalte 6
          Button_E_Pressed(sender, e2);
      }
    }

	  /// <summary>
	  /// Setting a new scale marks the control for a redraw on the next timer1 tick.
	  /// </summary>
	  public PointF ScaleControlValue
    {
      get
      {
        return this.scaleControlValue;
      }
      set
      {
        this.scaleControlValue = value;

        this.something_changed = true; //Neu Zeichnen
      }
    }
    #endregion SCALING

    /// <summary>
    /// Sends a request to the fis partner with the fixed source "gsp_ft95", not mvbID. data may be
    /// null.
    /// </summary>
    private void TransferPackageToFIS(string id, string data)
    {
      m_mvb.TransferPackage(new MVBPackage() { ID = id, Data = data, Source = "gsp_ft95", Target = "fis" });
    }

    /// <summary>
    /// Night mode invalidates immediately instead of waiting for something_changed.
    /// </summary>
    public bool NightMode
    {
      get { return nightMode; }
      set
      {
        nightMode = value;
        Invalidate();
      }
    }
  }
}
