/*
 * Shows the train data in effect and the train protection status, filling its labels from bus
 * packages. The constructor subscribes m_mvb_MVBEvent and then requests the virtual time, the data
 * block, the working mode and the DSK state. Replies fill the labels directly or through
 * SetLZBDataBlock, and vtime is drawn as clock and date on each paint. Button_Pressed turns keys
 * into module switch requests, and Dispose removes the bus subscription.
 */
using System;
using System.Collections.Generic;
using GALRAVIO.MVB;
using System.Windows.Forms;
using System.Drawing;
using GALRAVIO.MMIBR185;
using GALRAVIO.MVBDevice;
using Microsoft.CSharp;

namespace GALRAVIO.MMIBR185.Modules {
    /// <summary>
    /// ES64F_LZB_Zugdaten-Control
    /// </summary>
	public partial class ES64U2_Eingabe : GALRAVIO_EControl, DoesNotCoverLargeTaurusButtons {
        private bool inverse_display;
        /// <summary>
        /// Last virtual time taken from a broadcast package; it holds the default DateTime until
        /// the first one arrives, and Paint draws from it.
        /// </summary>
        private DateTime vtime;
        private Lokdaten lokdaten;

        /// <summary>
        /// Konstruktor für neuen Konfigurations-Dialog. Wird über Reflection aufgerufen.
        /// </summary>
        /// <param name="mvb"></param>
        /// <param name="localstate"></param>
        public ES64U2_Eingabe(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, Lokdaten lokdaten)
            : base(mvb, localstate)
        {
            //
            // Erforderlich für Windows Form-Designer-Unterstützung
            //
            InitializeComponent();
            this.lokdaten = lokdaten;
            
            // The handler is attached before the requests below are sent, so replies to them reach
            // m_mvb_MVBEvent.
            ce = mvb;
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
            
            SetBrightness(m_localstate.Brightness);
            
            this.Paint += new PaintEventHandler(Traxx2_LZB_Zugdaten_Paint);

            // These placeholder texts stay until the matching reply arrives: the status until
            // lzb_at_work, the data source until lzb_data_block.
            b_Status.Font = new Font("Arial", 14, FontStyle.Bold);
            b_Status.Value = "Unbekannter LZB-Zustand";
            b_Zugdatenquelle.Value = "";

            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestData("request_lzb_data_block", "lzb_pzb");
            RequestData("request_lzb_at_work", "lzb_pzb");
            RequestData("REQUEST_DSK_STATE", "zsg");
        }

        public override void Dispose()
        {
            // Clearing ce after unsubscribing makes a second Dispose skip this step; removing with
            // a new delegate works because delegates compare by target and method.
            if (ce != null)
            {
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }
 	         base.Dispose();
        }
       
        /// <summary>
        /// Zeichnet den DMI nach Bedarf neu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Zeichen-Informationen</param>
        void Traxx2_LZB_Zugdaten_Paint(object sender, PaintEventArgs e)
        {
            // Scaling comes first so the fixed coordinates passed to the clock drawing are
            // transformed by it.
            e.Graphics.ScaleTransform(cf, cg);

            Clock.DrawDigitalUhr(e.Graphics, vtime, textColor, DisplayType.FSM_Traxx, new Point(548, 110), Color.DimGray,
                Color.WhiteSmoke, inverse_display);
            Clock.DrawDatum(e.Graphics, vtime, textColor, DisplayType.FSM_Traxx, Color.DimGray, Color.WhiteSmoke, inverse_display, false);
        }

        /// <summary>
        /// Reagiert, wenn ein neues Daten-Paket eingetroffen ist.
        /// </summary>
        /// <param name="package"></param>
        private void m_mvb_MVBEvent(MVBPackage package)
        {
            if (package.Target == "broadcast")
            {
                // Storing the time and invalidating makes the Paint handler redraw clock and date.
                if (package.ID == "virtual_time")             //Uhrzeit ist da, dann Puffer synchronisieren...
                {
                    vtime = (DateTime)package.Data; //Als SystemTime auswerten
                    this.Invalidate();
                }
            }

            // Only packages addressed to this control's full type name and sent from lzb_pzb are
            // handled here; the ID is matched case-insensitively.
            if (package.Target == this.GetType().ToString() && package.Source == "lzb_pzb")
            {
                switch (package.ID.ToLower())
                {
                    case "lzb_data_block":
                        SetLZBDataBlock((string)package.Data);
                        break;
                    case "lzb_at_work":
                        // bool.Parse accepts only true or false in any letter case; any other text
                        // throws FormatException.
                        if (bool.Parse((string)package.Data))
                            b_Status.Value = "LZB-Betrieb";
                        else
                            b_Status.Value = "Indusi";
                        break;
                    default: break;
                }
            }

            if (package.Source == "zsg" && package.ID == "new_dsk_state")
            {
                // Visibility is changed through ExecuteThreadSafe; true shows the "DSK gesperrt"
                // label, which starts hidden, and the package target is not checked here.
                EBuLaTools.Utils.ExecuteThreadSafe(this, () => { b_DSK.Visible = (bool)package.Data; });
            }            
        }

        /// <summary>
        /// Expects at least five space-separated fields in a fixed order; for example "100 150 500
        /// 160 2" gives BRA 100, BRH 150, ZL 500, VMZ 160 and the text for source 2. Fewer fields
        /// throw IndexOutOfRangeException, and doubled spaces create empty fields that shift the
        /// rest.
        /// </summary>
        private void SetLZBDataBlock(string data)
        {
            string[] sdata = data.Split(' ');
            
            b_BRA.Value = sdata[0];
            b_BRH.Value = sdata[1];
            b_ZL.Value = sdata[2];
            b_VMZ.Value = sdata[3];

            // A non-integer fifth field throws FormatException; integers outside 0 to 3 leave the
            // previous source text in place.
            int init = int.Parse(sdata[4]);
            switch (init)
            {
                case 0:
                    b_Zugdatenquelle.Value = "Unbekannt";
                    break;
                case 1:
                    b_Zugdatenquelle.Value = "Zugdaten aus Eingabedaten";
                    break;
                case 2:
                    b_Zugdatenquelle.Value = "Zugdaten aus Grunddaten";
                    break;
                case 3:
                    b_Zugdatenquelle.Value = "Zugdaten aus Zusidaten";
                    break;
            }
        }

        public override bool ShowStatusLine
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Returns ten entries, one per softkey slot in order, each giving up to three text lines;
        /// empty strings leave a slot blank.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            return new List<Tuple<string, string, string>>(10)// Liste erstellen
			{ 
				new Tuple<string, string, string>("ZDE", "", ""), //Slot 0
				new Tuple<string, string, string>("Zug-/", "Tfzf-Nr.", ""),
				new Tuple<string, string, string>("Datum", "Zeit", ""),
				new Tuple<string, string, string>("", "", ""),

				new Tuple<string, string, string>("Vor-", "heiz.", ""), //Slot 4
				new Tuple<string, string, string>("Syst.-", "ums.", ""),
				new Tuple<string, string, string>("", "", ""),
				new Tuple<string, string, string>("DSK", "K", ""), //Slot 7


				new Tuple<string, string, string>("Prüf-", "lauf", ""), //Slot 8
				new Tuple<string, string, string>("G", "", "")
			};
        }

        /// <summary>
        /// Reagiert auf einen Tastendruck
        /// </summary>
        /// <param name="type">Die Schaltfläche, welche gedrückt wurde.</param>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                // B1 and B9 open the same data entry module; the tuple's bool false starts it in
                // Leer mode and true in Pruefen mode, as mapped by its constructor.
                case ButtonType.B1:
                    this.FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ES64U2_LZB_Zugdateneingabe).ToString(), true, new Tuple<bool, Lokdaten>(false, lokdaten));
                    break;
                case ButtonType.B2:
                    this.FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ES64U2_Zug_Tfzf_Nummer).ToString(), true);
                    break;
                case ButtonType.B6:
                    this.FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ES64U2_Systemumschaltung).ToString(), true);
                    break;
                case ButtonType.B8:
                    this.FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ES64U2_DSK).ToString(), true);
                    break;
                case ButtonType.B9:
                    this.FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ES64U2_LZB_Zugdateneingabe).ToString(), true, new Tuple<bool, Lokdaten>(true, lokdaten));
                    break;
                // B0 and C close this control; the keys below are passed on for handling
                // elsewhere, and all others are ignored.
                case ButtonType.B0:
                case ButtonType.C:
                    FireRemoveControl();
                    break;
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
                default: break;
            }
        }
	}
}
