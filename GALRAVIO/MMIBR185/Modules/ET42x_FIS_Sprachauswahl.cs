/*
 * Shows four two-digit language codes for extended announcements and lets the driver edit them
 * with the keypad. On construction it subscribes to the bus and asks for the current time and the
 * stored codes. Incoming packages are routed by source and target: the information system fills
 * the four slots and its storage fields, and the time source updates the heading. Key presses
 * switch between browse mode, where digit keys pick a slot or navigate, and edit mode, where they
 * type digits. E pads and sends the slot, and C restores it. Each mode change fires a
 * button-changed event so the host asks GetSoftkeyText again.
 */
using EBuLaTools;
using GALRAVIO;
using GALRAVIO.MMIBR185;
using GALRAVIO.MMIBR185.Modules;
using GALRAVIO.MVB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinFormsControls;

// ReSharper disable once CheckNamespace
namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Screen for choosing up to four two-digit language codes for extended announcements.
    /// selectedValue is -1 when no slot is being edited, or 1 to 4 for the slot being edited.
    /// </summary>
    public class ET42x_FIS_Sprachauswahl : GALRAVIO_EControl
    {
        // Sprachen
        private string sp1 = "";
        /// <summary>
        /// Together with sp1, these hold the last codes received from the information system or
        /// committed here; ResetValue writes them back into the slots when an edit is cancelled or
        /// finished.
        /// </summary>
        private string sp2 = "";
        private string sp3 = "";
        private string sp4 = "";

        /// <summary>
        /// -1 means no slot is being edited. Button_Pressed checks both "&lt; 0" and "&gt; 0", so 0
        /// must never be stored here or both branches are skipped.
        /// </summary>
        private int selectedValue = -1;

        private Color GALRAVIO_BLUE;
        private Color GALRAVIO_ORANGE;

        private bool changed, completed, fisActive = false;

        private DIAGNOSEState localstate;

        /// <summary>
        /// Delegates to the full constructor with args set to null.
        /// </summary>
        public ET42x_FIS_Sprachauswahl(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        { }

        /// <summary>
        /// InitializeComponent has to run first, because heading and the value controls used below
        /// are only created there. The handler is subscribed before the two requests go out, so a
        /// reply that comes back right after a request still reaches m_mvb_MVBEvent.
        /// </summary>
        public ET42x_FIS_Sprachauswahl(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args) : base(mvb, localstate)
        {
            // Design-Code der Controls, kann hier nicht dargestellt werden
            InitializeComponent();

            // Double buffering paints the control off-screen first, which avoids flicker when the
            // slot values and colours change.
            DoubleBuffered = true;

            this.localstate = localstate;
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            // subscribe GetMVBData Event
            this.ce = mvb;
            // Must be unsubscribed in Dispose, otherwise the bus keeps this screen alive and keeps
            // calling into its disposed controls.
            this.ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);



            // helper methods
            this.heading.SetCenterText("FIS erweiterte Ansagen");

            // Initialwerte an Controls weitergeben
            SetBrightness(m_localstate.Brightness);


            // Anfrage von ZSG-Boxen
            RequestZSGData("REQUEST_VIRTUAL_TIME");

            // FIS erweiterte Ansagen anfordern
            RequestFISData("request_fis_direct_announce");
        }

        public override void Dispose()
        {
            // unsubscribe Events
            if (ce != null)
            {
                // A newly created delegate removes the subscription because delegates compare
                // equal by target object and method.
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                // Clearing ce makes a second Dispose call skip the unsubscribe.
                ce = null;
            }
            base.Dispose();
        }


        /// <summary>
        /// setzt den invert Wert für dieses Modul uns alle aktuell angezeigten Controls
        /// </summary>
        /// <param name="value"></param>
        public override void SetInverse(bool value)
        {
            base.SetInverse(value);
            // Returns early while the value controls have not been created yet by
            // InitializeComponent.
            if (vbZ1V == null) return;
            vbZ1V.BackColor = backColor;
            vbZ2V.BackColor = backColor;
            vbZ3V.BackColor = backColor;
            vbZ4V.BackColor = backColor;
            // Puts the highlight back on the slot being edited, since the loop above reset every
            // slot to the plain background.
            if (selectedValue > -1) SelectValue(selectedValue, false);


        }

        /// <summary>
        /// TRUE wenn die Statuszeile angezeigt werden muss.
        /// </summary>
        public override bool ShowStatusLine
        {
            // The status line is shown on this screen in every state.
            get
            {
                return true;
            }
        }

        #region Eingehende Daten
        /// <summary>
        /// Source and target are lower-cased, so matching ignores case: source "FIS" with target
        /// "Broadcast" goes to FISReceived. Source "zsg" with target "tdd" passes the first filter
        /// but matches no branch and is ignored.
        /// </summary>
        private void m_mvb_MVBEvent(MVB.MVBPackage package)
        {
            string src = package.Source.ToLower();
            string trgt = package.Target.ToLower();

            // Packages for any other target are dropped before any parsing.
            if (!(trgt == "broadcast" || trgt == "mfd" || trgt == "ccd" || trgt == "tdd")) return;

            try
            {
                //ET42X-XRM-FIS
                if (trgt == "broadcast" && src == "fis") FISReceived(package);
                //XRM-ET42X-ZRM-TDD
                else if ((trgt == "broadcast" || trgt == "mfd" || trgt == "ccd") && src == "zsg") ZSGMessageReceived(package);
                //ET42X-XRM-TDD
                else if (trgt == "broadcast") OtherMessageReceived(package);
            }
            catch (Exception e)
            {
                // Any error while handling a package only shows a message box, so one bad package
                // does not stop the event handler.
                MessageBox.Show(e.Message + e.StackTrace);
            }



        }

        /// <summary>
        /// Only the ID "fis_direct_announce" is handled; other IDs from this source are ignored.
        /// Data must be a string, otherwise the cast throws and the event handler catches it.
        /// </summary>
        private void FISReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "fis_direct_announce":
                    // Expects at least four '|'-separated fields in slot order, e.g.
                    // "01|02|03|04". With fewer fields the indexing throws, and the handler above
                    // catches it.
                    string[] data = ((string)package.Data).Split('|');
                    sp1 = data[0];
                    sp2 = data[1];
                    sp3 = data[2];
                    sp4 = data[3];
                    // The fields are stored before the UI update so that ResetValue can later
                    // restore them on C. The controls are only written via ExecuteThreadSafe
                    // because bus events can come from another thread.
                    this.ExecuteThreadSafe(() =>
                    {
                        // This also overwrites a slot that is being edited, replacing any digits
                        // typed so far with the received code.
                        vbZ1V.Value = sp1;
                        vbZ2V.Value = sp2;
                        vbZ3V.Value = sp3;
                        vbZ4V.Value = sp4;
                    });
                    break;

            }
        }

        private void UpdateValues()
        {
            this.ExecuteThreadSafe(() =>
            {
            });
        }

        private void ZSGMessageReceived(MVBPackage package)
        {
            System.DateTime currentDateTime;

            switch (package.ID)
            {
                // Anzeige von Uhrzeit und Datum in der Kopfzeile
                case "virtual_time":
                    // Data must be a DateTime. The heading gets the short date and long time
                    // strings, formatted by the current culture.
                    currentDateTime = (DateTime)package.Data;
                    this.heading.SetDateTime(currentDateTime.ToShortDateString(), currentDateTime.ToLongTimeString());
                    break;
            }
        }


        private void UpdateUnits()
        {
            this.ExecuteThreadSafe(() =>
            {

            });
        }

        private void OtherMessageReceived(MVBPackage package)
        {
        }
        #endregion

        /// <summary>
        /// reset clears the slot so the driver types the code from scratch, and refreshes the
        /// softkeys, which switch to digits while a slot is selected.
        /// </summary>
        private void SelectValue(int pos, bool reset)
        {
            // selectedValue is set first because GetSelectedValue reads it to find the control.
            // The highlight colour depends on inverse. SetInverse calls this with reset false to
            // repaint the highlight without clearing the entry.
            selectedValue = pos;
            var bevel = GetSelectedValue();
            bevel.BackColor = ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(inverse);
            if (reset)
            {
                this.ExecuteThreadSafe(() => bevel.Value = "");
                FireButtonChangedEvent();
            }
        }

        /// <summary>
        /// Returns null when no slot is selected, so callers must check selectedValue first.
        /// </summary>
        private ValueBevel GetSelectedValue()
        {
            // Maps slot numbers 1 to 4 to the value controls vbZ1V to vbZ4V.
            switch (selectedValue)
            {
                case 1: return vbZ1V;
                case 2: return vbZ2V;
                case 3: return vbZ3V;
                case 4: return vbZ4V;
                default: return null;
            }
        }

        /// <summary>
        /// Accepts at most two digits: once the slot holds two characters, further presses are
        /// ignored.
        /// </summary>
        private void AddValue(string value)
        {
            // The length is read before the append is queued. For example, with "7" present,
            // pressing 3 gives "73", and a third press sees length 2 and returns.
            ValueBevel bevel = GetSelectedValue();
            if (bevel.Value.Length > 1) return;
            this.ExecuteThreadSafe(() => bevel.Value += value);
        }

        /// <summary>
        /// Cancels editing: restores the last known code for the slot, clears the highlight and
        /// leaves edit mode. Also used after a commit, when the stored code already holds the new
        /// value.
        /// </summary>
        private void ResetValue()
        {
            // The background is reset to the control's BackColor before the stored code is written
            // back. For example, cancelling slot 3 while it shows "5" restores sp3.
            var bevel = GetSelectedValue();
            bevel.BackColor = this.BackColor;
            switch (selectedValue)
            {
                case 1: bevel.Value = sp1; break;
                case 2: bevel.Value = sp2; break;
                case 3: bevel.Value = sp3; break;
                case 4: bevel.Value = sp4; break;
            }
            // selectedValue goes back to -1 before the event fires, so the softkey refresh it
            // triggers already sees browse mode.
            selectedValue = -1;
            FireButtonChangedEvent();
        }

        /// <summary>
        /// Pads and stores the entered code, sends it to the information system, then leaves edit
        /// mode through ResetValue, which shows the padded value.
        /// </summary>
        private void CommitValue()
        {
            // Example: slot 2 holding "7" stores "07" in sp2 and sends it with ID
            // "fis_direct_announce_pos_2". ResetValue then writes "07" back into vbZ2V.
            switch (selectedValue)
            {
                case 1:
                    sp1 = AlignValue(vbZ1V.Value);
                    SendValueToFIS(1, sp1);
                    break;
                case 2:
                    sp2 = AlignValue(vbZ2V.Value);
                    SendValueToFIS(2, sp2);
                    break;
                case 3:
                    sp3 = AlignValue(vbZ3V.Value);
                    SendValueToFIS(3, sp3);
                    break;
                case 4:
                    sp4 = AlignValue(vbZ4V.Value);
                    SendValueToFIS(4, sp4);
                    break;
            }
            ResetValue();
        }

        private void SendValueToFIS(int pos,string value)
        {
            // Each slot goes out as its own package, so the receiver tells the slots apart only by
            // the number at the end of the ID.
            ce.TransferPackage(new MVBPackage { Source = "mfd", Target = "fis", ID = "fis_direct_announce_pos_" + pos, Data = value });
        }

        /// <summary>
        /// Left-pads to two digits: "" becomes "00" and "7" becomes "07". Two-character input is
        /// returned unchanged.
        /// </summary>
        private string AlignValue(string value)
        {
            // Null is passed through unchanged; only empty and one-character values are padded.
            if (value == null) return null;

            if (value == "") value = "00";
            else if (value.Length < 2) value = "0" + value;

            return value;
        }

        #region button and controls behaviors
        /// <summary>
        /// Verarbeiten des Drückens eines Buttons
        /// </summary>
        /// <param name="type">Button Typ der gedrückt wurde</param>
        public override void Button_Pressed(ButtonType type)
        {
            // Most digit keys act differently in the two modes, depending on whether selectedValue
            // marks a slot. Keys 1 to 4 open their slot for editing only while no slot is
            // selected.
            switch (type)
            {
                case ButtonType.B0:
                    // Outside edit mode the 0 key leaves for the main screen. In edit mode it
                    // types a digit, as shown by the softkey list.
                    if (selectedValue < 0)
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild).ToString(), true);
                    else AddValue("0");
                    break;
                case ButtonType.B1:
                    if (selectedValue < 0) SelectValue(1, true);
                    else AddValue("1");
                    break;
                case ButtonType.B2:
                    if (selectedValue < 0) SelectValue(2, true);
                    else AddValue("2");
                    break;
                case ButtonType.B3:
                    if (selectedValue < 0) SelectValue(3, true);
                    else AddValue("3");
                    break;
                case ButtonType.B4:
                    if (selectedValue < 0) SelectValue(4, true);
                    else AddValue("4");
                    break;

                case ButtonType.B5:
                    // 5, 7, 8 and 9 only type digits: they have no action outside edit mode.
                    if (selectedValue > 0) AddValue("5");
                    break;
                case ButtonType.B6:
                    // Outside edit mode this triggers the immediate announcement, matching the
                    // "Sofort Ansag." softkey.
                    if (selectedValue < 0) SendData("fis_start_direct_announce", null, "fis");
                    else AddValue("6");
                    break;
                case ButtonType.B7:
                    if (selectedValue > 0) AddValue("7");
                    break;
                case ButtonType.B8:
                    if (selectedValue > 0) AddValue("8");
                    break;
                case ButtonType.B9:
                    if (selectedValue > 0) AddValue("9");
                    break;

                case ButtonType.C:
                    // C leaves the screen when nothing is being edited, otherwise it only cancels
                    // the current entry.
                    if (selectedValue < 0) FireReturnToLastControl();
                    else ResetValue();
                    break;
                case ButtonType.E:
                    // E is ignored outside edit mode, because CommitValue relies on a selected
                    // slot.
                    if (selectedValue >0) CommitValue();
                    break;
                
                // The fault-list and fault-help keys switch screens in either mode.
                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true); break;
                // V_EQ_0 and V_GR_0 open the same module and differ only in the last argument.
                case ButtonType.V_EQ_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, false); break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, true); break;

                // Inverse and brightness are passed on to the host unchanged through
                // FireFireButtonEvent.
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;

                // These keys have no function on this screen.
                case ButtonType.Up:
                case ButtonType.Down:
                case ButtonType.Left:
                case ButtonType.Right:
                case ButtonType.Dot:
                case ButtonType.SW:
                    break;
                case ButtonType.I:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_FIS_Sprachauswahl_Info).ToString(), true);
                    break;
            }
        }
        /// <summary>
        /// Definiert den Inhalt der Softkeys
        /// </summary>
        /// <returns></returns>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // The ten entries match keys 1 to 9 and then 0, in that order. The layout changes with
            // edit mode, so it has to be requested again after every FireButtonChangedEvent.
            var list = new List<Tuple<string, string, string>>(10);

            // In edit mode the ten softkeys are labelled with their digits, matching the keys that
            // AddValue accepts.
            if (selectedValue > 0)
            {
                list.Add(new Tuple<string, string, string>("1", "", ""));
                list.Add(new Tuple<string, string, string>("2", "", ""));
                list.Add(new Tuple<string, string, string>("3", "", ""));
                list.Add(new Tuple<string, string, string>("4", "", ""));
                list.Add(new Tuple<string, string, string>("5", "", ""));
                list.Add(new Tuple<string, string, string>("6", "", ""));
                list.Add(new Tuple<string, string, string>("7", "", ""));
                list.Add(new Tuple<string, string, string>("8", "", ""));
                list.Add(new Tuple<string, string, string>("9", "", ""));
                list.Add(new Tuple<string, string, string>("0", "", ""));
            }
            else
            {
                // In browse mode keys 1 to 4 are labelled as language slots and key 6 as the
                // immediate announcement. Key 0 is labelled "G", matching the switch to
                // ET42x_Grundbild in Button_Pressed. The three strings of each tuple are the text
                // parts of one softkey.
                list.Add(new Tuple<string, string, string>("Spr", "1", ""));
                list.Add(new Tuple<string, string, string>("Spr", "2", ""));
                list.Add(new Tuple<string, string, string>("Spr", "3", ""));
                list.Add(new Tuple<string, string, string>("Spr", "4", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("Sofort", "Ansag.", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("G", "", ""));
            }
            return list;
        }

        #endregion



        /// <summary>
        /// Disposes the container only when disposing is true, then hands off to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// mandatory UI function
        /// </summary>
        private void InitializeComponent()
        {
            this.heading = new GALRAVIO.MMIBR185.Modules.Heading_Br145_146();
            this.vB_10 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ1V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ2V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ3V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ4V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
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
            this.vB_10.Size = new System.Drawing.Size(377, 194);
            this.vB_10.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vB_10.TabIndex = 70;
            this.vB_10.Text = "valueBevel4";
            this.vB_10.Value = "";
            this.vB_10.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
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
            this.valueBevel4.Size = new System.Drawing.Size(346, 31);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel4.TabIndex = 73;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "Sprachauswahl erweiterte Ansagen:";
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
            this.vbZ1.Size = new System.Drawing.Size(101, 31);
            this.vbZ1.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZ1.TabIndex = 74;
            this.vbZ1.Text = "vbZ1";
            this.vbZ1.Value = "Sprache 1";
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
            this.vbZ2.Size = new System.Drawing.Size(101, 31);
            this.vbZ2.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZ2.TabIndex = 75;
            this.vbZ2.Text = "vbZ2";
            this.vbZ2.Value = "Sprache 2";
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
            this.vbZ3.Size = new System.Drawing.Size(101, 31);
            this.vbZ3.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZ3.TabIndex = 76;
            this.vbZ3.Text = "vbZ3";
            this.vbZ3.Value = "Sprache 3";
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
            this.vbZ4.Size = new System.Drawing.Size(101, 31);
            this.vbZ4.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZ4.TabIndex = 77;
            this.vbZ4.Text = "vbZ4";
            this.vbZ4.Value = "Sprache 4";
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
            this.vbZ1V.Location = new System.Drawing.Point(129, 84);
            this.vbZ1V.Name = "vbZ1V";
            this.vbZ1V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ1V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ1V.Selected = false;
            this.vbZ1V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ1V.Size = new System.Drawing.Size(220, 30);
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
            this.vbZ2V.Location = new System.Drawing.Point(129, 120);
            this.vbZ2V.Name = "vbZ2V";
            this.vbZ2V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ2V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ2V.Selected = false;
            this.vbZ2V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ2V.Size = new System.Drawing.Size(220, 30);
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
            this.vbZ3V.Location = new System.Drawing.Point(129, 156);
            this.vbZ3V.Name = "vbZ3V";
            this.vbZ3V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ3V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ3V.Selected = false;
            this.vbZ3V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ3V.Size = new System.Drawing.Size(220, 30);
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
            this.vbZ4V.Location = new System.Drawing.Point(129, 192);
            this.vbZ4V.Name = "vbZ4V";
            this.vbZ4V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ4V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ4V.Selected = false;
            this.vbZ4V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ4V.Size = new System.Drawing.Size(220, 30);
            this.vbZ4V.TabIndex = 81;
            this.vbZ4V.Text = "vbZ4V";
            this.vbZ4V.Value = "?";
            this.vbZ4V.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // ET42x_FIS_Sprachauswahl
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.vbZ4V);
            this.Controls.Add(this.vbZ3V);
            this.Controls.Add(this.vbZ2V);
            this.Controls.Add(this.vbZ1V);
            this.Controls.Add(this.vbZ4);
            this.Controls.Add(this.vbZ3);
            this.Controls.Add(this.vbZ2);
            this.Controls.Add(this.vbZ1);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.vB_10);
            this.Controls.Add(this.heading);
            this.Name = "ET42x_FIS_Sprachauswahl";
            this.Size = new System.Drawing.Size(630, 422);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;

        private Heading_Br145_146 heading;
        private ValueBevel vB_10;
        private ValueBevel valueBevel4;
        /// <summary>
        /// vbZ1 to vbZ4 are the fixed "Sprache n" labels. vbZ1V to vbZ4V beside them show the codes
        /// and are the only ValueBevels this code changes after setup.
        /// </summary>
        private ValueBevel vbZ1;
        private ValueBevel vbZ2;
        private ValueBevel vbZ3;
        private ValueBevel vbZ4;
        private ValueBevel vbZ1V;
        private ValueBevel vbZ2V;
        private ValueBevel vbZ3V;
        private ValueBevel vbZ4V;

    }
}
