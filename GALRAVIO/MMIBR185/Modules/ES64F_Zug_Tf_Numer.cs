/*
 * Implements a keypad entry screen for a six-digit train number and a six-digit driver number,
 * each shown as a row of single-digit cells of which one at a time is marked Selected.
 * Button_Pressed turns digit, E, Up and Down keys into UpdateData calls. UpdateData writes the
 * digit into the selected cell, then SelectNextValueBevel or SelectPrevValueBevel moves the
 * selection by parsing the cell number out of the control name. Stepping past the sixth cell
 * leaves no cell selected and makes the E softkey blink. E commits the active row at any time, and
 * so does a further digit once E blinks. The constructor's type argument decides whether one row
 * or both are shown; in the combined mode, committing the train number moves input on to the
 * driver row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.MVB;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class ES64F_Zug_Tf_Numer : GALRAVIO_EControl
    {
        /// <summary>
        /// Set once a digit has been written, and cleared only when the combined mode passes from
        /// the train row to the driver row. While it is set, Down is ignored, so Down can step
        /// through cells only before anything has been typed.
        /// </summary>
        private bool changed = false;

        /// <summary>
        /// Fixed at construction; decides which rows are visible and whether committing the train
        /// number ends the screen or moves input to the driver row.
        /// </summary>
        private ES64F_Zug_Tf_NummerType type;

        /// <summary>
        /// Builds only the designer layout; this constructor subscribes to no bus events and sets
        /// up no soft keys or heading text.
        /// </summary>
        public ES64F_Zug_Tf_Numer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to the combined mode, in which both rows are shown and edited one after the
        /// other.
        /// </summary>
        public ES64F_Zug_Tf_Numer(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, ES64F_Zug_Tf_NummerType.Zug_Tf_Nummer)
        { }

        public ES64F_Zug_Tf_Numer(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, ES64F_Zug_Tf_NummerType type)
            : base(mvb, localstate)
        {
            InitializeComponent();

            this.type = type;

            ce = mvb;
            // The handler only updates the heading clock; Dispose detaches it again.
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            RequestZSGData("REQUEST_VIRTUAL_TIME");

            // These soft keys and this heading suit the combined mode and the train row, whose
            // first cell the designer marks Selected; the type-specific branches below replace
            // them.
            rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true }, new SoftKey() { IsArrow = true }, new SoftKey() { Text = "Zug-Nr.\nüber-\nnehmen" }, new SoftKey() { Text = "Grundbild" });

            heading1.SetCenterText("Zug/Tf-Nr. Eingabe");

            // The stored train number is copied one character per cell, and the marker "<INIT>"
            // means no number is stored yet. Characters past the sixth find no cell, because Find
            // returns an empty array, so they are skipped. A shorter number leaves the remaining
            // cells at their designer value "0".
            if (localstate.Zugnummer != "<INIT>")
            {
                int i = 1;
                foreach (char c in localstate.Zugnummer.ToCharArray())
                {
                    Control[] control = Controls.Find("vb_Zugnr" + i, false);
                    if (control.Length == 1)
                    {
                        ((ValueBevel)control[0]).Value = c.ToString();
                    }
                    i++;
                }
            }

            // Train-only mode hides the driver row together with its label and frame; the
            // selection stays on vb_Zugnr1.
            if (type == ES64F_Zug_Tf_NummerType.ZugNummer)
            {
                heading1.SetCenterText("Zug-Nr. Eingabe");
                rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true }, new SoftKey() { IsArrow = true }, new SoftKey() { Text = "Zug-Nr.\nüber-\nnehmen" }, new SoftKey() { Text = "Grundbild" });
                valueBevel2.Visible = false;
                bevel2.Visible = false;
                vb_Tfnr1.Visible =
                    vb_Tfnr2.Visible =
                    vb_Tfnr3.Visible =
                    vb_Tfnr4.Visible =
                    vb_Tfnr5.Visible =
                    vb_Tfnr6.Visible = false;
            }
            else if (type == ES64F_Zug_Tf_NummerType.TfNummer)
            {
                // Driver-only mode: the designer marks vb_Zugnr1 as Selected, so the selection
                // must move to vb_Tfnr1 here. Otherwise GetSelectedControl would return a hidden
                // train cell and digits would land in the hidden row.
                heading1.SetCenterText("Tf-Nr. Eingabe");
                rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true }, new SoftKey() { IsArrow = true }, new SoftKey() { Text = "Tf-Nr.\nüber-\nnehmen" }, new SoftKey() { Text = "Grundbild" });

                (((ValueBevel)this.Controls.Find("vb_Zugnr1", false)[0])).Selected = false;
                (((ValueBevel)this.Controls.Find("vb_Tfnr1", false)[0])).Selected = true;

                valueBevel1.Visible = false;
                bevel1.Visible = false;
                vb_Zugnr1.Visible =
                    vb_Zugnr2.Visible =
                    vb_Zugnr3.Visible =
                    vb_Zugnr4.Visible =
                    vb_Zugnr5.Visible =
                    vb_Zugnr6.Visible = false;
            }
        }

        public override void Dispose()
        {
            if (ce != null)
            {
                // A new delegate for the same method on the same instance compares equal to the
                // subscribed one, so -= removes it. Without this, the bus would keep this control
                // reachable and keep calling into it after disposal.
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }

            base.Dispose();
        }

        private void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {
            // Only broadcast packages with ID virtual_time are handled. Their Data is cast to
            // DateTime, so a payload of any other type under that ID throws InvalidCastException.
            if (package.Target == "broadcast" && package.ID == "virtual_time")
            {
                DateTime time = (DateTime)package.Data;
                heading1.SetDateTime(time.ToShortDateString(), time.ToLongTimeString());
            }
        }

        public override bool ShowStatusLine { get { return true; } }

        /// <summary>
        /// Gibt die Textdaten der Knöpfe zurück als Tuple<Beschriftung, Unten, Bedeutung>
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Labels for the ten digit keys in keypad order, 1 to 9 then 0, with the second and
            // third parts left empty.
            return new List<Tuple<string, string, string>>()
            {
                new Tuple<string, string, string>("1", "", ""),
                new Tuple<string, string, string>("2", "", ""),
                new Tuple<string, string, string>("3", "", ""),
                new Tuple<string, string, string>("4", "", ""),
                new Tuple<string, string, string>("5", "", ""),
                new Tuple<string, string, string>("6", "", ""),
                new Tuple<string, string, string>("7", "", ""),
                new Tuple<string, string, string>("8", "", ""),
                new Tuple<string, string, string>("9", "", ""),
                new Tuple<string, string, string>("0", "", ""),
            };
        }

        /// <summary>
        /// Digits pass their own value to UpdateData, while E, Down and Up pass -1, -2 and -3.
        /// UpdateData writes a cell only for values of zero or more, so the negative codes only
        /// choose the navigation.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B1: UpdateData(1); break;
                case ButtonType.B2: UpdateData(2); break;
                case ButtonType.B3: UpdateData(3); break;
                case ButtonType.B4: UpdateData(4); break;
                case ButtonType.B5: UpdateData(5); break;
                case ButtonType.B6: UpdateData(6); break;
                case ButtonType.B7: UpdateData(7); break;
                case ButtonType.B8: UpdateData(8); break;
                case ButtonType.B9: UpdateData(9); break;
                case ButtonType.B0: UpdateData(0); break;
                case ButtonType.E: UpdateData(-1); break;
                case ButtonType.Down: if (!changed) UpdateData(-2); break;
                case ButtonType.Up: UpdateData(-3); break; // Achtung! Wird als -3 gebraucht, damit es nicht mit "entfernen" kollidiert
                case ButtonType.C: FireRemoveControl(); break;
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
            }
        }

        /// <summary>
        /// Example: with vb_Zugnr1 selected and the cells holding "123456", pressing 4 blanks the
        /// whole row to " ", writes "4" into cell 1 and selects vb_Zugnr2. So typing always starts
        /// a fresh number from its first cell, and unfilled cells stay blank until AlignZugnummer
        /// pads them.
        /// </summary>
        private void UpdateData(int button)
        {
            ValueBevel control = GetSelectedControl();

            // With no cell selected, which is the case after the sixth cell, the digit is dropped.
            // Navigation below still runs, and it commits the row while E blinks.
            if (button > -1 && control != null)
            {
                changed = true;

                if (control.Name == "vb_Zugnr1")
                    ClearZugnummer();

                if (control.Name == "vb_Tfnr1")
                    ClearTfnummer();

                control.Value = "" + button;
            }

            if (button == -3)
                SelectPrevValueBevel();
            else
                SelectNextValueBevel(button == -1);
        }

        private void SelectNextValueBevel(bool isE)
        {
            ValueBevel control = GetSelectedControl();

            // The row is committed either on E at any cell, or on any forward step once stepping
            // past the sixth cell has made E blink. The label of E tells which row is active: it
            // contains "Zug" for the train row and "Tf" after the switch.
            if (isE || rightSoftKeyButtons1.E.IsBlinking)
            {
                if (rightSoftKeyButtons1.E.Text.Contains("Zug"))
                {
                    AlignZugnummer();
                    SetZugnummer();
                    // In the combined mode, input continues at the first driver cell with E
                    // relabelled and no longer blinking, and changed is cleared so Down steps work
                    // again. In the other modes the screen returns to the previous control.
                    if (type == ES64F_Zug_Tf_NummerType.Zug_Tf_Nummer)
                    {
                        if (control != null)
                            control.Selected = false;

                        ((ValueBevel)this.Controls.Find("vb_Tfnr1", false)[0]).Selected = true;

                        rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true }, new SoftKey() { IsArrow = true }, new SoftKey() { Text = "Tf-Nr.\nüber-\nnehmen" }, new SoftKey() { Text = "Grundbild" });

                        changed = false;
                    }
                    else
                    {
                        FireReturnToLastControl();
                    }
                }
                else
                {
                    // SetTfNummer may send nothing if the row still holds only asterisks, but the
                    // screen is left in either case.
                    SetTfNummer();
                    FireReturnToLastControl();
                }
            }
            else
            {
                if (control != null && control.Name.Contains("vb_Zugnr"))
                {
                    // The cell number is parsed from the control name, so the six cells must keep
                    // names ending in 1 to 6. Example: from vb_Zugnr6, i becomes 7, so no cell is
                    // selected and E starts blinking.
                    int i = int.Parse(control.Name.Replace("vb_Zugnr", "")) + 1;

                    control.Selected = false;

                    if (i < 7)
                        ((ValueBevel)this.Controls.Find("vb_Zugnr" + i, false)[0]).Selected = true;
                    else
                        rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true }, new SoftKey() { IsArrow = true }, new SoftKey() { Text = "Zug-Nr.\nüber-\nnehmen", IsBlinking = true }, new SoftKey() { Text = "Grundbild" });
                }
                else if (control != null && control.Name.Contains("vb_Tfnr"))
                {
                    int i = int.Parse(control.Name.Replace("vb_Tfnr", "")) + 1;

                    control.Selected = false;

                    if (i < 7)
                        ((ValueBevel)this.Controls.Find("vb_Tfnr" + i, false)[0]).Selected = true;
                    else
                        rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true }, new SoftKey() { IsArrow = true }, new SoftKey() { Text = "Tf-Nr.\nüber-\nnehmen", IsBlinking = true }, new SoftKey() { Text = "Grundbild" });
                }
            }

            FireButtonChangedEvent();
        }

        private void SelectPrevValueBevel()
        {
            ValueBevel control = GetSelectedControl();

            // While E blinks no cell is selected, so Up reselects the sixth cell of the active row
            // and restores E to its non-blinking label.
            if (rightSoftKeyButtons1.E.IsBlinking)
            {
                if (rightSoftKeyButtons1.E.Text.Contains("Zug"))
                {
                    if (control != null)
                        control.Selected = false;

                    ((ValueBevel)this.Controls.Find("vb_Zugnr6", false)[0]).Selected = true;

                    rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true }, new SoftKey() { IsArrow = true }, new SoftKey() { Text = "Zug-Nr.\nüber-\nnehmen" }, new SoftKey() { Text = "Grundbild" });
                }
                else
                {
                    if (control != null)
                        control.Selected = false;
                    ((ValueBevel)this.Controls.Find("vb_Tfnr6", false)[0]).Selected = true;

                    rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true }, new SoftKey() { IsArrow = true }, new SoftKey() { Text = "Tf-Nr.\nüber-\nnehmen" }, new SoftKey() { Text = "Grundbild" });
                }
            }
            else
            {
                if (control != null && control.Name.Contains("vb_Zugnr"))
                {
                    int i = int.Parse(control.Name.Replace("vb_Zugnr", "")) - 1;

                    control.Selected = false;

                    // Up on the first cell keeps that cell selected.
                    if (i > 0)
                        ((ValueBevel)this.Controls.Find("vb_Zugnr" + i, false)[0]).Selected = true;
                    else
                        ((ValueBevel)this.Controls.Find("vb_Zugnr1", false)[0]).Selected = true;
                }
                else if (control != null && control.Name.Contains("vb_Tfnr"))
                {
                    int i = int.Parse(control.Name.Replace("vb_Tfnr", "")) - 1;

                    control.Selected = false;

                    if (i > 0)
                        ((ValueBevel)this.Controls.Find("vb_Tfnr" + i, false)[0]).Selected = true;
                    else
                        ((ValueBevel)this.Controls.Find("vb_Tfnr" + 1, false)[0]).Selected = true;
                }
            }

            FireButtonChangedEvent();
        }

        /// <summary>
        /// Returns the first selected ValueBevel in Controls order, or null. The two label bevels
        /// are also ValueBevels but stay unselected, so this finds the digit cell that the
        /// navigation keeps selected.
        /// </summary>
        private ValueBevel GetSelectedControl()
        {
            ValueBevel control = null;

            foreach (Control c in Controls)
            {
                if (c is ValueBevel)
                {
                    ValueBevel v = (ValueBevel)c;

                    if (v.Selected)
                    {
                        control = v;
                        break;
                    }
                }
            }
            return control;
        }

        private void ClearZugnummer()
        {
            vb_Zugnr1.Value = vb_Zugnr2.Value = vb_Zugnr3.Value = vb_Zugnr4.Value = vb_Zugnr5.Value = vb_Zugnr6.Value = " ";
        }

        private void ClearTfnummer()
        {
            vb_Tfnr1.Value = vb_Tfnr2.Value = vb_Tfnr3.Value = vb_Tfnr4.Value = vb_Tfnr5.Value = vb_Tfnr6.Value = " ";
        }

        /// <summary>
        /// Right-aligns the entered digits and pads the left with "0". The first loop sets j to the
        /// position of the last non-blank cell, looking past trailing blanks only. The second loop
        /// shifts every cell right by 6 - j, walking down from cell 6 so each source cell is read
        /// before it is overwritten. Example: "12    " gives j = 2 and a shift of 4, so the result
        /// is "000012". An all-blank row gives "000000", and a full row stays unchanged.
        /// </summary>
        private void AlignZugnummer()
        {
            int j = 6;

            for (int i = 6; i > 0; i--)
            {
                if (((ValueBevel)this.Controls.Find("vb_Zugnr" + i, false)[0]).Value == " ")
                    j = i - 1;
                else
                    break;
            }
            for (int i = 6; i > 0; i--)
            {
                if (i <= 6 - j)
                {
                    ((ValueBevel)this.Controls.Find("vb_Zugnr" + i, false)[0]).Value = "" + 0;
                }
                else
                {
                    ((ValueBevel)this.Controls.Find("vb_Zugnr" + i, false)[0]).Value = ((ValueBevel)this.Controls.Find("vb_Zugnr" + (i - (6 - j)), false)[0]).Value;
                }
            }
        }

        private void SetZugnummer()
        {
            // The stored and sent number is the plain concatenation of the six cells after
            // alignment, for example "000012".
            string number = vb_Zugnr1.Value + vb_Zugnr2.Value + vb_Zugnr3.Value + vb_Zugnr4.Value + vb_Zugnr5.Value + vb_Zugnr6.Value;
            m_localstate.Zugnummer = number;
            SendData("set_new_train_number", number, "zsg");
        }

        private void SetTfNummer()
        {
            string number = vb_Tfnr1.Value + vb_Tfnr2.Value + vb_Tfnr3.Value + vb_Tfnr4.Value + vb_Tfnr5.Value + vb_Tfnr6.Value;

            // A row still holding only the designer's "*" placeholders counts as not entered and
            // is not sent. Any other row is sent unaligned, with unfilled cells as blanks.
            if (String.IsNullOrEmpty(number.Replace("*", "")))
                return;

            SendData("set_new_driver_number", number, "zsg");
        }
    }
}
