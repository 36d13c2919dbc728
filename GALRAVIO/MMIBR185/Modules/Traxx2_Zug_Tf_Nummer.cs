/*
 * Provides an input screen for a six-digit train number and a six-digit driver number, entered
 * with the hardware digit keys. The constructor subscribes to MVB packages so the heading can show
 * the virtual time, sets up the soft keys, copies a stored train number into the train row and,
 * depending on the mask type, hides one row. Button_Pressed sends digits and arrow keys to
 * UpdateData, which writes into the selected ValueBevel and then moves the selection with
 * SelectNextValueBevel or SelectPrevValueBevel. The current position exists only as the Selected
 * flag of one box. Once the position moves past box 6, the blinking E soft key marks a pending
 * confirmation. Confirming right-aligns or collects the digits and passes them to SendData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.MVB;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class Traxx2_Zug_Tf_Nummer : GALRAVIO_EControl
    {

        /// <summary>
        /// Set to true by the first digit typed. While it is true, Down is ignored. It is reset
        /// only after the train number is accepted in the combined mask.
        /// </summary>
        bool changed = false;
        /// <summary>
        /// Decides which rows are visible and whether accepting the train number moves on to the
        /// driver row or leaves the screen.
        /// </summary>
        Traxx2_Zug_Tf_NummerType type;

        /// <summary>
        /// Konstruktor für den Designer
        /// </summary>
        public Traxx2_Zug_Tf_Nummer()
        {
            // Used only at design time: no MVB subscription, no soft keys and no prefilling happen
            // here.
            InitializeComponent();
        }

        /// <summary>
        /// Beispiel Konstruktor für die Nummern-Eingabe.
        /// </summary>
        /// <param name="mvb">der MVB Handler</param>
        /// <param name="GALRAVIO_BLUE">das Blau Milan XI</param>
        /// <param name="GALRAVIO_ORANGE">das Orange des Milan XI</param>
        public Traxx2_Zug_Tf_Nummer(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, System.Drawing.Color GALRAVIO_BLUE, System.Drawing.Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, Traxx2_Zug_Tf_NummerType.Zug_Tf_Nummer)
        {
        }

        /// <summary>
        /// Konstruktor für Zug-/Tf-Nr. Eingabe
        /// </summary>
        /// <param name="mvb">der MVB Handler</param>
        /// <param name="GALRAVIO_BLUE">das Blau Milan XI</param>
        /// <param name="GALRAVIO_ORANGE">das Orange Milan XI</param>
        /// <param name="type">Der Typ der Eingabe-Maske</param>
        public Traxx2_Zug_Tf_Nummer(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, System.Drawing.Color GALRAVIO_BLUE, System.Drawing.Color GALRAVIO_ORANGE, Traxx2_Zug_Tf_NummerType type)
            : base(mvb, localstate)
        {
            // Must run first, because every step below uses heading1, rightSoftKeyButtons1 or
            // Controls.Find, which need the designer-created controls.
            InitializeComponent();
            this.type = type;
            
            // 1. MVB Subscriben
            ce = mvb;
            // Dispose unsubscribes through ce, so ce must hold the same MVB instance the handler
            // was added to.
            ce.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            // 2. Die besonderen Daten (abhängig von den Geräteanbindungen) nachfordern
            RequestZSGData("REQUEST_VIRTUAL_TIME");

            // 3. die RightSofkey Buttons definieren für den jeweiligen Screen
            rightSoftKeyButtons1.SetButtons(
                new SoftKey() { IsArrow = true },
                new SoftKey() { IsArrow = true },
                new SoftKey() { Text = "Zug-Nr.\nüber-\nnehmen" },
                new SoftKey() { Text = "Grundbild"});

            // Default heading for the combined mask; the two single-number types overwrite it
            // below.
            heading1.SetCenterText("Zug/Tf-Nr. Eingabe");

            // "<INIT>" means no train number has been stored yet, so the designer defaults of "0"
            // stay in place.
            if (localstate.Zugnummer != "<INIT>")
            {
                int index = 1;
                // Characters fill vb_Zugnr1, vb_Zugnr2 and so on in order. For example, "004711"
                // gives box 1 "0" and box 6 "1". A seventh character finds no control and is
                // dropped. A shorter string leaves the remaining boxes at "0".
                foreach (char c in localstate.Zugnummer.ToCharArray())
                {
                    Control[] controls = this.Controls.Find(String.Format("vb_Zugnr{0}",index), false);
                    // Searches only direct children. A missing name gives an empty array and the
                    // character is skipped instead of throwing.
                    if (controls.Length == 1)
                    {
                        ((ValueBevel)controls[0]).Value = c.ToString();
                    }
                    index++;
                }
            }

            // Train-only mask: the whole driver row, including its frame and caption, is hidden.
            if (type == Traxx2_Zug_Tf_NummerType.ZugNummer)
            {
                this.heading1.SetCenterText("Zug-Nr. Eingabe");
                rightSoftKeyButtons1.SetButtons(
                    new SoftKey() { IsArrow = true },
                    new SoftKey() { IsArrow = true },
                    new SoftKey() { Text = "Zug-Nr.\nüber-\nnehmen" },
                    new SoftKey() { Text = "Grundbild" });
                this.valueBevel2.Visible = false;
                this.bevel2.Visible = false;
                this.vb_Tfnr1.Visible = this.vb_Tfnr2.Visible = this.vb_Tfnr3.Visible = this.vb_Tfnr4.Visible = this.vb_Tfnr5.Visible = this.vb_Tfnr6.Visible = false;
            }
            else if (type == Traxx2_Zug_Tf_NummerType.TfNummer)
            {
                // Driver-only mask: heading and confirm key text switch to the driver number. The
                // E text no longer contains "Zug", which later routes confirmation to SetTfNummer.
                this.heading1.SetCenterText("Tf-Nr. Eingabe");
                rightSoftKeyButtons1.SetButtons(
                    new SoftKey() { IsArrow = true },
                    new SoftKey() { IsArrow = true },
                    new SoftKey() { Text = "Tf-Nr.\nüber-\nnehmen" },
                    new SoftKey() { Text = "Grundbild" });
                // The designer marks vb_Zugnr1 as selected. It has to be cleared, because
                // GetSelectedControl returns the first selected box, and digits would otherwise go
                // into the hidden train row.
                this.vb_Zugnr1.Selected = false;
                this.vb_Tfnr1.Selected = true;
                this.valueBevel1.Visible = false;
                this.bevel1.Visible = false;
                this.vb_Zugnr1.Visible = this.vb_Zugnr2.Visible = this.vb_Zugnr3.Visible = this.vb_Zugnr4.Visible = this.vb_Zugnr5.Visible = this.vb_Zugnr6.Visible = false;
            }
            
        }

        /// <summary>
        /// Wird vom GALRAVIO Manager aufgerufen, zum Speicher freigeben 
        /// </summary>
        public override void Dispose()
        {
            // Removing the handler stops the MVB from calling into a disposed control. Setting ce
            // to null makes a second Dispose call skip this block.
            if (ce != null)
            {
                ce.MVBEvent -= m_mvb_MVBEvent;
                ce = null;
            }

            base.Dispose();
        }

        //---------- MVB Empfang ----------------------------------------------

        private void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {
            // Only the broadcast virtual_time package is handled. Its Data is cast to DateTime, so
            // any other payload type would throw here.
            if (package.Target == "broadcast" && package.ID == "virtual_time")
            {
                DateTime zsgTime = ((DateTime)package.Data);
                heading1.SetDateTime(zsgTime.ToLongDateString(), zsgTime.ToLongTimeString());
            }
        }

        //---------- GALRAVIO_EControl ------------------------------

        public override bool ShowStatusLine
        {
            get { return false; }
        }

        /// <summary>
        /// Die Softkey-Texte für abweichende Benennungen anzeigen.
        /// </summary>
        /// <returns>Liste von Alternativen Softkey Beschriffungen</returns>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Labels the ten digit keys 1 to 9 and then 0; the two further strings of each entry
            // are left empty.
            List<Tuple<string, string, string>> softkeys = new List<Tuple<string, string, string>>(10);

            softkeys.Add(new Tuple<string, string, string>("1", "", ""));
            softkeys.Add(new Tuple<string, string, string>("2", "", ""));
            softkeys.Add(new Tuple<string, string, string>("3", "", ""));
            softkeys.Add(new Tuple<string, string, string>("4", "", ""));
            softkeys.Add(new Tuple<string, string, string>("5", "", ""));
            softkeys.Add(new Tuple<string, string, string>("6", "", ""));
            softkeys.Add(new Tuple<string, string, string>("7", "", ""));
            softkeys.Add(new Tuple<string, string, string>("8", "", ""));
            softkeys.Add(new Tuple<string, string, string>("9", "", ""));
            softkeys.Add(new Tuple<string, string, string>("0", "", ""));

            return softkeys;
        }

        /// <summary>
        /// Digit keys pass their value to UpdateData. E passes -1 (confirm), Down passes -2 (step
        /// forward) and Up passes -3 (step back). C closes the screen, the listed keys are
        /// forwarded, and all other keys are ignored.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {

            switch (type)
            {
                case ButtonType.B1:
                    UpdateData(1);
                    break;
                case ButtonType.B2:
                    UpdateData(2);
                    break;
                case ButtonType.B3:
                    UpdateData(3);
                    break;
                case ButtonType.B4:
                    UpdateData(4);
                    break;
                case ButtonType.B5:
                    UpdateData(5);
                    break;
                case ButtonType.B6:
                    UpdateData(6);
                    break;
                case ButtonType.B7:
                    UpdateData(7);
                    break;
                case ButtonType.B8:
                    UpdateData(8);
                    break;
                case ButtonType.B9:
                    UpdateData(9);
                    break;
                case ButtonType.B0:
                    UpdateData(0);
                    break;
                case ButtonType.E:
                    UpdateData(-1);
                    break;
                case ButtonType.Down:
                    // Down works only before any digit has been typed, because changed stays true
                    // until the train number is accepted in the combined mask.
                    if (changed)
                        break;
                    UpdateData(-2);
                    break;
                case ButtonType.Up:
                    UpdateData(-3);
                    break;
                case ButtonType.C:
                    FireRemoveControl();
                    break;
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Negative codes never write a value; they only navigate. Typing into box 1 of a row first
        /// blanks the whole row to spaces, so every new entry starts fresh. Those spaces are what
        /// AlignZugnummer uses to find unfilled boxes. Code -3 steps back. Every other code steps
        /// forward, and only -1 forces confirmation.
        /// </summary>
        private void UpdateData(int button)
        {
            ValueBevel vb = GetSelectedControl();
            if(button > -1 && vb != null)
            {
                changed = true;
                if(vb.Name == "vb_Zugnr1")
                    ClearZugnummer();
                if (vb.Name == "vb_Tfnr1")
                    ClearTfnummer();
                vb.Value = button.ToString();
            }

            if(button == -3)
                SelectPrevValueBevel();
            else
                SelectNextValueBevel(button == -1);
        }

        /// <summary>
        /// Confirms when E was pressed or when the E soft key is already blinking. Once the
        /// position has moved past box 6, no box is selected, so a digit typed then writes nothing
        /// and confirms. The "Zug" text of the E key tells the train row from the driver row.
        /// </summary>
        private void SelectNextValueBevel(bool isE)
        {
            ValueBevel vb = GetSelectedControl();
            if (isE || rightSoftKeyButtons1.E.IsBlinking)
            {
                if (rightSoftKeyButtons1.E.Text.Contains("Zug"))
                {
                    AlignZugnummer();
                    SetZugnummer();
                    // In the combined mask, accepting the train number moves the selection to
                    // vb_Tfnr1, stops the blinking and clears changed so Down works again.
                    if (type == Traxx2_Zug_Tf_NummerType.Zug_Tf_Nummer)
                    {
                        if (vb != null)
                            vb.Selected = false;
                        ((ValueBevel)this.Controls.Find("vb_Tfnr1", false)[0]).Selected = true;
                        rightSoftKeyButtons1.SetButtons(
                                        new SoftKey() { IsArrow = true },
                                        new SoftKey() { IsArrow = true },
                                        new SoftKey() { Text = "Tf-Nr.\nüber-\nnehmen" },
                                        new SoftKey() { Text = "Grundbild" });
                        changed = false;
                    }
                    else
                        FireReturnToLastControl();
                }
                else
                {
                    // If the driver number is empty or still all "*", SetTfNummer sends nothing,
                    // but the screen is left in either case.
                    SetTfNummer();
                    FireReturnToLastControl();
                }
                
            }
            else if(vb != null && vb.Name.Contains("vb_Zugnr"))
            {
                // The next index comes from the name suffix, for example vb_Zugnr3 to 4. From box
                // 6 it becomes 7. No box is then selected, and the confirm soft key starts
                // blinking instead.
                int nextndx = Int32.Parse(vb.Name.Replace("vb_Zugnr", "")) + 1;
                vb.Selected = false;
                if (nextndx < 7)
                {
                    ((ValueBevel)this.Controls.Find("vb_Zugnr" + nextndx, false)[0]).Selected = true;
                }
                else
                {
                    this.rightSoftKeyButtons1.SetButtons(
                        new SoftKey() { IsArrow = true },
                        new SoftKey() { IsArrow = true },
                        new SoftKey() { Text = "Zug-Nr.\nüber-\nnehmen", IsBlinking = true },
                        new SoftKey() { Text = "Grundbild" });
                }
            }
            else if(vb != null && vb.Name.Contains("vb_Tfnr"))
            {
                int nextndx = Int32.Parse(vb.Name.Replace("vb_Tfnr", "")) + 1;
                vb.Selected = false;
                if (nextndx < 7)
                {
                    ((ValueBevel)this.Controls.Find("vb_Tfnr" + nextndx, false)[0]).Selected = true;
                }
                else
                {
                    this.rightSoftKeyButtons1.SetButtons(
                        new SoftKey() { IsArrow = true },
                        new SoftKey() { IsArrow = true },
                        new SoftKey() { Text = "Tf-Nr.\nüber-\nnehmen", IsBlinking = true },
                        new SoftKey() { Text = "Grundbild" });
                }
            }
            // Raised after every move, including confirmations, so the surrounding display can
            // refresh the buttons.
            FireButtonChangedEvent();
        }

        /// <summary>
        /// If the confirm key is blinking, stepping back reselects box 6 of that row and stops the
        /// blinking. Otherwise the selection moves one box left and stays on box 1 when it is
        /// already there, because index 0 falls back to box 1.
        /// </summary>
        private void SelectPrevValueBevel()
        {
            ValueBevel vb = GetSelectedControl();
            if (rightSoftKeyButtons1.E.IsBlinking)
            {
                if (rightSoftKeyButtons1.E.Text.Contains("Zug"))
                {
                    if (vb != null)
                        vb.Selected = false;
                    ((ValueBevel)this.Controls.Find("vb_Zugnr6", false)[0]).Selected = true;
                    rightSoftKeyButtons1.SetButtons(
                        new SoftKey() { IsArrow = true },
                        new SoftKey() { IsArrow = true },
                        new SoftKey() { Text = "Zug-Nr.\nüber-\nnehmen" },
                        new SoftKey() { Text = "Grundbild" });
                }
                else
                {
                    if(vb != null)
                        vb.Selected = false;
                    ((ValueBevel)this.Controls.Find("vb_Tfnr6", false)[0]).Selected = true;
                    this.rightSoftKeyButtons1.SetButtons(
                        new SoftKey() { IsArrow = true },
                        new SoftKey() { IsArrow = true },
                        new SoftKey() { Text = "Tf-Nr.\nüber-\nnehmen" },
                        new SoftKey() { Text = "Grundbild" });
                }
            }
            else if (vb != null && vb.Name.Contains("vb_Zugnr"))
            {
                int nextndx = Int32.Parse(vb.Name.Replace("vb_Zugnr", "")) - 1;
                vb.Selected = false;
                if (nextndx > 0)
                {
                    ((ValueBevel)this.Controls.Find("vb_Zugnr" + nextndx, false)[0]).Selected = true;
                }
                else
                {
                    ((ValueBevel)this.Controls.Find("vb_Zugnr1", false)[0]).Selected = true;
                }
            }
            else if (vb != null && vb.Name.Contains("vb_Tfnr"))
            {
                int nextndx = Int32.Parse(vb.Name.Replace("vb_Tfnr", "")) - 1;
                vb.Selected = false;
                if (nextndx > 0)
                {
                    ((ValueBevel)this.Controls.Find("vb_Tfnr" + nextndx, false)[0]).Selected = true;
                }
                else
                {
                    ((ValueBevel)this.Controls.Find("vb_Tfnr" + 1, false)[0]).Selected = true;
                }
            }
            FireButtonChangedEvent();
        }


        /// <summary>
        /// Walks Controls in order and returns the first ValueBevel with Selected set, or null when
        /// none is selected. The caption bevels are ValueBevels too, but are never selected.
        /// </summary>
        private ValueBevel GetSelectedControl()
        {
            ValueBevel selected = null;
            foreach (Control c in this.Controls)
            {
                if (c is ValueBevel)
                {
                    ValueBevel vb = (ValueBevel)c;
                    if (vb.Selected)
                    {
                        selected = vb;
                        break;
                    }
                }
            }
            return selected;
        }

        /// <summary>
        /// A single space marks an unfilled box. AlignZugnummer compares against exactly " ".
        /// </summary>
        private void ClearZugnummer()
        {
            vb_Zugnr1.Value = vb_Zugnr2.Value = vb_Zugnr3.Value = vb_Zugnr4.Value = vb_Zugnr5.Value = vb_Zugnr6.Value = " ";
        }
        private void ClearTfnummer()
        {
            vb_Tfnr1.Value = vb_Tfnr2.Value = vb_Tfnr3.Value = vb_Tfnr4.Value = vb_Tfnr5.Value = vb_Tfnr6.Value = " ";
        }

        /// <summary>
        /// Right-aligns the typed train digits and pads the left with "0". isEmpty ends as the
        /// index of the last non-blank box. For example, with "4","2" followed by four blanks,
        /// isEmpty is 2, the shift is 4, box 6 takes box 2 and box 5 takes box 1, and boxes 1 to 4
        /// become "0", giving "000042". All blanks give "000000".
        /// </summary>
        private void AlignZugnummer()
        {
            int isEmpty = 6;
            for (int i = 6; i > 0; i--)
            {
                string v = ((ValueBevel)this.Controls.Find("vb_Zugnr" + i, false)[0]).Value;
                if (v != " ")
                    break;
                else
                    isEmpty = i-1;
            }
            
            // Runs from box 6 downwards, so each source box (i minus the shift, always lower) is
            // read before its own iteration overwrites it.
            for (int i = 6; i > 0; i--)
            {
                ValueBevel vb = ((ValueBevel)this.Controls.Find("vb_Zugnr" + i, false)[0]);
                if (i <= (6 - isEmpty))
                {
                    vb.Value = (0).ToString();
                    continue;
                }
                vb.Value = ((ValueBevel)this.Controls.Find("vb_Zugnr" + (i-(6-isEmpty)), false)[0]).Value;
            }
        }

        /// <summary>
        /// Storing the number in m_localstate lets a later instance of this screen prefill the
        /// train row from it through the constructor.
        /// </summary>
        private void SetZugnummer()
        {
            string zugNummer = vb_Zugnr1.Value + vb_Zugnr2.Value + vb_Zugnr3.Value + vb_Zugnr4.Value + vb_Zugnr5.Value + vb_Zugnr6.Value;
            m_localstate.Zugnummer = zugNummer;
            this.SendData("set_new_train_number", zugNummer, "zsg");
        }

        /// <summary>
        /// Only blanks from ClearTfnummer remain in the string; the "*" check covers only the
        /// untouched designer default.
        /// </summary>
        private void SetTfNummer()
        {
            string tfNummer = vb_Tfnr1.Value + vb_Tfnr2.Value + vb_Tfnr3.Value + vb_Tfnr4.Value + vb_Tfnr5.Value + vb_Tfnr6.Value;
            if (String.IsNullOrEmpty(tfNummer.Replace("*", "")))
                return;
            this.SendData("set_new_driver_number", tfNummer, "zsg");
        }
    }

}
