/*
 * Shows an input screen for the upper current limit: a heading with title and clock, a caption,
 * and a field holding the limit in amperes. The constructor builds the controls, subscribes
 * m_mvb_MVBEvent to the MVBEvent of the MVB instance, and asks for the virtual time and the
 * current limit. Incoming packages are filtered by target and source and passed to
 * ZSGMessageReceived, which updates the clock or the limit field. Softkeys B1 to B3 send a new
 * limit of 1000, 900 or 600 to zsg, and the field changes only when a CURRENT_LIMIT reply comes
 * back. Other keys become navigation and display events of the base control, and Dispose must run
 * to detach the event handler.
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
    public class ET42x_Eingabe_Oberstrombegrenzung : GALRAVIO_EControl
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
        private ValueBevel valueBevel14;
        private ValueBevel vBOberstromBeg;
        private ValueBevel valueBevel1;


        public ET42x_Eingabe_Oberstrombegrenzung(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {
        }

        //Formularvariablen
        private int unitCount = 4;
        private string line = "";
        private string destination = "";

        public ET42x_Eingabe_Oberstrombegrenzung(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
            : base(mvb, localstate)
        {
            // InitializeComponent has to run first, because it creates heading and vBOberstromBeg,
            // which are used further down in this constructor.
            InitializeComponent();
            DoubleBuffered = true;

            //new setup constructor
            this.localstate = localstate;
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;


            // ce keeps the MVB instance so Dispose can detach the handler from it, and subscribing
            // before the two requests below lets their replies be handled.
            ce = mvb;
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
            heading.SetCenterText("Eingabe Oberstrombegrenzung");
            SetBrightness(m_localstate.Brightness);

            // Until the CURRENT_LIMIT reply arrives, the limit field keeps its designer value "600
            // A".
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_CURRENT_LIMIT");
        }


        /// <summary>
        /// wichtig für Freigabe der MVBEvents
        /// </summary>
        public override void Dispose()
        {
            // Removing a newly created delegate still detaches the handler, because delegates
            // compare equal by target and method. Clearing ce afterwards makes a second call skip
            // the removal.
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
            // Source and target are lower-cased so the checks below ignore case. For example,
            // target "MFD" with source "ZSG" becomes mfd and zsg and reaches ZSGMessageReceived.
            string source = package.Source.ToLower(), target = package.Target.ToLower();

            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd") return;

            try
            {
                // The return after ZSGMessageReceived means a broadcast from zsg is never also
                // passed to OtherMessageReceived.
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
                // Any exception from the handlers, including a failed cast of package.Data, is
                // caught here and shown with its stack trace instead of leaving the event handler.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void ZSGMessageReceived(MVBPackage package)
        {
            
            // IDs are compared exactly and are not lower-cased, so "virtual_time" and
            // "CURRENT_LIMIT" must arrive with this casing.
            switch (package.ID)
            {
                case "virtual_time":
                    DateTime dt = (DateTime)package.Data;
                    heading.SetDateTime(dt.ToShortDateString(), dt.ToLongTimeString());
                    break;
                case "CURRENT_LIMIT":
                    // The data must be a string, and " A" is appended to it, so "900" is shown as
                    // "900 A".
                    this.ExecuteThreadSafe(() => vBOberstromBeg.Value = (string)package.Data + " A");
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
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild).ToString(), true);
                    break;
                case ButtonType.B1:
                    
                    // The field is not changed here. It updates only when the reply with ID
                    // CURRENT_LIMIT arrives through ZSGMessageReceived.
                    SendData("NEW_CURRENT_LIMIT", "1000", "zsg");
                    break;
                case ButtonType.B2:
                    
                    SendData("NEW_CURRENT_LIMIT", "900", "zsg");
                    break;
                case ButtonType.B3:
                    
                    SendData("NEW_CURRENT_LIMIT", "600", "zsg");
                    break;
                case ButtonType.C:
                    FireReturnToLastControl();
                    break;
                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true);
                    break;
                case ButtonType.V_EQ_0:
                    // The two switches to BR145_146_StoerungAbhilfe differ only in their last
                    // argument: false for V_EQ_0 and true for V_GR_0.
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

            // Builds ten entries in a fixed order. The labels 1000, 900 and 600 match the values
            // B1 to B3 send, and entries with empty strings leave a key blank.
            var ret = new List<Tuple<string, string, string>>(10);
            ret.Add( new Tuple<string, string, string>("1000", "", "") );
            ret.Add( new Tuple<string, string, string>("900", "", "") );
            ret.Add( new Tuple<string, string, string>("600", "", "") );
            ret.Add( new Tuple<string, string, string>("", "", "") );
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
        /// Lays out a 630 by 422 control with the heading across the top, the 320 by 120 frame
        /// valueBevel1 below it, and the caption and limit field inside the frame. WinForms draws
        /// controls added earlier above later ones, so the caption and the field are added before
        /// the frame and stay visible over it.
        /// </summary>
        private void InitializeComponent()
        {
            this.heading = new Heading_Br145_146();
            this.valueBevel14 = new ValueBevel();
            this.vBOberstromBeg = new ValueBevel();
            this.valueBevel1 = new ValueBevel();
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
            // valueBevel14
            // 
            this.valueBevel14.Blinking = false;
            this.valueBevel14.BlinkingInterval = 500;
            this.valueBevel14.DimControl = true;
            this.valueBevel14.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel14.Image = null;
            this.valueBevel14.ImageSize = new Size(0, 0);
            this.valueBevel14.Location = new Point(19, 53);
            this.valueBevel14.Name = "valueBevel14";
            this.valueBevel14.OverrideSelectedColor = Color.Empty;
            this.valueBevel14.OverrideTextColor = Color.Empty;
            this.valueBevel14.Selected = false;
            this.valueBevel14.Shape = Border3DSide.All;
            this.valueBevel14.Size = new Size(235, 31);
            this.valueBevel14.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel14.TabIndex = 87;
            this.valueBevel14.Text = "vbZ1";
            this.valueBevel14.Value = "Oberstrombegrenzung:";
            this.valueBevel14.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBOberstromBeg
            // 
            this.vBOberstromBeg.Blinking = false;
            this.vBOberstromBeg.BlinkingInterval = 500;
            this.vBOberstromBeg.DimControl = true;
            this.vBOberstromBeg.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vBOberstromBeg.Image = null;
            this.vBOberstromBeg.ImageSize = new Size(0, 0);
            this.vBOberstromBeg.Location = new Point(169, 102);
            this.vBOberstromBeg.Name = "vBOberstromBeg";
            this.vBOberstromBeg.OverrideSelectedColor = Color.Empty;
            this.vBOberstromBeg.OverrideTextColor = Color.Empty;
            this.vBOberstromBeg.Selected = false;
            this.vBOberstromBeg.Shape = Border3DSide.All;
            this.vBOberstromBeg.Size = new Size(121, 30);
            this.vBOberstromBeg.TabIndex = 86;
            this.vBOberstromBeg.Text = "vbZ2V";
            this.vBOberstromBeg.Value = "600 A";
            this.vBOberstromBeg.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new Size(0, 0);
            this.valueBevel1.Location = new Point(0, 39);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = Color.Empty;
            this.valueBevel1.OverrideTextColor = Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Shape = Border3DSide.All;
            this.valueBevel1.Size = new Size(320, 120);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel1.TabIndex = 85;
            this.valueBevel1.Text = "valueBevel4";
            this.valueBevel1.Value = "";
            this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // ET42x_Eingabe_Oberstrombegrenzung
            // 
            this.BackColor = Color.Gainsboro;
            this.Controls.Add(this.valueBevel14);
            this.Controls.Add(this.vBOberstromBeg);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.heading);
            this.Name = "ET42x_Eingabe_Oberstrombegrenzung";
            this.Size = new Size(630, 422);
            this.ResumeLayout(false);
        }
    }
}
