/*
 * Shows a menu of numbered rows that lead to other train-control modules, with the train number,
 * date and time in the heading above them. The constructor subscribes to MVB events and then asks
 * for the virtual time, the train number and the LZB state. mvb_MVBEvent turns the replies into
 * heading text. It switches to the data check screen when ID "1" reports a positive value, and it
 * hides rows 2 and 4 when the LZB state is "Aus". GetSoftkeyText and Button_Pressed both read the
 * Visible flags of valueBevel3 and valueBevel5, so hiding those rows blanks both the softkey label
 * and the action. Dispose detaches the handler.
 */
using GALRAVIO.MVB;
using System;
using System.Drawing;

namespace GALRAVIO.MMIBR185.Modules
{
    public class BR401_Zugbeeinflussungssysteme : GALRAVIO_EControl
    {
        #region UI-Elements
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each row pairs a 40-pixel number box at x=30 with a 502-pixel label at x=76, and rows
        /// sit 32 pixels apart from y=47. For example, valueBevel3 ("2") and valueBevel4 both sit
        /// at y=79.
        /// </summary>
        private ValueBevel valueBevel1;
        private ValueBevel valueBevel2;
        private ValueBevel valueBevel3;
        private ValueBevel valueBevel4;
        private ValueBevel valueBevel5;
        private ValueBevel valueBevel6;
        private ValueBevel valueBevel7;
        private ValueBevel valueBevel8;
        private ValueBevel valueBevel10;
        private ValueBevel valueBevel11;
        private ValueBevel valueBevel12;
        private ValueBevel valueBevel13;
        private ValueBevel valueBevel9;
        private ValueBevel valueBevel14;
        private ValueBevel valueBevel15;
        private ValueBevel valueBevel16;
        private ValueBevel valueBevel17;
        private ValueBevel valueBevel18;
        private ValueBevel valueBevel19;
        private ValueBevel valueBevel20;
        private Line line1;
        /// <summary>
        /// Its center text is fixed in the constructor, its left text holds the train number, and
        /// its date and time come from "virtual_time" broadcasts.
        /// </summary>
        private Heading_Siemens_ICE heading;
        #endregion

        #region Konstruktor
        public BR401_Zugbeeinflussungssysteme(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE) : base(mvb, localstate)
        {
            this.InitializeComponent();
            // Subscribe before sending the requests below so their replies are not missed.
            mvb.MVBEvent += mvb_MVBEvent;

            this.heading.SetCenterText("Zugbeeinflussungssysteme");
            // The left text stays empty until a "new_train_number" package arrives.
            this.heading.SetLeftText("");
            // The reply arrives as the "virtual_time" broadcast and the "new_train_number" package
            // handled in mvb_MVBEvent.
            this.RequestZSGData("REQUEST_VIRTUAL_TIME");
            this.RequestZSGData("REQUEST_TRAIN_NUMBER");
            // The handler's last block takes packages with source "lzb_pzb" whose target is this
            // type's full name, so a state reply must be addressed that way to affect the rows.
            this.RequestData("request_lzb_at_work", "lzb_pzb");
        }
        #endregion

        #region Destruktor
        /// <summary>
        /// Detaches the handler so the MVB no longer calls into a disposed screen. Nulling the
        /// field makes a second Dispose skip this step.
        /// </summary>
        public override void Dispose()
        {
            if (ce != null)
            {
                ce.MVBEvent -= mvb_MVBEvent;
                ce = null;
            }
            base.Dispose();
        }
        #endregion

        #region MVB Event Handler
        /// <summary>
        /// Runs for every MVB package. The first three tests form an else-if chain, so their order
        /// decides which branch a package reaches: a broadcast from "tcp" is handled only by the
        /// first branch and never reaches the "virtual_time" check.
        /// </summary>
        private void mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {
            if (package.Target == "broadcast" && package.Source == "tcp")
            {
                switch (package.ID)
                {
                    case "1":
                        // Any positive value on ID "1" counts as the train moving and forces the
                        // data check screen; zero or negative stays here. Data that
                        // Convert.ToSingle cannot parse throws.
                        if (Convert.ToSingle(package.Data) > 0)
                        {
                            // The module string has the same form as the "SWITCH_TO_MODULE_" +
                            // typeof(...).ToString() strings in Button_Pressed, so both routes
                            // name the data check screen identically.
                            this.FirePerformActionEvent("SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.BR401_Zugdatenkontrolle", true);
                        }
                        break;
                }
            }
            else if (package.Target == "broadcast")
            {
                if (package.ID == "virtual_time")
                {
                    // The cast throws if Data is not a DateTime.
                    var time = (System.DateTime)package.Data;
                    // Formats as two-digit day.month.year and 24-hour hours:minutes:seconds.
                    this.heading.SetDateTime(time.ToString("dd.MM.yy"), time.ToString("HH:mm:ss"));
                }
            }
            else if (package.Target == "mfd" && package.Source == "zsg" && package.ID == "new_train_number")
            {
                // The cast throws for non-string data, while a null value passes through to the
                // IsNullOrEmpty check.
                var data = (string)package.Data;

                // A null or empty number clears the left text instead of showing "Zug " alone.
                if (string.IsNullOrEmpty(data))
                {
                    this.heading.SetLeftText("");
                }
                else
                {
                    this.heading.SetLeftText("Zug " + data);
                }
            }
                       

            // This is a separate if, not an else-if, so a package is checked against both groups.
            // The target must equal the full type name of this class.
            if (package.Target == this.GetType().ToString() && package.Source == "lzb_pzb")
            {
                // Lowering the ID makes, for example, "LZB_AT_WORK" match. The Data values in the
                // inner switch are still compared case-sensitively.
                switch (package.ID.ToLower())
                {
                    case "lzb_at_work":
                        // Values other than the four listed, including null, match no case and
                        // leave the screen unchanged.
                        switch ((string)package.Data)
                        {
                            case "Aus":
                                // Visibility is changed through ExecuteThreadSafe because MVB
                                // events may arrive on a thread other than the UI thread.
                                EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                                    // Hiding valueBevel3 and valueBevel5 also disables softkeys B2
                                    // and B4, since both GetSoftkeyText and Button_Pressed test
                                    // their Visible flags.
                                    valueBevel3.Visible = valueBevel4.Visible = valueBevel5.Visible = valueBevel14.Visible = false;
                                });
                                // Raised after hiding so the softkey labels are rebuilt from the
                                // new visibility.
                                this.FireButtonChangedEvent();
                                break;
                            case "Indusi":
                            case "LZB":
                            case "CIR-ELKE":
                                // These modes only request the data block; nothing here makes the
                                // hidden rows visible again.
                                this.RequestData("request_lzb_data_block", "lzb_pzb");
                                break;
                        }
                        break;
                }
            }
        }
        #endregion

        #region Properties
        public override bool ShowStatusLine
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Entry i labels softkey B(i+1), and the tenth entry labels B0. Keep the order in step
        /// with Button_Pressed.
        /// </summary>
        public override System.Collections.Generic.List<System.Tuple<string, string, string>> GetSoftkeyText()
        {
            // The capacity of 10 equals the ten entries added below, one per softkey slot.
            System.Collections.Generic.List<System.Tuple<string, string, string>> texts =
                new System.Collections.Generic.List<System.Tuple<string, string, string>>(10);
            texts.Add(new System.Tuple<string, string, string>("Zug-Nr.", "Tf-Nr.", ""));

            // Slot 2 is blank while train data entry is hidden, matching the Visible check for B2.
            if (this.valueBevel3.Visible)
            {
                texts.Add(new System.Tuple<string, string, string>("ZDE", "LZB/I80", ""));
            }
            else
            {
                texts.Add(new System.Tuple<string, string, string>("", "", ""));
            }

            // Slots 3 and 5 to 8 are always blank.
            texts.Add(new System.Tuple<string, string, string>("", "", ""));

            // Slot 4 follows the same rule for B4 and valueBevel5.
            if (this.valueBevel5.Visible)
            {
                texts.Add(new System.Tuple<string, string, string>("Kontrolle", "ZugBesy", ""));
            }
            else
            {
                texts.Add(new System.Tuple<string, string, string>("", "", ""));
            }

            texts.Add(new System.Tuple<string, string, string>("", "", ""));
            texts.Add(new System.Tuple<string, string, string>("", "", ""));
            texts.Add(new System.Tuple<string, string, string>("", "", ""));
            texts.Add(new System.Tuple<string, string, string>("", "", ""));
            // The ninth entry labels B9, which Button_Pressed maps to the test run module. The
            // tenth labels B0, which removes this screen.
            texts.Add(new System.Tuple<string, string, string>("Prüfläufe", "", ""));
            texts.Add(new System.Tuple<string, string, string>("Grundbild", "", ""));

            return texts;
        }
        #endregion

        #region Private Functions

        /// <summary>
        /// Verarbeitet die Buttons
        /// </summary>
        /// <param name="type">Button Typ</param>
        public override void Button_Pressed(ButtonType type)
        {
            // Keys without a case here are ignored by this screen.
            switch (type)
            {
                case ButtonType.B2:
                    // Ignored while the row is hidden, so a blank softkey does nothing.
                    if (this.valueBevel3.Visible)
                        this.FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR401_LZB_Zugdateneingabe).ToString(), true);
                    break;
                case ButtonType.B4:
                    if (this.valueBevel5.Visible)
                        this.FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR401_Zugdatenkontrolle).ToString(), true);
                    break;
                case ButtonType.B9:
                    this.FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR401_Prueflaeufe).ToString(), true);
                    break;
                // C goes back to the previous screen. B0 removes this one, matching the
                // "Grundbild" label.
                case ButtonType.C: this.FireReturnToLastControl(); break;
                case ButtonType.B0: this.FireRemoveControl(); break;
                case ButtonType.ST:
                // These keys are not handled here and are passed on through FireFireButtonEvent.
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    this.FireFireButtonEvent(type);
                    break;
            }
        }
        #endregion

        #region Designer-generated Code
        /// <summary>
        /// components is disposed only when disposing is true, that is on an explicit Dispose
        /// rather than from a finalizer, and the base class runs in either case.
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
        /// SuspendLayout and ResumeLayout(false) bracket the setup, so the many Location and Size
        /// assignments do not each trigger a layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel5 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel6 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel7 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel8 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel10 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel13 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel9 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel14 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel15 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel16 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel17 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel18 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel19 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel20 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.line1 = new GALRAVIO.MMIBR185.Modules.Line();
            this.heading = new GALRAVIO.MMIBR185.Modules.Heading_Siemens_ICE();
            this.SuspendLayout();
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel1.Location = new System.Drawing.Point(76, 47);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(502, 30);
            this.valueBevel1.TabIndex = 0;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "Zugnummer und Tf-Nr.";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel2.Image = null;
            this.valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel2.Location = new System.Drawing.Point(30, 47);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new System.Drawing.Size(40, 30);
            this.valueBevel2.TabIndex = 1;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "1";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel3.Image = null;
            this.valueBevel3.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel3.Location = new System.Drawing.Point(30, 79);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Size = new System.Drawing.Size(40, 30);
            this.valueBevel3.TabIndex = 3;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = "2";
            this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel4.Image = null;
            this.valueBevel4.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel4.Location = new System.Drawing.Point(76, 79);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Size = new System.Drawing.Size(502, 30);
            this.valueBevel4.TabIndex = 2;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "Zugdateneingabe LZB/I80";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel5
            // 
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel5.Image = null;
            this.valueBevel5.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel5.Location = new System.Drawing.Point(30, 143);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Size = new System.Drawing.Size(40, 30);
            this.valueBevel5.TabIndex = 5;
            this.valueBevel5.Text = "valueBevel5";
            this.valueBevel5.Value = "4";
            this.valueBevel5.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel6
            // 
            this.valueBevel6.Blinking = false;
            this.valueBevel6.BlinkingInterval = 500;
            this.valueBevel6.DimControl = true;
            this.valueBevel6.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel6.Image = null;
            this.valueBevel6.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel6.Location = new System.Drawing.Point(30, 111);
            this.valueBevel6.Name = "valueBevel6";
            this.valueBevel6.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel6.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel6.Selected = false;
            this.valueBevel6.Size = new System.Drawing.Size(40, 30);
            this.valueBevel6.TabIndex = 4;
            this.valueBevel6.Text = "valueBevel6";
            this.valueBevel6.Value = "";
            this.valueBevel6.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel7
            // 
            this.valueBevel7.Blinking = false;
            this.valueBevel7.BlinkingInterval = 500;
            this.valueBevel7.DimControl = true;
            this.valueBevel7.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel7.Image = null;
            this.valueBevel7.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel7.Location = new System.Drawing.Point(30, 207);
            this.valueBevel7.Name = "valueBevel7";
            this.valueBevel7.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel7.Selected = false;
            this.valueBevel7.Size = new System.Drawing.Size(40, 30);
            this.valueBevel7.TabIndex = 7;
            this.valueBevel7.Text = "valueBevel7";
            this.valueBevel7.Value = "";
            this.valueBevel7.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel8
            // 
            this.valueBevel8.Blinking = false;
            this.valueBevel8.BlinkingInterval = 500;
            this.valueBevel8.DimControl = true;
            this.valueBevel8.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel8.Image = null;
            this.valueBevel8.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel8.Location = new System.Drawing.Point(30, 175);
            this.valueBevel8.Name = "valueBevel8";
            this.valueBevel8.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel8.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel8.Selected = false;
            this.valueBevel8.Size = new System.Drawing.Size(40, 30);
            this.valueBevel8.TabIndex = 6;
            this.valueBevel8.Text = "valueBevel8";
            this.valueBevel8.Value = "";
            this.valueBevel8.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel10
            // 
            this.valueBevel10.Blinking = false;
            this.valueBevel10.BlinkingInterval = 500;
            this.valueBevel10.DimControl = true;
            this.valueBevel10.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel10.Image = null;
            this.valueBevel10.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel10.Location = new System.Drawing.Point(30, 335);
            this.valueBevel10.Name = "valueBevel10";
            this.valueBevel10.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel10.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel10.Selected = false;
            this.valueBevel10.Size = new System.Drawing.Size(40, 30);
            this.valueBevel10.TabIndex = 12;
            this.valueBevel10.Text = "valueBevel10";
            this.valueBevel10.Value = "0";
            this.valueBevel10.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel11
            // 
            this.valueBevel11.Blinking = false;
            this.valueBevel11.BlinkingInterval = 500;
            this.valueBevel11.DimControl = true;
            this.valueBevel11.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel11.Image = null;
            this.valueBevel11.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel11.Location = new System.Drawing.Point(30, 303);
            this.valueBevel11.Name = "valueBevel11";
            this.valueBevel11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel11.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel11.Selected = false;
            this.valueBevel11.Size = new System.Drawing.Size(40, 30);
            this.valueBevel11.TabIndex = 11;
            this.valueBevel11.Text = "valueBevel11";
            this.valueBevel11.Value = "9";
            this.valueBevel11.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel12
            // 
            this.valueBevel12.Blinking = false;
            this.valueBevel12.BlinkingInterval = 500;
            this.valueBevel12.DimControl = true;
            this.valueBevel12.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel12.Image = null;
            this.valueBevel12.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel12.Location = new System.Drawing.Point(30, 271);
            this.valueBevel12.Name = "valueBevel12";
            this.valueBevel12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel12.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel12.Selected = false;
            this.valueBevel12.Size = new System.Drawing.Size(40, 30);
            this.valueBevel12.TabIndex = 10;
            this.valueBevel12.Text = "valueBevel12";
            this.valueBevel12.Value = "";
            this.valueBevel12.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel13
            // 
            this.valueBevel13.Blinking = false;
            this.valueBevel13.BlinkingInterval = 500;
            this.valueBevel13.DimControl = true;
            this.valueBevel13.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel13.Image = null;
            this.valueBevel13.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel13.Location = new System.Drawing.Point(30, 239);
            this.valueBevel13.Name = "valueBevel13";
            this.valueBevel13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel13.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel13.Selected = false;
            this.valueBevel13.Size = new System.Drawing.Size(40, 30);
            this.valueBevel13.TabIndex = 9;
            this.valueBevel13.Text = "valueBevel13";
            this.valueBevel13.Value = "";
            this.valueBevel13.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel9
            // 
            this.valueBevel9.Blinking = false;
            this.valueBevel9.BlinkingInterval = 500;
            this.valueBevel9.DimControl = true;
            this.valueBevel9.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel9.Image = null;
            this.valueBevel9.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel9.Location = new System.Drawing.Point(76, 111);
            this.valueBevel9.Name = "valueBevel9";
            this.valueBevel9.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel9.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel9.Selected = false;
            this.valueBevel9.Size = new System.Drawing.Size(502, 30);
            this.valueBevel9.TabIndex = 13;
            this.valueBevel9.Text = "valueBevel9";
            this.valueBevel9.Value = "";
            this.valueBevel9.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel14
            // 
            this.valueBevel14.Blinking = false;
            this.valueBevel14.BlinkingInterval = 500;
            this.valueBevel14.DimControl = true;
            this.valueBevel14.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel14.Image = null;
            this.valueBevel14.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel14.Location = new System.Drawing.Point(76, 143);
            this.valueBevel14.Name = "valueBevel14";
            this.valueBevel14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel14.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel14.Selected = false;
            this.valueBevel14.Size = new System.Drawing.Size(502, 30);
            this.valueBevel14.TabIndex = 14;
            this.valueBevel14.Text = "valueBevel14";
            this.valueBevel14.Value = "Kontrolle der Zugdaten";
            this.valueBevel14.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel15
            // 
            this.valueBevel15.Blinking = false;
            this.valueBevel15.BlinkingInterval = 500;
            this.valueBevel15.DimControl = true;
            this.valueBevel15.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel15.Image = null;
            this.valueBevel15.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel15.Location = new System.Drawing.Point(76, 175);
            this.valueBevel15.Name = "valueBevel15";
            this.valueBevel15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel15.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel15.Selected = false;
            this.valueBevel15.Size = new System.Drawing.Size(502, 30);
            this.valueBevel15.TabIndex = 15;
            this.valueBevel15.Text = "valueBevel15";
            this.valueBevel15.Value = "";
            this.valueBevel15.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel16
            // 
            this.valueBevel16.Blinking = false;
            this.valueBevel16.BlinkingInterval = 500;
            this.valueBevel16.DimControl = true;
            this.valueBevel16.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel16.Image = null;
            this.valueBevel16.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel16.Location = new System.Drawing.Point(76, 207);
            this.valueBevel16.Name = "valueBevel16";
            this.valueBevel16.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel16.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel16.Selected = false;
            this.valueBevel16.Size = new System.Drawing.Size(502, 30);
            this.valueBevel16.TabIndex = 16;
            this.valueBevel16.Text = "valueBevel16";
            this.valueBevel16.Value = "";
            this.valueBevel16.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel17
            // 
            this.valueBevel17.Blinking = false;
            this.valueBevel17.BlinkingInterval = 500;
            this.valueBevel17.DimControl = true;
            this.valueBevel17.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel17.Image = null;
            this.valueBevel17.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel17.Location = new System.Drawing.Point(76, 239);
            this.valueBevel17.Name = "valueBevel17";
            this.valueBevel17.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel17.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel17.Selected = false;
            this.valueBevel17.Size = new System.Drawing.Size(502, 30);
            this.valueBevel17.TabIndex = 17;
            this.valueBevel17.Text = "valueBevel17";
            this.valueBevel17.Value = "";
            this.valueBevel17.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel18
            // 
            this.valueBevel18.Blinking = false;
            this.valueBevel18.BlinkingInterval = 500;
            this.valueBevel18.DimControl = true;
            this.valueBevel18.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel18.Image = null;
            this.valueBevel18.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel18.Location = new System.Drawing.Point(76, 271);
            this.valueBevel18.Name = "valueBevel18";
            this.valueBevel18.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel18.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel18.Selected = false;
            this.valueBevel18.Size = new System.Drawing.Size(502, 30);
            this.valueBevel18.TabIndex = 18;
            this.valueBevel18.Text = "valueBevel18";
            this.valueBevel18.Value = "";
            this.valueBevel18.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel19
            // 
            this.valueBevel19.Blinking = false;
            this.valueBevel19.BlinkingInterval = 500;
            this.valueBevel19.DimControl = true;
            this.valueBevel19.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel19.Image = null;
            this.valueBevel19.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel19.Location = new System.Drawing.Point(76, 303);
            this.valueBevel19.Name = "valueBevel19";
            this.valueBevel19.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel19.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel19.Selected = false;
            this.valueBevel19.Size = new System.Drawing.Size(502, 30);
            this.valueBevel19.TabIndex = 19;
            this.valueBevel19.Text = "valueBevel19";
            this.valueBevel19.Value = "Prüflauf und Ergebnis";
            this.valueBevel19.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel20
            // 
            this.valueBevel20.Blinking = false;
            this.valueBevel20.BlinkingInterval = 500;
            this.valueBevel20.DimControl = true;
            this.valueBevel20.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel20.Image = null;
            this.valueBevel20.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel20.Location = new System.Drawing.Point(76, 335);
            this.valueBevel20.Name = "valueBevel20";
            this.valueBevel20.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel20.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel20.Selected = false;
            this.valueBevel20.Size = new System.Drawing.Size(502, 30);
            this.valueBevel20.TabIndex = 20;
            this.valueBevel20.Text = "valueBevel20";
            this.valueBevel20.Value = "Grundbild";
            this.valueBevel20.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // line1
            // 
            this.line1.LineColor = System.Drawing.Color.Black;
            this.line1.Location = new System.Drawing.Point(0, 398);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(630, 2);
            this.line1.TabIndex = 21;
            this.line1.VerticalMode = false;
            // 
            // heading
            // 
            this.heading.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.heading.Location = new System.Drawing.Point(0, 0);
            this.heading.Margin = new System.Windows.Forms.Padding(4);
            this.heading.Name = "heading";
            this.heading.Size = new System.Drawing.Size(630, 30);
            this.heading.TabIndex = 22;
            // 
            // BR401_Zugbeeinflussungssysteme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.heading);
            this.Controls.Add(this.line1);
            this.Controls.Add(this.valueBevel20);
            this.Controls.Add(this.valueBevel19);
            this.Controls.Add(this.valueBevel18);
            this.Controls.Add(this.valueBevel17);
            this.Controls.Add(this.valueBevel16);
            this.Controls.Add(this.valueBevel15);
            this.Controls.Add(this.valueBevel14);
            this.Controls.Add(this.valueBevel9);
            this.Controls.Add(this.valueBevel10);
            this.Controls.Add(this.valueBevel11);
            this.Controls.Add(this.valueBevel12);
            this.Controls.Add(this.valueBevel13);
            this.Controls.Add(this.valueBevel7);
            this.Controls.Add(this.valueBevel8);
            this.Controls.Add(this.valueBevel5);
            this.Controls.Add(this.valueBevel6);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.valueBevel1);
            this.Name = "BR401_Zugbeeinflussungssysteme";
            this.Size = new System.Drawing.Size(630, 399);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
