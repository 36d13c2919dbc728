/*
 * Shows the main multi-function display page: one tractive-force box per vehicle with "kN", "Mg"
 * and "Zug" labels, driven by messages from the MVB bus. The bus constructor subscribes
 * m_mvb_MVBEvent to ce.MVBEvent and then asks for the time, the unit list, the tractive data, FIS
 * state and the LZB/PZB type. m_mvb_MVBEvent filters each package by target and routes it by
 * sender to one of four handlers, which update the boxes and labels or the fields fisActive and
 * hasLZB. Those fields decide both the softkey labels built by GetSoftkeyText and whether B1 and
 * B0 send anything in Button_Pressed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class ET42x_Grundbild_MFD : ET42x_MFD_Template
    {
        /// <summary>
        /// Applied only by the bus constructor, replacing the size and location set in
        /// InitializeComponent.
        /// </summary>
        private readonly Size initialSize = new Size(303, 263);
        private readonly Point initialLocation = new Point(326, 1);

        /// <summary>
        /// Number of '#'-separated entries in the last units_list message; it decides how many of
        /// the four vehicle columns are visible.
        /// </summary>
        private int unitCount = 0;
        private bool fisActive = false;
        /// <summary>
        /// Starts true, so the B4 "Zug- Besy" label is offered until an lzb_pzb_type reply without
        /// "LZB" clears it.
        /// </summary>
        private bool hasLZB = true;

        /// <summary>
        /// Builds the child controls only; no bus subscription, no requests and no fixed size or
        /// location.
        /// </summary>
        public ET42x_Grundbild_MFD()
        {
            InitializeComponent();
        }

        public ET42x_Grundbild_MFD(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE)
        {
            InitializeComponent();
            Size = this.initialSize;
            Location = this.initialLocation;
            ce = mvb;
            // Subscribing before the requests below means their replies already reach
            // m_mvb_MVBEvent.
            ce.MVBEvent += m_mvb_MVBEvent;
            vBHeader.Value = "";
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_UNITS");
            RequestZSGData("REQUEST_TRACTIVE_DATA");
            RequestFISData("request_fis_update_tf");
            RequestData("request_lzb_pzb_type", "lzb_pzb", "broadcast");
        }

        /// <summary>
        /// Unsubscribing stops the bus from calling into a disposed control; clearing ce makes a
        /// second call skip straight to base.Dispose.
        /// </summary>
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

            // Once the base class has switched the colours, the current status text and the error
            // display are applied again, the error display on the UI thread.
            if (vbStatus == null) return;
            SetStatusMessage2(this.vbStatus.Value);
            EBuLaTools.Utils.ExecuteThreadSafe(this, () => { UpdateError(); });
        }

        /// <summary>
        /// Source and target are lowercased, so the name matching here and in the handlers ignores
        /// case.
        /// </summary>
        private void m_mvb_MVBEvent(MVBPackage package)
        {
            string sender = package.Source.ToLower();
            string dest = package.Target.ToLower();

            /* War nicht an alle und nicht an uns, ignorieren */
            if (dest != "broadcast" && dest != "mfd" && dest != "ccd" && dest != "tdd")
                return;

            try
            {
                // Branch order matters: a broadcast from "tcp" never reaches OtherMessageReceived,
                // and "lzb_pzb" is handled only when addressed to "mfd" or "ccd", not on
                // broadcast.
                if (dest == "broadcast" && sender == "tcp")
                {
                    BroadcastReceived(package);
                }
                else if ((dest == "mfd" || dest == "ccd") && sender == "lzb_pzb")
                {
                    LZB_PZBMessageReceived(package);
                }
                else if ((dest == "broadcast" || dest == "mfd" || dest == "ccd") && sender == "zsg")
                {
                    ZSGMessageReceived(package);
                }
                else if (dest == "broadcast")
                {
                    OtherMessageReceived(package);
                }
            }
            catch (Exception ex)
            {
                // Any exception from a handler, such as a failed parse or an unboxing cast of the
                // wrong type, is shown in a message box and is not passed back to the code that
                // raised the event.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void BroadcastReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "2":
                    // The brake pipe pressure comes as a string; below 3.0 all four boxes show
                    // emergency braking, so 2.5 sets Schnellbremsung to true and 3.0 sets it to
                    // false.
                    float hl_druck = Convert.ToSingle((string)package.Data);
                    this.eT42x_Kasten_Zugkraft_MFD1.Schnellbremsung = this.eT42x_Kasten_Zugkraft_MFD2.Schnellbremsung = this.eT42x_Kasten_Zugkraft_MFD3.Schnellbremsung = this.eT42x_Kasten_Zugkraft_MFD4.Schnellbremsung = hl_druck < 3.0f;
                    break;
                case "41":
                    bool mgIsOn = Convert.ToBoolean((string)package.Data);
                    // The parsed flag is inverted before the call, so a "True" payload removes the
                    // Mg highlight and "False" sets it.
                    SetMgBrake(!mgIsOn);
                    break;
            }
        }

        /// <summary>
        /// Runs on the UI thread and changes all four Mg labels, including hidden ones, so a label
        /// shows the current state as soon as it becomes visible. When set, the labels are selected
        /// with the blue background and WhiteSmoke text; when cleared, they are deselected and
        /// their override colours reset to the control's background and Color.Empty.
        /// </summary>
        private void SetMgBrake(bool mgIsOn)
        {
            EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
                if (mgIsOn)
                {
                    this.vbMg1.OverrideSelectedColor = this.vbMg2.OverrideSelectedColor = this.vbMg3.OverrideSelectedColor = this.vbMg4.OverrideSelectedColor = ET42x_SharedData.GALRAVIO_BLUE_COLOR;
                    this.vbMg1.OverrideTextColor = this.vbMg2.OverrideTextColor = this.vbMg3.OverrideTextColor = this.vbMg4.OverrideTextColor = Color.WhiteSmoke;
                    this.vbMg1.Selected = this.vbMg2.Selected = this.vbMg3.Selected = this.vbMg4.Selected = true;
                }
                else
                {
                    this.vbMg1.Selected = this.vbMg2.Selected = this.vbMg3.Selected = this.vbMg4.Selected = false;
                    this.vbMg1.OverrideSelectedColor = this.vbMg2.OverrideSelectedColor = this.vbMg3.OverrideSelectedColor = this.vbMg4.OverrideSelectedColor = this.BackColor;
                    this.vbMg1.OverrideTextColor = this.vbMg2.OverrideTextColor = this.vbMg3.OverrideTextColor = this.vbMg4.OverrideTextColor = Color.Empty;
                }
            });
        }

        private void ZSGMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "tractive_force_vehicle1":
                    // Data is unboxed straight to float, so a payload of any other type throws and
                    // ends up in the message box of m_mvb_MVBEvent.
                    this.eT42x_Kasten_Zugkraft_MFD1.Zugkraft = (float)package.Data;
                    break;
                case "tractive_force_vehicle2":
                    this.eT42x_Kasten_Zugkraft_MFD2.Zugkraft = (float)package.Data;
                    break;
                case "tractive_force_vehicle3":
                    this.eT42x_Kasten_Zugkraft_MFD3.Zugkraft = (float)package.Data;
                    break;
                case "tractive_force_vehicle4":
                    this.eT42x_Kasten_Zugkraft_MFD4.Zugkraft = (float)package.Data;
                    break;


                case "target_tractive_force_vehicle1":
                    this.eT42x_Kasten_Zugkraft_MFD1.ZugkraftSollwert = (float)package.Data;
                    break;
                case "target_tractive_force_vehicle2":
                    this.eT42x_Kasten_Zugkraft_MFD2.ZugkraftSollwert = (float)package.Data;
                    break;
                case "target_tractive_force_vehicle3":
                    this.eT42x_Kasten_Zugkraft_MFD3.ZugkraftSollwert = (float)package.Data;
                    break;
                case "target_tractive_force_vehicle4":
                    this.eT42x_Kasten_Zugkraft_MFD4.ZugkraftSollwert = (float)package.Data;
                    break;

                case "virtual_time":
                    this.SetDateTime((DateTime)package.Data);
                    break;
                case "units_list":
                    // For example, "A#B#C" gives 3, showing columns 2 and 3 and hiding column 4;
                    // an empty string still splits into one element, so only column 1 stays
                    // visible.
                    string[] units = ((string)package.Data).Split('#');
                    unitCount = units.Length;

                    EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
                    {
                        this.eT42x_Kasten_Zugkraft_MFD2.Visible = this.vBkN2.Visible = this.vbMg2.Visible = this.vBZug2.Visible = unitCount > 1;
                        this.eT42x_Kasten_Zugkraft_MFD3.Visible = this.vBkN3.Visible = this.vbMg3.Visible = this.vBZug3.Visible = unitCount > 2;
                        this.eT42x_Kasten_Zugkraft_MFD4.Visible = this.vBkN4.Visible = this.vbMg4.Visible = this.vBZug4.Visible = unitCount > 3;
                    });
                    FireButtonChangedEvent();

                    // The emergency-brake and Mg states are applied again from m_localstate, so
                    // all boxes, including the ones just shown, reflect the stored state without
                    // waiting for the next broadcast.
                    this.eT42x_Kasten_Zugkraft_MFD1.Schnellbremsung = this.eT42x_Kasten_Zugkraft_MFD2.Schnellbremsung = this.eT42x_Kasten_Zugkraft_MFD3.Schnellbremsung = this.eT42x_Kasten_Zugkraft_MFD4.Schnellbremsung = m_localstate.HL_Druck < 3.0f;
                    SetMgBrake(!m_localstate.LM_MG);
                    break;
            }
        }

        private void LZB_PZBMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "lzb_pzb_type":
                    // The check is case-sensitive: "LZB/PZB" sets true and "PZB" sets false. The
                    // button event that follows lets the B4 label be rebuilt.
                    this.hasLZB = ((string)package.Data).Contains("LZB");
                    FireButtonChangedEvent();
                    break;
            }
        }

        private void OtherMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "fis_et42x":
                    EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
                    {
                        vBHeader.Value = (string)package.Data;
                    });
                    break;
                case "fis_linie_ibis":
                    // A null or empty line clears fisActive; any other text sets it. This turns
                    // the platform-side keys B1 and B0 on or off.
                    string fisLinie = (string)package.Data;
                    if (string.IsNullOrEmpty(fisLinie))
                    {
                        fisActive = false;
                    } else
                    {
                        fisActive = true;
                    }
                    FireButtonChangedEvent();
                    break;
            }
        }

        /// <summary>
        /// This page always hides the status line.
        /// </summary>
        public override bool ShowStatusLine
        {
            get { return false; }
        }

        /// <summary>
        /// Always returns ten entries, one per key, in the order B1 to B9 and then B0. Keys without
        /// a function get three empty strings.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            List<Tuple<string, string, string>> res = new List<Tuple<string, string, string>>(10);

            if (fisActive)
            {
                res.Add(new Tuple<string, string, string>("Bstg.", "links", "")); //B1
            } else
            {
                res.Add(new Tuple<string, string, string>("", "", "")); //B1
            }

            res.Add(new Tuple<string, string, string>("Lampen", "Test", "")); //B2

            res.Add(new Tuple<string, string, string>("Zug", "", "")); //B3
            if (hasLZB)
            {
                res.Add(new Tuple<string, string, string>("Zug-", "Besy", "")); //B4
            } else
            {
                res.Add(new Tuple<string, string, string>("", "", "")); //B4
            }

            res.Add(new Tuple<string, string, string>("B", "", "")); //B5
            res.Add(new Tuple<string, string, string>("", "", "")); //B6
            res.Add(new Tuple<string, string, string>("Spg", "", "")); //B7
            res.Add(new Tuple<string, string, string>("FIS", "", "")); //B8
            res.Add(new Tuple<string, string, string>("S", "", "")); //B9

            if (fisActive)
            {
                res.Add(new Tuple<string, string, string>("Bstg.", "rechts", "")); //B0
            }
            else
            {
                res.Add(new Tuple<string, string, string>("", "", "")); //B0
            }


            return res;
        }

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B1:
                    // Sends only while fisActive, matching the moments when GetSoftkeyText labels
                    // B1.
                    if (fisActive) SendData("fis_announce_select_exit_left", null, "fis");
                    break;
                case ButtonType.B3:
                    // The action is "SWITCH_TO_MODULE_" followed by the full type name of the
                    // target page; the same pattern is used for B4, B5, B7, B8, B9 and V_GR_0.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Zugkonfiguration_MFD).ToString(), true);
                    break;
                case ButtonType.B4:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Zugbesy_MFD).ToString(), true);
                    break;
                case ButtonType.B5:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Bremsenzustand_MFD).ToString(), true);
                    break;
                case ButtonType.B7:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Spannung_MFD).ToString(), true);
                    break;
                case ButtonType.B8:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_FIS_Uebersicht_MFD).ToString(), true);
                    break;
                case ButtonType.B9:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Schaltfunktionen_MFD).ToString(), true);
                    break;
                case ButtonType.B0:
                    if (fisActive) SendData("fis_announce_select_exit_right", null, "fis");
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Abhilfe_Vgr0_MFD).ToString(), true);
                    break;
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    // Inverse and Brightness are not handled here; they are forwarded unchanged
                    // through FireFireButtonEvent.
                    FireFireButtonEvent(type);
                    break;
                case ButtonType.UD:
                    // Only GALRAVIO17 display types switch back to the GALRAVIO view; on other types UD does
                    // nothing.
                    if (m_localstate.Type == DisplayType.GALRAVIO17_MFD || m_localstate.Type == DisplayType.GALRAVIO17_MFD_P)
                        FirePerformActionEvent("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO, true);
                    break;
            }
        }
    }
}
