/*
 * Shows and edits train parameters on a Traxx2 screen: train type P or G, brake type S or K, a
 * four-digit train weight, and read-only three-digit BRH, ZL and VMZ values. The constructor
 * subscribes to MVB events and sends data requests, and the replies arrive in m_mvb_MVBEvent,
 * which fills the heading clock, the weight digits and the three digit groups. Key presses go
 * through Button_Pressed: the arrow keys move the selection along the chain P/G, BRT, ZG1 to ZG4,
 * digit keys write into the selected field through SetValue, and E right-aligns the weight, sends
 * it to zsg and closes the screen. The Selected flag on the ValueBevel controls is the only
 * selection state; GetSelectedControl reads it, and GetSoftkeyText derives the key labels from it.
 */
using Microsoft.Win32;
using GALRAVIO.MVB;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class Traxx2E_ZugParameter : GALRAVIO_EControl
    {
        /// <summary>
        /// The colours passed in by the caller are stored here.
        /// </summary>
        Color galravio_blue;
        Color galravio_orange;

        /// <summary>
        /// Set to true by SetValue whenever a key press writes a value into a field.
        /// </summary>
        bool changed = false;
        /// <summary>
        /// Holds the last train mass received from zsg in m_mvb_MVBEvent.
        /// </summary>
        int mass = 0;

        /// <summary>
        /// The event subscription made here is removed again in Dispose, so the MVB object does not
        /// keep calling into a disposed screen.
        /// </summary>
        public Traxx2E_ZugParameter(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate)
        {
            // Creates the controls before anything touches them; the designer leaves vb_E_P_G_Zug
            // as the initially selected field.
            InitializeComponent();

            galravio_blue = GALRAVIO_BLUE;
            galravio_orange = GALRAVIO_ORANGE;

            ce = mvb;
            ce.MVBEvent += new global::GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            // These four soft keys are the non-blinking default set, which SelectValueBevel
            // restores on each move while a field is selected.
            rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true },
                new SoftKey() { IsArrow = true },
                new SoftKey() { Text = "Daten\nüber-\ntragen" },
                new SoftKey() { Text = "Grundbild" });

            heading1.SetCenterText("Zug-Parameter Einstellung");
            // Sends the train control data request to the etcs target, using a source name that
            // differs from this type's name.
            MVBPackage pkt = new MVBPackage();
            pkt.ID = "request_traincontrol_data";
            pkt.Target = "etcs";
            pkt.Source = "Traxx2E_Zugdatenuebersicht";
            ce.TransferPackage(pkt);

            // Applies the stored brightness to every ValueBevel at once, through the override
            // below.
            SetBrightness(m_localstate.Brightness);
            // The replies to these requests come back as MVB events: virtual_time as a broadcast,
            // new_train_mass from zsg, and lzb_data_block from lzb_pzb.
            RequestZSGData("REQUEST_VIRTUAL_TIME");

            RequestZSGData("REQUEST_TRAIN_MASS");

            RequestData("request_lzb_data_block", "lzb_pzb");

            // Replaces the designer text " P" with the train type held in the local state, written
            // without the leading space.
            if (localstate.cargoTrain)
                vb_E_P_G_Zug.Value = "G";
            else
                vb_E_P_G_Zug.Value = "P";
        }

        /// <summary>
        /// Unsubscribes before the base class is disposed. Setting ce to null makes a second call
        /// skip the unsubscribe step.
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
        /// Handles incoming MVB packages. The branches are checked in order, so a package targeted
        /// at broadcast is handled only by the first branch, whatever its source.
        /// </summary>
        void m_mvb_MVBEvent(MVBPackage package)
        {
            if (package.Target == "broadcast")
            {
                if (package.ID == "virtual_time")
                {
                    // The broadcast payload is expected to be a DateTime; the cast throws on any
                    // other type.
                    DateTime dt = (DateTime)package.Data;
                    heading1.SetDateTime(dt.ToLongDateString(), dt.ToLongTimeString());
                }
            }
            else if (package.Source == "zsg")
            {
                if (package.ID == "new_train_mass")
                {
                    // The mass arrives as a string, and int.Parse throws if it is not an integer.
                    mass = int.Parse((string)package.Data);
                    char[] ch = mass.ToString().ToCharArray();
                    // Writes the digits right-aligned, starting at ZG4 and moving left. For mass
                    // 850, ch is "850": i=4 takes ch[2] '0', i=3 takes ch[1] '5', i=2 takes ch[0]
                    // '8', and the loop stops before ZG1, which keeps its previous value.
                    for (int i = 4; i > 4 - ch.Length; i--)
                    {
                        // Looks up the field by name among the direct children only (the false
                        // argument), so the designer names vb_E_ZG1 to vb_E_ZG4 must stay as they
                        // are.
                        ValueBevel vb = (ValueBevel)Controls.Find("vb_E_ZG" + i, false)[0];
                        vb.Value = ch[ch.Length - 4 + i - 1] + "";
                    }
                }
            }
            else if (package.Target == this.GetType().ToString() && package.Source == "lzb_pzb")
            {
                // The ID is lower-cased before the comparison, so the match ignores case.
                switch (package.ID.ToLower())
                {
                    case "lzb_data_block":
                        SetLZBDataBlockEingabe((string)package.Data);
                        break;
                }
            }
        }

        /// <summary>
        /// Reads space-separated fields: str[1] goes to BRH, str[2] to ZL and str[3] to VMZ, and
        /// str[0] is ignored. Each number is split into hundreds, tens and units. For 125, zahl1 =
        /// (int)1.25 = 1, zahl2 = (int)12.5 - 10 = 2, and zahl3 = 125 - 100 - 20 = 5.
        /// </summary>
        private void SetLZBDataBlockEingabe(string data)
        {
            string[] str = data.Split(' ');
            int tmp = int.Parse(str[1]);
            int zahl1 = (int)(tmp / 100f);
            int zahl2 = (int)(tmp / 10f) - zahl1 * 10;
            int zahl3 = tmp - zahl1 * 100 - zahl2 * 10;
            vb_E_BRH1.Value = zahl1 + "";
            vb_E_BRH2.Value = zahl2 + "";
            vb_E_BRH3.Value = zahl3 + "";

            // Uses the same digit split as the BRH value above.
            tmp = int.Parse(str[2]);
            zahl1 = (int)(tmp / 100f);
            zahl2 = (int)(tmp / 10f) - zahl1 * 10;
            zahl3 = tmp - zahl1 * 100 - zahl2 * 10;
            vb_E_ZL1.Value = zahl1 + "";
            vb_E_ZL2.Value = zahl2 + "";
            vb_E_ZL3.Value = zahl3 + "";

            tmp = int.Parse(str[3]);
            zahl1 = (int)(tmp / 100f);
            zahl2 = (int)(tmp / 10f) - zahl1 * 10;
            zahl3 = tmp - zahl1 * 100 - zahl2 * 10;
            vb_E_VMZ1.Value = zahl1 + "";
            vb_E_VMZ2.Value = zahl2 + "";
            vb_E_VMZ3.Value = zahl3 + "";
        }

        /// <summary>
        /// Dispatches hardware keys. Up moves to the previous field and Down to the next, and both
        /// pass isArrowButton = true so that navigation cannot move into an empty weight digit.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.Up:
                    SelectValueBevel(false, true);
                    break;
                case ButtonType.Down:
                    SelectValueBevel(true, true);
                    break;
                case ButtonType.C:
                    FireRemoveControl();
                    break;
                case ButtonType.E:
                    // The weight must be compressed before it is parsed, because after compression
                    // all four fields hold digits whenever ZG2, ZG3 or ZG4 was the first empty
                    // field. For ZG1..ZG4 = 0, 0, 8, 5, the sum is 0*1000 + 0*100 + 8*10 + 5 = 85.
                    CompressZuggewichtDaten();
                    SetGewicht((int.Parse(vb_E_ZG1.Value) * 1000) + (int.Parse(vb_E_ZG2.Value) * 100)
                        + (int.Parse(vb_E_ZG3.Value) * 10) + int.Parse(vb_E_ZG4.Value));
                    FireRemoveControl();
                    break;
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
                    SetValue(type);
                    break;
                // These keys are not handled by this screen and are passed on through the event.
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
        /// Writes the pressed key into the selected field, then advances with isArrowButton =
        /// false, so that entry can move on into empty weight digits.
        /// </summary>
        private void SetValue(ButtonType type)
        {
            ValueBevel vb = GetSelectedControl();
            if (vb == null)
                return;

            // For the type and brake fields only key 1 and key 2 count. Any other key returns
            // without setting changed and without moving the selection.
            if (vb == vb_E_P_G_Zug)
            {
                switch (type)
                {
                    case ButtonType.B1:
                        vb.Value = "G";
                        break;
                    case ButtonType.B2:
                        vb.Value = "P";
                        break;
                    default:
                        return;
                }
                changed = true;
                SelectValueBevel(true, false);
                return;
            }

            if (vb == vb_E_BRT)
            {
                switch (type)
                {
                    case ButtonType.B1:
                        vb.Value = "S";
                        break;
                    case ButtonType.B2:
                        vb.Value = "K";
                        break;
                    default:
                        return;
                }
                changed = true;
                SelectValueBevel(true, false);
                return;
            }

            // Typing into the first weight digit starts a new number, so the three digits to its
            // right are cleared. CompressZuggewichtDaten later uses those empty fields to find out
            // how many digits were typed.
            if (vb == vb_E_ZG1)
            {
                vb_E_ZG2.Value = "";
                vb_E_ZG3.Value = "";
                vb_E_ZG4.Value = "";
            }

            // Takes the last character of the enum name, so for example B7 becomes "7". This
            // relies on the digit enum names ending in their digit.
            string s = type + "";
            s = s[s.Length - 1] + "";
            vb.Value = s;

            changed = true;
            SelectValueBevel(true, false);
        }

        /// <summary>
        /// Returns the first selected ValueBevel in Controls order, or null if none is selected.
        /// The navigation code keeps at most one field selected at a time.
        /// </summary>
        private ValueBevel GetSelectedControl()
        {
            ValueBevel vb = null;
            foreach (Control c in Controls)
            {
                if (c is ValueBevel)
                {
                    ValueBevel _vb = (ValueBevel)c;
                    if (_vb.Selected)
                    {
                        vb = _vb;
                        break;
                    }
                }
            }
            return vb;
        }

        /// <summary>
        /// Passes the brightness on to every ValueBevel child after the base class has handled it.
        /// </summary>
        public override void SetBrightness(int value)
        {
            base.SetBrightness(value);
            foreach (Control c in Controls)
            {
                if (c is ValueBevel)
                {
                    ValueBevel vb = (ValueBevel)c;
                    vb.SetBrightness(value);
                }
            }
        }

        /// <summary>
        /// Moves the selection one step along the chain P/G, BRT, ZG1, ZG2, ZG3, ZG4. Going forward
        /// from ZG4 leaves nothing selected and makes the transfer soft key blink.
        /// </summary>
        private void SelectValueBevel(bool next, bool isArrowButton)
        {
            ValueBevel vb = GetSelectedControl();
            // When nothing is selected, Up reselects ZG4 and Down does nothing. Both cases return
            // before the soft keys are reset and before the change event is fired.
            if (vb == null)
            {
                if (!next)
                    vb_E_ZG4.Selected = true;
                return;
            }

            rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true },
                new SoftKey() { IsArrow = true },
                new SoftKey() { Text = "Daten\nüber-\ntragen" },
                new SoftKey() { Text = "Grundbild" });
            switch (vb.Name)
            {
                case "vb_E_P_G_Zug":
                    // P/G is the start of the chain, so Up leaves it selected.
                    if (next)
                    {
                        vb.Selected = false;
                        vb_E_BRT.Selected = true;
                    }
                    break;
                case "vb_E_BRT":
                    vb.Selected = false;
                    if (next)
                        vb_E_ZG1.Selected = true;
                    else
                        vb_E_P_G_Zug.Selected = true;
                    break;
                case "vb_E_ZG1":
                    vb.Selected = false;
                    if (next)
                        vb_E_ZG2.Selected = true;
                    else
                    {
                        vb_E_BRT.Selected = true;
                        // Leaving the weight backwards right-aligns whatever digits were typed, so
                        // that BRT is followed by a complete four-digit weight.
                        CompressZuggewichtDaten();
                    }
                    break;
                case "vb_E_ZG2":
                    vb.Selected = false;
                    if (next)
                    {
                        // When an arrow key is pressed and the next digit is still empty, the
                        // selection stays on this field. The early return also skips
                        // FireButtonChangedEvent.
                        if (isArrowButton && string.IsNullOrEmpty(vb_E_ZG3.Value))
                        {
                            vb.Selected = true;
                            return;
                        }
                        else
                            vb_E_ZG3.Selected = true;
                    }
                    else
                        vb_E_ZG1.Selected = true;
                    break;
                case "vb_E_ZG3":
                    vb.Selected = false;
                    if (next)
                    {
                        if (isArrowButton && string.IsNullOrEmpty(vb_E_ZG4.Value))
                        {
                            vb.Selected = true;
                            return;
                        }
                        else
                            vb_E_ZG4.Selected = true;
                    }
                    else
                        vb_E_ZG2.Selected = true;
                    break;
                case "vb_E_ZG4":
                    if (next)
                    {
                        // Forward past the last digit, no field is selected, which GetSoftkeyText
                        // then reports as ten blank labels.
                        vb_E_ZG4.Selected = false;
                        rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true },
                            new SoftKey() { IsArrow = true },
                            new SoftKey() { Text = "Daten\nüber-\ntragen", IsBlinking = true },
                            new SoftKey() { Text = "Grundbild" });
                    }
                    else
                    {
                        vb.Selected = false;
                        vb_E_ZG3.Selected = true;
                    }
                    break;
                // Covers a selected ValueBevel that is not in the chain; Up sends it to ZG4
                // without clearing its own flag.
                default:
                    if (!next)
                        vb_E_ZG4.Selected = true;
                    break;
            }
            // Signals that the selection has changed, so the owner can fetch new labels from
            // GetSoftkeyText.
            FireButtonChangedEvent();
        }

        /// <summary>
        /// Right-aligns a partly entered weight, using the first empty field to count the digits
        /// typed, and pads the left with "0". For example, ZG1=8, ZG2=5, ZG3="" and ZG4="" becomes
        /// 0, 0, 8, 5. If all four fields are filled, nothing changes.
        /// </summary>
        private void CompressZuggewichtDaten()
        {
            if (vb_E_ZG2.Value == "")
            {
                vb_E_ZG4.Value = vb_E_ZG1.Value;
                vb_E_ZG3.Value = "0";
                vb_E_ZG2.Value = "0";
                vb_E_ZG1.Value = "0";
            }
            else if (vb_E_ZG3.Value == "")
            {
                vb_E_ZG4.Value = vb_E_ZG2.Value;
                vb_E_ZG3.Value = vb_E_ZG1.Value;
                vb_E_ZG2.Value = "0";
                vb_E_ZG1.Value = "0";
            }
            else if (vb_E_ZG4.Value == "")
            {
                vb_E_ZG4.Value = vb_E_ZG3.Value;
                vb_E_ZG3.Value = vb_E_ZG2.Value;
                vb_E_ZG2.Value = vb_E_ZG1.Value;
                vb_E_ZG1.Value = "0";
            }
        }

        /// <summary>
        /// Builds ten labels in key order 1 to 9 and then 0. On the P/G and BRT fields, the first
        /// two entries label keys 1 and 2, which matches the B1 and B2 cases in SetValue.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            List<Tuple<string, string, string>> buttonlabels = new List<Tuple<string, string, string>>(10);
            ValueBevel vb = GetSelectedControl();
            if (vb == null)
            {
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
            }
            else if (vb.Name == "vb_E_P_G_Zug")
            {
                buttonlabels.Add(new Tuple<string, string, string>("G", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("P", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
            }
            else if (vb.Name == "vb_E_BRT")
            {
                buttonlabels.Add(new Tuple<string, string, string>("S", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("K", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("", "", ""));
            }
            else
            {
                buttonlabels.Add(new Tuple<string, string, string>("1", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("2", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("3", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("4", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("5", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("6", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("7", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("8", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("9", "", ""));
                buttonlabels.Add(new Tuple<string, string, string>("0", "", ""));
            }
            return buttonlabels;
        }

        public override bool ShowStatusLine
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Scales the base control first, then each child of a known type. Children of any other
        /// type are not scaled.
        /// </summary>
        public override void SetScale(float x, float y)
        {
            base.SetScale(x, y);

            foreach (Control c in Controls)
            {
                if (c is ControlLine_Traxx)
                {
                    ControlLine_Traxx cl = (ControlLine_Traxx)c;
                    cl.SetScale(x, y);
                }
                else if (c is Heading_Traxx2)
                {
                    Heading_Traxx2 heading = (Heading_Traxx2)c;
                    heading.SetScale(x, y);
                }
                else if (c is RightSoftKeyButtons_Traxx2)
                {
                    RightSoftKeyButtons_Traxx2 rightsoftkeybuttons = (RightSoftKeyButtons_Traxx2)c;
                    rightsoftkeybuttons.SetScale(x, y);
                }
                else if (c is ValueBevel)
                {
                    ValueBevel valueBevel = (ValueBevel)c;
                    valueBevel.SetScale(x, y);
                }
                else if (c is Traxx2E_Zugdaten_Daten)
                {
                    Traxx2E_Zugdaten_Daten daten = (Traxx2E_Zugdaten_Daten)c;
                    daten.SetScale(x, y);
                }
            }
        }

        /// <summary>
        /// Sends the weight as a decimal string with command SET_NEW_TRAIN_MASS to zsg. The
        /// parameter hides the mass field of the same name.
        /// </summary>
        private void SetGewicht(int mass)
        {
            SendData("SET_NEW_TRAIN_MASS", mass.ToString(), "zsg");
        }
    }
}
