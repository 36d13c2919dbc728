/*
 * Shows a status screen of vehicle main data built from rows of labelled value fields, which it
 * keeps current from messages arriving on the MVB event. The constructor first builds the fields,
 * then writes default states over them, subscribes to the event and only after that sends five
 * data requests, so their replies reach the handler. The handler sorts messages by target, source
 * and ID and routes the main switch and pantograph states through the Set methods, which keep text
 * and colour together. Disposal detaches the handler again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

// ReSharper disable once CheckNamespace
namespace GALRAVIO.MMIBR185.Modules
{
    public class ES64F_Hauptdaten : GALRAVIO_EControl
    {
        #region Attributes
      

        /// <summary>
        /// Background for fields in the on state; the constructor's colour parameters are not read,
        /// so both colours come from these initialisers.
        /// </summary>
        Color GALRAVIO_BLUE = Color.FromArgb(180, 180, 255);
        Color GALRAVIO_ORANGE = Color.LemonChiffon;

        /// <summary>
        /// Kept so the handler can read cargoTrain when the main switch state changes after
        /// construction.
        /// </summary>
        private DIAGNOSEState localstate = null;
        #endregion Attributes

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private Heading_Siemens_ES64F heading1;
        private ValueBevel vb_Geschwindigkeit;
        private ValueBevel vb_Laufleistung;
        private ValueBevel vb_F1;
        private ValueBevel vb_ASG1;
        private ValueBevel vb_F2;
        private ValueBevel vb_SA;
        private ValueBevel vb_NBUE;
        private ValueBevel vb_ASG2;
        private ValueBevel vb_ZS;
        private ValueBevel vb_HS;
        private ValueBevel vb_HBU2PWR2;
        private ValueBevel vb_HBU1PWR2;
        private ValueBevel vb_HBU2PWR1;
        private ValueBevel vb_HBU1PWR1;
        private ValueBevel valueBevel2;
        private ValueBevel valueBevel3;
        private ValueBevel valueBevel4;
        private ValueBevel valueBevel5;
        private ValueBevel valueBevel6;
        private ValueBevel valueBevel7;
        private ValueBevel valueBevel8;
        private ValueBevel valueBevel9;
        private ValueBevel valueBevel10;
        private ValueBevel valueBevel11;
        private ValueBevel valueBevel12;
        private ValueBevel valueBevel13;
        private ValueBevel valueBevel14;
        private ValueBevel valueBevel15;
        private ValueBevel vb_ZSG2;
        private ValueBevel vb_ZSG1;
        private ValueBevel vb_ZWS_ZDS_ZMS;
        private ValueBevel vb_AFB;
        private ValueBevel valueBevel18;
        private ValueBevel valueBevel20;
        private ValueBevel valueBevel21;
        private ValueBevel valueBevel22;

        #endregion Controls


        #region Construction

        /// <summary>
        /// With no MVB given, the designer's placeholder values stay visible and no messages are
        /// received.
        /// </summary>
        public ES64F_Hauptdaten() : base()
        {
          
            InitializeComponent();
        }
        public ES64F_Hauptdaten(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color _galravio_Blue, Color _galravio_orange) : base(mvb,localstate)
        {
            // Must run first, because every field set below is created in InitializeComponent.
            InitializeComponent();

            this.localstate = localstate;

            heading1.SetCenterText("Maske Hauptdaten");
            vb_HBU1PWR1.BackColor = GALRAVIO_BLUE;
            vb_HBU1PWR2.BackColor = GALRAVIO_BLUE;
            vb_HBU2PWR1.BackColor = GALRAVIO_BLUE;
            vb_HBU2PWR2.BackColor = GALRAVIO_BLUE;

            // Alle NFBs sind eingeschaltet
            vb_HBU1PWR1.Value = vb_HBU1PWR2.Value = vb_HBU2PWR1.Value = vb_HBU2PWR2.Value = "ein";

            // These assignments replace the designer's placeholder values such as "JA" and "NEIN".
            vb_F1.Value = "ja";
            vb_F1.BackColor = GALRAVIO_BLUE;
            vb_F2.Value = "nein";
            vb_F2.BackColor = GALRAVIO_ORANGE;

            vb_SA.Value = "tief";
            vb_SA.BackColor = GALRAVIO_ORANGE;

            vb_ZS.Value = "aus";
            vb_ZS.BackColor = GALRAVIO_ORANGE;

            vb_HS.Value = "aus";
            vb_HS.BackColor = GALRAVIO_ORANGE;

            vb_NBUE.Value = "aus";
            vb_NBUE.BackColor = GALRAVIO_ORANGE;

            vb_ASG1.Value = "an";
            vb_ASG1.BackColor = GALRAVIO_BLUE;

            vb_ASG2.Value = "aus";
            vb_ASG2.BackColor = GALRAVIO_ORANGE;

            vb_ZSG1.Value = "Master";
            vb_ZSG1.BackColor = GALRAVIO_BLUE;
            vb_ZSG2.Value = "Slave";
            vb_ZSG2.BackColor = GALRAVIO_ORANGE;

            vb_AFB.Value = "aus";
            vb_AFB.BackColor = GALRAVIO_ORANGE;

            vb_ZWS_ZDS_ZMS.Value = "aus";
            vb_ZWS_ZDS_ZMS.BackColor = GALRAVIO_ORANGE;

            // Runs after the defaults above and overrides them: SA first set to "tief" ends as
            // "hoch" in blue, and ZS turns on only for a non-cargo train.
            SetHS(true);
            SetZS(!localstate.cargoTrain);
            SetSA(true);

            // Subscribing before the requests below means no reply is missed between sending and
            // listening.
            mvb.MVBEvent += mvb_MVBEvent;

            RequestZSGData("REQUEST_SPEED");
            RequestZSGData("REQUEST_KILOMETRAGE");
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_HAUPTSCHALTER");
            RequestZSGData("REQUEST_STROMABNEHMER_OBEN");
        }

        public override void Dispose()
        {
            // Clearing ce after detaching makes a second Dispose call skip this block.
            if (ce != null)
            {
                ce.MVBEvent -= mvb_MVBEvent;
                ce = null;
            }

            base.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Construction

        #region Event handling

        /// <summary>
        /// Messages match one of three groups: TCP broadcasts, other broadcasts, or messages
        /// addressed to this class by its full type name; anything else is ignored.
        /// </summary>
        private void mvb_MVBEvent(MVB.MVBPackage package)
        {
            if (package.Target == "broadcast" && package.Source == "tcp")
            {
                switch (package.ID)
                {
                    case "1":
                        // tachospeed
                        vb_Geschwindigkeit.Value = String.Format("{0:0.0}", Convert.ToSingle((String)package.Data)) + " km/h";
                        break;
                    // Unknown IDs from the TCP source are dropped without touching the display.
                    default:
                        return;
                }
                return;
            }

            if (package.Target == "broadcast")
            {
                if (package.ID == "virtual_time")
                {
                    // The payload must be a DateTime here, unlike the string payloads of the other
                    // IDs; a wrong type throws an InvalidCastException.
                    DateTime d = (DateTime)package.Data;
                    heading1.SetDateTime(d.ToShortDateString(), d.ToLongTimeString());
                }

                if(package.ID == "kilometrage")
                {
                    // The string is shown as sent, with no number formatting, e.g. "12345" becomes
                    // "12345 km".
                    vb_Laufleistung.Value = (String)package.Data + " km";
                }
                   
            }
            else if (package.Target == this.GetType().ToString())
            {
                if (package.ID == "HAUPTSCHALTER")
                {
                    // bool.Parse accepts "True" or "false" in any letter case and throws on
                    // anything else.
                    SetHS(bool.Parse((String)package.Data));
                    // ZS follows the main switch but stays off on a cargo train: "True" with
                    // cargoTrain set gives HS "ein" in blue and ZS "aus" in Gold.
                    SetZS(bool.Parse((String)package.Data) && !localstate.cargoTrain);
                }
                else if (package.ID == "STROMABNEHMER_OBEN")
                {
                    SetSA(bool.Parse((String)package.Data));
                }
                
            }
        }
        #endregion Event handling
        #region Properties

       

        public override bool ShowStatusLine
        {
            // This screen hides the status line.
            get { return false; }
        }
        
        /// <summary>
        /// Ten softkey labels, with each word split across the tuple's parts at its hyphen; the
        /// seventh and eighth entries are blank.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            return new List<Tuple<string, string, string>>()
            {
                new Tuple<string, string, string>("Pro-","zeß",""),
                new Tuple<string, string, string>("WD","",""),
                new Tuple<string, string, string>("Laut-","stärke",""),
                new Tuple<string, string, string>("Soll-","werte",""),
                new Tuple<string, string, string>("Haupt-","strom",""),
                new Tuple<string, string, string>("UIC-","Brpr",""),
                new Tuple<string, string, string>("","",""),
                new Tuple<string, string, string>("","",""),
                new Tuple<string, string, string>("Prü-","fen",""),
                new Tuple<string, string, string>("G","","")
            };
        }

        

        #endregion Properties

        #region Public Methods

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                // B0 and C close this screen; the five keys below are passed on unchanged, and
                // every other key is ignored.
                case ButtonType.B0:
                case ButtonType.C:
                    FireRemoveControl();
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
        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Every Set method shows blue for on and Gold for off. That differs from the GALRAVIO_ORANGE
        /// used for the off states filled in by the constructor.
        /// </summary>
        private void SetAFB(bool value)
        {
            // Same pattern as the other Set methods: one bool picks both the text and the
            // background.
            vb_AFB.Value = value ? "ein" : "aus";
            vb_AFB.BackColor = value ? GALRAVIO_BLUE : Color.Gold;
        }

        private void SetZWS_ZDS_ZMS(bool value)
        {
            // The on state always reads "ZMS", never "ZWS" or "ZDS".
            vb_ZWS_ZDS_ZMS.Value = value ? "ZMS" : "aus";
            vb_ZWS_ZDS_ZMS.BackColor = value ? GALRAVIO_BLUE : Color.Gold;
        }

        private void SetHS(bool value)
        {
            vb_HS.Value = value ? "ein" : "aus";
            vb_HS.BackColor = value ? GALRAVIO_BLUE : Color.Gold;
        }

        private void SetSA(bool value)
        {
            // Unlike the others, the pantograph shows "hoch"/"tief" rather than "ein"/"aus".
            vb_SA.Value = value ? "hoch" : "tief";
            vb_SA.BackColor = value ? GALRAVIO_BLUE : Color.Gold;
        }

        private void SetZS(bool value)
        {
            vb_ZS.Value = value ? "ein" : "aus";
            vb_ZS.BackColor = value ? GALRAVIO_BLUE : Color.Gold;
        }

        #endregion Private Methods

        #region Component Designer generated code

        /// <summary>
        /// Lays out the fixed label fields (flat style) beside the value fields (bump style) on a
        /// 630 by 430 area; layout is suspended while the controls are set up and added, and
        /// resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.heading1 = new Heading_Siemens_ES64F();
            this.vb_Geschwindigkeit = new ValueBevel();
            this.vb_Laufleistung = new ValueBevel();
            this.vb_F1 = new ValueBevel();
            this.vb_ASG1 = new ValueBevel();
            this.vb_F2 = new ValueBevel();
            this.vb_SA = new ValueBevel();
            this.vb_NBUE = new ValueBevel();
            this.vb_ASG2 = new ValueBevel();
            this.vb_ZS = new ValueBevel();
            this.vb_HS = new ValueBevel();
            this.vb_HBU2PWR2 = new ValueBevel();
            this.vb_HBU1PWR2 = new ValueBevel();
            this.vb_HBU2PWR1 = new ValueBevel();
            this.vb_HBU1PWR1 = new ValueBevel();
            this.valueBevel2 = new ValueBevel();
            this.valueBevel3 = new ValueBevel();
            this.valueBevel4 = new ValueBevel();
            this.valueBevel5 = new ValueBevel();
            this.valueBevel6 = new ValueBevel();
            this.valueBevel7 = new ValueBevel();
            this.valueBevel8 = new ValueBevel();
            this.valueBevel9 = new ValueBevel();
            this.valueBevel10 = new ValueBevel();
            this.valueBevel11 = new ValueBevel();
            this.valueBevel12 = new ValueBevel();
            this.valueBevel13 = new ValueBevel();
            this.valueBevel14 = new ValueBevel();
            this.valueBevel15 = new ValueBevel();
            this.vb_ZSG2 = new ValueBevel();
            this.vb_ZSG1 = new ValueBevel();
            this.vb_ZWS_ZDS_ZMS = new ValueBevel();
            this.vb_AFB = new ValueBevel();
            this.valueBevel18 = new ValueBevel();
            this.valueBevel20 = new ValueBevel();
            this.valueBevel21 = new ValueBevel();
            this.valueBevel22 = new ValueBevel();
            this.SuspendLayout();

            this.heading1.Location = new Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.Size = new Size(630, 43);
            this.heading1.TabIndex = 21;

            this.vb_Geschwindigkeit.Blinking = false;
            this.vb_Geschwindigkeit.BlinkingInterval = 500;
            this.vb_Geschwindigkeit.DimControl = true;
            this.vb_Geschwindigkeit.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_Geschwindigkeit.Location = new Point(212, 53);
            this.vb_Geschwindigkeit.Name = "vb_Geschwindigkeit";
            this.vb_Geschwindigkeit.OverrideSelectedColor = Color.Empty;
            this.vb_Geschwindigkeit.OverrideTextColor = Color.Empty;
            this.vb_Geschwindigkeit.Selected = false;
            this.vb_Geschwindigkeit.Shape = Border3DSide.All;
            this.vb_Geschwindigkeit.Size = new Size(177, 28);
            this.vb_Geschwindigkeit.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_Geschwindigkeit.TabIndex = 23;
            this.vb_Geschwindigkeit.Text = "valueBevel1";
            this.vb_Geschwindigkeit.Value = "0,0 km/h";
            this.vb_Geschwindigkeit.ValueAlignment = ValueBevelTextAlignment.Right;

            this.vb_Laufleistung.Blinking = false;
            this.vb_Laufleistung.BlinkingInterval = 500;
            this.vb_Laufleistung.DimControl = true;
            this.vb_Laufleistung.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_Laufleistung.Location = new Point(212, 88);
            this.vb_Laufleistung.Name = "vb_Laufleistung";
            this.vb_Laufleistung.OverrideSelectedColor = Color.Empty;
            this.vb_Laufleistung.OverrideTextColor = Color.Empty;
            this.vb_Laufleistung.Selected = false;
            this.vb_Laufleistung.Shape = Border3DSide.All;
            this.vb_Laufleistung.Size = new Size(177, 28);
            this.vb_Laufleistung.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_Laufleistung.TabIndex = 25;
            this.vb_Laufleistung.Text = "valueBevel4";
            this.vb_Laufleistung.Value = "0 km";
            this.vb_Laufleistung.ValueAlignment = ValueBevelTextAlignment.Right;

            this.vb_F1.Blinking = false;
            this.vb_F1.BlinkingInterval = 500;
            this.vb_F1.DimControl = true;
            this.vb_F1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_F1.Location = new Point(212, 123);
            this.vb_F1.Name = "vb_F1";
            this.vb_F1.OverrideSelectedColor = Color.Empty;
            this.vb_F1.OverrideTextColor = Color.Empty;
            this.vb_F1.Selected = false;
            this.vb_F1.Shape = Border3DSide.All;
            this.vb_F1.Size = new Size(87, 28);
            this.vb_F1.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_F1.TabIndex = 27;
            this.vb_F1.Text = "valueBevel3";
            this.vb_F1.Value = "JA";
            this.vb_F1.ValueAlignment = ValueBevelTextAlignment.Center;

            this.vb_ASG1.Blinking = false;
            this.vb_ASG1.BlinkingInterval = 500;
            this.vb_ASG1.DimControl = true;
            this.vb_ASG1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_ASG1.Location = new Point(212, 228);
            this.vb_ASG1.Name = "vb_ASG1";
            this.vb_ASG1.OverrideSelectedColor = Color.Empty;
            this.vb_ASG1.OverrideTextColor = Color.Empty;
            this.vb_ASG1.Selected = false;
            this.vb_ASG1.Shape = Border3DSide.All;
            this.vb_ASG1.Size = new Size(87, 28);
            this.vb_ASG1.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_ASG1.TabIndex = 26;
            this.vb_ASG1.Text = "valueBevel5";
            this.vb_ASG1.Value = "AUS";
            this.vb_ASG1.ValueAlignment = ValueBevelTextAlignment.Center;

            this.vb_F2.Blinking = false;
            this.vb_F2.BlinkingInterval = 500;
            this.vb_F2.DimControl = true;
            this.vb_F2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_F2.Location = new Point(302, 123);
            this.vb_F2.Name = "vb_F2";
            this.vb_F2.OverrideSelectedColor = Color.Empty;
            this.vb_F2.OverrideTextColor = Color.Empty;
            this.vb_F2.Selected = false;
            this.vb_F2.Shape = Border3DSide.All;
            this.vb_F2.Size = new Size(87, 28);
            this.vb_F2.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_F2.TabIndex = 29;
            this.vb_F2.Text = "valueBevel6";
            this.vb_F2.Value = "NEIN";
            this.vb_F2.ValueAlignment = ValueBevelTextAlignment.Center;

            this.vb_SA.Blinking = false;
            this.vb_SA.BlinkingInterval = 500;
            this.vb_SA.DimControl = true;
            this.vb_SA.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_SA.Location = new Point(212, 158);
            this.vb_SA.Name = "vb_SA";
            this.vb_SA.OverrideSelectedColor = Color.Empty;
            this.vb_SA.OverrideTextColor = Color.Empty;
            this.vb_SA.Selected = false;
            this.vb_SA.Shape = Border3DSide.All;
            this.vb_SA.Size = new Size(87, 28);
            this.vb_SA.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_SA.TabIndex = 28;
            this.vb_SA.Text = "valueBevel7";
            this.vb_SA.Value = "hoch";
            this.vb_SA.ValueAlignment = ValueBevelTextAlignment.Center;

            this.vb_NBUE.Blinking = false;
            this.vb_NBUE.BlinkingInterval = 500;
            this.vb_NBUE.DimControl = true;
            this.vb_NBUE.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_NBUE.Location = new Point(302, 158);
            this.vb_NBUE.Name = "vb_NBUE";
            this.vb_NBUE.OverrideSelectedColor = Color.Empty;
            this.vb_NBUE.OverrideTextColor = Color.Empty;
            this.vb_NBUE.Selected = false;
            this.vb_NBUE.Shape = Border3DSide.All;
            this.vb_NBUE.Size = new Size(87, 28);
            this.vb_NBUE.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_NBUE.TabIndex = 31;
            this.vb_NBUE.Text = "valueBevel8";
            this.vb_NBUE.Value = "JA";
            this.vb_NBUE.ValueAlignment = ValueBevelTextAlignment.Center;

            this.vb_ASG2.Blinking = false;
            this.vb_ASG2.BlinkingInterval = 500;
            this.vb_ASG2.DimControl = true;
            this.vb_ASG2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_ASG2.Location = new Point(302, 228);
            this.vb_ASG2.Name = "vb_ASG2";
            this.vb_ASG2.OverrideSelectedColor = Color.Empty;
            this.vb_ASG2.OverrideTextColor = Color.Empty;
            this.vb_ASG2.Selected = false;
            this.vb_ASG2.Shape = Border3DSide.All;
            this.vb_ASG2.Size = new Size(87, 28);
            this.vb_ASG2.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_ASG2.TabIndex = 30;
            this.vb_ASG2.Text = "valueBevel9";
            this.vb_ASG2.Value = "AUS";
            this.vb_ASG2.ValueAlignment = ValueBevelTextAlignment.Center;

            this.vb_ZS.Blinking = false;
            this.vb_ZS.BlinkingInterval = 500;
            this.vb_ZS.DimControl = true;
            this.vb_ZS.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_ZS.Location = new Point(302, 193);
            this.vb_ZS.Name = "vb_ZS";
            this.vb_ZS.OverrideSelectedColor = Color.Empty;
            this.vb_ZS.OverrideTextColor = Color.Empty;
            this.vb_ZS.Selected = false;
            this.vb_ZS.Shape = Border3DSide.All;
            this.vb_ZS.Size = new Size(87, 28);
            this.vb_ZS.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_ZS.TabIndex = 33;
            this.vb_ZS.Text = "valueBevel10";
            this.vb_ZS.Value = "JA";
            this.vb_ZS.ValueAlignment = ValueBevelTextAlignment.Center;

            this.vb_HS.Blinking = false;
            this.vb_HS.BlinkingInterval = 500;
            this.vb_HS.DimControl = true;
            this.vb_HS.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_HS.Location = new Point(212, 193);
            this.vb_HS.Name = "vb_HS";
            this.vb_HS.OverrideSelectedColor = Color.Empty;
            this.vb_HS.OverrideTextColor = Color.Empty;
            this.vb_HS.Selected = false;
            this.vb_HS.Shape = Border3DSide.All;
            this.vb_HS.Size = new Size(87, 28);
            this.vb_HS.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_HS.TabIndex = 32;
            this.vb_HS.Text = "valueBevel11";
            this.vb_HS.Value = "ZU";
            this.vb_HS.ValueAlignment = ValueBevelTextAlignment.Center;

            this.vb_HBU2PWR2.Blinking = false;
            this.vb_HBU2PWR2.BlinkingInterval = 500;
            this.vb_HBU2PWR2.DimControl = true;
            this.vb_HBU2PWR2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_HBU2PWR2.Location = new Point(302, 298);
            this.vb_HBU2PWR2.Name = "vb_HBU2PWR2";
            this.vb_HBU2PWR2.OverrideSelectedColor = Color.Empty;
            this.vb_HBU2PWR2.OverrideTextColor = Color.Empty;
            this.vb_HBU2PWR2.Selected = false;
            this.vb_HBU2PWR2.Shape = Border3DSide.All;
            this.vb_HBU2PWR2.Size = new Size(87, 28);
            this.vb_HBU2PWR2.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_HBU2PWR2.TabIndex = 37;
            this.vb_HBU2PWR2.Text = "valueBevel12";
            this.vb_HBU2PWR2.Value = "JA";
            this.vb_HBU2PWR2.ValueAlignment = ValueBevelTextAlignment.Center;

            this.vb_HBU1PWR2.Blinking = false;
            this.vb_HBU1PWR2.BlinkingInterval = 500;
            this.vb_HBU1PWR2.DimControl = true;
            this.vb_HBU1PWR2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_HBU1PWR2.Location = new Point(212, 298);
            this.vb_HBU1PWR2.Name = "vb_HBU1PWR2";
            this.vb_HBU1PWR2.OverrideSelectedColor = Color.Empty;
            this.vb_HBU1PWR2.OverrideTextColor = Color.Empty;
            this.vb_HBU1PWR2.Selected = false;
            this.vb_HBU1PWR2.Shape = Border3DSide.All;
            this.vb_HBU1PWR2.Size = new Size(87, 28);
            this.vb_HBU1PWR2.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_HBU1PWR2.TabIndex = 36;
            this.vb_HBU1PWR2.Text = "valueBevel13";
            this.vb_HBU1PWR2.Value = "NEIN";
            this.vb_HBU1PWR2.ValueAlignment = ValueBevelTextAlignment.Center;

            this.vb_HBU2PWR1.Blinking = false;
            this.vb_HBU2PWR1.BlinkingInterval = 500;
            this.vb_HBU2PWR1.DimControl = true;
            this.vb_HBU2PWR1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_HBU2PWR1.Location = new Point(302, 263);
            this.vb_HBU2PWR1.Name = "vb_HBU2PWR1";
            this.vb_HBU2PWR1.OverrideSelectedColor = Color.Empty;
            this.vb_HBU2PWR1.OverrideTextColor = Color.Empty;
            this.vb_HBU2PWR1.Selected = false;
            this.vb_HBU2PWR1.Shape = Border3DSide.All;
            this.vb_HBU2PWR1.Size = new Size(87, 28);
            this.vb_HBU2PWR1.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_HBU2PWR1.TabIndex = 35;
            this.vb_HBU2PWR1.Text = "valueBevel14";
            this.vb_HBU2PWR1.Value = "JA";
            this.vb_HBU2PWR1.ValueAlignment = ValueBevelTextAlignment.Center;

            this.vb_HBU1PWR1.Blinking = false;
            this.vb_HBU1PWR1.BlinkingInterval = 500;
            this.vb_HBU1PWR1.DimControl = true;
            this.vb_HBU1PWR1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_HBU1PWR1.Location = new Point(212, 263);
            this.vb_HBU1PWR1.Name = "vb_HBU1PWR1";
            this.vb_HBU1PWR1.OverrideSelectedColor = Color.Empty;
            this.vb_HBU1PWR1.OverrideTextColor = Color.Empty;
            this.vb_HBU1PWR1.Selected = false;
            this.vb_HBU1PWR1.Shape = Border3DSide.All;
            this.vb_HBU1PWR1.Size = new Size(87, 28);
            this.vb_HBU1PWR1.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_HBU1PWR1.TabIndex = 34;
            this.vb_HBU1PWR1.Text = "valueBevel15";
            this.vb_HBU1PWR1.Value = "JA";
            this.vb_HBU1PWR1.ValueAlignment = ValueBevelTextAlignment.Center;

            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Location = new Point(405, 123);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = Color.Empty;
            this.valueBevel2.OverrideTextColor = Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Shape = Border3DSide.All;
            this.valueBevel2.Size = new Size(188, 27);
            this.valueBevel2.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel2.TabIndex = 55;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "Führerraum 2 besetzt";
            this.valueBevel2.ValueAlignment = ValueBevelTextAlignment.Left;

            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Location = new Point(0, 123);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = Color.Empty;
            this.valueBevel3.OverrideTextColor = Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Shape = Border3DSide.All;
            this.valueBevel3.Size = new Size(199, 27);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel3.TabIndex = 56;
            this.valueBevel3.Text = "valueBevel2";
            this.valueBevel3.Value = "Führerraum 1 besetzt";
            this.valueBevel3.ValueAlignment = ValueBevelTextAlignment.Right;

            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Location = new Point(405, 159);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = Color.Empty;
            this.valueBevel4.OverrideTextColor = Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Shape = Border3DSide.All;
            this.valueBevel4.Size = new Size(143, 27);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel4.TabIndex = 57;
            this.valueBevel4.Text = "valueBevel2";
            this.valueBevel4.Value = "NBÜ/ep";
            this.valueBevel4.ValueAlignment = ValueBevelTextAlignment.Left;

            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.Location = new Point(405, 228);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideSelectedColor = Color.Empty;
            this.valueBevel5.OverrideTextColor = Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Shape = Border3DSide.All;
            this.valueBevel5.Size = new Size(143, 27);
            this.valueBevel5.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel5.TabIndex = 58;
            this.valueBevel5.Text = "valueBevel2";
            this.valueBevel5.Value = "ASG2";
            this.valueBevel5.ValueAlignment = ValueBevelTextAlignment.Left;

            this.valueBevel6.Blinking = false;
            this.valueBevel6.BlinkingInterval = 500;
            this.valueBevel6.DimControl = true;
            this.valueBevel6.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel6.Location = new Point(405, 263);
            this.valueBevel6.Name = "valueBevel6";
            this.valueBevel6.OverrideSelectedColor = Color.Empty;
            this.valueBevel6.OverrideTextColor = Color.Empty;
            this.valueBevel6.Selected = false;
            this.valueBevel6.Shape = Border3DSide.All;
            this.valueBevel6.Size = new Size(143, 27);
            this.valueBevel6.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel6.TabIndex = 59;
            this.valueBevel6.Text = "valueBevel2";
            this.valueBevel6.Value = "HBU 2 PWR 1";
            this.valueBevel6.ValueAlignment = ValueBevelTextAlignment.Left;

            this.valueBevel7.Blinking = false;
            this.valueBevel7.BlinkingInterval = 500;
            this.valueBevel7.DimControl = true;
            this.valueBevel7.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel7.Location = new Point(405, 298);
            this.valueBevel7.Name = "valueBevel7";
            this.valueBevel7.OverrideSelectedColor = Color.Empty;
            this.valueBevel7.OverrideTextColor = Color.Empty;
            this.valueBevel7.Selected = false;
            this.valueBevel7.Shape = Border3DSide.All;
            this.valueBevel7.Size = new Size(143, 27);
            this.valueBevel7.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel7.TabIndex = 60;
            this.valueBevel7.Text = "valueBevel2";
            this.valueBevel7.Value = "HBU 2 PWR 2";
            this.valueBevel7.ValueAlignment = ValueBevelTextAlignment.Left;

            this.valueBevel8.Blinking = false;
            this.valueBevel8.BlinkingInterval = 500;
            this.valueBevel8.DimControl = true;
            this.valueBevel8.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel8.Location = new Point(56, 298);
            this.valueBevel8.Name = "valueBevel8";
            this.valueBevel8.OverrideSelectedColor = Color.Empty;
            this.valueBevel8.OverrideTextColor = Color.Empty;
            this.valueBevel8.Selected = false;
            this.valueBevel8.Shape = Border3DSide.All;
            this.valueBevel8.Size = new Size(143, 27);
            this.valueBevel8.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel8.TabIndex = 61;
            this.valueBevel8.Text = "valueBevel2";
            this.valueBevel8.Value = "HBU 1 PWR 2";
            this.valueBevel8.ValueAlignment = ValueBevelTextAlignment.Right;

            this.valueBevel9.Blinking = false;
            this.valueBevel9.BlinkingInterval = 500;
            this.valueBevel9.DimControl = true;
            this.valueBevel9.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel9.Location = new Point(56, 263);
            this.valueBevel9.Name = "valueBevel9";
            this.valueBevel9.OverrideSelectedColor = Color.Empty;
            this.valueBevel9.OverrideTextColor = Color.Empty;
            this.valueBevel9.Selected = false;
            this.valueBevel9.Shape = Border3DSide.All;
            this.valueBevel9.Size = new Size(143, 27);
            this.valueBevel9.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel9.TabIndex = 62;
            this.valueBevel9.Text = "valueBevel2";
            this.valueBevel9.Value = "HBU 1 PWR 1";
            this.valueBevel9.ValueAlignment = ValueBevelTextAlignment.Right;

            this.valueBevel10.Blinking = false;
            this.valueBevel10.BlinkingInterval = 500;
            this.valueBevel10.DimControl = true;
            this.valueBevel10.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel10.Location = new Point(12, 228);
            this.valueBevel10.Name = "valueBevel10";
            this.valueBevel10.OverrideSelectedColor = Color.Empty;
            this.valueBevel10.OverrideTextColor = Color.Empty;
            this.valueBevel10.Selected = false;
            this.valueBevel10.Shape = Border3DSide.All;
            this.valueBevel10.Size = new Size(187, 27);
            this.valueBevel10.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel10.TabIndex = 63;
            this.valueBevel10.Text = "valueBevel2";
            this.valueBevel10.Value = "ASG1";
            this.valueBevel10.ValueAlignment = ValueBevelTextAlignment.Right;

            this.valueBevel11.Blinking = false;
            this.valueBevel11.BlinkingInterval = 500;
            this.valueBevel11.DimControl = true;
            this.valueBevel11.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel11.Location = new Point(405, 193);
            this.valueBevel11.Name = "valueBevel11";
            this.valueBevel11.OverrideSelectedColor = Color.Empty;
            this.valueBevel11.OverrideTextColor = Color.Empty;
            this.valueBevel11.Selected = false;
            this.valueBevel11.Shape = Border3DSide.All;
            this.valueBevel11.Size = new Size(188, 27);
            this.valueBevel11.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel11.TabIndex = 64;
            this.valueBevel11.Text = "valueBevel2";
            this.valueBevel11.Value = "Zugsammelschiene";
            this.valueBevel11.ValueAlignment = ValueBevelTextAlignment.Left;

            this.valueBevel12.Blinking = false;
            this.valueBevel12.BlinkingInterval = 500;
            this.valueBevel12.DimControl = true;
            this.valueBevel12.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel12.Location = new Point(56, 158);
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

            this.valueBevel13.Blinking = false;
            this.valueBevel13.BlinkingInterval = 500;
            this.valueBevel13.DimControl = true;
            this.valueBevel13.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel13.Location = new Point(56, 193);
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

            this.valueBevel14.Blinking = false;
            this.valueBevel14.BlinkingInterval = 500;
            this.valueBevel14.DimControl = true;
            this.valueBevel14.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel14.Location = new Point(56, 88);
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

            this.valueBevel15.Blinking = false;
            this.valueBevel15.BlinkingInterval = 500;
            this.valueBevel15.DimControl = true;
            this.valueBevel15.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel15.Location = new Point(56, 53);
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

            this.vb_ZSG2.Blinking = false;
            this.vb_ZSG2.BlinkingInterval = 500;
            this.vb_ZSG2.DimControl = true;
            this.vb_ZSG2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_ZSG2.Location = new Point(302, 333);
            this.vb_ZSG2.Name = "vb_ZSG2";
            this.vb_ZSG2.OverrideSelectedColor = Color.Empty;
            this.vb_ZSG2.OverrideTextColor = Color.Empty;
            this.vb_ZSG2.Selected = false;
            this.vb_ZSG2.Shape = Border3DSide.All;
            this.vb_ZSG2.Size = new Size(87, 28);
            this.vb_ZSG2.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_ZSG2.TabIndex = 70;
            this.vb_ZSG2.Text = "valueBevel12";
            this.vb_ZSG2.Value = "JA";
            this.vb_ZSG2.ValueAlignment = ValueBevelTextAlignment.Center;

            this.vb_ZSG1.Blinking = false;
            this.vb_ZSG1.BlinkingInterval = 500;
            this.vb_ZSG1.DimControl = true;
            this.vb_ZSG1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_ZSG1.Location = new Point(212, 333);
            this.vb_ZSG1.Name = "vb_ZSG1";
            this.vb_ZSG1.OverrideSelectedColor = Color.Empty;
            this.vb_ZSG1.OverrideTextColor = Color.Empty;
            this.vb_ZSG1.Selected = false;
            this.vb_ZSG1.Shape = Border3DSide.All;
            this.vb_ZSG1.Size = new Size(87, 28);
            this.vb_ZSG1.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_ZSG1.TabIndex = 69;
            this.vb_ZSG1.Text = "valueBevel13";
            this.vb_ZSG1.Value = "NEIN";
            this.vb_ZSG1.ValueAlignment = ValueBevelTextAlignment.Center;

            this.vb_ZWS_ZDS_ZMS.Blinking = false;
            this.vb_ZWS_ZDS_ZMS.BlinkingInterval = 500;
            this.vb_ZWS_ZDS_ZMS.DimControl = true;
            this.vb_ZWS_ZDS_ZMS.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_ZWS_ZDS_ZMS.Location = new Point(302, 368);
            this.vb_ZWS_ZDS_ZMS.Name = "vb_ZWS_ZDS_ZMS";
            this.vb_ZWS_ZDS_ZMS.OverrideSelectedColor = Color.Empty;
            this.vb_ZWS_ZDS_ZMS.OverrideTextColor = Color.Empty;
            this.vb_ZWS_ZDS_ZMS.Selected = false;
            this.vb_ZWS_ZDS_ZMS.Shape = Border3DSide.All;
            this.vb_ZWS_ZDS_ZMS.Size = new Size(87, 28);
            this.vb_ZWS_ZDS_ZMS.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_ZWS_ZDS_ZMS.TabIndex = 72;
            this.vb_ZWS_ZDS_ZMS.Text = "valueBevel12";
            this.vb_ZWS_ZDS_ZMS.Value = "JA";
            this.vb_ZWS_ZDS_ZMS.ValueAlignment = ValueBevelTextAlignment.Center;

            this.vb_AFB.Blinking = false;
            this.vb_AFB.BlinkingInterval = 500;
            this.vb_AFB.DimControl = true;
            this.vb_AFB.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_AFB.Location = new Point(212, 368);
            this.vb_AFB.Name = "vb_AFB";
            this.vb_AFB.OverrideSelectedColor = Color.Empty;
            this.vb_AFB.OverrideTextColor = Color.Empty;
            this.vb_AFB.Selected = false;
            this.vb_AFB.Shape = Border3DSide.All;
            this.vb_AFB.Size = new Size(87, 28);
            this.vb_AFB.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_AFB.TabIndex = 71;
            this.vb_AFB.Text = "valueBevel13";
            this.vb_AFB.Value = "NEIN";
            this.vb_AFB.ValueAlignment = ValueBevelTextAlignment.Center;

            this.valueBevel18.Blinking = false;
            this.valueBevel18.BlinkingInterval = 500;
            this.valueBevel18.DimControl = true;
            this.valueBevel18.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel18.Location = new Point(56, 368);
            this.valueBevel18.Name = "valueBevel18";
            this.valueBevel18.OverrideSelectedColor = Color.Empty;
            this.valueBevel18.OverrideTextColor = Color.Empty;
            this.valueBevel18.Selected = false;
            this.valueBevel18.Shape = Border3DSide.All;
            this.valueBevel18.Size = new Size(143, 27);
            this.valueBevel18.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel18.TabIndex = 73;
            this.valueBevel18.Text = "valueBevel2";
            this.valueBevel18.Value = "AFB";
            this.valueBevel18.ValueAlignment = ValueBevelTextAlignment.Right;

            this.valueBevel20.Blinking = false;
            this.valueBevel20.BlinkingInterval = 500;
            this.valueBevel20.DimControl = true;
            this.valueBevel20.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel20.Location = new Point(56, 333);
            this.valueBevel20.Name = "valueBevel20";
            this.valueBevel20.OverrideSelectedColor = Color.Empty;
            this.valueBevel20.OverrideTextColor = Color.Empty;
            this.valueBevel20.Selected = false;
            this.valueBevel20.Shape = Border3DSide.All;
            this.valueBevel20.Size = new Size(143, 27);
            this.valueBevel20.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel20.TabIndex = 74;
            this.valueBevel20.Text = "valueBevel2";
            this.valueBevel20.Value = "ZSG 1";
            this.valueBevel20.ValueAlignment = ValueBevelTextAlignment.Right;

            this.valueBevel21.Blinking = false;
            this.valueBevel21.BlinkingInterval = 500;
            this.valueBevel21.DimControl = true;
            this.valueBevel21.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel21.Location = new Point(405, 333);
            this.valueBevel21.Name = "valueBevel21";
            this.valueBevel21.OverrideSelectedColor = Color.Empty;
            this.valueBevel21.OverrideTextColor = Color.Empty;
            this.valueBevel21.Selected = false;
            this.valueBevel21.Shape = Border3DSide.All;
            this.valueBevel21.Size = new Size(143, 27);
            this.valueBevel21.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel21.TabIndex = 75;
            this.valueBevel21.Text = "valueBevel2";
            this.valueBevel21.Value = "ZSG 2";
            this.valueBevel21.ValueAlignment = ValueBevelTextAlignment.Left;

            this.valueBevel22.Blinking = false;
            this.valueBevel22.BlinkingInterval = 500;
            this.valueBevel22.DimControl = true;
            this.valueBevel22.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel22.Location = new Point(405, 368);
            this.valueBevel22.Name = "valueBevel22";
            this.valueBevel22.OverrideSelectedColor = Color.Empty;
            this.valueBevel22.OverrideTextColor = Color.Empty;
            this.valueBevel22.Selected = false;
            this.valueBevel22.Shape = Border3DSide.All;
            this.valueBevel22.Size = new Size(143, 27);
            this.valueBevel22.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel22.TabIndex = 76;
            this.valueBevel22.Text = "valueBevel2";
            this.valueBevel22.Value = "ZWS/ZDS/ZMS";
            this.valueBevel22.ValueAlignment = ValueBevelTextAlignment.Left;

            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.valueBevel22);
            this.Controls.Add(this.valueBevel21);
            this.Controls.Add(this.valueBevel20);
            this.Controls.Add(this.valueBevel18);
            this.Controls.Add(this.vb_ZWS_ZDS_ZMS);
            this.Controls.Add(this.vb_AFB);
            this.Controls.Add(this.vb_ZSG2);
            this.Controls.Add(this.vb_ZSG1);
            this.Controls.Add(this.valueBevel15);
            this.Controls.Add(this.valueBevel14);
            this.Controls.Add(this.valueBevel13);
            this.Controls.Add(this.valueBevel12);
            this.Controls.Add(this.valueBevel11);
            this.Controls.Add(this.valueBevel10);
            this.Controls.Add(this.valueBevel9);
            this.Controls.Add(this.valueBevel8);
            this.Controls.Add(this.valueBevel7);
            this.Controls.Add(this.valueBevel6);
            this.Controls.Add(this.valueBevel5);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.vb_HBU2PWR2);
            this.Controls.Add(this.vb_HBU1PWR2);
            this.Controls.Add(this.vb_HBU2PWR1);
            this.Controls.Add(this.vb_HBU1PWR1);
            this.Controls.Add(this.vb_ZS);
            this.Controls.Add(this.vb_HS);
            this.Controls.Add(this.vb_NBUE);
            this.Controls.Add(this.vb_ASG2);
            this.Controls.Add(this.vb_F2);
            this.Controls.Add(this.vb_SA);
            this.Controls.Add(this.vb_F1);
            this.Controls.Add(this.vb_ASG1);
            this.Controls.Add(this.vb_Laufleistung);
            this.Controls.Add(this.vb_Geschwindigkeit);
            this.Controls.Add(this.heading1);
            this.Name = "ES64F_Hauptdaten";
            this.Size = new Size(630, 430);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code

    }
}
