/*
 * Shows the main data screen: speed, battery voltage, mileage and the status boxes that are built
 * in the designer part. The full constructor sets starting colours and values, subscribes
 * mvb_MVBEvent to the bus, then sends ZSG requests whose answers arrive back through that handler.
 * The handler picks a branch by package Target and Source, then by ID, and writes the data into
 * the value boxes through the three Set helpers. Dispose detaches the handler again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using GALRAVIO.MVB;

using NLog;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class Traxx2_Hauptdaten : GALRAVIO_EControl
    {
        /// <summary>
        /// Colour for the "on/up" state in the Set helpers; the parameterless constructor leaves it
        /// at its default value.
        /// </summary>
        private Color GALRAVIO_BLUE;
        private DIAGNOSEState localstate;

        /// <summary>
        /// Only builds the controls, with no bus subscription, no requests, no colours and a null
        /// localstate.
        /// </summary>
        public Traxx2_Hauptdaten()
        {
            InitializeComponent();
        }

        public Traxx2_Hauptdaten(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate)
        {
            InitializeComponent();

            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.localstate = localstate;

            heading1.SetCenterText("Maske Hauptdaten");

            vb_HBU1.BackColor = GALRAVIO_BLUE;
            vb_HBU2.BackColor = GALRAVIO_BLUE;

            vb_SR1.BackColor = GALRAVIO_BLUE;
            vb_SR2.BackColor = GALRAVIO_BLUE;

            vb_F1.BackColor = GALRAVIO_BLUE;
            vb_F2.BackColor = Color.Gold;

            // 15 kv schütz (zugsammelschiene)
            vb_15kV.BackColor = GALRAVIO_BLUE;

            // 25 kv schütz
            vb_25kV.BackColor = Color.Gold;

            // Starting state before any bus answer arrives: main switch on, pantograph up, and
            // train bus on unless localstate.cargoTrain is set.
            SetHS(true);
            SetZS(!localstate.cargoTrain);
            SetSA(true);			


            // The handler must be attached before the requests below, so that their answers are
            // not missed.
            mvb.MVBEvent += new MVB.MVB.MVBEventHandler(mvb_MVBEvent);

			// ZSG-Daten anfordern
            RequestZSGData("REQUEST_KILOMETRAGE");		// Kilometer
            RequestZSGData("REQUEST_SPEED");			// Geschwindigkeit
            RequestZSGData("REQUEST_VIRTUAL_TIME");		// aktuelle Zeit

            RequestZSGData("REQUEST_HAUPTSCHALTER");
            RequestZSGData("REQUEST_STROMABNEHMER_OBEN");
        }

        public override void Dispose()
        {
            // Removes the handler and nulls ce before base.Dispose, so later bus events no longer
            // reach disposed controls.
            if (ce != null)
            {
                // Nullen, um MVB endgültig zu trennen
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(mvb_MVBEvent);
                ce = null;
            }
            
            base.Dispose();
        }

        private void mvb_MVBEvent(MVBPackage package)
        {
            // This branch is checked first, so a broadcast from "tcp" never reaches the broadcast
            // cases below.
            if (package.Target == "broadcast" && package.Source == "tcp")
            {
                switch (package.ID)
                {
                    case "1":   // Geschwindigkeit
                        // Parses and formats with the current culture; for example 12.34 is shown
                        // as "12.3 km/h".
                        vb_Geschwindigkeit.Value = String.Format("{0:0.0}", Convert.ToSingle((String)package.Data)) + " km/h";
                        break;
                }
            }
            else if (package.Target == "broadcast")
            {
                switch (package.ID)
                {
                    case "virtual_time":
                        // Die aktuelle Zeit wird in der Kopfzeile der Maske angezeigt
                        DateTime vtime = (DateTime)package.Data;

                        heading1.SetDateTime(vtime.ToLongDateString(), vtime.ToLongTimeString());
                        break;

                    case "kilometrage":
                        vb_Laufleistung.Value = (string)package.Data + " km";
                        break;
                }
            }
            else if (package.Target == this.GetType().ToString())
            {
                switch (package.ID)
                {
                    case "HAUPTSCHALTER":
                        SetHS(Boolean.Parse(((String)package.Data)));
                        // The train bus box follows the main switch but stays "AUS" for cargo
                        // trains. Boolean.Parse throws on any text other than true or false.
                        SetZS(Boolean.Parse(((String)package.Data)) && !localstate.cargoTrain);
                        break;

                    case "STROMABNEHMER_OBEN":
                        SetSA(Boolean.Parse(((String)package.Data)));
                        break;
                }
            }
        }




        public override bool ShowStatusLine
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns ten softkey labels, each split into three text lines; unused keys get empty
        /// strings.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            return new List<Tuple<string, string, string>>(10)
            { 
                new Tuple<string, string, string>(@"Prozess", "","" ),
                new Tuple<string, string, string>(@"WD", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>(@"Ausrüst", "status",""),
                new Tuple<string, string, string>(@"Prü-", "fen", ""),
                new Tuple<string, string, string>(@"G", "", "")
            };
        }

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                // B0 and C both leave this screen the same way.
                case ButtonType.B0:
                case ButtonType.C:
                    // Zurück zur vorherigen Bedienoberfläche ohne das Fenster zu schließen
                    FireRemoveControl();
                    break;

                // Funktionstasten
                case ButtonType.ST:
                // These keys are passed on unchanged; every other key is ignored here.
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);

                    break;
            }
        }

        /// <summary>
        /// True shows "EIN" on the blue colour, false shows "AUS" on gold; SetSA and SetZS use the
        /// same colour rule.
        /// </summary>
        private void SetHS(bool value)
        {
            vb_HS.Value = (value == true ? "EIN" : "AUS");
            vb_HS.BackColor = (value == true ? GALRAVIO_BLUE : Color.Gold);
        }

        private void SetSA(bool value)
        {
            vb_SA.Value = (value == true ? "OBEN" : "UNTEN");
            vb_SA.BackColor = (value == true ? GALRAVIO_BLUE : Color.Gold);
        }

        private void SetZS(bool value)
        {
            vb_ZS.Value = (value == true ? "EIN" : "AUS");
            vb_ZS.BackColor = (value == true ? GALRAVIO_BLUE : Color.Gold);
        }
    }
}
