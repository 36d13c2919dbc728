/*
 * Shows a fixed help page about brake settings and their BRA values, with all labels, lines and
 * colours set in the designer part, and turns panel buttons into host events. The constructor
 * builds the controls, keeps the bus in ce, titles the heading and applies the stored brightness.
 * Button_Pressed then closes the page, asks for the main screen, passes the key on, or ignores it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GALRAVIO.EBuLa.Tools;
using System.Drawing;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class ES64F_InfotextZugdatenBRA : GALRAVIO_EControl
    {
        /// <summary>
        /// Help page for the BRA value. GALRAVIO_BLUE and GALRAVIO_ORANGE are accepted but not used here;
        /// only the bus and the local display state are kept.
        /// </summary>
        public ES64F_InfotextZugdatenBRA(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate)
        {
            
            // Must run first: heading1 is only created here, so the heading call below would fail
            // on null without it.
            InitializeComponent();
            this.ce = mvb;
            this.heading1.SetCenterText("Hilfe zum Einstellwert BRA");
            this.SetBrightness(this.m_localstate.Brightness);
        }

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                // B1 and C both close this page, while B0 asks for the main screen instead of just
                // going back.
                case ButtonType.B1:
                case ButtonType.C:
                        this.FireRemoveControl();
                    break;
                case ButtonType.B0:
                        this.FirePerformActionEvent("SWITCH_TO_MAIN");
                    break;

                // The page does not handle these keys itself and passes them to the host
                // unchanged.
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.ST:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    this.FireFireButtonEvent(type);
                    break;
                case ButtonType.SW:
                case ButtonType.I:
                case ButtonType.Dot:
                    break;
                default:
                    break;
            }
        }

        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Returns ten entries: the first shows "zu-"/"rück", the last shows "G", and all
            // others are blank.
            return new List<Tuple<string, string, string>> { new Tuple<string, string, string>("zu-", "rück", ""), new Tuple<string, string, string>("", "", ""), new Tuple<string, string, string>("", "", ""), new Tuple<string, string, string>("", "", ""), new Tuple<string, string, string>("", "", ""), new Tuple<string, string, string>("", "", ""), new Tuple<string, string, string>("", "", ""), new Tuple<string, string, string>("", "", ""), new Tuple<string, string, string>("", "", ""), new Tuple<string, string, string>("G", "", "") };
        }

        public override bool ShowStatusLine { get { return false; } }
    }
}
