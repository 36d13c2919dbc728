/*
 * Lists faults in a table and opens the remedy screen for the selected row. The constructor
 * subscribes to bus events, requests the virtual time and the fault list from zsg, and hooks the
 * table's line change event. m_mvb_MVBEvent then loads error_listObj and error_listObj_pass
 * replies into the table and copies virtual_time broadcasts into the heading clock. Cursor keys
 * move the table selection, whose handler updates the line counter, and the V_EQ_0 and V_GR_0 keys
 * ask for a switch to Traxx2_StoerungAbhilfe with the selected fault.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRAVIO.MVBDevice;
using System.Drawing;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class Traxx2_StoerungListe : GALRAVIO_EControl
    {
        #region Definition

        /// <summary>
        /// Bus reference kept for unsubscribing. Dispose clears it, so a second call skips the
        /// removal.
        /// </summary>
        private GALRAVIO.MVB.MVB m_mvb;

        #endregion

        #region Konstruktor

        public Traxx2_StoerungListe()
        {
            InitializeComponent();
        }

        public Traxx2_StoerungListe(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate)
        {
            InitializeComponent();

            this.m_mvb = mvb;
            this.m_mvb.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            this.heading1.SetCenterText("Störungsübersicht");
            // Placeholder counter until the table reports its first line change.
            this.heading1.SetRightText("Zeile: 1/1");

            table.SelectedLineChangedEvent += table_SelectedLineChangedEvent;

            // The list arrives later as an error_listObj package, handled in m_mvb_MVBEvent.
            RequestData("error_listObj", "zsg");
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Handles other cleanup tasks.
        /// </summary>
        public override void Dispose()
        {
            // Both subscriptions made in the constructor are removed before base.Dispose runs.
            table.SelectedLineChangedEvent -= table_SelectedLineChangedEvent;
            if (this.m_mvb != null)
            {
                this.m_mvb.MVBEvent -= new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                this.m_mvb = null;
            }
            base.Dispose();
        }

        #endregion

        private void table_SelectedLineChangedEvent(int lineNumber, int lineCount)
        {
            // lineNumber is zero-based, so index 2 of 5 lines gives "Zeile: 3/5".
            this.heading1.SetRightText("Zeile: " + (lineNumber + 1) + "/" + lineCount);
            // Every line change sets the code field to "Fehlercode: 0000", replacing the initial
            // text.
            this.vB_Fehlercode.Value = "Fehlercode: 0000";
        }

        #region EventHandler

        private void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {
            // Any zsg package is checked by ID; only broadcasts from other sources can reach the
            // virtual_time branch.
            if (package.Source == "zsg")
            {
                switch (package.ID)
                {
                    case "error_listObj":
                        // Both IDs carry a List of Stoerung and differ only in the flag passed to
                        // SetTable.
                        this.table.SetTable((List<Stoerung>)package.Data, false);
                        break;
                    case "error_listObj_pass":
                        this.table.SetTable((List<Stoerung>)package.Data, true);
                        break;
                }
            }
            else if (package.Target == "broadcast" && package.ID == "virtual_time")
            {
                DateTime now = (DateTime)package.Data;
                this.heading1.SetDateTime(now.ToLongDateString(), now.ToLongTimeString());
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Determines whether to show the statusline or not
        /// </summary>
        public override bool ShowStatusLine
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Liefert den Text der Softkeys
        /// </summary>
        /// <returns></returns>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            return new List<Tuple<string, string, string>> {
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("G", "", ""),
            };
        }

        /// <summary>
        /// Tastenverarbeitung
        /// </summary>
        /// <param name="type">Tastenart</param>
        public override void Button_Pressed(ButtonType type)
        {
            // C and B0 both close the screen, E and ST reload the list instead of being forwarded,
            // and Inverse and Brightness are passed up.
            switch (type)
            {
                case ButtonType.Down:
                    table.CursorDown();
                    break;
                case ButtonType.Up:
                    table.CursorUp();
                    break;
                case ButtonType.C:
                    FireRemoveControl();
                    break;
                case ButtonType.E:
                case ButtonType.ST:
                    RequestData("error_listObj", "zsg");
                    break;
                case ButtonType.V_EQ_0:
                    // typeof(...).ToString() yields the namespace-qualified name
                    // GALRAVIO.MMIBR185.Modules.Traxx2_StoerungAbhilfe. The tuple of the selected
                    // fault and false matches that screen's Tuple constructor and opens its v=0
                    // view.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(Traxx2_StoerungAbhilfe).ToString(),
                            true, new Tuple<Stoerung, bool>(table.GetSelectedValue(), false));
                    break;
                case ButtonType.V_GR_0:
                    // Same switch with true, which opens the v>0 view.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(Traxx2_StoerungAbhilfe).ToString(),
                            true, new Tuple<Stoerung, bool>(table.GetSelectedValue(), true));
                    break;
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
                case ButtonType.B0:
                    FireRemoveControl();
                    break;
            }
        }

        public override void SetScale(float x, float y)
        {
            base.SetScale(x, y);
            // Both factors go to the table as one PointF.
            table.SetScale(new PointF(x, y));
        }


        #endregion
    }
}
