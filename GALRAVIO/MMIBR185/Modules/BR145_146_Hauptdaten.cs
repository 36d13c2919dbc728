/*
 * Drives a main-data diagnostic screen: fixed-position value fields show speed, mileage, date/time
 * and the states of the HS, SA and ZS fields. The constructor builds the layout, sets the starting
 * states, subscribes mvb_MVBEvent and then sends five data requests. Incoming packages are sorted
 * by Target and Source: broadcasts update speed, time and kilometrage, and packages addressed to
 * this type update HS, ZS and SA through the Set helpers. Dispose removes the handler again.
 */
using GALRAVIO.MVB;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    public class BR145_146_Hauptdaten : GALRAVIO_EControl
    {
        /// <summary>
        /// Colour for fields in the "Ein"/"oben" state. The Set helpers fall back to Color.Gold for
        /// the other state.
        /// </summary>
        private Color GALRAVIO_BLUE;

        /// <summary>
        /// Kept so that HAUPTSCHALTER replies can use cargoTrain to decide the ZS field.
        /// </summary>
        private DIAGNOSEState localstate;

        private System.ComponentModel.IContainer components = null;
        private Heading_Br145_146 heading1;
        private ValueBevel vb_Geschwindigkeit;
        private ValueBevel vb_Batteriespannung;
        private ValueBevel vb_Laufleistung;
        private ValueBevel vb_F1;
        private ValueBevel vb_HS;
        private ValueBevel vb_F2;
        private ValueBevel vb_SA;
        private ValueBevel vb_SR1;
        private ValueBevel vb_ZS;
        private ValueBevel vb_SR2;
        private ValueBevel vb_01;
        private ValueBevel vb_04;
        private ValueBevel vb_Softwarestand;
        private ValueBevel vb_03;
        private ValueBevel vb_02;
        private ValueBevel valueBevel1;
        private ValueBevel valueBevel2;
        private ValueBevel valueBevel3;
        private ValueBevel valueBevel4;
        private ValueBevel valueBevel5;
        private ValueBevel valueBevel8;
        private ValueBevel valueBevel11;
        private ValueBevel valueBevel12;
        private ValueBevel valueBevel13;
        private ValueBevel valueBevel14;
        private ValueBevel valueBevel15;
        private WinFormsControls.Bevel bevel1;
        private ValueBevel vB_10;

        /// <summary>
        /// Builds only the layout: no subscription, no requests, and GALRAVIO_BLUE stays at its
        /// default, Color.Empty.
        /// </summary>
        public BR145_146_Hauptdaten()
        {
            InitializeComponent();
        }

        public BR145_146_Hauptdaten(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE) : base(mvb, localstate)
        {
            InitializeComponent();

            // Must be assigned before SetHS, SetZS and SetSA run below, because they read this
            // field for the "on" colour.
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.localstate = localstate;

            heading1.SetCenterText("Hauptdaten");

            vb_SR1.OverrideSelectedColor = GALRAVIO_BLUE;
            vb_SR1.Selected = true;
            vb_SR2.OverrideSelectedColor = GALRAVIO_BLUE;
            vb_SR2.Selected = true;
            vb_F1.OverrideSelectedColor = GALRAVIO_BLUE;
            vb_F1.Selected = true;
            vb_F2.OverrideSelectedColor = Color.Gold;
            vb_F2.Selected = true;
            // Starting assumption until replies arrive: HS on, SA up, and ZS on only when
            // cargoTrain is false.
            SetHS(true);
            SetZS(!localstate.cargoTrain);
            SetSA(true);

            // The handler is attached before the requests are sent so that their answers can reach
            // mvb_MVBEvent.
            mvb.MVBEvent += mvb_MVBEvent;
            RequestZSGData("REQUEST_KILOMETRAGE");
            RequestZSGData("REQUEST_SPEED");
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_HAUPTSCHALTER");
            RequestZSGData("REQUEST_STROMABNEHMER_OBEN");

        }

        public override void Dispose()
        {
            // The null check and reset mean a second Dispose call skips the unsubscribe.
            if (ce != null)
            {
                ce.MVBEvent -= mvb_MVBEvent;
                ce = null;
            }
            base.Dispose();
        }

        /// <summary>
        /// Behandelt ein eingehendes Ereignis vom MVB oder der TCP-Verbindung
        /// </summary>
        /// <param name="package">Das gesendete Paket an das Steuergerät</param>
        private void mvb_MVBEvent(MVBPackage package)
        {
            // The tcp broadcast case is tested first, so the next branch only receives broadcasts
            // from other sources.
            if (package.Target == "broadcast" && package.Source == "tcp") //Direkt vom Zusi (z.B. Geschwindigkeit)
            {
                switch (package.ID)
                {
                    case "1": //Geschwindigkeit (Zusi)
                        // The text is parsed as a float and the cast truncates toward zero, e.g.
                        // "87.9" becomes 87 and then "87 km/h".
                        vb_Geschwindigkeit.Value = ((int)Convert.ToSingle((string)package.Data)).ToString() + " km/h";
                        break;
                }
            }
            else if (package.Target == "broadcast") //An alle mit dem MVB Verbundenen
            {
                if (package.ID == "virtual_time") //Aktuelle Zusi-Fahrzeit
                {
                    DateTime datetime = (DateTime)package.Data;
                    heading1.SetDateTime(datetime.ToShortDateString(), datetime.ToLongTimeString());
                }
                else if (package.ID == "kilometrage")
                {
                    vb_Laufleistung.Value = (string)package.Data + " km";
                }
            }
            else if (package.Target == this.GetType().ToString()) //Antwort auf Anfragen
            {
                // ZS shows "Ein" only when HS is on and the train is not a cargo train. For
                // example, "True" with cargoTrain true gives HS "Ein" but ZS "Aus".
                if (package.ID == "HAUPTSCHALTER")
                {
                    // bool.Parse ignores case ("True", "false"), but any other text throws a
                    // FormatException.
                    SetHS(bool.Parse((string)package.Data));
                    SetZS(bool.Parse((string)package.Data) && !localstate.cargoTrain);
                }
                else if (package.ID == "STROMABNEHMER_OBEN")
                {
                    SetSA(bool.Parse((string)package.Data));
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
        /// Returns ten entries for keys 0 to 9, each holding up to three text parts. Unused keys
        /// get empty strings.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            return new List<Tuple<string, string, string>>(10)
            {
                new Tuple<string, string, string>("Pro-","zeß",""),//0
                new Tuple<string, string, string>("WD","",""),//1
                new Tuple<string, string, string>("","",""),//2
                new Tuple<string, string, string>("","",""),//3
                new Tuple<string, string, string>("ZSG","",""),//4
                new Tuple<string, string, string>("","",""),//5
                new Tuple<string, string, string>("","",""),//6
                new Tuple<string, string, string>("","",""),//7
                new Tuple<string, string, string>("Prü-","fen",""),//8
                new Tuple<string, string, string>("G","",""),//9
            };
        }

        /// <summary>
        /// B0 and C close this screen. ST, the two speed buttons, Inverse and Brightness are passed
        /// on to the base class, and every other button is ignored.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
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
            }
        }

      
        /// <summary>
        /// The field text and colour follow the flag, and Selected is set to true on every call,
        /// whichever state is shown. SetSA and SetZS use the same pattern.
        /// </summary>
        private void SetHS(bool value)
        {
            vb_HS.Value = value ? "Ein" : "Aus";
            vb_HS.OverrideSelectedColor = value ? GALRAVIO_BLUE : Color.Gold;
            vb_HS.Selected = true;
        }

        private void SetSA(bool value)
        {
            vb_SA.Value = value ? "oben" : "unten";
            vb_SA.OverrideSelectedColor = value ? GALRAVIO_BLUE : Color.Gold;
            vb_SA.Selected = true;
        }

        private void SetZS(bool value)
        {
            vb_ZS.Value = value ? "Ein" : "Aus";
            vb_ZS.OverrideSelectedColor = value ? GALRAVIO_BLUE : Color.Gold;
            vb_ZS.Selected = true;
        }

        /// <summary>
        /// components is never assigned in this class, so only the base Dispose does any work here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Label fields sit at x 56–57, value fields at x 212 and x 302, and the remaining labels
        /// at x 396–400. SuspendLayout and ResumeLayout batch the layout work. Controls added
        /// earlier are in front in the z-order, which is why bevel1 and heading1 are added last,
        /// behind the value fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.heading1 = new Heading_Br145_146();
            this.vb_Geschwindigkeit = new ValueBevel();
            this.vb_Batteriespannung = new ValueBevel();
            this.vb_Laufleistung = new ValueBevel();
            this.vb_F1 = new ValueBevel();
            this.vb_HS = new ValueBevel();
            this.vb_F2 = new ValueBevel();
            this.vb_SA = new ValueBevel();
            this.vb_SR1 = new ValueBevel();
            this.vb_ZS = new ValueBevel();
            this.vb_SR2 = new ValueBevel();
            this.vb_01 = new ValueBevel();
            this.vb_04 = new ValueBevel();
            this.vb_Softwarestand = new ValueBevel();
            this.vb_03 = new ValueBevel();
            this.vb_02 = new ValueBevel();
            this.valueBevel1 = new ValueBevel();
            this.valueBevel2 = new ValueBevel();
            this.valueBevel3 = new ValueBevel();
            this.valueBevel4 = new ValueBevel();
            this.valueBevel5 = new ValueBevel();
            this.valueBevel8 = new ValueBevel();
            this.valueBevel11 = new ValueBevel();
            this.valueBevel12 = new ValueBevel();
            this.valueBevel13 = new ValueBevel();
            this.valueBevel14 = new ValueBevel();
            this.valueBevel15 = new ValueBevel();
            this.bevel1 = new WinFormsControls.Bevel();
            this.vB_10 = new ValueBevel();
            this.SuspendLayout();
            // 
            // heading1
            // 
            this.heading1.Location = new Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.ShowDataTime = true;
            this.heading1.Size = new Size(630, 40);
            this.heading1.TabIndex = 21;
            // 
            // vb_Geschwindigkeit
            // 
            this.vb_Geschwindigkeit.Blinking = false;
            this.vb_Geschwindigkeit.BlinkingInterval = 500;
            this.vb_Geschwindigkeit.DimControl = true;
            this.vb_Geschwindigkeit.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_Geschwindigkeit.Location = new Point(212, 64);
            this.vb_Geschwindigkeit.Name = "vb_Geschwindigkeit";
            this.vb_Geschwindigkeit.OverrideSelectedColor = Color.Empty;
            this.vb_Geschwindigkeit.OverrideTextColor = Color.Empty;
            this.vb_Geschwindigkeit.Selected = false;
            this.vb_Geschwindigkeit.Shape = Border3DSide.All;
            this.vb_Geschwindigkeit.Size = new Size(89, 38);
            this.vb_Geschwindigkeit.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_Geschwindigkeit.TabIndex = 23;
            this.vb_Geschwindigkeit.Text = "valueBevel1";
            this.vb_Geschwindigkeit.Value = "0 km/h";
            this.vb_Geschwindigkeit.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Batteriespannung
            // 
            this.vb_Batteriespannung.Blinking = false;
            this.vb_Batteriespannung.BlinkingInterval = 500;
            this.vb_Batteriespannung.DimControl = true;
            this.vb_Batteriespannung.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_Batteriespannung.Location = new Point(302, 64);
            this.vb_Batteriespannung.Name = "vb_Batteriespannung";
            this.vb_Batteriespannung.OverrideSelectedColor = Color.Empty;
            this.vb_Batteriespannung.OverrideTextColor = Color.Empty;
            this.vb_Batteriespannung.Selected = false;
            this.vb_Batteriespannung.Shape = Border3DSide.All;
            this.vb_Batteriespannung.Size = new Size(89, 38);
            this.vb_Batteriespannung.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_Batteriespannung.TabIndex = 24;
            this.vb_Batteriespannung.Text = "valueBevel2";
            this.vb_Batteriespannung.Value = "110.0 V=";
            this.vb_Batteriespannung.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Laufleistung
            // 
            this.vb_Laufleistung.Blinking = false;
            this.vb_Laufleistung.BlinkingInterval = 500;
            this.vb_Laufleistung.DimControl = true;
            this.vb_Laufleistung.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_Laufleistung.Location = new Point(212, 102);
            this.vb_Laufleistung.Name = "vb_Laufleistung";
            this.vb_Laufleistung.OverrideSelectedColor = Color.Empty;
            this.vb_Laufleistung.OverrideTextColor = Color.Empty;
            this.vb_Laufleistung.Selected = false;
            this.vb_Laufleistung.Shape = Border3DSide.All;
            this.vb_Laufleistung.Size = new Size(89, 38);
            this.vb_Laufleistung.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_Laufleistung.TabIndex = 25;
            this.vb_Laufleistung.Text = "valueBevel4";
            this.vb_Laufleistung.Value = "0 km";
            this.vb_Laufleistung.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_F1
            // 
            this.vb_F1.Blinking = false;
            this.vb_F1.BlinkingInterval = 500;
            this.vb_F1.DimControl = true;
            this.vb_F1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_F1.Location = new Point(302, 140);
            this.vb_F1.Name = "vb_F1";
            this.vb_F1.OverrideSelectedColor = Color.Empty;
            this.vb_F1.OverrideTextColor = Color.Empty;
            this.vb_F1.Selected = false;
            this.vb_F1.Shape = Border3DSide.All;
            this.vb_F1.Size = new Size(89, 38);
            this.vb_F1.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_F1.TabIndex = 27;
            this.vb_F1.Text = "valueBevel3";
            this.vb_F1.Value = "ja";
            this.vb_F1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_HS
            // 
            this.vb_HS.Blinking = false;
            this.vb_HS.BlinkingInterval = 500;
            this.vb_HS.DimControl = true;
            this.vb_HS.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_HS.Location = new Point(212, 140);
            this.vb_HS.Name = "vb_HS";
            this.vb_HS.OverrideSelectedColor = Color.Empty;
            this.vb_HS.OverrideTextColor = Color.Empty;
            this.vb_HS.Selected = false;
            this.vb_HS.Shape = Border3DSide.All;
            this.vb_HS.Size = new Size(89, 38);
            this.vb_HS.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_HS.TabIndex = 26;
            this.vb_HS.Text = "valueBevel5";
            this.vb_HS.Value = "Aus";
            this.vb_HS.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_F2
            // 
            this.vb_F2.Blinking = false;
            this.vb_F2.BlinkingInterval = 500;
            this.vb_F2.DimControl = true;
            this.vb_F2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_F2.Location = new Point(302, 178);
            this.vb_F2.Name = "vb_F2";
            this.vb_F2.OverrideSelectedColor = Color.Empty;
            this.vb_F2.OverrideTextColor = Color.Empty;
            this.vb_F2.Selected = false;
            this.vb_F2.Shape = Border3DSide.All;
            this.vb_F2.Size = new Size(89, 38);
            this.vb_F2.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_F2.TabIndex = 29;
            this.vb_F2.Text = "valueBevel6";
            this.vb_F2.Value = "nein";
            this.vb_F2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_SA
            // 
            this.vb_SA.Blinking = false;
            this.vb_SA.BlinkingInterval = 500;
            this.vb_SA.DimControl = true;
            this.vb_SA.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_SA.Location = new Point(212, 178);
            this.vb_SA.Name = "vb_SA";
            this.vb_SA.OverrideSelectedColor = Color.Empty;
            this.vb_SA.OverrideTextColor = Color.Empty;
            this.vb_SA.Selected = false;
            this.vb_SA.Shape = Border3DSide.All;
            this.vb_SA.Size = new Size(89, 38);
            this.vb_SA.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_SA.TabIndex = 28;
            this.vb_SA.Text = "valueBevel7";
            this.vb_SA.Value = "oben";
            this.vb_SA.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_SR1
            // 
            this.vb_SR1.Blinking = false;
            this.vb_SR1.BlinkingInterval = 500;
            this.vb_SR1.DimControl = true;
            this.vb_SR1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_SR1.Location = new Point(302, 216);
            this.vb_SR1.Name = "vb_SR1";
            this.vb_SR1.OverrideSelectedColor = Color.Empty;
            this.vb_SR1.OverrideTextColor = Color.Empty;
            this.vb_SR1.Selected = false;
            this.vb_SR1.Shape = Border3DSide.All;
            this.vb_SR1.Size = new Size(89, 38);
            this.vb_SR1.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_SR1.TabIndex = 31;
            this.vb_SR1.Text = "valueBevel8";
            this.vb_SR1.Value = "bereit";
            this.vb_SR1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_ZS
            // 
            this.vb_ZS.Blinking = false;
            this.vb_ZS.BlinkingInterval = 500;
            this.vb_ZS.DimControl = true;
            this.vb_ZS.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_ZS.Location = new Point(212, 216);
            this.vb_ZS.Name = "vb_ZS";
            this.vb_ZS.OverrideSelectedColor = Color.Empty;
            this.vb_ZS.OverrideTextColor = Color.Empty;
            this.vb_ZS.Selected = false;
            this.vb_ZS.Shape = Border3DSide.All;
            this.vb_ZS.Size = new Size(89, 38);
            this.vb_ZS.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_ZS.TabIndex = 30;
            this.vb_ZS.Text = "valueBevel9";
            this.vb_ZS.Value = "Aus";
            this.vb_ZS.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_SR2
            // 
            this.vb_SR2.Blinking = false;
            this.vb_SR2.BlinkingInterval = 500;
            this.vb_SR2.DimControl = true;
            this.vb_SR2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_SR2.Location = new Point(302, 254);
            this.vb_SR2.Name = "vb_SR2";
            this.vb_SR2.OverrideSelectedColor = Color.Empty;
            this.vb_SR2.OverrideTextColor = Color.Empty;
            this.vb_SR2.Selected = false;
            this.vb_SR2.Shape = Border3DSide.All;
            this.vb_SR2.Size = new Size(89, 38);
            this.vb_SR2.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_SR2.TabIndex = 33;
            this.vb_SR2.Text = "valueBevel10";
            this.vb_SR2.Value = "bereit";
            this.vb_SR2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_01
            // 
            this.vb_01.Blinking = false;
            this.vb_01.BlinkingInterval = 500;
            this.vb_01.DimControl = true;
            this.vb_01.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_01.Location = new Point(212, 254);
            this.vb_01.Name = "vb_01";
            this.vb_01.OverrideSelectedColor = Color.Empty;
            this.vb_01.OverrideTextColor = Color.Empty;
            this.vb_01.Selected = false;
            this.vb_01.Shape = Border3DSide.All;
            this.vb_01.Size = new Size(89, 38);
            this.vb_01.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_01.TabIndex = 32;
            this.vb_01.Text = "valueBevel11";
            this.vb_01.Value = "";
            this.vb_01.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_04
            // 
            this.vb_04.Blinking = false;
            this.vb_04.BlinkingInterval = 500;
            this.vb_04.DimControl = true;
            this.vb_04.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_04.Location = new Point(302, 330);
            this.vb_04.Name = "vb_04";
            this.vb_04.OverrideSelectedColor = Color.Empty;
            this.vb_04.OverrideTextColor = Color.Empty;
            this.vb_04.Selected = false;
            this.vb_04.Shape = Border3DSide.All;
            this.vb_04.Size = new Size(89, 38);
            this.vb_04.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_04.TabIndex = 37;
            this.vb_04.Text = "valueBevel12";
            this.vb_04.Value = "";
            this.vb_04.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Softwarestand
            // 
            this.vb_Softwarestand.Blinking = false;
            this.vb_Softwarestand.BlinkingInterval = 500;
            this.vb_Softwarestand.DimControl = true;
            this.vb_Softwarestand.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_Softwarestand.Location = new Point(212, 330);
            this.vb_Softwarestand.Name = "vb_Softwarestand";
            this.vb_Softwarestand.OverrideSelectedColor = Color.Empty;
            this.vb_Softwarestand.OverrideTextColor = Color.Empty;
            this.vb_Softwarestand.Selected = false;
            this.vb_Softwarestand.Shape = Border3DSide.All;
            this.vb_Softwarestand.Size = new Size(89, 38);
            this.vb_Softwarestand.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_Softwarestand.TabIndex = 36;
            this.vb_Softwarestand.Text = "valueBevel13";
            this.vb_Softwarestand.Value = "231";
            this.vb_Softwarestand.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_03
            // 
            this.vb_03.Blinking = false;
            this.vb_03.BlinkingInterval = 500;
            this.vb_03.DimControl = true;
            this.vb_03.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_03.Location = new Point(302, 292);
            this.vb_03.Name = "vb_03";
            this.vb_03.OverrideSelectedColor = Color.Empty;
            this.vb_03.OverrideTextColor = Color.Empty;
            this.vb_03.Selected = false;
            this.vb_03.Shape = Border3DSide.All;
            this.vb_03.Size = new Size(89, 38);
            this.vb_03.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_03.TabIndex = 35;
            this.vb_03.Text = "valueBevel14";
            this.vb_03.Value = "";
            this.vb_03.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_02
            // 
            this.vb_02.Blinking = false;
            this.vb_02.BlinkingInterval = 500;
            this.vb_02.DimControl = true;
            this.vb_02.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_02.Location = new Point(212, 292);
            this.vb_02.Name = "vb_02";
            this.vb_02.OverrideSelectedColor = Color.Empty;
            this.vb_02.OverrideTextColor = Color.Empty;
            this.vb_02.Selected = false;
            this.vb_02.Shape = Border3DSide.All;
            this.vb_02.Size = new Size(89, 38);
            this.vb_02.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_02.TabIndex = 34;
            this.vb_02.Text = "valueBevel15";
            this.vb_02.Value = "";
            this.vb_02.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Location = new Point(396, 69);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = Color.Empty;
            this.valueBevel1.OverrideTextColor = Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Shape = Border3DSide.All;
            this.valueBevel1.Size = new Size(143, 27);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel1.TabIndex = 54;
            this.valueBevel1.Text = "valueBevel2";
            this.valueBevel1.Value = "Batteriespannung";
            this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Location = new Point(400, 146);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = Color.Empty;
            this.valueBevel2.OverrideTextColor = Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Shape = Border3DSide.All;
            this.valueBevel2.Size = new Size(143, 27);
            this.valueBevel2.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel2.TabIndex = 55;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "Führerstand 1 besetzt";
            this.valueBevel2.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Location = new Point(400, 184);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = Color.Empty;
            this.valueBevel3.OverrideTextColor = Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Shape = Border3DSide.All;
            this.valueBevel3.Size = new Size(143, 27);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel3.TabIndex = 56;
            this.valueBevel3.Text = "valueBevel2";
            this.valueBevel3.Value = "Führerstand 2 besetzt";
            this.valueBevel3.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Location = new Point(400, 223);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = Color.Empty;
            this.valueBevel4.OverrideTextColor = Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Shape = Border3DSide.All;
            this.valueBevel4.Size = new Size(143, 27);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel4.TabIndex = 57;
            this.valueBevel4.Text = "valueBevel2";
            this.valueBevel4.Value = "ASG1 Steuerung";
            this.valueBevel4.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel5
            // 
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.Location = new Point(400, 260);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideSelectedColor = Color.Empty;
            this.valueBevel5.OverrideTextColor = Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Shape = Border3DSide.All;
            this.valueBevel5.Size = new Size(143, 27);
            this.valueBevel5.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel5.TabIndex = 58;
            this.valueBevel5.Text = "valueBevel2";
            this.valueBevel5.Value = "ASG2 Steuerung";
            this.valueBevel5.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel8
            // 
            this.valueBevel8.Blinking = false;
            this.valueBevel8.BlinkingInterval = 500;
            this.valueBevel8.DimControl = true;
            this.valueBevel8.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel8.Location = new Point(56, 336);
            this.valueBevel8.Name = "valueBevel8";
            this.valueBevel8.OverrideSelectedColor = Color.Empty;
            this.valueBevel8.OverrideTextColor = Color.Empty;
            this.valueBevel8.Selected = false;
            this.valueBevel8.Shape = Border3DSide.All;
            this.valueBevel8.Size = new Size(143, 27);
            this.valueBevel8.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel8.TabIndex = 61;
            this.valueBevel8.Text = "valueBevel2";
            this.valueBevel8.Value = "Softwarestand";
            this.valueBevel8.ValueAlignment = ValueBevelTextAlignment.Right;
            // 
            // valueBevel11
            // 
            this.valueBevel11.Blinking = false;
            this.valueBevel11.BlinkingInterval = 500;
            this.valueBevel11.DimControl = true;
            this.valueBevel11.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel11.Location = new Point(56, 223);
            this.valueBevel11.Name = "valueBevel11";
            this.valueBevel11.OverrideSelectedColor = Color.Empty;
            this.valueBevel11.OverrideTextColor = Color.Empty;
            this.valueBevel11.Selected = false;
            this.valueBevel11.Shape = Border3DSide.All;
            this.valueBevel11.Size = new Size(143, 27);
            this.valueBevel11.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel11.TabIndex = 64;
            this.valueBevel11.Text = "valueBevel2";
            this.valueBevel11.Value = "Zugsammelschiene";
            this.valueBevel11.ValueAlignment = ValueBevelTextAlignment.Right;
            // 
            // valueBevel12
            // 
            this.valueBevel12.Blinking = false;
            this.valueBevel12.BlinkingInterval = 500;
            this.valueBevel12.DimControl = true;
            this.valueBevel12.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel12.Location = new Point(56, 184);
            this.valueBevel12.Name = "valueBevel12";
            this.valueBevel12.OverrideSelectedColor = Color.Empty;
            this.valueBevel12.OverrideTextColor = Color.Empty;
            this.valueBevel12.Selected = false;
            this.valueBevel12.Shape = Border3DSide.All;
            this.valueBevel12.Size = new Size(143, 27);
            this.valueBevel12.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel12.TabIndex = 65;
            this.valueBevel12.Text = "valueBevel2";
            this.valueBevel12.Value = "Stromabnehmer";
            this.valueBevel12.ValueAlignment = ValueBevelTextAlignment.Right;
            // 
            // valueBevel13
            // 
            this.valueBevel13.Blinking = false;
            this.valueBevel13.BlinkingInterval = 500;
            this.valueBevel13.DimControl = true;
            this.valueBevel13.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel13.Location = new Point(56, 146);
            this.valueBevel13.Name = "valueBevel13";
            this.valueBevel13.OverrideSelectedColor = Color.Empty;
            this.valueBevel13.OverrideTextColor = Color.Empty;
            this.valueBevel13.Selected = false;
            this.valueBevel13.Shape = Border3DSide.All;
            this.valueBevel13.Size = new Size(143, 27);
            this.valueBevel13.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel13.TabIndex = 66;
            this.valueBevel13.Text = "valueBevel2";
            this.valueBevel13.Value = "Hauptschalter";
            this.valueBevel13.ValueAlignment = ValueBevelTextAlignment.Right;
            // 
            // valueBevel14
            // 
            this.valueBevel14.Blinking = false;
            this.valueBevel14.BlinkingInterval = 500;
            this.valueBevel14.DimControl = true;
            this.valueBevel14.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel14.Location = new Point(57, 108);
            this.valueBevel14.Name = "valueBevel14";
            this.valueBevel14.OverrideSelectedColor = Color.Empty;
            this.valueBevel14.OverrideTextColor = Color.Empty;
            this.valueBevel14.Selected = false;
            this.valueBevel14.Shape = Border3DSide.All;
            this.valueBevel14.Size = new Size(143, 27);
            this.valueBevel14.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel14.TabIndex = 67;
            this.valueBevel14.Text = "valueBevel2";
            this.valueBevel14.Value = "Laufleistung";
            this.valueBevel14.ValueAlignment = ValueBevelTextAlignment.Right;
            // 
            // valueBevel15
            // 
            this.valueBevel15.Blinking = false;
            this.valueBevel15.BlinkingInterval = 500;
            this.valueBevel15.DimControl = true;
            this.valueBevel15.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel15.Location = new Point(56, 69);
            this.valueBevel15.Name = "valueBevel15";
            this.valueBevel15.OverrideSelectedColor = Color.Empty;
            this.valueBevel15.OverrideTextColor = Color.Empty;
            this.valueBevel15.Selected = false;
            this.valueBevel15.Shape = Border3DSide.All;
            this.valueBevel15.Size = new Size(143, 27);
            this.valueBevel15.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel15.TabIndex = 68;
            this.valueBevel15.Text = "valueBevel2";
            this.valueBevel15.Value = "Geschwindigkeit";
            this.valueBevel15.ValueAlignment = ValueBevelTextAlignment.Right;
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Location = new Point(1, 38);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = Border3DSide.All;
            this.bevel1.Size = new Size(628, 356);
            this.bevel1.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.bevel1.TabIndex = 22;
            this.bevel1.Text = "bevel1";
            // 
            // vB_10
            // 
            this.vB_10.Blinking = false;
            this.vB_10.BlinkingInterval = 500;
            this.vB_10.DimControl = true;
            this.vB_10.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vB_10.Location = new Point(302, 102);
            this.vB_10.Name = "vB_10";
            this.vB_10.OverrideSelectedColor = Color.Empty;
            this.vB_10.OverrideTextColor = Color.Empty;
            this.vB_10.Selected = false;
            this.vB_10.Shape = Border3DSide.All;
            this.vB_10.Size = new Size(89, 38);
            this.vB_10.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vB_10.TabIndex = 69;
            this.vB_10.Text = "valueBevel4";
            this.vB_10.Value = "";
            this.vB_10.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // BR145_146_Hauptdaten
            // 
            this.Controls.Add(this.vB_10);
            this.Controls.Add(this.valueBevel15);
            this.Controls.Add(this.valueBevel14);
            this.Controls.Add(this.valueBevel13);
            this.Controls.Add(this.valueBevel12);
            this.Controls.Add(this.valueBevel11);
            this.Controls.Add(this.valueBevel8);
            this.Controls.Add(this.valueBevel5);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.vb_04);
            this.Controls.Add(this.vb_Softwarestand);
            this.Controls.Add(this.vb_03);
            this.Controls.Add(this.vb_02);
            this.Controls.Add(this.vb_SR2);
            this.Controls.Add(this.vb_01);
            this.Controls.Add(this.vb_SR1);
            this.Controls.Add(this.vb_ZS);
            this.Controls.Add(this.vb_F2);
            this.Controls.Add(this.vb_SA);
            this.Controls.Add(this.vb_F1);
            this.Controls.Add(this.vb_HS);
            this.Controls.Add(this.vb_Laufleistung);
            this.Controls.Add(this.vb_Batteriespannung);
            this.Controls.Add(this.vb_Geschwindigkeit);
            this.Controls.Add(this.bevel1);
            this.Controls.Add(this.heading1);
            this.Name = "BR145_146_Hauptdaten";
            this.Size = new Size(630, 400);
            this.ResumeLayout(false);
        }
    }
}
