/*
 * Drives the "Zugbeeinflussung" page: an ETCS line and an LZB/PZB line, each with a data panel,
 * plus a train number field and a date/time heading. The full constructor attaches mvb_MVBEvent
 * and sends the start-up requests. Replies are routed by Target, Source and ID into the heading,
 * the train number and the two data-block setters, which set each line's ValueText to "Aktiv" or
 * "Aus". Which line is selected lives only in the lines' Selected flags. SelectControlLine moves
 * that flag, and GetSoftkeyText and Button_Pressed read the selected line's DescriptionText and
 * ValueText to decide labels and module switches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class ES64F4_Zugbeeinflussung : GALRAVIO_EControl
    {
        /// <summary>
        /// Kept only so that the B8 and E module switches can pass it on; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        Lokdaten lokdaten;

        /// <summary>
        /// Builds the layout only: no event handler, no requests and no lokdaten, so the page shows
        /// designer defaults.
        /// </summary>
        public ES64F4_Zugbeeinflussung()
        {
            InitializeComponent();
        }

        public ES64F4_Zugbeeinflussung(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, Lokdaten lokdaten)
            : base(mvb, localstate)
        {
            InitializeComponent();

            this.lokdaten = lokdaten;

            // The handler is attached before the requests below are sent, so their replies can
            // already be routed through mvb_MVBEvent.
            mvb.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(mvb_MVBEvent);

            heading_Siemens_ES64F1.SetCenterText("Zugbeeinflussung");

            // cL_ETCS starts selected and sits at the top, so the first key is plain and the
            // second is an arrow, the same pair SelectControlLine sets for cL_ETCS (IsArrow =
            // !IsETCSLine, !IsLZBPZBLine).
            rightSoftKeyButtons1.SetButtons(new SoftKey(), new SoftKey() { IsArrow = true }, new SoftKey() { Text = "", IsBlinking = false }, new SoftKey() { Text = "Grundbild" });

            // GetSelectedControl expects one selected line; cL_LZB_PZB is left unselected by the
            // designer. "Aus" holds until SetETCSDataBlock gets non-null data.
            cL_ETCS.Selected = true;
            cL_ETCS.ValueText = "Aus";

            // Goes through the override below, so both control lines get the stored brightness as
            // well as the base.
            SetBrightness(m_localstate.Brightness);



            // The LZB data block is not requested here; it is requested only after an lzb_at_work
            // reply of "Indusi", "LZB" or "CIR-ELKE".
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_TRAIN_NUMBER");
            RequestData("request_traincontrol_data", "etcs");
            RequestData("request_etcs_data_block", "etcs");
            RequestData("request_lzb_at_work", "lzb_pzb");


        }

        /// <summary>
        /// ce is cleared after the handler is removed, so a second Dispose call skips the removal.
        /// Removing through a new delegate instance works because delegates compare equal by target
        /// and method.
        /// </summary>
        public override void Dispose()
        {
            if (ce != null)
            {
                ce.MVBEvent -= new GALRAVIO.MVB.MVB.MVBEventHandler(mvb_MVBEvent);
                ce = null;
            }

            base.Dispose();
        }

        void mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {
            // "broadcast" carries the clock, "mfd" carries the train number, and packages
            // addressed to this control's full type name carry replies to its own requests.
            if (package.Target == "broadcast")
            {
                if (package.ID == "virtual_time")
                {
                    // Direct cast: a payload that is not a DateTime throws InvalidCastException
                    // here.
                    DateTime dt = (DateTime)package.Data;

                    heading_Siemens_ES64F1.SetDateTime(dt.ToShortDateString(), dt.ToLongTimeString());
                }
            }
            else if (package.Target == "mfd")
            {
                if (package.ID == "new_train_number")
                {
                    string zn = (string)package.Data;

                    // Null or empty shows the same "------" placeholder the designer sets.
                    if (String.IsNullOrEmpty(zn))
                    {
                        vb_Zugnummer.Value = "------";
                        return;
                    }

                    vb_Zugnummer.Value = zn;
                }
            }
            else if (package.Target == this.GetType().ToString())
            {
                // Source matches the second argument given to RequestData, which separates ETCS
                // replies from LZB/PZB replies.
                if (package.Source == "etcs")
                {
                    // IDs are lower-cased first, so a reply ID that differs only in case still
                    // matches.
                    switch (package.ID.ToLower())
                    {
                        case "etcs_data_block":
                            SetETCSDataBlock((string)package.Data);
                            break;
                    }
                }
                else if (package.Source == "lzb_pzb")
                {
                    switch (package.ID.ToLower())
                    {
                        case "lzb_data_block":
                            SetLZBDataBlock((string)package.Data);
                            break;

                        case "lzb_at_work":
                            // "Aus" marks the line off and fires a button change so the softkey
                            // labels drop their "Aktiv"-only entries. The "Contains("PZB")" checks
                            // elsewhere already match the designer text "LZB/PZB", so what gates
                            // them is ValueText being "Aktiv".
                            switch ((string)package.Data)
                            {
                                case "Aus":
                                    cL_LZB_PZB.ValueText = "Aus";
                                    FireButtonChangedEvent();
                                    break;
                                case "Indusi":
                                    cL_LZB_PZB.DescriptionText = "PZB";
                                    // Only the redraw is passed to
                                    // EBuLaTools.Utils.ExecuteThreadSafe with this control; the
                                    // DescriptionText set above is done directly.
                                    EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
                                    {
                                        cL_LZB_PZB.Refresh();
                                    });
                                    RequestData("request_lzb_data_block", "lzb_pzb");
                                    break;
                                // These modes keep the description text and only ask for the data
                                // block; any other value is ignored.
                                case "LZB":
                                case "CIR-ELKE":
                                    RequestData("request_lzb_data_block", "lzb_pzb");
                                    break;
                                default:
                                    break;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Expects at least four space-separated fields: brake position, BRH, ZL, VMZ. Example: "R
        /// 150 500 160" gives BRST "P/R", BRH "150", ZL "500", VMZ "160" and the line "Aktiv". Null
        /// resets all four to "---" and the line to "Aus". Fewer than four fields throws
        /// IndexOutOfRangeException.
        /// </summary>
        void SetETCSDataBlock(string data)
        {
            if (data == null)
            {
                ES64F4_Zugdaten_ETCS.BRST = "---";
                ES64F4_Zugdaten_ETCS.BRH = "---";
                ES64F4_Zugdaten_ETCS.ZL = "---";
                ES64F4_Zugdaten_ETCS.VMZ = "---";

                cL_ETCS.ValueText = "Aus";

                return;
            }

            var tmp = data.Split(' ');

            //Bremsstellung
            if (tmp[0] == "R" || tmp[0] == "P")
            {
                ES64F4_Zugdaten_ETCS.BRST = "P/R";
            }
            else
            {
                // Any first field other than "R" or "P", including an empty one from a leading
                // space, shows as "G".
                ES64F4_Zugdaten_ETCS.BRST = "G";
            }

            ES64F4_Zugdaten_ETCS.BRH = tmp[1];
            ES64F4_Zugdaten_ETCS.ZL = tmp[2];
            ES64F4_Zugdaten_ETCS.VMZ = tmp[3];

            this.cL_ETCS.ValueText = "Aktiv";
        }

        /// <summary>
        /// Same field layout as the ETCS block, but the first field is copied as is and there is no
        /// null branch, so null data throws at Split.
        /// </summary>
        void SetLZBDataBlock(string data)
        {
            var tmp = data.Split(' ');

            ES64F4_Zugdaten_LZB_PZB.BRST = tmp[0];
            ES64F4_Zugdaten_LZB_PZB.BRH = tmp[1];
            ES64F4_Zugdaten_LZB_PZB.ZL = tmp[2];
            ES64F4_Zugdaten_LZB_PZB.VMZ = tmp[3];

            this.cL_LZB_PZB.ValueText = "Aktiv";
        }

        /// <summary>
        /// The data panels get foreColor and backColor in swapped order. vb_Zugnummer takes
        /// foreColor as its background. Example: foreColor Black gives a black field with yellow
        /// text, matching the designer; any other colour gives black text.
        /// </summary>
        public override void SetColors(Color backColor, Color foreColor, Color textColor)
        {
            base.SetColors(backColor, foreColor, textColor);

            foreach (Control c in this.Controls)
            {
                if (c is ES64F4_Zugdaten_Daten)
                {
                    ((ES64F4_Zugdaten_Daten)c).SetColors(foreColor, backColor, textColor);
                }
                else if(c == vb_Zugnummer)
                {
                    var tmp = (ValueBevel)c;
                    tmp.BackColor = foreColor;
                    if (tmp.BackColor == Color.Black)
                    {
                        tmp.ForeColor = Color.Yellow;
                    }
                    else
                    {
                        tmp.ForeColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// This page always hides the status line.
        /// </summary>
        public override bool ShowStatusLine
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Always returns exactly ten label triples, one per softkey, with "G" last; with no
        /// selected line every other entry is blank. For ETCS, entries 5, 7 and 8 fill only when
        /// the line is "Aktiv". For LZB/PZB, entries 7 and 8 ("DSK"/"K", "Prüfen") line up with the
        /// B7 and B8 actions in Button_Pressed and share their condition.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            List<Tuple<string, string, string>> retVal = new List<Tuple<string, string, string>>(10);

            var cl = GetSelectedControl();

            if (cl == cL_ETCS)
            {
                retVal.Add(new Tuple<string, string, string>("Tf-Nr.", "", ""));
                retVal.Add(new Tuple<string, string, string>("Zug-Nr.", "", ""));
                retVal.Add(new Tuple<string, string, string>("", "", ""));
                retVal.Add(new Tuple<string, string, string>("", "", ""));

                if (cl.ValueText == "Aktiv")
                    retVal.Add(new Tuple<string, string, string>("Befehls-", "fahrt", ""));
                else
                    retVal.Add(new Tuple<string, string, string>("", "", ""));

                retVal.Add(new Tuple<string, string, string>("", "", ""));

                if (cl.ValueText == "Aktiv")
                    retVal.Add(new Tuple<string, string, string>("ETCS", "Level", ""));
                else
                    retVal.Add(new Tuple<string, string, string>("", "", ""));

                if (cl.ValueText == "Aktiv")
                    retVal.Add(new Tuple<string, string, string>("Prüfen", "", ""));
                else
                    retVal.Add(new Tuple<string, string, string>("", "", ""));

                retVal.Add(new Tuple<string, string, string>("", "", ""));
                retVal.Add(new Tuple<string, string, string>("G", "", ""));
            }
            else if (cl == cL_LZB_PZB)
            {
                retVal.Add(new Tuple<string, string, string>("Tf-Nr.", "", ""));
                retVal.Add(new Tuple<string, string, string>("Zug-Nr.", "", ""));
                retVal.Add(new Tuple<string, string, string>("", "", ""));
                retVal.Add(new Tuple<string, string, string>("", "", ""));
                retVal.Add(new Tuple<string, string, string>("", "", ""));
                retVal.Add(new Tuple<string, string, string>("", "", ""));

                if (cl.DescriptionText.Contains("PZB") && cl.ValueText == "Aktiv")
                {
                    retVal.Add(new Tuple<string, string, string>("DSK", "K", ""));
                    retVal.Add(new Tuple<string, string, string>("Prüfen", "", ""));
                }
                else
                {
                    retVal.Add(new Tuple<string, string, string>("", "", ""));
                    retVal.Add(new Tuple<string, string, string>("", "", ""));
                }

                retVal.Add(new Tuple<string, string, string>("", "", ""));
                retVal.Add(new Tuple<string, string, string>("G", "", ""));
            }
            else
            {
                retVal.Add(new Tuple<string, string, string>("", "", ""));
                retVal.Add(new Tuple<string, string, string>("", "", ""));
                retVal.Add(new Tuple<string, string, string>("", "", ""));
                retVal.Add(new Tuple<string, string, string>("", "", ""));
                retVal.Add(new Tuple<string, string, string>("", "", ""));
                retVal.Add(new Tuple<string, string, string>("", "", ""));
                retVal.Add(new Tuple<string, string, string>("", "", ""));
                retVal.Add(new Tuple<string, string, string>("", "", ""));
                retVal.Add(new Tuple<string, string, string>("", "", ""));
                retVal.Add(new Tuple<string, string, string>("G", "", ""));
            }

            return retVal;
        }

        /// <summary>
        /// Up and Down move the selection, B1 and B2 open ES64F_Zug_Tf_Numer in TfNummer or
        /// ZugNummer mode, and B0 and C remove this control. The listed status keys are forwarded
        /// unchanged, and key types not listed are ignored.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.Up:
                    SelectControlLine(false);
                    break;

                case ButtonType.Down:
                    SelectControlLine(true);
                    break;

                case ButtonType.B1:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ES64F_Zug_Tf_Numer).ToString(),
                        true,
                        ES64F_Zug_Tf_NummerType.TfNummer);
                    break;
                case ButtonType.B2:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ES64F_Zug_Tf_Numer).ToString(),
                        true,
                        ES64F_Zug_Tf_NummerType.ZugNummer);
                    break;
                // With cL_ETCS selected, its DescriptionText "ETCS" never contains "PZB", so B7,
                // B8 and E do nothing on that line.
                case ButtonType.B7:
                    {
                        var cl = GetSelectedControl();
                        if (cl.DescriptionText.Contains("PZB") && cl.ValueText == "Aktiv")
                        {
                            FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ES64F_DSK).ToString(),
                                true);
                        }
                    }

                    break;
                case ButtonType.B8:
                    {
                        var cl = GetSelectedControl();
                        if (cl.DescriptionText.Contains("PZB") && cl.ValueText == "Aktiv")
                        {
                            FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ES64F_LZB_Zugdateneingabe).ToString(),
                                true, new Tuple<ES64F_LZB_ZugdateneingabeData, Lokdaten>(ES64F_LZB_ZugdateneingabeData.Pruefen, this.lokdaten));
                        }
                    }
                    break;
                // E opens the same data entry module as B8, but with Leer instead of Pruefen.
                case ButtonType.E:
                    {
                        var cl = GetSelectedControl();
                        if (cl.DescriptionText.Contains("PZB") && cl.ValueText == "Aktiv")
                        {
                            FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ES64F_LZB_Zugdateneingabe).ToString(),
                                true, new Tuple<ES64F_LZB_ZugdateneingabeData, Lokdaten>(ES64F_LZB_ZugdateneingabeData.Leer, this.lokdaten));
                        }
                    }
                    break;
                case ButtonType.B0:
                case ButtonType.C:
                    base.FireRemoveControl();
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
        /// Returns the first selected ControlLine_ES64F in Controls order, or null when none is
        /// selected.
        /// </summary>
        ControlLine_ES64F GetSelectedControl()
        {
            ControlLine_ES64F selectedcl = null;
            foreach (Control c in this.Controls)
            {
                if (c is ControlLine_ES64F)
                {
                    var cl = (ControlLine_ES64F)c;
                    if (cl.Selected)
                    {
                        selectedcl = cl;
                        break;
                    }
                }
            }
            return selectedcl;
        }

        public override void SetBrightness(int value)
        {
            base.SetBrightness(value);

            foreach (Control c in this.Controls)
            {
                if (c is ControlLine_ES64F)
                {
                    ((ControlLine_ES64F)c).SetBrightness(value);
                }
            }
        }

        /// <summary>
        /// Picks the nearest line strictly below (next) or above the current one by Location.Y.
        /// Example: ETCS at Y 82, LZB/PZB at Y 143; Down from ETCS selects LZB/PZB, while Down from
        /// LZB/PZB finds nothing and returns without change, so there is no wrap-around.
        /// </summary>
        void SelectControlLine(bool next)
        {
            var cl = GetSelectedControl();
            ControlLine_ES64F newcl = null;

            foreach (Control c in this.Controls)
            {
                if (c is ControlLine_ES64F && c != cl)
                {
                    var tmp = (ControlLine_ES64F)c;

                    if (newcl == null)
                    {
                        if ((next && tmp.Location.Y > cl.Location.Y) || (!next && tmp.Location.Y < cl.Location.Y))
                        {
                            newcl = tmp;
                        }
                        continue;
                    }

                    // After the first candidate is found, only a line that lies closer to the
                    // current one in the same direction replaces it.
                    if (next && tmp.Location.Y > cl.Location.Y &&
                        tmp.Location.Y < newcl.Location.Y)
                    {
                        newcl = tmp;
                        continue;
                    }

                    if ((!next && tmp.Location.Y < cl.Location.Y) &&
                        tmp.Location.Y > newcl.Location.Y)
                    {
                        newcl = tmp;
                    }
                }
            }

            if (newcl == null)
                return;

            cl.Selected = false;
            newcl.Selected = true;

            // Fired after the Selected flags change, so a handler that calls GetSoftkeyText sees
            // the new line.
            FireButtonChangedEvent();

            // Lines are identified by their designer Name strings, so renaming the designer fields
            // would change these results.
            bool IsETCSLine = newcl.Name == "cL_ETCS";
            bool IsLZBPZBLine = newcl.Name == "cL_LZB_PZB";

            // The top line hides the up arrow and the bottom line hides the down arrow, matching
            // the no-wrap movement. The third key reads "Daten\neingeben" only on an "Aktiv" line.
            if (newcl.ValueText == "Aktiv")
            {
                rightSoftKeyButtons1.SetButtons(
                    new SoftKey() { IsArrow = !IsETCSLine },
                    new SoftKey() { IsArrow = !IsLZBPZBLine },
                    new SoftKey() { Text = "Daten\neingeben" },
                    new SoftKey() { Text = "Grundbild" });
            }
            else
            {
                rightSoftKeyButtons1.SetButtons(
                    new SoftKey() { IsArrow = !IsETCSLine },
                    new SoftKey() { IsArrow = !IsLZBPZBLine },
                    new SoftKey() { Text = " " }, new SoftKey() { Text = "Grundbild" });
            }
        }

        /// <summary>
        /// Each child is rescaled only if it matches one of the five checked types, tested in this
        /// order; children of other types keep their scale.
        /// </summary>
        public override void SetScale(float x, float y)
        {
            base.SetScale(x, y);

            foreach (Control c in this.Controls)
            {
                if (c is ControlLine_Traxx)
                {
                    var tmp = (ControlLine_Traxx)c;
                    tmp.SetScale(x, y);
                }
                else if (c is Heading_Traxx2)
                {
                    var tmp = (Heading_Traxx2)c;
                    tmp.SetScale(x, y);
                }
                else if (c is RightSoftKeyButtons_Traxx2)
                {
                    var tmp = (RightSoftKeyButtons_Traxx2)c;
                    tmp.SetScale(x, y);
                }
                else if (c is ValueBevel)
                {
                    var tmp = (ValueBevel)c;
                    tmp.SetScale(x, y);
                }
                else if (c is ES64F4_Zugdaten_Daten)
                {
                    var tmp = (ES64F4_Zugdaten_Daten)c;
                    tmp.SetScale(x, y);
                }
            }
        }

        /// <summary>
        /// The transform multiplies by cf and cg, and the last line divides them back out so later
        /// painting on the same Graphics is not scaled. The box at 110,4 (58 by 28) is filled with
        /// foreColor and outlined with backColor, the reverse of their usual roles.
        /// </summary>
        private void valueBevel1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.ScaleTransform(cf, cg);

            e.Graphics.FillRectangle(new SolidBrush(foreColor), 110, 4, 58, 28);
            e.Graphics.DrawRectangle(new Pen(backColor), 110, 4, 58, 28);

            BR185Control.DrawETCSLevel(e.Graphics, "STM", false, ETCSLevelSymbol.Intermittent, backColor, 110, 8);

            e.Graphics.ScaleTransform(1 / cf, 1 / cg);
        }

    }
}
