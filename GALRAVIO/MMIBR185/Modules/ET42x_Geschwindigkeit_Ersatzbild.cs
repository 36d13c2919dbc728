/*
 * Shows a speed readout fed from the vehicle bus. The constructor builds the layout, subscribes
 * m_mvb_MVBEvent to the bus and asks ZSG for the virtual time. Incoming packages are filtered by
 * target. A ZSG "virtual_time" package updates the heading's date and time, and a broadcast
 * package with ID "1" is rounded and written into the large value field. Button presses become
 * module-switch or button events for the host, and Dispose detaches the bus handler.
 */
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using EBuLaTools;

namespace GALRAVIO.MMIBR185.Modules
{
    public class ET42x_Geschwindigkeit_Ersatzbild : GALRAVIO_EControl
    {
        private Color GALRAVIO_BLUE;
        private Color GALRAVIO_ORANGE;
        private bool changed;
        private bool completed;
        private bool fisActive;
        private DIAGNOSEState localstate;
        private DisplayType tz1;
        private DisplayType tz2;
        private DisplayType tz3;
        private DisplayType tz4;
        private IContainer components;
        private Heading_Br145_146 heading;
        private ValueBevel vB_10;
        private ValueBevel vb_Frame;
        private ValueBevel vb_TextGeschw;
        private ValueBevel vB_Text_Kmh;
        private ValueBevel vB_Geschwindigkeit;

        public ET42x_Geschwindigkeit_Ersatzbild(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {
        }

        private int unitCount = 4;
        private string line = "";
        private string destination = "";

        public ET42x_Geschwindigkeit_Ersatzbild(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
            : base(mvb, localstate)
        {
            // InitializeComponent has to run first, because it creates heading and the value
            // fields that the calls below and the bus handler use.
            InitializeComponent();
            DoubleBuffered = true;
            this.localstate = localstate;
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            ce = mvb;
            ce.MVBEvent += m_mvb_MVBEvent;

            // Heading
            heading.SetCenterText("Geschwindigkeit Ersatzbild");
            // Heading

            SetBrightness(m_localstate.Brightness);

            // The bus handler is attached above before this request goes out, so a "virtual_time"
            // reply arriving through MVBEvent reaches ZSGMessageReceived.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
        }

        public override void Dispose()
        {
            if (ce != null)
            {
                ce.MVBEvent -= m_mvb_MVBEvent;
                // Clearing ce after unsubscribing makes a repeated Dispose call skip the
                // unsubscribe.
                ce = null;
            }
            base.Dispose();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        public override bool ShowStatusLine
        {
            get { return true; }
        }

        #region MVB - Events
        private void m_mvb_MVBEvent(MVBPackage package)
        {
            var source = package.Source.ToLower();
            var target = package.Target.ToLower();

            // Packages for any other target are dropped here. "tdd" passes this test but matches
            // no case below, so such packages end without effect.
            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd")
                return;


            try
            {
                switch (target)
                {
                    case "broadcast":
                    case "mfd":
                    case "ccd":
                        switch (source)
                        {
                            case "zsg":
                                // A ZSG package returns here, so it never reaches the speed
                                // handling below, even when it is sent to broadcast.
                                ZSGMessageReceived(package);
                                return;
                        }
                        break;
                }

                switch (target)
                {
                    case "broadcast":
                        switch (package.ID)
                        {
                            case "1":
                                // Turns the payload into a whole-number string, so "87.6" becomes
                                // 88 and then "88". Math.Round rounds halves to the even
                                // neighbour, so "86.5" shows "86". A payload that is not a string
                                // or does not parse throws and ends in the catch below.
                                var val = "" + (int) Math.Round(double.Parse((string) package.Data));
                                // Comparing with the shown text skips the thread-safe update when
                                // the displayed speed is unchanged.
                                if (val != vB_Geschwindigkeit.Value)
                                {
                                    this.ExecuteThreadSafe(() => vB_Geschwindigkeit.Value = val);
                                }
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the handling above, such as a parse or cast failure, is shown
                // in a message box with its message and stack trace instead of leaving the
                // handler.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void ZSGMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "virtual_time":
                    DateTime time = (DateTime) package.Data;
                    // The heading is updated through ExecuteThreadSafe, the same route the speed
                    // value takes from the bus handler.
                    this.ExecuteThreadSafe(() => heading.SetDateTime(time.ToShortDateString(), time.ToLongTimeString()));
                    break;
            }
        }
        #endregion

        #region StateChange
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B0:
                    // The target is named by "SWITCH_TO_MODULE_" followed by the type's full name,
                    // passed to the host through FirePerformActionEvent.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild), true);
                    break;

                case ButtonType.C:
                    FireReturnToLastControl();
                    break;

                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe), true);
                    break;

                case ButtonType.V_EQ_0:
                    // V_EQ_0 and V_GR_0 both open BR145_146_StoerungAbhilfe and differ only in the
                    // last argument, which is false here and true for V_GR_0.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe), true, null, false);
                    break;

                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe), true, null, true);
                    break;

                case ButtonType.Brightness:
                case ButtonType.Inverse:
                    // Brightness and Inverse are passed on as button events, and every other
                    // unlisted button is ignored.
                    FireFireButtonEvent(type);
                    break;

                default:
                    break;
            }
        }
        #endregion StateChange

        #region Control functions
        public override List<Tuple<String, String, String>> GetSoftkeyText()
        {
            // Builds ten label triples in softkey order. Only the tenth carries text, "G", and the
            // blank triples keep the positions of unlabeled keys.
            List<Tuple<String, String, String>> result = new List<Tuple<String, String, String>>(10);

            result.Add(new Tuple<String, String, String>("", "", ""));
            result.Add(new Tuple<String, String, String>("", "", ""));
            result.Add(new Tuple<String, String, String>("", "", ""));
            result.Add(new Tuple<String, String, String>("", "", ""));
            result.Add(new Tuple<String, String, String>("", "", ""));
            result.Add(new Tuple<String, String, String>("", "", ""));
            result.Add(new Tuple<String, String, String>("", "", ""));
            result.Add(new Tuple<String, String, String>("", "", ""));
            result.Add(new Tuple<String, String, String>("", "", ""));
            result.Add(new Tuple<String, String, String>("G", "", ""));


            return result;
        }
        #endregion Control functions

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The speed value and its labels are added to Controls before vb_Frame and vB_10, so they
        /// sit above them in the z-order. vB_10 starts at y 39, just under the 40-pixel heading.
        /// The speed field shows "0" until the first broadcast arrives.
        /// </summary>
        private void InitializeComponent()
        {
            this.heading = new Heading_Br145_146();
            this.vB_10 = new ValueBevel();
            this.vb_Frame = new ValueBevel();
            this.vb_TextGeschw = new ValueBevel();
            this.vB_Text_Kmh = new ValueBevel();
            this.vB_Geschwindigkeit = new ValueBevel();
            this.SuspendLayout();
            // 
            // heading
            // 
            this.heading.Location = new Point(0, 0);
            this.heading.Name = "heading";
            this.heading.ShowDataTime = true;
            this.heading.Size = new Size(630, 40);
            this.heading.TabIndex = 22;
            this.heading.TwoLineDateTime = false;
            // 
            // vB_10
            // 
            this.vB_10.Blinking = false;
            this.vB_10.BlinkingInterval = 500;
            this.vB_10.DimControl = true;
            this.vB_10.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vB_10.Image = null;
            this.vB_10.ImageSize = new Size(0, 0);
            this.vB_10.Location = new Point(0, 39);
            this.vB_10.Name = "vB_10";
            this.vB_10.OverrideSelectedColor = Color.Empty;
            this.vB_10.OverrideTextColor = Color.Empty;
            this.vB_10.Selected = false;
            this.vB_10.Shape = Border3DSide.All;
            this.vB_10.Size = new Size(631, 310);
            this.vB_10.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vB_10.TabIndex = 70;
            this.vB_10.Text = "valueBevel4";
            this.vB_10.Value = "";
            this.vB_10.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Frame
            // 
            this.vb_Frame.Blinking = false;
            this.vb_Frame.BlinkingInterval = 500;
            this.vb_Frame.DimControl = true;
            this.vb_Frame.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_Frame.Image = null;
            this.vb_Frame.ImageSize = new Size(0, 0);
            this.vb_Frame.Location = new Point(131, 118);
            this.vb_Frame.Name = "vb_Frame";
            this.vb_Frame.OverrideSelectedColor = Color.Empty;
            this.vb_Frame.OverrideTextColor = Color.Empty;
            this.vb_Frame.Selected = false;
            this.vb_Frame.Shape = Border3DSide.All;
            this.vb_Frame.Size = new Size(352, 142);
            this.vb_Frame.Style = WinFormsControls.BevelStyle.Line;
            this.vb_Frame.TabIndex = 71;
            this.vb_Frame.Text = "valueBevel4";
            this.vb_Frame.Value = "";
            this.vb_Frame.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_TextGeschw
            // 
            this.vb_TextGeschw.Blinking = false;
            this.vb_TextGeschw.BlinkingInterval = 500;
            this.vb_TextGeschw.DimControl = true;
            this.vb_TextGeschw.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_TextGeschw.Image = null;
            this.vb_TextGeschw.ImageSize = new Size(0, 0);
            this.vb_TextGeschw.Location = new Point(142, 102);
            this.vb_TextGeschw.Name = "vb_TextGeschw";
            this.vb_TextGeschw.OverrideSelectedColor = Color.Empty;
            this.vb_TextGeschw.OverrideTextColor = Color.Empty;
            this.vb_TextGeschw.Selected = false;
            this.vb_TextGeschw.Shape = Border3DSide.All;
            this.vb_TextGeschw.Size = new Size(135, 34);
            this.vb_TextGeschw.Style = WinFormsControls.BevelStyle.Flat;
            this.vb_TextGeschw.TabIndex = 72;
            this.vb_TextGeschw.Text = "valueBevel4";
            this.vb_TextGeschw.Value = "Geschwindigkeit";
            this.vb_TextGeschw.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vB_Text_Kmh
            // 
            this.vB_Text_Kmh.Blinking = false;
            this.vB_Text_Kmh.BlinkingInterval = 500;
            this.vB_Text_Kmh.DimControl = true;
            this.vB_Text_Kmh.Font = new Font("Arial", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vB_Text_Kmh.Image = null;
            this.vB_Text_Kmh.ImageSize = new Size(0, 0);
            this.vB_Text_Kmh.Location = new Point(331, 168);
            this.vB_Text_Kmh.Name = "vB_Text_Kmh";
            this.vB_Text_Kmh.OverrideSelectedColor = Color.Empty;
            this.vB_Text_Kmh.OverrideTextColor = Color.Empty;
            this.vB_Text_Kmh.Selected = false;
            this.vB_Text_Kmh.Shape = Border3DSide.All;
            this.vB_Text_Kmh.Size = new Size(133, 78);
            this.vB_Text_Kmh.Style = WinFormsControls.BevelStyle.Flat;
            this.vB_Text_Kmh.TabIndex = 73;
            this.vB_Text_Kmh.Text = "valueBevel4";
            this.vB_Text_Kmh.Value = "km/h";
            this.vB_Text_Kmh.ValueAlignment = ValueBevelTextAlignment.Right;
            // 
            // vB_Geschwindigkeit
            // 
            this.vB_Geschwindigkeit.Blinking = false;
            this.vB_Geschwindigkeit.BlinkingInterval = 500;
            this.vB_Geschwindigkeit.DimControl = true;
            this.vB_Geschwindigkeit.Font = new Font("Arial", 72F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vB_Geschwindigkeit.Image = null;
            this.vB_Geschwindigkeit.ImageSize = new Size(0, 0);
            this.vB_Geschwindigkeit.Location = new Point(154, 143);
            this.vB_Geschwindigkeit.Name = "vB_Geschwindigkeit";
            this.vB_Geschwindigkeit.OverrideSelectedColor = Color.Empty;
            this.vB_Geschwindigkeit.OverrideTextColor = Color.Empty;
            this.vB_Geschwindigkeit.Selected = false;
            this.vB_Geschwindigkeit.Shape = Border3DSide.All;
            this.vB_Geschwindigkeit.Size = new Size(182, 104);
            this.vB_Geschwindigkeit.Style = WinFormsControls.BevelStyle.Flat;
            this.vB_Geschwindigkeit.TabIndex = 74;
            this.vB_Geschwindigkeit.Text = "valueBevel4";
            this.vB_Geschwindigkeit.Value = "0";
            this.vB_Geschwindigkeit.ValueAlignment = ValueBevelTextAlignment.Right;
            // 
            // ET42x_Geschwindigkeit_Ersatzbild
            // 
            this.BackColor = Color.Gainsboro;
            this.Controls.Add(this.vB_Geschwindigkeit);
            this.Controls.Add(this.vb_TextGeschw);
            this.Controls.Add(this.vB_Text_Kmh);
            this.Controls.Add(this.vb_Frame);
            this.Controls.Add(this.vB_10);
            this.Controls.Add(this.heading);
            this.Name = "ET42x_Geschwindigkeit_Ersatzbild";
            this.Size = new Size(630, 422);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
