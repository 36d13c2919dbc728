/*
 * Shows four LCD-style fields fed by data packages and lets the user dial digits with small
 * up/down panels, then sends the composed block back when the ZD lamp is lit. The constructor
 * subscribes to MVB events and requests the data block from source "lzb_pzb". Dispose removes that
 * subscription. A "lzb_data_block" reply lights ZD and blanks the fields. A "lzb_confirmed_data"
 * package shows its data for five seconds via a Windows Forms timer, then blanks it again unless
 * PM is being held. Holding PM shows an 8/88 test pattern and releasing it clears the fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using EBuLaTools;
using GALRAVIO.MVB;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class LZB80_16_ZDE : GALRAVIO_EControl, IsFullscreenControl, ContextMenuInformation
    {
        private string m_buffer = "";
        private string m_hilfsText = "";

        string zugNummer = "";
        string tfNummer = "";
        int bra, brh;

        /// <summary>
        /// Set on each broadcast package with ID "1": true when its data, parsed as a float, is
        /// above zero.
        /// </summary>
        private bool v_gr_0;
        /// <summary>
        /// True only between PM mouse-down and mouse-up; it keeps the timer tick from blanking the
        /// test pattern.
        /// </summary>
        private bool test;

        /// <summary>
        /// Handed on in the module-switch request made by b_ZugTfNr_Click.
        /// </summary>
        BR185Control parent;
        /// <summary>
        /// Holds the timer of the latest confirmed-data package; a running one is stopped and
        /// replaced when the next package arrives.
        /// </summary>
        private System.Windows.Forms.Timer m_timer;

        /// <summary>
        /// Used to initialize the panel and data base
        /// </summary>
        public LZB80_16_ZDE()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used to initialize the panel and data base
        /// </summary>
        public LZB80_16_ZDE(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, BR185Control parentControl) : base(mvb, localstate)
        {
            // Required for the forms designer
            InitializeComponent();

            // All four lamp panels start in the dark colour.
            SetLM(p_ZD, false);
            SetLM(p_PM, false);
            SetLM(p_PZB, false);
            SetLM(p_LZB, false);

            parent = parentControl;

            ce = mvb;

            // Removed again in Dispose, so the handler stops receiving packages.
            ce.MVBEvent += m_mvb_MVBEvent;

            sb_BRA.ButtonText = "W";
            sb_BRH.ButtonText = "AR";
            sb_ZL.ButtonText = "TE";
            sb_VMZ.ButtonText = "N!";

            // The reply arrives in m_mvb_MVBEvent with ID "lzb_data_block".
            RequestData("request_lzb_data_block", "lzb_pzb");
        }

        /// <summary>
        /// Clear all child components and the data base assigment
        /// </summary>
        public override void Dispose()
        {
            // Dereference all object handles
            if (ce != null)
            {
                // Unsubscribing before the base dispose keeps later packages from reaching a
                // disposed control.
                ce.MVBEvent -= m_mvb_MVBEvent;
                ce = null;
            }

            // Dispose the default implementation as well
            base.Dispose();
        }

        public override Color BackColor {
            get {
                return base.BackColor;
            }
            set {
                // The assigned value is ignored, so the background always stays this fixed colour.
                base.BackColor = Color.FromArgb(146, 140, 124);
            }
        }

        private void m_mvb_MVBEvent(MVBPackage package)
        {
            if (package.Target == "broadcast")
            {
                switch (package.ID.ToLower())
                {
                    case "1":
                        // Funktionstaste ZD leuchtet
                        v_gr_0 = Convert.ToSingle(package.Data) > 0;
                        if (v_gr_0)
                        {
                            SetLM(p_ZD, false);
                        }
                        else
                        {
                            SetLM(p_ZD, true);
                        }
                        break;
                }
            }
            else if (package.Target == this.GetType().ToString() && package.Source == "lzb_pzb")
            {
                // Reached only for packages addressed to this control's full type name and sent by
                // "lzb_pzb".
                switch (package.ID.ToLower())
                {
                    case "lzb_data_block":
                        SetLM(p_ZD, true);
                        // Ordinary spaces separate non-breaking-space runs, so Split(' ') yields
                        // four parts. The last three are long enough for SetLZBDataBlock to index
                        // two characters.
                        SetLZBDataBlock("\u00A0 \u00A0\u00A0\u00A0 \u00A0\u00A0\u00A0 \u00A0\u00A0\u00A0");
                        break;
                    case "lzb_confirmed_data":
                        // The timer and button texts are UI objects, so this work runs on the
                        // control's thread.
                        EBuLaTools.Utils.ExecuteThreadSafe(this, new Action(() => {
                            try
                            {
                                if (m_timer != null)
                                {
                                    if (m_timer.Enabled)
                                    {
                                        m_timer.Stop();
                                        m_timer.Dispose();
                                        m_timer = null;
                                    }
                                }
                            }
                            catch (Exception) { }
                            SetLZBDataBlock((string)package.Data);
                            // A fresh timer per package restarts the five-second display window.
                            m_timer = new System.Windows.Forms.Timer();
                            m_timer.Tick += m_timer_Tick;
                            m_timer.Interval = 5000;
                            m_timer.Start();
                        }));
                        break;
                }
            }
        }

        void m_timer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the blanking happen once.
            m_timer.Stop();
            if (!test) {
                SetLZBDataBlock("\u00A0 \u00A0\u00A0\u00A0 \u00A0\u00A0\u00A0 \u00A0\u00A0\u00A0");
            }
        }

        public override void SetScale(float x, float y)
        {
            // A zero factor on either axis leaves all scaling unchanged.
            if (x == 0f || y == 0f)
                return;

            base.SetScale(x, y);

            l_ZD.SetScale(x,y);
            l_PM.SetScale(x,y);
            l_PZB.SetScale(x,y);
            l_LZB.SetScale(x,y);
            l_BRA.SetScale(x,y);
            l_BRH_1.SetScale(x,y);
            l_BRH_2.SetScale(x,y);
            l_VMZ_1.SetScale(x,y);
            l_VMZ_2.SetScale(x,y);
            l_ZL_1.SetScale(x,y);
            l_ZL_2.SetScale(x,y);
        }

        public void SetLM(Panel lm, bool on)
        {
            // p_ZD_Click compares against this bright colour to decide whether ZD is lit.
            if (on)
                lm.BackColor = Color.FromArgb(255, 212, 106);
            else
                lm.BackColor = Color.FromArgb(155, 100, 9);
        }

        private void SetLZBDataBlock(String data)
        {
            // Needs at least four space-separated parts, with parts 1 to 3 at least two characters
            // long. Only their first two characters are shown. For example, "7 120 450 160 "
            // displays "7", "12", "45", "16".
            String[] parts = data.Split(' ');
            sb_BRA.ButtonText = parts[0];
            sb_BRH.ButtonText = ""+parts[1][0]+parts[1][1];
            sb_ZL.ButtonText = ""+parts[2][0]+parts[2][1];
            sb_VMZ.ButtonText = ""+parts[3][0]+parts[3][1];
        }

        private void p_PZB_Click(object sender, EventArgs e)
        {

        }

        private void p_LZB_Click(object sender, EventArgs e)
        {
            
        }

        private void p_ZD_Click(object sender, EventArgs e)
        {
            // Sends only while ZD is lit, BRA is nonzero, and each digit pair has at least one
            // nonzero digit.
            if (p_ZD.BackColor == Color.FromArgb(255, 212, 106) && l_BRA.Value != "0" && (l_BRH_1.Value != "0" || l_BRH_2.Value != "0") && (l_ZL_1.Value != "0" || l_ZL_2.Value != "0") && (l_VMZ_1.Value != "0" || l_VMZ_2.Value != "0"))
            {
                // Each pair gets a trailing "0". For example, BRA 7, BRH 1 2, ZL 4 5 and VMZ 1 6
                // give "7 120 450 160 ".
                String confirms = l_BRA.Value+" "+l_BRH_1.Value+l_BRH_2.Value+"0 "+l_ZL_1.Value+l_ZL_2.Value+"0 "+l_VMZ_1.Value+l_VMZ_2.Value+"0 ";
                SendData("lzb_data_to_confirm_wo_wachsam", confirms, "lzb_pzb");
            }
        }

        private void b_ZugTfNr_Click(object sender, EventArgs e)
        {
            FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(I60_ER24_CPFA10).ToString(), false, new Tuple<BR185Control, bool>(parent, true));
        }

        private void Increase(ValueBevel control)
        {
            // Wraps 9 to 0.
            control.Value = ""+((int.Parse(control.Value)+1)%10);
        }

        private void Decrease(ValueBevel control)
        {
            int tmp = int.Parse(control.Value)-1;
            // Wraps 0 to 9, so the result stays in 0..9.
            if (tmp < 0)
            {
                tmp += 10;
            }
            tmp = tmp % 10;
            control.Value = ""+tmp;
        }

        private void p_BRA_Up_Click(object sender, EventArgs e)
        {
            Increase(l_BRA);
        }

        private void p_BRA_Down_Click(object sender, EventArgs e)
        {
            Decrease(l_BRA);
        }

        /// <summary>
        /// The "_2" BRH panels sit over the left digit l_BRH_1, and the "_1" panels sit over the
        /// right digit.
        /// </summary>
        private void p_BRH_Up_2_Click(object sender, EventArgs e)
        {
            Increase(l_BRH_1);
        }

        private void p_BRH_Down_2_Click(object sender, EventArgs e)
        {
            Decrease(l_BRH_1);
        }

        private void p_BRH_Up_1_Click(object sender, EventArgs e)
        {
            Increase(l_BRH_2);
        }

        private void p_BRH_Down_1_Click(object sender, EventArgs e)
        {
            Decrease(l_BRH_2);
        }

        private void p_ZL_Up_1_Click(object sender, EventArgs e)
        {
            Increase(l_ZL_1);
        }

        private void p_ZL_Down_1_Click(object sender, EventArgs e)
        {
            Decrease(l_ZL_1);
        }

        private void p_ZL_Up_2_Click(object sender, EventArgs e)
        {
            Increase(l_ZL_2);
        }

        private void p_ZL_Down_2_Click(object sender, EventArgs e)
        {
            Decrease(l_ZL_2);
        }

        private void p_VMZ_Up_1_Click(object sender, EventArgs e)
        {
            Increase(l_VMZ_1);
        }

        private void p_VMZ_Down_1_Click(object sender, EventArgs e)
        {
            Decrease(l_VMZ_1);
        }

        private void p_VMZ_Up_2_Click(object sender, EventArgs e)
        {
            Increase(l_VMZ_2);
        }

        private void p_VMZ_Down_2_Click(object sender, EventArgs e)
        {
            Decrease(l_VMZ_2);
        }

        private void p_PM_MouseDown(object sender, MouseEventArgs e)
        {
            // Setting this first keeps a pending timer tick from blanking the pattern while the
            // button is held.
            test = true;

            sb_BRA.ButtonText = ""+8;
            sb_BRH.ButtonText = ""+88;
            sb_ZL.ButtonText = ""+88;
            sb_VMZ.ButtonText = ""+88;

            SetLM(p_PM, true);
        }

        private void p_PM_MouseUp(object sender, MouseEventArgs e)
        {
            test = false;

            // Releasing blanks all four fields, even if data was displayed before the press.
            sb_BRA.ButtonText = "";
            sb_BRH.ButtonText = "";
            sb_ZL.ButtonText = "";
            sb_VMZ.ButtonText = "";

            SetLM(p_PM, false);
        }

        public List<Tuple<String, EventHandler>> GetContextMenuInformation()
        {
            // The single entry "Eingabehilfe" shows a message box.
            return new List<Tuple<String, EventHandler>>(){
                new Tuple<String, EventHandler>("Eingabehilfe", (obj, e) => {System.Windows.Forms.MessageBox.Show("TODO");} )
            };
        }
    }
}
