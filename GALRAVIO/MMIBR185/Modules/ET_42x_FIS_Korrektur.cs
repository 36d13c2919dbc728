/*
 * Runs a stop-correction screen driven by MVB messages. The Up and Down keys move a local position
 * counter and ask the "fis" endpoint for the stop at that position. "fis_stop_et42x" broadcasts
 * from "fis" either replace the shown stop name or, for the int.MaxValue and int.MinValue markers,
 * move the counter back by one. E sends the counter as the new stop and returns. Heading time
 * comes from a "virtual_time" reply to the request made in the constructor. The MVB subscription
 * made in the constructor is removed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EBuLaTools;
using GALRAVIO.MVB;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class ET_42x_FIS_Korrektur : GALRAVIO_EControl
    {
        private Color GALRAVIO_BLUE;
        private Color GALRAVIO_ORANGE;

        private bool changed = false;
        private bool completed = false;
        private bool fisActive = false;

        private DIAGNOSEState localstate = null;

        /// <summary>
        /// Starts at 0. Only the Up and Down keys and the two integer markers in FISReceived change
        /// it. It is sent as a decimal string.
        /// </summary>
        private int pos;

        /// <summary>
        /// Passes null args, so vbHaltV keeps the designer value "?".
        /// </summary>
        public ET_42x_FIS_Korrektur(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null) { }

        public ET_42x_FIS_Korrektur(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args) : base(mvb, localstate)
        {
            InitializeComponent();

            this.DoubleBuffered = true;

            this.localstate = localstate;
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            ce = mvb;
            // Dispose removes this handler and nulls ce, so a second Dispose skips the
            // unsubscribe.
            ce.MVBEvent += m_mvb_MVBEvent;

            heading.SetCenterText("Haltestellen Korrektur");

            rightSoftKeyButtons1.SetButtons(
                new SoftKey() { Text = "weiter" },
                new SoftKey() { Text = "zurück" },
                new SoftKey() { Text = "Über-\nnehmen" },
                null
            );

            vbHaltV.BackColor = Color.Gold;
            vbHaltV.ForeColor = Color.Black;

            // Any non-string args are ignored.
            if (args is string)
            {
                vbHaltV.Value = (string)args;
            }
            SetBrightness(m_localstate.Brightness);

            // The answer arrives as a "virtual_time" message from "zsg" and is handled in
            // ZSGMessageReceived.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
        }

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

            // Without this check, the next line would throw a NullReferenceException if vbHaltV is
            // not set.
            if (vbHaltV == null) return;

            vbHaltV.BackColor = ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(inverse);
        }

        public override bool ShowStatusLine
        {
            get { return true; }
        }

        private void m_mvb_MVBEvent(MVB.MVBPackage package)
        {
            // Both names are lower-cased, so matching ignores case. Any other target is dropped
            // below.
            string source = package.Source.ToLower();
            string target = package.Target.ToLower();

            if (target != "broadcast"
                && target != "mfd"
                && target != "ccd"
                && target != "tdd") return;
            try
            {
                // A "tdd" target passes the filter above but matches neither branch, so it has no
                // effect.
                if (target == "broadcast" && source == "fis")
                    FISReceived(package);
                else if (target == "broadcast" || target == "mfd" || target == "ccd")
                {
                    if (source == "zsg")
                        ZSGMessageReceived(package);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void FISReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "fis_stop_et42x":

                    string countstr = (string)package.Data;
                    int count = 0;

                    // An integer other than the two extremes is ignored, and so is the label. For
                    // example, "7" parses but changes nothing. Text that does not parse is shown
                    // as the stop name.
                    if (int.TryParse(countstr, out count))
                    {
                        // int.MaxValue undoes one Up step and int.MinValue undoes one Down step.
                        if (count == int.MaxValue)
                            pos--;
                        else if (count == int.MinValue)
                            pos++;
                    }
                    else
                    {
                        // Only the label update goes through Utils.ExecuteThreadSafe. The counter
                        // changes above run directly on the event's thread.
                        Utils.ExecuteThreadSafe(this, () =>
                            {
                                vbHaltV.Value = (string)package.Data;
                            });
                    }
                    break;
            }
        }

        private void ZSGMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "virtual_time":
                    {
                        // If Data is not a DateTime, the cast throws and the error reaches the
                        // catch in m_mvb_MVBEvent.
                        DateTime virtualTime = (DateTime)package.Data;
                        heading.SetDateTime(
                            virtualTime.ToShortDateString(),
                            virtualTime.ToLongTimeString());
                    }
                    break;
            }
        }

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B0:
                    FirePerformActionEvent(
                        "SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild).ToString(), true);
                    break;
                case ButtonType.Up:
                    // The counter changes before the request is sent. For example, pos 0 becomes
                    // 1, and "1" is sent to "fis".
                    pos++;
                    SendData("fis_get_stop_et42x", pos + "", "fis");
                    break;
                case ButtonType.Down:
                    pos--;
                    SendData("fis_get_stop_et42x", pos + "", "fis");
                    break;
                case ButtonType.C: // zurück
                    FireReturnToLastControl();
                    break;
                case ButtonType.E: // übernehmen
                    // Sends the position counter, not the text shown in vbHaltV.
                    SendData("fis_set_new_stop_et42x", pos + "", "fis");
                    FireReturnToLastControl();
                    break;
                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true);
                    break;
                case ButtonType.V_EQ_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, false);
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, true);
                    break;
                case ButtonType.Brightness:
                case ButtonType.Inverse:
                    FireFireButtonEvent(type);
                    break;
                default:
                    break;
            }
        }

        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Returns ten entries, and only the last one has text ("G").
            return new List<Tuple<string, string, string>>(10)
                {
                    new Tuple<string,string,string>("", "",""),
                    new Tuple<string,string,string>("", "",""),
                    new Tuple<string,string,string>("", "",""),
                    new Tuple<string,string,string>("", "",""),
                    new Tuple<string,string,string>("", "",""),
                    new Tuple<string,string,string>("", "",""),
                    new Tuple<string,string,string>("", "",""),
                    new Tuple<string,string,string>("", "",""),
                    new Tuple<string,string,string>("", "",""),
                    new Tuple<string,string,string>("G", "","")
                };
        }
    }
}
