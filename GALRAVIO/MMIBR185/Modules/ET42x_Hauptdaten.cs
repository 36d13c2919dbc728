/*
 * Shows the main data screen, which holds only a heading with its title and a clock. The
 * constructor builds the heading, subscribes m_mvb_MVBEvent to the MVBEvent of the MVB instance,
 * and requests the virtual time. Packages from zsg addressed to broadcast, mfd or ccd go to
 * ZSGMessageReceived, which sets the heading's date and time. Key presses become navigation and
 * display events of the base control, and Dispose must run to detach the event handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EBuLaTools;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185.Modules
{
    public class ET42x_Hauptdaten : GALRAVIO_EControl
    {
        private Color GALRAVIO_BLUE;
        private Color GALRAVIO_ORANGE;

        //Formularzustände
        private bool changed;
        private bool completed;
        private bool fisActive;

        //Diagnosezustand
        private DIAGNOSEState localstate;

        //Merker für Ziffernforderung
        DisplayType tz1;
        DisplayType tz2;
        DisplayType tz3;
        DisplayType tz4;

        private IContainer components;
        private Heading_Br145_146 heading;


        public ET42x_Hauptdaten(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {
        }

        //Formularvariablen
        private int unitCount = 4;
        private string line = "";
        private string destination = "";

        public ET42x_Hauptdaten(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
            : base(mvb, localstate)
        {
            // InitializeComponent runs first because it creates heading, which the lines below
            // use.
            InitializeComponent();
            DoubleBuffered = true;

            //new setup constructor
            this.localstate = localstate;
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;


            // ce keeps the MVB instance so Dispose can detach from it, and subscribing before the
            // request below lets the time reply be handled.
            ce = mvb;
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
            heading.SetCenterText("Hauptdaten");
            SetBrightness(m_localstate.Brightness);

            RequestZSGData("REQUEST_VIRTUAL_TIME");
        }


        /// <summary>
        /// wichtig für Freigabe der MVBEvents
        /// </summary>
        public override void Dispose()
        {
            // A freshly created delegate with the same target and method removes the earlier
            // subscription. Setting ce to null makes a repeated Dispose skip this block.
            if (ce != null)
            {
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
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
            get
            {
                return true;
            }
        }


        private void m_mvb_MVBEvent(MVBPackage package)
        {
            // Both values are lower-cased, so a target "Broadcast" with source "ZSG" still matches
            // the lower-case checks below.
            string source = package.Source.ToLower(), target = package.Target.ToLower();

            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd") return;

            try
            {
                // After ZSGMessageReceived the method returns, so a zsg package never also reaches
                // OtherMessageReceived.
                if (target == "broadcast" || target == "mfd" || target == "ccd")
                    if (source == "zsg")
                    {
                        ZSGMessageReceived(package);
                        return;
                    }
                if (target == "broadcast")
                    OtherMessageReceived(package);
            }
            catch (Exception ex)
            {
                // Exceptions from either handler, such as a failed cast of package.Data, are shown
                // in a message box with the stack trace rather than leaving the event handler.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void ZSGMessageReceived(MVBPackage package)
        {
            // Only "virtual_time" is handled, matched with its exact casing, and other IDs are
            // ignored. The data must be a DateTime, otherwise the cast throws and the message box
            // in the event handler shows it.
            switch (package.ID)
            {
                case "virtual_time":
                    DateTime dt = (DateTime)package.Data;
                    // Date and time are passed as separate strings, formatted with the current
                    // culture's short date and long time patterns.
                    heading.SetDateTime(dt.ToShortDateString(), dt.ToLongTimeString());
                    break;
            }
        }

        private void OtherMessageReceived(MVBPackage package)
        {
            
        }

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B0:
                    // typeof(...).ToString() yields the namespace-qualified type name, so the
                    // action string names the target module in full.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild).ToString(), true);
                    break;
                case ButtonType.C:
                    FireReturnToLastControl();
                    break;
                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true);
                    break;
                case ButtonType.V_EQ_0:
                    // V_EQ_0 and V_GR_0 open the same module and differ only in the last argument,
                    // false or true.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, false);
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, true);
                    break;
                case ButtonType.Inverse:
                // Inverse and Brightness are passed on unchanged, and keys without a case here do
                // nothing.
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
                default:
                    break;
            }
        }

        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {

            // Builds ten entries in a fixed order, where only the second text of each tuple is
            // used for labels and empty strings leave a key blank.
            var ret = new List<Tuple<string, string, string>>(10);
            ret.Add( new Tuple<string, string, string>("", "", "") );
            ret.Add( new Tuple<string, string, string>("WD", "", "") );
            ret.Add( new Tuple<string, string, string>("", "", "") );
            ret.Add( new Tuple<string, string, string>("MVB", "", "") );
            ret.Add( new Tuple<string, string, string>("", "", "") );
            ret.Add( new Tuple<string, string, string>("", "", "") );
            ret.Add( new Tuple<string, string, string>("", "", "") );
            ret.Add( new Tuple<string, string, string>("", "", "") );
            ret.Add( new Tuple<string, string, string>("", "", "") );
            ret.Add( new Tuple<string, string, string>("G", "", "") );
            return ret;
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a 630 by 422 control on a Gainsboro background with the 630 by 40 heading at the
        /// top, showing the date and time on one line.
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
            this.heading.ShowDataTime = true;
            this.heading.Size = new Size(630, 40);
            this.heading.TabIndex = 22;
            this.heading.TwoLineDateTime = false;
            // 
            // ET42x_Hauptdaten
            // 
            this.BackColor = Color.Gainsboro;
            this.Controls.Add(this.heading);
            this.Name = "ET42x_Hauptdaten";
            this.Size = new Size(630, 422);
            this.ResumeLayout(false);
        }
    }
}
