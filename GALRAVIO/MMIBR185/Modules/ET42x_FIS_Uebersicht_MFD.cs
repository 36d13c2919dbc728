/*
 * Shows up to four rows of the same "line / destination" text, an on/off status and the next stop,
 * all filled from MVB packages, and maps the softkeys to module switches or FIS commands. The MVB
 * constructor attaches m_mvb_MVBEvent and then asks for time, unit list and FIS state. The handler
 * sends broadcasts from "fis" to FISReceived and packages from "zsg" to ZSGMessageReceived. Those
 * write the shared fields line, destination, unitCount and fisActive, which GetSoftkeyText and
 * Button_Pressed read later. Each control change is wrapped in Utils.ExecuteThreadSafe.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EBuLaTools;
using GALRAVIO.MVB;
using GALRAVIO.MMIBR185;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// A fixed-size page on the template. Its state changes only through MVB packages and button
    /// presses, and Dispose detaches it from the MVB.
    /// </summary>
    public class ET42x_FIS_Uebersicht_MFD : ET42x_MFD_Template
    {
        /// <summary>
        /// These are applied only by the MVB constructor. The parameterless constructor keeps
        /// whatever size and location the designer and base give.
        /// </summary>
        Size initialSize = new Size(303, 263);
        Point initialLocation = new Point(326, 1);

        /// <summary>
        /// This is the number of '#'-separated entries in the last "units_list". It stays 0 until
        /// one arrives, so until then B2 passes 0 and rows 2 to 4 keep their designer state of
        /// hidden.
        /// </summary>
        private int unitCount;
        /// <summary>
        /// Only FIS broadcasts write these two fields, and only UpdateValues reads them. Until one
        /// arrives, the value rows keep their empty designer text.
        /// </summary>
        private string destination = "";
        private string line = "";
        /// <summary>
        /// This starts false, so until a non-empty line arrives only route entry and "G" have
        /// softkey labels.
        /// </summary>
        private bool fisActive = false;

        private IContainer components;
        /// <summary>
        /// Each vBZugN label sits at the same height as vBZugVN, and ZSGMessageReceived shows or
        /// hides the two together as one row.
        /// </summary>
        private ValueBevel valueBevel14;
        private ValueBevel vBZug1;
        private ValueBevel vBZug2;
        private ValueBevel vBZug3;
        private ValueBevel vBZug4;
        private ValueBevel vBZugV1;
        private ValueBevel vBZugV2;
        private ValueBevel vBZugV3;
        private ValueBevel vBZugV4;
        private ValueBevel vBStatusV;
        private ValueBevel vBStatusT;
        private ValueBevel vBNaechsterHaltV;
        private ValueBevel vBNaechsterHalt;

        #region Constructors
        /// <summary>
        /// This builds the controls only. There is no MVB subscription and no data request, so an
        /// instance made this way never updates.
        /// </summary>
        public ET42x_FIS_Uebersicht_MFD()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The colours and state go to the template. Everything below depends on
        /// InitializeComponent having created the controls first.
        /// </summary>
        public ET42x_FIS_Uebersicht_MFD(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, System.Drawing.Color GALRAVIO_BLUE, System.Drawing.Color GALRAVIO_ORANGE)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE)
        {
            InitializeComponent();

            // Assigned after InitializeComponent, so these values win over anything set during
            // construction.
            this.Size = initialSize;
            this.Location = initialLocation;

            //MVB Event zuweisen
            this.ce = mvb;
            // The handler is attached before the requests below, so replies delivered through this
            // event reach it. Dispose removes it again.
            this.ce.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            // vBHeader belongs to the template and only exists after InitializeComponent.
            vBHeader.Value = "FIS Übersicht";

            // Current time, unit list and FIS state are requested at once so the page fills
            // without waiting for the next broadcast.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_UNITS");
            RequestFISData("request_fis_update_tf");
        }
        #endregion Constructors

        #region Properties
        public override bool ShowStatusLine
        {
            get
            {
                // This page hides the status line of the template.
                return false;
            }
        }
        #endregion Properties

        #region Dispose
        /// <summary>
        /// Removing the handler drops the MVB's delegate reference to this page. This keeps later
        /// packages from writing into disposed controls.
        /// </summary>
        public override void Dispose()
        {
            //MVB Event entfernen
            if (this.ce != null)
            {
                // A new delegate for the same instance method compares equal, so this removes the
                // handler added in the constructor.
                this.ce.MVBEvent -= new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                // Clearing ce stops a second Dispose call from unsubscribing again.
                this.ce = null;
            }

            base.Dispose();
        }
        #endregion Dispose

        #region Interface
        /// <summary>
        /// This only forwards to the template and adds no behaviour of its own.
        /// </summary>
        public override void SetInverse(bool value)
        {
            base.SetInverse(value);
        }
        #endregion Interface

        #region Public Methods
        #region Events
        /// <summary>
        /// Packages for other targets are dropped before any parsing. The methods it calls cast
        /// package.Data directly.
        /// </summary>
        void m_mvb_MVBEvent(MVBPackage package)
        {
            // Source and target are lower-cased so the string comparisons below ignore case.
            string source = package.Source.ToLower();
            string target = package.Target.ToLower();
            // Only these four targets are considered. "tdd" passes this filter but no branch below
            // handles it, so such packages are ignored.
            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd")
                return;
            // A wrong Data type makes those casts throw an InvalidCastException, which ends up in
            // the catch below.
            try
            {
                // FIS data is taken only from broadcasts. A FIS package addressed directly to
                // "mfd" or "ccd" falls into the next branch and is dropped because its source is
                // not "zsg".
                if (target == "broadcast" && source == "fis")
                {
                    FISReceived(package);
                }
                else if (target == "broadcast" || target == "mfd" || target == "ccd")
                {
                    if(source == "zsg")
                    {
                        ZSGMessageReceived(package);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are shown in a message box instead of propagating back into the MVB event
                // source.
                MessageBox.Show(e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// Only three IDs are handled. Any other FIS ID matches no case and changes nothing.
        /// </summary>
        private void FISReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                // Zug 1-4 
                case "fis_destination":
                    // A null Data casts to null, and UpdateValues treats that the same as an empty
                    // string.
                    destination = (string)package.Data;
                    UpdateValues();
                    break;

                case "fis_linie_ibis":
                    line = (string)package.Data;
                    UpdateValues();
                    // The on/off state depends only on the line, not on the destination. A
                    // destination without a line still shows "AUS" and hides the FIS softkeys.
                    if (string.IsNullOrEmpty(line))
                    {
                        Utils.ExecuteThreadSafe(this, () => { vBStatusV.Value = "AUS"; });
                        fisActive = false;
                    }
                    else
                    {
                        Utils.ExecuteThreadSafe(this, () => { vBStatusV.Value = "EIN"; });
                        fisActive = true;
                    }
                    // The softkey labels depend on fisActive, so they are rebuilt after every line
                    // update.
                    FireButtonChangedEvent();
                    break;
                
                // The text is shown unchanged. B3 later passes this same displayed value to the
                // correction page.
                case "fis_station_et42x":
                    Utils.ExecuteThreadSafe(this, () => { vBNaechsterHaltV.Value = (string)package.Data; });
                    break;
            }
        }

        /// <summary>
        /// All four value rows are written in one marshalled call, so they never show different
        /// texts.
        /// </summary>
        private void UpdateValues()
        {
            Utils.ExecuteThreadSafe(this,
                () =>
                {
                    // "---" appears only when both values are empty. If just one is set, the other
                    // side stays blank, e.g. line "S1" with no destination shows "S1 / ".
                    if (string.IsNullOrEmpty(line) && string.IsNullOrEmpty(destination))
                    {
                        vBZugV1.Value = "---";
                        vBZugV2.Value = "---";
                        vBZugV3.Value = "---";
                        vBZugV4.Value = "---";
                    }
                    else
                    {
                        // All four rows get the same text. Whether a row shows is decided by
                        // unitCount, not here.
                        vBZugV1.Value = line + " / " + destination;
                        vBZugV2.Value = line + " / " + destination;
                        vBZugV3.Value = line + " / " + destination;
                        vBZugV4.Value = line + " / " + destination;
                    }
                });
        }

        /// <summary>
        /// Only "virtual_time" and "units_list" are handled. Other ZSG IDs are ignored.
        /// </summary>
        private void ZSGMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "virtual_time":
                    // This is an unboxing cast, so Data must be a boxed DateTime. Anything else
                    // throws and is caught by the event handler.
                    SetDateTime((DateTime)package.Data);
                    break;

                case "units_list":
                    // Splitting an empty string still yields one element, so unitCount is at least
                    // 1. For example, "A#B#C" gives 3 and shows rows 2 and 3.
                    string[] units = ((string)package.Data).Split('#');
                    // The count is stored before the marshalled block, so the lambda and later B2
                    // presses read the same value.
                    unitCount = units.Length;
                    Utils.ExecuteThreadSafe(this,
                        () =>
                        {
                            // Row 1 is never hidden. Counts above 4 show the same four rows as 4.
                            vBZug4.Visible = vBZugV4.Visible = unitCount > 3;
                            vBZug3.Visible = vBZugV3.Visible = unitCount > 2;
                            vBZug2.Visible = vBZugV2.Visible = unitCount > 1;
                        });
                    
                    // Route entry receives unitCount (see B2), so listeners are told the count
                    // changed.
                    FireButtonChangedEvent();
                    break;
            }
        }
        #endregion Events
        #endregion Public Methods

        #region Softkey Buttons
        /// <summary>
        /// Read against Button_Pressed, each entry's index is one below its button number: index 1
        /// "Rout. Eing." belongs to B2 and index 2 "Halt. Korr." to B3. The third string of every
        /// tuple is empty.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            List<Tuple<string, string, string>> softkeyText = new List<Tuple<string, string, string>>(10);

            // Both branches add exactly ten entries, so each softkey keeps its position whether
            // FIS is on or off.
            if(fisActive)
            {
                softkeyText.Add(new Tuple<string, string, string>("", "", ""));
                softkeyText.Add(new Tuple<string, string, string>("Rout.", "Eing.", "")); // Routeneingabe
                softkeyText.Add(new Tuple<string, string, string>("Halt.", "Korr.", "")); // Haltekorrektur
                softkeyText.Add(new Tuple<string, string, string>("ZUG", "Verl.", ""));
                softkeyText.Add(new Tuple<string, string, string>("", "", ""));
                softkeyText.Add(new Tuple<string, string, string>("", "", ""));

                softkeyText.Add(new Tuple<string, string, string>("FIS", "Aus", ""));
                softkeyText.Add(new Tuple<string, string, string>("FIS", "Start", ""));
                softkeyText.Add(new Tuple<string, string, string>("FIS", "ausl.", ""));	    // FIS Halteansage
                softkeyText.Add(new Tuple<string, string, string>("G", "", ""));
            }
            else
            {
                softkeyText.Add(new Tuple<string, string, string>("", "", ""));
                softkeyText.Add(new Tuple<string, string, string>("Rout.", "Eing.", "")); // Routeneingabe
                softkeyText.Add(new Tuple<string, string, string>("", "", ""));
                softkeyText.Add(new Tuple<string, string, string>("", "", ""));
                softkeyText.Add(new Tuple<string, string, string>("", "", ""));
                softkeyText.Add(new Tuple<string, string, string>("", "", ""));

                softkeyText.Add(new Tuple<string, string, string>("", "", ""));
                softkeyText.Add(new Tuple<string, string, string>("", "", ""));
                softkeyText.Add(new Tuple<string, string, string>("", "", ""));
                softkeyText.Add(new Tuple<string, string, string>("G", "", ""));
            }

            return softkeyText;
        }
        #endregion Softkey Buttons

        #region Button Pressed
        /// <summary>
        /// Buttons not listed here fall to default and do nothing.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B2:
                    // The unit count is passed so route entry can offer one route per coupled
                    // unit.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_FIS_Routeneingabe_MFD).ToString(), true, this.unitCount);
                    break;

                case ButtonType.B3:
                    // This passes the next stop as currently shown. While FIS is off, B3 has no
                    // label and does nothing.
                    if (fisActive)
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_FIS_Korrektur_MFD).ToString(), true, vBNaechsterHaltV.Value);
                    break;

                // B7 to B9 send only while FIS is on. This matches their labels, which are blank
                // when FIS is off.
                case ButtonType.B7:
                    if(fisActive)
                        SendData("fis_load_train", "0", "fis"); break;

                case ButtonType.B8:
                    if (fisActive)
                        SendData("fis_start_et42x", null, "fis"); break;

                case ButtonType.B9:
                    if (fisActive)
                        SendData("fis_announce_stop", null, "fis"); break;

                case ButtonType.V_GR_0:
                    // This switch happens whatever the FIS state, and no argument is passed.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Abhilfe_Vgr0_MFD).ToString(), true); break;

                case ButtonType.C:
                case ButtonType.B0:
                    // C and B0 share one action, returning to the previous control.
                    FireReturnToLastControl(); break;

                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    // These two are passed on to listeners rather than handled on this page.
                    FireFireButtonEvent(type);
                    break;

                default:
                    break;
            }
        }
        #endregion Button Pressed

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a non-null container is disposed. This is skipped when called from a finalizer,
            // where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base cleanup runs in every case, whatever the value of disposing.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.valueBevel14 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZugV1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZugV2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZugV3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZugV4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBStatusV = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBStatusT = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBNaechsterHaltV = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBNaechsterHalt = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // valueBevel14
            // 
            this.valueBevel14.Blinking = false;
            this.valueBevel14.BlinkingInterval = 500;
            this.valueBevel14.DimControl = true;
            this.valueBevel14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel14.Image = null;
            this.valueBevel14.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel14.LineBreakStep = 10;
            this.valueBevel14.Location = new System.Drawing.Point(6, 31);
            this.valueBevel14.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel14.Name = "valueBevel14";
            this.valueBevel14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel14.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel14.Selected = false;
            this.valueBevel14.Size = new System.Drawing.Size(160, 16);
            this.valueBevel14.TabIndex = 58;
            this.valueBevel14.Text = "valueBevel13";
            this.valueBevel14.Value = "Eingestellte Routen:";
            this.valueBevel14.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vBZug1
            // 
            this.vBZug1.Blinking = false;
            this.vBZug1.BlinkingInterval = 500;
            this.vBZug1.DimControl = true;
            this.vBZug1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug1.Image = null;
            this.vBZug1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug1.LineBreakStep = 10;
            this.vBZug1.Location = new System.Drawing.Point(6, 53);
            this.vBZug1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZug1.Name = "vBZug1";
            this.vBZug1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug1.Selected = false;
            this.vBZug1.Size = new System.Drawing.Size(40, 20);
            this.vBZug1.TabIndex = 59;
            this.vBZug1.Text = "valueBevel13";
            this.vBZug1.Value = "Zug 1";
            this.vBZug1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vBZug2
            // 
            this.vBZug2.Blinking = false;
            this.vBZug2.BlinkingInterval = 500;
            this.vBZug2.DimControl = true;
            this.vBZug2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug2.Image = null;
            this.vBZug2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug2.LineBreakStep = 10;
            this.vBZug2.Location = new System.Drawing.Point(6, 77);
            this.vBZug2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZug2.Name = "vBZug2";
            this.vBZug2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug2.Selected = false;
            this.vBZug2.Size = new System.Drawing.Size(40, 20);
            this.vBZug2.TabIndex = 60;
            this.vBZug2.Text = "valueBevel13";
            this.vBZug2.Value = "Zug 2";
            this.vBZug2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            this.vBZug2.Visible = false;
            // 
            // vBZug3
            // 
            this.vBZug3.Blinking = false;
            this.vBZug3.BlinkingInterval = 500;
            this.vBZug3.DimControl = true;
            this.vBZug3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug3.Image = null;
            this.vBZug3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug3.LineBreakStep = 10;
            this.vBZug3.Location = new System.Drawing.Point(6, 101);
            this.vBZug3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZug3.Name = "vBZug3";
            this.vBZug3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug3.Selected = false;
            this.vBZug3.Size = new System.Drawing.Size(40, 20);
            this.vBZug3.TabIndex = 61;
            this.vBZug3.Text = "valueBevel13";
            this.vBZug3.Value = "Zug 3";
            this.vBZug3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            this.vBZug3.Visible = false;
            // 
            // vBZug4
            // 
            this.vBZug4.Blinking = false;
            this.vBZug4.BlinkingInterval = 500;
            this.vBZug4.DimControl = true;
            this.vBZug4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug4.Image = null;
            this.vBZug4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug4.LineBreakStep = 10;
            this.vBZug4.Location = new System.Drawing.Point(6, 125);
            this.vBZug4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZug4.Name = "vBZug4";
            this.vBZug4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug4.Selected = false;
            this.vBZug4.Size = new System.Drawing.Size(40, 20);
            this.vBZug4.TabIndex = 62;
            this.vBZug4.Text = "valueBevel13";
            this.vBZug4.Value = "Zug 4";
            this.vBZug4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            this.vBZug4.Visible = false;
            // 
            // vBZugV1
            // 
            this.vBZugV1.Blinking = false;
            this.vBZugV1.BlinkingInterval = 500;
            this.vBZugV1.DimControl = true;
            this.vBZugV1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZugV1.Image = null;
            this.vBZugV1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZugV1.LineBreakStep = 10;
            this.vBZugV1.Location = new System.Drawing.Point(61, 53);
            this.vBZugV1.Name = "vBZugV1";
            this.vBZugV1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZugV1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZugV1.Selected = false;
            this.vBZugV1.Size = new System.Drawing.Size(231, 20);
            this.vBZugV1.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBZugV1.TabIndex = 63;
            this.vBZugV1.Text = "valueBevel2";
            this.vBZugV1.Value = "";
            this.vBZugV1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZugV2
            // 
            this.vBZugV2.Blinking = false;
            this.vBZugV2.BlinkingInterval = 500;
            this.vBZugV2.DimControl = true;
            this.vBZugV2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZugV2.Image = null;
            this.vBZugV2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZugV2.LineBreakStep = 10;
            this.vBZugV2.Location = new System.Drawing.Point(61, 77);
            this.vBZugV2.Name = "vBZugV2";
            this.vBZugV2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZugV2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZugV2.Selected = false;
            this.vBZugV2.Size = new System.Drawing.Size(231, 20);
            this.vBZugV2.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBZugV2.TabIndex = 64;
            this.vBZugV2.Text = "valueBevel2";
            this.vBZugV2.Value = "";
            this.vBZugV2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZugV2.Visible = false;
            // 
            // vBZugV3
            // 
            this.vBZugV3.Blinking = false;
            this.vBZugV3.BlinkingInterval = 500;
            this.vBZugV3.DimControl = true;
            this.vBZugV3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZugV3.Image = null;
            this.vBZugV3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZugV3.LineBreakStep = 10;
            this.vBZugV3.Location = new System.Drawing.Point(61, 101);
            this.vBZugV3.Name = "vBZugV3";
            this.vBZugV3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZugV3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZugV3.Selected = false;
            this.vBZugV3.Size = new System.Drawing.Size(231, 20);
            this.vBZugV3.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBZugV3.TabIndex = 65;
            this.vBZugV3.Text = "valueBevel2";
            this.vBZugV3.Value = "";
            this.vBZugV3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZugV3.Visible = false;
            // 
            // vBZugV4
            // 
            this.vBZugV4.Blinking = false;
            this.vBZugV4.BlinkingInterval = 500;
            this.vBZugV4.DimControl = true;
            this.vBZugV4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZugV4.Image = null;
            this.vBZugV4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZugV4.LineBreakStep = 10;
            this.vBZugV4.Location = new System.Drawing.Point(61, 125);
            this.vBZugV4.Name = "vBZugV4";
            this.vBZugV4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZugV4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZugV4.Selected = false;
            this.vBZugV4.Size = new System.Drawing.Size(231, 20);
            this.vBZugV4.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBZugV4.TabIndex = 66;
            this.vBZugV4.Text = "valueBevel2";
            this.vBZugV4.Value = "";
            this.vBZugV4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZugV4.Visible = false;
            // 
            // vBStatusV
            // 
            this.vBStatusV.Blinking = false;
            this.vBStatusV.BlinkingInterval = 500;
            this.vBStatusV.DimControl = true;
            this.vBStatusV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBStatusV.Image = null;
            this.vBStatusV.ImageSize = new System.Drawing.Size(0, 0);
            this.vBStatusV.LineBreakStep = 10;
            this.vBStatusV.Location = new System.Drawing.Point(6, 184);
            this.vBStatusV.Name = "vBStatusV";
            this.vBStatusV.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBStatusV.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBStatusV.Selected = false;
            this.vBStatusV.Size = new System.Drawing.Size(66, 22);
            this.vBStatusV.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBStatusV.TabIndex = 68;
            this.vBStatusV.Text = "valueBevel2";
            this.vBStatusV.Value = "";
            this.vBStatusV.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBStatusT
            // 
            this.vBStatusT.Blinking = false;
            this.vBStatusT.BlinkingInterval = 500;
            this.vBStatusT.DimControl = true;
            this.vBStatusT.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBStatusT.Image = null;
            this.vBStatusT.ImageSize = new System.Drawing.Size(0, 0);
            this.vBStatusT.LineBreakStep = 10;
            this.vBStatusT.Location = new System.Drawing.Point(6, 162);
            this.vBStatusT.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBStatusT.Name = "vBStatusT";
            this.vBStatusT.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBStatusT.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBStatusT.Selected = false;
            this.vBStatusT.Size = new System.Drawing.Size(66, 16);
            this.vBStatusT.TabIndex = 67;
            this.vBStatusT.Text = "valueBevel13";
            this.vBStatusT.Value = "Status:";
            this.vBStatusT.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vBNaechsterHaltV
            // 
            this.vBNaechsterHaltV.Blinking = false;
            this.vBNaechsterHaltV.BlinkingInterval = 500;
            this.vBNaechsterHaltV.DimControl = true;
            this.vBNaechsterHaltV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBNaechsterHaltV.Image = null;
            this.vBNaechsterHaltV.ImageSize = new System.Drawing.Size(0, 0);
            this.vBNaechsterHaltV.LineBreakStep = 10;
            this.vBNaechsterHaltV.Location = new System.Drawing.Point(100, 184);
            this.vBNaechsterHaltV.Name = "vBNaechsterHaltV";
            this.vBNaechsterHaltV.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBNaechsterHaltV.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBNaechsterHaltV.Selected = false;
            this.vBNaechsterHaltV.Size = new System.Drawing.Size(192, 22);
            this.vBNaechsterHaltV.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBNaechsterHaltV.TabIndex = 70;
            this.vBNaechsterHaltV.Text = "valueBevel2";
            this.vBNaechsterHaltV.Value = "";
            this.vBNaechsterHaltV.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBNaechsterHalt
            // 
            this.vBNaechsterHalt.Blinking = false;
            this.vBNaechsterHalt.BlinkingInterval = 500;
            this.vBNaechsterHalt.DimControl = true;
            this.vBNaechsterHalt.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBNaechsterHalt.Image = null;
            this.vBNaechsterHalt.ImageSize = new System.Drawing.Size(0, 0);
            this.vBNaechsterHalt.LineBreakStep = 10;
            this.vBNaechsterHalt.Location = new System.Drawing.Point(100, 162);
            this.vBNaechsterHalt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBNaechsterHalt.Name = "vBNaechsterHalt";
            this.vBNaechsterHalt.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBNaechsterHalt.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBNaechsterHalt.Selected = false;
            this.vBNaechsterHalt.Size = new System.Drawing.Size(118, 16);
            this.vBNaechsterHalt.TabIndex = 69;
            this.vBNaechsterHalt.Text = "valueBevel13";
            this.vBNaechsterHalt.Value = "Nächster Halt:";
            this.vBNaechsterHalt.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // ET42x_FIS_Uebersicht_MFD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vBNaechsterHaltV);
            this.Controls.Add(this.vBNaechsterHalt);
            this.Controls.Add(this.vBStatusV);
            this.Controls.Add(this.vBStatusT);
            this.Controls.Add(this.vBZugV4);
            this.Controls.Add(this.vBZugV3);
            this.Controls.Add(this.vBZugV2);
            this.Controls.Add(this.vBZugV1);
            this.Controls.Add(this.vBZug4);
            this.Controls.Add(this.vBZug3);
            this.Controls.Add(this.vBZug2);
            this.Controls.Add(this.vBZug1);
            this.Controls.Add(this.valueBevel14);
            this.Name = "ET42x_FIS_Uebersicht_MFD";
            this.Controls.SetChildIndex(this.valueBevel6, 0);
            this.Controls.SetChildIndex(this.vbDate, 0);
            this.Controls.SetChildIndex(this.vBHeader, 0);
            this.Controls.SetChildIndex(this.line3, 0);
            this.Controls.SetChildIndex(this.vbStatus, 0);
            this.Controls.SetChildIndex(this.vbStoerung, 0);
            this.Controls.SetChildIndex(this.valueBevel14, 0);
            this.Controls.SetChildIndex(this.vBZug1, 0);
            this.Controls.SetChildIndex(this.vBZug2, 0);
            this.Controls.SetChildIndex(this.vBZug3, 0);
            this.Controls.SetChildIndex(this.vBZug4, 0);
            this.Controls.SetChildIndex(this.vBZugV1, 0);
            this.Controls.SetChildIndex(this.vBZugV2, 0);
            this.Controls.SetChildIndex(this.vBZugV3, 0);
            this.Controls.SetChildIndex(this.vBZugV4, 0);
            this.Controls.SetChildIndex(this.vBStatusT, 0);
            this.Controls.SetChildIndex(this.vBStatusV, 0);
            this.Controls.SetChildIndex(this.vBNaechsterHalt, 0);
            this.Controls.SetChildIndex(this.vBNaechsterHaltV, 0);
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code
    }
}
