/*
 * Shows the train data in force on the LZB (BRA, BRH, ZL, VMZ and where they came from), the LZB
 * state, a DSK notice and an analog clock with date, and maps the softkeys to the data-entry
 * screens. Built with a bus, the screen listens to MVB packages and first asks lzb_pzb for the
 * state. Every state answer except Aus leads to requests for the data block and the DSK state,
 * whose answers fill the fields. The text in b_Status.Value also serves as the state that
 * GetSoftkeyText and Button_Pressed read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using EBuLaTools;

namespace GALRAVIO.MMIBR185.Modules
{
    public class ES64F_LZB_Zugdaten : GALRAVIO_EControl
    {
        #region Members

        bool inverse_display = false;

        /// <summary>
        /// Written only from virtual_time broadcasts; read only by the paint handler.
        /// </summary>
        DateTime vtime;

        /// <summary>
        /// Passed unchanged to the entry screen on B1, B3 and B8; null when the screen is built
        /// without a bus.
        /// </summary>
        Lokdaten lokdaten;

        #endregion

        #region Constructors
        
        //Konstruktoren für die verschiedenen Anwendungsfälle
        /// <summary>
        /// die lokale Visualisierung
        /// </summary>
        public ES64F_LZB_Zugdaten()
        {
            // Builds the layout only, with no bus subscription, so the values stay "?" and the
            // clock stays at DateTime's default.
            InitializeComponent();
        }

        /// <summary>
        /// Modul auf dem MVB
        /// </summary>
        public ES64F_LZB_Zugdaten(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, Lokdaten lokdaten)
            : base(mvb, localstate)
        {
            // The designer controls must exist before the lines below change them.
            InitializeComponent();

            this.lokdaten = lokdaten;

            ce = mvb;
            // Subscribing here means the handler must be removed in Dispose, otherwise the bus
            // keeps this screen alive and keeps calling it.
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
            SetBrightness(m_localstate.Brightness);

            Paint += new PaintEventHandler(ES64F_LZB_Zugdaten_Paint);

            // Replaces the designer font of b_Status. The next lines also clear the designer's
            // sample source text, so the source line stays empty until a data block with a code
            // from 1 to 4 arrives.
            b_Status.Font = new Font("Arial", 14, FontStyle.Bold);
            // This text is not "Abgeschaltet", so the full softkey layout is offered until the
            // first state answer.
            b_Status.Value = "Unbekannter LZB-Zustand";
            b_Zugdatenquelle.Value = "";

            // Requests the current virtual time so the clock shows a value before the first
            // broadcast arrives; until then vtime is DateTime's default.
            RequestZSGData("REQUEST_VIRTUAL_TIME");

            // Asks for the protection system's state first; the data block and DSK state are only
            // requested once that answer arrives.
            RequestData("request_lzb_at_work", "lzb_pzb");
        }

        public override void Dispose()
        {            
            // Guarded so a second Dispose call, or a control built with the parameterless
            // constructor, does not dereference a null bus.
            if (ce != null)
            {
                ce.MVBEvent -= m_mvb_MVBEvent;
                ce = null;
            }
            base.Dispose();
        }

        #endregion Constructors

        #region Methods

        private void ES64F_LZB_Zugdaten_Paint(object sender, PaintEventArgs e)
        {
            // Scales drawing by the display factors so the clock positions, given in design
            // coordinates, match the scaled controls.
            e.Graphics.ScaleTransform(cf, cg);
           
            // Anzeige der Systemzeit
            Clock.DrawAnalogClock(e.Graphics, vtime, textColor, DisplayType.ES64F_4, new Point(548,110), Color.DimGray, Color.WhiteSmoke, inverse_display, false);
            Clock.DrawDatum(e.Graphics, vtime, textColor, DisplayType.ES64F_4, Color.DimGray, Color.WhiteSmoke, inverse_display, false);
        }

        #region EquipmentControl

        private void m_mvb_MVBEvent(MVBPackage package)
        {
            // From broadcast packages only virtual_time is used, and that ID comparison is
            // case-sensitive, unlike the lower-cased switch below.
            if (package.Target == "broadcast")
            {             
                if (package.ID == "virtual_time")
                {
                    // Invalidate repaints the whole control so the clock and date are redrawn with
                    // the new time.
                    vtime = (System.DateTime)package.Data;
                    this.Invalidate();
                }
            }
            else if (package.Target == this.GetType().ToString() && package.Source == "lzb_pzb")
            {
                // Packages for this screen must name its full runtime type,
                // GALRAVIO.MMIBR185.Modules.ES64F_LZB_Zugdaten, and come from lzb_pzb. The ID is
                // lowered, so "LZB_DATA_BLOCK" also matches.
                switch (package.ID.ToLower())
                {
                    case "lzb_data_block":
                        SetLZBDataBlock((string)package.Data);
                        break;
                    case "lzb_at_work":
                        // An unknown state string matches no case, so the status text and softkeys
                        // keep their previous values.
                        switch ((string)package.Data)
                        {
                            
                            // This state fires a button-changed event, so the softkey row is
                            // rebuilt from GetSoftkeyText with the reduced layout. The other
                            // states request the data block and the DSK state, and fire it after
                            // this switch.
                            case "Aus":
                                b_Status.Value = "Abgeschaltet";
                                FireButtonChangedEvent();
                                break;
                            case "Indusi":
                                b_Status.Value = "kein LZB-Betrieb";
                                RequestData("request_lzb_data_block", "lzb_pzb");
                                // The DSK state comes from zsg, not lzb_pzb; its answer is handled
                                // by the check after the target branches.
                                RequestData("REQUEST_DSK_STATE", "zsg");
                                break;
                            case "LZB":
                                b_Status.Value = "LZB-Betrieb";
                                RequestData("request_lzb_data_block", "lzb_pzb");
                                RequestData("REQUEST_DSK_STATE", "zsg");
                                break;
                            case "CIR-ELKE":
                                b_Status.Value = "LZB-Betrieb (CIR-ELKE)";
                                RequestData("request_lzb_data_block", "lzb_pzb");
                                RequestData("REQUEST_DSK_STATE", "zsg");
                                break;
                        }
                        // Fires once for each known state: Aus has already fired and now reads
                        // Abgeschaltet, so it is skipped here. An unknown state keeps the old text
                        // and fires again, unless that text was Abgeschaltet.
                        if (b_Status.Value != "Abgeschaltet") FireButtonChangedEvent();
                        break;
                    default:
                        break;
                }
            }

            // Checked independently of the branches above, so the DSK state is taken whatever the
            // target of the package is.
            if (package.Source == "zsg" && package.ID == "new_dsk_state")
            {
                //DSK
                Utils.ExecuteThreadSafe(this, () => { b_DSK.Visible = (bool)package.Data; });
            }


        }

        /// <summary>
        /// The data block is five space-separated fields in fixed order: BRA, BRH, ZL, VMZ, source
        /// code. Example "150 7 400 160 2" shows 150, 7, 400, 160 and "Zugdaten aus Grunddaten".
        /// Fewer than five fields throws IndexOutOfRangeException after the first values are
        /// already shown; a non-numeric fifth field throws FormatException from Int32.Parse.
        /// </summary>
        private void SetLZBDataBlock(string data)
        {
            // Splits on single spaces, so a double space gives an empty field and shifts the rest.
            // For example, "150  7 400 160 2" shows BRH as "", ZL as 7 and VMZ as 400, and reads
            // 160 as the source code, which matches no case.
            string[] daten = data.Split(' ');
            b_BRA.Value = daten[0];
            b_BRH.Value = daten[1];
            b_ZL.Value = daten[2];
            b_VMZ.Value = daten[3];


            int quelle = Int32.Parse(daten[4]);
            // A source code outside 0 to 4 matches no case and leaves the previous source text on
            // screen.
            switch (quelle)
            {
                case (0):
                    // Code 0 clears the source line instead of leaving the previous text.
                    b_Zugdatenquelle.Value = "";
                    break;
                case (1):
                    b_Zugdatenquelle.Value = "Zugdaten aus Eingabedaten";
                    break;
                case (2):
                    b_Zugdatenquelle.Value = "Zugdaten aus Grunddaten";
                    break;
                case (3):
                    b_Zugdatenquelle.Value = "Zugdaten aus Zusidaten";
                    break;
                case (4):
                    b_Zugdatenquelle.Value = "Zugdaten aus Ersatzdaten";
                    break;

            }
        }
        #endregion

        #region EControl members

        public override bool ShowStatusLine
        {
            get { return false; }
        }

        /// <summary>
        /// übergibt die Softkey-Belegung des aktuellen Moduls
        /// </summary>
        /// <returns></returns>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Ten entries in both layouts, one per softkey position; the "G" label always sits in
            // the tenth slot.
            List<Tuple<string, string, string>> skt = new List<Tuple<string, string, string>>(10);
            // The status text doubles as state: "Abgeschaltet" is the only value that hides the
            // data-entry softkeys. Changing that string here requires changing it in the MVB
            // handler and in Button_Pressed too.
            if (b_Status.Value == "Abgeschaltet")
            {
                skt.Add(new Tuple<string, string, string>("", "", ""));
                skt.Add(new Tuple<string, string, string>("Zug-/", "Tf-Nr.", ""));
                skt.Add(new Tuple<string, string, string>("", "", ""));
                skt.Add(new Tuple<string, string, string>("", "", ""));
                skt.Add(new Tuple<string, string, string>("", "", ""));
                skt.Add(new Tuple<string, string, string>("", "", ""));
                skt.Add(new Tuple<string, string, string>("", "", ""));
                skt.Add(new Tuple<string, string, string>("", "", ""));
                skt.Add(new Tuple<string, string, string>("", "", ""));
                skt.Add(new Tuple<string, string, string>("G", "", ""));
                return skt;
            }

            // The filled slots 1, 2, 3, 7 and 8 line up with the keys B1, B2, B3, B7 and B8 that
            // Button_Pressed acts on. Each tuple holds the lines of one label, as in "Prü-" and
            // "fen".
            skt.Add(new Tuple<string, string, string>("ZDE", "", ""));
            skt.Add(new Tuple<string, string, string>("Zug-/", "Tf-Nr.", ""));
            skt.Add(new Tuple<string, string, string>("Lok", "DE", ""));
            skt.Add(new Tuple<string, string, string>("", "", ""));
            skt.Add(new Tuple<string, string, string>("", "", ""));
            skt.Add(new Tuple<string, string, string>("", "", ""));
            skt.Add(new Tuple<string, string, string>("DSK", "K", ""));
            skt.Add(new Tuple<string, string, string>("Prü-", "fen", ""));
            skt.Add(new Tuple<string, string, string>("", "", ""));
            skt.Add(new Tuple<string, string, string>("G", "", ""));

            return skt;
        }

        /// <summary>
        /// Reaktionsmethode auf Tastendruck
        /// Versenden der virtuellen Tastendrücke und lokales Reagieren
        /// </summary>
        /// <param name="type">Taste (Buttontyp)</param>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                // The action string is SWITCH_TO_MODULE_ followed by the full type name of the
                // target screen, so renaming or moving that class changes the string.
                case (ButtonType.B1):
                    // B1, B3 and B8 open the same entry screen and differ only in the mode passed
                    // with the locomotive data; all are blocked while the system is switched off.
                    if (b_Status.Value != "Abgeschaltet")
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ES64F_LZB_Zugdateneingabe).ToString(),
                            true, new Tuple<ES64F_LZB_ZugdateneingabeData, Lokdaten>(ES64F_LZB_ZugdateneingabeData.Leer, lokdaten));
                    break;
                case (ButtonType.B2):
                    // The train/driver number screen stays reachable even when the system is
                    // switched off, matching its softkey label in both layouts.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ES64F_Zug_Tf_Numer).ToString(), true);
                    break;
                case (ButtonType.B3):
                    if (b_Status.Value != "Abgeschaltet")
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ES64F_LZB_Zugdateneingabe).ToString(),
                        true, new Tuple<ES64F_LZB_ZugdateneingabeData, Lokdaten>(ES64F_LZB_ZugdateneingabeData.LokDE, lokdaten));
                    break;
                case (ButtonType.B7):
                    if (b_Status.Value != "Abgeschaltet")
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ES64F_DSK).ToString(), true);
                    break;
                case (ButtonType.B8):
                    if (b_Status.Value != "Abgeschaltet")
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ES64F_LZB_Zugdateneingabe).ToString(),
                        true, new Tuple<ES64F_LZB_ZugdateneingabeData, Lokdaten>(ES64F_LZB_ZugdateneingabeData.Pruefen, lokdaten));
                    break;
                // B0 and C both close this screen.
                case (ButtonType.B0):
                case (ButtonType.C):
                    FireRemoveControl();
                    break;
                // These keys are passed on unchanged for handling outside this screen.
                case (ButtonType.ST):
                case (ButtonType.V_GR_0):
                case (ButtonType.V_EQ_0):
                case (ButtonType.Inverse):
                case (ButtonType.Brightness):
                    FireFireButtonEvent(type);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated variables

        /// <summary>
        /// The b_ fields show data and state. valueBevel1 to valueBevel8 are fixed captions that
        /// only the designer sets.
        /// </summary>
        private ValueBevel valueBevel8;
        private ValueBevel valueBevel7;
        private ValueBevel valueBevel6;
        private ValueBevel b_Zugdatenquelle;
        private ValueBevel valueBevel5;
        private ValueBevel b_VMZ;
        private ValueBevel valueBevel4;
        private ValueBevel b_ZL;
        private ValueBevel valueBevel3;
        private ValueBevel b_BRH;
        private ValueBevel valueBevel2;
        private ValueBevel b_BRA;
        private ValueBevel valueBevel1;
        private ValueBevel b_DSK;
        private ValueBevel b_Status;
        private WinFormsControls.Bevel b_Daten;

        /// <summary>
        /// Lays out the screen in 630 x 450 design units. It holds a heading, a caption above a
        /// value box for each of BRA, BRH, ZL and VMZ, the source line, a three-line caption on the
        /// right, the status box, and the DSK box, which stays hidden until new_dsk_state is true.
        /// b_Daten is added last, so it sits behind the value fields that lie on it.
        /// </summary>
        private void InitializeComponent()
        {
            this.valueBevel8 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel7 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel6 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_Zugdatenquelle = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel5 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_VMZ = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_ZL = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_BRH = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_BRA = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_DSK = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_Status = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_Daten = new WinFormsControls.Bevel();
            this.SuspendLayout();
            // 
            // valueBevel8
            // 
            this.valueBevel8.Blinking = false;
            this.valueBevel8.BlinkingInterval = 500;
            this.valueBevel8.DimControl = true;
            this.valueBevel8.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel8.Location = new System.Drawing.Point(468, 277);
            this.valueBevel8.Name = "valueBevel8";
            this.valueBevel8.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel8.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel8.Selected = false;
            this.valueBevel8.Size = new System.Drawing.Size(92, 23);
            this.valueBevel8.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel8.TabIndex = 31;
            this.valueBevel8.Text = "valueBevel8";
            this.valueBevel8.Value = "systeme";
            this.valueBevel8.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel7
            // 
            this.valueBevel7.Blinking = false;
            this.valueBevel7.BlinkingInterval = 500;
            this.valueBevel7.DimControl = true;
            this.valueBevel7.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel7.Location = new System.Drawing.Point(468, 253);
            this.valueBevel7.Name = "valueBevel7";
            this.valueBevel7.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel7.Selected = false;
            this.valueBevel7.Size = new System.Drawing.Size(113, 23);
            this.valueBevel7.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel7.TabIndex = 30;
            this.valueBevel7.Text = "valueBevel7";
            this.valueBevel7.Value = "flussungs-";
            this.valueBevel7.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel6
            // 
            this.valueBevel6.Blinking = false;
            this.valueBevel6.BlinkingInterval = 500;
            this.valueBevel6.DimControl = true;
            this.valueBevel6.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel6.Location = new System.Drawing.Point(468, 229);
            this.valueBevel6.Name = "valueBevel6";
            this.valueBevel6.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel6.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel6.Selected = false;
            this.valueBevel6.Size = new System.Drawing.Size(105, 23);
            this.valueBevel6.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel6.TabIndex = 29;
            this.valueBevel6.Text = "valueBevel6";
            this.valueBevel6.Value = "Zugbeein-";
            this.valueBevel6.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_Zugdatenquelle
            // 
            this.b_Zugdatenquelle.Blinking = false;
            this.b_Zugdatenquelle.BlinkingInterval = 500;
            this.b_Zugdatenquelle.DimControl = true;
            this.b_Zugdatenquelle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Zugdatenquelle.Location = new System.Drawing.Point(16, 189);
            this.b_Zugdatenquelle.Name = "b_Zugdatenquelle";
            this.b_Zugdatenquelle.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_Zugdatenquelle.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_Zugdatenquelle.Selected = false;
            this.b_Zugdatenquelle.Size = new System.Drawing.Size(433, 23);
            this.b_Zugdatenquelle.Style = WinFormsControls.BevelStyle.Flat;
            this.b_Zugdatenquelle.TabIndex = 28;
            this.b_Zugdatenquelle.Text = "valueBevel6";
            this.b_Zugdatenquelle.Value = "Zugdaten aus Grunddaten";
            this.b_Zugdatenquelle.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel5
            // 
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.Location = new System.Drawing.Point(277, 75);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Size = new System.Drawing.Size(48, 23);
            this.valueBevel5.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel5.TabIndex = 27;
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
            this.b_VMZ.Location = new System.Drawing.Point(270, 104);
            this.b_VMZ.Name = "b_VMZ";
            this.b_VMZ.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_VMZ.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_VMZ.Selected = false;
            this.b_VMZ.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_VMZ.Size = new System.Drawing.Size(64, 40);
            this.b_VMZ.TabIndex = 26;
            this.b_VMZ.Text = "bevel4";
            this.b_VMZ.Value = "?";
            this.b_VMZ.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Location = new System.Drawing.Point(205, 75);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Size = new System.Drawing.Size(28, 23);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel4.TabIndex = 25;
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
            this.b_ZL.Location = new System.Drawing.Point(187, 104);
            this.b_ZL.Name = "b_ZL";
            this.b_ZL.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_ZL.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_ZL.Selected = false;
            this.b_ZL.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_ZL.Size = new System.Drawing.Size(64, 40);
            this.b_ZL.TabIndex = 24;
            this.b_ZL.Text = "bevel3";
            this.b_ZL.Value = "?";
            this.b_ZL.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Location = new System.Drawing.Point(111, 75);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Size = new System.Drawing.Size(48, 23);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel3.TabIndex = 23;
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
            this.b_BRH.Location = new System.Drawing.Point(104, 104);
            this.b_BRH.Name = "b_BRH";
            this.b_BRH.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_BRH.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_BRH.Selected = false;
            this.b_BRH.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_BRH.Size = new System.Drawing.Size(64, 40);
            this.b_BRH.TabIndex = 22;
            this.b_BRH.Text = "bevel2";
            this.b_BRH.Value = "?";
            this.b_BRH.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Location = new System.Drawing.Point(28, 75);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new System.Drawing.Size(48, 23);
            this.valueBevel2.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel2.TabIndex = 21;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "BRA";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_BRA
            // 
            this.b_BRA.Blinking = false;
            this.b_BRA.BlinkingInterval = 500;
            this.b_BRA.DimControl = true;
            this.b_BRA.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_BRA.Location = new System.Drawing.Point(21, 104);
            this.b_BRA.Name = "b_BRA";
            this.b_BRA.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_BRA.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_BRA.Selected = false;
            this.b_BRA.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_BRA.Size = new System.Drawing.Size(64, 40);
            this.b_BRA.TabIndex = 20;
            this.b_BRA.Text = "bevel1";
            this.b_BRA.Value = "?";
            this.b_BRA.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Location = new System.Drawing.Point(19, 27);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(256, 29);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel1.TabIndex = 19;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "Wirksame Zugdaten:";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // b_DSK
            // 
            this.b_DSK.Blinking = false;
            this.b_DSK.BlinkingInterval = 500;
            this.b_DSK.DimControl = true;
            this.b_DSK.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_DSK.Location = new System.Drawing.Point(12, 311);
            this.b_DSK.Name = "b_DSK";
            this.b_DSK.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_DSK.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_DSK.Selected = false;
            this.b_DSK.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_DSK.Size = new System.Drawing.Size(441, 35);
            this.b_DSK.TabIndex = 18;
            this.b_DSK.Text = "bevel2";
            this.b_DSK.Value = "DSK gesperrt";
            this.b_DSK.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.b_DSK.Visible = false;
            // 
            // b_Status
            // 
            this.b_Status.Blinking = false;
            this.b_Status.BlinkingInterval = 500;
            this.b_Status.DimControl = true;
            this.b_Status.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Status.Location = new System.Drawing.Point(12, 258);
            this.b_Status.Name = "b_Status";
            this.b_Status.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_Status.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_Status.Selected = false;
            this.b_Status.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Status.Size = new System.Drawing.Size(441, 47);
            this.b_Status.TabIndex = 17;
            this.b_Status.Text = "bevel2";
            this.b_Status.Value = "?";
            this.b_Status.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_Daten
            // 
            this.b_Daten.DimControl = true;
            this.b_Daten.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Daten.Location = new System.Drawing.Point(12, 17);
            this.b_Daten.Name = "b_Daten";
            this.b_Daten.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Daten.Size = new System.Drawing.Size(441, 235);
            this.b_Daten.TabIndex = 16;
            this.b_Daten.Text = "bevel1";
            // 
            // ES64F_LZB_Zugdaten
            // 
            this.Controls.Add(this.valueBevel8);
            this.Controls.Add(this.valueBevel7);
            this.Controls.Add(this.valueBevel6);
            this.Controls.Add(this.b_Zugdatenquelle);
            this.Controls.Add(this.valueBevel5);
            this.Controls.Add(this.b_VMZ);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.b_ZL);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.b_BRH);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.b_BRA);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.b_DSK);
            this.Controls.Add(this.b_Status);
            this.Controls.Add(this.b_Daten);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ES64F_LZB_Zugdaten";
            this.Size = new System.Drawing.Size(630, 450);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
