/*
 * Drives a train-data entry screen. The upper row shows the data block reported by the `lzb_pzb`
 * source. The lower row holds seven blinking single-digit entry fields that the driver edits and
 * sends back. The constructor subscribes to MVB events and sends the initial requests.
 * `m_mvb_MVBEvent` then fills both rows and sets the status line and softkeys. `Button_Pressed`
 * types digits into the selected field with `SetValue`, moves between fields with
 * `SelectValueBevel` and sends with `SendDataToLZB`. The `Selected` flags of the controls hold the
 * selection. `pzbMode`, `confirmNeeded`, `changed` and `wasGrunddaten` shape the layout, the
 * outgoing message ID and the status text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.MVB;
using System.Threading;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class BR145_146_LZB_Zugdateneingabe : GALRAVIO_EControl
    {
        private Color galravio_blue;
        private Color galravio_orange;
        /// <summary>
        /// Last virtual time received in a broadcast `virtual_time` package; it is only used to
        /// refresh the heading.
        /// </summary>
        private DateTime vtime;
        /// <summary>
        /// Set by `SetLZBDataBlock` from the status token: status 2 sets it, statuses 0, 1 and 3
        /// clear it, and any other value leaves it unchanged. It selects between the plain and the
        /// "Grunddaten" status texts.
        /// </summary>
        private bool wasGrunddaten = false;
        /// <summary>
        /// Set by `SetValue` as soon as a digit is typed, and nothing shown here clears it. While
        /// it is set, `GetStateText` returns the "Daten geändert" text, which takes precedence over
        /// the Grunddaten text.
        /// </summary>
        private bool changed = false;

        /// <summary>
        /// Set when field navigation runs past the last entry field or when confirmation fails. It
        /// is cleared whenever a field becomes selected again.
        /// </summary>
        bool completed = false;
        /// <summary>
        /// Set by `lzb_confirm_data_button` and cleared by the invalid, confirmed and failed
        /// replies. `SendDataToLZB` reads it to choose between `lzb_data_to_confirm_Wachsam` and
        /// `lzb_data_to_confirm`.
        /// </summary>
        bool confirmNeeded = false;

        /// <summary>
        /// Mirrors the last value applied by `SetPZBMode`. While it is true, the ZL and VMZ entry
        /// fields are hidden and the received ZL/VMZ values are blanked outside `Pruefen`. Up from
        /// no selection then lands on `b_E_BRH2` instead of `b_E_VMZ2`.
        /// </summary>
        bool pzbMode = false;
        /// <summary>
        /// Mode fixed at construction. `Pruefen` turns the control into a self-test view with entry
        /// keys blocked. `LokDE` prefills the entry row from `Lokdaten_145`, and incoming blocks 1
        /// and 2 then leave the entry row untouched.
        /// </summary>
        private BR145_146_LZB_ZugdateneingabeData addData = BR145_146_LZB_ZugdateneingabeData.Leer;
        private string[] dataBlocks = null;

        private string type = null;

        private Lokdaten lokdaten = null;
        
        /// <summary>
        /// Static switch read only in the constructor; when set, the heading shows date and time on
        /// one line. It must therefore be set before the control is created.
        /// </summary>
        public static bool ET42X_HEADER = false;

        /// <summary>
        /// Convenience overload: empty (`Leer`) mode and no Lokdaten.
        /// </summary>
        public BR145_146_LZB_Zugdateneingabe(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, new Tuple<BR145_146_LZB_ZugdateneingabeData, Lokdaten>(BR145_146_LZB_ZugdateneingabeData.Leer, null))
        {
        }

        public BR145_146_LZB_Zugdateneingabe(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, Tuple<BR145_146_LZB_ZugdateneingabeData, Lokdaten> data)
            : base(mvb, localstate)
        {
            // Must run first, because every following line touches the designer-created controls.
            InitializeComponent();
            this.addData = data.Item1;
            this.lokdaten = data.Item2;
            galravio_blue = GALRAVIO_BLUE;
            galravio_orange = GALRAVIO_ORANGE;
           
            this.ce = mvb;
            // Every reply below arrives through this handler. `Dispose` removes it again so that a
            // disposed control receives no more packages.
            ce.MVBEvent += m_mvb_MVBEvent;
            // Softkeys stay empty until a reply decides which actions are available.
            rightSoftKeyButtons1.SetButtons(null, null, null, null);

            if (ET42X_HEADER) heading1.TwoLineDateTime = false;
            this.heading1.SetCenterText("Zugdateneinstellung");

            this.b_TextLine.Value = "Zugdateneingabe";
            SetBrightness(m_localstate.Brightness);

            // Answered by a broadcast `virtual_time` package, which fills the heading clock.
            RequestZSGData("REQUEST_VIRTUAL_TIME");

            // Answered by `lzb_type_display`, which runs `SetLZBType` and so decides PZB mode and
            // the first status line.
            RequestData("request_lzb_type_display", "lzb_pzb");

            // Self-test mode: the entry area stays covered and the softkeys hidden. The self-test
            // request goes to the `etcs` source, but completion is expected as
            // `train_control_self_test_completed` from `lzb_pzb`.
            if (this.addData == BR145_146_LZB_ZugdateneingabeData.Pruefen)
            {
                SetEingabeFeldVisible(false);
                rightSoftKeyButtons1.Visible = false;
                RequestData("train_control_self_test", "etcs");
            }
            else
            {
                this.heading1.SetCenterText("Zugdateneinstellung");
                RequestData("request_lzb_data_block1", "lzb_pzb");
                // The entry row is filled from locally built defaults. The block 1 and block 2
                // handlers skip the entry row in this mode, so these values survive.
                if (this.addData == BR145_146_LZB_ZugdateneingabeData.LokDE)
                {
                    SetLZBDataBlockEingabe(new Lokdaten_145().ToString());
                }
                // After a 4 s delay on a separate thread, block 2 is requested so that the
                // constructor does not block. Its reply uncovers the entry fields and selects BRA.
                new Thread(delegate()
                {
                    Thread.Sleep(4000);
                    RequestData("request_lzb_data_block2", "lzb_pzb");
                }).Start();
            }

        }

        /// <summary>
        /// Unsubscribes before the base dispose and nulls `ce`, so a second call skips the
        /// unsubscription.
        /// </summary>
        public override void Dispose()
        {
            if (this.ce != null)
            {
                ce.MVBEvent -= m_mvb_MVBEvent;
                ce = null;
            }
            base.Dispose();
        }

        /// <summary>
        /// Does not toggle the fields themselves. It shows or hides `P_Cover`, which the designer
        /// adds to `Controls` first so it lies on top of the entry area. Hiding also clears
        /// `Selected` on all seven entry fields, so `GetSelectedControl` finds none of them and
        /// digit keys have no effect. The E key also refuses to send while the cover is visible.
        /// The work is marshalled to the UI thread.
        /// </summary>
        private void SetEingabeFeldVisible(bool visible)
        {
            EBuLaTools.Utils.ExecuteThreadSafe(this, delegate()
            {
                this.P_Cover.Visible = !visible;
                if (!visible)
                {
                    this.b_E_BRA.Selected = false;
                    this.b_E_BRH1.Selected = false;
                    this.b_E_BRH2.Selected = false;
                    this.b_E_ZL1.Selected = false;
                    this.b_E_ZL2.Selected = false;
                    this.b_E_VMZ1.Selected = false;
                    this.b_E_VMZ2.Selected = false;
                }
            });
        }

        /// <summary>
        /// The status line is shown only in self-test mode.
        /// </summary>
        public override bool ShowStatusLine
        {
            get
            {
                return this.addData == BR145_146_LZB_ZugdateneingabeData.Pruefen;
            }
        }


        /// <summary>
        /// Broadcast packages carry the clock and the `lzb_pzb` states that forbid entry. Packages
        /// addressed to this control's full type name carry the data blocks and the confirmation
        /// dialogue.
        /// </summary>
        private void m_mvb_MVBEvent(MVBPackage package)
        {
            if (package.Target == "broadcast")
            {
                if (package.ID == "virtual_time")
                {
                    vtime = (DateTime)package.Data;
                    this.heading1.SetDateTime(vtime.ToShortDateString(), vtime.ToLongTimeString());
                }
                else if(package.Source=="lzb_pzb")
                {
                    // IDs are compared in lower case, so the sender's capitalisation does not
                    // matter.
                    switch (package.ID.ToLower())
                    {
                        case "lzb_v_gr_0":
                            {
                                // `SetLZBDataBlock` itself writes `b_TextLine` through
                                // `GetStateText`, so the refusal text must be set after it or it
                                // would be overwritten.
                                this.SetLZBDataBlock((string)package.Data);
                                if (!this.wasGrunddaten)
                                {
                                    this.b_TextLine.Value = "Eingabe nicht möglich - Vist > 0";
                                }
                                else
                                {
                                    this.b_TextLine.Value = "Eingabe nicht möglich - Vist > 0, Grunddaten";
                                }
                                // Covers the entry fields and leaves only Grundbild on the
                                // softkeys, so no input can be made.
                                SetEingabeFeldVisible(false);
                                rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "Grundbild" });
                                FireButtonChangedEvent();
                            }
                            break;
                        case "lzb_online_no_data_input":
                            {
                                // Same lockout as above, with the text naming LZB operation as the
                                // reason.
                                this.SetLZBDataBlock((string)package.Data);
                                this.b_TextLine.Value = "Eingabe nicht möglich - LZB-Betrieb";
                                SetEingabeFeldVisible(false);
                                rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "Grundbild" }); 
                                FireButtonChangedEvent();
                            }
                            break;
                    }
                }
                
            }
            else if (package.Target == this.GetType().ToString())
            {
                if (package.Source == "lzb_pzb")
                {
                    switch (package.ID.ToLower())
                    {
                        case "lzb_data_block0":
                            this.SetLZBDataBlock((string)package.Data);
                            break;
                        case "train_control_self_test_completed":
                            FireReturnToLastControl();
                            break;
                        case "lzb_data_block1":
                            // Block 1 fills only the entry row, unless `LokDE` defaults are being
                            // kept.
                            if (this.addData != BR145_146_LZB_ZugdateneingabeData.LokDE)
                            {
                                this.SetLZBDataBlockEingabe((string)package.Data);
                            }
                            break;
                        // Unlike the broadcast variant, this one changes only the displayed data
                        // and text. It neither covers the fields nor changes the softkeys.
                        case "lzb_v_gr_0":
                            this.SetLZBDataBlock((string)package.Data);
                            if (!this.wasGrunddaten)
                            {
                                this.b_TextLine.Value = "Eingabe nicht möglich - Vist > 0";
                            }
                            else
                            {
                                this.b_TextLine.Value = "Eingabe nicht möglich - Vist > 0, Grunddaten";
                            }
                            break;
                        case "lzb_online_no_data_input":
                            this.SetLZBDataBlock((string)package.Data);
                            this.b_TextLine.Value = "Eingabe nicht möglich - LZB-Betrieb";
                            break;
                        // Block 2 fills both rows, uncovers the entry area and starts input on
                        // BRA. `FireButtonChangedEvent` follows the selection so that the host
                        // re-reads `GetSoftkeyText`, which now offers digits.
                        case "lzb_data_block2":
                            this.SetLZBDataBlock((string)package.Data);
                            if (this.addData != BR145_146_LZB_ZugdateneingabeData.LokDE)
                            {
                                this.SetLZBDataBlockEingabe((string)package.Data);
                            }
                            EBuLaTools.Utils.ExecuteThreadSafe(this, delegate()
                            {
                                this.SetEingabeFeldVisible(true);
                            });
                            this.SetSelectedButton(this.b_E_BRA);
                            FireButtonChangedEvent();
                            break;
                        case "lzb_type_display":
                            SetLZBType((string)package.Data);
                            break;

                        // Received but deliberately ignored.
                        case "lzb_at_work":
                            break;

                        // From here on `SendDataToLZB` uses the Wachsam message ID. The selection
                        // is cleared so digits do nothing, and only the blinking confirm softkey
                        // and Grundbild are offered.
                        case "lzb_confirm_data_button":
                            this.confirmNeeded = true;
                            this.SetLZBDataBlock((string)package.Data);
                            this.SetLZBDataBlockEingabe((string)package.Data);
                            this.b_TextLine.Value = "Quitierung erwartet";
                            SetSelectedButton(null);
                            FireButtonChangedEvent();
                            rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "" }, new SoftKey() { Text = "" },
                                new SoftKey() { Text = "Daten\nquit-\ntieren", IsBlinking = true }, new SoftKey() { Text = "Grundbild" });
                            break;

                        // `SetLZBDataBlock("")` takes its early-return path, which blanks the
                        // upper row without touching `wasGrunddaten`. The rejected data is put
                        // back into the entry row, and editing resumes on BRA.
                        case "lzb_invalid_data":
                            this.confirmNeeded = false;
                            this.SetLZBDataBlock("");
                            this.SetLZBDataBlockEingabe((string)package.Data);
                            this.b_TextLine.Value = "Ungültige Zugdaten";
                            rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "" }, new SoftKey() { Text = "weiter" },
                                new SoftKey() { Text = "Daten\nüber-\ntragen", IsBlinking = false }, new SoftKey() { Text = "Grundbild" });
                            SetSelectedButton(this.b_E_BRA);
                            FireButtonChangedEvent();
                            break;

                        // All softkeys are blanked and the selection is cleared while the system
                        // waits for the vigilance button. This control handles no key for that
                        // button itself.
                        case "lzb_confirm_data_wachsam":
                            this.SetLZBDataBlock((string)package.Data);
                            this.SetLZBDataBlockEingabe((string)package.Data);
                            SetSelectedButton(null);
                            this.b_TextLine.Value = "Wachsamkeitstaste erwartet";
                            FireButtonChangedEvent();
                            rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "" });
                            break;

                        // Same as the previous case, but the text reports that the train data were
                        // limited.
                        case "lzb_confirm_data_wachsam_reduced":
                            this.SetLZBDataBlock((string)package.Data);
                            this.SetLZBDataBlockEingabe((string)package.Data);
                            SetSelectedButton(null);
                            this.b_TextLine.Value = "Zugdaten begrenzt - Wachsamkeitstaste erwartet";
                            FireButtonChangedEvent();
                            rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "" });
                            break;


                        // Covers the entry area again, which also clears all entry selections.
                        case "lzb_confirmed_data":
                            this.confirmNeeded = false;
                            this.b_TextLine.Value = "gültige Zugdaten";
                            SetSelectedButton(null);
                            rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "" }, new SoftKey() { Text = "" });
                            FireButtonChangedEvent();
                            EBuLaTools.Utils.ExecuteThreadSafe(this, delegate()
                            {
                                this.SetEingabeFeldVisible(false);
                            });
                            break;


                        // The selection is not cleared here. `completed` is set and the send
                        // softkey blinks, so the driver can retransmit or go back.
                        case "lzb_confirm_data_failed":
                            this.confirmNeeded = false;
                            this.SetLZBDataBlock((string)package.Data);
                            this.b_TextLine.Value = "Eingabe nicht akzeptiert - Timeout!";
                            rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "zurück" }, new SoftKey() { Text = "" },
                                new SoftKey() { Text = "Daten\nüber-\ntragen", IsBlinking = true }, new SoftKey() { Text = "Grundbild" });
                            completed = true;
                            break;


                    }
                }
            }

        }



        /// <summary>
        /// Walks every `ValueBevel` in `Controls`, including labels and frames, and leaves only the
        /// given one selected. Passing null clears all, which keeps at most one selection, as
        /// `GetSelectedControl` assumes.
        /// </summary>
        private void SetSelectedButton(ValueBevel selectedButton)
        {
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
        /// Expects at least seven space-separated tokens; fewer throw `IndexOutOfRangeException` at
        /// the assignments below. Tokens are joined without spaces to test the prefix, so "LZB 80
        /// 16 …" matches "LZB8016".
        /// </summary>
        private void SetLZBType(string data)
        {
            this.type = data;
            EBuLaTools.Utils.ExecuteThreadSafe(this, delegate()
            {
                // PZB mode is first reset and then set again only in the PZB branch. Any type
                // string other than PZB therefore re-shows the ZL/VMZ fields.
                SetPZBMode(false);
            });
            string u = data.Replace(" ", "");
            string kontrollbild = "Kontrollbild:";
            if (this.addData == BR145_146_LZB_ZugdateneingabeData.Pruefen)
            {
                kontrollbild = "Prüfbild:";
            }
            if (u.StartsWith("LZBETCS"))
            {
                this.b_TextLine.Value = kontrollbild+" LZB/ETCS";
                if (this.addData == BR145_146_LZB_ZugdateneingabeData.Pruefen)
                {
                    this.heading1.SetCenterText("LZB Funktionsprüfung");
                }
            }
            else if (u.StartsWith("LZB8016"))
            {
                this.b_TextLine.Value = kontrollbild+" LZB80/16";
                if (this.addData == BR145_146_LZB_ZugdateneingabeData.Pruefen)
                {
                    this.heading1.SetCenterText("LZB Funktionsprüfung");
                }
            }
            else if (u.StartsWith("PZB"))
            {
                this.b_TextLine.Value = kontrollbild+" PZB90";
                EBuLaTools.Utils.ExecuteThreadSafe(this, delegate()
                {
                    SetPZBMode(true);
                });
                if (this.addData == BR145_146_LZB_ZugdateneingabeData.Pruefen)
                {
                    this.heading1.SetCenterText("PZB Funktionsprüfung");
                }
            }
            else
            {
                this.b_TextLine.Value = kontrollbild;
            }
            // In self-test mode the suffix is appended to every variant, including the bare label.
            if(this.addData==BR145_146_LZB_ZugdateneingabeData.Pruefen)
            {
                this.b_TextLine.Value += ", Betriebsvorschrift, Baureihe";
            }

            // A lone "_" token stands for an empty field and is shown as blank.
            string[] tmp = data.Split(' ');
            for (int i = 0; i < tmp.Length; i++)
            {
                if (tmp[i] == "_")
                {
                    tmp[i] = "";
                }
            }
            
            this.b_LZB_BRA.Value = tmp[0];
            this.b_LZB_BRH1.Value = tmp[1];
            this.b_LZB_BRH2.Value = tmp[2];
            this.b_LZB_ZL1.Value = tmp[3];
            this.b_LZB_ZL2.Value = tmp[4];
            this.b_LZB_VMZ1.Value = tmp[5];
            this.b_LZB_VMZ2.Value = tmp[6];
        }

        /// <summary>
        /// Returns early when the mode is unchanged. It touches `Visible`, so callers run it on the
        /// UI thread. BRA and BRH fields stay visible in both modes.
        /// </summary>
        private void SetPZBMode(bool value)
        {
            if (value == this.pzbMode)
            {
                return;
            }

            this.b_E_ZL1.Visible = !value;
            this.b_E_ZL2.Visible = !value;
            this.b_E_VMZ1.Visible = !value;
            this.b_E_VMZ2.Visible = !value;
            this.pzbMode = value;
        }

        /// <summary>
        /// Expects "BRA BRH ZL VMZ status", with BRH, ZL and VMZ tokens of at least two characters
        /// each; "_" displays as a space. Example: "1 65 12 16 2" gives BRH 6/5, ZL 1/2, VMZ 1/6.
        /// Status 2 sets `wasGrunddaten`, so the text becomes "Zugdateneingabe - Grunddaten, Daten
        /// eingeben!" unless digits were already typed. Short tokens throw
        /// `IndexOutOfRangeException`.
        /// </summary>
        private void SetLZBDataBlock(string data)
        {
            if (data == "")
            {
                this.b_LZB_BRA.Value = this.b_LZB_BRH1.Value = this.b_LZB_BRH2.Value = "";
                this.b_LZB_ZL1.Value = "";
                this.b_LZB_ZL2.Value = "";
                this.b_LZB_VMZ1.Value = "";
                this.b_LZB_VMZ2.Value = "";
                return;
            }
            string[] tmp = data.Split(' ');
            this.b_LZB_BRA.Value = tmp[0].Replace("_", " ");
            this.b_LZB_BRH1.Value = "" + tmp[1][0].ToString().Replace("_", " ");
            this.b_LZB_BRH2.Value = "" + tmp[1][1].ToString().Replace("_", " ");

            // ZL and VMZ tokens are not read here, but a fifth status token is still required
            // below.
            if (pzbMode  && this.addData!=BR145_146_LZB_ZugdateneingabeData.Pruefen)
            {
                this.b_LZB_ZL1.Value = "";
                this.b_LZB_ZL2.Value = "";
                this.b_LZB_VMZ1.Value = "";
                this.b_LZB_VMZ2.Value = "";
            }
            else
            {
                this.b_LZB_ZL1.Value = "" + tmp[2][0].ToString().Replace("_", " ");
                this.b_LZB_ZL2.Value = "" + tmp[2][1].ToString().Replace("_", " ");
                this.b_LZB_VMZ1.Value = "" + tmp[3][0].ToString().Replace("_", " ");
                this.b_LZB_VMZ2.Value = "" + tmp[3][1].ToString().Replace("_", " ");
            }
            // A non-numeric status throws `FormatException`.
            int status = Int32.Parse(tmp[4]);
            switch (status)
            {
                case 0: //Benutzereingabe, noch nicht quittiert
                case 1: //Benutzereingabe, quittiert
                case 3: //Timeout
                    wasGrunddaten = false;
                    break;
                case 2: //Grunddaten
                    wasGrunddaten = true;
                    break;
                default:

                    break;
            }
            // Always overwrites the status line, so callers that want a different text must set it
            // afterwards.
            this.b_TextLine.Value = this.GetStateText(wasGrunddaten, changed);
        }

        /// <summary>
        /// Precedence: self-test text, then changed data, then Grunddaten, then the plain title.
        /// The parameters shadow the fields of the same name.
        /// </summary>
        private string GetStateText(bool wasGrunddaten, bool changed)
        {
            if (this.addData == BR145_146_LZB_ZugdateneingabeData.Pruefen)
            {
                return "Prüfbild: LZB80/16, Betriebsvorschrift, Baureihe";
            }
            if (changed)
            {
                return "Zugdateneingabe - Daten geändert, Vorgang beenden!";
            }
            else if (wasGrunddaten)
            {
                return "Zugdateneingabe - Grunddaten, Daten eingeben!";
            }
            else
            {
                return "Zugdateneingabe";
            }
        }

        /// <summary>
        /// Tokens 1 to 3 are integers split into hundreds and tens digits; the units digit is
        /// dropped. Example: 650 gives 650/100 = 6 and 65 − 60 = 5, so the fields read "6" and "5".
        /// A value of 1200 would give "12" and "0". Token 0 is copied as is, without the "_"
        /// replacement used for the upper row.
        /// </summary>
        private void SetLZBDataBlockEingabe(string data)
        {
            string[] tmp = data.Split(' ');
            this.b_E_BRA.Value = tmp[0];
            int tmpint1 = Int32.Parse(tmp[1]);
            int tmpInt2 = (int)((float)tmpint1 / 100);
            int tmpInt3 = (int)((float)tmpint1 / 10) - (tmpInt2 * 10);
            this.b_E_BRH1.Value = "" + tmpInt2;
            this.b_E_BRH2.Value = "" + tmpInt3;
            
            tmpint1 = Int32.Parse(tmp[2]);
            tmpInt2 = (int)((float)tmpint1 / 100);
            tmpInt3 = (int)((float)tmpint1 / 10) - (tmpInt2 * 10);
            this.b_E_ZL1.Value = "" + tmpInt2;
            this.b_E_ZL2.Value = "" + tmpInt3;
            
            tmpint1 = Int32.Parse(tmp[3]);
            tmpInt2 = (int)((float)tmpint1 / 100);
            tmpInt3 = (int)((float)tmpint1 / 10) - (tmpInt2 * 10);
            this.b_E_VMZ1.Value = "" + tmpInt2;
            this.b_E_VMZ2.Value = "" + tmpInt3;
        }

        /// <summary>
        /// In self-test mode only B0 and C (cancel), the pass-through keys and nothing else take
        /// effect.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B0:
                    if (addData == BR145_146_LZB_ZugdateneingabeData.Pruefen)
                    {
                        RequestData("cancel_train_control_self_test", "lzb_pzb");
                        FireRemoveControl();
                    }
                    else
                    {
                        // Outside self-test mode B0 is the digit 0.
                        this.SetValue(type);
                    }
                    break;
                case ButtonType.B1:
                case ButtonType.B2:
                case ButtonType.B3:
                case ButtonType.B4:
                case ButtonType.B5:
                case ButtonType.B6:
                case ButtonType.B7:
                case ButtonType.B8:
                case ButtonType.B9:
                    if (!(addData == BR145_146_LZB_ZugdateneingabeData.Pruefen))
                        this.SetValue(type);
                    break;
                // Up moves to the previous field and Down to the next; both go through
                // `SelectValueBevel`.
                case ButtonType.Up:
                    if (!(addData == BR145_146_LZB_ZugdateneingabeData.Pruefen))
                        this.SelectValueBevel(false);
                    break;
                case ButtonType.Down:
                    if (!(addData == BR145_146_LZB_ZugdateneingabeData.Pruefen))
                        this.SelectValueBevel(true);
                    break;
                // Either way the LZB is told to abort and the control removes itself.
                case ButtonType.C:
                    if (addData == BR145_146_LZB_ZugdateneingabeData.Pruefen)
                    {
                        this.RequestData("cancel_train_control_self_test", "lzb_pzb");
                        FireRemoveControl();
                    }
                    else
                    {
                        this.RequestData("cancel_data_input_process", "lzb_pzb");
                        FireRemoveControl();
                    }
                    break;
                // Sends only while the cover is hidden, that is, while the entry fields are shown.
                case ButtonType.E:
                    if (!(addData == BR145_146_LZB_ZugdateneingabeData.Pruefen) && !(this.P_Cover.Visible))
                        this.SendDataToLZB();
                    break;
                // These keys belong to the host, not to this screen.
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
                // The info module is chosen by the selected field. A ZL selection, or none, opens
                // nothing.
                case ButtonType.I:
                    if (!(addData == BR145_146_LZB_ZugdateneingabeData.Pruefen))
                    {
                        if (this.b_E_BRA.Selected)
                        {
                            FirePerformActionEvent("SHOW_INFO_MODULE_" +  typeof(BR145_146_InfotextZugdatenBRA),
                                false, this.pzbMode);
                        }
                        else if (this.b_E_BRH1.Selected || this.b_E_BRH2.Selected)
                        {
                            FirePerformActionEvent("SHOW_INFO_MODULE_" + typeof(BR145_146_InfotextZugdatenBRH),
                                false, this.lokdaten);
                        }
                        else if (this.b_E_VMZ1.Selected || this.b_E_VMZ2.Selected)
                        {
                            FirePerformActionEvent("SHOW_INFO_MODULE_" + typeof(BR145_146_InfotextZugdatenVMZ),
                                false);
                        }
                    }
                    break;
            }
        }

        #region Eingabe neue Werte

        // Eingabe des ausgewählten Wertes
        private void SetValue(ButtonType type)
        {
            // Takes the last character of the enum name as the digit, for example `B7` → "7",
            // writes it into the selected field and advances to the next one. With no selection
            // the key is ignored.
            ValueBevel c = GetSelectedControl();
            if (c != null)
            {
                string value = type.ToString();
                value = "" + value[value.Length - 1];
                c.Value = value;
                // From now on the status text asks to finish the entry.
                this.changed = true;
                SelectValueBevel(true);
            }
        }

        // Daten an die LZB schicken
        private void SendDataToLZB()
        {
            // Softkeys are cleared until the LZB replies with confirm, invalid or failed.
            rightSoftKeyButtons1.SetButtons(null, null, null, null);
            FireButtonChangedEvent();
            // Rebuilds the three-digit values by appending the units digit
            // `SetLZBDataBlockEingabe` dropped. Example: BRA "1", BRH 6/5, ZL 1/2, VMZ 1/6 gives
            // "1 650 120 160 " with a trailing space. Hidden ZL/VMZ fields in PZB mode still
            // contribute their current values.
            string data = this.b_E_BRA.Value + " " + this.b_E_BRH1.Value + this.b_E_BRH2.Value + "0 " + this.b_E_ZL1.Value + this.b_E_ZL2.Value + "0 " + this.b_E_VMZ1.Value + this.b_E_VMZ2.Value + "0 ";
            if (this.confirmNeeded)
                SendData("lzb_data_to_confirm_Wachsam", data, "lzb_pzb");
            else
                SendData("lzb_data_to_confirm", data, "lzb_pzb");
        }


        /// <summary>
        /// Returns one label tuple per keypad key, in the order 1–9 then 0; only the first item is
        /// used for the label. As a side effect it also sets the right-hand softkeys to match.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            List<Tuple<string, string, string>> list = new List<Tuple<string, string, string>>(10);
            if (addData == BR145_146_LZB_ZugdateneingabeData.Pruefen)
            {
                rightSoftKeyButtons1.SetButtons(new SoftKey() {Text = ""}, new SoftKey() {Text = ""}, new SoftKey() {Text = ""}, new SoftKey() {Text = "Grundbild"});
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                list.Add(new Tuple<string, string, string>("", "", ""));
                // In self-test mode only the tenth key is labelled, "G".
                list.Add(new Tuple<string, string, string>("G", "", ""));

            }
            else
            {
                // Without a selected field digits have no effect, so the keypad labels are
                // blanked.
                if (GetSelectedControl() == null)
                {
                    rightSoftKeyButtons1.SetButtons(new SoftKey() {Text = ""}, new SoftKey() {Text = ""}, new SoftKey() {Text = ""}, new SoftKey() {Text = "Grundbild"});
                    list.Add(new Tuple<string, string, string>("", "", ""));
                    list.Add(new Tuple<string, string, string>("", "", ""));
                    list.Add(new Tuple<string, string, string>("", "", ""));
                    list.Add(new Tuple<string, string, string>("", "", ""));
                    list.Add(new Tuple<string, string, string>("", "", ""));
                    list.Add(new Tuple<string, string, string>("", "", ""));
                    list.Add(new Tuple<string, string, string>("", "", ""));
                    list.Add(new Tuple<string, string, string>("", "", ""));
                    list.Add(new Tuple<string, string, string>("", "", ""));
                    list.Add(new Tuple<string, string, string>("", "", ""));
                }
                else
                {
                    rightSoftKeyButtons1.SetButtons(new SoftKey() {Text = "zurück"}, new SoftKey() {Text = "weiter"},
                        new SoftKey() {Text = "Daten\nüber-\ntragen"}, new SoftKey() {Text = "Grundbild"});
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
            }
            return list;
        }

        // Auswahl der Eingabefelder, next - vorwärts
        private void SelectValueBevel(bool next)
        {
            // Candidates are other `ValueBevel`s with a non-empty value and `Blinking` set; in
            // this layout only the seven entry fields blink, and their initial value " " counts as
            // non-empty. The first candidate on the correct side in X becomes the seed. Later
            // candidates replace it only if they are visible, in the same row and closer. Example:
            // from BRH2 (X 165) going forward, ZL1 (249) wins over ZL2 (285) and VMZ (370, 406).
            ValueBevel actBevel = GetSelectedControl();
            ValueBevel nextBevel = null;

            // With no selection Down does nothing, while Up re-enters input at the last field:
            // BRH2 in PZB mode, otherwise VMZ2.
            if (actBevel == null)
            {
                if (next)
                {
                    return;
                }
                if (pzbMode)
                {
                    this.b_E_BRH2.Selected = true;
                }
                else
                {
                    this.b_E_VMZ2.Selected = true;
                }
                completed = false;
                FireButtonChangedEvent();
                return;
            }

            foreach (Control c in this.Controls)
            {
                if (c is ValueBevel && c != actBevel)
                {
                    ValueBevel tmpBevel = (ValueBevel) c;
                    if ((tmpBevel.Value != null && tmpBevel.Value != "" && tmpBevel.Blinking))
                    {
                        if (nextBevel == null)
                        {
                            if (next && tmpBevel.Location.X > actBevel.Location.X ||
                                !next && tmpBevel.Location.X < actBevel.Location.X)
                            {
                                nextBevel = tmpBevel;
                                continue;
                            }
                        }
                        if (next && tmpBevel.Visible && actBevel.Location.Y == tmpBevel.Location.Y &&
                            tmpBevel.Location.X > actBevel.Location.X && tmpBevel.Location.X < nextBevel.Location.X)
                        {
                            nextBevel = tmpBevel;
                            continue;
                        }
                        if (!next && tmpBevel.Visible && actBevel.Location.Y == tmpBevel.Location.Y &&
                            tmpBevel.Location.X < actBevel.Location.X && tmpBevel.Location.X > nextBevel.Location.X)
                        {
                            nextBevel = tmpBevel;
                        }
                        
                    }

                }
            }

            // The status text is refreshed on every move, so a first digit switches it to the
            // "Daten geändert" text.
            this.b_TextLine.Value = GetStateText(wasGrunddaten, changed);
            if (nextBevel != null && nextBevel.Visible)
            {
                if (nextBevel.Value == null || nextBevel.Value == "")
                {
                    if (next)
                    {
                        rightSoftKeyButtons1.SetButtons(new SoftKey() {Text = "zurück"}, new SoftKey() {Text = ""},
                            new SoftKey() {Text = "Daten\nüber-\ntragen", IsBlinking = true},
                            new SoftKey() {Text = "Grundbild"});
                        actBevel.Selected = false;
                        this.completed = true;
                    }
                    return;
                }
                completed = false;
                actBevel.Selected = false;
                nextBevel.Selected = true;
                FireButtonChangedEvent();
                
                // On BRA there is no previous field, so "zurück" is blanked and the send key stops
                // blinking.
                if (this.b_E_BRA.Selected)
                {
                    rightSoftKeyButtons1.SetButtons(new SoftKey() {Text = ""}, new SoftKey() {Text = "weiter"},
                        new SoftKey() {Text = "Daten\nüber-\ntragen", IsBlinking = false},
                        new SoftKey() {Text = "Grundbild"});
                }
            }
            else if (next)
            {
                rightSoftKeyButtons1.SetButtons(new SoftKey() {Text = "zurück"}, new SoftKey() {Text = ""},
                    new SoftKey() {Text = "Daten\nüber-\ntragen", IsBlinking = true}, new SoftKey() {Text = "Grundbild"});
                actBevel.Selected = false;
                this.completed = true;
            }

        }

        // Eingabefenster, welches gerade fokussiert wird.
        private ValueBevel GetSelectedControl()
        {
            // Returns the first selected `ValueBevel` in `Controls` order, or null when none is
            // selected, as after `SetEingabeFeldVisible(false)`.
            ValueBevel c = null;
            foreach (Control b in this.Controls)
            {
                if (b is ValueBevel)
                {
                    ValueBevel tmpBevel = (ValueBevel) b;
                    if (tmpBevel.Selected)
                    {
                        c = tmpBevel;
                        break;
                    }
                }
            }
            return c;
        }


        #endregion
    }
}
