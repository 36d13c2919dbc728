/*
 * Shows the brake state of up to three coupled units and keeps it current from messages on the MVB
 * bus. The constructor builds the layout, attaches m_mvb_MVBEvent to the bus and sends requests to
 * the zsg source. m_mvb_MVBEvent sorts each incoming package by target and source. Replies from
 * zsg go to ZSGMessageReceived, which stores the unit count, train labels, BRH and time. Other
 * broadcasts go to OtherMessageReceived, which recolours the pneumatic and MG cells. UpdateUnits
 * reads unitCount and trainBRH to decide which columns are visible, and every control change is
 * wrapped in Utils.ExecuteThreadSafe with this control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using GALRAVIO.EBuLa.Tools;
using EBuLaTools;
using Utils = EBuLaTools.Utils;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class ET42x_Bremsenzustand_422 : GALRAVIO_EControl
    {
        const int DEFAULT_WIDTH = 100;

        Color GALRAVIO_BLUE;
        Color GALRAVIO_ORANGE;

        bool changed;
        bool completed;
        bool fisActive;

        DIAGNOSEState localstate;

        /// <summary>
        /// Set from the first field of each entry in a units_list message and left at NotConnected
        /// for units that the list does not contain.
        /// </summary>
        DisplayType tz1 = DisplayType.NotConnected;
        DisplayType tz2 = DisplayType.NotConnected;
        DisplayType tz3 = DisplayType.NotConnected;

        /// <summary>
        /// Zero means the count is not yet known. Once it is positive, later units_list messages
        /// are ignored, and UpdateUnits uses it to decide which unit columns are shown.
        /// </summary>
        int unitCount;
        string line = "";
        string destination = "";
        /// <summary>
        /// Last BRH percentage received from zsg. It stays 0 until a TRAIN_BRH reply arrives, and
        /// UpdateUnits writes it into vbBRH, replacing the placeholder text set by the designer.
        /// </summary>
        int trainBRH;

        /// <summary>
        /// Passes null as args, so the unit count is requested from zsg instead of being supplied.
        /// </summary>
        public ET42x_Bremsenzustand_422(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {

        }

        public ET42x_Bremsenzustand_422(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
            : base(mvb, localstate)
        {
            InitializeComponent();

            DoubleBuffered = true;

            this.localstate = localstate;
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            ce = mvb;
            // The handler is attached before any request below is sent, so it is already in place
            // for replies that come back during the requests.
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            heading.SetCenterText("Bremsenzustand");

            // Only a boxed int counts as a unit count. Any other object behaves like null and
            // triggers a REQUEST_UNITS query instead.
            if (args != null && args is int)
            {
                // For example, args = 2 makes UpdateUnits show the unit 1 and unit 2 columns and
                // hide unit 3 without waiting for a units_list reply.
                unitCount = (int)args;
                UpdateUnits();
            }
            else
            {
                RequestZSGData("REQUEST_UNITS");
            }

            SetBrightness(m_localstate.Brightness);

            // The time and BRH replies come back as the "virtual_time" and "TRAIN_BRH" cases of
            // ZSGMessageReceived.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_TRAIN_BRH");
            RequestZSGData("REQUEST_BRAKE_DATA");
        }

        public override void Dispose()
        {
            // Detaching the handler stops the bus from calling into this control after disposal.
            // Clearing ce makes a second Dispose skip this block.
            if (ce != null)
            {
                ce.MVBEvent -= m_mvb_MVBEvent;
                ce = null;
            }

            base.Dispose();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        // PROPERTIES
        public override bool ShowStatusLine { get { return true; } }

        // METHODS

        private void m_mvb_MVBEvent(MVBPackage package)
        {
            // Both names are lowercased, so the checks below ignore case in the sender's strings.
            string source = package.Source.ToLower();
            string target = package.Target.ToLower();
            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd") return;  // check whether its for us

            try
            {
                // A zsg package addressed to broadcast, mfd or ccd is handled only as a zsg reply
                // and returns here, so it never reaches OtherMessageReceived. Any other package
                // reaches OtherMessageReceived only when its target is broadcast.
                if(target == "broadcast" || target == "mfd" || target == "ccd")
                {
                    if (source == "zsg")
                    {
                        ZSGMessageReceived(package);
                        return;
                    }
                }

                if(target == "broadcast") OtherMessageReceived(package);

            }
            catch (Exception ex)
            {
                // Parse and cast failures in either handler end up here and appear as a message
                // box with the stack trace, instead of propagating back into the bus event.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }


        private void ZSGMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "units_list":
                    // Keeps the first count received, whether it came from the constructor
                    // argument or an earlier list. As a result, the train labels are never
                    // overwritten by a later list.
                    if (unitCount > 0) return;
                    // Data is a '#'-separated list with one "type|label" entry per unit. For
                    // example, two entries give unitCount 2 and fill vBZ1 and vBZ2; a fourth entry
                    // raises the count but falls through to default.
                    string[] units = ((string)package.Data).Split('#');
                    unitCount = units.Length;
                    int i = 1;
                    foreach (string unit in units)
                    {
                        string[] param = unit.Split('|');
                        switch (i)
                        {
                            case 1:
                                // The type name must match a DisplayType member, or Parse throws.
                                // An entry without a '|' throws on param[1]; both exceptions are
                                // caught in m_mvb_MVBEvent.
                                tz1 = (DisplayType)DisplayType.Parse(typeof(DisplayType), param[0]);
                                // The label is built in a local before the lambda, so the delegate
                                // captures that string rather than the loop's param array.
                                string z1 = "Zug 1" + '\n' +  param[1];
                                Utils.ExecuteThreadSafe(this, () => { vBZ1.Value = z1; });
                                break;
                            case 2:
                                tz2 = (DisplayType)DisplayType.Parse(typeof(DisplayType), param[0]);
                                string z2 = "Zug 2" + '\n' +  param[1];
                                Utils.ExecuteThreadSafe(this, () => { vBZ2.Value = z2; });
                                break;
                            case 3:
                                tz3 = (DisplayType)DisplayType.Parse(typeof(DisplayType), param[0]);
                                string z3 = "Zug 3" + '\n' + param[1];
                                Utils.ExecuteThreadSafe(this, () => { vBZ3.Value = z3; });
                                break;
                            default:
                                break;
                        }
                        i++;
                    }
                    UpdateUnits();
                    break;

                case "TRAIN_BRH":
                    // Data must be a numeric string. For example, "142" yields the text "BRH = 142
                    // %", while non-numeric data throws and is caught upstream.
                    trainBRH = Int32.Parse((string)package.Data);
                    Utils.ExecuteThreadSafe(this, () => { vbBRH.Value = "BRH = " + trainBRH + " %"; });
                    break;

                // aktuelle Zeit:
                case "virtual_time":
                    // Data must be a boxed DateTime; any other type fails the cast.
                    DateTime time = (DateTime)package.Data;
                    Utils.ExecuteThreadSafe(this, () =>
                    {
                        heading.SetDateTime(time.ToShortDateString(), time.ToLongTimeString());

                        // The three automatic brake test cells get the first time seen and keep it
                        // afterwards, because later time messages find vBAuto1 already filled. All
                        // three cells share one string.
                        if (string.IsNullOrEmpty(vBAuto1.Value)) {
                            vBAuto1.Value = vBAuto2.Value = vBAuto3.Value = " " + time.ToShortDateString() + " " + time.ToShortTimeString();
                        }
                    });
                    break;
            }
        }

        /// <summary>
        /// Updates the units based on our unit count
        /// </summary>
        void UpdateUnits()
        {
            // Unit 1 controls are always shown, unit 2 controls appear when unitCount > 1 and unit
            // 3 controls when unitCount > 2. For example, unitCount 2 hides only the third column.
            Utils.ExecuteThreadSafe(this, () =>
            {

                // Layout is suspended while roughly a hundred Visible flags change and resumed at
                // the end, so the control lays out once.
                SuspendLayout();

                this.vBMg31.Visible = this.vBMg32.Visible = this.vBMg33.Visible = 
                    this.vBMgGG31.Visible = this.vBMgGG32.Visible = this.vBMgGG33.Visible =
                    this.vBPneu31.Visible = this.vBPneu32.Visible = this.vBPneu33.Visible = this.vBPneu34.Visible = this.vBPneu35.Visible =
                    this.vBZ3.Visible = this.vBPrf31.Visible = this.vBPrf32.Visible = this.vBPrf33.Visible = this.vBPrf34.Visible = this.vBPrf35.Visible =
                    this.vBTit31.Visible = this.vBTit32.Visible = this.vBTit33.Visible = this.vBTit34.Visible = this.vBTit35.Visible =
                    this.vBGL31.Visible = this.vBGL32.Visible = this.vBGL33.Visible = this.vBGL34.Visible = this.vBGL35.Visible =
                    this.vBAuto3.Visible = this.vBPres3.Visible = unitCount > 2;

                this.vBMg21.Visible = this.vBMg22.Visible = this.vBMg23.Visible =
                    this.vBMgGG21.Visible = this.vBMgGG22.Visible = this.vBMgGG23.Visible =
                    this.vBPneu21.Visible = this.vBPneu22.Visible = this.vBPneu23.Visible = this.vBPneu24.Visible = this.vBPneu25.Visible =
                    this.vBZ2.Visible = this.vBPrf21.Visible = this.vBPrf22.Visible = this.vBPrf23.Visible = this.vBPrf24.Visible = this.vBPrf25.Visible =
                    this.vBTit21.Visible = this.vBTit22.Visible = this.vBTit23.Visible = this.vBTit24.Visible = this.vBTit25.Visible =
                    this.vBGL21.Visible = this.vBGL22.Visible = this.vBGL23.Visible = this.vBGL24.Visible = this.vBGL25.Visible =
                    this.vBAuto2.Visible = this.vBPres2.Visible = unitCount > 1;

                this.vBMg11.Visible = this.vBMg12.Visible = this.vBMg13.Visible =
                    this.vBMgGG11.Visible = this.vBMgGG12.Visible = this.vBMgGG13.Visible =
                    this.vBPneu11.Visible = this.vBPneu12.Visible = this.vBPneu13.Visible = this.vBPneu14.Visible = this.vBPneu15.Visible =
                    this.vBZ1.Visible = this.vBPrf11.Visible = this.vBPrf12.Visible = this.vBPrf13.Visible = this.vBPrf14.Visible = this.vBPrf15.Visible =
                    this.vBTit11.Visible = this.vBTit12.Visible = this.vBTit13.Visible = this.vBTit14.Visible = this.vBTit15.Visible =
                    this.vBGL11.Visible = this.vBGL12.Visible = this.vBGL13.Visible = this.vBGL14.Visible = this.vBGL15.Visible =
                    this.vBAuto1.Visible = this.vBPres1.Visible = true;

                // Rewritten here so the label reflects trainBRH even when this runs before any
                // TRAIN_BRH reply, in which case it shows 0 %.
                vbBRH.Value = "BRH = " + trainBRH + " %";

                // Gruenen Balken gelb!
                if (!SuperNetwork.ZUSI3)
                {
                    // Without ZUSI3, all fifteen Gleitschutz cells of the three units get a gold
                    // background. With ZUSI3, they keep the colours set by the designer.
                    Color clr = Color.Gold;
                    this.vBGL11.BackColor = clr;
                    this.vBGL12.BackColor = clr;
                    this.vBGL13.BackColor = clr;
                    this.vBGL14.BackColor = clr;
                    this.vBGL15.BackColor = clr;
                    this.vBGL21.BackColor = clr;
                    this.vBGL22.BackColor = clr;
                    this.vBGL23.BackColor = clr;
                    this.vBGL24.BackColor = clr;
                    this.vBGL25.BackColor = clr;
                    this.vBGL31.BackColor = clr;
                    this.vBGL32.BackColor = clr;
                    this.vBGL33.BackColor = clr;
                    this.vBGL34.BackColor = clr;
                    this.vBGL35.BackColor = clr;
                }

                ResumeLayout();

            });
        }


        private void OtherMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "2":
                    // Convert.ToSingle uses the current culture, so the decimal separator in the
                    // string must match it. For example, 2.5 is below 3 and turns the outlines of
                    // all fifteen pneumatic cells red, while 3 or more clears them to Empty.
                    float speed = Convert.ToSingle((string)package.Data);
                    if (speed < 3)
                    {
                        Utils.ExecuteThreadSafe(this, () => { this.vBPneu11.OverrideLineColor = vBPneu12.OverrideLineColor = vBPneu13.OverrideLineColor = vBPneu14.OverrideLineColor = vBPneu15.OverrideLineColor = vBPneu21.OverrideLineColor = vBPneu22.OverrideLineColor = vBPneu23.OverrideLineColor = vBPneu24.OverrideLineColor = vBPneu25.OverrideLineColor = vBPneu31.OverrideLineColor = vBPneu32.OverrideLineColor = vBPneu33.OverrideLineColor = vBPneu34.OverrideLineColor = vBPneu35.OverrideLineColor = Color.Red; });
                    }
                    else
                    {
                        Utils.ExecuteThreadSafe(this, () => { this.vBPneu11.OverrideLineColor = vBPneu12.OverrideLineColor = vBPneu13.OverrideLineColor = vBPneu14.OverrideLineColor = vBPneu15.OverrideLineColor = vBPneu21.OverrideLineColor = vBPneu22.OverrideLineColor = vBPneu23.OverrideLineColor = vBPneu24.OverrideLineColor = vBPneu25.OverrideLineColor = vBPneu31.OverrideLineColor = vBPneu32.OverrideLineColor = vBPneu33.OverrideLineColor = vBPneu34.OverrideLineColor = vBPneu35.OverrideLineColor = Color.Empty; });
                    }
                    break;

                case "3":
                    float value = Convert.ToSingle((string)package.Data);
                    // Above 0.1, all fifteen pneumatic cells are selected in the shared blue. The
                    // colour is set before Selected when switching on, and Selected is cleared
                    // before the colour when switching off.
                    if (value > 0.1){
                        Utils.ExecuteThreadSafe(this, () =>
                            {
                                vBPneu11.OverrideSelectedColor = vBPneu12.OverrideSelectedColor = vBPneu13.OverrideSelectedColor = vBPneu14.OverrideSelectedColor = vBPneu15.OverrideSelectedColor = vBPneu21.OverrideSelectedColor = vBPneu22.OverrideSelectedColor = vBPneu23.OverrideSelectedColor = vBPneu24.OverrideSelectedColor = vBPneu25.OverrideSelectedColor = vBPneu31.OverrideSelectedColor = vBPneu32.OverrideSelectedColor = vBPneu33.OverrideSelectedColor = vBPneu34.OverrideSelectedColor = vBPneu35.OverrideSelectedColor = ET42x_SharedData.GALRAVIO_BLUE_COLOR;
                                vBPneu11.Selected = vBPneu12.Selected = vBPneu13.Selected = vBPneu14.Selected = vBPneu15.Selected = vBPneu21.Selected = vBPneu22.Selected = vBPneu23.Selected = vBPneu24.Selected = vBPneu25.Selected = vBPneu31.Selected = vBPneu32.Selected = vBPneu33.Selected = vBPneu34.Selected = vBPneu35.Selected = true;
                            }
                        );
                    } else {
                        Utils.ExecuteThreadSafe(this, () => {
                            vBPneu11.Selected = vBPneu12.Selected = vBPneu13.Selected = vBPneu14.Selected = vBPneu15.Selected = vBPneu21.Selected = vBPneu22.Selected = vBPneu23.Selected = vBPneu24.Selected = vBPneu25.Selected = vBPneu31.Selected = vBPneu32.Selected = vBPneu33.Selected = vBPneu34.Selected = vBPneu35.Selected = false;
                            vBPneu11.OverrideSelectedColor = vBPneu12.OverrideSelectedColor = vBPneu13.OverrideSelectedColor = vBPneu14.OverrideSelectedColor = vBPneu15.OverrideSelectedColor = vBPneu21.OverrideSelectedColor = vBPneu22.OverrideSelectedColor = vBPneu23.OverrideSelectedColor = vBPneu24.OverrideSelectedColor = vBPneu25.OverrideSelectedColor = vBPneu31.OverrideSelectedColor = vBPneu32.OverrideSelectedColor = vBPneu33.OverrideSelectedColor = vBPneu34.OverrideSelectedColor = vBPneu35.OverrideSelectedColor = Color.Empty;
                        });
                    }
                    break;

                case "41":
                    // Convert.ToBoolean accepts only "True" or "False", in any case, and throws on
                    // other text. False selects the nine MG cells in blue, and true clears them.
                    bool wirkt = Convert.ToBoolean((string)package.Data);
                    if (!wirkt) {
                        Utils.ExecuteThreadSafe(this, () =>
                            { 
                                vBMgGG11.OverrideSelectedColor = vBMgGG12.OverrideSelectedColor = vBMgGG13.OverrideSelectedColor = vBMgGG21.OverrideSelectedColor = vBMgGG22.OverrideSelectedColor = vBMgGG23.OverrideSelectedColor = vBMgGG31.OverrideSelectedColor = vBMgGG32.OverrideSelectedColor = vBMgGG33.OverrideSelectedColor = ET42x_SharedData.GALRAVIO_BLUE_COLOR;
                                vBMgGG11.Selected = vBMgGG12.Selected = vBMgGG13.Selected = vBMgGG21.Selected = vBMgGG22.Selected = vBMgGG23.Selected = vBMgGG31.Selected = vBMgGG32.Selected = vBMgGG33.Selected = true;
                            }
                        );
                    } else { 
                        Utils.ExecuteThreadSafe(this, () => {
                            vBMgGG11.Selected = vBMgGG12.Selected = vBMgGG13.Selected = vBMgGG21.Selected = vBMgGG22.Selected = vBMgGG23.Selected = vBMgGG31.Selected = vBMgGG32.Selected = vBMgGG33.Selected = false;
                            vBMgGG11.OverrideSelectedColor = vBMgGG12.OverrideSelectedColor = vBMgGG13.OverrideSelectedColor = vBMgGG21.OverrideSelectedColor = vBMgGG22.OverrideSelectedColor = vBMgGG23.OverrideSelectedColor = vBMgGG31.OverrideSelectedColor = vBMgGG32.OverrideSelectedColor = vBMgGG33.OverrideSelectedColor = Color.Empty;
                        });
                    }
                    break;
            }
        }
        #region IFIS Functions

        public override void Button_Pressed(ButtonType type)
        {
            // Each handled key either switches module through FirePerformActionEvent, returns to
            // the previous control, or forwards Inverse and Brightness unchanged. Any other key is
            // ignored.
            switch (type)
            {
                case ButtonType.B0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild).ToString(), true);
                    break;

                case ButtonType.C:
                    FireReturnToLastControl();
                    break;

                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true);
                    break;

                case ButtonType.V_EQ_0:
                    // V_EQ_0 and V_GR_0 open the same module and differ only in the final
                    // argument, false versus true.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, false);
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, true);
                    break;

                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;

                default:
                    break;
            }
        }

        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Returns ten entries, one per softkey in list order. Only the second entry ("vo.BP",
            // "Start") and the tenth ("G") carry text.
            List<Tuple<string, string, string>> result = new List<Tuple<string, string, string>>(10);

            result.Add(new Tuple<string, string, string>("", "", ""));
            result.Add(new Tuple<string, string, string>("vo.BP", "Start", ""));
            result.Add(new Tuple<string, string, string>("", "", ""));
            result.Add(new Tuple<string, string, string>("", "", ""));
            result.Add(new Tuple<string, string, string>("", "", ""));
            result.Add(new Tuple<string, string, string>("", "", ""));
            result.Add(new Tuple<string, string, string>("", "", ""));
            result.Add(new Tuple<string, string, string>("", "", ""));
            result.Add(new Tuple<string, string, string>("", "", ""));
            result.Add(new Tuple<string, string, string>("G", "", "")); 

            return result;
        }


        #endregion

        /// <summary>
        /// Attached to Load by InitializeComponent and does nothing.
        /// </summary>
        private void ET42x_Bremsenzustand_422_Load(object sender, EventArgs e)
        {

        }
    }
}
