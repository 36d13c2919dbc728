/*
 * Presents a four-digit entry screen for the train mass. On construction it asks the zsg source
 * for the current mass, shows the reply in the fields vb_Gew1 to vb_Gew4, and lets the number keys
 * overwrite those fields. Button_Pressed turns keys into codes for UpdateData: 0 to 9 for digits,
 * -1 for E, -2 for Down and -3 for Up. UpdateData writes the selected field, then moves the
 * selection through SelectNextValueBevel or SelectPrevValueBevel. The current position lives only
 * in each ValueBevel's Selected flag, which GetSelectedControl searches for again on every step.
 * On E the digits are right-aligned, combined into one integer and sent to zsg, and the screen
 * asks to switch to the Traxx2_LZB_Zugdaten module.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using GALRAVIO.MVB;

namespace GALRAVIO.MMIBR185.Modules {
    public partial class Traxx2_Zuggewicht : GALRAVIO_EControl {
        /// <summary>
        /// Holds the last mass either received from zsg or built from the fields on E.
        /// </summary>
        private int mass = 0;
        /// <summary>
        /// Set by the first digit typed; until then Down may step through the fields without
        /// changing them, afterwards Down is ignored.
        /// </summary>
        private bool changed;

        /// <summary>
        /// Only builds the controls; unlike the other constructor it neither subscribes to MVB
        /// events nor requests any data.
        /// </summary>
        public Traxx2_Zuggewicht() {
            InitializeComponent();
        }

        public Traxx2_Zuggewicht(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate) {
            this.InitializeComponent();
            this.ce = mvb;
            this.ce.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(this.m_mvb_MVBEvent);
            // The heading's date and time are later filled by m_mvb_MVBEvent from broadcast
            // packets with ID virtual_time.
            this.RequestZSGData("REQUEST_VIRTUAL_TIME");
            this.rightSoftKeyButtons1.SetButtons(new SoftKey { IsArrow = true }, new SoftKey { IsArrow = true }, new SoftKey { Text = "Gewicht\nüber-\nnehmen" }, new SoftKey { Text = "Grundbild" });
            this.heading1.SetCenterText("Eingabe des Zuggewichts");
            this.GetGewicht();
        }

        public override void Dispose() {
            if (this.ce != null) {
                // Detaching the handler stops the MVB from calling into this disposed control;
                // nulling ce makes a repeated Dispose skip this block.
                this.ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                this.ce = null;
            }
            base.Dispose();
        }

        void m_mvb_MVBEvent(MVBPackage package) {
            if (package.Source == "zsg" && package.ID == "new_train_mass") {
                // The payload is expected as the mass in decimal text, since it is cast to string
                // and parsed.
                this.mass = int.Parse((string)package.Data);
                char[] chars = this.mass.ToString().PadLeft(4, '0').ToCharArray();
                // Writes the received mass right-aligned into the four digit fields, so vb_Gew4
                // always gets the units digit. For 725 the chars are "0725": i=4 takes chars[3]
                // '5', i=3 takes '2', i=2 takes '7', and vb_Gew1 gets '0'.
                for (int i = 4; i > 4 - chars.Length; i--)
                    ((ValueBevel)(this.Controls.Find("vb_Gew" + i, false)[0])).Value = chars[chars.Length - 4 + i - 1].ToString();
            }
            // Casts Data to DateTime, so any virtual_time broadcast must carry a DateTime or the
            // cast throws.
            if (package.Target == "broadcast" && package.ID == "virtual_time") {
                var time = (DateTime)package.Data;
                heading1.SetDateTime(time.ToLongDateString(), time.ToLongTimeString());
            }
        }

        public override bool ShowStatusLine {
            get {
                return false;
            }
        }

        /// <summary>
        /// Supplies ten entries labelled 1 to 9 and 0, in that order, with both other strings
        /// empty.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText() {
            return new List<Tuple<string, string, string>>() { new Tuple<string, string, string>("1", "", ""), new Tuple<string, string, string>("2", "", ""), new Tuple<string, string, string>("3", "", ""), new Tuple<string, string, string>("4", "", ""), new Tuple<string, string, string>("5", "", ""), new Tuple<string, string, string>("6", "", ""), new Tuple<string, string, string>("7", "", ""), new Tuple<string, string, string>("8", "", ""), new Tuple<string, string, string>("9", "", ""), new Tuple<string, string, string>("0", "", "") };
        }

        public override void Button_Pressed(ButtonType type) {
            switch (type) {
                case ButtonType.B1:
                    this.UpdateData(1);
                    break;
                case ButtonType.B2:
                    this.UpdateData(2);
                    break;
                case ButtonType.B3:
                    this.UpdateData(3);
                    break;
                case ButtonType.B4:
                    this.UpdateData(4);
                    break;
                case ButtonType.B5:
                    this.UpdateData(5);
                    break;
                case ButtonType.B6:
                    this.UpdateData(6);
                    break;
                case ButtonType.B7:
                    this.UpdateData(7);
                    break;
                case ButtonType.B8:
                    this.UpdateData(8);
                    break;
                case ButtonType.B9:
                    this.UpdateData(9);
                    break;
                case ButtonType.B0:
                    this.UpdateData(0);
                    break;
                case ButtonType.E:
                    this.UpdateData(-1);
                    break;
                case ButtonType.Down:
                    // Down passes -2, which writes nothing and only advances the selection.
                    if (!this.changed)
                        this.UpdateData(-2);
                    break;
                case ButtonType.Up:
                    this.UpdateData(-3);
                    break;
                case ButtonType.C:
                    this.FireRemoveControl();
                    break;
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    // These keys are not handled here but are passed on unchanged through
                    // FireFireButtonEvent.
                    this.FireFireButtonEvent(type);
                    break;
                // These keys are deliberately swallowed with no effect on this screen.
                case ButtonType.Left:
                case ButtonType.Right:
                case ButtonType.Dot:
                case ButtonType.SW:
                case ButtonType.I:
                    break;
            }
            return;
        }

        private void UpdateData(int button) {
            ValueBevel actualValueBevel = this.GetSelectedControl();
            // Only codes 0 to 9 write a field; -1, -2 and -3 only move the selection, and nothing
            // is written when no field is selected.
            if (button > -1 && actualValueBevel != null) {
                this.changed = true;
                actualValueBevel.Value = button + "";
                // Typing into vb_Gew1 starts a new number, so the other three fields are emptied;
                // AlignGewicht later right-aligns whatever digits were typed.
                if (actualValueBevel.Name == "vb_Gew1")
                    this.vb_Gew4.Value = this.vb_Gew3.Value = this.vb_Gew2.Value = "";
            }
            // Every code except Up moves forward, so a digit both writes its field and advances to
            // the next one.
            if (button == -3)
                this.SelectPrevValueBevel();
            else
                this.SelectNextValueBevel(button == -1);
        }

        private void SelectNextValueBevel(bool isE) {
            ValueBevel actualValueBevel = this.GetSelectedControl();
            if (isE) {
                if (this.vb_Gew1.Value != " " && this.vb_Gew2.Value != " " && this.vb_Gew3.Value != " " && this.vb_Gew4.Value != " ") {
                    // Must run before the parse below, because it fills empty fields with digits
                    // or zeros and int.Parse of an empty string would throw.
                    this.AlignGewicht();
                    // For fields "0", "7", "2", "5" this gives 0*1000 + 7*100 + 2*10 + 5 = 725.
                    this.mass = int.Parse(this.vb_Gew1.Value) * 1000 + int.Parse(this.vb_Gew2.Value) * 100 + int.Parse(this.vb_Gew3.Value) * 10 + int.Parse(this.vb_Gew4.Value);
                    SetGewicht(this.mass);
                    this.FirePerformActionEvent("SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_LZB_Zugdaten", true);
                }
            } else if (actualValueBevel != null && actualValueBevel.Name.Contains("vb_Gew")) {
                // The field number comes from the name, so vb_Gew2 gives i = 3.
                int i = int.Parse(actualValueBevel.Name.Replace("vb_Gew", "")) + 1;
                actualValueBevel.Selected = false;
                // Past vb_Gew4 (i = 5) no field stays selected and the third softkey blinks, which
                // SelectPrevValueBevel reads back as E.IsBlinking.
                if (i < 5)
                    ((ValueBevel)(this.Controls.Find("vb_Gew" + (i), false)[0])).Selected = true;
                else
                    this.rightSoftKeyButtons1.SetButtons(new SoftKey { IsArrow = true }, new SoftKey { IsArrow = true }, new SoftKey { Text = "Gewicht\nüber-\nnehmen", IsBlinking = true }, new SoftKey { Text = "Grundbild" });
            }
            // Raised after every forward step and after E, whether or not anything changed.
            this.FireButtonChangedEvent();
        }

        private void SelectPrevValueBevel() {
            // A blinking third softkey means the selection has left vb_Gew4; Up stops the blinking
            // and selects vb_Gew4 again.
            if (this.rightSoftKeyButtons1.E.IsBlinking) {
                this.rightSoftKeyButtons1.SetButtons(new SoftKey { IsArrow = true }, new SoftKey { IsArrow = true }, new SoftKey { Text = "Gewicht\nüber-\nnehmen" }, new SoftKey { Text = "Grundbild" });
                this.vb_Gew4.Selected = true;
            } else {
                ValueBevel actualValueBevel = this.GetSelectedControl();
                if (actualValueBevel != null && actualValueBevel.Name.Contains("vb_Gew")) {
                    int i = int.Parse(actualValueBevel.Name.Replace("vb_Gew", "")) - 1;
                    // At vb_Gew1 i becomes 0, so the selection stays where it is.
                    if (i > 0) {
                        actualValueBevel.Selected = false;
                        ((ValueBevel)(this.Controls.Find("vb_Gew" + (i), false)[0])).Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first ValueBevel in Controls whose Selected is true, or null; valueBevel1
        /// and valueBevel2 are ValueBevels too but start unselected.
        /// </summary>
        private ValueBevel GetSelectedControl() {
            ValueBevel selectedControl = null;
            foreach (Control control in this.Controls)
                if (control is ValueBevel) {
                    ValueBevel selControl = (ValueBevel)control;
                    if (selControl.Selected) {
                        selectedControl = selControl;
                        break;
                    }
                }
            return selectedControl;
        }

        /// <summary>
        /// Shifts the leading typed digits to the right and pads them with zeros. Example: vb_Gew1
        /// "7", vb_Gew2 "2" and the rest empty give diff = 2, so vb_Gew4 takes vb_Gew2, vb_Gew3
        /// takes vb_Gew1, and the others become "0", giving "0072". Walking from 4 down reads each
        /// source before it is overwritten.
        /// </summary>
        private void AlignGewicht() {
            int diff = 4;
            for (int i = 4; i > 0; i--)
                if (((ValueBevel)(this.Controls.Find("vb_Gew" + i, false)[0])).Value == "")
                    diff = i - 1;
                else
                    break;

            // With all fields empty diff is 0, so every field becomes "0".
            for (int i = 4; i > 0; i--) {
                if (i <= 4 - diff)
                    ((ValueBevel)(this.Controls.Find("vb_Gew" + i, false)[0])).Value = 0 + "";
                else
                    ((ValueBevel)(this.Controls.Find("vb_Gew" + i, false)[0])).Value = ((ValueBevel)(this.Controls.Find("vb_Gew" + (i - (4 - diff)), false)[0])).Value;
            }
        }

        private void SetGewicht(int mass) {
            // Sends the mass to zsg as decimal text.
            this.SendData("SET_NEW_TRAIN_MASS", mass.ToString(), "zsg");
        }

        private void GetGewicht() {
            // A later zsg packet with ID new_train_mass is written into the fields by
            // m_mvb_MVBEvent.
            this.RequestData("REQUEST_TRAIN_MASS", "zsg");
        }
    }
}
