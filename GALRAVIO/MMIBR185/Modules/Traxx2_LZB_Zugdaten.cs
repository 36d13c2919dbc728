/*
 * Shows a screen with the LZB status, four train data values and their source, a DSK indicator,
 * and an analog clock with date drawn over the controls. The bus constructor subscribes to the bus
 * events, sets the label defaults and sends four data requests. Replies come in through
 * m_mvb_MVBEvent, which sorts each package by Target, Source and ID and writes its data into the
 * bevels or into vtime. The Paint handler draws the clock from vtime. Softkeys either fire switch
 * actions to other modules or remove this control, and Dispose() drops the bus subscription before
 * base disposal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using EBuLaTools;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using NLog;

namespace GALRAVIO.MMIBR185.Modules
{
    public class Traxx2_LZB_Zugdaten : GALRAVIO_EControl
    {
        /// <summary>
        /// Holds the time from the last "virtual_time" broadcast. Until one arrives it keeps the
        /// DateTime default, so the clock and date are drawn from that value.
        /// </summary>
        DateTime vtime;
        bool inverse_display;

        /// <summary>
        /// Kept only so that the ZDE and Prüfen key actions can pass it on, paired with their mode
        /// flag.
        /// </summary>
        Lokdaten lokdaten;

        /// <summary>
        /// Parameterless constructor for the designer only: it has no bus subscription, and no data
        /// is requested.
        /// </summary>
        public Traxx2_LZB_Zugdaten()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The two colour parameters are not read in this constructor; mvb and localstate go to the
        /// base class.
        /// </summary>
        public Traxx2_LZB_Zugdaten(MVB.MVB mvb, DIAGNOSEState localstate,
            Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE,
            Lokdaten lokdaten)
            : base(mvb, localstate)
        {
            // Must run before the bevels are touched below, because this call creates them.
            InitializeComponent();

            this.lokdaten = lokdaten;

            // Event abonnieren
            ce = mvb;
            // Subscribing here is paired with the matching unsubscribe in Dispose(), so a closed
            // screen no longer receives bus packages.
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            // Helligkeit einstellen
            SetBrightness(m_localstate.Brightness);

            Paint += Traxx2_LZB_Zugdaten_Paint;

            // This replaces the designer font for the status bevel, turning 14.25 pt into 14 pt.
            b_Status.Font = new Font("Arial", 14, FontStyle.Bold);
            // Shown until the first "lzb_at_work" reply arrives. The empty source text likewise
            // stays until the first data block arrives.
            b_Status.Value = "Unbekannter LZB-Zustand";
            // This overwrites the designer text "Zugdaten aus Grunddaten", so no data source is
            // claimed before the LZB has answered.
            b_Zugdatenquelle.Value = "";

            // Requests are sent only after the subscription and the label defaults are in place,
            // so replies land in initialised controls.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            // The reply to this request is handled by the "lzb_data_block" case, and the next
            // request is answered through the "lzb_at_work" case.
            RequestData("request_lzb_data_block", "lzb_pzb");
            RequestData("request_lzb_at_work", "lzb_pzb");

            // Answered by a "new_dsk_state" package from "zsg", which sets whether the DSK bevel
            // is visible.
            RequestData("REQUEST_DSK_STATE", "zsg");
        }

        /// <summary>
        /// Runs the bus unsubscribe before base.Dispose(), so no more packages reach controls that
        /// are being torn down.
        /// </summary>
        public override void Dispose()
        {
            if (ce != null)
            {
                // Removing a newly built delegate works because delegate equality compares target
                // and method. Setting the field to null makes a second Dispose call do nothing.
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }

            base.Dispose();
        }

        void Traxx2_LZB_Zugdaten_Paint(object sender, PaintEventArgs e)
        {
            // Scaling comes first so that the fixed clock coordinates below follow the scaled
            // layout.
            e.Graphics.ScaleTransform(cf, cg);

            // The point (548, 110) is in unscaled layout units and places the clock to the right
            // of the data frame. It is drawn over the child controls on every repaint, using the
            // latest vtime.
            Clock.DrawAnalogClock(e.Graphics, vtime, textColor, DisplayType.ZSG,
                    new Point(548, 110), Color.DimGray, Color.WhiteSmoke,
                    inverse_display, true);
            Clock.DrawDatum(e.Graphics, vtime, textColor, DisplayType.ZSG,
                    Color.DimGray, Color.WhiteSmoke, inverse_display, true);
        }

        /// <summary>
        /// Called for every bus package, not only those meant for this screen. The broadcast and
        /// addressed branches are exclusive, but the DSK check after them always runs.
        /// </summary>
        void m_mvb_MVBEvent(MVBPackage package)
        {
            if (package.Target == "broadcast")
            {
                if (package.ID == "virtual_time")
                {
                    // The cast throws if a "virtual_time" broadcast carries anything other than a
                    // DateTime. Invalidate makes the clock repaint with the new time.
                    vtime = (DateTime)package.Data;
                    Invalidate();
                }
            }

            else if (package.Target == GetType().ToString() && package.Source == "lzb_pzb")
            {
                // Only the ID is compared case-insensitively; the Target must equal this type's
                // full name and the Source must be "lzb_pzb".
                switch (package.ID.ToLower())
                {
                    case "lzb_data_block":
                        // The payload is cast to string, so a data block sent with any other type
                        // throws here.
                        SetLZBDataBlock((string)package.Data);
                        break;
                    case "lzb_at_work":
                        // Any status text other than these four leaves the status bevel unchanged,
                        // so it keeps showing the last known state or the initial "Unbekannter
                        // LZB-Zustand".
                        switch ((string)package.Data)
                        {
                            case "Aus":
                                b_Status.Value = "Abgeschaltet";
                                break;
                            case "Indusi":
                                b_Status.Value = "Indusi";
                                break;
                            case "LZB":
                                b_Status.Value = "LZB-Betrieb";
                                break;
                            case "CIR-ELKE":
                                b_Status.Value = "LZB-Betrieb (CIR-ELKE)";
                                break;
                        }
                        break;
                }
            }

            // Checked independently of the branches above, so a DSK state package is handled
            // whatever its Target is.
            if (package.Source == "zsg" && package.ID == "new_dsk_state")
            {
                // Unlike the other updates here, this visibility change is marshalled to the UI
                // thread, so the handler may run on the bus thread.
                Utils.ExecuteThreadSafe(this, () =>
                {
                    // A true value shows the "DSK gesperrt" bevel, which the designer creates
                    // hidden. The cast throws for a payload that is not a bool.
                    b_DSK.Visible = (bool)package.Data;
                });
            }
        }

        // u16LZBDataBlock contains 5 digits, that represent the state of the origin of train data
        // digits are:
        // 1: BRA
        // 2: BRH
        // 3: ZL
        // 4: VMZ
        // 5: origin of train data
        // possible origins:
        // 0: input is wrong
        // 1: train data from input
        // 2: train data from basic data
        // 3: train data from train bus data
        // 4: train data are substitution data

        private void SetLZBDataBlock(string data)
        {
            // Expects at least five space-separated fields; fewer makes the indexing below throw,
            // and any extra fields are ignored.
            string[] data_items = data.Split(' ');
            // For example, "160 120 800 140 1" gives BRA 160, BRH 120, ZL 800 and VMZ 140, with
            // source "Zugdaten aus Eingabedaten". A double space makes an empty field and moves
            // every later value one place along.
            b_BRA.Value = data_items[0];
            b_BRH.Value = data_items[1];
            b_ZL.Value = data_items[2];
            b_VMZ.Value = data_items[3];
            // int.Parse throws on a non-numeric fifth field. An origin outside 0..4 leaves the
            // previous source text unchanged.
            int origin = int.Parse(data_items[4]);
            switch (origin)
            {
                case 0:
                    b_Zugdatenquelle.Value = "falsche Eingabe";
                    break;
                case 1:
                    b_Zugdatenquelle.Value = "Zugdaten aus Eingabedaten";
                    break;
                case 2:
                    b_Zugdatenquelle.Value = "Zugdaten aus Grunddaten";
                    break;
                case 3:
                    b_Zugdatenquelle.Value = "Zugdaten aus Zusidaten";
                    break;
                case 4:
                    b_Zugdatenquelle.Value = "Zugdaten aus Ersatzdaten";
                    break;
            }
        }

        // Normale Statuszeile soll nicht angezeigt werden
        public override bool ShowStatusLine { get { return false; } }

        /// <summary>
        /// The list holds exactly ten entries to match its stated capacity. Entries with all-empty
        /// strings leave those keys unlabelled.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {            
            // The list index maps to softkeys B1..B0 in order; the three strings are the lines of
            // each key label.
            return new List<Tuple<string, string, string>>(10)
            {
                new Tuple<string, string, string>("ZDE", "", ""),
                new Tuple<string, string, string>("Zug-","Tf-Nr.", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),

                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("DSK","K", ""),
                new Tuple<string, string, string>("Prü-","fen", ""),

                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("G", "", "")
            };
        }

        /// <summary>
        /// Only keys that have a label, plus the host keys below, do anything. Every other key
        /// falls through to default and is ignored.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B1:     // ZDE
                    // ZDE and Prüfen open the same input screen, and the leading bool tells it
                    // which mode to use: false for ZDE, true for Prüfen.
                    FirePerformActionEvent("SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_LZB_Zugdateneingabe", true, new Tuple<bool, Lokdaten>(false, lokdaten));
                    break;
                case ButtonType.B2:     // Tf-/Zugnummer
                    // Unlike the two input screen switches, this one passes no data to the target
                    // module.
                    FirePerformActionEvent("SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_Zug_Tf_Nummer", true);
                    break;

                case ButtonType.B7:     // DSK K
                    FirePerformActionEvent("SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_DSK", true);
                    break;
                case ButtonType.B8:     // Prüfen
                    FirePerformActionEvent("SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_LZB_Zugdateneingabe", true, new Tuple<bool, Lokdaten>(true, lokdaten));
                    break;

                // C and Home both close this screen.
                case ButtonType.C:
                case ButtonType.B0:     // Home
                    FireRemoveControl();
                    break;

                // These keys are passed on unchanged for the host to handle.
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;

                default:
                    break;
            }
        }

        #region.Net
        /// <summary>
        /// Releases the designer components container; the bus unsubscribe is handled by Dispose()
        /// above.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        /// <summary>
        /// A raised frame behind the data fields. It is added to Controls last, so it sits at the
        /// back of the z-order and the value bevels drawn inside it stay visible.
        /// </summary>
        private WinFormsControls.Bevel b_Daten;

        /// <summary>
        /// Places every bevel at a fixed pixel position on the 640×460 surface. The valueBevel
        /// fields are static captions, while the b_ fields are rewritten at runtime. Each bevel
        /// starts with "?" or placeholder text until the replies arrive.
        /// </summary>
        private void InitializeComponent()
        {
            this.b_Daten = new WinFormsControls.Bevel();
            this.b_Status = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_DSK = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_BRA = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_BRH = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_ZL = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel5 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_VMZ = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_Zugdatenquelle = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel6 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel7 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel8 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // b_Daten
            // 
            this.b_Daten.DimControl = true;
            this.b_Daten.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Daten.Location = new System.Drawing.Point(12, 14);
            this.b_Daten.Name = "b_Daten";
            this.b_Daten.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Daten.Size = new System.Drawing.Size(441, 235);
            this.b_Daten.Style = WinFormsControls.BevelStyle.Raised;
            this.b_Daten.TabIndex = 0;
            this.b_Daten.Text = "bevel1";
            // 
            // b_Status
            // 
            this.b_Status.Blinking = false;
            this.b_Status.BlinkingInterval = 500;
            this.b_Status.DimControl = true;
            this.b_Status.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Status.Location = new System.Drawing.Point(12, 255);
            this.b_Status.Name = "b_Status";
            this.b_Status.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_Status.Selected = false;
            this.b_Status.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Status.Size = new System.Drawing.Size(441, 47);
            this.b_Status.Style = WinFormsControls.BevelStyle.Raised;
            this.b_Status.TabIndex = 1;
            this.b_Status.Text = "bevel2";
            this.b_Status.Value = "?";
            this.b_Status.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_DSK
            // 
            this.b_DSK.Blinking = false;
            this.b_DSK.BlinkingInterval = 500;
            this.b_DSK.DimControl = true;
            this.b_DSK.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_DSK.Location = new System.Drawing.Point(12, 308);
            this.b_DSK.Name = "b_DSK";
            this.b_DSK.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_DSK.Selected = false;
            this.b_DSK.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_DSK.Size = new System.Drawing.Size(441, 47);
            this.b_DSK.Style = WinFormsControls.BevelStyle.Raised;
            this.b_DSK.TabIndex = 2;
            this.b_DSK.Text = "bevel2";
            this.b_DSK.Value = "DSK gesperrt";
            this.b_DSK.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.b_DSK.Visible = false;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Location = new System.Drawing.Point(19, 24);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(205, 23);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel1.TabIndex = 3;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "Wirksame Zugdaten:";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_BRA
            // 
            this.b_BRA.Blinking = false;
            this.b_BRA.BlinkingInterval = 500;
            this.b_BRA.DimControl = true;
            this.b_BRA.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_BRA.Location = new System.Drawing.Point(21, 101);
            this.b_BRA.Name = "b_BRA";
            this.b_BRA.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_BRA.Selected = false;
            this.b_BRA.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_BRA.Size = new System.Drawing.Size(64, 50);
            this.b_BRA.TabIndex = 4;
            this.b_BRA.Text = "bevel1";
            this.b_BRA.Value = "?";
            this.b_BRA.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Location = new System.Drawing.Point(21, 72);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new System.Drawing.Size(48, 23);
            this.valueBevel2.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel2.TabIndex = 5;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "BRA";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Location = new System.Drawing.Point(104, 72);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Size = new System.Drawing.Size(48, 23);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel3.TabIndex = 7;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = "BRH";
            this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_BRH
            // 
            this.b_BRH.Blinking = false;
            this.b_BRH.BlinkingInterval = 500;
            this.b_BRH.DimControl = true;
            this.b_BRH.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_BRH.Location = new System.Drawing.Point(104, 101);
            this.b_BRH.Name = "b_BRH";
            this.b_BRH.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_BRH.Selected = false;
            this.b_BRH.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_BRH.Size = new System.Drawing.Size(64, 50);
            this.b_BRH.TabIndex = 6;
            this.b_BRH.Text = "bevel2";
            this.b_BRH.Value = "?";
            this.b_BRH.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Location = new System.Drawing.Point(187, 72);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Size = new System.Drawing.Size(28, 23);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel4.TabIndex = 9;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "ZL";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_ZL
            // 
            this.b_ZL.Blinking = false;
            this.b_ZL.BlinkingInterval = 500;
            this.b_ZL.DimControl = true;
            this.b_ZL.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_ZL.Location = new System.Drawing.Point(187, 101);
            this.b_ZL.Name = "b_ZL";
            this.b_ZL.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_ZL.Selected = false;
            this.b_ZL.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_ZL.Size = new System.Drawing.Size(64, 50);
            this.b_ZL.TabIndex = 8;
            this.b_ZL.Text = "bevel3";
            this.b_ZL.Value = "?";
            this.b_ZL.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel5
            // 
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.Location = new System.Drawing.Point(270, 72);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Size = new System.Drawing.Size(48, 23);
            this.valueBevel5.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel5.TabIndex = 11;
            this.valueBevel5.Text = "valueBevel5";
            this.valueBevel5.Value = "VMZ";
            this.valueBevel5.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_VMZ
            // 
            this.b_VMZ.Blinking = false;
            this.b_VMZ.BlinkingInterval = 500;
            this.b_VMZ.DimControl = true;
            this.b_VMZ.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_VMZ.Location = new System.Drawing.Point(270, 101);
            this.b_VMZ.Name = "b_VMZ";
            this.b_VMZ.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_VMZ.Selected = false;
            this.b_VMZ.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_VMZ.Size = new System.Drawing.Size(64, 50);
            this.b_VMZ.TabIndex = 10;
            this.b_VMZ.Text = "bevel4";
            this.b_VMZ.Value = "?";
            this.b_VMZ.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_Zugdatenquelle
            // 
            this.b_Zugdatenquelle.Blinking = false;
            this.b_Zugdatenquelle.BlinkingInterval = 500;
            this.b_Zugdatenquelle.DimControl = true;
            this.b_Zugdatenquelle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Zugdatenquelle.Location = new System.Drawing.Point(16, 186);
            this.b_Zugdatenquelle.Name = "b_Zugdatenquelle";
            this.b_Zugdatenquelle.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_Zugdatenquelle.Selected = false;
            this.b_Zugdatenquelle.Size = new System.Drawing.Size(433, 23);
            this.b_Zugdatenquelle.Style = WinFormsControls.BevelStyle.Flat;
            this.b_Zugdatenquelle.TabIndex = 12;
            this.b_Zugdatenquelle.Text = "valueBevel6";
            this.b_Zugdatenquelle.Value = "Zugdaten aus Grunddaten";
            this.b_Zugdatenquelle.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel6
            // 
            this.valueBevel6.Blinking = false;
            this.valueBevel6.BlinkingInterval = 500;
            this.valueBevel6.DimControl = true;
            this.valueBevel6.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel6.Location = new System.Drawing.Point(468, 226);
            this.valueBevel6.Name = "valueBevel6";
            this.valueBevel6.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel6.Selected = false;
            this.valueBevel6.Size = new System.Drawing.Size(105, 23);
            this.valueBevel6.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel6.TabIndex = 13;
            this.valueBevel6.Text = "valueBevel6";
            this.valueBevel6.Value = "Zugbeein-";
            this.valueBevel6.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel7
            // 
            this.valueBevel7.Blinking = false;
            this.valueBevel7.BlinkingInterval = 500;
            this.valueBevel7.DimControl = true;
            this.valueBevel7.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel7.Location = new System.Drawing.Point(468, 250);
            this.valueBevel7.Name = "valueBevel7";
            this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel7.Selected = false;
            this.valueBevel7.Size = new System.Drawing.Size(113, 23);
            this.valueBevel7.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel7.TabIndex = 14;
            this.valueBevel7.Text = "valueBevel7";
            this.valueBevel7.Value = "flussungs-";
            this.valueBevel7.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel8
            // 
            this.valueBevel8.Blinking = false;
            this.valueBevel8.BlinkingInterval = 500;
            this.valueBevel8.DimControl = true;
            this.valueBevel8.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel8.Location = new System.Drawing.Point(468, 274);
            this.valueBevel8.Name = "valueBevel8";
            this.valueBevel8.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel8.Selected = false;
            this.valueBevel8.Size = new System.Drawing.Size(92, 23);
            this.valueBevel8.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel8.TabIndex = 15;
            this.valueBevel8.Text = "valueBevel8";
            this.valueBevel8.Value = "systeme";
            this.valueBevel8.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // Traxx2_LZB_Zugdaten
            // 
            this.Controls.Add((this.valueBevel8));
            this.Controls.Add((this.valueBevel7));
            this.Controls.Add((this.valueBevel6));
            this.Controls.Add((this.b_Zugdatenquelle));
            this.Controls.Add((this.valueBevel5));
            this.Controls.Add((this.b_VMZ));
            this.Controls.Add((this.valueBevel4));
            this.Controls.Add((this.b_ZL));
            this.Controls.Add((this.valueBevel3));
            this.Controls.Add((this.b_BRH));
            this.Controls.Add((this.valueBevel2));
            this.Controls.Add((this.b_BRA));
            this.Controls.Add((this.valueBevel1));
            this.Controls.Add((this.b_DSK));
            this.Controls.Add((this.b_Status));
            this.Controls.Add((this.b_Daten));
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Traxx2_LZB_Zugdaten";
            this.Size = new System.Drawing.Size(640, 460);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Set only from the "lzb_at_work" reply, through the four known state texts.
        /// </summary>
        private ValueBevel b_Status;
        /// <summary>
        /// Hidden at start and shown or hidden only by "new_dsk_state" packages.
        /// </summary>
        private ValueBevel b_DSK;
        private ValueBevel valueBevel1;
        /// <summary>
        /// b_BRA, b_BRH, b_ZL and b_VMZ take the first four fields of the data block, in that
        /// order. Each sits below its caption bevel at the same x position.
        /// </summary>
        private ValueBevel b_BRA;
        private ValueBevel valueBevel2;
        private ValueBevel valueBevel3;
        private ValueBevel b_BRH;
        private ValueBevel valueBevel4;
        private ValueBevel b_ZL;
        private ValueBevel valueBevel5;
        private ValueBevel b_VMZ;
        /// <summary>
        /// Shows the text for the fifth data block field, or stays empty until a block with an
        /// origin from 0 to 4 arrives.
        /// </summary>
        private ValueBevel b_Zugdatenquelle;
        /// <summary>
        /// valueBevel6 to valueBevel8 are stacked 24 units apart at x 468, so their three
        /// hyphenated parts read as one caption.
        /// </summary>
        private ValueBevel valueBevel6;
        private ValueBevel valueBevel7;
        private ValueBevel valueBevel8;
    }
}
