/*
 * Shows a small overlay with the set train data: a train number, an ETCS row and an LZB/PZB row,
 * plus a status line and a fault line. The constructor subscribes to MVB events and then requests
 * the train-control data and both data blocks. Incoming packages addressed to "mfd" update the
 * train number. Packages addressed to this control's type name are routed by source to a parser
 * that splits a space-separated payload into the BRST, BRH, ZL and VMZ of the matching row.
 * Dispose unsubscribes, and the status and fault setters recolour their boxes, with the fault
 * colour also depending on showErrorBG.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.MVB;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class ES64F4_EingestellteZugdaten : GALRAVIO_EControl, IsSmallOverlayControl, ShowsStatusAndErrorMessages
    {

        private Color GALRAVIO_BLUE;
        private Color GALRAVIO_ORANGE;

        /// <summary>
        /// Applied in the constructor after InitializeComponent, so the width of 303 overrides the
        /// designer's 304.
        /// </summary>
        private Size initialSize = new Size(303, 263);
        private Point initialLocation = new Point(326, 1);
        private bool showErrorBG = true;

        public ES64F4_EingestellteZugdaten(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE) :base(mvb, localstate)
        {
            InitializeComponent();
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            this.Size = initialSize;
            this.Location = initialLocation; 
            
            // The handler is attached before the requests below are sent, so any reply raised
            // through MVBEvent is received.
            ce = mvb;
            ce.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            // Clearing both lines replaces the designer placeholders "<STATUS>" and "St in
            // XXX/YYYY" and gives both boxes the control's own colours.
            SetErrorMessage("");
            SetStatusMessage("");

            RequestData("request_traincontrol_data", "etcs");
            RequestData("request_etcs_data_block", "etcs");
            RequestData("request_lzb_data_block", "lzb_pzb");
        }

        public override void Dispose()
        {
            if (ce != null)
            {
                // A new delegate instance still detaches the handler, because delegate equality
                // compares target and method; nulling ce makes a second Dispose skip this block.
                ce.MVBEvent -= new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }
            base.Dispose();
        }

        private void m_mvb_MVBEvent(MVBPackage package)
        {
            if (package.Target == "mfd")
            {
                if (package.ID == "new_train_number")
                {
                    string zugnr = (string)package.Data;
                    // A null or empty number falls back to the same dashes the designer sets.
                    if (string.IsNullOrEmpty(zugnr))
                        vb_Zugnummer.Value = "------";
                    else
                        vb_Zugnummer.Value = zugnr;
                }
            }
            else if (package.Target == this.GetType().ToString())
            {
                if (package.Source == "etcs")
                {
                    // Lower-casing makes the ID match case-insensitive; an unlisted ID is ignored.
                    switch (package.ID.ToLower())
                    {
                        case "etcs_data_block":
                            SetETCSDataBlock((string)package.Data);
                            break;
                    }
                }
                else if (package.Source == "lzb_pzb")
                {
                    switch (package.ID.ToLower())
                    {
                        case "lzb_data_block":
                            // Only this update is run through ExecuteThreadSafe with this control.
                            EBuLaTools.Utils.ExecuteThreadSafe(this, () => { SetLZBDataBlock((string)package.Data); });
                            break;
                        case "lzb_at_work":
                            switch ((string)package.Data)
                            {
                                case "Aus":
                                    break;
                                case "Indusi":
                                    break;
                                case "LZB":
                                    break;
                                case "CIR-ELKE":
                                    break;
                            }
                            break;
                    }
                }
            }
        }

        private void SetETCSDataBlock(string data)
        {
            if (string.IsNullOrEmpty(data))
                return;

            string[] values = data.Split(' ');
            // For "R 150 600 160", BRST becomes "P/R", BRH "150", ZL "600" and VMZ "160"; any
            // other first token, including an empty one, gives "G".
            if (values[0] == "R" || values[0] == "P")
                ES64F4_Zugdaten_ETCS.BRST = "P/R";
            else
                ES64F4_Zugdaten_ETCS.BRST = "G";

            // At least four tokens are required, or the indexing throws; two spaces in a row
            // produce an empty token that shifts the later fields.
            ES64F4_Zugdaten_ETCS.BRH = values[1];
            ES64F4_Zugdaten_ETCS.ZL = values[2];
            ES64F4_Zugdaten_ETCS.VMZ = values[3];
        }

        private void SetLZBDataBlock(string data)
        {
            // As with the ETCS block, a null or empty payload is ignored; four tokens are
            // required, and the first token is shown as is, without
            // mapping.
            if (string.IsNullOrEmpty(data))
                return;

            string[] values = data.Split(' ');            
            
            ES64F4_Zugdaten_LZB_PZB.BRST = values[0];
            ES64F4_Zugdaten_LZB_PZB.BRH = values[1];
            ES64F4_Zugdaten_LZB_PZB.ZL = values[2];
            ES64F4_Zugdaten_LZB_PZB.VMZ = values[3];

        }

        /// <summary>
        /// Pads on the left until the length reaches digits, e.g. ("7", 3) gives "007"; longer
        /// values are returned unchanged.
        /// </summary>
        private string AddLeedingZero(string value, int digits)
        {
            while (value.Length < digits)
                value = "0" + value;

            return value;
        }

        public override bool ShowStatusLine
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// A tuple's position in the list is its softkey slot; only slots 0, 1 and 9 carry a label.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            return new List<Tuple<string, string, string>> 
				{
                    new Tuple<string, string, string>("Tf-Nr.", "", ""),
                    new Tuple<string, string, string>("Zug-Nr.", "", ""),
                    new Tuple<string, string, string>("", "", ""),
                    new Tuple<string, string, string>("", "", ""),
                    new Tuple<string, string, string>("", "", ""),
                    new Tuple<string, string, string>("", "", ""),
                    new Tuple<string, string, string>("", "", ""),
                    new Tuple<string, string, string>("", "", ""),
                    new Tuple<string, string, string>("", "", ""),
					new Tuple<string,string,string> ("G", "", ""),
				};
        }

        /// <summary>
        /// B0 removes the overlay, C returns to the previous control, and the five keys listed last
        /// are passed on; every other button is ignored.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B0:
                    FireRemoveControl();
					return;
				case ButtonType.C:
					FireReturnToLastControl();
					return;
				case ButtonType.ST:				
				case ButtonType.V_GR_0:
				case ButtonType.V_EQ_0:
				case ButtonType.Inverse:
				case ButtonType.Brightness:
						FireFireButtonEvent(type);
						return;	
            }
        }
             

        public void SetStatusMessage(string msg)
        {
            vB_Status.Value = msg;

            // Tests the stored Value rather than msg: empty gets the control's colours, anything
            // else white-smoke text on blue.
            if (string.IsNullOrEmpty(vB_Status.Value))
            {
                vB_Status.BackColor = this.BackColor;
                vB_Status.ForeColor = this.ForeColor;
            }
            else
            {
                vB_Status.BackColor = GALRAVIO_BLUE;
                vB_Status.ForeColor = Color.WhiteSmoke;
            }
        }

        public void SetStatusMessage2(string msg)
        {
            // nicht implementiert
        }

        public void SetErrorBackground(bool showBG)
        {
            // Only affects the colours while the fault line holds text.
            showErrorBG = showBG;
            UpdateErrorBackground();            
        }

        public void SetErrorMessage(string msg)
        {
            // "XXX" becomes "St in XXX"; null or empty clears the line.
            if (string.IsNullOrEmpty(msg))
                vB_Stoerung.Value = "";
            else
                vB_Stoerung.Value = "St in "+msg;

            UpdateErrorBackground();
        }

        public void SetErrorMessageAck()
        {
            // "St" is not empty, so the box stays highlighted when showErrorBG is set.
            vB_Stoerung.Value = "St";
            UpdateErrorBackground();
        }

        private void UpdateErrorBackground()
        {
            // Empty fault text always takes the control's colours, whatever showErrorBG holds.
            if (string.IsNullOrEmpty(vB_Stoerung.Value))
            {
                vB_Stoerung.BackColor = this.BackColor;
                vB_Stoerung.ForeColor = this.ForeColor;
                return;
            }

            if (showErrorBG)
            {
                vB_Stoerung.BackColor = GALRAVIO_ORANGE;
                vB_Stoerung.ForeColor = Color.Black;
            }
            else
            {
                vB_Stoerung.BackColor = this.BackColor;
                vB_Stoerung.ForeColor = this.ForeColor;
            }

        }
    }
}
