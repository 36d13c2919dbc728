/*
 * Shows a four-digit entry screen that switches a lock state kept by the "zsg" source. Digit keys
 * write into whichever of vb_DSK1 to vb_DSK4 is selected. Selection moves forward and back by
 * building a control name from vb_DSK1's name, with its last character dropped, plus a number. E
 * with 1-2-3-4 entered sends the inverted lock state and returns to the previous control. Incoming
 * packages update the lock flag, the caption, the soft key labels and the heading clock; the
 * constructor subscribes and sends requests, and Dispose unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRAVIO.MVB;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class BR145_146_DSK : GALRAVIO_EControl
    {
        /// <summary>
        /// Mirrors the lock state last reported by "zsg" in new_dsk_state and stays false until
        /// that reply arrives; it picks the third soft key label, and its inverse is what a correct
        /// E entry sends.
        /// </summary>
        private bool gesperrt = false;
        /// <summary>
        /// Set by the first digit entry and not cleared anywhere in this class, so once a digit has
        /// been typed the Down key no longer moves the selection.
        /// </summary>
        private bool changed = false;
        /// <summary>
        /// Static, so its value is seen by every instance; it must be set before construction to
        /// turn off the heading's two-line date/time.
        /// </summary>
        public static bool ET42X_HEADER = false;

        public BR145_146_DSK()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The event handler is attached before the time and lock state requests go out, so replies
        /// raised through MVBEvent reach m_mvb_MVBEvent.
        /// </summary>
        public BR145_146_DSK(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, System.Drawing.Color GALRAVIO_BLUE, System.Drawing.Color GALRAVIO_ORANGE)
            : base(mvb, localstate)
        {
            InitializeComponent();

            ce = mvb;
            ce.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
            if (ET42X_HEADER)
                this.heading1.TwoLineDateTime = false;

            RequestZSGData("REQUEST_VIRTUAL_TIME");
            // These labels assume the unlocked state; a locked reply in new_dsk_state replaces the
            // third label.
            this.rightSoftKeyButtons1.SetButtons(new SoftKey () { Text = "zurück" },
                                                                                        new SoftKey() { Text = "weiter"},
                                                                                        new SoftKey() { Text = "sperren" }
                                                                                        ,new SoftKey() { Text = "Grundbild" });

            this.heading1.SetCenterText("Kurzzeitspeicher");            
            GetDSKGesperrtState();
        }

        /// <summary>
        /// libererated all resources used by this control
        /// </summary>
        public override void Dispose()
        {
            // Removing a fresh delegate works because delegate removal matches on target and
            // method; nulling ce makes a second Dispose skip this block.
            if (ce != null)
            {
                ce.MVBEvent -= new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }
            base.Dispose();
        }
     
        //Event Daten empfangen
        private void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {
            if (package.Source == "zsg")
            {
                switch (package.ID)
                {
                    case "new_dsk_state":
                        // Data is cast directly to bool. Locked swaps both the third soft key and
                        // the caption; unlocked resets only the caption.
                        gesperrt = (bool)package.Data;
                        if (gesperrt)
                        {
                            rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "zurück" }, new SoftKey() { Text = "weiter" }, new SoftKey() { Text = "ent-\nsperren" }, new SoftKey() { Text = "Grundbild" });
                            valueBevel1.Value = "Entsperren und Freigeben des";
                        }
                        else
                            valueBevel1.Value = "Sperren und Sichern des";
                        break;
                }

            }
            else if (package.Target == "broadcast")
            {
                switch (package.ID)
                {
                    // Broadcast time packages drive the heading clock, formatted with the current
                    // culture's short date and long time.
                    case "virtual_time":
                        DateTime x = (DateTime)package.Data;
                        this.heading1.SetDateTime(x.ToShortDateString(), x.ToLongTimeString());
                        break;
                }
            }
        }

        public override bool ShowStatusLine
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Ten entries, one per digit key 1 to 9 and 0, each with empty second and third texts.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            return new List<Tuple<string, string, string>>(10)
            {
                new Tuple<string, string, string>("1", "",""),
                new Tuple<string, string, string>("2", "",""),
                new Tuple<string, string, string>("3", "",""),
                new Tuple<string, string, string>("4", "",""),
                new Tuple<string, string, string>("5", "",""),
                new Tuple<string, string, string>("6", "",""),
                new Tuple<string, string, string>("7", "",""),
                new Tuple<string, string, string>("8", "",""),
                new Tuple<string, string, string>("9", "",""),
                new Tuple<string, string, string>("0", "",""),
            };
        }

        /// <summary>
        /// Digits pass their own value to UpdateData; negative codes stand for keys: -1 for E, -2
        /// for Down, -3 for Up.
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
                    if (!changed)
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
            }
        }

        /// <summary>
        /// update the selected input value
        /// 
        /// </summary>
        /// <param name="button">new button value</param>
        private void UpdateData(int button)
        {
            // Example: with vb_DSK1 selected and key 7, vb_DSK1 becomes "7", the other three are
            // blanked, and the selection moves on to vb_DSK2. Typing into vb_DSK1 clears the rest
            // so each code starts fresh.
            var c = GetSelectedControl();

            //update value if new value
            if (button > -1 && c != null)
            {
                changed = true;

                c.Value = button.ToString();
                if (c.Name == vb_DSK1.Name)
                    vb_DSK2.Value = vb_DSK3.Value = vb_DSK4.Value = "";
            }

            // Only -3 moves back; every other code, digits and -2 included, moves forward, and -1
            // is passed on as isE.
            if (button == -3)
            {
                SelectPrevValueBevel();
                return;
            }
            SelectNextValueBevel(button == -1);
           
        }

        /// <summary>
        /// Select the next valuebevel after the given 
        /// (this maybe start the move of the current selection
        /// </summary>
        /// <param name="isE">press by key E</param>
        private void SelectNextValueBevel(bool isE)
        {

            var c = GetSelectedControl();
            if (isE)
            {
                // Only the exact sequence 1, 2, 3, 4 switches the state; any other code on E only
                // raises FireButtonChangedEvent. The new state is sent, not stored, so gesperrt
                // changes only when "zsg" answers.
                if (vb_DSK1.Value == "1" && vb_DSK2.Value == "2" && vb_DSK3.Value == "3" && vb_DSK4.Value == "4")
                {
                    SetDSKGesperrtState(!gesperrt);
                    FireReturnToLastControl();
                }

            }
            else
            {
                // The prefix is vb_DSK1's name minus its last character, and the number is what
                // remains of the selected name. Example: vb_DSK3 gives 3 + 1 = 4, so vb_DSK4 is
                // selected. From vb_DSK4 the result is 5, so nothing stays selected and the third
                // soft key blinks.
                if (c != null && c.Name.Contains(vb_DSK1.Name.Substring(0, vb_DSK1.Name.Length - 1)))
                {
                    int nr = int.Parse(c.Name.Replace(vb_DSK1.Name.Substring(0, vb_DSK1.Name.Length - 1),"")) + 1;
                    c.Selected = false;
                    if (nr < 5)
                    {
                        ((ValueBevel)this.Controls.Find(vb_DSK1.Name.Substring(0, vb_DSK1.Name.Length - 1) + nr, false)[0]).Selected = true;
                    }
                    else
                    {
                        if (gesperrt)
                            rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "zurück" }, new SoftKey() { Text = "weiter" }, new SoftKey() { Text = "ent-\nsperren", IsBlinking = true }, new SoftKey() { Text = "Grundbild" });
                        else
                            rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "zurück" }, new SoftKey() { Text = "weiter" }, new SoftKey() { Text = "sperren", IsBlinking = true }, new SoftKey() { Text = "Grundbild" });
                    }
                }
            }
            FireButtonChangedEvent();
        }


        /// <summary>
        /// Select the  valuebevel before the current
        /// (this maybe start the move of the current selection
        /// </summary>
        private void SelectPrevValueBevel()
        {
            // A blinking third key marks the state after vb_DSK4. Going back restores the steady
            // labels and reselects vb_DSK4; otherwise nr > 0 keeps vb_DSK1 as the lower bound, and
            // there the selection stays put.
            if (rightSoftKeyButtons1.E.IsBlinking)
            {
                if (gesperrt)
                    rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "zurück" }, new SoftKey() { Text = "weiter" }, new SoftKey() { Text = "ent-\nsperren"}, new SoftKey() { Text = "Grundbild" });
                else
                    rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "zurück" }, new SoftKey() { Text = "weiter" }, new SoftKey() { Text = "sperren" }, new SoftKey() { Text = "Grundbild" });
                vb_DSK4.Selected = true;
            }
            else
            {
                var c = GetSelectedControl();
                if (c != null && c.Name.Contains(vb_DSK1.Name.Substring(0, vb_DSK1.Name.Length - 1)))
                {
                    int nr = int.Parse(c.Name.Replace(vb_DSK1.Name.Substring(0, vb_DSK1.Name.Length - 1), "")) - 1;
                    if (nr > 0)
                    {
                        c.Selected = false;
                        ((ValueBevel)this.Controls.Find(vb_DSK1.Name.Substring(0, vb_DSK1.Name.Length - 1) + nr, false)[0]).Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// find the selected control
        /// </summary>
        /// <returns>selected control</returns>
        private ValueBevel GetSelectedControl()
        {
            // Walks Controls in the order they were added and returns the first selected
            // ValueBevel. It returns null when none is selected, as after stepping past vb_DSK4,
            // which makes digit entry a no-op.
            ValueBevel select = null;
            foreach (Control c in this.Controls)
            {
                if (c is ValueBevel)
                {
                    ValueBevel vb = (ValueBevel)c;
                    if (vb.Selected)
                    {
                        select = vb;
                        break;
                    }
                }
            }
            return select;
        }

        /// <summary>
        /// set the lock state for the DSK
        /// </summary>
        /// <param name="newState">new lock/unlock state</param>
        private void SetDSKGesperrtState(bool newState)
        {
            // Sends only the request to "zsg"; gesperrt and the labels follow when the
            // new_dsk_state reply arrives.
            SendData("set_new_dsk_state", newState, "zsg");
        }

        /// <summary>
        /// request the lock state for the DSK
        /// </summary>
        private void GetDSKGesperrtState()
        {
            // The reply is handled by the new_dsk_state case of m_mvb_MVBEvent.
            RequestData("REQUEST_DSK_STATE", "zsg");
        }
    }
}
