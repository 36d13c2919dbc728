/*
 * Shows voltage and main-switch state for up to four units, driven by messages from the bus. The
 * constructor subscribes to the bus event and sends four data requests. Messages from source "zsg"
 * go to ZSGMessageReceived, which sets the date and picks how many unit columns are shown.
 * Broadcasts from "tcp" set the voltage boxes and the switch labels. The field hs is shared by the
 * event handler, UpdateSwitch and SetInverse, so a colour change after inverting reuses the last
 * switch state. Dispose unsubscribes from the bus.
 */
using System;
using GALRAVIO.MVB;
using System.Drawing;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class ET42x_Spannung_MFD : ET42x_MFD_Template
    {
        /// <summary>
        /// Count of '#'-separated entries in the last units list. It stays 0 until such a list
        /// arrives.
        /// </summary>
        private int unitCount;
        /// <summary>
        /// Last switch flag from message "37", false by default. True shows "AUS" on an orange
        /// background; false shows "EIN" on the control's own background.
        /// </summary>
        bool hs;
        /// <summary>
        /// Size and location are applied only by the bus constructor. The parameterless constructor
        /// keeps the designer layout.
        /// </summary>
        private Size initialSize = new Size(303, 263);
        private Point initialLocation = new Point(326, 1);
        /// <summary>
        /// No bus subscription and no data requests happen here.
        /// </summary>
        public ET42x_Spannung_MFD() 
        {
            InitializeComponent();
        }
        public ET42x_Spannung_MFD(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE)
        {
            
            // InitializeComponent must run first, so that Size and Location override the designer
            // values and the handler finds its controls already created.
            InitializeComponent();
            this.Size = initialSize;
            this.Location = initialLocation;
            // Dispose later uses ce to unsubscribe.
            ce = mvb;
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(this.m_mvb_MVBEvent);

            vBHeader.Value = "Spannungsanzeige";

            
            // The subscription is made before these requests, so any answering message reaches the
            // handler.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_UNITS");
            RequestZSGData("REQUEST_VOLTAGE");
            RequestZSGData("REQUEST_MAINSWITCH");
        }

        public override void Dispose()
        {
            // Setting ce to null makes a second Dispose skip the unsubscribe. Removing a newly
            // created delegate still works, because delegates compare equal by target and method.
            if (ce != null)
            {
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(this.m_mvb_MVBEvent);
                ce = null;
            }
            base.Dispose();
        }

        public override void SetInverse(bool value)
        {
            base.SetInverse(value);
            // vBHS11 is null until InitializeComponent has run; in that case recolouring is
            // skipped.
            if (vBHS11 == null)
                return;
            UpdateSwitch();
        }

        private void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {
            string source = package.Source.ToLower();
            string target = package.Target.ToLower();

            // "tdd" passes this filter but matches neither branch below, so those messages are
            // ignored.
            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd")
                return;

            try
            {

                if ((target == "broadcast" || target == "mfd" || target == "ccd") && source == "zsg")
                {
                    ZSGMessageReceived(package);
                    return;
                }
                if (target == "broadcast" && source == "tcp")
                {
                    float temp;

                    switch (package.ID)
                    {
                        // The text is parsed with the current culture. The same value goes to all
                        // four voltage boxes. A parse failure lands in the catch below and is
                        // shown in a message box.
                        case ("8"):
                            {
                                temp = float.Parse((string)package.Data);
                                eT42x_Kasten_Spannung_MFD1.Spannung = eT42x_Kasten_Spannung_MFD2.Spannung = eT42x_Kasten_Spannung_MFD3.Spannung = eT42x_Kasten_Spannung_MFD4.Spannung  = temp;
                                break;
                            }
                        case ("37"):
                            {
                                // hs is set before the lambda so that UpdateSwitch reads the new
                                // state. bool.Parse accepts "True" or "false" in any letter case.
                                hs = bool.Parse((string)package.Data);
                                EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
                                {
                                if (!hs)
                                {
                                    vBHS11.Value = vBHS21.Value = vBHS31.Value = vBHS41.Value = "HS1\nEIN";
                                    vBHS12.Value = vBHS22.Value = vBHS32.Value = vBHS42.Value = "HS2\nEIN";
                                }
                                else
                                {
                                    vBHS11.Value = vBHS21.Value = vBHS31.Value = vBHS41.Value = "HS1\nAUS";
                                    vBHS12.Value = vBHS22.Value = vBHS32.Value = vBHS42.Value = "HS2\nAUS";
                                }
                                UpdateSwitch();
                                });

                                break;
                            }
                        
                        
                        default:
                            break;
                    }


                }
            }
            catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace); }

        }
        /// <summary>
        /// Colours all eight switch labels at once, for every column including hidden ones. Orange
        /// follows the inverse mode through ET42x_SharedData.
        /// </summary>
        private void UpdateSwitch()
        {
            if (!hs)
            {
                vBHS11.BackColor = vBHS21.BackColor = vBHS31.BackColor = vBHS41.BackColor = vBHS12.BackColor = vBHS22.BackColor
                    = vBHS32.BackColor = vBHS42.BackColor = BackColor;
            }
            else
            {
                vBHS11.BackColor = vBHS21.BackColor = vBHS31.BackColor = vBHS41.BackColor = vBHS12.BackColor = vBHS22.BackColor
                    = vBHS32.BackColor = vBHS42.BackColor = ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(inverse);
            }
        }


        private void ZSGMessageReceived(MVB.MVBPackage package)
        {
            

            switch (package.ID)
            {
                case "virtual_time":
                    {
                        SetDateTime((DateTime)package.Data);
                        break;
                    }
                case "units_list":
                    {
                        // Example: "A#B#C" gives unitCount 3, so columns 2 and 3 show and column 4
                        // hides. An empty string still splits into one element, so only column 1
                        // shows. Column 1 is never hidden by this code.
                        string[] units = ((string)package.Data).Split(new char[] { '#' });
                        unitCount = units.Length;
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
                        {
                            eT42x_Kasten_Spannung_MFD4.Visible = vBkV4.Visible = vBZug4.Visible = vBHS41.Visible = vBHS42.Visible = unitCount > 3;
                            eT42x_Kasten_Spannung_MFD3.Visible = vBkV3.Visible = vBZug3.Visible = vBHS31.Visible = vBHS32.Visible = unitCount > 2;
                            eT42x_Kasten_Spannung_MFD2.Visible = vBkV2.Visible = vBZug2.Visible = vBHS21.Visible = vBHS22.Visible = unitCount > 1;
                        });
                        FireButtonChangedEvent();
                        break;
                    }
            }
        }

        /// <summary>
        /// This module always hides the status line.
        /// </summary>
        public override bool ShowStatusLine
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns ten softkey entries. Only the tenth has text, "G".
        /// </summary>
        public override System.Collections.Generic.List<Tuple<string, string, string>> GetSoftkeyText()
        {
            var list = new System.Collections.Generic.List<Tuple<string, string, string>>();

            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("G", "", ""));

            return list;
        }

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                // B0 and C both return to the previous control. V_GR_0 requests a switch to the
                // named module by its full type name. Inverse and Brightness are passed on. All
                // other buttons are ignored.
                case ButtonType.B0:
                case ButtonType.C:
                    FireReturnToLastControl();
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Abhilfe_Vgr0_MFD).ToString(), true);
                    break;
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
                case ButtonType.Dot:
                case ButtonType.SW:
                case ButtonType.I:
                case ButtonType.ST:
                case ButtonType.V_EQ_0:
                case ButtonType.UD:
                default:
                    break;
            }
        }
    }
}
