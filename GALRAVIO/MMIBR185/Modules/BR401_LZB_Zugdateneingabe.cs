/*
 * Drives a train-data entry screen for the LZB/PZB train control, fed by packages from the MVB
 * bus. The constructor subscribes m_mvb_MVBEvent, then asks for the virtual time, the type string
 * and, outside test mode, data blocks 1 and 2. Each reply is dispatched by ID to SetLZBType, to
 * SetLZBDataBlock for the upper accepted-data row, or to SetLZBDataBlockEingabe for the lower
 * input digits, and most cases then set the status line and soft keys. Keypad input arrives
 * through Button_Pressed: digits go into the selected field via SetValue, Up and Down move the
 * selection with SelectValueBevel, and E assembles the digits in SendDataToLZB and sends them
 * back. The flags pzbMode, wasGrunddaten, changed and confirmNeeded are shared by these paths, and
 * addData set to Pruefen turns the screen into a self-test display.
 */
using System;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Derives from GALRAVIO_EControl, which receives the bus and local state in its constructor;
    /// ce, m_localstate, RequestData, SendData and the Fire calls used below come from that base.
    /// </summary>
    public class BR401_LZB_Zugdateneingabe : GALRAVIO_EControl
    {

        private System.Drawing.Color galravio_blue;
        private System.Drawing.Color galravio_orange;

        /// <summary>
        /// Holds the latest broadcast virtual time, shown in the heading as dd.MM.yy and HH:mm:ss.
        /// </summary>
        System.DateTime vtime;
        /// <summary>
        /// Written only by SetLZBDataBlock from the state code; it picks the basic-data wording in
        /// the status line and in the moving-train refusal text.
        /// </summary>
        private bool wasGrunddaten;
        /// <summary>
        /// Becomes true on the first typed digit, and nothing in this class sets it back to false.
        /// </summary>
        private bool changed;
        private bool completed;
        private bool confirmNeeded;
        /// <summary>
        /// True once the type string starts with PZB; it hides the length and speed input digits
        /// and so also takes them out of forward navigation.
        /// </summary>
        private bool pzbMode;
        /// <summary>
        /// Pruefen selects the self-test display everywhere in this class; the short constructor
        /// passes Leer for normal input.
        /// </summary>
        BR401_LZB_ZugdateneingabeData addData;
        string type;
        string[] dataBlocks;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bevels named valueBevelN are fixed labels and frames, the b_LZB_ bevels show the
        /// accepted data row, and the b_E_ bevels, which InitializeComponent sets to blink, are the
        /// editable input digits.
        /// </summary>
        private ValueBevel valueBevel3;
        private ValueBevel valueBevel4;
        private ValueBevel b_LZB_BRH1;
        private ValueBevel b_LZB_BRA;
        private ValueBevel valueBevel13;
        private ValueBevel valueBevel14;
        private ValueBevel valueBevel21;
        private ValueBevel valueBevel22;
        private ValueBevel valueBevel23;
        private ValueBevel b_E_BRH2;
        private ValueBevel valueBevel25;
        private ValueBevel b_E_BRH1;
        private ValueBevel b_E_ZL2;
        private ValueBevel valueBevel29;
        private ValueBevel b_E_ZL1;
        private ValueBevel b_E_VMZ2;
        private ValueBevel valueBevel33;
        private ValueBevel b_E_VMZ1;
        private ValueBevel b_E_BRA;
        private ValueBevel b_TextLine;
        /// <summary>
        /// SetButtons takes six slot entries, and the calls below pass null for every slot that
        /// should carry no key; the fifth slot holds the send key and the sixth the cancel key.
        /// </summary>
        private RightSoftKeyButtons_BR401 rightSoftKeyButtons1;
        private ValueBevel valueBevel11;
        private Heading_Siemens_ICE heading;
        private ValueBevel b_LZB_VMZ1;
        private ValueBevel b_LZB_ZL1;
        private ValueBevel valueBevel2;
        private ValueBevel valueBevel6;
        private ValueBevel valueBevel8;
        private ValueBevel valueBevel10;
        private ValueBevel valueBevel12;
        private ValueBevel valueBevel15;
        private ValueBevel valueBevel16;
        private ValueBevel valueBevel17;
        private ValueBevel valueBevel1;
        private ValueBevel valueBevel5;
        private ValueBevel valueBevel7;
        private ValueBevel valueBevel9;
        private ValueBevel valueBevel18;
        private ValueBevel valueBevel19;
        private ValueBevel valueBevel20;
		
        /// <summary>
        /// Delegates to the full constructor with Leer, so the screen opens in normal input mode.
        /// </summary>
        public BR401_LZB_Zugdateneingabe(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, System.Drawing.Color GALRAVIO_BLUE, System.Drawing.Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, BR401_LZB_ZugdateneingabeData.Leer)
        {

        }

        /// <summary>
        /// InitializeComponent has to run first because every following line touches controls it
        /// creates, and the bus handler is attached before any request is sent so no reply can
        /// arrive unhandled.
        /// </summary>
        public BR401_LZB_Zugdateneingabe(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, System.Drawing.Color GALRAVIO_BLUE, System.Drawing.Color GALRAVIO_ORANGE, BR401_LZB_ZugdateneingabeData data)
            : base(mvb, localstate)
        {
            InitializeComponent();
			
            addData = data;
            galravio_blue = GALRAVIO_BLUE;
            galravio_orange = GALRAVIO_ORANGE;

            // The handler attached here is the one Dispose removes; without that removal the bus
            // keeps a reference to this screen.
            ce = mvb;
            ce.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
            // All six soft keys start empty; the replies to the requests below put keys in place.
            rightSoftKeyButtons1.SetButtons(null, null, null, null, null, null);

            heading.SetCenterText("Zug-Besy; Zugdateneingabe LZB/I80");
            // Default status text; replies to the type and data requests overwrite it.
            b_TextLine.Value = "Zugdateneingabe";           
            SetBrightness(m_localstate.Brightness);
            // Answered by a broadcast package with ID virtual_time, which the handler puts into
            // the heading.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            // The reply, ID lzb_type_display, goes to SetLZBType and decides PZB mode.
            RequestData("request_lzb_type_display", "lzb_pzb");

            // The lower input area is shown and hidden again, ending hidden, so the entry fields
            // appear only once data block 2 arrives or after invalid or failed data is reported.
            SetLowerDisplayVisible(false);
            SetLowerDisplayVisible(true);
            SetLowerDisplayVisible(false);

            // In test mode no data blocks are requested and the soft keys are hidden; the screen
            // only runs the self-test and waits for its completion message.
            if (addData == BR401_LZB_ZugdateneingabeData.Pruefen)
            {
                rightSoftKeyButtons1.Visible = false;
                RequestData("train_control_self_test", "etcs");
                return;
            }
            else
            {
                heading.SetCenterText("Zug-Besy; Zugdateneingabe LZB/I80");
            }

            // Replies come back to m_mvb_MVBEvent by ID; the lzb_data_block1 case fills only the
            // input digits and leaves the input area hidden.
            RequestData("request_lzb_data_block1", "lzb_pzb");

            // Block 2 is requested 4 seconds after block 1 on a pool thread, so the call to
            // RequestData runs off the UI thread. Its reply makes the input area visible and
            // selects the braking-type field.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                // The 4000 ms wait is fixed and does not depend on whether the reply to block 1
                // has already arrived.
                System.Threading.Thread.Sleep(4000);
                RequestData("request_lzb_data_block2", "lzb_pzb");
            });
        }

        /// <summary>
        /// Shows or hides the labels, frame and unit markers of the lower input area together with
        /// its seven digit fields; the braking-type and braking-percentage digits follow the
        /// argument directly, while the length and speed digits also need pzbMode to be false.
        /// </summary>
        private void SetLowerDisplayVisible(bool visible)
        {
            // Visibility changes are routed through ExecuteThreadSafe because this can run from
            // the MVB event thread as well as from the UI thread.
            EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
                valueBevel1.Visible = visible;
                valueBevel3.Visible = visible;
                valueBevel5.Visible = visible;
                valueBevel7.Visible = visible;
                valueBevel9.Visible = visible;

                valueBevel23.Visible = visible;
                valueBevel25.Visible = visible;
                valueBevel29.Visible = visible;
                valueBevel33.Visible = visible;

                valueBevel17.Visible = visible;
                valueBevel18.Visible = visible;
                valueBevel19.Visible = visible;
                valueBevel20.Visible = visible;

                b_E_BRA.Visible = visible;
                b_E_BRH1.Visible = visible;
                b_E_BRH2.Visible = visible;
                // pzbMode is read when the delegate runs, not when this method is called.
                b_E_VMZ1.Visible = visible && !pzbMode;
                b_E_VMZ2.Visible = visible && !pzbMode;
                b_E_ZL1.Visible = visible && !pzbMode;
                b_E_ZL2.Visible = visible && !pzbMode;
            });
        }

        /// <summary>
        /// Detaches the bus handler before base disposal; ce is set to null so a second call skips
        /// the detach.
        /// </summary>
        public override void Dispose()
        {
            if (ce != null)
            {
                // Removing a new delegate for the same instance method detaches the handler added
                // in the constructor, so the bus no longer holds this control.
                ce.MVBEvent -= new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }

            base.Dispose();
        }

        /// <summary>
        /// Always false for this screen, which writes its own status into b_TextLine.
        /// </summary>
        public override bool ShowStatusLine
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Handles two kinds of package, the broadcast virtual time and replies from source lzb_pzb
        /// addressed to this type's full name; any other package is ignored.
        /// </summary>
        private void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {
            if (package.Target == "broadcast" && package.ID == "virtual_time")
            {
                // The broadcast data must be a DateTime, or the cast throws inside the event
                // handler.
                vtime = (System.DateTime)package.Data;
                heading.SetDateTime(vtime.ToString("dd.MM.yy"), vtime.ToString("HH:mm:ss"));
            }
            else if (package.Target == this.GetType().ToString() && package.Source == "lzb_pzb")
            {
                switch (package.ID.ToLower())
                {
                    // Block 0 updates only the accepted-data row and the status line derived from
                    // its state code.
                    case "lzb_data_block0":
                        SetLZBDataBlock((String)package.Data);
                        break;
                    // Ends the self-test display by asking the host to return to the previous
                    // screen.
                    case "train_control_self_test_completed":
                        FireReturnToLastControl();
                        break;
                    case "lzb_data_block1":
                        SetLZBDataBlockEingabe((String)package.Data);
                        break;
                    // Input is refused while the train is moving; the text mentions basic data
                    // when the last state code was 2.
                    case "lzb_v_gr_0":
                        SetLZBDataBlock((String)package.Data);
                        // SetLZBDataBlock has already run, updating wasGrunddaten from this
                        // package's state code and writing the status line, which the refusal text
                        // now replaces.
                        if (wasGrunddaten == false)
                        {
                            b_TextLine.Value = "Eingabe nicht möglich - Vist > 0";
                        }
                        else
                        {
                            b_TextLine.Value = "Eingabe nicht möglich - Vist > 0, Grunddaten";
                        }
                        break;
                    // Block 2 fills both rows, then selects the braking-type digit so typing
                    // starts there, and shows the input area that block 1 left hidden.
                    case "lzb_data_block2":
                        SetLZBDataBlock((String)package.Data);
                        SetLZBDataBlockEingabe((String)package.Data);
                        SetSelectedButton(b_E_BRA);
                        FireButtonChangedEvent();
                        SetLowerDisplayVisible(true);
                        break;
                    case "lzb_type_display":
                        SetLZBType((String)package.Data);
                        break;
                    // Received but deliberately without effect.
                    case "lzb_at_work":
                        break;
                    // The selection is cleared, so digits typed now are dropped until Up selects a
                    // field again; the fifth soft key blinks to ask for confirmation.
                    case "lzb_confirm_data_button":
                        confirmNeeded = true;
                        SetLZBDataBlock((String)package.Data);
                        SetLZBDataBlockEingabe((String)package.Data);
                        b_TextLine.Value = "Quitierung erwartet";
                        SetSelectedButton(null);
                        FireButtonChangedEvent();
                        rightSoftKeyButtons1.SetButtons(null, null, null, null, new SoftKey() { Text = "Daten\nquittieren", IsBlinking = true }, new SoftKey() { Text = "Abbruch" });
                        break;
                    case "lzb_invalid_data":
                        confirmNeeded = false;
                        // An empty string clears the accepted-data row instead of parsing it.
                        SetLZBDataBlock("");
                        // The input digits keep the rejected values, and the braking-type digit is
                        // selected below so they can be corrected from the first field.
                        SetLZBDataBlockEingabe((String)package.Data);
                        b_TextLine.Value = "Ungültige Zugdaten";
                        rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "zurück" }, null, null, null, new SoftKey() { Text = "Daten an LZB\nübertragen", IsBlinking = false }, new SoftKey() { Text = "Abbruch" });
                        SetSelectedButton(b_E_BRA);
                        FireButtonChangedEvent();
                        break;
                    case "lzb_confirm_data_wachsam":
                        // Both rows are refreshed first because SetLZBDataBlock rewrites the
                        // status line; the prompt is set after it so it stays visible.
                        SetLZBDataBlock((String)package.Data);
                        SetLZBDataBlockEingabe((String)package.Data);
                        b_TextLine.Value = "Wachsamkeitstaste erwartet";
                        break;
                    case "lzb_confirm_data_wachsam_reduced":
                        SetLZBDataBlock((String)package.Data);
                        SetLZBDataBlockEingabe((String)package.Data);
                        // Selection and all soft keys are cleared, so neither typing nor the soft
                        // keys act until a further message arrives.
                        SetSelectedButton(null);
                        b_TextLine.Value = "Zugdaten begrenzt - Wachsamkeitstaste erwartet";
                        rightSoftKeyButtons1.SetButtons(null, null, null, null, null, null);
                        FireButtonChangedEvent();
                        break;
                    case "lzb_confirmed_data":
                        // Clearing confirmNeeded here makes a later send use the plain confirm
                        // request again.
                        confirmNeeded = false;
                        b_TextLine.Value = "gültige Zugdaten";
                        SetSelectedButton(null);
                        rightSoftKeyButtons1.SetButtons(null, null, null, null, null, null);
                        FireButtonChangedEvent();
                        // Once the data are accepted the input area is hidden again, so E no
                        // longer sends, because it checks b_E_BRA.Visible.
                        SetLowerDisplayVisible(false);
                        break;
                    case "lzb_confirm_data_failed":
                        confirmNeeded = false;
                        // Only the accepted row is refreshed; the input digits and the visible
                        // input area stay as they were, so E can resend at once.
                        SetLZBDataBlock((String)package.Data);
                        b_TextLine.Value = "Eingabe nicht akzeptiert - Timeout!";
                        rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "zurück" }, null, null, null, new SoftKey() { Text = "Daten an LZB\nübertragen", IsBlinking = true }, new SoftKey() { Text = "Abbruch" });
                        completed = true;
                        break; 

                }
            }
        }

        private void SetSelectedButton(ValueBevel selectedButton)
        {
            // Every bevel is deselected except the one given; null clears the selection.
            foreach (System.Windows.Forms.Control c in this.Controls)
            {
                // Only direct children of this control are walked, which covers every bevel
                // created in InitializeComponent.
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
        /// Stores the raw type string, writes the type and prefix into the status line, sets the
        /// heading in test mode, switches PZB mode, and fills the accepted-data row from the
        /// string's space-separated parts.
        /// </summary>
        private void SetLZBType(String data)
        {
            type = data;
            // SetPZBMode changes control visibility, so it is routed through ExecuteThreadSafe;
            // the mode is first forced off so that only a type starting with PZB leaves it on.
            EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
                this.SetPZBMode(false);
            });

            string myfwtyp;

            // Spaces are removed before the prefix test, so "LZB 80 16" and "LZB8016" match alike.
            myfwtyp = data.Replace(" ", "");

            string prefix = "Kontrollbild:";

            // Test mode uses the Prüfbild prefix, so for example a PZB type reads "Prüfbild:
            // PZB90" before the suffix below is added.
            if (addData == BR401_LZB_ZugdateneingabeData.Pruefen)
            {
                prefix = "Prüfbild:";
            }


            // A type matching none of the three prefixes leaves the status line showing only the
            // prefix and keeps PZB mode off.
            if (myfwtyp.StartsWith("LZBETCS"))
            {
                this.b_TextLine.Value = prefix + " LZB/ETCS";

                if (addData == BR401_LZB_ZugdateneingabeData.Pruefen)
                {
                    this.heading.SetCenterText("LZB Funktionsprüfung");
                }
            }
            else if (myfwtyp.StartsWith("LZB8016"))
            {
                this.b_TextLine.Value = prefix + " LZB80/16";

                if (addData == BR401_LZB_ZugdateneingabeData.Pruefen)
                {
                    this.heading.SetCenterText("LZB Funktionsprüfung");
                }
            }
            else if (myfwtyp.StartsWith("PZB"))
            {
                this.b_TextLine.Value = prefix + " PZB90";
                EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
                {
                    this.SetPZBMode(true);
                });
                if (addData == BR401_LZB_ZugdateneingabeData.Pruefen)
                {                 
                    this.heading.SetCenterText("PZB Funktionsprüfung");
                }
            }
            else
            {
                this.b_TextLine.Value = prefix;
            }

            if (addData == BR401_LZB_ZugdateneingabeData.Pruefen)
            {
                // For example a LZB80/16 type in test mode ends up as "Prüfbild: LZB80/16,
                // Betriebsvorschrift, Baureihe".
                this.b_TextLine.Value = this.b_TextLine.Value + ", Betriebsvorschrift, Baureihe";
            }

            // Splitting is done on the original string with spaces kept, and each space separates
            // two parts, so two spaces in a row produce an empty part and shift every later index
            // by one.
            string[] myparts = data.Split(new char[] { ' ' });

            for (int k = 0; k < myparts.Length; ++k)
            {
                if (myparts[k] == "_")
                {
                    myparts[k] = "";
                }
            }

            // The type string must split into at least seven space-separated parts; fewer throw on
            // indexing. Parts that are a lone "_" were blanked above so they show as empty.
            this.b_LZB_BRA.Value = myparts[0];
            // Each displayed value joins two adjacent parts of the type string.
            this.b_LZB_BRH1.Value = myparts[1] + myparts[2];
            this.b_LZB_ZL1.Value = myparts[3] + myparts[4];
            this.b_LZB_VMZ1.Value = myparts[5] + myparts[6];


        }

        /// <summary>
        /// Shows or hides only the four length and speed input digits; their labels and unit
        /// markers are left alone.
        /// </summary>
        private void SetPZBMode(bool value)
        {
            // Returning early when the mode is unchanged stops repeated type messages from
            // resetting the visibility of the length and speed fields.
            if(value == pzbMode)
            {
                return;
            }

            this.b_E_ZL1.Visible = ! value;
            this.b_E_ZL2.Visible = ! value;
            this.b_E_VMZ1.Visible = ! value;
            this.b_E_VMZ2.Visible = ! value;

            // The flag is written after the controls, and SetLowerDisplayVisible and
            // SelectValueBevel read it later.
            this.pzbMode = value;
        }

        /// <summary>
        /// Parses the accepted-data format "braking-type percent length speed state", where each
        /// numeric field is two characters and "_" marks an unset character; for example "2 15 12
        /// 16 1" shows 2, 150, 120 and 160, sets wasGrunddaten to false, and writes
        /// "Zugdateneingabe" to the status line if nothing has been typed yet.
        /// </summary>
        private void SetLZBDataBlock(String data)
        {
            // The early return also skips the state code, so wasGrunddaten and the status line
            // keep their previous values.
            if (data == "")
            {
                this.b_LZB_BRA.Value = this.b_LZB_BRH1.Value = "";
                this.b_LZB_ZL1.Value = "";
                this.b_LZB_VMZ1.Value = "";
                return;
            }

            int i;
            string vmz;

            string[] myparts = data.Split(new char[] { ' ' });
            // A "_" in the braking-type field is shown as a space.
            this.b_LZB_BRA.Value = myparts[0].Replace("_", " ");
            // The braking percentage shows the first two characters of the second field with a
            // trailing 0, and "_" becomes a space; for example "15" shows as "150". The field must
            // hold at least two characters or the indexing throws.
            this.b_LZB_BRH1.Value = (myparts[1])[0].ToString().Replace("_", " ") + (myparts[1])[1].ToString().Replace("_", " ") + "0";
            
            // Outside test mode PZB shows no length or top speed, so those values are blanked and
            // the third and fourth fields are not read.
            if (this.pzbMode && this.addData != BR401_LZB_ZugdateneingabeData.Pruefen )
            {
                this.b_LZB_ZL1.Value = "";
                this.b_LZB_VMZ1.Value = "";
            }
            else
            {
                i = 0;
                vmz = "";

                // A trailing 0 goes on length and top speed only when the first character of the
                // length field is a digit; for example "12" shows as "120", while "__" shows as
                // two spaces with no 0, so an unset field stays blank.
                if (Int32.TryParse((myparts[2])[0].ToString(), out i))
                {
                    vmz = "0";
                }

                this.b_LZB_ZL1.Value = (myparts[2])[0].ToString().Replace("_", " ") + (myparts[2])[1].ToString().Replace("_", " ") + vmz;
                this.b_LZB_VMZ1.Value = (myparts[3])[0].ToString().Replace("_", " ") + (myparts[3])[1].ToString().Replace("_", " ") + vmz;
            }

            // The fifth field is the state code and must be an integer or Parse throws. Codes 0, 1
            // and 3 clear the basic-data flag and 2 sets it; any other code keeps the previous
            // flag value.
            int state = System.Int32.Parse(myparts[4]);
            switch (state)
            {
                case 0:
                case 1:
                case 3:
                    this.wasGrunddaten = false;
                    break;
                case 2:
                    this.wasGrunddaten = true;
                    break;
            }
            // The status line is rebuilt from the state flags, so it replaces any message set
            // before this call.
            b_TextLine.Value = GetStateText(wasGrunddaten, changed);
        }

        /// <summary>
        /// Priority runs from test mode to changed to basic data; the parameters shadow the fields
        /// of the same names, and every call passes those fields.
        /// </summary>
        private string GetStateText(bool wasGrunddaten, bool changed)
        {
            // Test mode always shows this fixed text, whatever the flags.
            if (addData == BR401_LZB_ZugdateneingabeData.Pruefen)
            {
                return "Prüfbild: LZB80/16, Betriebsvorschrift, Baureihe";
            }
            else if (changed)
            {
                return "Zugdateneingabe - Daten geändert, Vorgang beenden!";
            }
            else if (wasGrunddaten)
            {
                return "Zugdateneingabe - Grunddaten, Daten eingeben!";
            }
            return "Zugdateneingabe";
        }

        /// <summary>
        /// Fills the input digits from plain integers rather than the two-character format of
        /// SetLZBDataBlock, so a field written with "_" makes Parse throw here; for example "2 157
        /// 120 160" gives 2, then 1 and 5, 1 and 2, and 1 and 6.
        /// </summary>
        private void SetLZBDataBlockEingabe(String data)
        {            
            // The first four space-separated fields are read; the second to fourth must be
            // integers or Parse throws.
            string[] myparts = data.Split(new char[] { ' ' });
            // The braking-type part is copied unchanged into its single input digit.
            this.b_E_BRA.Value = myparts[0];
            int br = System.Int32.Parse(myparts[1]);
            // Each value splits into a hundreds digit and a tens digit for the two input fields,
            // and the units digit is dropped; for example 157 gives 1 and 5, and 1234 gives 12 and
            // 3, so values of 1000 or more put two digits in the first field.
            int hundert = (int)(br / 100f);
            int zehner = (int)(br / 10f) - (hundert * 10);
            this.b_E_BRH1.Value = hundert.ToString();
            this.b_E_BRH2.Value = zehner.ToString();

            int boekh = System.Int32.Parse(myparts[2]);
            hundert = (int)(boekh / 100f);
            zehner = (int)(boekh / 10f) - (hundert * 10);
            this.b_E_ZL1.Value = hundert.ToString();
            this.b_E_ZL2.Value = zehner.ToString();

            int boevmz = System.Int32.Parse(myparts[3]);
            hundert = (int)(boevmz / 100f);
            zehner = (int)(boevmz / 10f) - (hundert * 10);
            this.b_E_VMZ1.Value = hundert.ToString();
            this.b_E_VMZ2.Value = zehner.ToString();
        }

        /// <summary>
        /// Maps the keypad to this screen; in test mode only 0 and C, which cancel the self-test,
        /// and the pass-through keys at the end have any effect.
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
                    // In test mode 0 cancels the self-test and closes the screen, and the other
                    // digits are ignored; in input mode every digit, 0 included, is typed into the
                    // selected field.
                    if (type == ButtonType.B0)
                    {
                        if (addData == BR401_LZB_ZugdateneingabeData.Pruefen)
                        {
                            RequestData("cancel_train_control_self_test", "lzb_pzb");
                            FireRemoveControl();
                        }

                        if (addData != BR401_LZB_ZugdateneingabeData.Pruefen)
                        {
                            SetValue(type);
                        }
                    }
                    else if(addData != BR401_LZB_ZugdateneingabeData.Pruefen)
                    {
                        SetValue(type);
                    }
                    break;
                // Up moves the selection backward and Down moves it forward, in screen order.
                case ButtonType.Up:
                    if (addData != BR401_LZB_ZugdateneingabeData.Pruefen)
                    {
                        SelectValueBevel(false);
                    }
                    break;
                case ButtonType.Down:
                    if (addData != BR401_LZB_ZugdateneingabeData.Pruefen)
                    {
                    SelectValueBevel(true);
                    }
                    break;
                // In both modes C sends a cancel request and then removes the screen.
                case ButtonType.C:
                    if (addData == BR401_LZB_ZugdateneingabeData.Pruefen)
                    {
                        RequestData("cancel_train_control_self_test", "lzb_pzb");

                    }
                    else
                    {
                        RequestData("cancel_data_input_process", "lzb_pzb");
                    }
                    FireRemoveControl();
                    break;
                case ButtonType.E:
                    // E sends only while the input area is visible, so it does nothing before
                    // block 2 arrives and after the data are confirmed.
                    if (addData != BR401_LZB_ZugdateneingabeData.Pruefen && this.b_E_BRA.Visible)
                    {
                        SendDataToLZB();
                    }
                    break;
                // Left, Right and Dot have no function on this screen.
                case ButtonType.Left:
                    break;
                case ButtonType.Right:
                    break;
                case ButtonType.Dot:
                    break;
                // Whichever input field is selected, the same info-module action is raised; with
                // no field selected nothing is shown.
                case ButtonType.I:
                    if (addData != BR401_LZB_ZugdateneingabeData.Pruefen)
                    {
                        if (this.b_E_BRA.Selected)
                        {
                            FirePerformActionEvent("SHOW_INFO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_InfotextZugdatenBRA", false);
                        }
                        else if (this.b_E_BRH1.Selected || b_E_BRH2.Selected)
                        {
                            FirePerformActionEvent("SHOW_INFO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_InfotextZugdatenBRA", false);
                        }
                        else if (this.b_E_ZL1.Selected || b_E_ZL2.Selected)
                        {
                            FirePerformActionEvent("SHOW_INFO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_InfotextZugdatenBRA", false);
                        }
                        else if (this.b_E_VMZ1.Selected || b_E_VMZ2.Selected)
                        {
                            FirePerformActionEvent("SHOW_INFO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_InfotextZugdatenBRA", false);
                        }
                    }
                    break;
                // These keys are not handled here and are passed unchanged to the host through
                // FireFireButtonEvent.
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
                case ButtonType.SW:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Writes one digit into the selected field; with no field selected the key is dropped and
        /// changed keeps its value.
        /// </summary>
        private void SetValue(ButtonType type)
        {
            ValueBevel selected = GetSelectedControl();

            if (selected != null)
            {
                string tmp = type.ToString();
                // The digit is the last character of the enum name, so B7 gives "7"; this holds
                // only while the digit keys stay named B0 to B9.
                tmp = tmp[tmp.Length - 1].ToString();
                selected.Value = tmp;
                // From here on GetStateText returns the data-changed text, unless the screen is in
                // test mode.
                changed = true;
                // After a digit is typed the selection moves to the next field, so digits fill the
                // fields left to right.
                SelectValueBevel(true);
            }
        }

        /// <summary>
        /// Clears the soft keys, then sends the input digits as one string; the confirm, invalid or
        /// failed reply decides which keys come back.
        /// </summary>
        private void SendDataToLZB()
        {
            rightSoftKeyButtons1.SetButtons(null, null, null, null, null, null);
            FireButtonChangedEvent();
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            // For example braking type 2 with digit pairs 1/5, 1/2 and 1/6 sends "2 150 120 160 ".
            b.Append(b_E_BRA.Value + " ");
            // Each pair of input digits is sent with a 0 appended, the reverse of the split on
            // input; for example fields 1 and 5 send "150". Every group ends with a space, so the
            // string has a trailing space.
            b.Append(b_E_BRH1.Value + b_E_BRH2.Value + "0 ");
            b.Append(b_E_ZL1.Value + b_E_ZL2.Value + "0 ");
            b.Append(b_E_VMZ1.Value + b_E_VMZ2.Value + "0 ");

            // A pending confirmation request switches the send to the alertness-key variant;
            // confirmNeeded is set only by the confirm-button message and cleared on confirmed,
            // invalid or failed data.
            if (confirmNeeded)
            {
                SendData("lzb_data_to_confirm_Wachsam", b.ToString(), "lzb_pzb");
            }
            else
            {
                SendData("lzb_data_to_confirm", b.ToString(), "lzb_pzb");
            }
        }

        /// <summary>
        /// Returns exactly ten label tuples for the numeric keys, listed as keys 1 to 9 followed by
        /// 0, and as a side effect sets the right-hand soft keys to match the mode and the current
        /// selection.
        /// </summary>
        public override System.Collections.Generic.List<Tuple<String, String, String>> GetSoftkeyText()
        {
            System.Collections.Generic.List<Tuple<String, String, String>> back = new System.Collections.Generic.List<Tuple<String, String, String>>(10);
            if (addData == BR401_LZB_ZugdateneingabeData.Pruefen)
            {
                this.rightSoftKeyButtons1.SetButtons(null, null, null, null, null, new SoftKey() { Text = "Abbruch" });
                back.Add(new Tuple<String, String, String>("", "", ""));
                back.Add(new Tuple<String, String, String>("", "", ""));
                back.Add(new Tuple<String, String, String>("", "", ""));
                back.Add(new Tuple<String, String, String>("", "", ""));
                back.Add(new Tuple<String, String, String>("", "", ""));
                back.Add(new Tuple<String, String, String>("", "", ""));
                back.Add(new Tuple<String, String, String>("", "", ""));
                back.Add(new Tuple<String, String, String>("", "", ""));
                back.Add(new Tuple<String, String, String>("", "", ""));
                // The tenth entry carries "G" only in test mode, while all other labels stay
                // empty.
                back.Add(new Tuple<String, String, String>("G", "", ""));
            }
            else
            {
                // With no field selected, the numeric soft-key labels are cleared, so digits are
                // shown only while a field is being edited.
                if (this.GetSelectedControl() == null)
                {
                    this.rightSoftKeyButtons1.SetButtons(null, null, null, null, null, new SoftKey() { Text = "Abbruch" });
                    back.Add(new Tuple<String, String, String>("", "", ""));
                    back.Add(new Tuple<String, String, String>("", "", ""));
                    back.Add(new Tuple<String, String, String>("", "", ""));
                    back.Add(new Tuple<String, String, String>("", "", ""));
                    back.Add(new Tuple<String, String, String>("", "", ""));
                    back.Add(new Tuple<String, String, String>("", "", ""));
                    back.Add(new Tuple<String, String, String>("", "", ""));
                    back.Add(new Tuple<String, String, String>("", "", ""));
                    back.Add(new Tuple<String, String, String>("", "", ""));
                    back.Add(new Tuple<String, String, String>("", "", ""));
                }
                else
                {
                    // In edit mode the first two slots offer backward and forward field movement
                    // and the fifth slot offers sending.
                    this.rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "Eingabefeld\nrückwärts" }, new SoftKey() { Text = "Eingabefeld\nvorwärts" }, null, null, new SoftKey() { Text = "Daten an LZB\nübertragen" }, new SoftKey() { Text = "Abbruch" });
                    back.Add(new Tuple<String, String, String>("1", "", ""));
                    back.Add(new Tuple<String, String, String>("2", "", ""));
                    back.Add(new Tuple<String, String, String>("3", "", ""));
                    back.Add(new Tuple<String, String, String>("4", "", ""));
                    back.Add(new Tuple<String, String, String>("5", "", ""));
                    back.Add(new Tuple<String, String, String>("6", "", ""));
                    back.Add(new Tuple<String, String, String>("7", "", ""));
                    back.Add(new Tuple<String, String, String>("8", "", ""));
                    back.Add(new Tuple<String, String, String>("9", "", ""));
                    back.Add(new Tuple<String, String, String>("0", "", ""));
                }
            }
            return back;
        }

        /// <summary>
        /// Moves the selection to the neighbouring input digit on the same row and refreshes the
        /// status line; when forward movement runs out, the selection is cleared and the send key
        /// is offered.
        /// </summary>
        private void SelectValueBevel(bool next)
        {
            ValueBevel selected = GetSelectedControl();
            ValueBevel next_selected = null;

            // With nothing selected, moving forward does nothing, and moving back selects the last
            // field: the second braking digit in PZB mode, since length and speed are hidden,
            // otherwise the second speed digit.
            if (selected == null)
            {
                if (next)
                {
                    return;
                }
                else
                {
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
                }
            }
            else
            {
                // Only blinking bevels with a value count as fields, and that marks the input
                // digits apart from labels. The nearest one to the left or right on the same row
                // wins; the first hit comes from any row, and only later hits are held to the same
                // row.
                foreach (System.Windows.Forms.Control c in this.Controls)
                {
                    // Controls are visited in the order they were added; for example, going
                    // forward from the first braking digit at X 110, the first hit is the second
                    // length digit at 275, then the first length digit at 244 replaces it, then
                    // the second braking digit at 141 replaces that, and 141 is the result.
                    if (c is ValueBevel && c != selected)
                    {
                        ValueBevel tmp = (ValueBevel)c;

                        // The braking-type digit starts with an empty value, so it cannot be
                        // reached until a data block has filled it.
                        if (!(String.IsNullOrEmpty(tmp.Value)))
                        {
                            if (tmp.Blinking == true)
                            {
                                if (next_selected == null)
                                {
                                    if (next && tmp.Location.X > selected.Location.X || !(next) && tmp.Location.X < selected.Location.X)
                                    {
                                        next_selected = tmp;
                                        continue;
                                    }
                                }

                                if (next && tmp.Visible && selected.Location.Y == tmp.Location.Y && tmp.Location.X > selected.Location.X && tmp.Location.X < next_selected.Location.X)
                                {
                                    next_selected = tmp;
                                    continue;
                                }

                                if (!next && tmp.Visible && selected.Location.Y == tmp.Location.Y && tmp.Location.X < selected.Location.X && tmp.Location.X > next_selected.Location.X)
                                {
                                    next_selected = tmp;
                                }
                            }
                        }
                    }
                }

                this.b_TextLine.Value = GetStateText(wasGrunddaten, changed);

                // When no further field exists going forward, input is complete: the selection is
                // cleared and the send key blinks. Going back from the first field does nothing.
                if (next_selected == null || !next_selected.Visible || String.IsNullOrEmpty(next_selected.Value))
                {
                    if (next)
                    {
                        this.rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "Eingabe\nrückwärts" }, null, null, null, new SoftKey() { Text = "Daten\nüber-\ntragen", IsBlinking = true }, new SoftKey() { Text = "Grundbild" });
                        selected.Selected = false;                  
                        completed = true;
                    }
                }
                else
                {
                    completed = false;
                    selected.Selected = false;
                    next_selected.Selected = true;
                    FireButtonChangedEvent();
                    // On the first field the soft keys drop the backward entry, since there is
                    // nothing before it.
                    if (this.b_E_BRA.Selected)
                    {
                        this.rightSoftKeyButtons1.SetButtons(null, new SoftKey() { Text = "Eingabe\nvorwärts" }, null, null, new SoftKey() { Text = "Daten\nüber-\ntragen", IsBlinking = false }, new SoftKey() { Text = "Grundbild" });
                    }
                }
            }
        }

        /// <summary>
        /// The first selected bevel in control order is returned, or null if none; selection code
        /// keeps at most one bevel selected.
        /// </summary>
        private ValueBevel GetSelectedControl()
        {
            // Label bevels are included in the search, but only those marked Selected are
            // returned.
            ValueBevel back = null;

            foreach (System.Windows.Forms.Control c in this.Controls)
            {
                if (c is ValueBevel)
                {
                    ValueBevel tmp = (ValueBevel)c;
                    if (tmp.Selected)
                    {
                        back = tmp;
                        break;
                    }
                }
            }

            return back;
        }

        /// <summary>
        /// Runs the designer disposal of components and then the base disposal; the parameterless
        /// Dispose above handles the bus handler instead.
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
        /// Lays the screen out in fixed pixels; SelectValueBevel depends on these positions, so the
        /// input digits must share Y 288 and increase in X from braking type through the second
        /// speed digit, and the Controls.Add order at the end fixes the order in which loops over
        /// Controls visit them.
        /// </summary>
        private void InitializeComponent()
        {
            this.b_TextLine = new ValueBevel();
            this.valueBevel3 = new ValueBevel();
            this.valueBevel4 = new ValueBevel();
            this.b_LZB_BRH1 = new ValueBevel();
            this.b_LZB_BRA = new ValueBevel();
            this.valueBevel13 = new ValueBevel();
            this.valueBevel14 = new ValueBevel();
            this.valueBevel21 = new ValueBevel();
            this.valueBevel22 = new ValueBevel();
            this.valueBevel23 = new ValueBevel();
            this.b_E_BRH2 = new ValueBevel();
            this.valueBevel25 = new ValueBevel();
            this.b_E_BRH1 = new ValueBevel();
            this.b_E_ZL2 = new ValueBevel();
            this.valueBevel29 = new ValueBevel();
            this.b_E_ZL1 = new ValueBevel();
            this.b_E_VMZ2 = new ValueBevel();
            this.valueBevel33 = new ValueBevel();
            this.b_E_VMZ1 = new ValueBevel();
            this.b_E_BRA = new ValueBevel();
            this.rightSoftKeyButtons1 = new RightSoftKeyButtons_BR401();
            this.valueBevel11 = new ValueBevel();
            this.heading = new Heading_Siemens_ICE();
            this.b_LZB_VMZ1 = new ValueBevel();
            this.b_LZB_ZL1 = new ValueBevel();
            this.valueBevel2 = new ValueBevel();
            this.valueBevel6 = new ValueBevel();
            this.valueBevel8 = new ValueBevel();
            this.valueBevel10 = new ValueBevel();
            this.valueBevel12 = new ValueBevel();
            this.valueBevel15 = new ValueBevel();
            this.valueBevel16 = new ValueBevel();
            this.valueBevel17 = new ValueBevel();
            this.valueBevel1 = new ValueBevel();
            this.valueBevel5 = new ValueBevel();
            this.valueBevel7 = new ValueBevel();
            this.valueBevel9 = new ValueBevel();
            this.valueBevel18 = new ValueBevel();
            this.valueBevel19 = new ValueBevel();
            this.valueBevel20 = new ValueBevel();
            this.SuspendLayout();
            // 
            // b_TextLine
            // 
            this.b_TextLine.BackColor = System.Drawing.Color.White;
            this.b_TextLine.Blinking = false;
            this.b_TextLine.BlinkingInterval = 500;
            this.b_TextLine.DimControl = true;
            this.b_TextLine.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_TextLine.ForeColor = System.Drawing.Color.Black;
            this.b_TextLine.Image = null;
            this.b_TextLine.ImageSize = new System.Drawing.Size(0, 0);
            this.b_TextLine.Location = new System.Drawing.Point(70, 52);
            this.b_TextLine.Name = "b_TextLine";
            this.b_TextLine.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_TextLine.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_TextLine.Selected = false;
            this.b_TextLine.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_TextLine.Size = new System.Drawing.Size(410, 20);
            this.b_TextLine.Style = WinFormsControls.BevelStyle.Flat;
            this.b_TextLine.TabIndex = 0;
            this.b_TextLine.Text = "valueBevel1";
            this.b_TextLine.Value = "Kontrollbild: LZB80/16";
            this.b_TextLine.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel3
            // 
            this.valueBevel3.BackColor = System.Drawing.Color.White;
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Image = null;
            this.valueBevel3.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel3.Location = new System.Drawing.Point(11, 252);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel3.Size = new System.Drawing.Size(469, 80);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel3.TabIndex = 21;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = null;
            this.valueBevel3.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Image = null;
            this.valueBevel4.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel4.Location = new System.Drawing.Point(13, 88);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel4.Size = new System.Drawing.Size(182, 31);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel4.TabIndex = 22;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "übernommene Zugdaten";
            this.valueBevel4.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // b_LZB_BRH1
            // 
            this.b_LZB_BRH1.Blinking = false;
            this.b_LZB_BRH1.BlinkingInterval = 500;
            this.b_LZB_BRH1.DimControl = true;
            this.b_LZB_BRH1.Font = BR185Control.GetLCDFont(27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.b_LZB_BRH1.ForeColor = System.Drawing.Color.Red;
            this.b_LZB_BRH1.Image = null;
            this.b_LZB_BRH1.ImageSize = new System.Drawing.Size(0, 0);
            this.b_LZB_BRH1.Location = new System.Drawing.Point(102, 155);
            this.b_LZB_BRH1.Name = "b_LZB_BRH1";
            this.b_LZB_BRH1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_LZB_BRH1.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_LZB_BRH1.Selected = false;
            this.b_LZB_BRH1.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_LZB_BRH1.Size = new System.Drawing.Size(75, 40);
            this.b_LZB_BRH1.Style = WinFormsControls.BevelStyle.Flat;
            this.b_LZB_BRH1.TabIndex = 43;
            this.b_LZB_BRH1.Text = "valueBevel11";
            this.b_LZB_BRH1.Value = "888";
            this.b_LZB_BRH1.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // b_LZB_BRA
            // 
            this.b_LZB_BRA.Blinking = false;
            this.b_LZB_BRA.BlinkingInterval = 500;
            this.b_LZB_BRA.DimControl = true;
            this.b_LZB_BRA.Font = BR185Control.GetLCDFont(27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.b_LZB_BRA.ForeColor = System.Drawing.Color.Red;
            this.b_LZB_BRA.Image = null;
            this.b_LZB_BRA.ImageSize = new System.Drawing.Size(0, 0);
            this.b_LZB_BRA.Location = new System.Drawing.Point(20, 155);
            this.b_LZB_BRA.Name = "b_LZB_BRA";
            this.b_LZB_BRA.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_LZB_BRA.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_LZB_BRA.Selected = false;
            this.b_LZB_BRA.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_LZB_BRA.Size = new System.Drawing.Size(35, 40);
            this.b_LZB_BRA.Style = WinFormsControls.BevelStyle.Flat;
            this.b_LZB_BRA.TabIndex = 47;
            this.b_LZB_BRA.Text = "valueBevel19";
            this.b_LZB_BRA.Value = "8";
            this.b_LZB_BRA.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel13
            // 
            this.valueBevel13.Blinking = false;
            this.valueBevel13.BlinkingInterval = 500;
            this.valueBevel13.DimControl = true;
            this.valueBevel13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel13.Image = null;
            this.valueBevel13.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel13.Location = new System.Drawing.Point(102, 125);
            this.valueBevel13.Name = "valueBevel13";
            this.valueBevel13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel13.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel13.Selected = false;
            this.valueBevel13.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel13.Size = new System.Drawing.Size(132, 20);
            this.valueBevel13.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel13.TabIndex = 48;
            this.valueBevel13.Text = "valueBevel13";
            this.valueBevel13.Value = "Bremshunderstel";
            this.valueBevel13.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel14
            // 
            this.valueBevel14.Blinking = false;
            this.valueBevel14.BlinkingInterval = 500;
            this.valueBevel14.DimControl = true;
            this.valueBevel14.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel14.Image = null;
            this.valueBevel14.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel14.Location = new System.Drawing.Point(240, 125);
            this.valueBevel14.Name = "valueBevel14";
            this.valueBevel14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel14.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel14.Selected = false;
            this.valueBevel14.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel14.Size = new System.Drawing.Size(77, 20);
            this.valueBevel14.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel14.TabIndex = 49;
            this.valueBevel14.Text = "valueBevel14";
            this.valueBevel14.Value = "Zuglänge";
            this.valueBevel14.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel21
            // 
            this.valueBevel21.Blinking = false;
            this.valueBevel21.BlinkingInterval = 500;
            this.valueBevel21.DimControl = true;
            this.valueBevel21.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel21.Image = null;
            this.valueBevel21.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel21.Location = new System.Drawing.Point(353, 125);
            this.valueBevel21.Name = "valueBevel21";
            this.valueBevel21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel21.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel21.Selected = false;
            this.valueBevel21.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel21.Size = new System.Drawing.Size(98, 20);
            this.valueBevel21.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel21.TabIndex = 50;
            this.valueBevel21.Text = "valueBevel21";
            this.valueBevel21.Value = "V-Max Zug";
            this.valueBevel21.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel22
            // 
            this.valueBevel22.Blinking = false;
            this.valueBevel22.BlinkingInterval = 500;
            this.valueBevel22.DimControl = true;
            this.valueBevel22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel22.Image = null;
            this.valueBevel22.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel22.Location = new System.Drawing.Point(14, 125);
            this.valueBevel22.Name = "valueBevel22";
            this.valueBevel22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel22.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel22.Selected = false;
            this.valueBevel22.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel22.Size = new System.Drawing.Size(46, 20);
            this.valueBevel22.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel22.TabIndex = 51;
            this.valueBevel22.Text = "valueBevel22";
            this.valueBevel22.Value = "BRA";
            this.valueBevel22.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel23
            // 
            this.valueBevel23.Blinking = false;
            this.valueBevel23.BlinkingInterval = 500;
            this.valueBevel23.DimControl = true;
            this.valueBevel23.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel23.Image = null;
            this.valueBevel23.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel23.Location = new System.Drawing.Point(13, 227);
            this.valueBevel23.Name = "valueBevel23";
            this.valueBevel23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel23.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel23.Selected = false;
            this.valueBevel23.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel23.Size = new System.Drawing.Size(160, 22);
            this.valueBevel23.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel23.TabIndex = 52;
            this.valueBevel23.Text = "valueBevel23";
            this.valueBevel23.Value = "eingestellte Zugdaten";
            this.valueBevel23.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // b_E_BRH2
            // 
            this.b_E_BRH2.BackColor = System.Drawing.Color.Black;
            this.b_E_BRH2.Blinking = true;
            this.b_E_BRH2.BlinkingInterval = 500;
            this.b_E_BRH2.DimControl = true;
            this.b_E_BRH2.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.b_E_BRH2.ForeColor = System.Drawing.Color.White;
            this.b_E_BRH2.Image = null;
            this.b_E_BRH2.ImageSize = new System.Drawing.Size(0, 0);
            this.b_E_BRH2.Location = new System.Drawing.Point(141, 288);
            this.b_E_BRH2.Name = "b_E_BRH2";
            this.b_E_BRH2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_E_BRH2.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_E_BRH2.Selected = false;
            this.b_E_BRH2.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_E_BRH2.Size = new System.Drawing.Size(30, 34);
            this.b_E_BRH2.Style = WinFormsControls.BevelStyle.Flat;
            this.b_E_BRH2.TabIndex = 56;
            this.b_E_BRH2.Text = "valueBevel24";
            this.b_E_BRH2.Value = " ";
            this.b_E_BRH2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel25
            // 
            this.valueBevel25.BackColor = System.Drawing.Color.White;
            this.valueBevel25.Blinking = false;
            this.valueBevel25.BlinkingInterval = 500;
            this.valueBevel25.DimControl = true;
            this.valueBevel25.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold);
            this.valueBevel25.ForeColor = System.Drawing.Color.Black;
            this.valueBevel25.Image = null;
            this.valueBevel25.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel25.Location = new System.Drawing.Point(174, 289);
            this.valueBevel25.Name = "valueBevel25";
            this.valueBevel25.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel25.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel25.Selected = false;
            this.valueBevel25.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel25.Size = new System.Drawing.Size(16, 31);
            this.valueBevel25.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel25.TabIndex = 55;
            this.valueBevel25.Text = "valueBevel25";
            this.valueBevel25.Value = "0";
            this.valueBevel25.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // b_E_BRH1
            // 
            this.b_E_BRH1.BackColor = System.Drawing.Color.Black;
            this.b_E_BRH1.Blinking = true;
            this.b_E_BRH1.BlinkingInterval = 500;
            this.b_E_BRH1.DimControl = true;
            this.b_E_BRH1.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.b_E_BRH1.ForeColor = System.Drawing.Color.White;
            this.b_E_BRH1.Image = null;
            this.b_E_BRH1.ImageSize = new System.Drawing.Size(0, 0);
            this.b_E_BRH1.Location = new System.Drawing.Point(110, 288);
            this.b_E_BRH1.Name = "b_E_BRH1";
            this.b_E_BRH1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_E_BRH1.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_E_BRH1.Selected = false;
            this.b_E_BRH1.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_E_BRH1.Size = new System.Drawing.Size(30, 34);
            this.b_E_BRH1.Style = WinFormsControls.BevelStyle.Flat;
            this.b_E_BRH1.TabIndex = 54;
            this.b_E_BRH1.Text = "valueBevel26";
            this.b_E_BRH1.Value = " ";
            this.b_E_BRH1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // b_E_ZL2
            // 
            this.b_E_ZL2.BackColor = System.Drawing.Color.Black;
            this.b_E_ZL2.Blinking = true;
            this.b_E_ZL2.BlinkingInterval = 500;
            this.b_E_ZL2.DimControl = true;
            this.b_E_ZL2.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.b_E_ZL2.ForeColor = System.Drawing.Color.White;
            this.b_E_ZL2.Image = null;
            this.b_E_ZL2.ImageSize = new System.Drawing.Size(0, 0);
            this.b_E_ZL2.Location = new System.Drawing.Point(275, 288);
            this.b_E_ZL2.Name = "b_E_ZL2";
            this.b_E_ZL2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_E_ZL2.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_E_ZL2.Selected = false;
            this.b_E_ZL2.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_E_ZL2.Size = new System.Drawing.Size(30, 34);
            this.b_E_ZL2.Style = WinFormsControls.BevelStyle.Flat;
            this.b_E_ZL2.TabIndex = 60;
            this.b_E_ZL2.Text = "valueBevel28";
            this.b_E_ZL2.Value = " ";
            this.b_E_ZL2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel29
            // 
            this.valueBevel29.BackColor = System.Drawing.Color.White;
            this.valueBevel29.Blinking = false;
            this.valueBevel29.BlinkingInterval = 500;
            this.valueBevel29.DimControl = true;
            this.valueBevel29.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold);
            this.valueBevel29.ForeColor = System.Drawing.Color.Black;
            this.valueBevel29.Image = null;
            this.valueBevel29.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel29.Location = new System.Drawing.Point(308, 289);
            this.valueBevel29.Name = "valueBevel29";
            this.valueBevel29.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel29.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel29.Selected = false;
            this.valueBevel29.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel29.Size = new System.Drawing.Size(16, 31);
            this.valueBevel29.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel29.TabIndex = 59;
            this.valueBevel29.Text = "valueBevel29";
            this.valueBevel29.Value = "0";
            this.valueBevel29.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // b_E_ZL1
            // 
            this.b_E_ZL1.BackColor = System.Drawing.Color.Black;
            this.b_E_ZL1.Blinking = true;
            this.b_E_ZL1.BlinkingInterval = 500;
            this.b_E_ZL1.DimControl = true;
            this.b_E_ZL1.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.b_E_ZL1.ForeColor = System.Drawing.Color.White;
            this.b_E_ZL1.Image = null;
            this.b_E_ZL1.ImageSize = new System.Drawing.Size(0, 0);
            this.b_E_ZL1.Location = new System.Drawing.Point(244, 288);
            this.b_E_ZL1.Name = "b_E_ZL1";
            this.b_E_ZL1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_E_ZL1.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_E_ZL1.Selected = false;
            this.b_E_ZL1.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_E_ZL1.Size = new System.Drawing.Size(30, 34);
            this.b_E_ZL1.Style = WinFormsControls.BevelStyle.Flat;
            this.b_E_ZL1.TabIndex = 58;
            this.b_E_ZL1.Text = "valueBevel30";
            this.b_E_ZL1.Value = " ";
            this.b_E_ZL1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // b_E_VMZ2
            // 
            this.b_E_VMZ2.BackColor = System.Drawing.Color.Black;
            this.b_E_VMZ2.Blinking = true;
            this.b_E_VMZ2.BlinkingInterval = 500;
            this.b_E_VMZ2.DimControl = true;
            this.b_E_VMZ2.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.b_E_VMZ2.ForeColor = System.Drawing.Color.White;
            this.b_E_VMZ2.Image = null;
            this.b_E_VMZ2.ImageSize = new System.Drawing.Size(0, 0);
            this.b_E_VMZ2.Location = new System.Drawing.Point(392, 288);
            this.b_E_VMZ2.Name = "b_E_VMZ2";
            this.b_E_VMZ2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_E_VMZ2.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_E_VMZ2.Selected = false;
            this.b_E_VMZ2.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_E_VMZ2.Size = new System.Drawing.Size(30, 34);
            this.b_E_VMZ2.Style = WinFormsControls.BevelStyle.Flat;
            this.b_E_VMZ2.TabIndex = 64;
            this.b_E_VMZ2.Text = "valueBevel32";
            this.b_E_VMZ2.Value = " 0";
            this.b_E_VMZ2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel33
            // 
            this.valueBevel33.BackColor = System.Drawing.Color.White;
            this.valueBevel33.Blinking = false;
            this.valueBevel33.BlinkingInterval = 500;
            this.valueBevel33.DimControl = true;
            this.valueBevel33.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel33.ForeColor = System.Drawing.Color.Black;
            this.valueBevel33.Image = null;
            this.valueBevel33.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel33.Location = new System.Drawing.Point(426, 289);
            this.valueBevel33.Name = "valueBevel33";
            this.valueBevel33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel33.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel33.Selected = false;
            this.valueBevel33.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel33.Size = new System.Drawing.Size(16, 31);
            this.valueBevel33.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel33.TabIndex = 63;
            this.valueBevel33.Text = "valueBevel33";
            this.valueBevel33.Value = "0";
            this.valueBevel33.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // b_E_VMZ1
            // 
            this.b_E_VMZ1.BackColor = System.Drawing.Color.Black;
            this.b_E_VMZ1.Blinking = true;
            this.b_E_VMZ1.BlinkingInterval = 500;
            this.b_E_VMZ1.DimControl = true;
            this.b_E_VMZ1.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.b_E_VMZ1.ForeColor = System.Drawing.Color.White;
            this.b_E_VMZ1.Image = null;
            this.b_E_VMZ1.ImageSize = new System.Drawing.Size(0, 0);
            this.b_E_VMZ1.Location = new System.Drawing.Point(361, 288);
            this.b_E_VMZ1.Name = "b_E_VMZ1";
            this.b_E_VMZ1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_E_VMZ1.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_E_VMZ1.Selected = false;
            this.b_E_VMZ1.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_E_VMZ1.Size = new System.Drawing.Size(30, 34);
            this.b_E_VMZ1.Style = WinFormsControls.BevelStyle.Flat;
            this.b_E_VMZ1.TabIndex = 62;
            this.b_E_VMZ1.Text = "valueBevel34";
            this.b_E_VMZ1.Value = " ";
            this.b_E_VMZ1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // b_E_BRA
            // 
            this.b_E_BRA.BackColor = System.Drawing.Color.Black;
            this.b_E_BRA.Blinking = true;
            this.b_E_BRA.BlinkingInterval = 500;
            this.b_E_BRA.DimControl = true;
            this.b_E_BRA.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_E_BRA.ForeColor = System.Drawing.Color.White;
            this.b_E_BRA.Image = null;
            this.b_E_BRA.ImageSize = new System.Drawing.Size(0, 0);
            this.b_E_BRA.Location = new System.Drawing.Point(22, 288);
            this.b_E_BRA.Name = "b_E_BRA";
            this.b_E_BRA.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_E_BRA.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_E_BRA.Selected = false;
            this.b_E_BRA.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_E_BRA.Size = new System.Drawing.Size(30, 34);
            this.b_E_BRA.Style = WinFormsControls.BevelStyle.Flat;
            this.b_E_BRA.TabIndex = 66;
            this.b_E_BRA.Text = "valueBevel36";
            this.b_E_BRA.Value = "";
            this.b_E_BRA.ValueAlignment = ValueBevelTextAlignment.Right;
            // 
            // rightSoftKeyButtons1
            // 
            this.rightSoftKeyButtons1.BlinkingColor = System.Drawing.Color.Gold;
            this.rightSoftKeyButtons1.ForeColor = System.Drawing.Color.Black;
            this.rightSoftKeyButtons1.FullSize = false;
            this.rightSoftKeyButtons1.LargeSoftkeys = false;
            this.rightSoftKeyButtons1.Location = new System.Drawing.Point(430, 31);
            this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
            this.rightSoftKeyButtons1.OverrideBackColor = System.Drawing.Color.Black;
            this.rightSoftKeyButtons1.Size = new System.Drawing.Size(200, 355);
            this.rightSoftKeyButtons1.TabIndex = 71;
            // 
            // valueBevel11
            // 
            this.valueBevel11.Blinking = false;
            this.valueBevel11.BlinkingInterval = 500;
            this.valueBevel11.DimControl = true;
            this.valueBevel11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel11.Image = null;
            this.valueBevel11.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel11.Location = new System.Drawing.Point(13, 54);
            this.valueBevel11.Name = "valueBevel11";
            this.valueBevel11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel11.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel11.Selected = false;
            this.valueBevel11.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel11.Size = new System.Drawing.Size(55, 16);
            this.valueBevel11.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel11.TabIndex = 72;
            this.valueBevel11.Text = "valueBevel11";
            this.valueBevel11.Value = "Status:";
            this.valueBevel11.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // heading
            // 
            this.heading.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading.Location = new System.Drawing.Point(0, 0);
            this.heading.Margin = new System.Windows.Forms.Padding(4);
            this.heading.Name = "heading";
            this.heading.Size = new System.Drawing.Size(630, 30);
            this.heading.TabIndex = 73;
            // 
            // b_LZB_VMZ1
            // 
            this.b_LZB_VMZ1.Blinking = false;
            this.b_LZB_VMZ1.BlinkingInterval = 500;
            this.b_LZB_VMZ1.DimControl = true;
            this.b_LZB_VMZ1.Font = BR185Control.GetLCDFont(27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.b_LZB_VMZ1.ForeColor = System.Drawing.Color.Red;
            this.b_LZB_VMZ1.Image = null;
            this.b_LZB_VMZ1.ImageSize = new System.Drawing.Size(0, 0);
            this.b_LZB_VMZ1.Location = new System.Drawing.Point(353, 155);
            this.b_LZB_VMZ1.Name = "b_LZB_VMZ1";
            this.b_LZB_VMZ1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_LZB_VMZ1.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_LZB_VMZ1.Selected = false;
            this.b_LZB_VMZ1.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_LZB_VMZ1.Size = new System.Drawing.Size(75, 40);
            this.b_LZB_VMZ1.Style = WinFormsControls.BevelStyle.Flat;
            this.b_LZB_VMZ1.TabIndex = 34;
            this.b_LZB_VMZ1.Text = "valueBevel17";
            this.b_LZB_VMZ1.Value = "888";
            this.b_LZB_VMZ1.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // b_LZB_ZL1
            // 
            this.b_LZB_ZL1.Blinking = false;
            this.b_LZB_ZL1.BlinkingInterval = 500;
            this.b_LZB_ZL1.DimControl = true;
            this.b_LZB_ZL1.Font = BR185Control.GetLCDFont(27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.b_LZB_ZL1.ForeColor = System.Drawing.Color.Red;
            this.b_LZB_ZL1.Image = null;
            this.b_LZB_ZL1.ImageSize = new System.Drawing.Size(0, 0);
            this.b_LZB_ZL1.Location = new System.Drawing.Point(240, 155);
            this.b_LZB_ZL1.Name = "b_LZB_ZL1";
            this.b_LZB_ZL1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_LZB_ZL1.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_LZB_ZL1.Selected = false;
            this.b_LZB_ZL1.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_LZB_ZL1.Size = new System.Drawing.Size(75, 40);
            this.b_LZB_ZL1.Style = WinFormsControls.BevelStyle.Flat;
            this.b_LZB_ZL1.TabIndex = 39;
            this.b_LZB_ZL1.Text = "valueBevel7";
            this.b_LZB_ZL1.Value = "888";
            this.b_LZB_ZL1.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Image = null;
            this.valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel2.Location = new System.Drawing.Point(11, 94);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Shape = System.Windows.Forms.Border3DSide.Left;
            this.valueBevel2.Size = new System.Drawing.Size(15, 101);
            this.valueBevel2.TabIndex = 74;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "";
            this.valueBevel2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel6
            // 
            this.valueBevel6.Blinking = false;
            this.valueBevel6.BlinkingInterval = 500;
            this.valueBevel6.DimControl = true;
            this.valueBevel6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel6.Image = null;
            this.valueBevel6.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel6.Location = new System.Drawing.Point(100, 122);
            this.valueBevel6.Name = "valueBevel6";
            this.valueBevel6.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel6.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel6.Selected = false;
            this.valueBevel6.Shape = System.Windows.Forms.Border3DSide.Left;
            this.valueBevel6.Size = new System.Drawing.Size(18, 73);
            this.valueBevel6.TabIndex = 75;
            this.valueBevel6.Text = "valueBevel6";
            this.valueBevel6.Value = "";
            this.valueBevel6.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel8
            // 
            this.valueBevel8.Blinking = false;
            this.valueBevel8.BlinkingInterval = 500;
            this.valueBevel8.DimControl = true;
            this.valueBevel8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel8.Image = null;
            this.valueBevel8.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel8.Location = new System.Drawing.Point(238, 122);
            this.valueBevel8.Name = "valueBevel8";
            this.valueBevel8.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel8.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel8.Selected = false;
            this.valueBevel8.Shape = System.Windows.Forms.Border3DSide.Left;
            this.valueBevel8.Size = new System.Drawing.Size(18, 73);
            this.valueBevel8.TabIndex = 76;
            this.valueBevel8.Text = "valueBevel8";
            this.valueBevel8.Value = "";
            this.valueBevel8.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel10
            // 
            this.valueBevel10.Blinking = false;
            this.valueBevel10.BlinkingInterval = 500;
            this.valueBevel10.DimControl = true;
            this.valueBevel10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel10.Image = null;
            this.valueBevel10.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel10.Location = new System.Drawing.Point(351, 122);
            this.valueBevel10.Name = "valueBevel10";
            this.valueBevel10.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel10.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel10.Selected = false;
            this.valueBevel10.Shape = System.Windows.Forms.Border3DSide.Left;
            this.valueBevel10.Size = new System.Drawing.Size(18, 73);
            this.valueBevel10.TabIndex = 77;
            this.valueBevel10.Text = "valueBevel10";
            this.valueBevel10.Value = "";
            this.valueBevel10.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel12
            // 
            this.valueBevel12.Blinking = false;
            this.valueBevel12.BlinkingInterval = 500;
            this.valueBevel12.DimControl = true;
            this.valueBevel12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel12.Image = null;
            this.valueBevel12.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel12.Location = new System.Drawing.Point(174, 174);
            this.valueBevel12.Name = "valueBevel12";
            this.valueBevel12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel12.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel12.Selected = false;
            this.valueBevel12.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel12.Size = new System.Drawing.Size(18, 16);
            this.valueBevel12.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel12.TabIndex = 78;
            this.valueBevel12.Text = "valueBevel12";
            this.valueBevel12.Value = "%";
            this.valueBevel12.ValueAlignment = ValueBevelTextAlignment.Right;
            // 
            // valueBevel15
            // 
            this.valueBevel15.Blinking = false;
            this.valueBevel15.BlinkingInterval = 500;
            this.valueBevel15.DimControl = true;
            this.valueBevel15.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel15.Image = null;
            this.valueBevel15.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel15.Location = new System.Drawing.Point(310, 174);
            this.valueBevel15.Name = "valueBevel15";
            this.valueBevel15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel15.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel15.Selected = false;
            this.valueBevel15.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel15.Size = new System.Drawing.Size(20, 16);
            this.valueBevel15.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel15.TabIndex = 79;
            this.valueBevel15.Text = "valueBevel15";
            this.valueBevel15.Value = "m";
            this.valueBevel15.ValueAlignment = ValueBevelTextAlignment.Right;
            // 
            // valueBevel16
            // 
            this.valueBevel16.Blinking = false;
            this.valueBevel16.BlinkingInterval = 500;
            this.valueBevel16.DimControl = true;
            this.valueBevel16.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel16.Image = null;
            this.valueBevel16.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel16.Location = new System.Drawing.Point(424, 174);
            this.valueBevel16.Name = "valueBevel16";
            this.valueBevel16.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel16.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel16.Selected = false;
            this.valueBevel16.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel16.Size = new System.Drawing.Size(40, 16);
            this.valueBevel16.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel16.TabIndex = 80;
            this.valueBevel16.Text = "valueBevel16";
            this.valueBevel16.Value = "km/h";
            this.valueBevel16.ValueAlignment = ValueBevelTextAlignment.Right;
            // 
            // valueBevel17
            // 
            this.valueBevel17.Blinking = false;
            this.valueBevel17.BlinkingInterval = 500;
            this.valueBevel17.DimControl = true;
            this.valueBevel17.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel17.Image = null;
            this.valueBevel17.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel17.Location = new System.Drawing.Point(11, 230);
            this.valueBevel17.Name = "valueBevel17";
            this.valueBevel17.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel17.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel17.Selected = false;
            this.valueBevel17.Shape = System.Windows.Forms.Border3DSide.Left;
            this.valueBevel17.Size = new System.Drawing.Size(4, 101);
            this.valueBevel17.TabIndex = 81;
            this.valueBevel17.Text = "valueBevel17";
            this.valueBevel17.Value = "";
            this.valueBevel17.ValueAlignment = ValueBevelTextAlignment.Center;
            this.valueBevel17.Visible = false;
            // 
            // valueBevel1
            // 
            this.valueBevel1.BackColor = System.Drawing.Color.White;
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.ForeColor = System.Drawing.Color.Black;
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel1.Location = new System.Drawing.Point(15, 262);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel1.Size = new System.Drawing.Size(46, 20);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel1.TabIndex = 85;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "BRA";
            this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel5
            // 
            this.valueBevel5.BackColor = System.Drawing.Color.White;
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.ForeColor = System.Drawing.Color.Black;
            this.valueBevel5.Image = null;
            this.valueBevel5.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel5.Location = new System.Drawing.Point(353, 262);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel5.Size = new System.Drawing.Size(98, 20);
            this.valueBevel5.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel5.TabIndex = 84;
            this.valueBevel5.Text = "valueBevel5";
            this.valueBevel5.Value = "V-Max Zug";
            this.valueBevel5.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel7
            // 
            this.valueBevel7.BackColor = System.Drawing.Color.White;
            this.valueBevel7.Blinking = false;
            this.valueBevel7.BlinkingInterval = 500;
            this.valueBevel7.DimControl = true;
            this.valueBevel7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel7.ForeColor = System.Drawing.Color.Black;
            this.valueBevel7.Image = null;
            this.valueBevel7.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel7.Location = new System.Drawing.Point(240, 262);
            this.valueBevel7.Name = "valueBevel7";
            this.valueBevel7.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel7.Selected = false;
            this.valueBevel7.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel7.Size = new System.Drawing.Size(77, 20);
            this.valueBevel7.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel7.TabIndex = 83;
            this.valueBevel7.Text = "valueBevel7";
            this.valueBevel7.Value = "Zuglänge";
            this.valueBevel7.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel9
            // 
            this.valueBevel9.BackColor = System.Drawing.Color.White;
            this.valueBevel9.Blinking = false;
            this.valueBevel9.BlinkingInterval = 500;
            this.valueBevel9.DimControl = true;
            this.valueBevel9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel9.ForeColor = System.Drawing.Color.Black;
            this.valueBevel9.Image = null;
            this.valueBevel9.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel9.Location = new System.Drawing.Point(102, 262);
            this.valueBevel9.Name = "valueBevel9";
            this.valueBevel9.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel9.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel9.Selected = false;
            this.valueBevel9.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel9.Size = new System.Drawing.Size(132, 20);
            this.valueBevel9.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel9.TabIndex = 82;
            this.valueBevel9.Text = "valueBevel9";
            this.valueBevel9.Value = "Bremshunderstel";
            this.valueBevel9.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel18
            // 
            this.valueBevel18.BackColor = System.Drawing.Color.White;
            this.valueBevel18.Blinking = false;
            this.valueBevel18.BlinkingInterval = 500;
            this.valueBevel18.DimControl = true;
            this.valueBevel18.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel18.ForeColor = System.Drawing.Color.Black;
            this.valueBevel18.Image = null;
            this.valueBevel18.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel18.Location = new System.Drawing.Point(191, 303);
            this.valueBevel18.Name = "valueBevel18";
            this.valueBevel18.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel18.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel18.Selected = false;
            this.valueBevel18.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel18.Size = new System.Drawing.Size(20, 16);
            this.valueBevel18.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel18.TabIndex = 86;
            this.valueBevel18.Text = "valueBevel18";
            this.valueBevel18.Value = "%";
            this.valueBevel18.ValueAlignment = ValueBevelTextAlignment.Right;
            this.valueBevel18.Visible = false;
            // 
            // valueBevel19
            // 
            this.valueBevel19.BackColor = System.Drawing.Color.White;
            this.valueBevel19.Blinking = false;
            this.valueBevel19.BlinkingInterval = 500;
            this.valueBevel19.DimControl = true;
            this.valueBevel19.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel19.ForeColor = System.Drawing.Color.Black;
            this.valueBevel19.Image = null;
            this.valueBevel19.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel19.Location = new System.Drawing.Point(324, 302);
            this.valueBevel19.Name = "valueBevel19";
            this.valueBevel19.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel19.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel19.Selected = false;
            this.valueBevel19.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel19.Size = new System.Drawing.Size(20, 16);
            this.valueBevel19.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel19.TabIndex = 87;
            this.valueBevel19.Text = "valueBevel19";
            this.valueBevel19.Value = "m";
            this.valueBevel19.ValueAlignment = ValueBevelTextAlignment.Right;
            this.valueBevel19.Visible = false;
            // 
            // valueBevel20
            // 
            this.valueBevel20.BackColor = System.Drawing.Color.White;
            this.valueBevel20.Blinking = false;
            this.valueBevel20.BlinkingInterval = 500;
            this.valueBevel20.DimControl = true;
            this.valueBevel20.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel20.ForeColor = System.Drawing.Color.Black;
            this.valueBevel20.Image = null;
            this.valueBevel20.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel20.Location = new System.Drawing.Point(444, 303);
            this.valueBevel20.Name = "valueBevel20";
            this.valueBevel20.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel20.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel20.Selected = false;
            this.valueBevel20.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel20.Size = new System.Drawing.Size(34, 16);
            this.valueBevel20.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel20.TabIndex = 88;
            this.valueBevel20.Text = "valueBevel20";
            this.valueBevel20.Value = "km/h";
            this.valueBevel20.ValueAlignment = ValueBevelTextAlignment.Center;
            this.valueBevel20.Visible = false;
            // 
            // BR401_LZB_Zugdateneingabe
            // 
            this.Controls.Add(this.valueBevel20);
            this.Controls.Add(this.valueBevel19);
            this.Controls.Add(this.valueBevel18);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.valueBevel5);
            this.Controls.Add(this.valueBevel7);
            this.Controls.Add(this.valueBevel9);
            this.Controls.Add(this.valueBevel17);
            this.Controls.Add(this.valueBevel16);
            this.Controls.Add(this.valueBevel15);
            this.Controls.Add(this.valueBevel12);
            this.Controls.Add(this.heading);
            this.Controls.Add(this.valueBevel11);
            this.Controls.Add(this.b_E_ZL2);
            this.Controls.Add(this.b_E_ZL1);
            this.Controls.Add(this.b_E_BRA);
            this.Controls.Add(this.valueBevel29);
            this.Controls.Add(this.b_E_BRH2);
            this.Controls.Add(this.valueBevel25);
            this.Controls.Add(this.b_E_BRH1);
            this.Controls.Add(this.valueBevel23);
            this.Controls.Add(this.valueBevel22);
            this.Controls.Add(this.valueBevel21);
            this.Controls.Add(this.valueBevel14);
            this.Controls.Add(this.valueBevel13);
            this.Controls.Add(this.b_LZB_BRA);
            this.Controls.Add(this.b_LZB_BRH1);
            this.Controls.Add(this.b_LZB_ZL1);
            this.Controls.Add(this.b_LZB_VMZ1);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.b_TextLine);
            this.Controls.Add(this.b_E_VMZ2);
            this.Controls.Add(this.b_E_VMZ1);
            this.Controls.Add(this.valueBevel33);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.rightSoftKeyButtons1);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.valueBevel6);
            this.Controls.Add(this.valueBevel8);
            this.Controls.Add(this.valueBevel10);
            this.Name = "BR401_LZB_Zugdateneingabe";
            this.Size = new System.Drawing.Size(630, 399);
            this.ResumeLayout(false);
        }
    }
 }
