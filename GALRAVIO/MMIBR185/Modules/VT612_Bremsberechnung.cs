/*
 * Backs a brake-calculation screen with data from the MVB bus. The constructor subscribes to bus
 * events and then requests the virtual time, the unit list and the train braking ratio from the
 * ZSG. m_mvb_MVBEvent filters each package by target and source and passes ZSG replies to
 * ZSGMessageReceived, which writes values into the designer-created bevels through
 * Utils.ExecuteThreadSafe. Dispose removes the subscription, Button_Pressed maps keys to module
 * switches, and GetSoftkeyText supplies the key labels.
 */
using GALRAVIO.MMIBR185;
using EBuLaTools;
using NLog;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class VT612_Bremsberechnung : VT612_Template
    {
        #region Con-/Destructor
        public VT612_Bremsberechnung(MVB.MVB mvb, DIAGNOSEState localstate, System.Drawing.Color GALRAVIO_BLUE, System.Drawing.Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        { }

        public VT612_Bremsberechnung(MVB.MVB mvb, DIAGNOSEState localstate, System.Drawing.Color GALRAVIO_BLUE, System.Drawing.Color GALRAVIO_ORANGE, Object args)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, args)
        {
            // This must run before the handler is attached, because the handler writes into the
            // bevels created here.
            InitializeComponent();
            this.DoubleBuffered = true;
            ce = mvb;
            // The handler is attached before the requests below are sent, so replies to them are
            // not missed; Dispose detaches it again.
            ce.MVBEvent += m_mvb_MVBEvent;
            // Daten von der ZSG anfordern
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_UNITS");
           RequestZSGData("REQUEST_TRAIN_BRH");
           
        }

        public override void Dispose()
        {
            // Setting ce to null afterwards makes a second Dispose call skip the unsubscribe.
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
            // The indicator's orange is read after base.SetInverse, so it matches the inverse
            // state just applied.
            Utils.ExecuteThreadSafe(this, () => vBIndicator.OverrideSelectedColor = ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(inverse));
        }
        public override bool ShowStatusLine { get { return true; } }
        #endregion

        #region MVB-Events abfangen
        private void m_mvb_MVBEvent(MVB.MVBPackage package)
        {
            // Lowercasing makes all the target and source comparisons below case-insensitive.
            string source = package.Source.ToLower();
            string target = package.Target.ToLower();

            //Alle uninteressanten Nachrichten sofort verwerfen
            //Die ZSG versendet irregulär broadcasts - daher sind nicht nur tcp-packages zu beachten...
            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd") return;

            try
            {
                // The branch order decides routing. A tcp broadcast goes to BroadcastReceived, and
                // a zsg package to broadcast, mfd or ccd goes to ZSGMessageReceived. Any other
                // broadcast goes to OtherMessageReceived. Packages targeted at "tdd" pass the
                // filter above but match no branch.
                if (target == "broadcast" && source == "tcp")
                {
                    BroadcastReceived(package);
                }
                else if ((target == "broadcast" || target == "mfd" || target == "ccd") && source == "zsg")
                {
                    ZSGMessageReceived(package);
                }
                else if (target == "broadcast")
                {
                    OtherMessageReceived(package);
                }
            }
            catch (Exception ex)
            {
                // Parse failures from the handlers, such as Enum.Parse or int.Parse, end up here
                // and are shown in a message box rather than thrown back into the bus event.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }
        #endregion

        #region Paketverarbeitung
        private void ZSGMessageReceived(MVB.MVBPackage package)
        {
            switch (package.ID)
            {
                case "connected": 
                    break;
                case "virtual_time":
                    vtime = (DateTime)package.Data; // Zeitsignal ZSG
                    // The stored vtime only appears after a repaint, hence the Invalidate.
                    Invalidate(); // Wichtig: ValueBevels invalidieren
                    break;
                case "units_list":
                  // The data is a '#'-separated list of units, and each unit is a '|'-separated
                  // record whose first field names a DisplayType. unitCount is set to the number
                  // of entries, even if there are more than four.
                  string[] value = ((string)package.Data).Split('#');
                  VT612_Template.unitCount = value.Length;
                  int cnt = 1;
                  foreach (var part in value)
                  {
                    var parts = part.Split('|');
                    // For example, cnt 1 gives "001/501" and cnt 4 gives "004/504". Entries beyond
                    // the fourth only advance cnt.
                    string fzgLabel = "00" + cnt + "/50" + cnt;
                    switch(cnt)
                    {
                      case 1:
                        tz1 = (GALRAVIO.MVBDevice.DisplayType)Enum.Parse(typeof(GALRAVIO.MVBDevice.DisplayType), parts[0]);
                        // fzgLabel is declared inside the loop, so each queued lambda captures its
                        // own label rather than the last one.
                        Utils.ExecuteThreadSafe(this, () => vbFzg1.Value = fzgLabel);
                        break;
                      case 2:
                        tz2 = (GALRAVIO.MVBDevice.DisplayType)Enum.Parse(typeof(GALRAVIO.MVBDevice.DisplayType), parts[0]);
                        Utils.ExecuteThreadSafe(this, () => vbFzg2.Value = fzgLabel);
                        break;
                      case 3:
                        tz3 = (GALRAVIO.MVBDevice.DisplayType)Enum.Parse(typeof(GALRAVIO.MVBDevice.DisplayType), parts[0]);
                        Utils.ExecuteThreadSafe(this, () => vbFzg3.Value = fzgLabel);
                        break;
                      case 4:
                        tz4 = (GALRAVIO.MVBDevice.DisplayType)Enum.Parse(typeof(GALRAVIO.MVBDevice.DisplayType), parts[0]);
                        Utils.ExecuteThreadSafe(this, () => vbFzg4.Value = fzgLabel);
                        break;
                    }
                    cnt++;
                  }
                  break;
                case "TRAIN_BRH":
                  // For example, Data "192" gives "x 100 = 192 %", the same format as the designer
                  // default. Non-numeric data throws and is caught in the event handler.
                  int trainBRH = int.Parse((string)package.Data);
                  Utils.ExecuteThreadSafe(this, () => vBBRH.Value = "x 100 = " + trainBRH  + " %");
                  break;
                case "TRAIN_BRAKE_MASS":
                  // Brake mass and train mass are shown as the raw strings received, without
                  // parsing.
                  Utils.ExecuteThreadSafe(this, () => vBBremsgewicht.Value = (string)package.Data);
                  break;
                case "TRAIN_MASS":
                  Utils.ExecuteThreadSafe(this, () => vBZuggewicht.Value = (string)package.Data);
                  break;
            }
        }

        private void BroadcastReceived(MVB.MVBPackage package)
        {
            switch (package.ID)
            {
            }
        }

        private void OtherMessageReceived(MVB.MVBPackage package)
        {
        }
        #endregion

        #region Komponenten-basierte Events abfangen (ValueBevel, Buttons)
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(VT612_Grundbild).ToString(), true);
                    break;
                case ButtonType.B6:
                  FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(VT612_Bremszustand).ToString(), true);
                  break;
                case ButtonType.C:
                    FireReturnToLastControl();
                    break;
                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true);
                    break;
                case ButtonType.V_EQ_0:
                    // V_EQ_0 and V_GR_0 open the same module and differ only in the final flag
                    // passed, false here and true below.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, false);
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, true);
                    break;
                case ButtonType.Inverse:
                // Inverse and Brightness are not handled here but forwarded through
                // FireFireButtonEvent.
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
                default:
                    break;
            }
        }

        public override List<Tuple<String, String, String>> GetSoftkeyText()
        {
            // There are ten entries, one per softkey position. Index 0 is labelled "V", index 5
            // "B" and index 9 "G", and all the others are empty.
            return new List<Tuple<string, string, string>>(10) { 
      new Tuple<string,string,string>("V",String.Empty,String.Empty),new Tuple<string,string,string>(String.Empty,String.Empty,String.Empty),new Tuple<string,string,string>(String.Empty,String.Empty,String.Empty),
      new Tuple<string,string,string>(String.Empty,String.Empty,String.Empty), new Tuple<string,string,string>(String.Empty,String.Empty,String.Empty),new Tuple<string,string,string>("B",String.Empty,String.Empty),
      new Tuple<string,string,string>(String.Empty,String.Empty,String.Empty), new Tuple<string,string,string>(String.Empty,String.Empty,String.Empty),new Tuple<string,string,string>(String.Empty,String.Empty,String.Empty),
      new Tuple<string,string,string>("G",String.Empty,String.Empty)
    };
        }
        #endregion

    }
}
