/*
 * Shows one display page of switching functions: drive rows per train set, locked train sets,
 * cooling and the upper current limit. The bus constructor subscribes to MVBEvent and asks the ZSG
 * for time, unit list, current limit and locked cars. Replies pass through m_mvb_MVBEvent, which
 * filters by target and source, to ZSGMessageReceived, which parses each payload and changes
 * controls inside Utils.ExecuteThreadSafe. Two pieces of state link the methods: unitCount, which
 * sets row visibility, and the text of the locked cells, which SetInverse reads back to recolour
 * them. Button presses and softkey labels are passed to the host through the base-class Fire
 * methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using EBuLaTools;
using GALRAVIO.MVB;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Inherits the bus field ce, the header cell, the inverse flag and the request, date and event
    /// helpers from ET42x_MFD_Template, since none of them is declared here.
    /// </summary>
    public class ET42x_Schaltfunktionen_MFD : ET42x_MFD_Template
    {
        #region fields
        /// <summary>
        /// Holds the number of train sets from the last units_list reply and is 0 until one
        /// arrives. The visibility lambda reads this field when it runs instead of taking a copy.
        /// </summary>
        private int unitCount;
        #endregion
        #region System.ComponentModel.IContainer
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region FormsDesigner
        private ValueBevel vBAntriebV11;
        private ValueBevel vBAntriebV12;
        private ValueBevel vBAntriebV21;
        private ValueBevel vBAntriebV22;
        private ValueBevel vBZText1;
        private ValueBevel vBAntriebV42;
        private ValueBevel vBAntriebV41;
        private ValueBevel vBAntriebV32;
        private ValueBevel vBAntriebV31;
        private ValueBevel vBAntrieb11;
        private ValueBevel vBAntrieb12;
        private ValueBevel vBAntrieb21;
        private ValueBevel vBAntrieb22;
        private ValueBevel vBAntrieb31;
        private ValueBevel vBAntrieb32;
        private ValueBevel vBAntrieb41;
        private ValueBevel vBAntrieb42;
        private ValueBevel valueBevel14;
        private ValueBevel vBAbgesperrt1;
        private ValueBevel vBAbgesperrt2;
        private ValueBevel vBAbgesperrt3;
        private ValueBevel vBAbgesperrt4;
        private ValueBevel vBAbgesperrtV1;
        private ValueBevel vBAbgesperrtV2;
        private ValueBevel vBAbgesperrtV3;
        private ValueBevel vBAbgesperrtV4;
        private ValueBevel vBKuehlung;
        private ValueBevel vBOberstrom;
        private ValueBevel valueBevel25;
        private ValueBevel valueBevel26;
        #endregion
        /// <summary>
        /// Only the bus constructor applies this size and the location below, so the designer
        /// constructor keeps the designer layout.
        /// </summary>
        private Size initialSize = new Size(303, 263);
        private Point initialLocation = new Point(326, 1);

        /// <summary>
        /// Parameterless constructor for the forms designer; it does not subscribe to the bus.
        /// </summary>
        public ET42x_Schaltfunktionen_MFD()
        {
            InitializeComponent();
        }

        public ET42x_Schaltfunktionen_MFD(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE)
        {
            InitializeComponent();
            this.Size = initialSize;
            this.Location = initialLocation;
            // Stores the bus in ce, the field Dispose later uses to unsubscribe this handler.
            ce = mvb;
            ce.MVBEvent += m_mvb_MVBEvent;
            vBHeader.Value = "Schaltfunktionen";
            // The bus subscription is made before these requests, so replies to them are not
            // missed.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_UNITS");
            RequestZSGData("REQUEST_CURRENT_LIMIT");
            RequestZSGData("REQUEST_LOCKED_CARS");
        }

        /// <summary>
        /// Unsubscribing stops the bus from holding this page alive and from calling into disposed
        /// controls. Nulling ce keeps a second Dispose call harmless.
        /// </summary>
        public override void Dispose()
        {
            if (ce != null)
            {
                ce.MVBEvent -= m_mvb_MVBEvent;
                ce = null;
            }
            base.Dispose();
        }

        public override void SetInverse(bool value)
        {
            base.SetInverse(value);
            // SetInverse can run from the base constructor before InitializeComponent has created
            // these cells.
            if (this.vBAbgesperrtV1 == null) return;
            // The locked state is stored only as the cell text: a non-empty value means locked.
            // Reapplying it recolours the orange cells for the new inverse setting, which SetCar
            // reads from the base class.
            SetCar(this.vBAbgesperrtV1.Value.Length > 0, this.vBAbgesperrtV1);
            SetCar(this.vBAbgesperrtV2.Value.Length > 0, this.vBAbgesperrtV2);
            SetCar(this.vBAbgesperrtV3.Value.Length > 0, this.vBAbgesperrtV3);
            SetCar(this.vBAbgesperrtV4.Value.Length > 0, this.vBAbgesperrtV4);
        }

        void m_mvb_MVBEvent(MVBPackage package)
        {
            // Both names are lower-cased before any comparison, so "ZSG" and "zsg" match the same
            // way. A null Source or Target throws here, outside the try block.
            string source = package.Source.ToLower();
            string target = package.Target.ToLower();

            // Packages for any other target are ignored before parsing. "tdd" passes this filter
            // but matches neither branch below, so it is also dropped.
            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd")
            {
                return;
            }

            try
            {
                // Only ZSG packages update this page; broadcasts from other sources go to
                // OtherMessageReceived instead.
                if ((target == "broadcast" || target == "mfd" || target == "ccd") && source == "zsg")
                {
                    ZSGMessageReceived(package);
                }
                else if (target == "broadcast")
                {
                    OtherMessageReceived(package);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from bad payloads are shown to the user instead of escaping into the
                // bus event dispatcher.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Dispatches on package.ID with exact, case-sensitive matching, unlike the source and
        /// target checks. Unknown IDs match no case and change nothing. A payload of the wrong type
        /// makes a cast throw, and the caller's catch reports it.
        /// </summary>
        private void ZSGMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "virtual_time":
                    // Unboxes the payload, so only a boxed DateTime is accepted here.
                    SetDateTime((DateTime)package.Data);
                    break;
                case "units_list":
                    // Each '#'-separated entry counts as one train set. Split never returns an
                    // empty array, so an empty payload still yields a count of 1 and train set 1
                    // always stays visible.
                    string[] unitcounts = ((string)package.Data).Split('#');
                    // A trailing separator adds an empty entry: "a#b#" splits into three parts and
                    // makes unitCount 3.
                    unitCount = unitcounts.Length;
                    Utils.ExecuteThreadSafe(this, () =>
                    {
                        // Rows are shown cumulatively: a count of 3 shows rows 2 and 3 and hides
                        // row 4. Row 1 has no rule here because it is never hidden by the
                        // designer.
                        vBAntrieb41.Visible = vBAntrieb42.Visible = vBAntriebV41.Visible = vBAntriebV42.Visible = vBAbgesperrt4.Visible = vBAbgesperrtV4.Visible = (unitCount > 3);
                        vBAntrieb31.Visible = vBAntrieb32.Visible = vBAntriebV31.Visible = vBAntriebV32.Visible = vBAbgesperrt3.Visible = vBAbgesperrtV3.Visible = (unitCount > 2);
                        vBAntrieb21.Visible = vBAntrieb22.Visible = vBAntriebV21.Visible = vBAntriebV22.Visible = vBAbgesperrt2.Visible = vBAbgesperrtV2.Visible = (unitCount > 1);
                    });
                    // Raised after the visibility update is queued, so listeners learn the layout
                    // may have changed.
                    FireButtonChangedEvent();
                    break;
                // This ID is upper case, unlike the other cases, and must arrive spelled exactly
                // that way to match.
                case "CURRENT_LIMIT":
                    Utils.ExecuteThreadSafe(this, () =>
                    {
                        // The payload is shown as given with an " A" suffix; no numeric check is
                        // made, so "600" appears as "600 A".
                        this.vBOberstrom.Value = (string)package.Data + " A";
                    });
                    break;
                case "locked_cars":
                    // The payload is four "true"/"false" tokens separated by '|', one per train
                    // set in display order. bool.Parse throws on any other token and indexing
                    // throws when fewer than four are sent; the handler's catch then shows a
                    // message box and all rows keep their old state.
                    string[] locked = ((string)package.Data).Split('|');
                    // Only the first four tokens are read, so a fifth token and any after it are
                    // ignored.
                    bool locked1 = bool.Parse(locked[0]);
                    bool locked2 = bool.Parse(locked[1]);
                    bool locked3 = bool.Parse(locked[2]);
                    bool locked4 = bool.Parse(locked[3]);
                    Utils.ExecuteThreadSafe(this, () =>
                    {
                        SetCar(locked1, this.vBAbgesperrtV1);
                        SetCar(locked2, this.vBAbgesperrtV2);
                        SetCar(locked3, this.vBAbgesperrtV3);
                        SetCar(locked4, this.vBAbgesperrtV4);
                    });
                    break;
            }
        }

        /// <summary>
        /// Marks one train-set cell as locked or clear. Clearing must reset both text and colour,
        /// because SetInverse later treats any non-empty text as locked.
        /// </summary>
        private void SetCar(bool islocked, ValueBevel bevel)
        {
            // The orange comes from ET42x_SharedData using the inverse flag in force at this call.
            // After that flag changes, a cell keeps its old colour until SetInverse reapplies it.
            if (islocked)
            {
                bevel.Value = "abgesperrt";
                bevel.BackColor = ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(inverse);
            }
            else
            {
                bevel.Value = "";
                // Copies the page's current BackColor rather than a fixed colour, so a cleared
                // cell blends with whatever background the page has at that moment.
                bevel.BackColor = this.BackColor;
            }
        }

        private void OtherMessageReceived(MVBPackage package)
        {

        }

        /// <summary>
        /// Always false, so the page reports that it shows no status line.
        /// </summary>
        public override bool ShowStatusLine
        {
            get
            {
                return false;
            }
        }

        public override List<Tuple<String, String, String>> GetSoftkeyText()
        {
            // Only the tenth softkey has a label; the list holds one entry per softkey position.
            return new List<Tuple<String, String, String>>(10)
            {
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("G", "", "")
            };
        }

        /// <summary>
        /// Only B0, C, V_GR_0, Inverse and Brightness have an effect. The other listed buttons and
        /// any unlisted value reach default and do nothing.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                // B0 and C both return to the previous page.
                case ButtonType.B0:
                case ButtonType.C:
                    FireReturnToLastControl();
                    break;
                case ButtonType.V_GR_0:
                    // The action string contains the full type name of the target page, so
                    // renaming or moving that class changes the string the receiver has to match.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Abhilfe_Vgr0_MFD).ToString(), true);
                    break;
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    // Inverse and Brightness are passed on unchanged to listeners instead of being
                    // handled on this page.
                    FireFireButtonEvent(type);
                    break;
                case ButtonType.Dot:
                case ButtonType.SW:
                case ButtonType.I:
                case ButtonType.ST:
                case ButtonType.V_EQ_0:
                case ButtonType.UD:
                default:
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates the row-1 cells visible and the cells for train sets 2 to 4 hidden, which
        /// matches a single train set until units_list arrives. In the SetChildIndex(…, 0) calls at
        /// the end, each call moves a control to the front, so the last one listed ends up
        /// frontmost. That list includes inherited controls such as vBHeader.
        /// </summary>
        private void InitializeComponent()
        {
            this.vBAntriebV11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAntriebV12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAntriebV21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAntriebV22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZText1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAntriebV42 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAntriebV41 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAntriebV32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAntriebV31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAntrieb11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAntrieb12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAntrieb21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAntrieb22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAntrieb31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAntrieb32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAntrieb41 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAntrieb42 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel14 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAbgesperrt1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAbgesperrt2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAbgesperrt3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAbgesperrt4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAbgesperrtV1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAbgesperrtV2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAbgesperrtV3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBAbgesperrtV4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBKuehlung = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBOberstrom = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel25 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel26 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // vBAntriebV11
            // 
            this.vBAntriebV11.Blinking = false;
            this.vBAntriebV11.BlinkingInterval = 500;
            this.vBAntriebV11.DimControl = true;
            this.vBAntriebV11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAntriebV11.Image = null;
            this.vBAntriebV11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAntriebV11.LineBreakStep = 10;
            this.vBAntriebV11.Location = new System.Drawing.Point(93, 53);
            this.vBAntriebV11.Name = "vBAntriebV11";
            this.vBAntriebV11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAntriebV11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAntriebV11.Selected = false;
            this.vBAntriebV11.Size = new System.Drawing.Size(40, 18);
            this.vBAntriebV11.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBAntriebV11.TabIndex = 19;
            this.vBAntriebV11.Text = "valueBevel2";
            this.vBAntriebV11.Value = "EIN";
            this.vBAntriebV11.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBAntriebV12
            // 
            this.vBAntriebV12.Blinking = false;
            this.vBAntriebV12.BlinkingInterval = 500;
            this.vBAntriebV12.DimControl = true;
            this.vBAntriebV12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAntriebV12.Image = null;
            this.vBAntriebV12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAntriebV12.LineBreakStep = 10;
            this.vBAntriebV12.Location = new System.Drawing.Point(93, 74);
            this.vBAntriebV12.Name = "vBAntriebV12";
            this.vBAntriebV12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAntriebV12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAntriebV12.Selected = false;
            this.vBAntriebV12.Size = new System.Drawing.Size(40, 18);
            this.vBAntriebV12.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBAntriebV12.TabIndex = 25;
            this.vBAntriebV12.Text = "valueBevel2";
            this.vBAntriebV12.Value = "EIN";
            this.vBAntriebV12.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBAntriebV21
            // 
            this.vBAntriebV21.Blinking = false;
            this.vBAntriebV21.BlinkingInterval = 500;
            this.vBAntriebV21.DimControl = true;
            this.vBAntriebV21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAntriebV21.Image = null;
            this.vBAntriebV21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAntriebV21.LineBreakStep = 10;
            this.vBAntriebV21.Location = new System.Drawing.Point(93, 95);
            this.vBAntriebV21.Name = "vBAntriebV21";
            this.vBAntriebV21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAntriebV21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAntriebV21.Selected = false;
            this.vBAntriebV21.Size = new System.Drawing.Size(40, 18);
            this.vBAntriebV21.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBAntriebV21.TabIndex = 29;
            this.vBAntriebV21.Text = "valueBevel2";
            this.vBAntriebV21.Value = "EIN";
            this.vBAntriebV21.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBAntriebV21.Visible = false;
            // 
            // vBAntriebV22
            // 
            this.vBAntriebV22.Blinking = false;
            this.vBAntriebV22.BlinkingInterval = 500;
            this.vBAntriebV22.DimControl = true;
            this.vBAntriebV22.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAntriebV22.Image = null;
            this.vBAntriebV22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAntriebV22.LineBreakStep = 10;
            this.vBAntriebV22.Location = new System.Drawing.Point(93, 116);
            this.vBAntriebV22.Name = "vBAntriebV22";
            this.vBAntriebV22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAntriebV22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAntriebV22.Selected = false;
            this.vBAntriebV22.Size = new System.Drawing.Size(40, 18);
            this.vBAntriebV22.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBAntriebV22.TabIndex = 33;
            this.vBAntriebV22.Text = "valueBevel2";
            this.vBAntriebV22.Value = "EIN";
            this.vBAntriebV22.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBAntriebV22.Visible = false;
            // 
            // vBZText1
            // 
            this.vBZText1.Blinking = false;
            this.vBZText1.BlinkingInterval = 500;
            this.vBZText1.DimControl = true;
            this.vBZText1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZText1.Image = null;
            this.vBZText1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZText1.LineBreakStep = 10;
            this.vBZText1.Location = new System.Drawing.Point(4, 31);
            this.vBZText1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBZText1.Name = "vBZText1";
            this.vBZText1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZText1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZText1.Selected = false;
            this.vBZText1.Size = new System.Drawing.Size(72, 16);
            this.vBZText1.TabIndex = 45;
            this.vBZText1.Text = "valueBevel13";
            this.vBZText1.Value = "Antriebe";
            this.vBZText1.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBAntriebV42
            // 
            this.vBAntriebV42.Blinking = false;
            this.vBAntriebV42.BlinkingInterval = 500;
            this.vBAntriebV42.DimControl = true;
            this.vBAntriebV42.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAntriebV42.Image = null;
            this.vBAntriebV42.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAntriebV42.LineBreakStep = 10;
            this.vBAntriebV42.Location = new System.Drawing.Point(93, 201);
            this.vBAntriebV42.Name = "vBAntriebV42";
            this.vBAntriebV42.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAntriebV42.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAntriebV42.Selected = false;
            this.vBAntriebV42.Size = new System.Drawing.Size(40, 18);
            this.vBAntriebV42.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBAntriebV42.TabIndex = 49;
            this.vBAntriebV42.Text = "valueBevel2";
            this.vBAntriebV42.Value = "EIN";
            this.vBAntriebV42.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBAntriebV42.Visible = false;
            // 
            // vBAntriebV41
            // 
            this.vBAntriebV41.Blinking = false;
            this.vBAntriebV41.BlinkingInterval = 500;
            this.vBAntriebV41.DimControl = true;
            this.vBAntriebV41.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAntriebV41.Image = null;
            this.vBAntriebV41.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAntriebV41.LineBreakStep = 10;
            this.vBAntriebV41.Location = new System.Drawing.Point(93, 180);
            this.vBAntriebV41.Name = "vBAntriebV41";
            this.vBAntriebV41.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAntriebV41.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAntriebV41.Selected = false;
            this.vBAntriebV41.Size = new System.Drawing.Size(40, 18);
            this.vBAntriebV41.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBAntriebV41.TabIndex = 48;
            this.vBAntriebV41.Text = "valueBevel2";
            this.vBAntriebV41.Value = "EIN";
            this.vBAntriebV41.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBAntriebV41.Visible = false;
            // 
            // vBAntriebV32
            // 
            this.vBAntriebV32.Blinking = false;
            this.vBAntriebV32.BlinkingInterval = 500;
            this.vBAntriebV32.DimControl = true;
            this.vBAntriebV32.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAntriebV32.Image = null;
            this.vBAntriebV32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAntriebV32.LineBreakStep = 10;
            this.vBAntriebV32.Location = new System.Drawing.Point(93, 159);
            this.vBAntriebV32.Name = "vBAntriebV32";
            this.vBAntriebV32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAntriebV32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAntriebV32.Selected = false;
            this.vBAntriebV32.Size = new System.Drawing.Size(40, 18);
            this.vBAntriebV32.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBAntriebV32.TabIndex = 47;
            this.vBAntriebV32.Text = "valueBevel2";
            this.vBAntriebV32.Value = "EIN";
            this.vBAntriebV32.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBAntriebV32.Visible = false;
            // 
            // vBAntriebV31
            // 
            this.vBAntriebV31.Blinking = false;
            this.vBAntriebV31.BlinkingInterval = 500;
            this.vBAntriebV31.DimControl = true;
            this.vBAntriebV31.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAntriebV31.Image = null;
            this.vBAntriebV31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAntriebV31.LineBreakStep = 10;
            this.vBAntriebV31.Location = new System.Drawing.Point(93, 138);
            this.vBAntriebV31.Name = "vBAntriebV31";
            this.vBAntriebV31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAntriebV31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAntriebV31.Selected = false;
            this.vBAntriebV31.Size = new System.Drawing.Size(40, 18);
            this.vBAntriebV31.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBAntriebV31.TabIndex = 46;
            this.vBAntriebV31.Text = "valueBevel2";
            this.vBAntriebV31.Value = "EIN";
            this.vBAntriebV31.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBAntriebV31.Visible = false;
            // 
            // vBAntrieb11
            // 
            this.vBAntrieb11.Blinking = false;
            this.vBAntrieb11.BlinkingInterval = 500;
            this.vBAntrieb11.DimControl = true;
            this.vBAntrieb11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAntrieb11.Image = null;
            this.vBAntrieb11.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAntrieb11.LineBreakStep = 10;
            this.vBAntrieb11.Location = new System.Drawing.Point(4, 53);
            this.vBAntrieb11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBAntrieb11.Name = "vBAntrieb11";
            this.vBAntrieb11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAntrieb11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAntrieb11.Selected = false;
            this.vBAntrieb11.Size = new System.Drawing.Size(80, 18);
            this.vBAntrieb11.TabIndex = 50;
            this.vBAntrieb11.Text = "valueBevel13";
            this.vBAntrieb11.Value = "Antrieb 1.1.";
            this.vBAntrieb11.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBAntrieb12
            // 
            this.vBAntrieb12.Blinking = false;
            this.vBAntrieb12.BlinkingInterval = 500;
            this.vBAntrieb12.DimControl = true;
            this.vBAntrieb12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAntrieb12.Image = null;
            this.vBAntrieb12.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAntrieb12.LineBreakStep = 10;
            this.vBAntrieb12.Location = new System.Drawing.Point(4, 74);
            this.vBAntrieb12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBAntrieb12.Name = "vBAntrieb12";
            this.vBAntrieb12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAntrieb12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAntrieb12.Selected = false;
            this.vBAntrieb12.Size = new System.Drawing.Size(80, 18);
            this.vBAntrieb12.TabIndex = 51;
            this.vBAntrieb12.Text = "valueBevel13";
            this.vBAntrieb12.Value = "Antrieb 1.2.";
            this.vBAntrieb12.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBAntrieb21
            // 
            this.vBAntrieb21.Blinking = false;
            this.vBAntrieb21.BlinkingInterval = 500;
            this.vBAntrieb21.DimControl = true;
            this.vBAntrieb21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAntrieb21.Image = null;
            this.vBAntrieb21.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAntrieb21.LineBreakStep = 10;
            this.vBAntrieb21.Location = new System.Drawing.Point(4, 95);
            this.vBAntrieb21.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBAntrieb21.Name = "vBAntrieb21";
            this.vBAntrieb21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAntrieb21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAntrieb21.Selected = false;
            this.vBAntrieb21.Size = new System.Drawing.Size(80, 18);
            this.vBAntrieb21.TabIndex = 52;
            this.vBAntrieb21.Text = "valueBevel13";
            this.vBAntrieb21.Value = "Antrieb 2.1.";
            this.vBAntrieb21.ValueAlignment = ValueBevelTextAlignment.Left;
            this.vBAntrieb21.Visible = false;
            // 
            // vBAntrieb22
            // 
            this.vBAntrieb22.Blinking = false;
            this.vBAntrieb22.BlinkingInterval = 500;
            this.vBAntrieb22.DimControl = true;
            this.vBAntrieb22.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAntrieb22.Image = null;
            this.vBAntrieb22.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAntrieb22.LineBreakStep = 10;
            this.vBAntrieb22.Location = new System.Drawing.Point(4, 116);
            this.vBAntrieb22.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBAntrieb22.Name = "vBAntrieb22";
            this.vBAntrieb22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAntrieb22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAntrieb22.Selected = false;
            this.vBAntrieb22.Size = new System.Drawing.Size(80, 18);
            this.vBAntrieb22.TabIndex = 53;
            this.vBAntrieb22.Text = "valueBevel13";
            this.vBAntrieb22.Value = "Antrieb 2.2.";
            this.vBAntrieb22.ValueAlignment = ValueBevelTextAlignment.Left;
            this.vBAntrieb22.Visible = false;
            // 
            // vBAntrieb31
            // 
            this.vBAntrieb31.Blinking = false;
            this.vBAntrieb31.BlinkingInterval = 500;
            this.vBAntrieb31.DimControl = true;
            this.vBAntrieb31.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAntrieb31.Image = null;
            this.vBAntrieb31.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAntrieb31.LineBreakStep = 10;
            this.vBAntrieb31.Location = new System.Drawing.Point(4, 138);
            this.vBAntrieb31.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBAntrieb31.Name = "vBAntrieb31";
            this.vBAntrieb31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAntrieb31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAntrieb31.Selected = false;
            this.vBAntrieb31.Size = new System.Drawing.Size(80, 18);
            this.vBAntrieb31.TabIndex = 54;
            this.vBAntrieb31.Text = "valueBevel13";
            this.vBAntrieb31.Value = "Antrieb 3.1.";
            this.vBAntrieb31.ValueAlignment = ValueBevelTextAlignment.Left;
            this.vBAntrieb31.Visible = false;
            // 
            // vBAntrieb32
            // 
            this.vBAntrieb32.Blinking = false;
            this.vBAntrieb32.BlinkingInterval = 500;
            this.vBAntrieb32.DimControl = true;
            this.vBAntrieb32.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAntrieb32.Image = null;
            this.vBAntrieb32.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAntrieb32.LineBreakStep = 10;
            this.vBAntrieb32.Location = new System.Drawing.Point(4, 159);
            this.vBAntrieb32.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBAntrieb32.Name = "vBAntrieb32";
            this.vBAntrieb32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAntrieb32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAntrieb32.Selected = false;
            this.vBAntrieb32.Size = new System.Drawing.Size(80, 18);
            this.vBAntrieb32.TabIndex = 55;
            this.vBAntrieb32.Text = "valueBevel13";
            this.vBAntrieb32.Value = "Antrieb 3.2.";
            this.vBAntrieb32.ValueAlignment = ValueBevelTextAlignment.Left;
            this.vBAntrieb32.Visible = false;
            // 
            // vBAntrieb41
            // 
            this.vBAntrieb41.Blinking = false;
            this.vBAntrieb41.BlinkingInterval = 500;
            this.vBAntrieb41.DimControl = true;
            this.vBAntrieb41.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAntrieb41.Image = null;
            this.vBAntrieb41.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAntrieb41.LineBreakStep = 10;
            this.vBAntrieb41.Location = new System.Drawing.Point(4, 180);
            this.vBAntrieb41.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBAntrieb41.Name = "vBAntrieb41";
            this.vBAntrieb41.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAntrieb41.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAntrieb41.Selected = false;
            this.vBAntrieb41.Size = new System.Drawing.Size(80, 18);
            this.vBAntrieb41.TabIndex = 56;
            this.vBAntrieb41.Text = "valueBevel13";
            this.vBAntrieb41.Value = "Antrieb 4.1.";
            this.vBAntrieb41.ValueAlignment = ValueBevelTextAlignment.Left;
            this.vBAntrieb41.Visible = false;
            // 
            // vBAntrieb42
            // 
            this.vBAntrieb42.Blinking = false;
            this.vBAntrieb42.BlinkingInterval = 500;
            this.vBAntrieb42.DimControl = true;
            this.vBAntrieb42.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAntrieb42.Image = null;
            this.vBAntrieb42.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAntrieb42.LineBreakStep = 10;
            this.vBAntrieb42.Location = new System.Drawing.Point(4, 201);
            this.vBAntrieb42.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBAntrieb42.Name = "vBAntrieb42";
            this.vBAntrieb42.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAntrieb42.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAntrieb42.Selected = false;
            this.vBAntrieb42.Size = new System.Drawing.Size(80, 18);
            this.vBAntrieb42.TabIndex = 57;
            this.vBAntrieb42.Text = "valueBevel13";
            this.vBAntrieb42.Value = "Antrieb 4.2.";
            this.vBAntrieb42.ValueAlignment = ValueBevelTextAlignment.Left;
            this.vBAntrieb42.Visible = false;
            // 
            // valueBevel14
            // 
            this.valueBevel14.Blinking = false;
            this.valueBevel14.BlinkingInterval = 500;
            this.valueBevel14.DimControl = true;
            this.valueBevel14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel14.Image = null;
            this.valueBevel14.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel14.LineBreakStep = 10;
            this.valueBevel14.Location = new System.Drawing.Point(147, 31);
            this.valueBevel14.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel14.Name = "valueBevel14";
            this.valueBevel14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel14.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel14.Selected = false;
            this.valueBevel14.Size = new System.Drawing.Size(132, 16);
            this.valueBevel14.TabIndex = 58;
            this.valueBevel14.Text = "valueBevel13";
            this.valueBevel14.Value = "Absperrungen Zug";
            this.valueBevel14.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBAbgesperrt1
            // 
            this.vBAbgesperrt1.Blinking = false;
            this.vBAbgesperrt1.BlinkingInterval = 500;
            this.vBAbgesperrt1.DimControl = true;
            this.vBAbgesperrt1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAbgesperrt1.Image = null;
            this.vBAbgesperrt1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAbgesperrt1.LineBreakStep = 10;
            this.vBAbgesperrt1.Location = new System.Drawing.Point(147, 53);
            this.vBAbgesperrt1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBAbgesperrt1.Name = "vBAbgesperrt1";
            this.vBAbgesperrt1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAbgesperrt1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAbgesperrt1.Selected = false;
            this.vBAbgesperrt1.Size = new System.Drawing.Size(40, 18);
            this.vBAbgesperrt1.TabIndex = 59;
            this.vBAbgesperrt1.Text = "valueBevel13";
            this.vBAbgesperrt1.Value = "Zug 1";
            this.vBAbgesperrt1.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBAbgesperrt2
            // 
            this.vBAbgesperrt2.Blinking = false;
            this.vBAbgesperrt2.BlinkingInterval = 500;
            this.vBAbgesperrt2.DimControl = true;
            this.vBAbgesperrt2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAbgesperrt2.Image = null;
            this.vBAbgesperrt2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAbgesperrt2.LineBreakStep = 10;
            this.vBAbgesperrt2.Location = new System.Drawing.Point(147, 74);
            this.vBAbgesperrt2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBAbgesperrt2.Name = "vBAbgesperrt2";
            this.vBAbgesperrt2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAbgesperrt2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAbgesperrt2.Selected = false;
            this.vBAbgesperrt2.Size = new System.Drawing.Size(40, 18);
            this.vBAbgesperrt2.TabIndex = 60;
            this.vBAbgesperrt2.Text = "valueBevel13";
            this.vBAbgesperrt2.Value = "Zug 2";
            this.vBAbgesperrt2.ValueAlignment = ValueBevelTextAlignment.Left;
            this.vBAbgesperrt2.Visible = false;
            // 
            // vBAbgesperrt3
            // 
            this.vBAbgesperrt3.Blinking = false;
            this.vBAbgesperrt3.BlinkingInterval = 500;
            this.vBAbgesperrt3.DimControl = true;
            this.vBAbgesperrt3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAbgesperrt3.Image = null;
            this.vBAbgesperrt3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAbgesperrt3.LineBreakStep = 10;
            this.vBAbgesperrt3.Location = new System.Drawing.Point(147, 95);
            this.vBAbgesperrt3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBAbgesperrt3.Name = "vBAbgesperrt3";
            this.vBAbgesperrt3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAbgesperrt3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAbgesperrt3.Selected = false;
            this.vBAbgesperrt3.Size = new System.Drawing.Size(40, 18);
            this.vBAbgesperrt3.TabIndex = 61;
            this.vBAbgesperrt3.Text = "valueBevel13";
            this.vBAbgesperrt3.Value = "Zug 3";
            this.vBAbgesperrt3.ValueAlignment = ValueBevelTextAlignment.Left;
            this.vBAbgesperrt3.Visible = false;
            // 
            // vBAbgesperrt4
            // 
            this.vBAbgesperrt4.Blinking = false;
            this.vBAbgesperrt4.BlinkingInterval = 500;
            this.vBAbgesperrt4.DimControl = true;
            this.vBAbgesperrt4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAbgesperrt4.Image = null;
            this.vBAbgesperrt4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAbgesperrt4.LineBreakStep = 10;
            this.vBAbgesperrt4.Location = new System.Drawing.Point(147, 116);
            this.vBAbgesperrt4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBAbgesperrt4.Name = "vBAbgesperrt4";
            this.vBAbgesperrt4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAbgesperrt4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAbgesperrt4.Selected = false;
            this.vBAbgesperrt4.Size = new System.Drawing.Size(40, 18);
            this.vBAbgesperrt4.TabIndex = 62;
            this.vBAbgesperrt4.Text = "valueBevel13";
            this.vBAbgesperrt4.Value = "Zug 4";
            this.vBAbgesperrt4.ValueAlignment = ValueBevelTextAlignment.Left;
            this.vBAbgesperrt4.Visible = false;
            // 
            // vBAbgesperrtV1
            // 
            this.vBAbgesperrtV1.Blinking = false;
            this.vBAbgesperrtV1.BlinkingInterval = 500;
            this.vBAbgesperrtV1.DimControl = true;
            this.vBAbgesperrtV1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAbgesperrtV1.Image = null;
            this.vBAbgesperrtV1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAbgesperrtV1.LineBreakStep = 10;
            this.vBAbgesperrtV1.Location = new System.Drawing.Point(202, 53);
            this.vBAbgesperrtV1.Name = "vBAbgesperrtV1";
            this.vBAbgesperrtV1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAbgesperrtV1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAbgesperrtV1.Selected = false;
            this.vBAbgesperrtV1.Size = new System.Drawing.Size(90, 18);
            this.vBAbgesperrtV1.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBAbgesperrtV1.TabIndex = 63;
            this.vBAbgesperrtV1.Text = "valueBevel2";
            this.vBAbgesperrtV1.Value = "";
            this.vBAbgesperrtV1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBAbgesperrtV2
            // 
            this.vBAbgesperrtV2.Blinking = false;
            this.vBAbgesperrtV2.BlinkingInterval = 500;
            this.vBAbgesperrtV2.DimControl = true;
            this.vBAbgesperrtV2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAbgesperrtV2.Image = null;
            this.vBAbgesperrtV2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAbgesperrtV2.LineBreakStep = 10;
            this.vBAbgesperrtV2.Location = new System.Drawing.Point(202, 74);
            this.vBAbgesperrtV2.Name = "vBAbgesperrtV2";
            this.vBAbgesperrtV2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAbgesperrtV2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAbgesperrtV2.Selected = false;
            this.vBAbgesperrtV2.Size = new System.Drawing.Size(90, 18);
            this.vBAbgesperrtV2.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBAbgesperrtV2.TabIndex = 64;
            this.vBAbgesperrtV2.Text = "valueBevel2";
            this.vBAbgesperrtV2.Value = "";
            this.vBAbgesperrtV2.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBAbgesperrtV2.Visible = false;
            // 
            // vBAbgesperrtV3
            // 
            this.vBAbgesperrtV3.Blinking = false;
            this.vBAbgesperrtV3.BlinkingInterval = 500;
            this.vBAbgesperrtV3.DimControl = true;
            this.vBAbgesperrtV3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAbgesperrtV3.Image = null;
            this.vBAbgesperrtV3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAbgesperrtV3.LineBreakStep = 10;
            this.vBAbgesperrtV3.Location = new System.Drawing.Point(202, 95);
            this.vBAbgesperrtV3.Name = "vBAbgesperrtV3";
            this.vBAbgesperrtV3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAbgesperrtV3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAbgesperrtV3.Selected = false;
            this.vBAbgesperrtV3.Size = new System.Drawing.Size(90, 18);
            this.vBAbgesperrtV3.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBAbgesperrtV3.TabIndex = 65;
            this.vBAbgesperrtV3.Text = "valueBevel2";
            this.vBAbgesperrtV3.Value = "";
            this.vBAbgesperrtV3.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBAbgesperrtV3.Visible = false;
            // 
            // vBAbgesperrtV4
            // 
            this.vBAbgesperrtV4.Blinking = false;
            this.vBAbgesperrtV4.BlinkingInterval = 500;
            this.vBAbgesperrtV4.DimControl = true;
            this.vBAbgesperrtV4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBAbgesperrtV4.Image = null;
            this.vBAbgesperrtV4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBAbgesperrtV4.LineBreakStep = 10;
            this.vBAbgesperrtV4.Location = new System.Drawing.Point(202, 116);
            this.vBAbgesperrtV4.Name = "vBAbgesperrtV4";
            this.vBAbgesperrtV4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBAbgesperrtV4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBAbgesperrtV4.Selected = false;
            this.vBAbgesperrtV4.Size = new System.Drawing.Size(90, 18);
            this.vBAbgesperrtV4.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBAbgesperrtV4.TabIndex = 66;
            this.vBAbgesperrtV4.Text = "valueBevel2";
            this.vBAbgesperrtV4.Value = "";
            this.vBAbgesperrtV4.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vBAbgesperrtV4.Visible = false;
            // 
            // vBKuehlung
            // 
            this.vBKuehlung.Blinking = false;
            this.vBKuehlung.BlinkingInterval = 500;
            this.vBKuehlung.DimControl = true;
            this.vBKuehlung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBKuehlung.Image = null;
            this.vBKuehlung.ImageSize = new System.Drawing.Size(0, 0);
            this.vBKuehlung.LineBreakStep = 10;
            this.vBKuehlung.Location = new System.Drawing.Point(252, 159);
            this.vBKuehlung.Name = "vBKuehlung";
            this.vBKuehlung.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBKuehlung.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBKuehlung.Selected = false;
            this.vBKuehlung.Size = new System.Drawing.Size(40, 18);
            this.vBKuehlung.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBKuehlung.TabIndex = 67;
            this.vBKuehlung.Text = "valueBevel2";
            this.vBKuehlung.Value = "EIN";
            this.vBKuehlung.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBOberstrom
            // 
            this.vBOberstrom.Blinking = false;
            this.vBOberstrom.BlinkingInterval = 500;
            this.vBOberstrom.DimControl = true;
            this.vBOberstrom.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBOberstrom.Image = null;
            this.vBOberstrom.ImageSize = new System.Drawing.Size(0, 0);
            this.vBOberstrom.LineBreakStep = 10;
            this.vBOberstrom.Location = new System.Drawing.Point(232, 201);
            this.vBOberstrom.Name = "vBOberstrom";
            this.vBOberstrom.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBOberstrom.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBOberstrom.Selected = false;
            this.vBOberstrom.Size = new System.Drawing.Size(60, 18);
            this.vBOberstrom.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vBOberstrom.TabIndex = 68;
            this.vBOberstrom.Text = "valueBevel2";
            this.vBOberstrom.Value = "600 A";
            this.vBOberstrom.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel25
            // 
            this.valueBevel25.Blinking = false;
            this.valueBevel25.BlinkingInterval = 500;
            this.valueBevel25.DimControl = true;
            this.valueBevel25.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel25.Image = null;
            this.valueBevel25.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel25.LineBreakStep = 10;
            this.valueBevel25.Location = new System.Drawing.Point(147, 140);
            this.valueBevel25.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel25.Name = "valueBevel25";
            this.valueBevel25.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel25.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel25.Selected = false;
            this.valueBevel25.Size = new System.Drawing.Size(145, 16);
            this.valueBevel25.TabIndex = 69;
            this.valueBevel25.Text = "valueBevel13";
            this.valueBevel25.Value = "Fahrgastraumkühlung";
            this.valueBevel25.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel26
            // 
            this.valueBevel26.Blinking = false;
            this.valueBevel26.BlinkingInterval = 500;
            this.valueBevel26.DimControl = true;
            this.valueBevel26.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel26.Image = null;
            this.valueBevel26.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel26.LineBreakStep = 10;
            this.valueBevel26.Location = new System.Drawing.Point(147, 182);
            this.valueBevel26.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.valueBevel26.Name = "valueBevel26";
            this.valueBevel26.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel26.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel26.Selected = false;
            this.valueBevel26.Size = new System.Drawing.Size(132, 16);
            this.valueBevel26.TabIndex = 70;
            this.valueBevel26.Text = "valueBevel13";
            this.valueBevel26.Value = "Oberstromgrenze";
            this.valueBevel26.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // ET42x_Schaltfunktionen_MFD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.valueBevel26);
            this.Controls.Add(this.valueBevel25);
            this.Controls.Add(this.vBOberstrom);
            this.Controls.Add(this.vBKuehlung);
            this.Controls.Add(this.vBAbgesperrtV4);
            this.Controls.Add(this.vBAbgesperrtV3);
            this.Controls.Add(this.vBAbgesperrtV2);
            this.Controls.Add(this.vBAbgesperrtV1);
            this.Controls.Add(this.vBAbgesperrt4);
            this.Controls.Add(this.vBAbgesperrt3);
            this.Controls.Add(this.vBAbgesperrt2);
            this.Controls.Add(this.vBAbgesperrt1);
            this.Controls.Add(this.valueBevel14);
            this.Controls.Add(this.vBAntrieb42);
            this.Controls.Add(this.vBAntrieb41);
            this.Controls.Add(this.vBAntrieb32);
            this.Controls.Add(this.vBAntrieb31);
            this.Controls.Add(this.vBAntrieb22);
            this.Controls.Add(this.vBAntrieb21);
            this.Controls.Add(this.vBAntrieb12);
            this.Controls.Add(this.vBAntrieb11);
            this.Controls.Add(this.vBAntriebV42);
            this.Controls.Add(this.vBAntriebV41);
            this.Controls.Add(this.vBAntriebV32);
            this.Controls.Add(this.vBAntriebV31);
            this.Controls.Add(this.vBZText1);
            this.Controls.Add(this.vBAntriebV22);
            this.Controls.Add(this.vBAntriebV21);
            this.Controls.Add(this.vBAntriebV12);
            this.Controls.Add(this.vBAntriebV11);
            this.Name = "ET42x_Schaltfunktionen_MFD";
            this.Controls.SetChildIndex(this.vBAntriebV11, 0);
            this.Controls.SetChildIndex(this.vBAntriebV12, 0);
            this.Controls.SetChildIndex(this.vBAntriebV21, 0);
            this.Controls.SetChildIndex(this.vBAntriebV22, 0);
            this.Controls.SetChildIndex(this.vBZText1, 0);
            this.Controls.SetChildIndex(this.valueBevel6, 0);
            this.Controls.SetChildIndex(this.vbDate, 0);
            this.Controls.SetChildIndex(this.vBHeader, 0);
            this.Controls.SetChildIndex(this.line3, 0);
            this.Controls.SetChildIndex(this.vbStatus, 0);
            this.Controls.SetChildIndex(this.vbStoerung, 0);
            this.Controls.SetChildIndex(this.vBAntriebV31, 0);
            this.Controls.SetChildIndex(this.vBAntriebV32, 0);
            this.Controls.SetChildIndex(this.vBAntriebV41, 0);
            this.Controls.SetChildIndex(this.vBAntriebV42, 0);
            this.Controls.SetChildIndex(this.vBAntrieb11, 0);
            this.Controls.SetChildIndex(this.vBAntrieb12, 0);
            this.Controls.SetChildIndex(this.vBAntrieb21, 0);
            this.Controls.SetChildIndex(this.vBAntrieb22, 0);
            this.Controls.SetChildIndex(this.vBAntrieb31, 0);
            this.Controls.SetChildIndex(this.vBAntrieb32, 0);
            this.Controls.SetChildIndex(this.vBAntrieb41, 0);
            this.Controls.SetChildIndex(this.vBAntrieb42, 0);
            this.Controls.SetChildIndex(this.valueBevel14, 0);
            this.Controls.SetChildIndex(this.vBAbgesperrt1, 0);
            this.Controls.SetChildIndex(this.vBAbgesperrt2, 0);
            this.Controls.SetChildIndex(this.vBAbgesperrt3, 0);
            this.Controls.SetChildIndex(this.vBAbgesperrt4, 0);
            this.Controls.SetChildIndex(this.vBAbgesperrtV1, 0);
            this.Controls.SetChildIndex(this.vBAbgesperrtV2, 0);
            this.Controls.SetChildIndex(this.vBAbgesperrtV3, 0);
            this.Controls.SetChildIndex(this.vBAbgesperrtV4, 0);
            this.Controls.SetChildIndex(this.vBKuehlung, 0);
            this.Controls.SetChildIndex(this.vBOberstrom, 0);
            this.Controls.SetChildIndex(this.valueBevel25, 0);
            this.Controls.SetChildIndex(this.valueBevel26, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
