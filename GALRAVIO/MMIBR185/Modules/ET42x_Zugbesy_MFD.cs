/*
 * Shows a train data page with a status line, a brake type letter and three groups of three digit
 * boxes for braking percentage, train length and top speed, all filled from bus packages. The
 * constructor attaches a bus handler and sends two requests. The handler filters packages by
 * target and source: "zsg" packages update the time, and broadcast packages from "lzb_pzb" drive
 * the display. When a unit reports an active mode, a data block is requested, and the reply is
 * split into fields and spread over the digit boxes. Buttons switch to another module, pass
 * inverse or brightness on, or go back.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using GALRAVIO.MVB;
using EBuLaTools;
using WinFormsControls;


namespace GALRAVIO.MMIBR185.Modules
{
    public class ET42x_Zugbesy_MFD : ET42x_MFD_Template
    {
        private int unitCount;

        /// <summary>
        /// Builds only the controls: it sets no size or location, attaches no bus handler and sends
        /// no requests.
        /// </summary>
        public ET42x_Zugbesy_MFD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Field initializers run before any constructor body, so these values are ready when the
        /// bus constructor assigns them.
        /// </summary>
        private Size initialSize = new Size(303, 263);
        private Point initialLocation = new Point(326, 1);

        public ET42x_Zugbesy_MFD(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE)
        {
            InitializeComponent();

            // Set after InitializeComponent, so these values replace whatever size and location
            // the designer code leaves.
            Size = initialSize;
            Location = initialLocation;

            // Dispose detaches the handler through ce, so ce must hold the same bus instance the
            // handler is attached to here.
            ce = mvb;
            ce.MVBEvent += m_mvb_MVBEvent;

            vBHeader.Value = "Zug-Besy";

            // One bold 18-point LCD font replaces the designer's Arial on the nine digit boxes and
            // the brake type box.
            Font f18 = BR185Control.GetLCDFont(18f, FontStyle.Bold);
            vbBRH1.Font = vbBRH2.Font = vbBRH3.Font = f18;
            vbZL1.Font = vbZL2.Font = vbZL3.Font = f18;
            vbVMZ1.Font = vbVMZ2.Font = vbVMZ3.Font = f18;
            vbBRA.Font = f18;

            // These requests are sent last, once the event handler is attached and the controls
            // exist, so the replies can be received and shown.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestData("request_lzb_at_work", "lzb_pzb", "broadcast");
        }

        public override void Dispose()
        {
            // Detaching the handler stops bus events from updating controls after disposal.
            // Setting ce to null makes a second call to Dispose do nothing here.
            if (ce != null)
            {
                ce.MVBEvent -= m_mvb_MVBEvent;
                ce = null;
            }
            // Reached on every call, including a repeat call where ce is already null.
            base.Dispose();
        }

        /// <summary>
        /// Source and target are lower-cased first, so "MFD" and "mfd" are treated alike.
        /// </summary>
        private void m_mvb_MVBEvent(MVBPackage package)
        {
            string source = package.Source.ToLower();
            string target = package.Target.ToLower();
            // Packages for any target other than these four are dropped. "tdd" passes this check
            // but matches neither branch below, so it has no effect.
            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd")
                return;
            try
            {
                // A broadcast package from "zsg" enters both branches. OtherMessageReceived then
                // ignores it because its source is not "lzb_pzb".
                if (target == "broadcast" || target == "mfd" || target == "ccd")
                {
                    if (source == "zsg")
                    {
                        ZSGMessageReceived(package);
                    }
                }

                // Unit data is read only from broadcast packages. Time updates are accepted on
                // broadcast, "mfd" and "ccd".
                if (target == "broadcast")
                {
                    OtherMessageReceived(package);
                }
            }
            catch (Exception ex)
            {
                // Any failure while handling a package is shown to the user instead of being
                // passed back to the bus.
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Only the ID "virtual_time" is handled, compared case-sensitively. Its Data must be a
        /// DateTime, or the cast throws and the bus handler shows the error.
        /// </summary>
        private void ZSGMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "virtual_time":
                    SetDateTime((DateTime)package.Data);
                    break;
            }
        }

        private void OtherMessageReceived(MVBPackage package)
        {
            // The source is compared case-sensitively here, unlike the lower-cased comparison used
            // in the bus handler.
            if (package.Source == "lzb_pzb")
            {
                // The ID is lower-cased, so "LZB_Data_Block" also matches.
                switch (package.ID.ToLower())
                {
                    case "lzb_data_block":
                        SetLZBDataBlock((string)package.Data);
                        break;

                    case "lzb_at_work":
                        // For "Aus" the status is only relabelled and no data block is asked for,
                        // so the digit boxes keep their last values. Any other unit mode that is
                        // not listed is ignored.
                        switch ((string)package.Data)
                        {
                            case "Aus":
                                // The label is set through ExecuteThreadSafe because bus events
                                // may arrive off the UI thread.
                                EBuLaTools.Utils.ExecuteThreadSafe(this, delegate()
                                    {
                                        vbLZBState.Value = "LZB abgeschaltet";
                                    });

                                // Called outside the ExecuteThreadSafe delegate, so it runs on
                                // whichever thread delivered the package.
                                FireButtonChangedEvent();
                                break;

                            case "Indusi":
                            case "LZB":
                            case "CIR-ELKE":
                                // A data block is requested only after the unit reports an active
                                // mode. The answer comes back as "lzb_data_block" on this same
                                // handler.
                                RequestData("request_lzb_data_block", "lzb_pzb", "broadcast");
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Example: "R 95 650 160 1" gives brake type "R", digit boxes 0 9 5, 6 5 0 and 1 6 0, and
        /// the status text for code 1. Fields after the fifth are ignored. Two spaces in a row
        /// yield an empty field, which shifts the later values; an empty field itself pads to
        /// "000".
        /// </summary>
        private void SetLZBDataBlock(string data)
        {
            // Expects at least five space-separated fields: brake type, braking percentage, train
            // length, top speed and a status code. Fewer fields throw, and a non-numeric status
            // makes int.Parse throw; the bus handler catches both and shows them in a message box.
            string[] infos = data.Split(' ');
            // Each value is left-padded with zeros to three characters, so the three digit boxes
            // always get one character each. For example "95" becomes "095" and shows as 0, 9, 5.
            // Longer values are not cut, so only their first three characters appear.
            string vbh = AddLeedingZero(infos[1], 3);
            string fzl = AddLeedingZero(infos[2], 3);
            string zvmaxz = AddLeedingZero(infos[3], 3);
            // The status is parsed before any control is touched, so a bad status code throws here
            // and leaves every box unchanged.
            int i = int.Parse(infos[4]);

            // The controls are set through ExecuteThreadSafe because bus events may arrive off
            // the UI thread.
            EBuLaTools.Utils.ExecuteThreadSafe(this, delegate()
                {
                    // The brake type is not padded, so the whole first field goes into this single
                    // box.
                    vbBRA.Value = infos[0];                 // BRA
                    // Adding "" turns the single char into a one-character string for Value.
                    vbBRH1.Value = vbh[0] + "";
                    vbBRH2.Value = vbh[1] + "";
                    vbBRH3.Value = vbh[2] + "";

                    vbZL1.Value = fzl[0] + "";
                    vbZL2.Value = fzl[1] + "";
                    vbZL3.Value = fzl[2] + "";

                    vbVMZ1.Value = zvmaxz[0] + "";
                    vbVMZ2.Value = zvmaxz[1] + "";
                    vbVMZ3.Value = zvmaxz[2] + "";

                    // Status codes outside 0 to 3 leave the status text as it was.
                    switch (i)
                    {
                        case 0: vbLZBState.Value = "Unbekannt"; break;
                        case 1: vbLZBState.Value = "gültige Zugdaten aus Eingabedaten"; break;
                        case 2: vbLZBState.Value = "gültige Zugdaten aus Grunddaten"; break;
                        case 3: vbLZBState.Value = "gültige Zugdaten aus Zusidaten"; break;
                    }
                });
        }

        /// <summary>
        /// Pads on the left only and never shortens. A null value throws at the Length check.
        /// </summary>
        private string AddLeedingZero(string value, int digits)
        {
            // Example: ("7", 3) becomes "07" and then "007". ("1234", 3) returns "1234" unchanged,
            // and with digits 0 or less the loop never runs.
            while (value.Length < digits)
                value = "0" + value;

            return value;
        }

        public override bool ShowStatusLine
        {
            get { return false; }
        }

        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // The capacity of 10 matches the ten entries added below, so the list never grows.
            List<Tuple<string, string, string>> list = new List<Tuple<string, string, string>>(10);

            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            // The list always has ten entries, one per softkey. Only the tenth is labelled.
            list.Add(new Tuple<string, string, string>("G", "", ""));

            return list;
        }

        public override void Button_Pressed(ButtonType type)
        {
            // The six buttons listed first are swallowed on purpose. Any button type not named in
            // this switch also does nothing.
            switch (type)
            {
                case ButtonType.Dot:
                case ButtonType.SW:
                case ButtonType.I:
                case ButtonType.ST:
                case ButtonType.V_EQ_0:
                case ButtonType.UD:
                    break;

                case ButtonType.V_GR_0:
                    // Leaves this page and switches to the module named by its full type name.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Abhilfe_Vgr0_MFD).ToString(), true);
                    break;

                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    // The pressed type is forwarded, so the receiver can tell inverse from
                    // brightness.
                    FireFireButtonEvent(type);
                    break;

                case ButtonType.B0:
                case ButtonType.C:
                    // B0 and C both go back to the previously shown page.
                    FireReturnToLastControl();
                    break;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.vbLZBState = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZText1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbBRA = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZL1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel5 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel7 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZL2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZL3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbVMZ3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbVMZ2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbVMZ1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel13 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel14 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel17 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbBRH3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbBRH2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbBRH1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel19 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel20 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // vbLZBState
            // 
            this.vbLZBState.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.vbLZBState.Blinking = false;
            this.vbLZBState.BlinkingInterval = 500;
            this.vbLZBState.DimControl = true;
            this.vbLZBState.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbLZBState.ForeColor = System.Drawing.Color.White;
            this.vbLZBState.Image = null;
            this.vbLZBState.ImageSize = new System.Drawing.Size(0, 0);
            this.vbLZBState.Location = new System.Drawing.Point(7, 46);
            this.vbLZBState.Name = "vbLZBState";
            this.vbLZBState.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbLZBState.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbLZBState.Selected = false;
            this.vbLZBState.Size = new System.Drawing.Size(291, 20);
            this.vbLZBState.Style = WinFormsControls.BevelStyle.Flat;
            this.vbLZBState.TabIndex = 19;
            this.vbLZBState.Text = "valueBevel2";
            this.vbLZBState.Value = "keine Verbindung zur LZB möglich";
            this.vbLZBState.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vBZText1
            // 
            this.vBZText1.Blinking = false;
            this.vBZText1.BlinkingInterval = 500;
            this.vBZText1.DimControl = true;
            this.vBZText1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZText1.Image = null;
            this.vBZText1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZText1.Location = new System.Drawing.Point(7, 28);
            this.vBZText1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZText1.Name = "vBZText1";
            this.vBZText1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZText1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZText1.Selected = false;
            this.vBZText1.Size = new System.Drawing.Size(52, 16);
            this.vBZText1.TabIndex = 45;
            this.vBZText1.Text = "valueBevel13";
            this.vBZText1.Value = "Status:";
            this.vBZText1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel1.Location = new System.Drawing.Point(16, 81);
            this.valueBevel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(52, 16);
            this.valueBevel1.TabIndex = 46;
            this.valueBevel1.Text = "valueBevel13";
            this.valueBevel1.Value = "BRA";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Image = null;
            this.valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel2.Location = new System.Drawing.Point(16, 102);
            this.valueBevel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new System.Drawing.Size(35, 38);
            this.valueBevel2.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.valueBevel2.TabIndex = 47;
            this.valueBevel2.Text = "valueBevel13";
            this.valueBevel2.Value = "";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbBRA
            // 
            this.vbBRA.BackColor = System.Drawing.Color.Black;
            this.vbBRA.Blinking = false;
            this.vbBRA.BlinkingInterval = 500;
            this.vbBRA.DimControl = true;
            this.vbBRA.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbBRA.ForeColor = System.Drawing.Color.Gold;
            this.vbBRA.Image = null;
            this.vbBRA.ImageSize = new System.Drawing.Size(0, 0);
            this.vbBRA.Location = new System.Drawing.Point(21, 106);
            this.vbBRA.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vbBRA.Name = "vbBRA";
            this.vbBRA.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbBRA.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbBRA.Selected = false;
            this.vbBRA.Size = new System.Drawing.Size(25, 30);
            this.vbBRA.Style = WinFormsControls.BevelStyle.Flat;
            this.vbBRA.TabIndex = 48;
            this.vbBRA.Text = "valueBevel13";
            this.vbBRA.Value = "?";
            this.vbBRA.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZL1
            // 
            this.vbZL1.BackColor = System.Drawing.Color.Black;
            this.vbZL1.Blinking = false;
            this.vbZL1.BlinkingInterval = 500;
            this.vbZL1.DimControl = true;
            this.vbZL1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZL1.ForeColor = System.Drawing.Color.Gold;
            this.vbZL1.Image = null;
            this.vbZL1.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZL1.Location = new System.Drawing.Point(21, 179);
            this.vbZL1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vbZL1.Name = "vbZL1";
            this.vbZL1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZL1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZL1.Selected = false;
            this.vbZL1.Size = new System.Drawing.Size(25, 30);
            this.vbZL1.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZL1.TabIndex = 51;
            this.vbZL1.Text = "valueBevel13";
            this.vbZL1.Value = "?";
            this.vbZL1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel5
            // 
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.Image = null;
            this.valueBevel5.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel5.Location = new System.Drawing.Point(16, 175);
            this.valueBevel5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Size = new System.Drawing.Size(90, 38);
            this.valueBevel5.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.valueBevel5.TabIndex = 50;
            this.valueBevel5.Text = "valueBevel13";
            this.valueBevel5.Value = "";
            this.valueBevel5.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel7
            // 
            this.valueBevel7.Blinking = false;
            this.valueBevel7.BlinkingInterval = 500;
            this.valueBevel7.DimControl = true;
            this.valueBevel7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel7.Image = null;
            this.valueBevel7.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel7.Location = new System.Drawing.Point(16, 154);
            this.valueBevel7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel7.Name = "valueBevel7";
            this.valueBevel7.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel7.Selected = false;
            this.valueBevel7.Size = new System.Drawing.Size(67, 16);
            this.valueBevel7.TabIndex = 49;
            this.valueBevel7.Text = "valueBevel13";
            this.valueBevel7.Value = "Zuglänge";
            this.valueBevel7.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZL2
            // 
            this.vbZL2.BackColor = System.Drawing.Color.Black;
            this.vbZL2.Blinking = false;
            this.vbZL2.BlinkingInterval = 500;
            this.vbZL2.DimControl = true;
            this.vbZL2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZL2.ForeColor = System.Drawing.Color.Gold;
            this.vbZL2.Image = null;
            this.vbZL2.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZL2.Location = new System.Drawing.Point(48, 179);
            this.vbZL2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vbZL2.Name = "vbZL2";
            this.vbZL2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZL2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZL2.Selected = false;
            this.vbZL2.Size = new System.Drawing.Size(25, 30);
            this.vbZL2.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZL2.TabIndex = 52;
            this.vbZL2.Text = "valueBevel13";
            this.vbZL2.Value = "?";
            this.vbZL2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZL3
            // 
            this.vbZL3.BackColor = System.Drawing.Color.Black;
            this.vbZL3.Blinking = false;
            this.vbZL3.BlinkingInterval = 500;
            this.vbZL3.DimControl = true;
            this.vbZL3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZL3.ForeColor = System.Drawing.Color.Gold;
            this.vbZL3.Image = null;
            this.vbZL3.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZL3.Location = new System.Drawing.Point(75, 179);
            this.vbZL3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vbZL3.Name = "vbZL3";
            this.vbZL3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZL3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZL3.Selected = false;
            this.vbZL3.Size = new System.Drawing.Size(25, 30);
            this.vbZL3.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZL3.TabIndex = 53;
            this.vbZL3.Text = "valueBevel13";
            this.vbZL3.Value = "?";
            this.vbZL3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbVMZ3
            // 
            this.vbVMZ3.BackColor = System.Drawing.Color.Black;
            this.vbVMZ3.Blinking = false;
            this.vbVMZ3.BlinkingInterval = 500;
            this.vbVMZ3.DimControl = true;
            this.vbVMZ3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbVMZ3.ForeColor = System.Drawing.Color.Gold;
            this.vbVMZ3.Image = null;
            this.vbVMZ3.ImageSize = new System.Drawing.Size(0, 0);
            this.vbVMZ3.Location = new System.Drawing.Point(207, 179);
            this.vbVMZ3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vbVMZ3.Name = "vbVMZ3";
            this.vbVMZ3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbVMZ3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbVMZ3.Selected = false;
            this.vbVMZ3.Size = new System.Drawing.Size(25, 30);
            this.vbVMZ3.Style = WinFormsControls.BevelStyle.Flat;
            this.vbVMZ3.TabIndex = 61;
            this.vbVMZ3.Text = "valueBevel13";
            this.vbVMZ3.Value = "?";
            this.vbVMZ3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbVMZ2
            // 
            this.vbVMZ2.BackColor = System.Drawing.Color.Black;
            this.vbVMZ2.Blinking = false;
            this.vbVMZ2.BlinkingInterval = 500;
            this.vbVMZ2.DimControl = true;
            this.vbVMZ2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbVMZ2.ForeColor = System.Drawing.Color.Gold;
            this.vbVMZ2.Image = null;
            this.vbVMZ2.ImageSize = new System.Drawing.Size(0, 0);
            this.vbVMZ2.Location = new System.Drawing.Point(180, 179);
            this.vbVMZ2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vbVMZ2.Name = "vbVMZ2";
            this.vbVMZ2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbVMZ2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbVMZ2.Selected = false;
            this.vbVMZ2.Size = new System.Drawing.Size(25, 30);
            this.vbVMZ2.Style = WinFormsControls.BevelStyle.Flat;
            this.vbVMZ2.TabIndex = 60;
            this.vbVMZ2.Text = "valueBevel13";
            this.vbVMZ2.Value = "?";
            this.vbVMZ2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbVMZ1
            // 
            this.vbVMZ1.BackColor = System.Drawing.Color.Black;
            this.vbVMZ1.Blinking = false;
            this.vbVMZ1.BlinkingInterval = 500;
            this.vbVMZ1.DimControl = true;
            this.vbVMZ1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbVMZ1.ForeColor = System.Drawing.Color.Gold;
            this.vbVMZ1.Image = null;
            this.vbVMZ1.ImageSize = new System.Drawing.Size(0, 0);
            this.vbVMZ1.Location = new System.Drawing.Point(153, 179);
            this.vbVMZ1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vbVMZ1.Name = "vbVMZ1";
            this.vbVMZ1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbVMZ1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbVMZ1.Selected = false;
            this.vbVMZ1.Size = new System.Drawing.Size(25, 30);
            this.vbVMZ1.Style = WinFormsControls.BevelStyle.Flat;
            this.vbVMZ1.TabIndex = 59;
            this.vbVMZ1.Text = "valueBevel13";
            this.vbVMZ1.Value = "?";
            this.vbVMZ1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel13
            // 
            this.valueBevel13.Blinking = false;
            this.valueBevel13.BlinkingInterval = 500;
            this.valueBevel13.DimControl = true;
            this.valueBevel13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel13.Image = null;
            this.valueBevel13.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel13.Location = new System.Drawing.Point(148, 175);
            this.valueBevel13.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel13.Name = "valueBevel13";
            this.valueBevel13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel13.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel13.Selected = false;
            this.valueBevel13.Size = new System.Drawing.Size(90, 38);
            this.valueBevel13.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.valueBevel13.TabIndex = 58;
            this.valueBevel13.Text = "valueBevel13";
            this.valueBevel13.Value = "";
            this.valueBevel13.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel14
            // 
            this.valueBevel14.Blinking = false;
            this.valueBevel14.BlinkingInterval = 500;
            this.valueBevel14.DimControl = true;
            this.valueBevel14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel14.Image = null;
            this.valueBevel14.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel14.Location = new System.Drawing.Point(148, 154);
            this.valueBevel14.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel14.Name = "valueBevel14";
            this.valueBevel14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel14.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel14.Selected = false;
            this.valueBevel14.Size = new System.Drawing.Size(87, 16);
            this.valueBevel14.TabIndex = 57;
            this.valueBevel14.Text = "valueBevel13";
            this.valueBevel14.Value = "V-Max Zug";
            this.valueBevel14.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel17
            // 
            this.valueBevel17.Blinking = false;
            this.valueBevel17.BlinkingInterval = 500;
            this.valueBevel17.DimControl = true;
            this.valueBevel17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel17.Image = null;
            this.valueBevel17.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel17.Location = new System.Drawing.Point(148, 81);
            this.valueBevel17.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel17.Name = "valueBevel17";
            this.valueBevel17.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel17.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel17.Selected = false;
            this.valueBevel17.Size = new System.Drawing.Size(122, 16);
            this.valueBevel17.TabIndex = 54;
            this.valueBevel17.Text = "valueBevel13";
            this.valueBevel17.Value = "Bremshundertstel";
            this.valueBevel17.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbBRH3
            // 
            this.vbBRH3.BackColor = System.Drawing.Color.Black;
            this.vbBRH3.Blinking = false;
            this.vbBRH3.BlinkingInterval = 500;
            this.vbBRH3.DimControl = true;
            this.vbBRH3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbBRH3.ForeColor = System.Drawing.Color.Gold;
            this.vbBRH3.Image = null;
            this.vbBRH3.ImageSize = new System.Drawing.Size(0, 0);
            this.vbBRH3.Location = new System.Drawing.Point(207, 106);
            this.vbBRH3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vbBRH3.Name = "vbBRH3";
            this.vbBRH3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbBRH3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbBRH3.Selected = false;
            this.vbBRH3.Size = new System.Drawing.Size(25, 30);
            this.vbBRH3.Style = WinFormsControls.BevelStyle.Flat;
            this.vbBRH3.TabIndex = 65;
            this.vbBRH3.Text = "valueBevel13";
            this.vbBRH3.Value = "?";
            this.vbBRH3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbBRH2
            // 
            this.vbBRH2.BackColor = System.Drawing.Color.Black;
            this.vbBRH2.Blinking = false;
            this.vbBRH2.BlinkingInterval = 500;
            this.vbBRH2.DimControl = true;
            this.vbBRH2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbBRH2.ForeColor = System.Drawing.Color.Gold;
            this.vbBRH2.Image = null;
            this.vbBRH2.ImageSize = new System.Drawing.Size(0, 0);
            this.vbBRH2.Location = new System.Drawing.Point(180, 106);
            this.vbBRH2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vbBRH2.Name = "vbBRH2";
            this.vbBRH2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbBRH2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbBRH2.Selected = false;
            this.vbBRH2.Size = new System.Drawing.Size(25, 30);
            this.vbBRH2.Style = WinFormsControls.BevelStyle.Flat;
            this.vbBRH2.TabIndex = 64;
            this.vbBRH2.Text = "valueBevel13";
            this.vbBRH2.Value = "?";
            this.vbBRH2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbBRH1
            // 
            this.vbBRH1.BackColor = System.Drawing.Color.Black;
            this.vbBRH1.Blinking = false;
            this.vbBRH1.BlinkingInterval = 500;
            this.vbBRH1.DimControl = true;
            this.vbBRH1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbBRH1.ForeColor = System.Drawing.Color.Gold;
            this.vbBRH1.Image = null;
            this.vbBRH1.ImageSize = new System.Drawing.Size(0, 0);
            this.vbBRH1.Location = new System.Drawing.Point(153, 106);
            this.vbBRH1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vbBRH1.Name = "vbBRH1";
            this.vbBRH1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbBRH1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbBRH1.Selected = false;
            this.vbBRH1.Size = new System.Drawing.Size(25, 30);
            this.vbBRH1.Style = WinFormsControls.BevelStyle.Flat;
            this.vbBRH1.TabIndex = 63;
            this.vbBRH1.Text = "valueBevel13";
            this.vbBRH1.Value = "?";
            this.vbBRH1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel19
            // 
            this.valueBevel19.Blinking = false;
            this.valueBevel19.BlinkingInterval = 500;
            this.valueBevel19.DimControl = true;
            this.valueBevel19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel19.Image = null;
            this.valueBevel19.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel19.Location = new System.Drawing.Point(148, 102);
            this.valueBevel19.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel19.Name = "valueBevel19";
            this.valueBevel19.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel19.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel19.Selected = false;
            this.valueBevel19.Size = new System.Drawing.Size(90, 38);
            this.valueBevel19.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.valueBevel19.TabIndex = 62;
            this.valueBevel19.Text = "valueBevel19";
            this.valueBevel19.Value = "";
            this.valueBevel19.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel20
            // 
            this.valueBevel20.Blinking = false;
            this.valueBevel20.BlinkingInterval = 500;
            this.valueBevel20.DimControl = true;
            this.valueBevel20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel20.Image = null;
            this.valueBevel20.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel20.Location = new System.Drawing.Point(105, 197);
            this.valueBevel20.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel20.Name = "valueBevel20";
            this.valueBevel20.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel20.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel20.Selected = false;
            this.valueBevel20.Size = new System.Drawing.Size(18, 16);
            this.valueBevel20.TabIndex = 66;
            this.valueBevel20.Text = "valueBevel13";
            this.valueBevel20.Value = "m";
            this.valueBevel20.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel21
            // 
            this.valueBevel21.Blinking = false;
            this.valueBevel21.BlinkingInterval = 500;
            this.valueBevel21.DimControl = true;
            this.valueBevel21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel21.Image = null;
            this.valueBevel21.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel21.Location = new System.Drawing.Point(237, 197);
            this.valueBevel21.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel21.Name = "valueBevel21";
            this.valueBevel21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel21.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel21.Selected = false;
            this.valueBevel21.Size = new System.Drawing.Size(38, 16);
            this.valueBevel21.TabIndex = 67;
            this.valueBevel21.Text = "valueBevel13";
            this.valueBevel21.Value = "km/h";
            this.valueBevel21.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel22
            // 
            this.valueBevel22.Blinking = false;
            this.valueBevel22.BlinkingInterval = 500;
            this.valueBevel22.DimControl = true;
            this.valueBevel22.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel22.Image = null;
            this.valueBevel22.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel22.Location = new System.Drawing.Point(237, 120);
            this.valueBevel22.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel22.Name = "valueBevel22";
            this.valueBevel22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel22.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel22.Selected = false;
            this.valueBevel22.Size = new System.Drawing.Size(18, 16);
            this.valueBevel22.TabIndex = 68;
            this.valueBevel22.Text = "valueBevel13";
            this.valueBevel22.Value = "%";
            this.valueBevel22.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // ET42x_Zugbesy_MFD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vbBRH3);
            this.Controls.Add(this.vbBRH2);
            this.Controls.Add(this.vbBRH1);
            this.Controls.Add(this.valueBevel19);
            this.Controls.Add(this.vbVMZ3);
            this.Controls.Add(this.vbVMZ2);
            this.Controls.Add(this.vbVMZ1);
            this.Controls.Add(this.valueBevel13);
            this.Controls.Add(this.valueBevel14);
            this.Controls.Add(this.valueBevel17);
            this.Controls.Add(this.vbZL3);
            this.Controls.Add(this.vbZL2);
            this.Controls.Add(this.vbZL1);
            this.Controls.Add(this.valueBevel5);
            this.Controls.Add(this.valueBevel7);
            this.Controls.Add(this.vbBRA);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.vBZText1);
            this.Controls.Add(this.vbLZBState);
            this.Controls.Add(this.valueBevel22);
            this.Controls.Add(this.valueBevel21);
            this.Controls.Add(this.valueBevel20);
            this.Name = "ET42x_Zugbesy_MFD";
            this.Controls.SetChildIndex(this.valueBevel20, 0);
            this.Controls.SetChildIndex(this.valueBevel21, 0);
            this.Controls.SetChildIndex(this.valueBevel22, 0);
            this.Controls.SetChildIndex(this.vbLZBState, 0);
            this.Controls.SetChildIndex(this.vBZText1, 0);
            this.Controls.SetChildIndex(this.valueBevel6, 0);
            this.Controls.SetChildIndex(this.vbDate, 0);
            this.Controls.SetChildIndex(this.vBHeader, 0);
            this.Controls.SetChildIndex(this.line3, 0);
            this.Controls.SetChildIndex(this.vbStatus, 0);
            this.Controls.SetChildIndex(this.vbStoerung, 0);
            this.Controls.SetChildIndex(this.valueBevel1, 0);
            this.Controls.SetChildIndex(this.valueBevel2, 0);
            this.Controls.SetChildIndex(this.vbBRA, 0);
            this.Controls.SetChildIndex(this.valueBevel7, 0);
            this.Controls.SetChildIndex(this.valueBevel5, 0);
            this.Controls.SetChildIndex(this.vbZL1, 0);
            this.Controls.SetChildIndex(this.vbZL2, 0);
            this.Controls.SetChildIndex(this.vbZL3, 0);
            this.Controls.SetChildIndex(this.valueBevel17, 0);
            this.Controls.SetChildIndex(this.valueBevel14, 0);
            this.Controls.SetChildIndex(this.valueBevel13, 0);
            this.Controls.SetChildIndex(this.vbVMZ1, 0);
            this.Controls.SetChildIndex(this.vbVMZ2, 0);
            this.Controls.SetChildIndex(this.vbVMZ3, 0);
            this.Controls.SetChildIndex(this.valueBevel19, 0);
            this.Controls.SetChildIndex(this.vbBRH1, 0);
            this.Controls.SetChildIndex(this.vbBRH2, 0);
            this.Controls.SetChildIndex(this.vbBRH3, 0);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Only vbLZBState, vbBRA and the nine vbBRH, vbZL and vbVMZ boxes change at run time. The
        /// valueBevel and vBZText fields keep their designer captions, units or frames.
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbLZBState;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZText1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbBRA;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZL1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel5;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel7;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZL2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZL3;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbVMZ3;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbVMZ2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbVMZ1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel13;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel14;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel17;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbBRH3;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbBRH2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbBRH1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel19;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel20;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel21;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel22;
        private System.ComponentModel.IContainer components;
    }
}
