/*
 * Shows train data for a check overlay: values for braking, train length and top speed, plus a
 * status line. The control subscribes to the bus and asks "lzb_pzb" whether the system is working.
 * If the reply names an active mode, it asks for the data block. When the block arrives,
 * SetLZBDataBlock splits it into the large yellow fields. Softkey presses either close the
 * overlay, return to the previous control, or pass the button on through FireFireButtonEvent.
 * Dispose unsubscribes from the bus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EBuLaTools;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// The constructor sets the size and location rather than the designer, so edits to the
    /// designer values do not take effect.
    /// </summary>
    public class BR401_Zugdatenkontrolle : GALRAVIO_EControl, IsSmallOverlayControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only vb_Header, vb_LZBState, vB_BRA, vB_BRH, vB_ZL and vB_VMZ are written outside
        /// InitializeComponent. The other bevels and the lines are fixed labels and separators.
        /// </summary>
        private ValueBevel vb_Header;
        private ValueBevel valueBevel1;
        private ValueBevel vb_LZBState;
        private ValueBevel valueBevel2;
        private ValueBevel valueBevel3;
        private ValueBevel valueBevel4;
        private ValueBevel valueBevel5;
        private ValueBevel vB_BRH;
        private ValueBevel valueBevel8;
        private ValueBevel vB_VMZ;
        private ValueBevel vB_ZL;
        private ValueBevel valueBevel11;
        private ValueBevel valueBevel12;
        private ValueBevel vB_BRA;
        private Line line1;
        private Line line2;
        private Line line3;

        /// <summary>
        /// These are applied once in the constructor. Nothing in this class sets them again.
        /// </summary>
        private Size initialSize = new Size(303, 263);
        private Point initialLocation = new Point(326, 1);


        /// <summary>
        /// The base receives mvb and localstate. ce is then pointed at the same bus, and both the
        /// subscription and Dispose rely on it.
        /// </summary>
        public BR401_Zugdatenkontrolle(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate)
        {
            InitializeComponent();

            // This runs after InitializeComponent because the designer sets 302x283. This overlay
            // slot needs 303x263 at (326,1).
            this.Size = initialSize;
            this.Location = initialLocation;

            ce = mvb;
            // Subscribe before sending the request so the "lzb_at_work" reply cannot be missed.
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            vb_Header.Value = "Zug-Besy; Kontrolle der Zugdaten: LZB80/I80";
            // This starts the chain: status reply, then data-block request, then SetLZBDataBlock.
            RequestData("request_lzb_at_work", "lzb_pzb");
        }

        

        /// <summary>
        /// Unsubscribing stops the bus from calling into a disposed control. Clearing ce makes a
        /// second Dispose call do nothing.
        /// </summary>
        public override void Dispose()
        {
            if (ce != null)
            {
                // A new delegate still removes the earlier subscription, because delegates compare
                // equal when their target and method match.
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }
            base.Dispose();
        }

        /// <summary>
        /// UI writes are wrapped in Utils.ExecuteThreadSafe. RequestData and FireButtonChangedEvent
        /// are called directly, on whatever thread raises the event.
        /// </summary>
        private void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {

            // Only packages addressed to this control's full type name and sent by "lzb_pzb" are
            // handled. Packages for other overlays on the same bus are ignored.
            if ((package.Target == this.GetType().ToString()) && (package.Source == "lzb_pzb"))
            {
                // The ID is matched case-insensitively, but the data strings below must match
                // exactly.
                switch (package.ID.ToLower())
                {
                    case "lzb_data_block":
                        Utils.ExecuteThreadSafe(this, () =>
                        {
                            // If Data is not a string, the cast throws InvalidCastException. If
                            // Data is null, the cast passes and the Split in SetLZBDataBlock
                            // throws.
                            SetLZBDataBlock((string)package.Data);
                        });
                        break;
                    case "lzb_at_work":
                        {
                            // A Data value that matches none of the cases, such as a different
                            // spelling, changes nothing and requests nothing.
                            switch ((string)package.Data)
                            {
                                // When the system is off, no data block is requested. The
                                // button-change event is raised so the softkey state can follow.
                                case "Aus":
                                    Utils.ExecuteThreadSafe(this, () =>
                                    {
                                        vb_LZBState.Value = "LZB abgeschaltet";
                                    });
                                    FireButtonChangedEvent();
                                    return;
                                case "Indusi":
                                case "LZB":
                                case "CIR-ELKE":
                                    // In any active mode the data block is requested. The reply
                                    // comes back through this handler as "lzb_data_block".
                                    RequestData("request_lzb_data_block", "lzb_pzb");
                                    break;
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Expects at least five space-separated fields. Fewer fields throw
        /// IndexOutOfRangeException, and a non-integer fifth field makes int.Parse throw. For
        /// example, "X 85 200 160 1" shows BRH "085", ZL "200", VMZ "160" and the status "aus
        /// Eingabedaten".
        /// </summary>
        private void SetLZBDataBlock(string data)
        {
            // The split is on single spaces, so a double space creates an empty field and shifts
            // every later field. For example, "X  85 200 160 1" gives BRA "X", BRH "000", ZL "085"
            // and VMZ "200". The origin is then read from "160", so the status text stays as it
            // was.
            string[] split = data.Split(' ');

            // BRA is shown as received, without padding. Fields after the fifth are ignored.
            vB_BRA.Value = split[0];
            vB_BRH.Value = AddLeedingZero(split[1], 3);
            vB_ZL.Value = AddLeedingZero(split[2], 3);
            vB_VMZ.Value = AddLeedingZero(split[3], 3);

            // int.Parse with default styles accepts surrounding whitespace and a sign. So " 2"
            // selects case 2, and "-1" falls to the default case.
            int Fuehrungsgroessen_Herkunft = int.Parse(split[4]);
            switch (Fuehrungsgroessen_Herkunft)
            {
                case 0:
                    vb_LZBState.Value = "Unbekannt";
                    break;
                case 1:
                    vb_LZBState.Value = "gültige Zugdaten aus Eingabedaten";
                    break;
                case 2:
                    vb_LZBState.Value = "gültige Zugdaten aus Grunddaten";
                    break;
                case 3:
                    vb_LZBState.Value = "gültige Zugdaten aus Zusidaten";
                    break;
                // Origin codes other than 0 to 3 leave the previous status text in place.
                default:
                    break;
            }
        }

        /// <summary>
        /// Left-pads with '0' up to digits characters, e.g. ("5", 3) gives "005". Longer values are
        /// returned unchanged.
        /// </summary>
        private string AddLeedingZero(string value, int digits)
        {
            // Each pass prepends one character, so the loop runs digits minus Length times. A
            // digits value of zero or less returns the input unchanged, and an empty string with 3
            // digits becomes "000".
            while (value.Length < digits)
            {
                value = "0" + value;
            }
            return value;
        }

        public override bool ShowStatusLine
        {
            // This overlay reports false, so the host is told not to show its status line while
            // the overlay is active.
            get { return false; }
        }

        /// <summary>
        /// Each slot is a tuple of three strings. Only the first string of the last slot is filled,
        /// and the list capacity of ten matches the ten entries.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // The list holds ten softkey slots in order. Only the last one is labelled, as the
            // return to the main screen.
            return new List<Tuple<string, string, string>>(10)
            {
                new Tuple<string, string, string>("", "",""),
                new Tuple<string, string, string>("", "",""),
                new Tuple<string, string, string>("", "",""),
                new Tuple<string, string, string>("", "",""),
                new Tuple<string, string, string>("", "",""),
                new Tuple<string, string, string>("", "",""),
                new Tuple<string, string, string>("", "",""),
                new Tuple<string, string, string>("", "",""),
                new Tuple<string, string, string>("", "",""),
                new Tuple<string, string, string>("Grundbild", "",""),
            };
        }

        public override void Button_Pressed(ButtonType type)
        {
            // Buttons not listed here are ignored.
            switch (type)
            {
                // B0 asks for this overlay to be removed. Dispose then detaches the bus handler,
                // so later replies no longer reach it.
                case ButtonType.B0:
                    FireRemoveControl();
                    break;
                // C returns to the previous control, while B0 removes this overlay.
                case ButtonType.C:
                    FireReturnToLastControl();
                    break;
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    // These hardware-style keys are handed back through the base event, so the
                    // overlay itself does not handle them.
                    FireFireButtonEvent(type);
                    break;
                case ButtonType.Dot:
                case ButtonType.SW:
                case ButtonType.I:
                    break;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The bus unsubscription is handled in
            // the parameterless Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.vb_Header = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_LZBState = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel5 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vB_BRA = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vB_BRH = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel8 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vB_VMZ = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vB_ZL = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.line1 = new GALRAVIO.MMIBR185.Modules.Line();
            this.line2 = new GALRAVIO.MMIBR185.Modules.Line();
            this.line3 = new GALRAVIO.MMIBR185.Modules.Line();
            this.SuspendLayout();
            // 
            // vb_Header
            // 
            this.vb_Header.Blinking = false;
            this.vb_Header.BlinkingInterval = 500;
            this.vb_Header.DimControl = true;
            this.vb_Header.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.vb_Header.Location = new System.Drawing.Point(13, 3);
            this.vb_Header.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vb_Header.Name = "vb_Header";
            this.vb_Header.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Header.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Header.Selected = false;
            this.vb_Header.Size = new System.Drawing.Size(285, 16);
            this.vb_Header.TabIndex = 0;
            this.vb_Header.Text = "valueBevel1";
            this.vb_Header.Value = "Header";
            this.vb_Header.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.valueBevel1.Location = new System.Drawing.Point(13, 45);
            this.valueBevel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(150, 16);
            this.valueBevel1.TabIndex = 1;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "Status:";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vb_LZBState
            // 
            this.vb_LZBState.Blinking = false;
            this.vb_LZBState.BlinkingInterval = 500;
            this.vb_LZBState.DimControl = true;
            this.vb_LZBState.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.vb_LZBState.Location = new System.Drawing.Point(13, 62);
            this.vb_LZBState.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vb_LZBState.Name = "vb_LZBState";
            this.vb_LZBState.OverrideSelectedColor = System.Drawing.Color.White;
            this.vb_LZBState.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_LZBState.Selected = true;
            this.vb_LZBState.Size = new System.Drawing.Size(285, 17);
            this.vb_LZBState.TabIndex = 2;
            this.vb_LZBState.Text = "valueBevel2";
            this.vb_LZBState.Value = "gültige Zugdaten aus Eingabedaten";
            this.vb_LZBState.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.valueBevel2.Location = new System.Drawing.Point(13, 101);
            this.valueBevel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new System.Drawing.Size(50, 16);
            this.valueBevel2.TabIndex = 3;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "BRA";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.valueBevel3.Location = new System.Drawing.Point(73, 101);
            this.valueBevel3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Size = new System.Drawing.Size(150, 16);
            this.valueBevel3.TabIndex = 4;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = "Bremshundertstel";
            this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.valueBevel4.Location = new System.Drawing.Point(125, 167);
            this.valueBevel4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Size = new System.Drawing.Size(150, 16);
            this.valueBevel4.TabIndex = 6;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "V-Max Zug";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel5
            // 
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.valueBevel5.Location = new System.Drawing.Point(13, 167);
            this.valueBevel5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Size = new System.Drawing.Size(80, 16);
            this.valueBevel5.TabIndex = 5;
            this.valueBevel5.Text = "valueBevel5";
            this.valueBevel5.Value = "Zuglänge";
            this.valueBevel5.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vB_BRA
            // 
            this.vB_BRA.Blinking = false;
            this.vB_BRA.BlinkingInterval = 500;
            this.vB_BRA.DimControl = true;
            this.vB_BRA.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold);
            this.vB_BRA.Location = new System.Drawing.Point(10, 121);
            this.vB_BRA.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vB_BRA.Name = "vB_BRA";
            this.vB_BRA.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vB_BRA.OverrideTextColor = System.Drawing.Color.Yellow;
            this.vB_BRA.Selected = false;
            this.vB_BRA.Size = new System.Drawing.Size(36, 38);
            this.vB_BRA.TabIndex = 7;
            this.vB_BRA.Text = "valueBevel6";
            this.vB_BRA.Value = "?";
            this.vB_BRA.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vB_BRH
            // 
            this.vB_BRH.Blinking = false;
            this.vB_BRH.BlinkingInterval = 500;
            this.vB_BRH.DimControl = true;
            this.vB_BRH.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold);
            this.vB_BRH.Location = new System.Drawing.Point(69, 121);
            this.vB_BRH.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vB_BRH.Name = "vB_BRH";
            this.vB_BRH.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vB_BRH.OverrideTextColor = System.Drawing.Color.Yellow;
            this.vB_BRH.Selected = false;
            this.vB_BRH.Size = new System.Drawing.Size(79, 38);
            this.vB_BRH.TabIndex = 8;
            this.vB_BRH.Text = "valueBevel7";
            this.vB_BRH.Value = "???";
            this.vB_BRH.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel8
            // 
            this.valueBevel8.Blinking = false;
            this.valueBevel8.BlinkingInterval = 500;
            this.valueBevel8.DimControl = true;
            this.valueBevel8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.valueBevel8.Location = new System.Drawing.Point(143, 137);
            this.valueBevel8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel8.Name = "valueBevel8";
            this.valueBevel8.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel8.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel8.Selected = false;
            this.valueBevel8.Size = new System.Drawing.Size(50, 16);
            this.valueBevel8.TabIndex = 9;
            this.valueBevel8.Text = "valueBevel8";
            this.valueBevel8.Value = "%";
            this.valueBevel8.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vB_VMZ
            // 
            this.vB_VMZ.Blinking = false;
            this.vB_VMZ.BlinkingInterval = 500;
            this.vB_VMZ.DimControl = true;
            this.vB_VMZ.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold);
            this.vB_VMZ.Location = new System.Drawing.Point(119, 189);
            this.vB_VMZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vB_VMZ.Name = "vB_VMZ";
            this.vB_VMZ.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vB_VMZ.OverrideTextColor = System.Drawing.Color.Yellow;
            this.vB_VMZ.Selected = false;
            this.vB_VMZ.Size = new System.Drawing.Size(79, 38);
            this.vB_VMZ.TabIndex = 11;
            this.vB_VMZ.Text = "valueBevel9";
            this.vB_VMZ.Value = "???";
            this.vB_VMZ.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vB_ZL
            // 
            this.vB_ZL.Blinking = false;
            this.vB_ZL.BlinkingInterval = 500;
            this.vB_ZL.DimControl = true;
            this.vB_ZL.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold);
            this.vB_ZL.Location = new System.Drawing.Point(10, 189);
            this.vB_ZL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vB_ZL.Name = "vB_ZL";
            this.vB_ZL.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vB_ZL.OverrideTextColor = System.Drawing.Color.Yellow;
            this.vB_ZL.Selected = false;
            this.vB_ZL.Size = new System.Drawing.Size(80, 38);
            this.vB_ZL.TabIndex = 10;
            this.vB_ZL.Text = "valueBevel10";
            this.vB_ZL.Value = "???";
            this.vB_ZL.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel11
            // 
            this.valueBevel11.Blinking = false;
            this.valueBevel11.BlinkingInterval = 500;
            this.valueBevel11.DimControl = true;
            this.valueBevel11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.valueBevel11.Location = new System.Drawing.Point(193, 204);
            this.valueBevel11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel11.Name = "valueBevel11";
            this.valueBevel11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel11.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel11.Selected = false;
            this.valueBevel11.Size = new System.Drawing.Size(50, 16);
            this.valueBevel11.TabIndex = 12;
            this.valueBevel11.Text = "valueBevel11";
            this.valueBevel11.Value = "km/h";
            this.valueBevel11.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel12
            // 
            this.valueBevel12.Blinking = false;
            this.valueBevel12.BlinkingInterval = 500;
            this.valueBevel12.DimControl = true;
            this.valueBevel12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.valueBevel12.Location = new System.Drawing.Point(86, 204);
            this.valueBevel12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel12.Name = "valueBevel12";
            this.valueBevel12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel12.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel12.Selected = false;
            this.valueBevel12.Size = new System.Drawing.Size(20, 16);
            this.valueBevel12.TabIndex = 13;
            this.valueBevel12.Text = "valueBevel12";
            this.valueBevel12.Value = "m";
            this.valueBevel12.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // line1
            // 
            this.line1.LineColor = System.Drawing.Color.Black;
            this.line1.Location = new System.Drawing.Point(68, 101);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(5, 52);
            this.line1.TabIndex = 14;
            this.line1.VerticalMode = true;
            // 
            // line2
            // 
            this.line2.LineColor = System.Drawing.Color.Black;
            this.line2.Location = new System.Drawing.Point(119, 165);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(5, 56);
            this.line2.TabIndex = 15;
            this.line2.VerticalMode = true;
            // 
            // line3
            // 
            this.line3.LineColor = System.Drawing.Color.Black;
            this.line3.Location = new System.Drawing.Point(0, 21);
            this.line3.Name = "line3";
            this.line3.Size = new System.Drawing.Size(303, 10);
            this.line3.TabIndex = 16;
            this.line3.VerticalMode = false;
            // 
            // BR401_Zugdatenkontrolle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.line3);
            this.Controls.Add(this.line2);
            this.Controls.Add(this.line1);
            this.Controls.Add(this.valueBevel12);
            this.Controls.Add(this.valueBevel11);
            this.Controls.Add(this.vB_VMZ);
            this.Controls.Add(this.vB_ZL);
            this.Controls.Add(this.valueBevel8);
            this.Controls.Add(this.vB_BRH);
            this.Controls.Add(this.vB_BRA);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.valueBevel5);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.vb_LZBState);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.vb_Header);
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "BR401_Zugdatenkontrolle";
            this.Size = new System.Drawing.Size(302, 283);
            this.ResumeLayout(false);

        }

#endregion
    }

}
