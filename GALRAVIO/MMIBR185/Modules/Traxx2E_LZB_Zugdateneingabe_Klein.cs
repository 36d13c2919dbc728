/*
 * Runs a small overlay screen that shows train data received over the bus in a read-only column
 * and lets the driver key the same values into an entry column beside it. The constructor
 * subscribes m_mvb_MVBEvent and requests the type and data blocks. Each reply switches the
 * screen's state by filling the columns, the text lines, the field selection and the soft keys
 * together. Up, Down and digit keys move through enterList and write digits. E rebuilds a
 * space-separated string and sends it, and the confirmNeeded flag set by earlier replies picks the
 * message ID. When constructed with pruefen set, the entry column stays covered and only cancel
 * and a few pass-through keys act.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.MVB;
using System.Threading;
using EBuLaTools;

namespace GALRAVIO.MMIBR185.Modules
{
    public class Traxx2E_LZB_Zugdateneingabe_Klein : GALRAVIO_EControl, IsSmallOverlayControl
    {
        private Color galravio_blue;
        private Color galravio_orange;
        private DateTime vtime;
        /// <summary>
        /// Set from field 4 of each read-only block (2 sets it; 0, 1 and 3 clear it) and read by
        /// GetStateText and by the "lzb_v_gr_0" text choice.
        /// </summary>
        private bool wasGrunddaten = false;
        /// <summary>
        /// Becomes true on the first digit typed by SetValue and is not reset anywhere in this
        /// class, so the "Daten geändert" text stays from then on.
        /// </summary>
        private bool changed = false;
        private bool completed = false;
        /// <summary>
        /// True from "lzb_at_work" or "lzb_confirm_data_button" until "lzb_invalid_data",
        /// "lzb_confirmed_data" or "lzb_confirm_data_failed" clears it; SendDataToLZB reads it.
        /// </summary>
        private bool confirmNeeded = false;
        /// <summary>
        /// Tracks whether the length and speed entry fields are hidden; SetLZBDataBlock also reads
        /// it to blank those read-only fields.
        /// </summary>
        private bool pzbMode = false;
        /// <summary>
        /// Fixed at construction; selects the test screen, which covers entry, shows the status
        /// line and ignores Up, Down, E and digits other than B0.
        /// </summary>
        private bool pruefen = false;
        private string[] dataBlocks;
        private string type;

        /// <summary>
        /// Entry order for Up/Down and digit input: type, two braking digits, two length digits,
        /// two speed digits.
        /// </summary>
        ValueBevel[] enterList;


        /// <summary>
        /// Opens the entry screen, not the test screen.
        /// </summary>
        public Traxx2E_LZB_Zugdateneingabe_Klein(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, false)
        { }

        /// <summary>
        /// Both are applied after InitializeComponent, so they replace the designer's layout values
        /// and place the overlay at 326,1.
        /// </summary>
        Size initialSize = new Size(303, 263);
        Point initialLocation = new Point(326, 1);
        public Traxx2E_LZB_Zugdateneingabe_Klein(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, bool pruefen)
            :base(mvb,localstate)
        {
            // Must run first, because enterList and the Value assignments below read the
            // designer-created controls, which are null before this call.
            InitializeComponent();
            this.pruefen = pruefen;
            galravio_blue = GALRAVIO_BLUE;
            galravio_orange = GALRAVIO_ORANGE;
            // Keeps the bus reference that Dispose later uses to remove the handler.
            ce = mvb;
            Size = initialSize;
            Location = initialLocation;
            // From here each bus package reaches m_mvb_MVBEvent until Dispose unsubscribes it.
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
            // This order drives navigation and digit advance; reordering it changes which field
            // follows which and which one precedes E.
            enterList = new ValueBevel[] { b_E_BRA, b_E_BRH1, b_E_BRH2, b_E_ZL1, b_E_ZL2, b_E_VMZ1, b_E_VMZ2 };
            // Replaces the designer default heading; on the test screen SetLZBType may replace it
            // again.
            vb_Heading.Value = "LZB-Zugdaten";
            b_TextLine.Value = "Zugdateneingabe";
            SetBrightness(m_localstate.Brightness);
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            // The reply arrives as "lzb_type_display" and is handled by SetLZBType.
            this.RequestData("request_lzb_type_display", "lzb_pzb"); //soll aufkommende Anzeigeprobleme vorbeugen
            // Blank keys for the waiting phase; E is passed non-null and not blinking, so
            // SetButtons shows the E field unselected.
            SoftKey key1 = new SoftKey() { Text = "" };
            SoftKey key2 = new SoftKey() { Text = "" };
            SoftKey key3 = new SoftKey() { Text = "" };
            SoftKey key4 = new SoftKey() { Text = "" };
            // All four keys go in one call, since separate calls overwrite each other.
            SetButtons(key1, key2, key3, key4); //muss insgesamt mit einem komplettedn Aufruf gelöst werden, da sich die softkeys sonst überschreiben
            if (pruefen)
            {
                // The test screen keeps the entry column covered for its whole life.
                SetEingabeFeldVisible(false);
                // The handler reacts to "train_control_self_test_completed" only when it comes
                // from "lzb_pzb".
                RequestData("train_control_self_test", "etcs");
            }
            else
            {
                // Its reply, "lzb_data_block1", fills only the entry column and selects nothing,
                // so digits stay ignored until block 2.
                RequestData("request_lzb_data_block1", "lzb_pzb");
                // Block 2 is requested 4 seconds after block 1 on a separate thread; its reply
                // turns on editing.
                new Thread(() => {
                    Thread.Sleep(4000);
                    RequestData("request_lzb_data_block2", "lzb_pzb");
                }).Start();
            }
        }


        /// <summary>
        /// The flag is inverted onto the cover: p true hides P_Cover, uncovering the entry fields
        /// it lies over (x 153 to 259, y 82 to 245 in the layout).
        /// </summary>
        private void SetEingabeFeldVisible(bool p)
        {
            EBuLaTools.Utils.ExecuteThreadSafe(this, () => { P_Cover.Visible = !p; });
          }

        /// <summary>
        /// Unsubscribes before base disposal so later bus messages do not reach a disposed control;
        /// ce is cleared so a second call skips this.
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
        /// The passed colours are ignored; this screen always uses black fill and white text.
        /// </summary>
        public override void SetColors(System.Drawing.Color backColor, System.Drawing.Color foreColor, System.Drawing.Color textColor)
        {
            base.SetColors(GALRAVIO.EBuLa.Tools.Misc.FILL_BLACK_NEW, Color.White, Color.White);
        }

        public override bool ShowStatusLine
        {
            // The status line is shown only on the test screen.
            get { return pruefen; }
        }

        /// <summary>
        /// Handles bus messages for this screen. Only packages addressed to this type's full name
        /// and sent from "lzb_pzb" are acted on; broadcasts are dropped first. Each case sets the
        /// data fields, text line, selection and soft keys together, so a new state should set all
        /// of them.
        /// </summary>
        private void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {
            if (package.Target == "broadcast")
                return;

            // GetType() returns the runtime type, so a derived class would only receive packages
            // addressed to its own full name.
            if (package.Target == GetType().ToString() && package.Source=="lzb_pzb")
            {
                // The ID is lower-cased first, so every case label must be written in lower case
                // to match.
                switch (package.ID.ToLower())
                {
                    // Refreshes only the read-only column; its text line comes from GetStateText.
                    case "lzb_data_block0":
                        SetLZBDataBlock((string)package.Data);
                        break;

                    // Closes the screen without sending a cancel request, unlike C and B0 on the
                    // test screen.
                    case "train_control_self_test_completed":
                        FireReturnToLastControl();
                        break;                     

                    case "lzb_data_block1":
                        SetLZBDataBlockEingabe((string)package.Data);
                        break;

                    // SetLZBDataBlock runs first so wasGrunddaten is up to date and its text is
                    // then overwritten by the refusal message.
                    case "lzb_v_gr_0":
                        SetLZBDataBlock((string)package.Data);
                        if (!wasGrunddaten)
                            SetTextLine("Eingabe nicht möglich - Vist > 0");
                        else
                            SetTextLine("Eingabe nicht möglich - Vist > 0,\nGrunddaten");
                        break;

                    // Block 2 fills both columns and is the point where entry begins with the
                    // first field selected.
                    case "lzb_data_block2":
                        // Selection is set before FireButtonChangedEvent because GetSoftkeyText
                        // offers digits only while an entry field is selected.
                        SetLZBDataBlock((string)package.Data);
                        SetLZBDataBlockEingabe((string)package.Data);
                        SetSelectedButton(b_E_BRA);
                        FireButtonChangedEvent();
                        SoftKey t1 = new SoftKey() { IsArrow = true, Text = "Up" };
                        SoftKey t2 = new SoftKey() { IsArrow = true, Text = "Down" };
                        SoftKey t3 = new SoftKey() { Text = "E" };
                        SoftKey t4 = new SoftKey() { Text = "C" };
                        // The non-blinking E key makes the E field visible but unselected, so BRA
                        // remains the only selected field.
                        SetButtons(t1, t2, t3, t4);
                        SetEingabeFeldVisible(true);
                        break;

                    case "lzb_type_display":
                        SetLZBType((string)package.Data);
                        break;
                    // Both IDs lead to the same waiting-for-confirmation state, which makes the
                    // next send use the confirming message.
                    case "lzb_at_work":
                        // SetSelectedButton(null) clears every field first, and the blinking E key
                        // given to SetButtons then selects the E field; digits are ignored and Up
                        // from E returns to the last entry field.
                        case "lzb_confirm_data_button":
                        confirmNeeded = true;
                        SetLZBDataBlock((string)package.Data);
                        SetLZBDataBlockEingabe((string)package.Data);
                        SetTextLine("Quitierung erwartet");
                        SetSelectedButton(null);

                        FireButtonChangedEvent();

                        SoftKey t8 = new SoftKey() { Text = "" }; ;
                        SoftKey t9 = new SoftKey() { Text = "" }; ;
                        SoftKey t10 = new SoftKey() { Text = "Daten\nquit-\ntieren", IsBlinking = true };
                        SoftKey t11 = new SoftKey() { Text = "Grundbild" };
                        SetButtons(t8, t9, t10, t11);
                        break;

                    // Invalid data blanks the read-only column but keeps the entered values for
                    // correction.
                    case "lzb_invalid_data":
                        // SetLZBDataBlock("") blanks the read-only column without touching the
                        // text line, so the SetTextLine call below decides the message.
                        confirmNeeded = false;
                        SetLZBDataBlock("");
                        SetLZBDataBlockEingabe((string)package.Data);
                        SetTextLine("Ungültige Zugdaten");
                        // Entry restarts at the first field; the non-blinking E key shows the E
                        // field unselected.
                        SetSelectedButton(b_E_BRA);
                        SoftKey t13 = new SoftKey() { Text = "zurück" };
                        SoftKey t14 = new SoftKey() { Text = "" };
                        SoftKey t15 = new SoftKey() { Text = "Daten\nüber-\ntragen", IsBlinking = false };
                        SoftKey t16 = new SoftKey() { Text = "Grundbild" };
                        SetButtons(t13, t14, t15, t16);
                        break;

                    // All four keys are blank, but an empty E key is still non-null, so SetButtons
                    // keeps the E field visible and unselected.
                    case "lzb_confirm_data_wachsam":
                        SetLZBDataBlock((string)package.Data);
                        SetLZBDataBlockEingabe((string)package.Data);
                        SetSelectedButton(null);
                        SetTextLine("Wachsamkeitstaste erwartet");
                        SoftKey t17 = new SoftKey() { Text = "" };
                        SoftKey t18 = new SoftKey() { Text = "" };
                        SoftKey t19 = new SoftKey() { Text = "" };
                        SoftKey t20 = new SoftKey() { Text = "" };
                        SetButtons(t17, t18, t19, t20);
                        FireButtonChangedEvent();
                        break;
                    // Same state as the previous case with a different message; the text has no
                    // "\n", so the second line is cleared.
                    case "lzb_confirm_data_wachsam_reduced":
                        SetLZBDataBlock((string)package.Data);
                        SetLZBDataBlockEingabe((string)package.Data);
                        SetSelectedButton(null);                        
                        SetTextLine("Zugdaten begrenzt - Wachsamkeitstaste erwartet");
                        SoftKey t21 = new SoftKey() { Text = "" };
                        SoftKey t22 = new SoftKey() { Text = "" };
                        SoftKey t23 = new SoftKey() { Text = "" };
                        SoftKey t24 = new SoftKey() { Text = "" };
                        SetButtons(t21, t22, t23, t24);
                        FireButtonChangedEvent();
                        break;

   
                    // The columns are not refreshed here; they keep the values from the preceding
                    // message while the entry column is covered again.
                    case "lzb_confirmed_data":
                        confirmNeeded = false;
                        SetTextLine("gültige Zugdaten");
                        SetEingabeFeldVisible(false);
                        SoftKey t25 = new SoftKey() { Text = "" };
                        SoftKey t26 = new SoftKey() { Text = "" };
                        SoftKey t27 = new SoftKey() { Text = "" };
                        SoftKey t28 = new SoftKey() { Text = "" };
                        SetButtons(t25, t26, t27, t28);
                        FireButtonChangedEvent();
                        break;

                    // Only the read-only column is refreshed; the entry column keeps the driver's
                    // values, and the blinking E key selects the E field for a resend.
                    case "lzb_confirm_data_failed":
                        confirmNeeded = false;
                        SetLZBDataBlock((string)package.Data);
                        SetTextLine("Eingabe nicht akzeptiert - Timeout!");
                        SoftKey t29 = new SoftKey() { Text = "zurück" };
                        SoftKey t30 = new SoftKey() { Text = "" };
                        SoftKey t31 = new SoftKey() { Text = "Daten\nüber-\ntragen", IsBlinking = true };
                        SoftKey t32 = new SoftKey() { Text = "Grundbild" };
                        SetButtons(t29, t30, t31, t32);

                        // Completion is also recorded after a timeout.
                        completed = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Shows at most two lines: text before the first "\n" on the first line and the next part
        /// on the second; anything after a second "\n" is not shown.
        /// </summary>
        private void SetTextLine(string text)
        {
            // A string without "\n" yields a one-element array, including the empty string.
            string[] data = text.Split(new string[] {"\n"},StringSplitOptions.None);
            if (data.Length == 1)
            {
                // The second line is cleared so text from an earlier two-line message does not
                // linger.
                b_TextLine.Value = text;
                b_TextLine2.Value = "";
            }
            else
            {
                // Example: "Eingabe nicht möglich - Vist > 0,\nGrunddaten" gives "Eingabe nicht
                // möglich - Vist > 0," on the first line and "Grunddaten" on the second.
                b_TextLine.Value = data[0];
                b_TextLine2.Value = data[1];
            }
        }

        /// <summary>
        /// Passing null clears every ValueBevel in Controls, including ones outside enterList.
        /// </summary>
        private void SetSelectedButton(ValueBevel selectedButton)
        {
            // Controls holds vB_Button_E as well, so selecting an entry field also deselects E and
            // the two are not shown selected together.
            foreach (Control c in Controls)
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
        /// Reads the type string, whose leading words choose the mode and label, and whose
        /// space-separated blocks 0 to 6 fill the read-only column. Fewer than seven blocks throw.
        /// A lone "_" block becomes empty.
        /// </summary>
        private void SetLZBType(string data)
        {
            // Stores the raw string; the mode, label and column values below are all derived from
            // the same input.
            type = data;
            // PZB mode is reset first so only a "PZB" prefix leaves the length and speed fields
            // hidden.
            Utils.ExecuteThreadSafe(this, () => { SetPZBMode(false); });
            // Spaces are removed so "LZB 80/16"-style spacing still matches the prefixes.
            string dataWithNoSpace = data.Replace(" ","");
            string message = "Kontrollbild:";
            if (pruefen)
                message = "Prüfbild:";

            // Example: "PZB 90 ..." becomes "PZB90..." and matches the third branch, which also
            // turns PZB mode on.
            if (dataWithNoSpace.StartsWith("LZBETCS"))
            {
                SetTextLine(message +" LZB/ETCS");
                if (pruefen)
                    vb_Heading.Value = "LZB Funktionsprüfung";
            }
            else if (dataWithNoSpace.StartsWith("LZB8016"))
            {
                SetTextLine(message +" LZB80/16");
                if (pruefen)
                    vb_Heading.Value = "LZB Funktionsprüfung";
            }
            else if (dataWithNoSpace.StartsWith("PZB"))
            {
                SetTextLine(message + " PZB90");
                Utils.ExecuteThreadSafe(this, () => { SetPZBMode(true); });
                if (pruefen)
                    vb_Heading.Value = "PZB Funktionsprüfung";
            }
            else
                b_TextLine.Value = message;

            // The test screen appends the suffix to whatever the first text line now holds.
            if (pruefen)
                SetTextLine(b_TextLine.Value + ", Betriebsvorschrift, Baureihe");

            // Splitting on single spaces means two spaces in a row yield an empty block, shifting
            // every later value by one field.
            string[] dataBlocks = data.Split(new char[]{' '});
            for (int i = 0; i < dataBlocks.Length; i++)
            {
                if (dataBlocks[i] == "_")
                    dataBlocks[i] = "";
            }
            // Whole blocks are shown here, while SetLZBDataBlock splits fields 1 to 3 into single
            // characters.
            b_LZB_BRA.Value = dataBlocks[0];
            b_LZB_BRH1.Value = dataBlocks[1];
            b_LZB_BRH2.Value = dataBlocks[2];
            b_LZB_ZL1.Value = dataBlocks[3];
            b_LZB_ZL2.Value = dataBlocks[4];
            b_LZB_VMZ1.Value = dataBlocks[5];
            b_LZB_VMZ2.Value = dataBlocks[6];
        }

        /// <summary>
        /// Returns early when unchanged so repeated type messages do not toggle visibility.
        /// </summary>
        private void SetPZBMode(bool value)
        {
            if (value == pzbMode)
                return;
            // Only the entry fields are hidden; they stay in enterList, so Up and Down still pass
            // through them in PZB mode.
            b_E_ZL1.Visible = !value;
            b_E_ZL2.Visible = !value;
            b_E_VMZ1.Visible = !value;
            b_E_VMZ2.Visible = !value;
            pzbMode = value;
        }

        /// <summary>
        /// Fills the read-only column from a space-separated block. Field 0 is one value, fields 1
        /// to 3 are two characters each, and "_" shows as a blank. Field 4 must parse as an integer
        /// or Int32.Parse throws. An empty string only clears the column and leaves the text line
        /// alone.
        /// </summary>
        private void SetLZBDataBlock(string data)
        {
            if (data == "")
            {
                b_LZB_BRA.Value = b_LZB_BRH1.Value = b_LZB_BRH2.Value = "";
                b_LZB_ZL1.Value = "";
                b_LZB_ZL2.Value = "";
                b_LZB_VMZ1.Value = "";
                b_LZB_VMZ2.Value = "";       
            }
            else
            {
                // Example: "A 15 40 12 2" shows A, 1, 5, 4, 0, 1, 2 and sets wasGrunddaten, since
                // field 4 is 2. Fields 1 to 3 need at least two characters, or the character index
                // throws.
                string[] dataBolcks = data.Split(new char[] { ' ' });
                b_LZB_BRA.Value = dataBolcks[0].Replace("_"," ");
                b_LZB_BRH1.Value = dataBolcks[1][0].ToString().Replace("_"," ");
                b_LZB_BRH2.Value = dataBolcks[1][1].ToString().Replace("_"," ");

                //PZB-Nachvereinbarung-Quittierung/Anweisung
                if (pzbMode && !pruefen)
                {
                    b_LZB_ZL1.Value = "";
                    b_LZB_ZL2.Value = "";
                    b_LZB_VMZ1.Value = ""; ;
                    b_LZB_VMZ2.Value = "";
                }
                else
                {
                    b_LZB_ZL1.Value = dataBolcks[2][0].ToString().Replace("_", " ");
                    b_LZB_ZL2.Value = dataBolcks[2][1].ToString().Replace("_", " ");
                    b_LZB_VMZ1.Value = dataBolcks[3][0].ToString().Replace("_", " ");
                    b_LZB_VMZ2.Value = dataBolcks[3][1].ToString().Replace("_", " ");
                }

                // Only 2 sets the basic-data flag and 0, 1, 3 clear it; any other number keeps the
                // previous state.
                int taste = Int32.Parse(dataBolcks[4]);
                switch (taste)
                {
                    case 0:
                    case 1:
                    case 3:
                        wasGrunddaten = false;
                        break;
                    case 2: //grunddaten übernehmen
                        wasGrunddaten = true;
                        break;
                }

                // Only the first text line is written, so callers that need another message call
                // SetTextLine afterwards.
                b_TextLine.Value = GetStateText(wasGrunddaten, changed);
            }
        }

        /// <summary>
        /// Test mode always returns the fixed test text; otherwise an edit takes precedence over
        /// the basic-data notice.
        /// </summary>
        private string GetStateText(bool wasGrunddaten, bool changed)
        {
            // Example: with pruefen false, changed true and wasGrunddaten true, the edit notice
            // wins and "Daten geändert" is returned.
            if (pruefen)
                return "Prüfbild: LZB80/16, Betriebsvorschrift, Baureihe";
            else
                if (changed)
                    return "Zugdateneingabe - Daten geändert, Vorgang beenden!";
            
                if (wasGrunddaten)
                    return "Zugdateneingabe - Grunddaten, Daten eingeben!";

                return "Zugdateneingabe";
        }


        /// <summary>
        /// Fills the entry column from at least four space-separated blocks. Block 0 is copied
        /// whole, and blocks 1 to 3 must be integers or Int32.Parse throws. Fewer blocks throw on
        /// indexing. A value under 100 gives a leading "0", e.g. 80 gives "0" and "8".
        /// </summary>
        private void SetLZBDataBlockEingabe(string data)
        {
            string[] dataBolcks = data.Split(new char[] { ' ' });
            b_E_BRA.Value = dataBolcks[0];
            // Splits a three-digit value into the two digits the driver edits; the last digit is
            // dropped and SendDataToLZB appends it again as "0". Example: 150 gives 150/100 = 1
            // and 15 - 10 = 5, so "1" and "5".
            int value = Int32.Parse(dataBolcks[1]);
            // Values of 1000 or more give two characters here, e.g. 1200 gives "12" and "0".
            int value2ingabe = (int)((float)value / 100);
            int value3Eingabe = ((int)((float)value / 10)) - value2ingabe * 10;
            b_E_BRH1.Value = value2ingabe.ToString();
            b_E_BRH2.Value = value3Eingabe.ToString();

            value = Int32.Parse(dataBolcks[2]);
            value2ingabe = (int)((float)value / 100);
            value3Eingabe = ((int)((float)value / 10)) - value2ingabe * 10;
            b_E_ZL1.Value = value2ingabe.ToString();
            b_E_ZL2.Value = value3Eingabe.ToString();

            value = Int32.Parse(dataBolcks[3]);
            value2ingabe = (int)((float)value / 100);
            value3Eingabe = ((int)((float)value / 10)) - value2ingabe * 10;
            b_E_VMZ1.Value = value2ingabe.ToString();
            b_E_VMZ2.Value = value3Eingabe.ToString();
        }

        /// <summary>
        /// Dispatches keypad and soft-key input. Any key type not listed here is ignored, and on
        /// the test screen only B0, C and the pass-through keys have an effect.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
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
                    // In test mode B0 cancels the self-test and closes the screen like C.
                    if (type == ButtonType.B0)
                    {
                        // On the test screen the digit path below is skipped, so B0 only cancels;
                        // on the entry screen B0 writes "0" like any other digit.
                        if (pruefen)
                        {
                            RequestData("cancel_train_control_self_test", "lzb_pzb"); //Eingabe komplett abbrechen
                            FireRemoveControl();
                        }
                    }
                    if (!pruefen)
                        SetValue(type);
                    break;
                // Up moves to the previous field (next false), Down to the following one.
                case ButtonType.Up:
                    if (!pruefen)
                        SelectValueBevel(false);
                    break;
                case ButtonType.Down:
                    if (!pruefen)
                        SelectValueBevel(true);
                    break;

                case ButtonType.C:
                    if (!pruefen)
                    {
                        RequestData("cancel_data_input_process", "lzb_pzb"); //Eingabe komplett abbrechen
                        FireRemoveControl();
                    }
                    else
                    {
                        RequestData("cancel_train_control_self_test", "lzb_pzb");
                        FireRemoveControl();
                    }
                    break;

                // The entry column is sent as it stands, whichever field or E is selected.
                case ButtonType.E:
                    if (!pruefen)
                        SendDataToLZB();
                    break;

                // These keys are passed on unchanged in both modes.
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;

                // Every branch raises the same action; with no entry field selected, including
                // when E is selected, nothing is raised.
                case ButtonType.I:
                    if (!pruefen)
                    {
                        if (b_E_BRA.Selected)
                            FirePerformActionEvent("SHOW_INFO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_InfotextZugdatenBRA", false);
                        else if (b_E_BRH1.Selected || b_E_BRH2.Selected)
                            FirePerformActionEvent("SHOW_INFO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_InfotextZugdatenBRA", false);
                        else if (b_E_ZL1.Selected || b_E_ZL2.Selected)
                            FirePerformActionEvent("SHOW_INFO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_InfotextZugdatenBRA", false);
                        else if (b_E_VMZ1.Selected || b_E_VMZ2.Selected)
                            FirePerformActionEvent("SHOW_INFO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_InfotextZugdatenBRA", false);
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes the pressed digit into the selected field and advances, so digits are typed in
        /// order. The digit is the last character of the enum name, e.g. B7 gives "7". With no
        /// field selected the key is ignored.
        /// </summary>
        private void SetValue(ButtonType type)
        {
            // Only fields in enterList count, so with E selected a digit is ignored.
            ValueBevel v = GetSelectedControl();
            if (v != null)
            {
                string value = type.ToString();
                value = value[value.Length - 1].ToString();
                v.Value = value;
                // Marks the entry as edited; GetStateText then asks the driver to finish.
                changed = true;
                // Typing in VMZ2 moves the selection to E, after which further digits are ignored
                // until Up is pressed.
                SelectValueBevel(true);
            }
        }

        private void SendDataToLZB()
        {
            // Hides the E field before sending so it cannot be pressed again until the next state
            // message sets the keys.
            SetButtons(null, null, null, null);
            FireButtonChangedEvent();
            // Rebuilds each value from its two edited digits plus a trailing "0", e.g. "1", "5"
            // gives "150". The fields are space-separated and the string ends with a space.
            string data = b_E_BRA.Value + " " + b_E_BRH1.Value + b_E_BRH2.Value + "0 "
                + b_E_ZL1.Value + b_E_ZL2.Value + "0 "
                + b_E_VMZ1.Value + b_E_VMZ2.Value + "0 ";

            // A pending confirmation (set by lzb_at_work or lzb_confirm_data_button) changes the
            // message ID, not the data.
            if (confirmNeeded)
                SendData("lzb_data_to_confirm_Wachsam", data, "lzb_pzb");
            else
                SendData("lzb_data_to_confirm", data, "lzb_pzb");
        }

        /// <summary>
        /// Returns ten entries for the keypad; the tenth is the middle key. Digits are offered only
        /// while an entry field is selected, and the soft keys are set to match.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Ten entries are added in every branch, so the capacity matches the list's final
            // size.
            List<Tuple<string, string, string>> lp = new List<Tuple<string,string,string>>(10);
            // On the test screen the keypad is blank except "G" on the middle key.
            if (pruefen)
            {
                SoftKey t17 = new SoftKey() { Text = "" };
                SoftKey t18 = new SoftKey() { Text = "" };
                SoftKey t19 = new SoftKey() { Text = "" };
                SoftKey t20 = new SoftKey() { Text = "Grundbild" };
                SetButtons(t17, t18, t19, t20);
                lp.Add(new Tuple<string, string, string>("", "", "")); //Oben
                lp.Add(new Tuple<string, string, string>("", "", ""));
                lp.Add(new Tuple<string, string, string>("", "", ""));
                lp.Add(new Tuple<string, string, string>("", "", ""));
                lp.Add(new Tuple<string, string, string>("", "", ""));
                lp.Add(new Tuple<string, string, string>("", "", ""));
                lp.Add(new Tuple<string, string, string>("", "", ""));
                lp.Add(new Tuple<string, string, string>("", "", ""));
                lp.Add(new Tuple<string, string, string>("", "", ""));
                lp.Add(new Tuple<string, string, string>("G", "", ""));//Mitte 10
            }
            else if (GetSelectedControl() == null)
            {
                SoftKey t17 = new SoftKey() { Text = "" };
                SoftKey t18 = new SoftKey() { Text = "" };
                SoftKey t19 = new SoftKey() { Text = "" };
                SoftKey t20 = new SoftKey() { Text = "Grundbild" };
                SetButtons(t17, t18, t19, t20);
                lp.Add(new Tuple<string, string, string>("", "", ""));
                lp.Add(new Tuple<string, string, string>("", "", ""));
                lp.Add(new Tuple<string, string, string>("", "", ""));
                lp.Add(new Tuple<string, string, string>("", "", ""));
                lp.Add(new Tuple<string, string, string>("", "", ""));
                lp.Add(new Tuple<string, string, string>("", "", ""));
                lp.Add(new Tuple<string, string, string>("", "", ""));
                lp.Add(new Tuple<string, string, string>("", "", ""));
                lp.Add(new Tuple<string, string, string>("", "", ""));
                lp.Add(new Tuple<string, string, string>("", "", ""));//Mitte 10
            }
            else
            {
                // A field is selected, so digits 1 to 9 are offered with 0 on the middle key, and
                // the E field is shown unselected.
                SoftKey t13 = new SoftKey() { Text = "zurück" };
                SoftKey t14 = new SoftKey() { Text = "weiter" };
                SoftKey t15 = new SoftKey() { Text = "Daten\nüber-\ntragen" };
                SoftKey t16 = new SoftKey() { Text = "Grundbild" };
                SetButtons(t13, t14, t15, t16);
                lp.Add(new Tuple<string, string, string>("1", "", ""));
                lp.Add(new Tuple<string, string, string>("2", "", ""));
                lp.Add(new Tuple<string, string, string>("3", "", ""));
                lp.Add(new Tuple<string, string, string>("4", "", ""));
                lp.Add(new Tuple<string, string, string>("5", "", ""));
                lp.Add(new Tuple<string, string, string>("6", "", ""));
                lp.Add(new Tuple<string, string, string>("7", "", ""));
                lp.Add(new Tuple<string, string, string>("8", "", ""));
                lp.Add(new Tuple<string, string, string>("9", "", ""));
                lp.Add(new Tuple<string, string, string>("0", "", ""));//Mitte 10
            }

            return lp;
        }

        /// <summary>
        /// Moves the selection through enterList. Down from the last field selects the E field, Up
        /// from E goes back to the last field, and Up from the first field does nothing.
        /// </summary>
        private void SelectValueBevel(bool next)
        {
            // With nothing selected, Down runs through the loop to the last index and selects E.
            // Down while E is already selected ends there too, leaving E selected.
            if (next)
                for (int i = 0; i < enterList.Length; i++)
                {
                    // This check comes before the selection test, so reaching the last index ends
                    // on E.
                    if (i == enterList.Length - 1)
                    {
                        enterList[i].Selected = false;
                        vB_Button_E.Selected = true;
                        break;
                    }
                    else if (enterList[i].Selected)
                    {
                        enterList[i].Selected = false;
                        // Incrementing i before indexing selects the next field, and the break
                        // stops it being advanced again.
                        enterList[++i].Selected = true;
                        break;
                    }
                }
            else
            {
                // Example: Up with BRH1 (index 1) selected clears it and selects BRA (index 0).
                // With neither E nor any field after index 0 selected, Up changes nothing.
                if (vB_Button_E.Selected)
                {
                    vB_Button_E.Selected = false;
                    enterList[enterList.Length - 1].Selected = true;
                }
                else
                    for (int i = 1; i < enterList.Length; i++)
                    {
                        if (enterList[i].Selected)
                        {
                            // i is read, then decremented, so the old field is cleared and the
                            // previous one selected.
                            enterList[i--].Selected = false;
                            enterList[i].Selected = true;
                            break;
                        }
                    }
            }
        }

        /// <summary>
        /// Returns the first selected entry field in enterList order; the E field is not in the
        /// list and never returned.
        /// </summary>
        private ValueBevel GetSelectedControl()
        {
            foreach (ValueBevel v in enterList)
            {
                if (v.Selected)
                    return v;
            }
            return null;
        }

        /// <summary>
        /// Only the E key changes a visible control here: null hides the E field, otherwise it is
        /// shown and selected when that key blinks. The other three keys are accepted for the call
        /// shape.
        /// </summary>
        private void SetButtons(SoftKey up, SoftKey down, SoftKey E, SoftKey C)
        {
            Utils.ExecuteThreadSafe(this, () =>
            {
                if (E == null)
                    vB_Button_E.Visible = false;
                else
                {
                    vB_Button_E.Visible = true;
                    vB_Button_E.Selected = E.IsBlinking;
                }
            });
        }

        #region "Designer Location"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: labels near x 2, the read-only column at x 57 to 87 and the entry
        /// column at x 168 to 197. The fixed " 0" fields at x 117 and 226 stand for the trailing
        /// digit that SendDataToLZB appends. Controls added earlier sit above later ones, so
        /// P_Cover, added second, lies over the entry fields added after it.
        /// </summary>
        private void InitializeComponent()
        {
            b_TextLine = new ValueBevel();
            valueBevel4 = new ValueBevel();
            b_LZB_VMZ1 = new ValueBevel();
            b_LZB_VMZ2 = new ValueBevel();
            b_LZB_ZL2 = new ValueBevel();
            b_LZB_ZL1 = new ValueBevel();
            b_LZB_BRH2 = new ValueBevel();
            b_LZB_BRH1 = new ValueBevel();
            b_LZB_BRA = new ValueBevel();
            valueBevel13 = new ValueBevel();
            valueBevel14 = new ValueBevel();
            valueBevel21 = new ValueBevel();
            valueBevel22 = new ValueBevel();
            b_E_BRH2 = new ValueBevel();
            b_E_BRH1 = new ValueBevel();
            b_E_ZL2 = new ValueBevel();
            b_E_ZL1 = new ValueBevel();
            b_E_VMZ2 = new ValueBevel();
            b_E_VMZ1 = new ValueBevel();
            b_E_BRA = new ValueBevel();
            valueBevel11 = new ValueBevel();
            vb_Heading = new ValueBevel();
            valueBevel2 = new ValueBevel();
            valueBevel3 = new ValueBevel();
            valueBevel5 = new ValueBevel();
            valueBevel6 = new ValueBevel();
            valueBevel7 = new ValueBevel();
            valueBevel8 = new ValueBevel();
            valueBevel9 = new ValueBevel();
            valueBevel10 = new ValueBevel();
            vB_Button_E = new ValueBevel();
            valueBevel15 = new ValueBevel();
            valueBevel1 = new ValueBevel();
            P_Cover = new System.Windows.Forms.Panel();
            b_TextLine2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            SuspendLayout();
            // 
            // b_TextLine
            // 
            b_TextLine.Blinking = false;
            b_TextLine.BlinkingInterval = 500;
            b_TextLine.DimControl = true;
            b_TextLine.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            b_TextLine.ForeColor = Color.White;
            b_TextLine.Image = null;
            b_TextLine.ImageSize = new Size(0, 0);
            b_TextLine.LineBreakStep = 10;
            b_TextLine.Location = new Point(8, 33);
            b_TextLine.Name = "b_TextLine";
            b_TextLine.OverrideLineColor = Color.Empty;
            b_TextLine.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            b_TextLine.OverrideSelectedColor = Color.Empty;
            b_TextLine.OverrideTextColor = Color.Empty;
            b_TextLine.Selected = false;
            b_TextLine.Shape = Border3DSide.All;
            b_TextLine.Size = new Size(206, 18);
            b_TextLine.Style = WinFormsControls.BevelStyle.Flat;
            b_TextLine.TabIndex = 0;
            b_TextLine.Text = "valueBevel1";
            b_TextLine.Value = "Kontrollbild: LZB80/16";
            b_TextLine.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel4
            // 
            valueBevel4.Blinking = false;
            valueBevel4.BlinkingInterval = 500;
            valueBevel4.DimControl = true;
            valueBevel4.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            valueBevel4.ForeColor = Color.White;
            valueBevel4.Image = null;
            valueBevel4.ImageSize = new Size(0, 0);
            valueBevel4.LineBreakStep = 10;
            valueBevel4.Location = new Point(56, 82);
            valueBevel4.Name = "valueBevel4";
            valueBevel4.OverrideLineColor = Color.Empty;
            valueBevel4.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel4.OverrideSelectedColor = Color.Empty;
            valueBevel4.OverrideTextColor = Color.Empty;
            valueBevel4.Selected = false;
            valueBevel4.Shape = Border3DSide.All;
            valueBevel4.Size = new Size(90, 22);
            valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
            valueBevel4.TabIndex = 22;
            valueBevel4.Text = "valueBevel4";
            valueBevel4.Value = "wirksam";
            valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_LZB_VMZ1
            // 
            b_LZB_VMZ1.BackColor = Color.Black;
            b_LZB_VMZ1.Blinking = false;
            b_LZB_VMZ1.BlinkingInterval = 500;
            b_LZB_VMZ1.DimControl = true;
            b_LZB_VMZ1.Font = new Font("LCDMono", 14.25F);
            b_LZB_VMZ1.ForeColor = Color.White;
            b_LZB_VMZ1.Image = null;
            b_LZB_VMZ1.ImageSize = new Size(0, 0);
            b_LZB_VMZ1.LineBreakStep = 10;
            b_LZB_VMZ1.Location = new Point(58, 207);
            b_LZB_VMZ1.Name = "b_LZB_VMZ1";
            b_LZB_VMZ1.OverrideLineColor = Color.Empty;
            b_LZB_VMZ1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            b_LZB_VMZ1.OverrideSelectedColor = Color.Empty;
            b_LZB_VMZ1.OverrideTextColor = Color.Gold;
            b_LZB_VMZ1.Selected = false;
            b_LZB_VMZ1.Shape = Border3DSide.All;
            b_LZB_VMZ1.Size = new Size(25, 25);
            b_LZB_VMZ1.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            b_LZB_VMZ1.TabIndex = 34;
            b_LZB_VMZ1.Text = "valueBevel17";
            b_LZB_VMZ1.Value = "?";
            b_LZB_VMZ1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_LZB_VMZ2
            // 
            b_LZB_VMZ2.BackColor = Color.Black;
            b_LZB_VMZ2.Blinking = false;
            b_LZB_VMZ2.BlinkingInterval = 500;
            b_LZB_VMZ2.DimControl = true;
            b_LZB_VMZ2.Font = new Font("LCDMono", 14.25F);
            b_LZB_VMZ2.ForeColor = Color.White;
            b_LZB_VMZ2.Image = null;
            b_LZB_VMZ2.ImageSize = new Size(0, 0);
            b_LZB_VMZ2.LineBreakStep = 10;
            b_LZB_VMZ2.Location = new Point(87, 207);
            b_LZB_VMZ2.Name = "b_LZB_VMZ2";
            b_LZB_VMZ2.OverrideLineColor = Color.Empty;
            b_LZB_VMZ2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            b_LZB_VMZ2.OverrideSelectedColor = Color.Empty;
            b_LZB_VMZ2.OverrideTextColor = Color.Gold;
            b_LZB_VMZ2.Selected = false;
            b_LZB_VMZ2.Shape = Border3DSide.All;
            b_LZB_VMZ2.Size = new Size(25, 25);
            b_LZB_VMZ2.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            b_LZB_VMZ2.TabIndex = 37;
            b_LZB_VMZ2.Text = "valueBevel16";
            b_LZB_VMZ2.Value = "?";
            b_LZB_VMZ2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_LZB_ZL2
            // 
            b_LZB_ZL2.BackColor = Color.Black;
            b_LZB_ZL2.Blinking = false;
            b_LZB_ZL2.BlinkingInterval = 500;
            b_LZB_ZL2.DimControl = true;
            b_LZB_ZL2.Font = new Font("LCDMono", 14.25F);
            b_LZB_ZL2.ForeColor = Color.White;
            b_LZB_ZL2.Image = null;
            b_LZB_ZL2.ImageSize = new Size(0, 0);
            b_LZB_ZL2.LineBreakStep = 10;
            b_LZB_ZL2.Location = new Point(87, 175);
            b_LZB_ZL2.Name = "b_LZB_ZL2";
            b_LZB_ZL2.OverrideLineColor = Color.Empty;
            b_LZB_ZL2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            b_LZB_ZL2.OverrideSelectedColor = Color.Empty;
            b_LZB_ZL2.OverrideTextColor = Color.Gold;
            b_LZB_ZL2.Selected = false;
            b_LZB_ZL2.Shape = Border3DSide.All;
            b_LZB_ZL2.Size = new Size(25, 25);
            b_LZB_ZL2.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            b_LZB_ZL2.TabIndex = 41;
            b_LZB_ZL2.Text = "valueBevel5";
            b_LZB_ZL2.Value = "?";
            b_LZB_ZL2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_LZB_ZL1
            // 
            b_LZB_ZL1.BackColor = Color.Black;
            b_LZB_ZL1.Blinking = false;
            b_LZB_ZL1.BlinkingInterval = 500;
            b_LZB_ZL1.DimControl = true;
            b_LZB_ZL1.Font = new Font("LCDMono", 14.25F);
            b_LZB_ZL1.ForeColor = Color.White;
            b_LZB_ZL1.Image = null;
            b_LZB_ZL1.ImageSize = new Size(0, 0);
            b_LZB_ZL1.LineBreakStep = 10;
            b_LZB_ZL1.Location = new Point(58, 175);
            b_LZB_ZL1.Name = "b_LZB_ZL1";
            b_LZB_ZL1.OverrideLineColor = Color.Empty;
            b_LZB_ZL1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            b_LZB_ZL1.OverrideSelectedColor = Color.Empty;
            b_LZB_ZL1.OverrideTextColor = Color.Gold;
            b_LZB_ZL1.Selected = false;
            b_LZB_ZL1.Shape = Border3DSide.All;
            b_LZB_ZL1.Size = new Size(25, 25);
            b_LZB_ZL1.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            b_LZB_ZL1.TabIndex = 39;
            b_LZB_ZL1.Text = "valueBevel7";
            b_LZB_ZL1.Value = "?";
            b_LZB_ZL1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_LZB_BRH2
            // 
            b_LZB_BRH2.BackColor = Color.Black;
            b_LZB_BRH2.Blinking = false;
            b_LZB_BRH2.BlinkingInterval = 500;
            b_LZB_BRH2.DimControl = true;
            b_LZB_BRH2.Font = new Font("LCDMono", 14.25F);
            b_LZB_BRH2.ForeColor = Color.White;
            b_LZB_BRH2.Image = null;
            b_LZB_BRH2.ImageSize = new Size(0, 0);
            b_LZB_BRH2.LineBreakStep = 10;
            b_LZB_BRH2.Location = new Point(87, 144);
            b_LZB_BRH2.Name = "b_LZB_BRH2";
            b_LZB_BRH2.OverrideLineColor = Color.Empty;
            b_LZB_BRH2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            b_LZB_BRH2.OverrideSelectedColor = Color.Empty;
            b_LZB_BRH2.OverrideTextColor = Color.Gold;
            b_LZB_BRH2.Selected = false;
            b_LZB_BRH2.Shape = Border3DSide.All;
            b_LZB_BRH2.Size = new Size(25, 25);
            b_LZB_BRH2.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            b_LZB_BRH2.TabIndex = 45;
            b_LZB_BRH2.Text = "valueBevel9";
            b_LZB_BRH2.Value = "?";
            b_LZB_BRH2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_LZB_BRH1
            // 
            b_LZB_BRH1.BackColor = Color.Black;
            b_LZB_BRH1.Blinking = false;
            b_LZB_BRH1.BlinkingInterval = 500;
            b_LZB_BRH1.DimControl = true;
            b_LZB_BRH1.Font = new Font("LCDMono", 14.25F);
            b_LZB_BRH1.ForeColor = Color.White;
            b_LZB_BRH1.Image = null;
            b_LZB_BRH1.ImageSize = new Size(0, 0);
            b_LZB_BRH1.LineBreakStep = 10;
            b_LZB_BRH1.Location = new Point(57, 144);
            b_LZB_BRH1.Name = "b_LZB_BRH1";
            b_LZB_BRH1.OverrideLineColor = Color.Empty;
            b_LZB_BRH1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            b_LZB_BRH1.OverrideSelectedColor = Color.Empty;
            b_LZB_BRH1.OverrideTextColor = Color.Gold;
            b_LZB_BRH1.Selected = false;
            b_LZB_BRH1.Shape = Border3DSide.All;
            b_LZB_BRH1.Size = new Size(25, 25);
            b_LZB_BRH1.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            b_LZB_BRH1.TabIndex = 43;
            b_LZB_BRH1.Text = "valueBevel11";
            b_LZB_BRH1.Value = "?";
            b_LZB_BRH1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_LZB_BRA
            // 
            b_LZB_BRA.BackColor = Color.Black;
            b_LZB_BRA.Blinking = false;
            b_LZB_BRA.BlinkingInterval = 500;
            b_LZB_BRA.DimControl = true;
            b_LZB_BRA.Font = new Font("LCDMono", 14.25F);
            b_LZB_BRA.ForeColor = Color.White;
            b_LZB_BRA.Image = null;
            b_LZB_BRA.ImageSize = new Size(0, 0);
            b_LZB_BRA.LineBreakStep = 10;
            b_LZB_BRA.Location = new Point(57, 114);
            b_LZB_BRA.Name = "b_LZB_BRA";
            b_LZB_BRA.OverrideLineColor = Color.Empty;
            b_LZB_BRA.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            b_LZB_BRA.OverrideSelectedColor = Color.Empty;
            b_LZB_BRA.OverrideTextColor = Color.Gold;
            b_LZB_BRA.Selected = false;
            b_LZB_BRA.Shape = Border3DSide.All;
            b_LZB_BRA.Size = new Size(25, 25);
            b_LZB_BRA.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            b_LZB_BRA.TabIndex = 47;
            b_LZB_BRA.Text = "valueBevel19";
            b_LZB_BRA.Value = "?";
            b_LZB_BRA.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel13
            // 
            valueBevel13.Blinking = false;
            valueBevel13.BlinkingInterval = 500;
            valueBevel13.DimControl = true;
            valueBevel13.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            valueBevel13.ForeColor = Color.White;
            valueBevel13.Image = null;
            valueBevel13.ImageSize = new Size(0, 0);
            valueBevel13.LineBreakStep = 10;
            valueBevel13.Location = new Point(2, 149);
            valueBevel13.Name = "valueBevel13";
            valueBevel13.OverrideLineColor = Color.Empty;
            valueBevel13.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel13.OverrideSelectedColor = Color.Empty;
            valueBevel13.OverrideTextColor = Color.Empty;
            valueBevel13.Selected = false;
            valueBevel13.Shape = Border3DSide.All;
            valueBevel13.Size = new Size(46, 20);
            valueBevel13.Style = WinFormsControls.BevelStyle.Flat;
            valueBevel13.TabIndex = 48;
            valueBevel13.Text = "valueBevel13";
            valueBevel13.Value = "BRH";
            valueBevel13.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel14
            // 
            valueBevel14.Blinking = false;
            valueBevel14.BlinkingInterval = 500;
            valueBevel14.DimControl = true;
            valueBevel14.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            valueBevel14.ForeColor = Color.White;
            valueBevel14.Image = null;
            valueBevel14.ImageSize = new Size(0, 0);
            valueBevel14.LineBreakStep = 10;
            valueBevel14.Location = new Point(3, 180);
            valueBevel14.Name = "valueBevel14";
            valueBevel14.OverrideLineColor = Color.Empty;
            valueBevel14.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel14.OverrideSelectedColor = Color.Empty;
            valueBevel14.OverrideTextColor = Color.Empty;
            valueBevel14.Selected = false;
            valueBevel14.Shape = Border3DSide.All;
            valueBevel14.Size = new Size(46, 20);
            valueBevel14.Style = WinFormsControls.BevelStyle.Flat;
            valueBevel14.TabIndex = 49;
            valueBevel14.Text = "valueBevel14";
            valueBevel14.Value = "ZL";
            valueBevel14.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel21
            // 
            valueBevel21.Blinking = false;
            valueBevel21.BlinkingInterval = 500;
            valueBevel21.DimControl = true;
            valueBevel21.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            valueBevel21.ForeColor = Color.White;
            valueBevel21.Image = null;
            valueBevel21.ImageSize = new Size(0, 0);
            valueBevel21.LineBreakStep = 10;
            valueBevel21.Location = new Point(3, 212);
            valueBevel21.Name = "valueBevel21";
            valueBevel21.OverrideLineColor = Color.Empty;
            valueBevel21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel21.OverrideSelectedColor = Color.Empty;
            valueBevel21.OverrideTextColor = Color.Empty;
            valueBevel21.Selected = false;
            valueBevel21.Shape = Border3DSide.All;
            valueBevel21.Size = new Size(46, 20);
            valueBevel21.Style = WinFormsControls.BevelStyle.Flat;
            valueBevel21.TabIndex = 50;
            valueBevel21.Text = "valueBevel21";
            valueBevel21.Value = "VMZ";
            valueBevel21.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel22
            // 
            valueBevel22.Blinking = false;
            valueBevel22.BlinkingInterval = 500;
            valueBevel22.DimControl = true;
            valueBevel22.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            valueBevel22.ForeColor = Color.White;
            valueBevel22.Image = null;
            valueBevel22.ImageSize = new Size(0, 0);
            valueBevel22.LineBreakStep = 10;
            valueBevel22.Location = new Point(2, 117);
            valueBevel22.Name = "valueBevel22";
            valueBevel22.OverrideLineColor = Color.Empty;
            valueBevel22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel22.OverrideSelectedColor = Color.Empty;
            valueBevel22.OverrideTextColor = Color.Empty;
            valueBevel22.Selected = false;
            valueBevel22.Shape = Border3DSide.All;
            valueBevel22.Size = new Size(46, 20);
            valueBevel22.Style = WinFormsControls.BevelStyle.Flat;
            valueBevel22.TabIndex = 51;
            valueBevel22.Text = "valueBevel22";
            valueBevel22.Value = "BRA";
            valueBevel22.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // b_E_BRH2
            // 
            b_E_BRH2.BackColor = Color.Gainsboro;
            b_E_BRH2.Blinking = true;
            b_E_BRH2.BlinkingInterval = 500;
            b_E_BRH2.DimControl = true;
            b_E_BRH2.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            b_E_BRH2.ForeColor = Color.Gainsboro;
            b_E_BRH2.Image = null;
            b_E_BRH2.ImageSize = new Size(0, 0);
            b_E_BRH2.LineBreakStep = 10;
            b_E_BRH2.Location = new Point(197, 144);
            b_E_BRH2.Name = "b_E_BRH2";
            b_E_BRH2.OverrideLineColor = Color.Empty;
            b_E_BRH2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            b_E_BRH2.OverrideSelectedColor = Color.Empty;
            b_E_BRH2.OverrideTextColor = Color.Black;
            b_E_BRH2.Selected = false;
            b_E_BRH2.Shape = Border3DSide.All;
            b_E_BRH2.Size = new Size(25, 25);
            b_E_BRH2.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            b_E_BRH2.TabIndex = 56;
            b_E_BRH2.Text = "valueBevel24";
            b_E_BRH2.Value = " ";
            b_E_BRH2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_E_BRH1
            // 
            b_E_BRH1.BackColor = Color.Gainsboro;
            b_E_BRH1.Blinking = true;
            b_E_BRH1.BlinkingInterval = 500;
            b_E_BRH1.DimControl = true;
            b_E_BRH1.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            b_E_BRH1.ForeColor = Color.Gainsboro;
            b_E_BRH1.Image = null;
            b_E_BRH1.ImageSize = new Size(0, 0);
            b_E_BRH1.LineBreakStep = 10;
            b_E_BRH1.Location = new Point(168, 144);
            b_E_BRH1.Name = "b_E_BRH1";
            b_E_BRH1.OverrideLineColor = Color.Empty;
            b_E_BRH1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            b_E_BRH1.OverrideSelectedColor = Color.Empty;
            b_E_BRH1.OverrideTextColor = Color.Black;
            b_E_BRH1.Selected = false;
            b_E_BRH1.Shape = Border3DSide.All;
            b_E_BRH1.Size = new Size(25, 25);
            b_E_BRH1.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            b_E_BRH1.TabIndex = 54;
            b_E_BRH1.Text = "valueBevel26";
            b_E_BRH1.Value = " ";
            b_E_BRH1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_E_ZL2
            // 
            b_E_ZL2.BackColor = Color.Gainsboro;
            b_E_ZL2.Blinking = true;
            b_E_ZL2.BlinkingInterval = 500;
            b_E_ZL2.DimControl = true;
            b_E_ZL2.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            b_E_ZL2.ForeColor = Color.Gainsboro;
            b_E_ZL2.Image = null;
            b_E_ZL2.ImageSize = new Size(0, 0);
            b_E_ZL2.LineBreakStep = 10;
            b_E_ZL2.Location = new Point(197, 175);
            b_E_ZL2.Name = "b_E_ZL2";
            b_E_ZL2.OverrideLineColor = Color.Empty;
            b_E_ZL2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            b_E_ZL2.OverrideSelectedColor = Color.Empty;
            b_E_ZL2.OverrideTextColor = Color.Black;
            b_E_ZL2.Selected = false;
            b_E_ZL2.Shape = Border3DSide.All;
            b_E_ZL2.Size = new Size(25, 25);
            b_E_ZL2.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            b_E_ZL2.TabIndex = 60;
            b_E_ZL2.Text = "valueBevel28";
            b_E_ZL2.Value = " ";
            b_E_ZL2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_E_ZL1
            // 
            b_E_ZL1.BackColor = Color.Gainsboro;
            b_E_ZL1.Blinking = true;
            b_E_ZL1.BlinkingInterval = 500;
            b_E_ZL1.DimControl = true;
            b_E_ZL1.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            b_E_ZL1.ForeColor = Color.Gainsboro;
            b_E_ZL1.Image = null;
            b_E_ZL1.ImageSize = new Size(0, 0);
            b_E_ZL1.LineBreakStep = 10;
            b_E_ZL1.Location = new Point(168, 175);
            b_E_ZL1.Name = "b_E_ZL1";
            b_E_ZL1.OverrideLineColor = Color.Empty;
            b_E_ZL1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            b_E_ZL1.OverrideSelectedColor = Color.Empty;
            b_E_ZL1.OverrideTextColor = Color.Black;
            b_E_ZL1.Selected = false;
            b_E_ZL1.Shape = Border3DSide.All;
            b_E_ZL1.Size = new Size(25, 25);
            b_E_ZL1.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            b_E_ZL1.TabIndex = 58;
            b_E_ZL1.Text = "valueBevel30";
            b_E_ZL1.Value = " ";
            b_E_ZL1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_E_VMZ2
            // 
            b_E_VMZ2.BackColor = Color.Gainsboro;
            b_E_VMZ2.Blinking = true;
            b_E_VMZ2.BlinkingInterval = 500;
            b_E_VMZ2.DimControl = true;
            b_E_VMZ2.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            b_E_VMZ2.ForeColor = Color.Gainsboro;
            b_E_VMZ2.Image = null;
            b_E_VMZ2.ImageSize = new Size(0, 0);
            b_E_VMZ2.LineBreakStep = 10;
            b_E_VMZ2.Location = new Point(197, 206);
            b_E_VMZ2.Name = "b_E_VMZ2";
            b_E_VMZ2.OverrideLineColor = Color.Empty;
            b_E_VMZ2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            b_E_VMZ2.OverrideSelectedColor = Color.Empty;
            b_E_VMZ2.OverrideTextColor = Color.Black;
            b_E_VMZ2.Selected = false;
            b_E_VMZ2.Shape = Border3DSide.All;
            b_E_VMZ2.Size = new Size(25, 25);
            b_E_VMZ2.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            b_E_VMZ2.TabIndex = 64;
            b_E_VMZ2.Text = "valueBevel32";
            b_E_VMZ2.Value = " ";
            b_E_VMZ2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_E_VMZ1
            // 
            b_E_VMZ1.BackColor = Color.Gainsboro;
            b_E_VMZ1.Blinking = true;
            b_E_VMZ1.BlinkingInterval = 500;
            b_E_VMZ1.DimControl = true;
            b_E_VMZ1.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            b_E_VMZ1.ForeColor = Color.Gainsboro;
            b_E_VMZ1.Image = null;
            b_E_VMZ1.ImageSize = new Size(0, 0);
            b_E_VMZ1.LineBreakStep = 10;
            b_E_VMZ1.Location = new Point(168, 206);
            b_E_VMZ1.Name = "b_E_VMZ1";
            b_E_VMZ1.OverrideLineColor = Color.Empty;
            b_E_VMZ1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            b_E_VMZ1.OverrideSelectedColor = Color.Empty;
            b_E_VMZ1.OverrideTextColor = Color.Black;
            b_E_VMZ1.Selected = false;
            b_E_VMZ1.Shape = Border3DSide.All;
            b_E_VMZ1.Size = new Size(25, 25);
            b_E_VMZ1.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            b_E_VMZ1.TabIndex = 62;
            b_E_VMZ1.Text = "valueBevel34";
            b_E_VMZ1.Value = " ";
            b_E_VMZ1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_E_BRA
            // 
            b_E_BRA.BackColor = Color.Gainsboro;
            b_E_BRA.Blinking = true;
            b_E_BRA.BlinkingInterval = 500;
            b_E_BRA.DimControl = true;
            b_E_BRA.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            b_E_BRA.ForeColor = Color.Gainsboro;
            b_E_BRA.Image = null;
            b_E_BRA.ImageSize = new Size(0, 0);
            b_E_BRA.LineBreakStep = 10;
            b_E_BRA.Location = new Point(168, 113);
            b_E_BRA.Name = "b_E_BRA";
            b_E_BRA.OverrideLineColor = Color.Empty;
            b_E_BRA.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            b_E_BRA.OverrideSelectedColor = Color.Empty;
            b_E_BRA.OverrideTextColor = Color.Black;
            b_E_BRA.Selected = false;
            b_E_BRA.Shape = Border3DSide.All;
            b_E_BRA.Size = new Size(25, 25);
            b_E_BRA.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            b_E_BRA.TabIndex = 66;
            b_E_BRA.Text = "valueBevel36";
            b_E_BRA.Value = "";
            b_E_BRA.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel11
            // 
            valueBevel11.Blinking = false;
            valueBevel11.BlinkingInterval = 500;
            valueBevel11.DimControl = true;
            valueBevel11.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            valueBevel11.ForeColor = Color.WhiteSmoke;
            valueBevel11.Image = null;
            valueBevel11.ImageSize = new Size(0, 0);
            valueBevel11.LineBreakStep = 10;
            valueBevel11.Location = new Point(4, 29);
            valueBevel11.Name = "valueBevel11";
            valueBevel11.OverrideLineColor = Color.Empty;
            valueBevel11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel11.OverrideSelectedColor = Color.Empty;
            valueBevel11.OverrideTextColor = Color.Empty;
            valueBevel11.Selected = false;
            valueBevel11.Shape = Border3DSide.All;
            valueBevel11.Size = new Size(243, 47);
            valueBevel11.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            valueBevel11.TabIndex = 71;
            valueBevel11.Text = "valueBevel11";
            valueBevel11.Value = null;
            valueBevel11.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_Heading
            // 
            vb_Heading.Blinking = false;
            vb_Heading.BlinkingInterval = 500;
            vb_Heading.DimControl = true;
            vb_Heading.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            vb_Heading.ForeColor = Color.White;
            vb_Heading.Image = null;
            vb_Heading.ImageSize = new Size(0, 0);
            vb_Heading.LineBreakStep = 10;
            vb_Heading.Location = new Point(40, 0);
            vb_Heading.Name = "vb_Heading";
            vb_Heading.OverrideLineColor = Color.Empty;
            vb_Heading.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vb_Heading.OverrideSelectedColor = Color.Empty;
            vb_Heading.OverrideTextColor = Color.Empty;
            vb_Heading.Selected = false;
            vb_Heading.Shape = Border3DSide.All;
            vb_Heading.Size = new Size(230, 28);
            vb_Heading.Style = WinFormsControls.BevelStyle.Flat;
            vb_Heading.TabIndex = 72;
            vb_Heading.Text = "valueBevel1";
            vb_Heading.Value = "LZB Zugdaten";
            vb_Heading.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel2
            // 
            valueBevel2.BackColor = Color.White;
            valueBevel2.Blinking = true;
            valueBevel2.BlinkingInterval = 500;
            valueBevel2.DimControl = true;
            valueBevel2.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            valueBevel2.ForeColor = Color.White;
            valueBevel2.Image = null;
            valueBevel2.ImageSize = new Size(0, 0);
            valueBevel2.LineBreakStep = 10;
            valueBevel2.Location = new Point(226, 206);
            valueBevel2.Name = "valueBevel2";
            valueBevel2.OverrideLineColor = Color.Empty;
            valueBevel2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel2.OverrideSelectedColor = Color.Empty;
            valueBevel2.OverrideTextColor = Color.Black;
            valueBevel2.Selected = false;
            valueBevel2.Shape = Border3DSide.All;
            valueBevel2.Size = new Size(25, 25);
            valueBevel2.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            valueBevel2.TabIndex = 75;
            valueBevel2.Text = "valueBevel32";
            valueBevel2.Value = " 0";
            valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel3
            // 
            valueBevel3.BackColor = Color.White;
            valueBevel3.Blinking = true;
            valueBevel3.BlinkingInterval = 500;
            valueBevel3.DimControl = true;
            valueBevel3.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            valueBevel3.ForeColor = Color.White;
            valueBevel3.Image = null;
            valueBevel3.ImageSize = new Size(0, 0);
            valueBevel3.LineBreakStep = 10;
            valueBevel3.Location = new Point(226, 175);
            valueBevel3.Name = "valueBevel3";
            valueBevel3.OverrideLineColor = Color.Empty;
            valueBevel3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel3.OverrideSelectedColor = Color.Empty;
            valueBevel3.OverrideTextColor = Color.Black;
            valueBevel3.Selected = false;
            valueBevel3.Shape = Border3DSide.All;
            valueBevel3.Size = new Size(25, 25);
            valueBevel3.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            valueBevel3.TabIndex = 74;
            valueBevel3.Text = "valueBevel28";
            valueBevel3.Value = " 0";
            valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel5
            // 
            valueBevel5.BackColor = Color.White;
            valueBevel5.Blinking = true;
            valueBevel5.BlinkingInterval = 500;
            valueBevel5.DimControl = true;
            valueBevel5.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            valueBevel5.ForeColor = Color.White;
            valueBevel5.Image = null;
            valueBevel5.ImageSize = new Size(0, 0);
            valueBevel5.LineBreakStep = 10;
            valueBevel5.Location = new Point(226, 144);
            valueBevel5.Name = "valueBevel5";
            valueBevel5.OverrideLineColor = Color.Empty;
            valueBevel5.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel5.OverrideSelectedColor = Color.Empty;
            valueBevel5.OverrideTextColor = Color.Black;
            valueBevel5.Selected = false;
            valueBevel5.Shape = Border3DSide.All;
            valueBevel5.Size = new Size(25, 25);
            valueBevel5.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            valueBevel5.TabIndex = 73;
            valueBevel5.Text = "valueBevel24";
            valueBevel5.Value = " 0";
            valueBevel5.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel6
            // 
            valueBevel6.BackColor = Color.White;
            valueBevel6.Blinking = true;
            valueBevel6.BlinkingInterval = 500;
            valueBevel6.DimControl = true;
            valueBevel6.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            valueBevel6.ForeColor = Color.White;
            valueBevel6.Image = null;
            valueBevel6.ImageSize = new Size(0, 0);
            valueBevel6.LineBreakStep = 10;
            valueBevel6.Location = new Point(117, 207);
            valueBevel6.Name = "valueBevel6";
            valueBevel6.OverrideLineColor = Color.Empty;
            valueBevel6.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel6.OverrideSelectedColor = Color.Empty;
            valueBevel6.OverrideTextColor = Color.Black;
            valueBevel6.Selected = false;
            valueBevel6.Shape = Border3DSide.All;
            valueBevel6.Size = new Size(25, 25);
            valueBevel6.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            valueBevel6.TabIndex = 78;
            valueBevel6.Text = "valueBevel32";
            valueBevel6.Value = " 0";
            valueBevel6.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel7
            // 
            valueBevel7.BackColor = Color.White;
            valueBevel7.Blinking = true;
            valueBevel7.BlinkingInterval = 500;
            valueBevel7.DimControl = true;
            valueBevel7.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            valueBevel7.ForeColor = Color.White;
            valueBevel7.Image = null;
            valueBevel7.ImageSize = new Size(0, 0);
            valueBevel7.LineBreakStep = 10;
            valueBevel7.Location = new Point(117, 175);
            valueBevel7.Name = "valueBevel7";
            valueBevel7.OverrideLineColor = Color.Empty;
            valueBevel7.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel7.OverrideSelectedColor = Color.Empty;
            valueBevel7.OverrideTextColor = Color.Black;
            valueBevel7.Selected = false;
            valueBevel7.Shape = Border3DSide.All;
            valueBevel7.Size = new Size(25, 25);
            valueBevel7.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            valueBevel7.TabIndex = 77;
            valueBevel7.Text = "valueBevel28";
            valueBevel7.Value = " 0";
            valueBevel7.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel8
            // 
            valueBevel8.BackColor = Color.White;
            valueBevel8.Blinking = true;
            valueBevel8.BlinkingInterval = 500;
            valueBevel8.DimControl = true;
            valueBevel8.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            valueBevel8.ForeColor = Color.White;
            valueBevel8.Image = null;
            valueBevel8.ImageSize = new Size(0, 0);
            valueBevel8.LineBreakStep = 10;
            valueBevel8.Location = new Point(117, 144);
            valueBevel8.Name = "valueBevel8";
            valueBevel8.OverrideLineColor = Color.Empty;
            valueBevel8.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel8.OverrideSelectedColor = Color.Empty;
            valueBevel8.OverrideTextColor = Color.Black;
            valueBevel8.Selected = false;
            valueBevel8.Shape = Border3DSide.All;
            valueBevel8.Size = new Size(25, 25);
            valueBevel8.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            valueBevel8.TabIndex = 76;
            valueBevel8.Text = "valueBevel24";
            valueBevel8.Value = " 0";
            valueBevel8.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel9
            // 
            valueBevel9.Blinking = false;
            valueBevel9.BlinkingInterval = 500;
            valueBevel9.DimControl = true;
            valueBevel9.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            valueBevel9.ForeColor = Color.White;
            valueBevel9.Image = null;
            valueBevel9.ImageSize = new Size(0, 0);
            valueBevel9.LineBreakStep = 10;
            valueBevel9.Location = new Point(265, 110);
            valueBevel9.Name = "valueBevel9";
            valueBevel9.OverrideLineColor = Color.Empty;
            valueBevel9.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel9.OverrideSelectedColor = Color.Empty;
            valueBevel9.OverrideTextColor = Color.White;
            valueBevel9.Selected = false;
            valueBevel9.Shape = Border3DSide.All;
            valueBevel9.Size = new Size(41, 50);
            valueBevel9.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            valueBevel9.TabIndex = 81;
            valueBevel9.Text = "valueBevel9";
            valueBevel9.Value = "Up";
            valueBevel9.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel10
            // 
            valueBevel10.Blinking = false;
            valueBevel10.BlinkingInterval = 500;
            valueBevel10.DimControl = true;
            valueBevel10.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            valueBevel10.ForeColor = Color.White;
            valueBevel10.Image = null;
            valueBevel10.ImageSize = new Size(0, 0);
            valueBevel10.LineBreakStep = 10;
            valueBevel10.Location = new Point(265, 176);
            valueBevel10.Name = "valueBevel10";
            valueBevel10.OverrideLineColor = Color.Empty;
            valueBevel10.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel10.OverrideSelectedColor = Color.Empty;
            valueBevel10.OverrideTextColor = Color.White;
            valueBevel10.Selected = false;
            valueBevel10.Shape = Border3DSide.All;
            valueBevel10.Size = new Size(41, 50);
            valueBevel10.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            valueBevel10.TabIndex = 80;
            valueBevel10.Text = "valueBevel10";
            valueBevel10.Value = "Do";
            valueBevel10.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vB_Button_E
            // 
            vB_Button_E.Blinking = true;
            vB_Button_E.BlinkingInterval = 500;
            vB_Button_E.DimControl = true;
            vB_Button_E.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            vB_Button_E.ForeColor = Color.White;
            vB_Button_E.Image = null;
            vB_Button_E.ImageSize = new Size(0, 0);
            vB_Button_E.LineBreakStep = 10;
            vB_Button_E.Location = new Point(265, 238);
            vB_Button_E.Name = "vB_Button_E";
            vB_Button_E.OverrideLineColor = Color.Empty;
            vB_Button_E.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vB_Button_E.OverrideSelectedColor = Color.Gold;
            vB_Button_E.OverrideTextColor = Color.White;
            vB_Button_E.Selected = false;
            vB_Button_E.Shape = Border3DSide.All;
            vB_Button_E.Size = new Size(41, 28);
            vB_Button_E.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            vB_Button_E.TabIndex = 79;
            vB_Button_E.Text = "valueBevel12";
            vB_Button_E.Value = "E";
            vB_Button_E.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel15
            // 
            valueBevel15.Blinking = false;
            valueBevel15.BlinkingInterval = 500;
            valueBevel15.DimControl = true;
            valueBevel15.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            valueBevel15.ForeColor = Color.White;
            valueBevel15.Image = null;
            valueBevel15.ImageSize = new Size(0, 0);
            valueBevel15.LineBreakStep = 10;
            valueBevel15.Location = new Point(265, 45);
            valueBevel15.Name = "valueBevel15";
            valueBevel15.OverrideLineColor = Color.Empty;
            valueBevel15.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel15.OverrideSelectedColor = Color.Empty;
            valueBevel15.OverrideTextColor = Color.White;
            valueBevel15.Selected = false;
            valueBevel15.Shape = Border3DSide.All;
            valueBevel15.Size = new Size(41, 50);
            valueBevel15.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            valueBevel15.TabIndex = 82;
            valueBevel15.Text = "valueBevel15";
            valueBevel15.Value = "C";
            valueBevel15.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel1
            // 
            valueBevel1.Blinking = false;
            valueBevel1.BlinkingInterval = 500;
            valueBevel1.DimControl = true;
            valueBevel1.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            valueBevel1.ForeColor = Color.White;
            valueBevel1.Image = null;
            valueBevel1.ImageSize = new Size(0, 0);
            valueBevel1.LineBreakStep = 10;
            valueBevel1.Location = new Point(164, 82);
            valueBevel1.Name = "valueBevel1";
            valueBevel1.OverrideLineColor = Color.Empty;
            valueBevel1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel1.OverrideSelectedColor = Color.Empty;
            valueBevel1.OverrideTextColor = Color.Empty;
            valueBevel1.Selected = false;
            valueBevel1.Shape = Border3DSide.All;
            valueBevel1.Size = new Size(90, 22);
            valueBevel1.Style = WinFormsControls.BevelStyle.Flat;
            valueBevel1.TabIndex = 83;
            valueBevel1.Text = "valueBevel1";
            valueBevel1.Value = "eingestellt";
            valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // P_Cover
            // 
            P_Cover.Location = new Point(153, 82);
            P_Cover.Name = "P_Cover";
            P_Cover.Size = new Size(106, 163);
            P_Cover.TabIndex = 84;
            // 
            // b_TextLine2
            // 
            b_TextLine2.Blinking = false;
            b_TextLine2.BlinkingInterval = 500;
            b_TextLine2.DimControl = true;
            b_TextLine2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            b_TextLine2.ForeColor = Color.White;
            b_TextLine2.Image = null;
            b_TextLine2.ImageSize = new Size(0, 0);
            b_TextLine2.LineBreakStep = 10;
            b_TextLine2.Location = new Point(8, 52);
            b_TextLine2.Name = "b_TextLine2";
            b_TextLine2.OverrideLineColor = Color.Empty;
            b_TextLine2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            b_TextLine2.OverrideSelectedColor = Color.Empty;
            b_TextLine2.OverrideTextColor = Color.Empty;
            b_TextLine2.Selected = false;
            b_TextLine2.Shape = Border3DSide.All;
            b_TextLine2.Size = new Size(206, 18);
            b_TextLine2.Style = WinFormsControls.BevelStyle.Flat;
            b_TextLine2.TabIndex = 85;
            b_TextLine2.Text = "valueBevel1";
            b_TextLine2.Value = "XXX";
            b_TextLine2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // Traxx2E_LZB_Zugdateneingabe_Klein
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(64, 64, 64);
            Controls.Add(b_TextLine2);
            Controls.Add(P_Cover);
            Controls.Add(valueBevel1);
            Controls.Add(valueBevel15);
            Controls.Add(valueBevel9);
            Controls.Add(valueBevel10);
            Controls.Add(vB_Button_E);
            Controls.Add(valueBevel6);
            Controls.Add(valueBevel7);
            Controls.Add(valueBevel8);
            Controls.Add(valueBevel2);
            Controls.Add(valueBevel3);
            Controls.Add(valueBevel5);
            Controls.Add(vb_Heading);
            Controls.Add(b_E_VMZ2);
            Controls.Add(b_E_VMZ1);
            Controls.Add(b_E_ZL2);
            Controls.Add(b_E_ZL1);
            Controls.Add(b_E_BRA);
            Controls.Add(b_E_BRH2);
            Controls.Add(b_E_BRH1);
            Controls.Add(valueBevel22);
            Controls.Add(valueBevel21);
            Controls.Add(valueBevel14);
            Controls.Add(valueBevel13);
            Controls.Add(b_LZB_BRA);
            Controls.Add(b_LZB_BRH2);
            Controls.Add(b_LZB_BRH1);
            Controls.Add(b_LZB_ZL2);
            Controls.Add(b_LZB_ZL1);
            Controls.Add(b_LZB_VMZ2);
            Controls.Add(b_LZB_VMZ1);
            Controls.Add(valueBevel4);
            Controls.Add(b_TextLine);
            Controls.Add(valueBevel11);
            Name = "Traxx2E_LZB_Zugdateneingabe_Klein";
            Size = new Size(303, 263);
            ResumeLayout(false);

        }
        #endregion

        private IContainer components;
        ValueBevel valueBevel4;
        /// <summary>
        /// The read-only column, filled by SetLZBType and SetLZBDataBlock.
        /// </summary>
        ValueBevel b_LZB_VMZ1;
        ValueBevel b_LZB_VMZ2;
        ValueBevel b_LZB_ZL2;
        ValueBevel b_LZB_ZL1;
        ValueBevel b_LZB_BRH2;
        ValueBevel b_LZB_BRH1;
        ValueBevel b_LZB_BRA;
        ValueBevel valueBevel13;
        ValueBevel valueBevel14;
        ValueBevel valueBevel21;
        ValueBevel valueBevel22;
        /// <summary>
        /// The entry column; these fields make up enterList and blink in the designer settings.
        /// </summary>
        ValueBevel b_E_BRH2;
        ValueBevel b_E_BRH1;
        ValueBevel b_E_ZL2;
        ValueBevel b_E_ZL1;
        ValueBevel b_E_VMZ2;
        ValueBevel b_E_VMZ1;
        ValueBevel b_E_BRA;
        /// <summary>
        /// First text line, written by SetTextLine, SetLZBType and SetLZBDataBlock.
        /// </summary>
        ValueBevel b_TextLine;
        ValueBevel valueBevel11;
        ValueBevel vb_Heading;
        /// <summary>
        /// These six show the fixed " 0" next to each two-digit value and are never changed by
        /// code.
        /// </summary>
        ValueBevel valueBevel2;
        ValueBevel valueBevel3;
        ValueBevel valueBevel5;
        ValueBevel valueBevel6;
        ValueBevel valueBevel7;
        ValueBevel valueBevel8;
        ValueBevel valueBevel9;
        ValueBevel valueBevel10;
        /// <summary>
        /// The E field; only SetButtons, SelectValueBevel and SetSelectedButton change its
        /// visibility or selection.
        /// </summary>
        ValueBevel vB_Button_E;
        ValueBevel valueBevel15;
        ValueBevel valueBevel1;
        /// <summary>
        /// Covers the entry column while visible; SetEingabeFeldVisible toggles it.
        /// </summary>
        System.Windows.Forms.Panel P_Cover;
        /// <summary>
        /// Second text line, written only by SetTextLine.
        /// </summary>
        ValueBevel b_TextLine2;
    }
}
