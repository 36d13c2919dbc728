/*
 * Shows the LZB train data received over the MVB bus (four values, a data-source line, the LZB
 * working state and a DSK notice) and draws a clock from the broadcast virtual time. The
 * constructor subscribes to MVB events and then requests the virtual time and the LZB working
 * state. A reply naming a running state makes the handler request the data block and the DSK
 * state, and their replies fill the display. The text in b_Status is also shared state:
 * GetSoftkeyText and Button_Pressed compare it with "Abgeschaltet" to decide which softkey labels
 * appear and which keys act. Dispose unsubscribes from the bus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// GALRAVIO-Eingabemodul, in dem die von der DEA gesendeten
    /// LZB-Zugdaten angezeigt werden.
    /// </summary>
    public partial class BR145_146_LZB_Zugdaten : GALRAVIO_EControl
    {
        /// <summary>
        /// Last broadcast virtual time drawn by the Paint handler; it holds DateTime's default
        /// until the first "virtual_time" package arrives.
        /// </summary>
        private DateTime vtime;
        /// <summary>
        /// Passed as the inverse flag to both clock-drawing calls in the Paint handler.
        /// </summary>
        private bool inverse_display = false;
        /// <summary>
        /// Forwarded with the ZDE and Prüfen navigation requests; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        private Lokdaten lokdaten;

        #region services

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="BR145_146_LZB_Zugdaten"/>.
        /// Dieser Standard-Konstruktor wird benötigt,
        /// damit der Designer und das serialiserulungsinterface
        /// funktionieren.
        /// </summary>
        public BR145_146_LZB_Zugdaten()
        {
            // Only builds the controls: without the bus subscription, no data ever reaches this
            // instance.
            InitializeComponent();
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="BR145_146_LZB_Zugdaten"/>-Klasse
        /// unter Verwendung des angegebenen MVB und LocalStates.
        /// </summary>
        /// <param name="mvb">The mvb.</param>
        /// <param name="localstate">The localstate.</param>
        public BR145_146_LZB_Zugdaten(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, Lokdaten lokdaten)
            : base(mvb, localstate)
        {
            InitializeComponent();
            this.lokdaten = lokdaten;

            // The bus is kept in ce so that Dispose can detach the same handler later.
            ce = mvb;
            // Subscribing before the requests below ensures that their replies reach
            // m_mvb_MVBEvent.
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            SetBrightness(m_localstate.Brightness);

            this.Paint += Traxx2_LZB_Zugdaten_Paint;

            // Replaces the designer's 14.25 pt font with 14 pt; the status text stays "Unbekannter
            // LZB-Zustand" until an "lzb_at_work" reply arrives.
            b_Status.Font = new System.Drawing.Font("Arial", 14F, FontStyle.Bold);
            b_Status.Value = "Unbekannter LZB-Zustand";
            // Clears the designer placeholder text, so no source line shows before a data block
            // arrives.
            b_Zugdatenquelle.Value = "";

            RequestZSGData("REQUEST_VIRTUAL_TIME");

            // The reply to this request drives everything else: its state decides whether the data
            // block and the DSK state are requested.
            RequestData("request_lzb_at_work", "lzb_pzb");
        }

        /// <summary>
        /// Releases resources used by this control.
        /// Performs the final cleanup before the control is reclaimed by
        /// garbage collection.
        /// </summary>
        public override void Dispose()
        {
            // Setting ce to null after unsubscribing makes a second Dispose call skip this block.
            // Removing a new delegate works because delegates for the same method and target
            // compare equal.
            if (ce != null)
            {
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }

            base.Dispose();
        }

        #endregion

        #region service methods

        /// <summary>
        /// Event Handler zum Zeichnen
        /// </summary>
        private void Traxx2_LZB_Zugdaten_Paint(object sender, PaintEventArgs e)
        {
            // Skalierung berücksichtigen
            e.Graphics.ScaleTransform(cf, cg);

            // The scale transform applied above lets these fixed positions, such as (548, 110),
            // work in unscaled design units.
            Clock.DrawAnalogUhrET42x(e.Graphics, vtime, textColor, DisplayType.Traxx_2_3_MFA, new Point(548, 110), Color.DimGray, Color.WhiteSmoke, inverse_display);
            Clock.DrawDatum(e.Graphics, vtime, textColor, DisplayType.Traxx_2_3_MFA, Color.DimGray, Color.WhiteSmoke, inverse_display, true);
        }

        /// <summary>
        /// Event-Handler für empfangene MVB-Datenpakete
        /// </summary>
        /// <param name="package"></param>
        private void m_mvb_MVBEvent(MVBPackage package)
        {
            // Broadcast packages are accepted from any source, and only "virtual_time" is handled;
            // Invalidate triggers a repaint of the clock with the new time.
            if (package.Target == "broadcast")
            {
                switch (package.ID)
                {
                    case "virtual_time":
                        {
                            vtime = (DateTime)package.Data;
                            Invalidate();
                        }
                        break;
                }
            }
            else
            {
                // Addressed packages count only if the target equals this control's full type name
                // and the source is "lzb_pzb"; here the ID is compared case-insensitively, unlike
                // the broadcast switch.
                if (package.Target == this.GetType().ToString() && package.Source == "lzb_pzb")
                {
                    switch (package.ID.ToLower())
                    {
                        case "lzb_data_block":
                            // Parsing and display run through ExecuteThreadSafe on the control's
                            // thread.
                            EBuLaTools.Utils.ExecuteThreadSafe(this, () => { SetLZBDataBlock((string)package.Data); });
                            break;
                        case "lzb_at_work":
                            // An unrecognised state string leaves the status unchanged. "Aus"
                            // requests no further data, and its status text "Abgeschaltet" later
                            // blocks most softkeys.
                            switch ((string)package.Data)
                            {
                                case "Aus":
                                    b_Status.Value = "Abgeschaltet";
                                    // The softkey labels depend on b_Status, so the change event
                                    // lets them be rebuilt via GetSoftkeyText.
                                    FireButtonChangedEvent();
                                    break;
                                case "Indusi":
                                    b_Status.Value = "Indusi";
                                    FireButtonChangedEvent();
                                    // Each running state (Indusi, LZB, CIR-ELKE) requests the same
                                    // two follow-ups.
                                    RequestData("request_lzb_data_block", "lzb_pzb");
                                    RequestData("REQUEST_DSK_STATE", "zsg");
                                    break;
                                case "LZB":
                                    b_Status.Value = "LZB-Betrieb";
                                    FireButtonChangedEvent();
                                    RequestData("request_lzb_data_block", "lzb_pzb");
                                    RequestData("REQUEST_DSK_STATE", "zsg");
                                    break;
                                case "CIR-ELKE":
                                    b_Status.Value = "LZB-Betrieb (CIR-ELKE)";
                                    FireButtonChangedEvent();
                                    RequestData("request_lzb_data_block", "lzb_pzb");
                                    RequestData("REQUEST_DSK_STATE", "zsg");
                                    break;
                            }
                            break;
                    }
                }
            }
            // This check runs for every package, whatever its target, because it sits outside both
            // branches; true shows the "DSK gesperrt" notice.
            if (package.Source == "zsg" && package.ID == "new_dsk_state")
                EBuLaTools.Utils.ExecuteThreadSafe(this, () => { b_DSK.Visible = (bool)package.Data; });
        }

        /// <summary>
        /// Verarbeitet und zeigt den Zugdaten-Block an
        /// </summary>
        /// <param name="data">zu setzender Zugdatenblock</param>
        private void SetLZBDataBlock(string data)
        {
            // Expects at least five space-separated fields. For example, "150 105 R 160 2" gives
            // BRA "150", BRH "105", ZL "R", VMZ "160" and source 2. Fewer fields throw
            // IndexOutOfRangeException, and double spaces create empty entries that shift the
            // fields.
            string[] values = data.Split(new char[] { ' ' });

            b_BRA.Value = values[0];
            b_BRH.Value = values[1];
            b_ZL.Value = values[2];
            b_VMZ.Value = values[3];

            // A non-numeric fifth field throws FormatException, after the four values have already
            // been shown.
            int source = int.Parse(values[4]);

            // 0 clears the source line; a value outside 0–4 keeps the previous text.
            switch (source)
            {
                case 0:
                    b_Zugdatenquelle.Value = "";
                    break;
                case 1:
                    b_Zugdatenquelle.Value = "Gültige Zugdaten aus Eingabedaten";
                    break;
                case 2:
                    b_Zugdatenquelle.Value = "Gültige Zugdaten aus Grunddaten";
                    break;
                case 3:
                    b_Zugdatenquelle.Value = "Gültige Zugdaten aus Zusidaten";
                    break;
                case 4:
                    b_Zugdatenquelle.Value = "Gültige Zugdaten aus Ersatzdaten";
                    break;
            }
        }

        #endregion

        #region Methodenüberschreibungen von GALRAVIO_EControl...

        /// <summary>
        /// Gibt zurück, ob die Statusleiste beim aktivieren dieses Controls angezeigt werden soll.
        /// </summary>
        public override bool ShowStatusLine
        {
            get { return false; }
        }

        /// <summary>
        /// Always returns ten three-part labels. In the "Abgeschaltet" state only "Zug-Tf-Nr." and
        /// "G" remain, which matches Button_Pressed ignoring ZDE, Lok-DE, DSK and Prüfen in that
        /// state.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            var list = new List<Tuple<string, string, string>>(10);

            if (b_Status.Value == "Abgeschaltet")
            {
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("Zug-", "Tf-Nr.", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("G", "", ""));
            }
            else
            {
                list.Add(new Tuple<string, string, string>("ZDE", "", ""));
                list.Add(new Tuple<string, string, string>("Zug-", "Tf-Nr.", ""));
                list.Add(new Tuple<string, string, string>("Lok", "DE", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("DSK", "K", ""));
                list.Add(new Tuple<string, string, string>("Prü-", "fen", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("G", "", ""));
            }

            return list;
        }

        #endregion

        #region Methoden-Überschreibungen von GALRAVIOControl...

        /// <summary>
        /// Wird aufgerufen, wenn eine Taste gedrückt wurde.
        /// </summary>
        /// <param name="type">Der ID der Taste</param>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                // B0 and C both close this module.
                case ButtonType.B0:  // auf Grunddaten
                case ButtonType.C:
                    FireRemoveControl();
                    break;
                // ZDE and Prüfen send a tuple of mode and lokdaten, while Lok-DE below sends the
                // mode alone, so the target module receives two payload shapes.
                case ButtonType.B1:  // ZDE
                    if(b_Status.Value != "Abgeschaltet")
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_LZB_Zugdateneingabe).ToString(), true, 
                            new Tuple<BR145_146_LZB_ZugdateneingabeData, Lokdaten>(BR145_146_LZB_ZugdateneingabeData.Leer, lokdaten));
                    break;
                case ButtonType.B2:  // Zug-Tf-Nr
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_Zug_Tf_Nummer).ToString(), true);
                    break;
                case ButtonType.B3:  // Lok-DE
                    if (b_Status.Value != "Abgeschaltet")
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_LZB_Zugdateneingabe).ToString(), true, 
                            BR145_146_LZB_ZugdateneingabeData.LokDE);
                    break;
                case ButtonType.B7: // DSK
                    if (b_Status.Value != "Abgeschaltet")
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_DSK).ToString(), true);
                    break;
                case ButtonType.B8:  // Prüfen
                    if (b_Status.Value != "Abgeschaltet")
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_LZB_Zugdateneingabe).ToString(), true, 
                            new Tuple<BR145_146_LZB_ZugdateneingabeData, Lokdaten>(BR145_146_LZB_ZugdateneingabeData.Pruefen, lokdaten));
                    break;
                // These keys go unchanged to the host through FireFireButtonEvent; any key not
                // listed does nothing.
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
            }
        }
        #endregion
    }
}
