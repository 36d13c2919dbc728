/*
 * Shows the LZB/PZB train data on two rows of digit tiles and lets the driver overwrite the lower
 * row with the number keys. The upper row (b_LZB_*) shows data blocks received from the "lzb_pzb"
 * source. The lower row (b_E_*) holds the values being entered. The constructor subscribes to MVB
 * events and sends the first requests. m_mvb_MVBEvent then fills both rows through SetLZBDataBlock
 * and SetLZBDataBlockEingabe and swaps the soft keys. Button_Pressed moves the cursor with
 * SelectValueBevel, writes digits with SetValue and sends the row with SendDataToLZB. The fields
 * pzbMode, confirmNeeded, wasGrunddaten and changed are shared by all of these and decide tile
 * visibility, the outgoing message ID and the status text. In Pruefen mode only the self-test
 * request is sent and input is disabled.
 */
using EBuLaTools;
using GALRAVIO.MMIBR185;
using GALRAVIO.MVB;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Zugdateneingabe der LZB für ES64F4
    /// </summary>
    public partial class ES64F_LZB_Zugdateneingabe : GALRAVIO_EControl
    {
        private Color galravio_blue;
        private Color galravio_orange;
        /// <summary>
        /// Last virtual time received as a "virtual_time" broadcast; it is shown in the heading.
        /// </summary>
        private DateTime vtime;
        /// <summary>
        /// True when the last data block parsed by SetLZBDataBlock carried state code 2; it selects
        /// the "Grunddaten" wording in the status text.
        /// </summary>
        private bool wasGrunddaten;
        /// <summary>
        /// Set by SetValue once any digit has been typed; GetStateText then reports the data as
        /// changed ahead of every state except Pruefen.
        /// </summary>
        private bool changed;
        private bool completed;
        /// <summary>
        /// Set by "lzb_confirm_data_button" and cleared by invalid, confirmed or failed replies;
        /// SendDataToLZB uses it to choose between the two outgoing message IDs.
        /// </summary>
        private bool confirmNeeded;
        /// <summary>
        /// When true, the ZL and VMZ input tiles are hidden and the upper ZL/VMZ tiles are blanked,
        /// so only BRA and BRH are entered.
        /// </summary>
        private bool pzbMode;
        /// <summary>
        /// Mode of this screen: Pruefen runs the self-test only, LokDE prefills the input row from
        /// Lokdaten_ES64F, and other values take the input row from LZB data block 1.
        /// </summary>
        private ES64F_LZB_ZugdateneingabeData addData;
        private string[] dataBlocks;
        /// <summary>
        /// Raw type string of the last "lzb_type_display" package.
        /// </summary>
        private string type;
        /// <summary>
        /// Passed on to the BRH info module when the info key is pressed on a BRH tile.
        /// </summary>
        private Lokdaten lokdaten;

        /// <summary>
        /// Konstruktor der LZB Zugdateneingabe
        /// </summary>
        /// <param name="mvb"></param>
        /// <param name="localstate"></param>
        /// <param name="GALRAVIO_BLUE"></param>
        /// <param name="GALRAVIO_ORANGE"></param>
        public ES64F_LZB_Zugdateneingabe(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE) :
            this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, new Tuple<ES64F_LZB_ZugdateneingabeData, Lokdaten>(ES64F_LZB_ZugdateneingabeData.Leer, null))
        {}

        /// <summary>
        /// Konstruktor der LZB Zugdateneingabe
        /// </summary>
        /// <param name="mvb"></param>
        /// <param name="localstate"></param>
        /// <param name="GALRAVIO_BLUE"></param>
        /// <param name="GALRAVIO_ORANGE"></param>
        public ES64F_LZB_Zugdateneingabe(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, Tuple<ES64F_LZB_ZugdateneingabeData, Lokdaten> data)
            : base(mvb, localstate)
        {
            // Must run first because every following line uses the designer-created controls.
            InitializeComponent();
            this.addData = data.Item1;
            this.lokdaten = data.Item2;
            this.galravio_blue = GALRAVIO_BLUE;
            this.galravio_orange = GALRAVIO_ORANGE;

            // The event handler stays subscribed until Dispose removes it.
            this.ce = mvb;
            ce.MVBEvent += m_mvb_MVBEvent;

            // Soft keys stay empty until a reply or a cursor move sets them.
            rightSoftKeyButtons1.SetButtons(null, null, null, null);
            heading1.SetCenterText("Zugdateneinstellung");
            b_TextLine.Value = "Zugdateneingabe";

            SetBrightness(m_localstate.Brightness);
            // The reply arrives as a "virtual_time" broadcast and fills the heading's date and
            // time.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            // The reply "lzb_type_display" goes to SetLZBType, which sets the title text, the
            // upper tiles and pzbMode.
            RequestData("request_lzb_type_display", "lzb_pzb");

            // The net effect of these three calls is a hidden input area with every input tile
            // deselected; it becomes visible only when "lzb_data_block2" arrives.
            SetLowerDisplayVisible(false);
            SetLowerDisplayVisible(true);
            SetLowerDisplayVisible(false);

            // Self-test mode hides the soft keys, asks the "etcs" source for the test and returns
            // before any data block is requested.
            if (addData == ES64F_LZB_ZugdateneingabeData.Pruefen)
            {
                rightSoftKeyButtons1.Visible = false;
                RequestData("train_control_self_test", "etcs");
                return;
            }

            heading1.SetCenterText("Zugdateneinstellung");

            // The reply "lzb_data_block1" fills the input row, except in LokDE mode.
            RequestData("request_lzb_data_block1", "lzb_pzb");

            if (addData == ES64F_LZB_ZugdateneingabeData.LokDE)
            {
                // The string from Lokdaten_ES64F must follow the same space-separated format that
                // SetLZBDataBlockEingabe parses, or int.Parse throws.
                SetLZBDataBlockEingabe(new Lokdaten_ES64F().ToString());
            }

            // Verzögert die 2. Anfrage
            new Thread(() =>
            {
                // Runs on a separate thread, so the constructor returns before block 2 is
                // requested; the reply later makes the input area visible and selects BRA.
                Thread.Sleep(4000);
                RequestData("request_lzb_data_block2", "lzb_pzb");
            }).Start();
        }

        /// <summary>
        /// Schaltet den unteren Bildschirmbereich visible
        /// </summary>
        private void SetLowerDisplayVisible(bool visible)
        {
            // Marshals the changes onto the UI thread, because the method is also called from MVB
            // event handling.
            this.ExecuteThreadSafe(() =>
            {
                valueBevel1.Visible = visible;
                valueBevel3.Visible = visible;
                valueBevel5.Visible = visible;
                valueBevel7.Visible = visible;
                valueBevel9.Visible = visible;
                valueBevel23.Visible = visible;
                valueBevel25.Visible = visible;
                valueBevel29.Visible = visible;
                valueBevel27.Visible = visible;
                valueBevel33.Visible = visible;
                valueBevel31.Visible = visible;
                valueBevel35.Visible = visible;
                valueBevel37.Visible = visible;
                b_E_BRA.Visible = visible;
                b_E_BRH1.Visible = visible;
                b_E_BRH2.Visible = visible;
                // ZL and VMZ tiles appear only outside PZB mode, even when the area is shown.
                b_E_VMZ1.Visible = visible && !pzbMode;
                b_E_VMZ2.Visible = visible && !pzbMode;
                b_E_ZL1.Visible = visible && !pzbMode;
                b_E_ZL2.Visible = visible && !pzbMode;
                // Hiding also deselects every input tile, so GetSelectedControl finds none of them
                // and digit keys are then ignored by SetValue.
                if (!visible)
                {
                    b_E_BRA.Selected = false;
                    b_E_BRH1.Selected = false;
                    b_E_BRH2.Selected = false;
                    b_E_ZL1.Selected = false;
                    b_E_ZL2.Selected = false;
                    b_E_VMZ1.Selected = false;
                    b_E_VMZ2.Selected = false;
                }
            });
        }

        /// <summary>
        /// Disposed
        /// </summary>
        public override void Dispose()
        {
            // The null check makes a second Dispose skip the unsubscribe; clearing ce drops the
            // reference to the bus.
            if (ce != null)
            {
                ce.MVBEvent -= m_mvb_MVBEvent;
                ce = null;
            }
            base.Dispose();
        }

        /// <summary>
        /// Ob die Statuszeile angezeigt werden soll
        /// </summary>
        public override bool ShowStatusLine
        {
            get
            {
                // Only the self-test screen requests the status line.
                return addData == ES64F_LZB_ZugdateneingabeData.Pruefen;
            }
        }

        #region EControl

        /// <summary>
        /// Packages with Target "broadcast" are handled in the first block and never fall through.
        /// All other packages must name this control's full type name and come from "lzb_pzb".
        /// </summary>
        private void m_mvb_MVBEvent(MVBPackage package)
        {
            if (package.Target == "broadcast")
            {
                // Virtual time is handled before the Source check, so it is accepted from any
                // source.
                if (package.ID == "virtual_time")
                {
                    vtime = (DateTime)package.Data;
                    heading1.SetDateTime(vtime.ToShortDateString(), vtime.ToLongTimeString());
                    return;
                }

                // Only two lzb_pzb broadcast IDs are handled; every other broadcast is dropped by
                // the return below.
                if (package.Source == "lzb_pzb")
                {
                    switch (package.ID.ToLower())
                    {
                        // SetLZBDataBlock first updates wasGrunddaten and writes its own status
                        // text, which the next lines overwrite. The input area is then hidden and
                        // only "Grundbild" remains on the soft keys.
                        case "lzb_v_gr_0":
                            SetLZBDataBlock((string)package.Data);
                            if(!wasGrunddaten)
                                b_TextLine.Value = "Eingabe nicht möglich - Vist > 0";
                            else
                                b_TextLine.Value = "Eingabe nicht möglich - Vist > 0, Grunddaten";
                            SetLowerDisplayVisible(false);
                            rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "Grundbild" });
                            FireButtonChangedEvent();
                            break;
                        // Same handling as the speed case, with a fixed text, because input is
                        // refused during LZB operation.
                        case "lzb_online_no_data_input":
                            SetLZBDataBlock((string)package.Data);
                            b_TextLine.Value = "Eingabe nicht möglich - LZB-Betrieb";
                            SetLowerDisplayVisible(false);
                            rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "Grundbild" });
                            FireButtonChangedEvent();
                            break;
                    }
                }
                return;
            }

            // Targeted packages for other controls are ignored here.
            if (package.Target != this.GetType().ToString())
                return;

            if (package.Source == "lzb_pzb")
            {
                switch (package.ID.ToLower())
                {
                    // Block 0 updates the upper row and the status text only.
                    case "lzb_data_block0":
                        SetLZBDataBlock((string)package.Data);
                        break;

                    // The self-test reply closes this screen and returns to the previous control.
                    case "train_control_self_test_completed":
                        FireReturnToLastControl();
                        break;

                    // In LokDE mode the input row was already filled from Lokdaten_ES64F in the
                    // constructor, so block 1 must not overwrite it.
                    case "lzb_data_block1":
                        if (addData == ES64F_LZB_ZugdateneingabeData.LokDE)
                        {
                            break;
                        }
                        SetLZBDataBlockEingabe((string)package.Data);
                        break;

                    // Unlike the broadcast variant, this case changes neither the lower area nor
                    // the soft keys.
                    case "lzb_v_gr_0":
                        SetLZBDataBlock((string)package.Data);
                        if(!wasGrunddaten)
                            b_TextLine.Value = "Eingabe nicht möglich - Vist > 0";
                        else
                            b_TextLine.Value = "Eingabe nicht möglich - Vist > 0, Grunddaten";
                        break;

                    case "lzb_online_no_data_input":
                        SetLZBDataBlock((string)package.Data);
                        b_TextLine.Value = "Eingabe nicht möglich - LZB-Betrieb";
                        break;

                    // Block 2 always refreshes the upper row and, outside LokDE mode, the input
                    // row. BRA is then selected and the input area shown. Showing the area does
                    // not clear Selected, so BRA keeps the cursor.
                    case "lzb_data_block2":
                        SetLZBDataBlock((string)package.Data);
                        if(addData != ES64F_LZB_ZugdateneingabeData.LokDE)
                        {
                            SetLZBDataBlockEingabe((string)package.Data);
                        }
                        SetSelectedButton(b_E_BRA);
                        FireButtonChangedEvent();
                        SetLowerDisplayVisible(true);
                        break;

                    case "lzb_type_display":
                        SetLZBType((string)package.Data);
                        break;

                    // Received while the LZB is busy; it is deliberately ignored.
                    case "lzb_at_work":
                        break;

                    // From now on Enter sends "lzb_data_to_confirm_Wachsam". Both rows show the
                    // returned data. The cursor is cleared, but Enter still works because the BRA
                    // tile stays visible.
                    case "lzb_confirm_data_button":
                        confirmNeeded = true;
                        SetLZBDataBlock((string)package.Data);
                        SetLZBDataBlockEingabe((string)package.Data);
                        b_TextLine.Value = "Quitierung erwartet";
                        //Alle Cursor löschen
                        SetSelectedButton(null);
                        FireButtonChangedEvent();
                        rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "Daten\nquit-\ntieren", IsBlinking = true }, new SoftKey() { Text = "Grundbild" });
                        break;

                    // An empty string makes SetLZBDataBlock blank the upper row without touching
                    // the status text. The returned data is placed back into the input row for
                    // correction, with BRA selected.
                    case "lzb_invalid_data":
                        confirmNeeded = false;
                        SetLZBDataBlock("");
                        SetLZBDataBlockEingabe((string)package.Data);
                        b_TextLine.Value = "Ungültige Zugdaten";
                        rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "zurück" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "Daten\nüber-\ntragen", IsBlinking = false }, new SoftKey() { Text = "Grundbild" });
                        SetSelectedButton(b_E_BRA);
                        FireButtonChangedEvent();
                        break;

                    // Only the rows and the text change; soft keys and cursor stay as they were.
                    case "lzb_confirm_data_wachsam":
                        SetLZBDataBlock((string)package.Data);
                        SetLZBDataBlockEingabe((string)package.Data);
                        b_TextLine.Value = "Wachsamkeitstaste erwartet";
                        break;

                    // All soft keys are blanked and the cursor removed, so the screen only waits
                    // for the vigilance key.
                    case "lzb_confirm_data_wachsam_reduced":
                        SetLZBDataBlock((string)package.Data);
                        SetLZBDataBlockEingabe((string)package.Data);
                        SetSelectedButton(null);
                        b_TextLine.Value = "Zugdaten begrenzt - Wachsamkeitstaste erwartet";
                        rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "" });
                        FireButtonChangedEvent();
                        break;

                    // Hiding the input area also deselects all tiles and disables Enter, because
                    // Enter requires a visible BRA tile.
                    case "lzb_confirmed_data":
                        confirmNeeded = false;                        
                        b_TextLine.Value = "gültige Zugdaten";
                        SetSelectedButton(null);
                        rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "" });
                        FireButtonChangedEvent();
                        SetLowerDisplayVisible(false);
                        break;

                    // The input row keeps its values, so the blinking transfer key can resend them
                    // unchanged.
                    case "lzb_confirm_data_failed":
                        confirmNeeded = false;
                        SetLZBDataBlock((string)package.Data);
                        b_TextLine.Value = "Eingabe nicht akzeptiert - Timeout!";
                        rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "zurück" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "Daten\nüber-\ntragen", IsBlinking = true }, new SoftKey() { Text = "Grundbild" });
                        completed = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Setzt einen Button auf selected true, und die anderen auf false
        /// </summary>
        /// <param name="selectedButton"></param>
        private void SetSelectedButton(ValueBevel selectedButton)
        {
            // Walks every direct child ValueBevel, including labels and frames, so all of them
            // except the target end up deselected. Passing null clears every selection.
            foreach (Control c in this.Controls)
            {
                if (c is ValueBevel)
                {
                    if (selectedButton != null && c == selectedButton)
                    {
                        ((ValueBevel)c).Selected = true;
                    }
                    else
                    {
                        ((ValueBevel)c).Selected = false;
                    }

                }
            }
        }

        /// <summary>
        /// Setzt den Type "PZB" oder "LZB/ETCS" der Betreiberbildschirms
        /// </summary>
        /// <param name="data"></param>
        private void SetLZBType(string data)
        {
            // Expects at least seven space-separated tokens; fewer make the tile assignment at the
            // end throw IndexOutOfRangeException.
            type = data;

            // Im die UI-Events korrekt auszuführen
            this.ExecuteThreadSafe(() => { SetPZBMode(false); });

            // Spaces are removed only for the type match. For example, "P Z B _ _ _ _" compacts to
            // "PZB____", matches the PZB branch and sets the title to "… PZB90".
            string compact = data.Replace(" ", "");
            String text = "Kontrollbild:";
            // The self-test screen uses a different title prefix and, below, a different heading.
            if (addData == ES64F_LZB_ZugdateneingabeData.Pruefen)
            {
                text = "Prüfbild:";
            }


            if (compact.StartsWith("LZBETCS"))
            {
                b_TextLine.Value = text + " LZB/ETCS";
                if (addData == ES64F_LZB_ZugdateneingabeData.Pruefen)
                {
                    heading1.SetCenterText("LZB Funktionsprüfung");
                }
            }
            else if (compact.StartsWith("LZB8016"))
            {
                b_TextLine.Value = text + " LZB80/16";
                if (addData == ES64F_LZB_ZugdateneingabeData.Pruefen)
                {
                    heading1.SetCenterText("LZB Funktionsprüfung");
                }
            }
            else if (compact.StartsWith("PZB"))
            {
                b_TextLine.Value = text + " PZB90";
                // Switching to PZB mode hides the ZL and VMZ input tiles through SetPZBMode.
                this.ExecuteThreadSafe(() => { SetPZBMode(true); });
                if (addData == ES64F_LZB_ZugdateneingabeData.Pruefen)
                {
                    heading1.SetCenterText("PZB Funktionsprüfung");
                }
            }
            else
            {
                b_TextLine.Value = text;
            }

            if (addData == ES64F_LZB_ZugdateneingabeData.Pruefen)
            {
                b_TextLine.Value += ", Betriebsvorschrift, Baureihe";
            }

            // A "_" token stands for an empty tile; in the example above tiles three to seven
            // become empty and the first three show P, Z and B.
            var blocks = data.Split(' ');
            for (int i = 0; i < blocks.Length; i++)
            {
                if (blocks[i] == "_")
                    blocks[i] = "";
            }
            this.b_LZB_BRA.Value = blocks[0];
            this.b_LZB_BRH1.Value = blocks[1];
            this.b_LZB_BRH2.Value = blocks[2];
            this.b_LZB_ZL1.Value = blocks[3];
            this.b_LZB_ZL2.Value = blocks[4];
            this.b_LZB_VMZ1.Value = blocks[5];
            this.b_LZB_VMZ2.Value = blocks[6];
        }

        private void SetPZBMode(bool value)
        {
            // Nothing happens when the mode is unchanged, so repeated calls do not touch
            // visibility.
            if (value == pzbMode)
            {
                return;
            }

            // Only ZL and VMZ depend on the mode; BRA and BRH stay visible in both modes.
            b_E_ZL1.Visible = !value;
            b_E_ZL2.Visible = !value;
            b_E_VMZ1.Visible = !value;
            b_E_VMZ2.Visible = !value;

            pzbMode = value;
        }

        /// <summary>
        /// Gibt die Datenblock 0 der LZB im Oberen Bereich aus 
        /// </summary>
        /// <param name="data"></param>
        private void SetLZBDataBlock(string data)
        {
            // An empty string blanks the upper row only and returns early, leaving wasGrunddaten
            // and the status text unchanged.
            if (data == "")
            {
                this.b_LZB_BRA.Value = b_LZB_BRH1.Value = b_LZB_BRH2.Value = "";
                this.b_LZB_ZL1.Value = "";
                this.b_LZB_ZL2.Value = "";
                this.b_LZB_VMZ1.Value = "";
                this.b_LZB_VMZ2.Value = "";
                return;
            }

            // Format: BRA, then BRH, ZL and VMZ tokens whose first two characters are the two
            // digits, then a numeric state. For example, "3 150 080 100 2" gives BRA "3", BRH
            // "1"/"5", ZL "0"/"8", VMZ "1"/"0" and state 2; "_" shows as a space.
            var blocks = data.Split(' ');
            this.b_LZB_BRA.Value = blocks[0].Replace("_", " ");
            this.b_LZB_BRH1.Value = blocks[1][0].ToString().Replace("_", " ");
            this.b_LZB_BRH2.Value = blocks[1][1].ToString().Replace("_", " ");

            // In PZB mode outside the self-test the ZL/VMZ tokens are not read at all, but the
            // fifth token is still parsed below.
            if (pzbMode && addData != ES64F_LZB_ZugdateneingabeData.Pruefen)
            {
                this.b_LZB_ZL1.Value = "";
                this.b_LZB_ZL2.Value = "";
                this.b_LZB_VMZ1.Value = "";
                this.b_LZB_VMZ2.Value = "";
            }
            else
            {
                this.b_LZB_ZL1.Value = blocks[2][0].ToString().Replace("_", " ");
                this.b_LZB_ZL2.Value = blocks[2][1].ToString().Replace("_", " ");
                this.b_LZB_VMZ1.Value = blocks[3][0].ToString().Replace("_", " ");
                this.b_LZB_VMZ2.Value = blocks[3][1].ToString().Replace("_", " ");
            }

            // int.Parse throws on a non-numeric state. Values other than 0 to 3 leave
            // wasGrunddaten as it was.
            int state = int.Parse(blocks[4]);
            switch (state)
            {
                case 0: //Eingabebetrieb
                case 1: //Prüfen
                case 3: //Fehler
                    wasGrunddaten = false;
                    break;
                case 2: // Grunddaten
                    wasGrunddaten = true;
                    break;
            }

            // Overwrites any earlier status text, so callers that want a specific message set it
            // after this call.
            b_TextLine.Value = GetStateText(wasGrunddaten, changed);
        }

        /// <summary>
        /// The parameters hide the fields of the same name. Priority is self-test, then changed,
        /// then Grunddaten, then the plain title.
        /// </summary>
        private string GetStateText(bool wasGrunddaten, bool changed)
        {
            if (addData == ES64F_LZB_ZugdateneingabeData.Pruefen)
            {
                return "Prüfbild: LZB80/16, Betriebsvorschrift, Baureihe";
            }
            if(changed)
            {
                return "Zugdateneingabe - Daten geändert, Vorgang beenden!";
            }
            if(wasGrunddaten)
            {
                return "Zugdateneingabe - Grunddaten, Daten eingeben!";
            }
            return "Zugdateneingabe";
        }

        /// <summary>
        /// Gibt die Datenblock 1 der LZB im unteren Bereich aus
        /// </summary>
        /// <param name="data"></param>
        private void SetLZBDataBlockEingabe(string data)
        {
            // Tokens 1 to 3 are integers whose hundreds and tens digits become the two tiles and
            // whose units digit is dropped. For example, 150 gives 1 and (int)15.0 − 10 = 5. A
            // value such as 1234 gives "12" and "3". The BRA token is shown verbatim.
            var blocks = data.Split(' ');
            this.b_E_BRA.Value = blocks[0];
            int block1 = int.Parse(blocks[1]);
            int b_1_1 = (int)(block1 / 100.0);
            int b_1_2 = (int)(block1 / 10.0) - b_1_1 * 10;
            this.b_E_BRH1.Value = b_1_1 + "";
            this.b_E_BRH2.Value = b_1_2 + "";

            int block2 = int.Parse(blocks[2]);
            int b_2_1 = (int)(block2 / 100.0);
            int b_2_2 = (int)(block2 / 10.0) - b_2_1 * 10;
            this.b_E_ZL1.Value = b_2_1 + "";
            this.b_E_ZL2.Value = b_2_2 + "";

            int block3 = int.Parse(blocks[3]);
            int b_3_1 = (int)(block3 / 100.0);
            int b_3_2 = (int)(block3 / 10.0) - b_3_1 * 10;
            this.b_E_VMZ1.Value = b_3_1 + "";
            this.b_E_VMZ2.Value = b_3_2 + "";
        }

        #endregion EControl

        #region Button-Handling

        /// <summary>
        /// Cursor-Tasten
        /// </summary>
        /// <param name="type"></param>
        public override void Button_Pressed(ButtonType type)
        {
            // Most keys are ignored in self-test mode. Digits, cursor keys, Enter and info act
            // only in input mode.
            switch (type)
            {
                //Nummerntasten
                case ButtonType.B0:
                case ButtonType.B1:
                case ButtonType.B2:
                case ButtonType.B3:
                case ButtonType.B4:
                case ButtonType.B5:
                case ButtonType.B6:
                case ButtonType.B7:
                case ButtonType.B8:
                case ButtonType.B9:
                    // In self-test mode B0 cancels the test and closes the screen; the check below
                    // then skips digit handling.
                    if (type == ButtonType.B0)
                    {
                        if (addData == ES64F_LZB_ZugdateneingabeData.Pruefen)
                        {
                            //Prüfung zurücksetzen
                            RequestData("cancel_train_control_self_test", "lzb_pzb");
                            FireRemoveControl();
                        }
                    }

                    // Outside self-test mode every digit key, including B0, overwrites the
                    // selected tile.
                    if (addData != ES64F_LZB_ZugdateneingabeData.Pruefen)
                    {
                        SetValue(type);
                    }
                    break;

                // Up moves to the previous tile; with nothing selected it jumps to the last tile.
                case ButtonType.Up:     //Cursor nach oben
                    if (addData != ES64F_LZB_ZugdateneingabeData.Pruefen)
                    {
                        SelectValueBevel(false);
                    }
                    break;

                // Down moves to the next tile; with nothing selected it does nothing.
                case ButtonType.Down:   //Cursor nach unten
                    if (addData != ES64F_LZB_ZugdateneingabeData.Pruefen)
                    {
                        SelectValueBevel(true);
                    }
                    break;

                // Both modes close the screen, but each sends its own cancel request first.
                case ButtonType.C:      //Zurück
                    if (addData != ES64F_LZB_ZugdateneingabeData.Pruefen)
                    {
                        RequestData("cancel_data_input_process", "lzb_pzb");
                        this.FireRemoveControl();
                    }
                    else
                    {
                        //Prüfung zurücksetzen
                        RequestData("cancel_train_control_self_test", "lzb_pzb");
                        this.FireRemoveControl();
                    }
                    break;

                case ButtonType.E:      //Enter
                    // A visible BRA tile means the input area is shown, so Enter is refused while
                    // the area is hidden.
                    if (addData != ES64F_LZB_ZugdateneingabeData.Pruefen && b_E_BRA.Visible) //Nur in 'Eingabe' visible
                    {
                        SendDataToLZB();
                    }
                    break;

                // These keys are passed on unchanged to the surrounding display.
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;

                // The info module shown depends on the selected tile; with ZL or nothing selected
                // no module is opened.
                case ButtonType.I:      //Information
                    if (addData != ES64F_LZB_ZugdateneingabeData.Pruefen)
                    {
                        if (b_E_BRA.Selected)
                        {
                            // The action name is built from the module's type name; only the BRH
                            // module also receives lokdaten.
                            this.FirePerformActionEvent("SHOW_INFO_MODULE_" + typeof(ES64F_InfotextZugdatenBRA), false);
                        }
                        else if (b_E_BRH1.Selected || b_E_BRH2.Selected)
                        {
                            this.FirePerformActionEvent("SHOW_INFO_MODULE_" + typeof(ES64F_InfotextZugdatenBRH), false, lokdaten);
                        }
                        else if (b_E_VMZ1.Selected || b_E_VMZ2.Selected)
                        {
                            this.FirePerformActionEvent("SHOW_INFO_MODULE_" + typeof(ES64F_InfotextZugdatenVMZ), false);
                        }
                    }
                    break;

                // These keys are accepted but have no effect on this screen.
                case ButtonType.Left:
                case ButtonType.Right:
                case ButtonType.Dot:
                case ButtonType.SW:
                    //Hier nichts!
                    break;
            }
        }

        /// <summary>
        /// Wertet Nummerntasten für Überschreibung aus
        /// </summary>
        /// <param name="type"></param>
        private void SetValue(ButtonType type)
        {
            // Data Input?
            ValueBevel selectedBevel = GetSelectedControl();
            // With no tile selected the digit is discarded and changed stays as it was.
            if (selectedBevel != null)
            {
                string value = type.ToString();
                // Takes the last character of the enum name, for example "B7" becomes "7".
                value = "" + value[value.Length - 1]; //Letztes Zeichen ist ein int
                selectedBevel.Value = value;
                changed = true;
                // After each digit the cursor advances, so typing a full sequence walks through
                // all input tiles.
                SelectValueBevel(true);
            }
        }

        /// <summary>
        /// Übergebe Eingabe-Datenblock an die LZB
        /// </summary>
        private void SendDataToLZB()
        {
            // Soft keys are cleared while the LZB answer is pending; the reply handlers set them
            // again.
            rightSoftKeyButtons1.SetButtons(null, null, null, null);
            FireButtonChangedEvent();

            // Each digit pair gets a trailing "0", matching the three-digit tokens that
            // SetLZBDataBlockEingabe reads back. For example, BRA 3, BRH 1/5, ZL 0/8 and VMZ 1/0
            // give "3 150 080 100 " with a trailing space. Hidden ZL/VMZ tiles in PZB mode still
            // contribute their values.
            String data = b_E_BRA.Value + " "
                 + b_E_BRH1.Value + b_E_BRH2.Value + "0 "
                 + b_E_ZL1.Value + b_E_ZL2.Value + "0 "
                 + b_E_VMZ1.Value + b_E_VMZ2.Value + "0 ";

            // After "lzb_confirm_data_button" the vigilance-confirm variant is sent instead of the
            // plain one.
            if (confirmNeeded)
            {
                SendData("lzb_data_to_confirm_Wachsam", data, "lzb_pzb");
            }
            else
            {
                SendData("lzb_data_to_confirm", data, "lzb_pzb");
            }
        }

        /// <summary>
        /// Liefert die Softkeys und den zugehörigen Text
        /// </summary>
        /// <returns>Text im SoftKey</returns>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Holds ten entries in key order B1 to B9 and then B0. The method also sets the
            // right-hand soft keys as a side effect.
            var list = new List<Tuple<string, string, string>>(5 * 2);

            // In self-test mode only B0 gets a label, because B0 is the key that cancels the test.
            if (addData == ES64F_LZB_ZugdateneingabeData.Pruefen)
            {
                this.rightSoftKeyButtons1.SetButtons(
                    new SoftKey() { Text = "" },
                    new SoftKey() { Text = "" },
                    new SoftKey() { Text = "" },
                    new SoftKey() { Text = "Grundbild" });

                list.Add(new Tuple<string, string, string>("", "", "")); //B1
                list.Add(new Tuple<string, string, string>("", "", "")); //B2
                list.Add(new Tuple<string, string, string>("", "", "")); //B3
                list.Add(new Tuple<string, string, string>("", "", "")); //B4
                list.Add(new Tuple<string, string, string>("", "", "")); //B5
                list.Add(new Tuple<string, string, string>("", "", "")); //B6
                list.Add(new Tuple<string, string, string>("", "", "")); //B7
                list.Add(new Tuple<string, string, string>("", "", "")); //B8
                list.Add(new Tuple<string, string, string>("", "", "")); //B9
                //B0 wird abweichend benötigt
                list.Add(new Tuple<string, string, string>("G", "", "")); //B0
            }
            else if (GetSelectedControl() == null)
            {
                this.rightSoftKeyButtons1.SetButtons(
                    new SoftKey() { Text = "" },
                    new SoftKey() { Text = "" },
                    new SoftKey() { Text = "" },
                    new SoftKey() { Text = "Grundbild" });

                list.Add(new Tuple<string, string, string>("", "", "")); //B1
                list.Add(new Tuple<string, string, string>("", "", "")); //B2
                list.Add(new Tuple<string, string, string>("", "", "")); //B3
                list.Add(new Tuple<string, string, string>("", "", "")); //B4
                list.Add(new Tuple<string, string, string>("", "", "")); //B5
                list.Add(new Tuple<string, string, string>("", "", "")); //B6
                list.Add(new Tuple<string, string, string>("", "", "")); //B7
                list.Add(new Tuple<string, string, string>("", "", "")); //B8
                list.Add(new Tuple<string, string, string>("", "", "")); //B9
                list.Add(new Tuple<string, string, string>("", "", "")); //B0
            }
            else
            {
                // With a tile selected, the number keys are labelled with their digits and the
                // soft keys offer back, forward and transfer.
                this.rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "Eingabe\nrückwärts" }, new SoftKey() { Text = "Eingabe\nvorwärts" }, new SoftKey() { Text = "Daten\nüber-\ntragen" }, new SoftKey() { Text = "Grundbild" });

                list.Add(new Tuple<string, string, string>("1", "", "")); //B1
                list.Add(new Tuple<string, string, string>("2", "", "")); //B2
                list.Add(new Tuple<string, string, string>("3", "", "")); //B3
                list.Add(new Tuple<string, string, string>("4", "", "")); //B4
                list.Add(new Tuple<string, string, string>("5", "", "")); //B5
                list.Add(new Tuple<string, string, string>("6", "", "")); //B6
                list.Add(new Tuple<string, string, string>("7", "", "")); //B7
                list.Add(new Tuple<string, string, string>("8", "", "")); //B8
                list.Add(new Tuple<string, string, string>("9", "", "")); //B9
                list.Add(new Tuple<string, string, string>("0", "", "")); //B0
            }
            return list;
        }

        /// <summary>
        /// Selektiert den nächsten valueBevel-Textwert, soweit möglich.
        /// </summary>
        /// <param name="next"></param>
        private void SelectValueBevel(bool next)
        {
            // Candidates are other ValueBevels with a non-empty Value and Blinking set; in the
            // designer layout only the seven b_E_ input tiles blink. A single space, the initial
            // tile value, counts as non-empty.
            ValueBevel selected = GetSelectedControl();
            ValueBevel checkBevel = null;
            // Going back with nothing selected starts at the last input tile: BRH2 in PZB mode,
            // VMZ2 otherwise.
            if (selected == null)
            {
                if(next)
                {
                    return;
                }
                if (pzbMode)
                {
                    b_E_BRH2.Selected = true;
                }
                else
                {
                    b_E_VMZ2.Selected = true;
                }
                completed = false;
                FireButtonChangedEvent();
                return;
            }

            // The first candidate on the correct side is taken without checking visibility or row;
            // later visible candidates in the same row replace it when they lie closer. Example:
            // forward from BRH1 (X 129) first takes ZL2 (295), then ZL1 (259), then BRH2 (165).
            foreach (Control c in this.Controls)
            {
                if (c is ValueBevel && c != selected)
                {
                    ValueBevel tmpBevel = (ValueBevel)c;
                    if (string.IsNullOrEmpty(tmpBevel.Value))
                    {
                        continue; //valueBevel muss einen Wert haben
                    }
                    if (!tmpBevel.Blinking)
                    {
                        continue; //Nur die Zeichenkacheln sollen geholt werden
                    }

                    // Wenn der nächste Bevel ausgewählt werden soll und er weiter links liegt und weiter links von anderen
                    // ausgewählten Feldern liegt:
                    // Wenn der nächste Bevel nicht ausgewählt werden soll und er weiter rechts liegt und weiter rechts von anderen
                    // ausgewählten Feldern liegt:
                    // entsprechenden Bevel merken
                    if (checkBevel == null 
                        && ((next && tmpBevel.Location.X > selected.Location.X) || (!next && tmpBevel.Location.X < selected.Location.X)))
                    {
                        // In PZB mode, forward from BRH2 this picks a hidden ZL tile that no
                        // visible tile replaces, so the check below treats BRH2 as the end of
                        // input.
                        checkBevel = tmpBevel;
                        continue;
                    }

                    // Wenn der nächste Bevel ausgewählt werden soll,
                    // und der gecheckte Bevel in der gleichen Zeile liegt und weiter links liegt, aber weiter rechts als der zuletzt
                    // gemerkte Bevel liegt,
                    // und er eingeblendet wird
                    // entsprechenden Bevel merken
                    if (next && tmpBevel.Visible
                        && selected.Location.Y == tmpBevel.Location.Y && tmpBevel.Location.X > selected.Location.X 
                        && tmpBevel.Location.X < checkBevel.Location.X)
                    {
                        checkBevel = tmpBevel;
                        continue;
                    }

                    if (!next && tmpBevel.Visible
                        && selected.Location.Y == tmpBevel.Location.Y && tmpBevel.Location.X < selected.Location.X 
                        && tmpBevel.Location.X > checkBevel.Location.X)
                    {
                        checkBevel = tmpBevel;
                        continue;
                    }
                }
            }

            //Daten in der Oberzeile anpassen
            b_TextLine.Value = GetStateText(wasGrunddaten, changed);



            // No usable neighbour means the row edge was reached. Forward, the cursor is removed
            // and transfer blinks; backward from BRA, the selection simply stays.
            if (checkBevel == null || !checkBevel.Visible || string.IsNullOrEmpty(checkBevel.Value))
            {
                if (next)
                {
                    rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "Eingabe\nrückwärts" }, new SoftKey { Text = ""}, new SoftKey() { Text = "Daten\nüber-\ntragen", IsBlinking = true}, new SoftKey() { Text = "Grundbild" });
                    selected.Selected = false;
                    completed = true;
                }
                return;
            }

            // A successful move clears completed before the selection is swapped.
            completed = false;

            selected.Selected = false;
            checkBevel.Selected = true;

            FireButtonChangedEvent();

            // On BRA there is no earlier tile, so the backward soft key is blanked.
            if (b_E_BRA.Selected)
            {
                rightSoftKeyButtons1.SetButtons(new SoftKey { Text = ""}, new SoftKey() { Text = "Eingabe\nvorwärts" }, new SoftKey() { Text = "Daten\nüber-\ntragen", IsBlinking = false}, new SoftKey() { Text = "Grundbild" });
            }
        }

        /// <summary>
        /// Liefert das ausgewählte ValueBevel oder null
        /// </summary>
        /// <returns>selektiert</returns>
        private ValueBevel GetSelectedControl()
        {
            // Returns the first selected ValueBevel in Controls order, which may be any bevel and
            // not only an input tile. Returns null when none is selected.
            ValueBevel selectedBevel = null;
            foreach (Control c in this.Controls)
            {
                if (c is ValueBevel)
                {
                    ValueBevel tmpBevel = (ValueBevel)c;
                    if (tmpBevel.Selected)
                    {
                        selectedBevel = tmpBevel;
                        break;
                    }
                }
            }

            return selectedBevel;
        }

        #endregion Button-Handling

    }

}
