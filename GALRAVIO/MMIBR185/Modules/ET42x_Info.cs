/*
 * Shows the Info page. The constructor titles the heading "Info" with "Seite 1/1" on the right,
 * subscribes to the vehicle bus and requests the virtual time from ZSG. A ZSG "virtual_time" reply
 * writes the short date into the heading's left text, and other broadcast packages go to
 * OtherMessageReceived. The B2 button and the softkey labels both depend on the display type held
 * in localstate. Dispose detaches the bus handler.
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
    public class ET42x_Info : GALRAVIO_EControl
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

        public ET42x_Info(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {
        }

        private int unitCount = 4;
        private string line = "";
        private string destination = "";

        public ET42x_Info(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
            : base(mvb, localstate)
        {
            // InitializeComponent must come first, because it creates heading, which the
            // SetCenterText and SetRightText calls below use.
            InitializeComponent();
            DoubleBuffered = true;
            this.localstate = localstate;
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            ce = mvb;
            ce.MVBEvent += m_mvb_MVBEvent;

            // Heading
            heading.SetCenterText("Info");
            heading.SetRightText("Seite 1/1");
            // Heading

            SetBrightness(m_localstate.Brightness);

            // The request is sent after the handler is attached, so the "virtual_time" reply is
            // picked up by ZSGMessageReceived.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
        }

        public override void Dispose()
        {
            if (ce != null)
            {
                ce.MVBEvent -= m_mvb_MVBEvent;
                // Clearing ce lets a repeated Dispose call skip the unsubscribe.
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

            // Packages for other targets are dropped. "tdd" passes this test but matches no case
            // below, so such packages have no effect.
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
                                ZSGMessageReceived(package);
                                // ZSG packages return here and are never handed to
                                // OtherMessageReceived.
                                return;
                        }
                        break;
                }

                switch (target)
                {
                    case "broadcast":
                        OtherMessageReceived(package);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the handling above is shown in a message box with its message
                // and stack trace instead of leaving the handler.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void ZSGMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "virtual_time":
                    // Data is cast directly, so a package that is not a DateTime throws into the
                    // caller's catch.
                    DateTime time = (DateTime) package.Data;
                    // Only the short date is written, as left text, and the time part of the
                    // package is not displayed.
                    heading.SetLeftText(time.ToShortDateString());
                    break;
            }
        }

        private void OtherMessageReceived(MVBPackage package)
        {
        }
        #endregion

        #region StateChange
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild), true);
                    break;

                case ButtonType.B2:
                    // On ET424PosRechtsMonitor and ET422BackupMonitor, B2 does nothing. On every
                    // other display type it switches to ET42x_Geschwindigkeit_Ersatzbild.
                    if (localstate.Type == DisplayType.ET424PosRechtsMonitor ||
                        localstate.Type == DisplayType.ET422BackupMonitor)
                        break;
                    FirePerformActionEvent(
                        "SWITCH_TO_MODULE_" + typeof(ET42x_Geschwindigkeit_Ersatzbild), true);
                    break;

                case ButtonType.C:
                    FireReturnToLastControl();
                    break;

                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe), true);
                    break;

                case ButtonType.V_EQ_0:
                    // V_EQ_0 and V_GR_0 both open BR145_146_StoerungAbhilfe and differ only in the
                    // last argument, false here and true for V_GR_0.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe), true, null, false);
                    break;

                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe), true, null, true);
                    break;

                case ButtonType.Brightness:
                case ButtonType.Inverse:
                    // Brightness and Inverse are forwarded as button events, and all other
                    // unlisted buttons are ignored.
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
            // Builds ten label triples in softkey order, and blank triples keep the positions of
            // unlabeled keys.
            List<Tuple<String, String, String>> result = new List<Tuple<String, String, String>>(10);

            result.Add(new Tuple<String, String, String>("Bes.-", "grad", ""));
            // This uses the same display-type test as the B2 case in Button_Pressed, so "V ist" is
            // blanked exactly on the types where B2 is ignored. Change both together.
            if (localstate.Type != DisplayType.ET424PosRechtsMonitor &&
                localstate.Type != DisplayType.ET422BackupMonitor)
                result.Add(new Tuple<String, String, String>("V ist", "", ""));
            else
                result.Add(new Tuple<String, String, String>("", "", ""));

            result.Add(new Tuple<String, String, String>("", "", ""));
            result.Add(new Tuple<String, String, String>("", "", ""));
            result.Add(new Tuple<String, String, String>("", "", ""));
            result.Add(new Tuple<String, String, String>("", "", ""));
            result.Add(new Tuple<String, String, String>("", "", ""));
            result.Add(new Tuple<String, String, String>("allg.", "Info", ""));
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
        /// Only the heading is placed, 630 by 40 at the top of the 630 by 422 page, with
        /// ShowDataTime off.
        /// </summary>
        private void InitializeComponent()
        {
            this.heading = new Heading_Br145_146();
            this.SuspendLayout();
            // 
            // heading
            // 
            this.heading.Location = new Point(0, 0);
            this.heading.Name = "heading";
            this.heading.ShowDataTime = false;
            this.heading.Size = new Size(630, 40);
            this.heading.TabIndex = 22;
            this.heading.TwoLineDateTime = false;
            // 
            // ET42x_Info
            // 
            this.BackColor = Color.Gainsboro;
            this.Controls.Add(this.heading);
            this.Name = "ET42x_Info";
            this.Size = new Size(630, 422);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
