/*
 * Shows the train data in force (BRA, BRH, ZL, VMZ and the data source), the LZB/PZB mode and a
 * hidden DSK lock warning, all filled from bus packets. The bus constructor subscribes to bus
 * events and asks for the virtual time and the mode. A mode reply then triggers requests for the
 * data block and the DSK state. Replies land in m_mvb_MVBEvent, which updates the value bevels.
 * Softkey labels and key handling both depend on the current status text. Dispose removes the bus
 * subscription.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
    public class ET42X_LZB_Zugdaten : GALRAVIO_EControl
    {
        /// <summary>
        /// Last virtual time received as a broadcast; it is written only by the event handler.
        /// </summary>
        private DateTime vtime;
        private bool inverse_display;

        /// <summary>
        /// Designer container, disposed in Dispose(bool) only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The b_ fields hold live values or the frame, while valueBevel1 to valueBevel5 are fixed
        /// captions above them.
        /// </summary>
        private Bevel b_Daten;
        private ValueBevel b_Status;
        private ValueBevel b_DSK;
        private ValueBevel valueBevel1;
        private ValueBevel b_BRA;
        private ValueBevel valueBevel2;
        private ValueBevel valueBevel3;
        private ValueBevel b_BRH;
        private ValueBevel valueBevel4;
        private ValueBevel b_ZL;
        private ValueBevel valueBevel5;
        private ValueBevel b_VMZ;
        private ValueBevel b_Zugdatenquelle;

        /// <summary>
        /// Builds the layout only, with no bus subscription and no requests, so every field keeps
        /// its designer text.
        /// </summary>
        public ET42X_LZB_Zugdaten()
        {
            InitializeComponent();
        }

        public ET42X_LZB_Zugdaten(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate)
        {
            // Controls are created before the handler is attached, because a packet arriving
            // during construction would otherwise find null bevels.
            InitializeComponent();

            // Dispose uses ce to find the bus to unsubscribe from.
            this.ce = mvb;
            this.ce.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            // Takes the initial brightness from the local state handed to the base constructor.
            SetBrightness(m_localstate.Brightness);

            // Overrides the designer font of 14.25 pt with 14 pt for the status line.
            b_Status.Font = new System.Drawing.Font("Arial", 14, FontStyle.Bold);
            // Replaces the "?" set by the designer until the first "lzb_at_work" answer arrives.
            b_Status.Value = "Unbekannter LZB-Zustand";
            // Clears the designer sample text so that no data source is shown before the first
            // data block.
            b_Zugdatenquelle.Value = "";

            // The answer is expected as the broadcast "virtual_time" handled below.
            RequestZSGData("REQUEST_VIRTUAL_TIME");

            // Everything else on the screen is requested only after this mode reply arrives, so
            // the data fields show "?" until then.
            RequestData("request_lzb_at_work", "lzb_pzb");
        }

        public override void Dispose()
        {
            // Unsubscribing stops a disposed screen from handling bus events. Clearing ce makes a
            // repeated Dispose call skip this step.
            if (this.ce != null)
            {
                // Removing a newly created delegate works because delegates bound to the same
                // method and target compare equal.
                ce.MVBEvent -= new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }
            base.Dispose();
        }

        /// <summary>
        /// Runs for every bus packet. Broadcast time, packets addressed to this type from
        /// "lzb_pzb", and DSK state from "zsg" are handled. Everything else is ignored.
        /// </summary>
        void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {
            // Matched case-sensitively on the exact string "broadcast".
            if (package.Target == "broadcast")
            {
                switch (package.ID)
                {
                    case "virtual_time":
                        // The virtual time is stored and a repaint is requested; this control
                        // shows no other use of the field.
                        vtime = (DateTime)package.Data;
                        this.Invalidate();
                        break;
                }
            }
            else if (package.Target == this.GetType().ToString() && package.Source == "lzb_pzb")
            {
                // The ID is compared in lower case here, while broadcast IDs and the
                // "new_dsk_state" ID are matched case-sensitively.
                switch (package.ID.ToLower())
                {
                    // The payload is cast to string, so a non-string payload throws
                    // InvalidCastException here.
                    case "lzb_data_block":
                        SetLZBDataBlock((string)package.Data);
                        break;
                    case "lzb_at_work":
                        // Payloads other than the four known modes leave b_Status unchanged.
                        switch ((string)package.Data)
                        {
                            case "Aus":
                                b_Status.Value = "Abgeschaltet";
                                // Switching off changes the softkey set, so the host is told to
                                // fetch the key labels again; the active modes are handled the
                                // same way after this switch.
                                FireButtonChangedEvent();
                                break;
                            case "Indusi":
                                b_Status.Value = "Indusi";
                                // Only the active modes fetch the data block and the DSK state.
                                // After switching off, the last values remain displayed.
                                RequestData("request_lzb_data_block", "lzb_pzb");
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
                        // An unknown mode text still fires the event when the status is not
                        // "Abgeschaltet". For example, it fires if the status still reads
                        // "Unbekannter LZB-Zustand". After "Aus", no event fires for an unknown
                        // text, because the status still reads "Abgeschaltet".
                        if (b_Status.Value != "Abgeschaltet") FireButtonChangedEvent();
                        break;
                }
            }
            // This check stands outside the if/else above, so DSK state packets from "zsg" are
            // handled whatever their target.
            if ((package.Source == "zsg") && (package.ID == "new_dsk_state"))
            {
                // The DSK state can arrive off the UI thread, so the visibility change is
                // marshalled onto the control's thread. The payload is cast to bool, and the
                // warning is shown only while it is true.
                EBuLaTools.Utils.ExecuteThreadSafe(this, () => { b_DSK.Visible = (bool)package.Data; });
            }
        }

        private void SetLZBDataBlock(string data)
        {
            // Expects at least five space-separated fields in a fixed order: BRA, BRH, ZL, VMZ,
            // then a numeric source code. Fewer fields throw IndexOutOfRangeException, and a
            // non-numeric fifth field makes int.Parse throw FormatException. Example: "150 R 400
            // 160 2" shows BRA 150, BRH R, ZL 400, VMZ 160 and the text for source 2.
            string[] values = data.Split(' ');
            // Fields are shown as received, with no check. Split on a single space means that two
            // adjacent spaces produce an empty field and shift the rest. For example, "150  R 400
            // 160 2" puts an empty string in BRH and "R" in ZL, and then int.Parse fails on "160".
            b_BRA.Value = values[0];
            b_BRH.Value = values[1];
            b_ZL.Value = values[2];
            b_VMZ.Value = values[3];
            int quelle = int.Parse(values[4]);
            // Source codes outside 0 to 4 match no case and leave the previous source text on
            // screen; 0 clears it.
            switch(quelle)
            {
                case 0:
                    b_Zugdatenquelle.Value = "";
                    break;
                case 1:
                    b_Zugdatenquelle.Value = "Gültige Zugdaten aus Eingabedaten";
                    break;
                case 2:
                    b_Zugdatenquelle.Value = "Gültige Zugdaten aus Grunddaten";
                    break;
                case 3:
                    b_Zugdatenquelle.Value = "Gültige Zugdaten aus Zusidaten";
                    break;
                case 4:
                    b_Zugdatenquelle.Value = "Gültige Zugdaten aus Ersatzdaten";
                    break;
            }
        }

        /// <summary>
        /// Reports false, so this screen asks for no status line.
        /// </summary>
        public override bool ShowStatusLine
        {
            get { return false; }
        }

        /// <summary>
        /// Both layouts always return ten entries in key order, each holding up to three text
        /// lines; empty strings leave a key blank. The set is chosen from the status text at the
        /// moment of the call. This is why mode changes call FireButtonChangedEvent.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // The capacity of 10 matches the fixed number of entries added below.
            List<Tuple<string, string, string>> buttons = new List<Tuple<string, string, string>>(10);
            // The softkey layout and the guards in Button_Pressed both key off this exact display
            // string, so renaming the "Abgeschaltet" text changes which keys are offered and which
            // ones act.
            if (b_Status.Value == "Abgeschaltet")
            {
                buttons.Add(new Tuple<string, string, string>("", "", "")); //1
                buttons.Add(new Tuple<string, string, string>("Zug-", "Tf-Nr.", "")); //2
                buttons.Add(new Tuple<string, string, string>("", "", ""));
                buttons.Add(new Tuple<string, string, string>("", "", ""));
                buttons.Add(new Tuple<string, string, string>("", "", ""));
                buttons.Add(new Tuple<string, string, string>("", "", ""));
                buttons.Add(new Tuple<string, string, string>("", "", ""));
                buttons.Add(new Tuple<string, string, string>("", "", ""));
                buttons.Add(new Tuple<string, string, string>("", "", ""));
                buttons.Add(new Tuple<string, string, string>("G", "", ""));
            }
            else
            {
                // Only the active layout offers ZDE, DSK and Prüfen, matching the keys that
                // Button_Pressed guards.
                buttons.Add(new Tuple<string, string, string>("ZDE", "", "")); //1
                buttons.Add(new Tuple<string, string, string>("Zug-", "Tf-Nr.", "")); //2
                buttons.Add(new Tuple<string, string, string>("", "", ""));
                buttons.Add(new Tuple<string, string, string>("", "", ""));
                buttons.Add(new Tuple<string, string, string>("", "", ""));
                buttons.Add(new Tuple<string, string, string>("", "", ""));
                buttons.Add(new Tuple<string, string, string>("DSK", "K", "")); //7
                buttons.Add(new Tuple<string, string, string>("Prü-", "fen", ""));
                buttons.Add(new Tuple<string, string, string>("", "", ""));
                buttons.Add(new Tuple<string, string, string>("G", "", ""));
            }
            return buttons;
        }

        /// <summary>
        /// Turns a key press into a module switch, a return, or a forward to the host. Keys B1, B7
        /// and B8 are blocked while the status reads "Abgeschaltet".
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B1:
                    // The header flag is a static on the target type and is set before the switch
                    // request, so the target module already sees it when it is shown.
                    BR145_146_LZB_Zugdateneingabe.ET42X_HEADER = true;
                    // The header flag on the target module is set even when the switch is
                    // suppressed because the mode is switched off.
                    if (b_Status.Value != "Abgeschaltet") FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_LZB_Zugdateneingabe), true, new Tuple<BR145_146_LZB_ZugdateneingabeData, Lokdaten>(BR145_146_LZB_ZugdateneingabeData.Leer, null));
                    break;
                case ButtonType.B2:
                    // B2 switches in every mode, matching its label in both layouts, so no status
                    // guard is needed.
                    BR145_146_Zug_Tf_Nummer.ET42X_HEADER = true;
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_Zug_Tf_Nummer), true);
                    break;
                case ButtonType.B7:
                    // As with B1, the flag is set even when the switch is suppressed.
                    BR145_146_DSK.ET42X_HEADER = true;
                    if (b_Status.Value != "Abgeschaltet") FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_DSK), true);
                    break;
                case ButtonType.B8:
                    BR145_146_LZB_Zugdateneingabe.ET42X_HEADER = true;
                    // Opens the same entry module as B1, but the Pruefen argument selects test
                    // mode instead of an empty entry.
                    if (b_Status.Value != "Abgeschaltet") FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_LZB_Zugdateneingabe), true, new Tuple<BR145_146_LZB_ZugdateneingabeData, Lokdaten>(BR145_146_LZB_ZugdateneingabeData.Pruefen, null));
                    break;
                case ButtonType.B0:
                    // Navigation to the base screen works in every mode, including when switched
                    // off.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild), true);
                    break;
                case ButtonType.C: // Zurück zur letzten Anzeige
                    // Leaves the return target to the host, which tracks the previous screen.
                    FireReturnToLastControl();
                    break;
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    // These hardware keys are passed on to the host unchanged and are not handled
                    // on this screen.
                    FireFireButtonEvent(type);
                    break;
                case ButtonType.B3:
                case ButtonType.B4:
                case ButtonType.B5:
                case ButtonType.B6:
                case ButtonType.B9:
                case ButtonType.Up:
                case ButtonType.Down:
                case ButtonType.Left:
                case ButtonType.Right:
                case ButtonType.E:
                case ButtonType.Dot:
                case ButtonType.SW:
                case ButtonType.I:
                // All keys without a function on this screen are ignored.
                default:
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer container only when called with disposing true, then defers to the
        /// base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places all bevels. The data fields start as "?", the DSK warning starts
        /// hidden, and the source text is a sample that the bus constructor clears. Layout is
        /// suspended while properties are set and resumed without forcing a layout pass. Children
        /// are added with the frame b_Daten last, which puts it behind the values and captions in
        /// the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.b_Daten = new Bevel();
            this.b_Status = new ValueBevel();
            this.b_DSK = new ValueBevel();
            this.valueBevel1 = new ValueBevel();
            this.b_BRA = new ValueBevel();
            this.valueBevel2 = new ValueBevel();
            this.valueBevel3 = new ValueBevel();
            this.b_BRH = new ValueBevel();
            this.valueBevel4 = new ValueBevel();
            this.b_ZL = new ValueBevel();
            this.valueBevel5 = new ValueBevel();
            this.b_VMZ = new ValueBevel();
            this.b_Zugdatenquelle = new ValueBevel();
            this.SuspendLayout();
            // 
            // b_Daten
            // 
            this.b_Daten.DimControl = true;
            this.b_Daten.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.b_Daten.Location = new Point(69, 14);
            this.b_Daten.Name = "b_Daten";
            this.b_Daten.Shape = Border3DSide.All;
            this.b_Daten.Size = new Size(491, 235);
            this.b_Daten.Style = BevelStyle.Bump145_146;
            this.b_Daten.TabIndex = 0;
            this.b_Daten.Text = "bevel1";
            // 
            // b_Status
            // 
            this.b_Status.Blinking = false;
            this.b_Status.BlinkingInterval = 500;
            this.b_Status.DimControl = true;
            this.b_Status.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.b_Status.Image = null;
            this.b_Status.ImageSize = new Size(0, 0);
            this.b_Status.Location = new Point(69, 255);
            this.b_Status.Name = "b_Status";
            this.b_Status.OverrideSelectedColor = Color.Empty;
            this.b_Status.OverrideTextColor = Color.Empty;
            this.b_Status.Selected = false;
            this.b_Status.Shape = Border3DSide.All;
            this.b_Status.Size = new Size(491, 47);
            this.b_Status.Style = BevelStyle.Bump145_146;
            this.b_Status.TabIndex = 1;
            this.b_Status.Text = "bevel2";
            this.b_Status.Value = "?";
            this.b_Status.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // b_DSK
            // 
            this.b_DSK.Blinking = false;
            this.b_DSK.BlinkingInterval = 500;
            this.b_DSK.DimControl = true;
            this.b_DSK.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.b_DSK.Image = null;
            this.b_DSK.ImageSize = new Size(0, 0);
            this.b_DSK.Location = new Point(69, 308);
            this.b_DSK.Name = "b_DSK";
            this.b_DSK.OverrideSelectedColor = Color.Empty;
            this.b_DSK.OverrideTextColor = Color.Empty;
            this.b_DSK.Selected = false;
            this.b_DSK.Shape = Border3DSide.All;
            this.b_DSK.Size = new Size(491, 47);
            this.b_DSK.Style = BevelStyle.Bump145_146;
            this.b_DSK.TabIndex = 2;
            this.b_DSK.Text = "bevel2";
            this.b_DSK.Value = "DSK gesperrt";
            this.b_DSK.ValueAlignment = ValueBevelTextAlignment.Center;
            this.b_DSK.Visible = false;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new Size(0, 0);
            this.valueBevel1.Location = new Point(111, 24);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = Color.Empty;
            this.valueBevel1.OverrideTextColor = Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new Size(205, 23);
            this.valueBevel1.Style = BevelStyle.Flat;
            this.valueBevel1.TabIndex = 3;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "Wirksame Zugdaten:";
            this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // b_BRA
            // 
            this.b_BRA.Blinking = false;
            this.b_BRA.BlinkingInterval = 500;
            this.b_BRA.DimControl = true;
            this.b_BRA.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.b_BRA.Image = null;
            this.b_BRA.ImageSize = new Size(0, 0);
            this.b_BRA.Location = new Point(113, 101);
            this.b_BRA.Name = "b_BRA";
            this.b_BRA.OverrideSelectedColor = Color.Empty;
            this.b_BRA.OverrideTextColor = Color.Empty;
            this.b_BRA.Selected = false;
            this.b_BRA.Shape = Border3DSide.All;
            this.b_BRA.Size = new Size(72, 50);
            this.b_BRA.Style = BevelStyle.Bump145_146;
            this.b_BRA.TabIndex = 4;
            this.b_BRA.Text = "bevel1";
            this.b_BRA.Value = "?";
            this.b_BRA.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Image = null;
            this.valueBevel2.ImageSize = new Size(0, 0);
            this.valueBevel2.Location = new Point(123, 72);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = Color.Empty;
            this.valueBevel2.OverrideTextColor = Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new Size(48, 23);
            this.valueBevel2.Style = BevelStyle.Flat;
            this.valueBevel2.TabIndex = 5;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "BRA";
            this.valueBevel2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Image = null;
            this.valueBevel3.ImageSize = new Size(0, 0);
            this.valueBevel3.Location = new Point(232, 72);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = Color.Empty;
            this.valueBevel3.OverrideTextColor = Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Size = new Size(48, 23);
            this.valueBevel3.Style = BevelStyle.Flat;
            this.valueBevel3.TabIndex = 7;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = "BRH";
            this.valueBevel3.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // b_BRH
            // 
            this.b_BRH.Blinking = false;
            this.b_BRH.BlinkingInterval = 500;
            this.b_BRH.DimControl = true;
            this.b_BRH.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.b_BRH.Image = null;
            this.b_BRH.ImageSize = new Size(0, 0);
            this.b_BRH.Location = new Point(220, 101);
            this.b_BRH.Name = "b_BRH";
            this.b_BRH.OverrideSelectedColor = Color.Empty;
            this.b_BRH.OverrideTextColor = Color.Empty;
            this.b_BRH.Selected = false;
            this.b_BRH.Shape = Border3DSide.All;
            this.b_BRH.Size = new Size(72, 50);
            this.b_BRH.Style = BevelStyle.Bump145_146;
            this.b_BRH.TabIndex = 6;
            this.b_BRH.Text = "bevel2";
            this.b_BRH.Value = "?";
            this.b_BRH.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Image = null;
            this.valueBevel4.ImageSize = new Size(0, 0);
            this.valueBevel4.Location = new Point(349, 72);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = Color.Empty;
            this.valueBevel4.OverrideTextColor = Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Size = new Size(28, 23);
            this.valueBevel4.Style = BevelStyle.Flat;
            this.valueBevel4.TabIndex = 9;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "ZL";
            this.valueBevel4.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // b_ZL
            // 
            this.b_ZL.Blinking = false;
            this.b_ZL.BlinkingInterval = 500;
            this.b_ZL.DimControl = true;
            this.b_ZL.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.b_ZL.Image = null;
            this.b_ZL.ImageSize = new Size(0, 0);
            this.b_ZL.Location = new Point(327, 101);
            this.b_ZL.Name = "b_ZL";
            this.b_ZL.OverrideSelectedColor = Color.Empty;
            this.b_ZL.OverrideTextColor = Color.Empty;
            this.b_ZL.Selected = false;
            this.b_ZL.Shape = Border3DSide.All;
            this.b_ZL.Size = new Size(72, 50);
            this.b_ZL.Style = BevelStyle.Bump145_146;
            this.b_ZL.TabIndex = 8;
            this.b_ZL.Text = "bevel3";
            this.b_ZL.Value = "?";
            this.b_ZL.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel5
            // 
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.Image = null;
            this.valueBevel5.ImageSize = new Size(0, 0);
            this.valueBevel5.Location = new Point(444, 72);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideSelectedColor = Color.Empty;
            this.valueBevel5.OverrideTextColor = Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Size = new Size(48, 23);
            this.valueBevel5.Style = BevelStyle.Flat;
            this.valueBevel5.TabIndex = 11;
            this.valueBevel5.Text = "valueBevel5";
            this.valueBevel5.Value = "VMZ";
            this.valueBevel5.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // b_VMZ
            // 
            this.b_VMZ.Blinking = false;
            this.b_VMZ.BlinkingInterval = 500;
            this.b_VMZ.DimControl = true;
            this.b_VMZ.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.b_VMZ.Image = null;
            this.b_VMZ.ImageSize = new Size(0, 0);
            this.b_VMZ.Location = new Point(434, 101);
            this.b_VMZ.Name = "b_VMZ";
            this.b_VMZ.OverrideSelectedColor = Color.Empty;
            this.b_VMZ.OverrideTextColor = Color.Empty;
            this.b_VMZ.Selected = false;
            this.b_VMZ.Shape = Border3DSide.All;
            this.b_VMZ.Size = new Size(72, 50);
            this.b_VMZ.Style = BevelStyle.Bump145_146;
            this.b_VMZ.TabIndex = 10;
            this.b_VMZ.Text = "bevel4";
            this.b_VMZ.Value = "?";
            this.b_VMZ.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // b_Zugdatenquelle
            // 
            this.b_Zugdatenquelle.Blinking = false;
            this.b_Zugdatenquelle.BlinkingInterval = 500;
            this.b_Zugdatenquelle.DimControl = true;
            this.b_Zugdatenquelle.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.b_Zugdatenquelle.Image = null;
            this.b_Zugdatenquelle.ImageSize = new Size(0, 0);
            this.b_Zugdatenquelle.Location = new Point(104, 218);
            this.b_Zugdatenquelle.Name = "b_Zugdatenquelle";
            this.b_Zugdatenquelle.OverrideSelectedColor = Color.Empty;
            this.b_Zugdatenquelle.OverrideTextColor = Color.Empty;
            this.b_Zugdatenquelle.Selected = false;
            this.b_Zugdatenquelle.Size = new Size(419, 23);
            this.b_Zugdatenquelle.Style = BevelStyle.Flat;
            this.b_Zugdatenquelle.TabIndex = 12;
            this.b_Zugdatenquelle.Text = "valueBevel6";
            this.b_Zugdatenquelle.Value = "Gültige Zugdaten aus Grunddaten";
            this.b_Zugdatenquelle.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // ET42X_LZB_Zugdaten
            // 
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
            this.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ET42X_LZB_Zugdaten";
            this.Size = new Size(640, 460);
            this.ResumeLayout(false);
        }
    }
}
