/*
 * Shows a page with two ControlLine_Traxx rows (cL_DG1 and cL_DG2), exactly one of them selected.
 * Up and Down move the selection between the rows. C and B0 ask for the page to be removed, and a
 * fixed set of other buttons is passed on unchanged. The page listens on the MVB for virtual-time
 * broadcasts, stores the latest one and repaints. On each paint it draws an analog clock and the
 * date for that time, scaled by cf and cg.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class Traxx2_Antrieb : GALRAVIO_EControl
    {
        /// <summary>
        /// Last virtual time received from the bus; it stays DateTime's default value until the
        /// first broadcast arrives.
        /// </summary>
        DateTime vtime;
        private bool inverse_display = false;

        public Traxx2_Antrieb()
        {
            InitializeComponent();
        }

        public Traxx2_Antrieb(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate)
        {
            InitializeComponent();
            ce = mvb;

            // The subscription keeps this control reachable from mvb until Dispose detaches it.
            ce.MVBEvent += m_mvb_MVBEvent;

            SetBrightness(m_localstate.Brightness);
            this.Paint += Traxx2_LZB_Zugdaten_Paint;

        }

        public override void Dispose()
        {
            if (ce != null)
            {
                ce.MVBEvent -= m_mvb_MVBEvent;
                // Nulling ce makes a repeated Dispose skip the unsubscribe.
                ce = null;
            }

            base.Dispose();
        }

        void Traxx2_LZB_Zugdaten_Paint(object sender, PaintEventArgs e)
        {

            // The scale affects every later draw call, so fixed coordinates such as (548, 110)
            // shrink or grow with cf and cg.
            e.Graphics.ScaleTransform(cf, cg);
            Clock.DrawAnalogClock(e.Graphics, vtime, textColor, DisplayType.NBR_DISP, new Point(548, 110), Color.DimGray, Color.WhiteSmoke, inverse_display, true);
            Clock.DrawDatum(e.Graphics, vtime, textColor, DisplayType.NBR_DISP, Color.DimGray, Color.WhiteSmoke, inverse_display, true);
          
        }



        private void m_mvb_MVBEvent(MVBPackage package)
        {
            // Only the broadcast "virtual_time" package is handled, and its Data is cast directly
            // to DateTime; all other packages are ignored.
            if ((package.Target == "broadcast") && (package.ID == "virtual_time"))
            {
                vtime = (DateTime)package.Data;
                // Invalidate only queues a repaint, and the Paint handler then draws the new
                // vtime.
                Invalidate();
            }
        }

        public override bool ShowStatusLine
        {
            get
            {
                return true;
            }
        }
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Ten entries, one per softkey position: index 3 is labelled "Aus" and index 9 "G".
            return new List<Tuple<string, string, string>>(10){
                    new Tuple<string,string, string>("",""       ,""),
                    new Tuple<string,string, string>("",""       ,""),
                    new Tuple<string,string, string>("",""       ,""),
                    new Tuple<string,string, string>("Aus",""     ,""),
                    new Tuple<string,string, string>("",""       ,""),
                    new Tuple<string,string, string>("",""       ,""),
                    new Tuple<string,string, string>("",""       ,""),
                    new Tuple<string,string, string>("",""       ,""),
                    new Tuple<string,string, string>("",""       ,""),
                    new Tuple<string,string, string>("G",""        ,"")
                };
        }

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.Up:
                    // The selection moves only from the other row, so pressing Up on cL_DG1 or
                    // Down on cL_DG2 does nothing. Starting from the designer state, this keeps
                    // exactly one row selected.
                    if(cL_DG2.Selected)
                    {
                        cL_DG2.Selected = false;
                        cL_DG1.Selected = true;
                    }
                    break;

                case ButtonType.Down:
                    if (cL_DG1.Selected)
                    {
                        cL_DG1.Selected = false;
                        cL_DG2.Selected = true;
                    }
                    break;

                case ButtonType.C:
                case ButtonType.B0:
                    FireRemoveControl();
                    break;

                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    // These button types go unchanged to the parent; any type not listed in the
                    // switch is ignored.
                    FireFireButtonEvent(type);
                    break;

            }
        }
    }
}
