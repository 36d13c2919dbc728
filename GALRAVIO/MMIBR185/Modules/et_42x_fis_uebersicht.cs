/*
 * Shows the passenger information overview for up to four coupled units: the route of each unit,
 * the FIS on/off status, the next stop, and a softkey row. The constructor subscribes to bus
 * events first and then sends requests, so replies reach m_mvb_MVBEvent. That handler sends each
 * message to FISReceived or ZSGMessageReceived by source and target. Those update the shared
 * fields line, destination, fisActive, tz1 and unitCount and redraw through UpdateValues and
 * UpdateUnits, which marshal onto the UI thread. GetSoftkeyText and Button_Pressed read the same
 * fields, so a label and its key's action depend on the same state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using WinFormsControls;
using EBuLaTools;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using NLog;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Hauptbildschirm für FIS-Zielwahl
    /// </summary>
    public class ET_42x_FIS_Uebersicht : GALRAVIO_EControl
    {
        /// <summary>
        /// Set only from the constructor argument of the same name.
        /// </summary>
        [SuppressMessage("ReSharper", "ConvertToConstant.Local"), SuppressMessage("ReSharper", "FieldCanBeMadeReadOnly.Local")]
        private Color GALRAVIO_BLUE;

        [SuppressMessage("ReSharper", "ConvertToConstant.Local"), SuppressMessage("ReSharper", "FieldCanBeMadeReadOnly.Local")]
        private Color GALRAVIO_ORANGE;

        /// <summary>
        /// Starts at 4, so all four unit rows are visible until a unit count arrives through the
        /// constructor argument or a units_list message. After units_list it is at least 1. B2
        /// passes it to the route entry screen.
        /// </summary>
        private int unitCount = 4;

        private bool changed;

        private bool completed;

        /// <summary>
        /// False until a non-empty line arrives, so softkeys B3, B7, B8 and B9 start blank and do
        /// nothing.
        /// </summary>
        private bool fisActive;

        private DIAGNOSEState localstate;

        /// <summary>
        /// Starts empty like destination, and UpdateValues treats two empty parts as no route and
        /// shows "---".
        /// </summary>
        private string line = "";

        private string destination = "";

        /// <summary>
        /// Holds the default DisplayType value until the first units_list message sets it from the
        /// first unit's entry.
        /// </summary>
        private DisplayType tz1;

        private IContainer components;

        private Heading_Br145_146 heading;

        private ValueBevel vB_10;

        private ValueBevel valueBevel1;

        private ValueBevel valueBevel2;

        private ValueBevel valueBevel4;

        private ValueBevel vbZ1;

        private ValueBevel vbZ2;

        private ValueBevel vbZ3;

        private ValueBevel vbZ4;

        private ValueBevel vbZ1V;

        private ValueBevel vbZ2V;

        private ValueBevel vbZ3V;

        private ValueBevel vbZ4V;

        private ValueBevel vbStatusV;

        private ValueBevel vbHaltV;

        private ValueBevel valueBevel14;

        private ValueBevel valueBevel15;

        public ET_42x_FIS_Uebersicht(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, 
            Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {
        }

        /// <summary>
        /// args is optional. Only a boxed int is used, as the unit count, and any other value is
        /// ignored.
        /// </summary>
        public ET_42x_FIS_Uebersicht(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, 
            Color GALRAVIO_ORANGE, object args)
            : base(mvb, localstate)
        {
            // Has to run first, because heading and the value fields below are created there.
            InitializeComponent();

            // Reduces flicker when the many value fields are updated from bus messages.
            DoubleBuffered = true;

            this.localstate = localstate;
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            // ce is kept so Dispose can detach the same handler from the same bus object.
            ce = mvb;
            ce.MVBEvent += m_mvb_MVBEvent;

            // Static elements are set here
            heading.SetCenterText("FIS Übersicht");

            // A unit count passed in by the calling screen is applied right away, before the bus
            // answers the REQUEST_UNITS request sent next.
            if (args != null && args is int)
            {
                unitCount = (int)args;
                UpdateUnits();
            }

            // Replies to these requests arrive through m_mvb_MVBEvent, which was subscribed above,
            // so the subscription has to come first.
            RequestZSGData("REQUEST_UNITS");
            // Applies the brightness held in the base class's local state to this screen.
            SetBrightness(m_localstate.Brightness);

            // Replies come back as fis_linie_ibis, fis_station_et42x and fis_destination, and
            // FISReceived handles them.
            RequestFISData("request_fis_update_tf");
            // The reply arrives as virtual_time, and ZSGMessageReceived writes it into the
            // heading's date and time.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
        }

        /// <summary>
        /// The handler is detached so a disposed screen no longer receives bus messages, and ce is
        /// cleared so a second Dispose call does nothing.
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

        /// <summary>
        /// Adds nothing to the base painting. The value fields draw themselves.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        /// <summary>
        /// Tells the hosting frame to keep its status line shown while this screen is active.
        /// </summary>
        public override bool ShowStatusLine
        {
            get
            {
                return true;
            }
        }
        
        /// <summary>
        /// Zusi nachrichten im hier aktuellen Module verarbeiten
        /// </summary>
        /// <param name="package">Eine MVB Nachricht</param>
        private void m_mvb_MVBEvent(MVBPackage package)
        {
            // Source and target are lowercased, so the matching below ignores case: "FIS" and
            // "fis" are handled alike.
            string source = package.Source.ToLower();
            string target = package.Target.ToLower();

            // Only broadcasts and messages for the three display targets are handled here;
            // everything else is dropped before any parsing.
            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd")
                return;
            
            // A message from a source other than fis or zsg that is sent to mfd or ccd matches
            // none of the branches and is ignored.
            try
            {
                // BROADCAST protocol
                if (target == "broadcast" && source == "fis")
                {
                    FISReceived(package);
                }
                    // DIV MCU protocol
                else if ((target == "broadcast" || target == "mfd" || target == "ccd") && source == "zsg")
                {
                    ZSGMessageReceived(package);
                }
                else if (target == "broadcast")
                {
                    OtherMessageReceived(package);
                }
            }
            catch (Exception e)
            {
                // A failing message handler is shown as a message box instead of leaving the event
                // callback with an exception.
                MessageBox.Show(e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// Message IDs other than the three cases below fall through the switch and are ignored.
        /// </summary>
        private void FISReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "fis_linie_ibis":
                    // The payload is cast directly. A non-string payload throws, and the exception
                    // ends up in the catch of m_mvb_MVBEvent.
                    line = (string)package.Data;
                    // The route text joins line and destination, so it is rebuilt whenever either
                    // of them arrives.
                    UpdateValues();
                    // An empty or missing line is read as the passenger information system being
                    // off. That flag gates softkeys B3, B7, B8 and B9 and decides which labels are
                    // shown.
                    if (string.IsNullOrEmpty(line))
                    {
                        Utils.ExecuteThreadSafe(this, () => vbStatusV.Value = "AUS");
                        fisActive = false;
                    }
                    else
                    {
                        Utils.ExecuteThreadSafe(this, () => vbStatusV.Value = "EIN");
                        fisActive = true;
                    }

                    // fisActive changes which labels GetSoftkeyText returns, so the softkey row
                    // has to be redrawn.
                    FireButtonChangedEvent();
                    break;
                case "fis_station_et42x":
                    // The stop name is shown unchanged. B3 later reads it back from this field.
                    Utils.ExecuteThreadSafe(this, () => vbHaltV.Value = (string)package.Data);
                    break;
                case "fis_destination":
                    // Only the stored field changes here. fisActive depends on line alone, so a
                    // destination message does not change the status or the softkeys.
                    destination = (string)package.Data;
                    UpdateValues();
                    break;
            }
        }

        /// <summary>
        /// The lambda reads line and destination when it runs on the UI thread. Two quick updates
        /// may therefore both show the newer values.
        /// </summary>
        private void UpdateValues()
        {
            Utils.ExecuteThreadSafe(this, () =>
            {
                // Dashes are shown only when both parts are empty. If only one has arrived, the
                // route reads like "RB 12 / " with an empty half.
                if (string.IsNullOrEmpty(line) && string.IsNullOrEmpty(destination))
                {
                    vbZ1V.Value = "---";
                    vbZ2V.Value = "---";
                    vbZ3V.Value = "---";
                    vbZ4V.Value = "---";
                }
                else
                {
                    // Every unit row shows the same route. Rows past unitCount stay hidden by
                    // UpdateUnits but are filled in as well.
                    vbZ1V.Value = line + " / " + destination;
                    vbZ2V.Value = line + " / " + destination;
                    vbZ3V.Value = line + " / " + destination;
                    vbZ4V.Value = line + " / " + destination;
                }
            });
        }

        /// <summary>
        /// IDs other than units_list and virtual_time are ignored.
        /// </summary>
        private void ZSGMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "units_list":
                    string[] units = ((string)package.Data).Split(new[] { '#' });
                    // Each '#'-separated entry counts as one coupled unit, so "A#B#C" gives 3. An
                    // empty payload still splits into one entry, so at least one unit is always
                    // counted.
                    unitCount = units.Length;
                    // Only the first unit's entry decides the display type: "A|x#B|y" gives tz1
                    // from "A". A name Enum.Parse does not know throws, and the handler then shows
                    // the text in a message box.
                    tz1 = (DisplayType)Enum.Parse(typeof(DisplayType), units[0].Split(new[] { '|' })[0]);
                    // The softkey labels depend on tz1, so listeners are told to fetch them again
                    // after it changes.
                    FireButtonChangedEvent();
                    UpdateUnits();
                    break;
                case "virtual_time":
                    // The payload must be a boxed DateTime. The date and time are formatted with
                    // the current culture's short date and long time patterns.
                    DateTime dt = (DateTime)package.Data;
                    heading.SetDateTime(dt.ToShortDateString(), dt.ToLongTimeString());
                    break;
            }
        }

        /// <summary>
        /// Only visibility changes here. UpdateValues fills the route texts.
        /// </summary>
        private void UpdateUnits()
        {
            Utils.ExecuteThreadSafe(this, () =>
            {
                // Unit 1 is never hidden. Rows 2 to 4 appear only while unitCount reaches their
                // number, so with 2 units only rows 1 and 2 are visible.
                vbZ4.Visible = vbZ4V.Visible = unitCount > 3;
                vbZ3.Visible = vbZ3V.Visible = unitCount > 2;
                vbZ2.Visible = vbZ2V.Visible = unitCount > 1;
            });
        }

        /// <summary>
        /// Broadcasts from sources other than fis and zsg end here and cause no change.
        /// </summary>
        private void OtherMessageReceived(MVBPackage package)
        {
        }

        /// <summary>
        /// B4 and B6 have no case here, so pressing them does nothing even when B4 shows a label.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B0:
                    // Concatenating the Type gives its full type name, so the module is identified
                    // by that string.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild), true);
                    break;
                case ButtonType.B1:
                    // Language choice is offered only on these four display types, matching the B1
                    // label built in GetSoftkeyText.
                    if (tz1 == DisplayType.Info
                        || tz1 == DisplayType.Cpd
                        || tz1 == DisplayType.Tdd
                        || tz1 == DisplayType.Mfd)
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_FIS_Sprachauswahl), true);
                    break;
                case ButtonType.B2:
                    // The current unit count goes along so the route entry screen can offer the
                    // same number of units.
                    FirePerformActionEvent(
                        "SWITCH_TO_MODULE_" + typeof(ET42x_FIS_Routeneingabe), true, unitCount);
                    break;
                case ButtonType.B3:
                    if (fisActive)
                    {
                        // The stop shown right now is handed on as the starting value for the
                        // correction screen.
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET_42x_FIS_Korrektur), true, vbHaltV.Value);
                    }
                    break;
                // Uses the same four display types as B1 and the B5 label, so the key works only
                // when its label is shown.
                case ButtonType.B5:
                    if (tz1 == DisplayType.Info
                        || tz1 == DisplayType.Cpd
                        || tz1 == DisplayType.Tdd
                        || tz1 == DisplayType.Mfd)
                        SendData("fis_start_direct_announce", null, "fis");
                    break;
                case ButtonType.B7:
                    // "FIS Aus" is implemented as loading train "0".
                    if (fisActive)
                        SendData("fis_load_train", "0", "fis");
                    break;
                case ButtonType.B8:
                    if (fisActive)
                        SendData("fis_start_et42x", null, "fis");
                    break;
                case ButtonType.B9:
                    if (fisActive)
                        SendData("fis_announce_stop", null, "fis");
                    break;
                case ButtonType.C:
                    // Returns to whichever screen was shown before this one.
                    FireReturnToLastControl();
                    break;
                case ButtonType.ST:
                    // ToString() here gives the same name that plain concatenation would.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true);
                    break;
                case ButtonType.V_EQ_0:
                    // V_EQ_0 and V_GR_0 open the same fault help module, and only the final flag
                    // differs: false here, true for V_GR_0.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof (BR145_146_StoerungAbhilfe), true, null, false);
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe), true, null, true);
                    break;
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    // Inverse and Brightness are not handled here but passed on to the host.
                    FireFireButtonEvent(type);
                    break;
            }
        }

        /// <summary>
        /// Returns one label triple per softkey in a fixed order, B1 to B9 and then the final "G"
        /// entry. Indexes are positional, so entries must not be removed or reordered.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // The capacity of 10 matches the ten entries added in either branch.
            List<Tuple<string, string, string>> to = new List<Tuple<string, string, string>>(10);

            // This must use the same display types as the B1 and B5 checks in Button_Pressed, or a
            // label would show for a key that does nothing.
            bool extendedDisplay = tz1 == DisplayType.Info
                                   || tz1 == DisplayType.Cpd
                                   || tz1 == DisplayType.Tdd
                                   || tz1 == DisplayType.Mfd;

            // When fisActive is true, the labels for B3, B4, B7, B8 and B9 appear. Otherwise those
            // keys stay blank. B1, B2 and B5 look the same in both states.
            if (fisActive)
            {
                to.Add(extendedDisplay
                    ? new Tuple<string, string, string>("Spr-", "Ausw", "")
                    : new Tuple<string, string, string>("", "", "")); //B1
                to.Add(new Tuple<string, string, string>("Rout.", "Eing.", "")); //B2
                to.Add(new Tuple<string, string, string>("Halt.", "Korr.", "")); //B3
                to.Add(new Tuple<string, string, string>("ZUG", "Verl.", "")); //B4
                to.Add(extendedDisplay
                    ? new Tuple<string, string, string>("Sofort", "Ansag.", "")
                    : new Tuple<string, string, string>("", "", "")); //B5
                // B6 has no action in Button_Pressed and stays blank in both states.
                to.Add(new Tuple<string, string, string>("", "", "")); //B6
                to.Add(new Tuple<string, string, string>("FIS", "Aus", "")); //B7
                to.Add(new Tuple<string, string, string>("FIS", "Start", "")); //B8
                to.Add(new Tuple<string, string, string>("FIS", "ausl.", "")); //B9
                // Last entry, after the nine softkey labels.
                to.Add(new Tuple<string, string, string>("G", "", ""));
            }
            else
            {
                to.Add(extendedDisplay
                    ? new Tuple<string, string, string>("Spr-", "Ausw", "")
                    : new Tuple<string, string, string>("", "", "")); //B1
                to.Add(new Tuple<string, string, string>("Rout.", "Eing.", "")); //B2
                to.Add(new Tuple<string, string, string>("", "", "")); //B3
                to.Add(new Tuple<string, string, string>("", "", "")); //B4
                to.Add(extendedDisplay
                    ? new Tuple<string, string, string>("Sofort", "Ansag.", "")
                    : new Tuple<string, string, string>("", "", "")); //B5
                to.Add(new Tuple<string, string, string>("", "", "")); //B6
                to.Add(new Tuple<string, string, string>("", "", "")); //B7
                to.Add(new Tuple<string, string, string>("", "", "")); //B8
                to.Add(new Tuple<string, string, string>("", "", "")); //B9
                to.Add(new Tuple<string, string, string>("G", "", ""));
            }

            return to;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The bus handler is detached in the
            // parameterless Dispose override.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.heading = new GALRAVIO.MMIBR185.Modules.Heading_Br145_146();
            this.vB_10 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ1V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ2V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ3V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ4V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbStatusV = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbHaltV = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel14 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel15 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // heading
            // 
            this.heading.Location = new System.Drawing.Point(0, 0);
            this.heading.Name = "heading";
            this.heading.ShowDataTime = true;
            this.heading.Size = new System.Drawing.Size(630, 40);
            this.heading.TabIndex = 22;
            this.heading.TwoLineDateTime = false;
            // 
            // vB_10
            // 
            this.vB_10.Blinking = false;
            this.vB_10.BlinkingInterval = 500;
            this.vB_10.DimControl = true;
            this.vB_10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vB_10.Image = null;
            this.vB_10.ImageSize = new System.Drawing.Size(0, 0);
            this.vB_10.Location = new System.Drawing.Point(0, 39);
            this.vB_10.Name = "vB_10";
            this.vB_10.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vB_10.OverrideTextColor = System.Drawing.Color.Empty;
            this.vB_10.Selected = false;
            this.vB_10.Shape = System.Windows.Forms.Border3DSide.All;
            this.vB_10.Size = new System.Drawing.Size(318, 194);
            this.vB_10.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vB_10.TabIndex = 70;
            this.vB_10.Text = "valueBevel4";
            this.vB_10.Value = "";
            this.vB_10.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel1.Location = new System.Drawing.Point(318, 39);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel1.Size = new System.Drawing.Size(241, 97);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel1.TabIndex = 71;
            this.valueBevel1.Text = "valueBevel4";
            this.valueBevel1.Value = "";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Image = null;
            this.valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel2.Location = new System.Drawing.Point(318, 136);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel2.Size = new System.Drawing.Size(241, 97);
            this.valueBevel2.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel2.TabIndex = 72;
            this.valueBevel2.Text = "valueBevel4";
            this.valueBevel2.Value = "";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Image = null;
            this.valueBevel4.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel4.Location = new System.Drawing.Point(13, 46);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel4.Size = new System.Drawing.Size(201, 31);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel4.TabIndex = 73;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "Eingestellte Routen:";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZ1
            // 
            this.vbZ1.Blinking = false;
            this.vbZ1.BlinkingInterval = 500;
            this.vbZ1.DimControl = true;
            this.vbZ1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ1.Image = null;
            this.vbZ1.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ1.Location = new System.Drawing.Point(13, 83);
            this.vbZ1.Name = "vbZ1";
            this.vbZ1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ1.Selected = false;
            this.vbZ1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ1.Size = new System.Drawing.Size(67, 31);
            this.vbZ1.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZ1.TabIndex = 74;
            this.vbZ1.Text = "vbZ1";
            this.vbZ1.Value = "Zug 1";
            this.vbZ1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZ2
            // 
            this.vbZ2.Blinking = false;
            this.vbZ2.BlinkingInterval = 500;
            this.vbZ2.DimControl = true;
            this.vbZ2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ2.Image = null;
            this.vbZ2.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ2.Location = new System.Drawing.Point(13, 120);
            this.vbZ2.Name = "vbZ2";
            this.vbZ2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ2.Selected = false;
            this.vbZ2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ2.Size = new System.Drawing.Size(67, 31);
            this.vbZ2.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZ2.TabIndex = 75;
            this.vbZ2.Text = "vbZ2";
            this.vbZ2.Value = "Zug 2";
            this.vbZ2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZ3
            // 
            this.vbZ3.Blinking = false;
            this.vbZ3.BlinkingInterval = 500;
            this.vbZ3.DimControl = true;
            this.vbZ3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ3.Image = null;
            this.vbZ3.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ3.Location = new System.Drawing.Point(13, 157);
            this.vbZ3.Name = "vbZ3";
            this.vbZ3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ3.Selected = false;
            this.vbZ3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ3.Size = new System.Drawing.Size(67, 31);
            this.vbZ3.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZ3.TabIndex = 76;
            this.vbZ3.Text = "vbZ3";
            this.vbZ3.Value = "Zug 3";
            this.vbZ3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZ4
            // 
            this.vbZ4.Blinking = false;
            this.vbZ4.BlinkingInterval = 500;
            this.vbZ4.DimControl = true;
            this.vbZ4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ4.Image = null;
            this.vbZ4.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ4.Location = new System.Drawing.Point(13, 194);
            this.vbZ4.Name = "vbZ4";
            this.vbZ4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ4.Selected = false;
            this.vbZ4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ4.Size = new System.Drawing.Size(67, 31);
            this.vbZ4.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZ4.TabIndex = 77;
            this.vbZ4.Text = "vbZ4";
            this.vbZ4.Value = "Zug 4";
            this.vbZ4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZ1V
            // 
            this.vbZ1V.Blinking = false;
            this.vbZ1V.BlinkingInterval = 500;
            this.vbZ1V.DimControl = true;
            this.vbZ1V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ1V.Image = null;
            this.vbZ1V.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ1V.Location = new System.Drawing.Point(86, 84);
            this.vbZ1V.Name = "vbZ1V";
            this.vbZ1V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ1V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ1V.Selected = false;
            this.vbZ1V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ1V.Size = new System.Drawing.Size(207, 30);
            this.vbZ1V.TabIndex = 78;
            this.vbZ1V.Text = "vbZ1V";
            this.vbZ1V.Value = "?";
            this.vbZ1V.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZ2V
            // 
            this.vbZ2V.Blinking = false;
            this.vbZ2V.BlinkingInterval = 500;
            this.vbZ2V.DimControl = true;
            this.vbZ2V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ2V.Image = null;
            this.vbZ2V.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ2V.Location = new System.Drawing.Point(86, 120);
            this.vbZ2V.Name = "vbZ2V";
            this.vbZ2V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ2V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ2V.Selected = false;
            this.vbZ2V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ2V.Size = new System.Drawing.Size(207, 30);
            this.vbZ2V.TabIndex = 79;
            this.vbZ2V.Text = "vbZ2V";
            this.vbZ2V.Value = "?";
            this.vbZ2V.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZ3V
            // 
            this.vbZ3V.Blinking = false;
            this.vbZ3V.BlinkingInterval = 500;
            this.vbZ3V.DimControl = true;
            this.vbZ3V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ3V.Image = null;
            this.vbZ3V.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ3V.Location = new System.Drawing.Point(86, 156);
            this.vbZ3V.Name = "vbZ3V";
            this.vbZ3V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ3V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ3V.Selected = false;
            this.vbZ3V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ3V.Size = new System.Drawing.Size(207, 30);
            this.vbZ3V.TabIndex = 80;
            this.vbZ3V.Text = "vbZ3V";
            this.vbZ3V.Value = "?";
            this.vbZ3V.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZ4V
            // 
            this.vbZ4V.Blinking = false;
            this.vbZ4V.BlinkingInterval = 500;
            this.vbZ4V.DimControl = true;
            this.vbZ4V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ4V.Image = null;
            this.vbZ4V.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ4V.Location = new System.Drawing.Point(86, 192);
            this.vbZ4V.Name = "vbZ4V";
            this.vbZ4V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ4V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ4V.Selected = false;
            this.vbZ4V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ4V.Size = new System.Drawing.Size(207, 30);
            this.vbZ4V.TabIndex = 81;
            this.vbZ4V.Text = "vbZ4V";
            this.vbZ4V.Value = "?";
            this.vbZ4V.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbStatusV
            // 
            this.vbStatusV.Blinking = false;
            this.vbStatusV.BlinkingInterval = 500;
            this.vbStatusV.DimControl = true;
            this.vbStatusV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbStatusV.Image = null;
            this.vbStatusV.ImageSize = new System.Drawing.Size(0, 0);
            this.vbStatusV.Location = new System.Drawing.Point(335, 91);
            this.vbStatusV.Name = "vbStatusV";
            this.vbStatusV.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbStatusV.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbStatusV.Selected = false;
            this.vbStatusV.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbStatusV.Size = new System.Drawing.Size(207, 30);
            this.vbStatusV.TabIndex = 82;
            this.vbStatusV.Text = "vbZ2V";
            this.vbStatusV.Value = "?";
            this.vbStatusV.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbHaltV
            // 
            this.vbHaltV.Blinking = false;
            this.vbHaltV.BlinkingInterval = 500;
            this.vbHaltV.DimControl = true;
            this.vbHaltV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbHaltV.Image = null;
            this.vbHaltV.ImageSize = new System.Drawing.Size(0, 0);
            this.vbHaltV.Location = new System.Drawing.Point(335, 189);
            this.vbHaltV.Name = "vbHaltV";
            this.vbHaltV.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbHaltV.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbHaltV.Selected = false;
            this.vbHaltV.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbHaltV.Size = new System.Drawing.Size(207, 30);
            this.vbHaltV.TabIndex = 83;
            this.vbHaltV.Text = "vbZ2V";
            this.vbHaltV.Value = "?";
            this.vbHaltV.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel14
            // 
            this.valueBevel14.Blinking = false;
            this.valueBevel14.BlinkingInterval = 500;
            this.valueBevel14.DimControl = true;
            this.valueBevel14.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel14.Image = null;
            this.valueBevel14.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel14.Location = new System.Drawing.Point(372, 54);
            this.valueBevel14.Name = "valueBevel14";
            this.valueBevel14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel14.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel14.Selected = false;
            this.valueBevel14.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel14.Size = new System.Drawing.Size(132, 31);
            this.valueBevel14.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel14.TabIndex = 84;
            this.valueBevel14.Text = "vbZ1";
            this.valueBevel14.Value = "FIS Status:";
            this.valueBevel14.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel15
            // 
            this.valueBevel15.Blinking = false;
            this.valueBevel15.BlinkingInterval = 500;
            this.valueBevel15.DimControl = true;
            this.valueBevel15.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel15.Image = null;
            this.valueBevel15.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel15.Location = new System.Drawing.Point(374, 152);
            this.valueBevel15.Name = "valueBevel15";
            this.valueBevel15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel15.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel15.Selected = false;
            this.valueBevel15.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel15.Size = new System.Drawing.Size(132, 31);
            this.valueBevel15.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel15.TabIndex = 85;
            this.valueBevel15.Text = "vbZ1";
            this.valueBevel15.Value = "Nächster Halt:";
            this.valueBevel15.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // ET_42x_FIS_Uebersicht
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.valueBevel15);
            this.Controls.Add(this.valueBevel14);
            this.Controls.Add(this.vbHaltV);
            this.Controls.Add(this.vbStatusV);
            this.Controls.Add(this.vbZ4V);
            this.Controls.Add(this.vbZ3V);
            this.Controls.Add(this.vbZ2V);
            this.Controls.Add(this.vbZ1V);
            this.Controls.Add(this.vbZ4);
            this.Controls.Add(this.vbZ3);
            this.Controls.Add(this.vbZ2);
            this.Controls.Add(this.vbZ1);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.vB_10);
            this.Controls.Add(this.heading);
            this.Name = "ET_42x_FIS_Uebersicht";
            this.Size = new System.Drawing.Size(630, 422);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
