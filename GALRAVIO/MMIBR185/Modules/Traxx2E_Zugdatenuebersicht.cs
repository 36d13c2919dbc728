/*
 * Shows a train-data overview screen with ETCS and LZB/PZB lines and a data panel beside each
 * line. The constructor attaches an MVB event handler and then sends requests. The replies,
 * addressed to this type's full name, update the line values and panels. The reply to
 * "lzb_at_work" sends a further request for the LZB data block. Button presses either move the
 * selection between visible lines, comparing their Y positions, or ask the host to switch to
 * another module. The soft-key row (rightSoftKeyButtons1) and GetSoftkeyText both derive their
 * labels from the selected line and its ValueText. Dispose must run so the handler is detached.
 */
using EBuLaTools;
using GALRAVIO.MVB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules {
    public class Traxx2E_Zugdatenuebersicht : GALRAVIO_EControl {
        Color galravio_blue;
        Color galravio_orange;
        DateTime vtime;
        Lokdaten lokdaten;
        /// <summary>
        /// Null until the first package from "etcs" arrives. In the shown code it is only ever set
        /// to true.
        /// </summary>
        bool? etcsActive = null;
        /// <summary>
        /// Null until the first package from "lzb_pzb" arrives. It is set true on any such package
        /// and false only on an "lzb_at_work" package with data "Aus".
        /// </summary>
        bool? lzb_pzbActive = null;
        /// <summary>
        /// lokdaten is kept only so it can be passed on to the LZB data entry module, inside the
        /// Tuple built for the E and B9 keys.
        /// </summary>
        public Traxx2E_Zugdatenuebersicht(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, Lokdaten lokdaten) : base(mvb, localstate) {
            InitializeComponent();
            this.lokdaten = lokdaten;
            galravio_blue = GALRAVIO_BLUE;
            galravio_orange = GALRAVIO_ORANGE;
            ce = mvb;
            // Dispose removes the handler with a new delegate instance. This works because
            // delegate removal compares the target and the method, not the delegate object.
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            // The first entry has no arrow because ETCS, the initially selected line, is the top
            // line. This follows the same rule SelectControlLine applies later.
            rightSoftKeyButtons1.SetButtons(
                new SoftKey() { IsArrow = false },
                new SoftKey() { IsArrow = true },
                new SoftKey() { Text = " " },
                new SoftKey() { Text = "Grundbild" });

            heading1.SetCenterText("Zugdatenübersicht");

            // ETCS is the initial selection; SelectControlLine relies on some line being selected.
            cL_ETCS.Selected = true;

            // The requests are sent after the event handler is attached, so replies are not
            // missed.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestData("request_traincontrol_data", "etcs");

            // The overriding SetBrightness also forwards the value to every ControlLine_Traxx
            // child, so it must run after InitializeComponent has created them.
            SetBrightness(m_localstate.Brightness);

            // ETCS starts as "Aus" until an etcs_data_block reply with data arrives.
            cL_ETCS.ValueText = "Aus";
            RequestData("request_etcs_data_block", "etcs");
            // A reply to this request is handled in the "lzb_at_work" case. That case then
            // requests the LZB data block.
            RequestData("request_lzb_at_work", "lzb_pzb");
        }

        /// <summary>
        /// The handler must be detached, otherwise the MVB keeps this screen alive and it keeps
        /// receiving events after removal.
        /// </summary>
        public override void Dispose() {
            // Clearing the reference makes a second Dispose call skip the detach step, while
            // base.Dispose still runs each time.
            if (ce != null) {
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }

            base.Dispose();
        }

        /// <summary>
        /// Packages whose Target is neither "broadcast" nor this type's namespace-qualified name,
        /// for example "GALRAVIO.MMIBR185.Modules.Traxx2E_Zugdatenuebersicht", are ignored. Data is
        /// cast directly, so a payload of the wrong type throws InvalidCastException.
        /// </summary>
        void m_mvb_MVBEvent(MVBPackage package) {
            if (package.Target == "broadcast") {
                if (package.ID == "virtual_time") {
                    vtime = (DateTime)package.Data;
                    // The heading gets the date and the time as two strings in the current
                    // culture's long formats.
                    heading1.SetDateTime(vtime.ToLongDateString(), vtime.ToLongTimeString());
                }
            } else if (package.Target == GetType().ToString()) {
                if (package.Source == "etcs") {
                    // Any package from "etcs" counts as ETCS present, whatever its ID; only
                    // "etcs_data_block" changes the display.
                    etcsActive = true;

                    // ToLower makes the ID match case-insensitive. Source and Target are still
                    // compared case-sensitively.
                    switch (package.ID.ToLower()) {
                        case "etcs_data_block":
                            // A null Data value takes the reset branch in SetETCSDataBlock. That
                            // branch puts dashes back in the panel and shows "Aus".
                            SetETCSDataBlock((string)package.Data);
                            break;
                    }
                } else if (package.Source == "lzb_pzb") {
                    lzb_pzbActive = true;
                    // Every LZB/PZB package first sets "Aktiv". An "lzb_at_work" package then
                    // overwrites it with "Aus" or "Ein". "Aktiv" therefore survives after a data
                    // block, after an unknown ID, or after an "lzb_at_work" value that the inner
                    // switch does not list.
                    cL_LZB_PZB.ValueText = "Aktiv";

                    switch (package.ID.ToLower()) {
                        case "lzb_data_block": 
                            SetLZBDataBlock((string)package.Data);
                            // This returns rather than breaks, so no button-changed event fires
                            // for a data block. Unknown IDs also return, below.
                            return;
                        case "lzb_at_work":
                            // The inner switch has no default branch. Any other data value leaves
                            // "Aktiv" from above and still reaches FireButtonChangedEvent.
                            switch ((string)package.Data) {
                                case "Aus":
                                    lzb_pzbActive = false;
                                    cL_LZB_PZB.ValueText = "Aus";

                                    if (cL_LZB_PZB.Selected) {
                                        // Inside the "Aus" case lzb_pzbActive was just set to
                                        // false, so only the else branch runs here. The same holds
                                        // in reverse for the "Indusi"/"LZB"/"CIR-ELKE" case below,
                                        // where only the true branch runs.
                                        if (lzb_pzbActive == true) {
                                            // Both arrows are set here, whereas SelectControlLine
                                            // hides the down arrow when this line is selected.
                                            rightSoftKeyButtons1.SetButtons(
                                                new SoftKey() { IsArrow = true },
                                                new SoftKey() { IsArrow = true },
                                                new SoftKey(false, "Daten\neingeben"),
                                                new SoftKey(false, "Grundbild"));
                                        } else {
                                            rightSoftKeyButtons1.SetButtons(
                                                new SoftKey() { IsArrow = true },
                                                new SoftKey() { IsArrow = true },
                                                new SoftKey() { Text = " " },
                                                new SoftKey() { Text = "Grundbild" });
                                        }
                                    }
                                    break;
                                case "Indusi":
                                case "LZB":
                                case "CIR-ELKE":
                                    lzb_pzbActive = true;
                                    // "Ein" is not "Aktiv". The E and B9 actions and the "Prüfen
                                    // LZB" label therefore stay unavailable until the requested
                                    // LZB data block arrives and the code above sets "Aktiv".
                                    cL_LZB_PZB.ValueText = "Ein";

                                    // Only "Indusi" renames the line to "PZB". The label is
                                    // changed on the UI thread because MVB events may arrive on
                                    // another thread.
                                    if ((string)package.Data == "Indusi")
                                        this.ExecuteThreadSafe(() => {
                                            // Nothing in the shown code sets the label back to
                                            // "LZB / PZB" when a later "LZB" or "CIR-ELKE" value
                                            // arrives.
                                            cL_LZB_PZB.DescriptionText = "PZB";
                                            cL_LZB_PZB.Refresh();
                                        });

                                    if (cL_LZB_PZB.Selected) {
                                        if (lzb_pzbActive == true) {
                                            rightSoftKeyButtons1.SetButtons(
                                                new SoftKey() { IsArrow = true },
                                                new SoftKey() { IsArrow = true },
                                                new SoftKey(false, "Daten\neingeben"),
                                                new SoftKey(false, "Grundbild"));
                                        } else {
                                            rightSoftKeyButtons1.SetButtons(
                                                new SoftKey() { IsArrow = true },
                                                new SoftKey() { IsArrow = true },
                                                new SoftKey() { Text = " " },
                                                new SoftKey() { Text = "Grundbild" });
                                        }
                                    }

                                    // Once LZB/PZB reports it is on, its data block is requested;
                                    // the reply arrives as "lzb_data_block".
                                    RequestData("request_lzb_data_block", "lzb_pzb");
                                    break;

                            }
                            // This leaves the outer switch and reaches FireButtonChangedEvent.
                            // Data-block and unknown IDs return before that point.
                            break;
                        default:
                            return;
                    }

                    // Only LZB/PZB packages reach this call. ETCS packages leave the handler
                    // without firing a button-changed event.
                    FireButtonChangedEvent();
                }
            }
        }

        private void SetETCSDataBlock(string data) {
            if (data == null) {
                // These reset values equal the panel's designer defaults, so a null block restores
                // the initial look.
                traxx2E_Zugdaten_ETCS.BRST = "-";
                traxx2E_Zugdaten_ETCS.BRH = "---";
                traxx2E_Zugdaten_ETCS.ZL = "---";
                traxx2E_Zugdaten_ETCS.VMZ = "---";
                traxx2E_Zugdaten_ETCS.BRT = "-";
                cL_ETCS.ValueText = "Aus";
            } else {
                // The data block is space-separated with at least five fields, in the order BRST
                // BRH ZL VMZ BRT; fewer fields throw IndexOutOfRangeException, and extra fields
                // are ignored. For example "P 150 500 120 R" sets BRST to "P" and BRT to "R".
                string[] parts = data.Split(' ');
                // Split(' ') keeps empty fields between consecutive spaces. For example, "P  150
                // 500 120 R" gives ["P","","150","500","120","R"], so BRH becomes "" and every
                // later field shifts by one.
                traxx2E_Zugdaten_ETCS.BRST = parts[0];
                traxx2E_Zugdaten_ETCS.BRH = parts[1];
                traxx2E_Zugdaten_ETCS.ZL = parts[2];
                traxx2E_Zugdaten_ETCS.VMZ = parts[3];
                traxx2E_Zugdaten_ETCS.BRT = parts[4];
                // "Aktiv" here is what enables the "ETCS Level" and "Prüfen ETCS" labels in
                // GetSoftkeyText.
                cL_ETCS.ValueText = "Aktiv";
            }
        }

        private void SetLZBDataBlock(string data) {
            // The LZB block needs at least four space-separated fields (BRST BRH ZL VMZ); BRT is
            // never set from it, so it keeps its designer default "-". A null block throws here,
            // because only the ETCS path resets on null.
            string[] parts = data.Split(' ');
            // Fields beyond the fourth are ignored, so an ETCS-style five-field block also fits
            // here.
            traxx2E_Zugdaten_LZB_PZB.BRST = parts[0];
            traxx2E_Zugdaten_LZB_PZB.BRH = parts[1];
            traxx2E_Zugdaten_LZB_PZB.ZL = parts[2];
            traxx2E_Zugdaten_LZB_PZB.VMZ = parts[3];
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            // Drawing is scaled by cf/cg so that fixed coordinates such as (12, 330) follow the
            // current display scale.
            e.Graphics.ScaleTransform(cf, cg);

            // These settings apply only to the string drawn below. Child controls paint
            // themselves.
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

            // The train number is read at paint time, so a change in m_localstate appears only
            // after the next repaint.
            string zugnummer = m_localstate.Zugnummer;
            // "<INIT>" means no train number has been entered yet; a placeholder is shown instead.
            if (zugnummer == "<INIT>") zugnummer = "999999";

            // At unscaled coordinates, y = 330 lies just below the bevels, which start at y = 64
            // and are 255 high, ending at 319.
            e.Graphics.DrawString("Zugnummer " + zugnummer, new Font("Arial", 14.0f, FontStyle.Bold), new SolidBrush(ForeColor), 12, 330);
        }

        public override void SetColors(Color backColor, Color foreColor, Color textColor) {
            base.SetColors(backColor, foreColor, textColor);

            // Only Traxx2E_Zugdaten_Daten children are recoloured in this loop. Control lines, the
            // heading and the soft keys are not touched by it.
            foreach (Control c in Controls) {
                // The data panels take foreground and background swapped compared with this
                // screen.
                if (c is Traxx2E_Zugdaten_Daten) {
                    ((Traxx2E_Zugdaten_Daten)c).SetColors(foreColor, backColor, textColor);
                }
            }
        }

        /// <summary>
        /// Up moves to the line with the next smaller Y and Down to the next larger. E and B9 open
        /// the same LZB data entry module and differ only in the Tuple's first bool, false for E
        /// and true for B9. Buttons with empty cases do nothing.
        /// </summary>
        public override void Button_Pressed(ButtonType type) {
            ControlLine_Traxx clt;

            switch (type) {
                case ButtonType.Up: SelectControlLine(false); break;
                case ButtonType.Down: SelectControlLine(true); break;
                case ButtonType.C: FireRemoveControl(); break;
                case ButtonType.E:
                    // GetSelectedControl may return null if no line is selected, and this
                    // dereferences it without a check.
                    clt = GetSelectedControl();
                    // This uses Contains("PZB"), so it matches both the original "LZB / PZB" label
                    // and the renamed "PZB" label. B9 below matches only the exact original text,
                    // so it stops working after an "Indusi" rename.
                    if (clt.DescriptionText.Contains("PZB") && clt.ValueText == "Aktiv") {
                        FirePerformActionEvent("SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_LZB_Zugdateneingabe", true, new Tuple<bool, Lokdaten>(false, lokdaten));
                    }
                    break;
                // B1 and B2 open the same module. The enum argument selects whether the driver
                // number or the train number is edited.
                case ButtonType.B1: FirePerformActionEvent("SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_Zug_Tf_Nummer", true, Traxx2_Zug_Tf_NummerType.TfNummer); break;
                case ButtonType.B2: FirePerformActionEvent("SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_Zug_Tf_Nummer", true, Traxx2_Zug_Tf_NummerType.ZugNummer); break;
                case ButtonType.B3: FirePerformActionEvent("SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2E_ZugParameter", true); break;
                case ButtonType.B4: FirePerformActionEvent("SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_DSK", true); break;
                case ButtonType.B9:
                    clt = GetSelectedControl();
                    if (clt.DescriptionText == "LZB / PZB" && clt.ValueText == "Aktiv") {
                        // B9 matches the ninth entry of GetSoftkeyText, which reads "Prüfen LZB"
                        // under the same condition of the LZB line selected and showing "Aktiv".
                        FirePerformActionEvent("SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_LZB_Zugdateneingabe", true, new Tuple<bool, Lokdaten>(true, lokdaten));
                    }
                    break;
                // These buttons are passed on unchanged for the host to handle.
                case ButtonType.ST: FireFireButtonEvent(type); break;
                case ButtonType.V_GR_0: FireFireButtonEvent(type); break;
                case ButtonType.V_EQ_0: FireFireButtonEvent(type); break;
                case ButtonType.Inverse: FireFireButtonEvent(type); break;
                case ButtonType.Brightness: FireFireButtonEvent(type); break;
                case ButtonType.B5: break;
                case ButtonType.B6: break;
                case ButtonType.B7: break;
                case ButtonType.B8: break;
                case ButtonType.Left: break;
                case ButtonType.Right: break;
                case ButtonType.Dot: break;
                case ButtonType.SW: break;
                case ButtonType.I: break;
            }
        }

        /// <summary>
        /// Lines are searched in Controls order, which follows the Add calls: cL_Zub122,
        /// cL_Integra, cL_LZB_PZB, then cL_ETCS. Hidden lines are included, and the first selected
        /// line found wins if more than one is selected.
        /// </summary>
        private ControlLine_Traxx GetSelectedControl() {
            ControlLine_Traxx ret = null;

            foreach (Control c in Controls) {
                if (c is ControlLine_Traxx) {
                    ControlLine_Traxx clt = (ControlLine_Traxx)c;
                    if (clt.Selected) {
                        ret = clt;
                        break;
                    }
                }
            }

            return ret;
        }

        public override void SetBrightness(int value) {
            base.SetBrightness(value);

            foreach (Control c in Controls) {
                // Only control lines receive the value. Panels, heading and soft keys are not
                // passed it in this loop.
                if (c is ControlLine_Traxx) {
                    ((ControlLine_Traxx)c).SetBrightness(value);
                }
            }
        }

        private void SelectControlLine(bool next) {
            // This assumes one line is always selected (the constructor selects cL_ETCS); if none
            // is, oldSelected is null and the Y comparisons throw. Hidden lines (Integra, Zub 122)
            // are skipped, so they cannot be stepped onto.
            ControlLine_Traxx oldSelected = GetSelectedControl();
            ControlLine_Traxx newSelected = null;

            // Worked example with the designer positions ETCS at Y 66 and LZB / PZB at Y 111, the
            // lines at 156 and 201 being hidden. Down from ETCS finds only LZB / PZB, which is
            // below it, so it is chosen. Down from LZB / PZB finds no visible line with a Y above
            // 111, so newSelected stays null.
            foreach (Control c in Controls) {
                if (c is ControlLine_Traxx && c != oldSelected && c.Visible) {
                    ControlLine_Traxx checkControl = (ControlLine_Traxx)c;
                    if (newSelected == null) {
                        // The first line found in the requested direction becomes the candidate.
                        // The checks below then narrow it to the one nearest the current line by
                        // Y, so the result does not depend on the order of the Controls
                        // collection, which is added in reverse.
                        if (next && checkControl.Location.Y > oldSelected.Location.Y || !next && checkControl.Location.Y < oldSelected.Location.Y) {
                            newSelected = checkControl;
                            continue;
                        }
                    }

                    if (next && checkControl.Location.Y > oldSelected.Location.Y && checkControl.Location.Y < newSelected.Location.Y) {
                        newSelected = checkControl;
                        continue;
                    }

                    if (!next && checkControl.Location.Y < oldSelected.Location.Y && checkControl.Location.Y > newSelected.Location.Y) {
                        newSelected = checkControl;
                        continue;
                    }
                }
            }

            // At the top or bottom line there is no neighbour, so the selection and soft keys stay
            // as they are.
            if (newSelected == null) return;

            oldSelected.Selected = false;
            newSelected.Selected = true;

            FireButtonChangedEvent();

            // These flags compare the designer Name strings, so renaming either line in the
            // designer changes which arrows appear.
            bool isETCSLine = newSelected.Name == "cL_ETCS";
            bool isLZBLine = newSelected.Name == "cL_LZB_PZB";

            // An arrow is hidden on the edge line it would lead away from: no up arrow on ETCS, no
            // down arrow on LZB / PZB. "Daten eingeben" is offered only when the new line shows
            // "Aktiv".
            if (newSelected.ValueText == "Aktiv") {
                rightSoftKeyButtons1.SetButtons(
                    new SoftKey() { IsArrow = !isETCSLine },
                    new SoftKey() { IsArrow = !isLZBLine },
                    new SoftKey() { Text = "Daten\neingeben" },
                    new SoftKey() { Text = "Grundbild" }
                    );
            } else {
                rightSoftKeyButtons1.SetButtons(
                     new SoftKey() { IsArrow = !isETCSLine },
                     new SoftKey() { IsArrow = !isLZBLine },
                     new SoftKey() { Text = " " },
                     new SoftKey() { Text = "Grundbild" }
                     );
            }
        }

        /// <summary>
        /// This returns ten entries, one per soft key B1..B10 in order. Entries 6 and 9 depend on
        /// which line is selected and its state; ETCS counts as active for anything except "Aus".
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText() {
            // Entries are added strictly in key order, so any insertion or removal shifts the
            // mapping of all later keys.
            List<Tuple<string, string, string>> ret = new List<Tuple<string, string, string>>(10);
            ControlLine_Traxx clt = GetSelectedControl();
            // The first four labels match the modules that Button_Pressed opens for B1 to B4.
            ret.Add(new Tuple<string, string, string>("Tf-Nr.", "", ""));
            ret.Add(new Tuple<string, string, string>("Zug-Nr.", "", ""));
            ret.Add(new Tuple<string, string, string>("Zug-", "Param.", ""));
            ret.Add(new Tuple<string, string, string>("TELOC", "K", ""));

            // The fifth key, B5, has no label and no action.
            ret.Add(new Tuple<string, string, string>("", "", ""));

            // Comparing with cL_ETCS by reference is intended, because GetSelectedControl returns
            // the field instances.
            if (clt == cL_ETCS && cL_ETCS.ValueText != "Aus")
                ret.Add(new Tuple<string, string, string>("ETCS", "Level", ""));
            else
                ret.Add(new Tuple<string, string, string>("", "", ""));

            ret.Add(new Tuple<string, string, string>("", "", ""));
            ret.Add(new Tuple<string, string, string>("", "", ""));

            // The ETCS line needs only a value other than "Aus", but the LZB line needs exactly
            // "Aktiv", so an LZB line showing "Ein" gives the blank entry.
            if (clt == cL_ETCS && cL_ETCS.ValueText != "Aus")
                ret.Add(new Tuple<string, string, string>("Prüfen", "ETCS", ""));
            else if (clt == cL_LZB_PZB && clt.ValueText == "Aktiv")
                ret.Add(new Tuple<string, string, string>("Prüfen", "LZB", ""));
            else
                ret.Add(new Tuple<string, string, string>("", "", ""));

            // The tenth key, B10, is always blank.
            ret.Add(new Tuple<string, string, string>("", "", ""));

            return ret;
        }

        public override bool ShowStatusLine {
            // Returning false tells the base class that this screen shows no status line.
            get { return false; }
        }

        /// <summary>
        /// Child controls are scaled by their own SetScale, because each type exposes it
        /// separately; any new child type must be added here. Bevel controls are not in this list.
        /// </summary>
        public override void SetScale(float x, float y) {
            base.SetScale(x, y);

            // Each child type is cast and scaled separately. Children of any other type keep their
            // size.
            foreach (Control c in Controls) {
                if (c is ControlLine_Traxx) {
                    ControlLine_Traxx clt = (ControlLine_Traxx)c;
                    clt.SetScale(x, y);
                } else if (c is Heading_Traxx2) {
                    Heading_Traxx2 h = (Heading_Traxx2)c;
                    h.SetScale(x, y);
                } else if (c is RightSoftKeyButtons_Traxx2) {
                    RightSoftKeyButtons_Traxx2 b = (RightSoftKeyButtons_Traxx2)c;
                    b.SetScale(x, y);
                } else if (c is ValueBevel) {
                    ValueBevel v = (ValueBevel)c;
                    v.SetScale(x, y);
                } else if (c is Traxx2E_Zugdaten_Daten) {
                    Traxx2E_Zugdaten_Daten dB = (Traxx2E_Zugdaten_Daten)c;
                    dB.SetScale(x, y);
                }
            }
        }

        #region Vom Designer generiert

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.heading1 = new GALRAVIO.MMIBR185.Modules.Heading_Traxx2();
            this.rightSoftKeyButtons1 = new GALRAVIO.MMIBR185.Modules.RightSoftKeyButtons_Traxx2();
            this.bevel1 = new WinFormsControls.Bevel();
            this.cL_ETCS = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
            this.cL_LZB_PZB = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
            this.bevel2 = new WinFormsControls.Bevel();
            this.cL_Integra = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
            this.cL_Zub122 = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
            this.traxx2E_Zugdaten_ETCS = new GALRAVIO.MMIBR185.Modules.Traxx2E_Zugdaten_Daten();
            this.traxx2E_Zugdaten_LZB_PZB = new GALRAVIO.MMIBR185.Modules.Traxx2E_Zugdaten_Daten();
            this.traxx2E_Zugdaten_INTEGRA = new GALRAVIO.MMIBR185.Modules.Traxx2E_Zugdaten_Daten();
            this.traxx2E_Zugdaten_ZUB122 = new GALRAVIO.MMIBR185.Modules.Traxx2E_Zugdaten_Daten();
            this.SuspendLayout();
            // 
            // heading1
            // 
            this.heading1.Location = new System.Drawing.Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.Size = new System.Drawing.Size(630, 40);
            this.heading1.TabIndex = 17;
            // 
            // rightSoftKeyButtons1
            // 
            this.rightSoftKeyButtons1.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightSoftKeyButtons1.FullSize = true;
            this.rightSoftKeyButtons1.Location = new System.Drawing.Point(480, 0);
            this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
            this.rightSoftKeyButtons1.Size = new System.Drawing.Size(150, 400);
            this.rightSoftKeyButtons1.TabIndex = 16;
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Location = new System.Drawing.Point(10, 64);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(168, 255);
            this.bevel1.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel1.TabIndex = 18;
            this.bevel1.Text = "bevel1";
            // 
            // cL_ETCS
            // 
            this.cL_ETCS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_ETCS.DescriptionText = "ETCS";
            this.cL_ETCS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cL_ETCS.Location = new System.Drawing.Point(12, 66);
            this.cL_ETCS.Name = "cL_ETCS";
            this.cL_ETCS.Selected = false;
            this.cL_ETCS.Size = new System.Drawing.Size(164, 45);
            this.cL_ETCS.TabIndex = 19;
            this.cL_ETCS.ValueBoxLocation = new System.Drawing.Point(85, 4);
            this.cL_ETCS.ValueBoxSize = new System.Drawing.Size(75, 37);
            this.cL_ETCS.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_ETCS.ValueText = "Aus";
            // 
            // cL_LZB_PZB
            // 
            this.cL_LZB_PZB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_LZB_PZB.DescriptionText = "LZB / PZB";
            this.cL_LZB_PZB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cL_LZB_PZB.Location = new System.Drawing.Point(12, 111);
            this.cL_LZB_PZB.Name = "cL_LZB_PZB";
            this.cL_LZB_PZB.Selected = false;
            this.cL_LZB_PZB.Size = new System.Drawing.Size(164, 45);
            this.cL_LZB_PZB.TabIndex = 20;
            this.cL_LZB_PZB.ValueBoxLocation = new System.Drawing.Point(85, 4);
            this.cL_LZB_PZB.ValueBoxSize = new System.Drawing.Size(75, 37);
            this.cL_LZB_PZB.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_LZB_PZB.ValueText = "Aus";
            // 
            // bevel2
            // 
            this.bevel2.DimControl = true;
            this.bevel2.Location = new System.Drawing.Point(184, 64);
            this.bevel2.Name = "bevel2";
            this.bevel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel2.Size = new System.Drawing.Size(320, 255);
            this.bevel2.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel2.TabIndex = 21;
            this.bevel2.Text = "bevel2";
            // 
            // cL_Integra
            // 
            this.cL_Integra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_Integra.DescriptionText = "Integra";
            this.cL_Integra.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cL_Integra.Location = new System.Drawing.Point(12, 156);
            this.cL_Integra.Name = "cL_Integra";
            this.cL_Integra.Selected = false;
            this.cL_Integra.Size = new System.Drawing.Size(164, 45);
            this.cL_Integra.TabIndex = 23;
            this.cL_Integra.ValueBoxLocation = new System.Drawing.Point(85, 4);
            this.cL_Integra.ValueBoxSize = new System.Drawing.Size(75, 37);
            this.cL_Integra.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_Integra.ValueText = "Aus";
            this.cL_Integra.Visible = false;
            // 
            // cL_Zub122
            // 
            this.cL_Zub122.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_Zub122.DescriptionText = "Zub 122";
            this.cL_Zub122.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cL_Zub122.Location = new System.Drawing.Point(12, 201);
            this.cL_Zub122.Name = "cL_Zub122";
            this.cL_Zub122.Selected = false;
            this.cL_Zub122.Size = new System.Drawing.Size(164, 45);
            this.cL_Zub122.TabIndex = 24;
            this.cL_Zub122.ValueBoxLocation = new System.Drawing.Point(85, 4);
            this.cL_Zub122.ValueBoxSize = new System.Drawing.Size(75, 37);
            this.cL_Zub122.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_Zub122.ValueText = "Aus";
            this.cL_Zub122.Visible = false;
            // 
            // traxx2E_Zugdaten_ETCS
            // 
            this.traxx2E_Zugdaten_ETCS.BremsstellungsText = "G/P/R";
            this.traxx2E_Zugdaten_ETCS.BRH = "---";
            this.traxx2E_Zugdaten_ETCS.BRST = "-";
            this.traxx2E_Zugdaten_ETCS.BRT = "-";
            this.traxx2E_Zugdaten_ETCS.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.traxx2E_Zugdaten_ETCS.Gewicht = "---";
            this.traxx2E_Zugdaten_ETCS.Location = new System.Drawing.Point(186, 66);
            this.traxx2E_Zugdaten_ETCS.Name = "traxx2E_Zugdaten_ETCS";
            this.traxx2E_Zugdaten_ETCS.ShowBremstyp = true;
            this.traxx2E_Zugdaten_ETCS.ShowGewicht = false;
            this.traxx2E_Zugdaten_ETCS.Size = new System.Drawing.Size(316, 45);
            this.traxx2E_Zugdaten_ETCS.TabIndex = 25;
            this.traxx2E_Zugdaten_ETCS.VMZ = "---";
            this.traxx2E_Zugdaten_ETCS.ZL = "---";
            // 
            // traxx2E_Zugdaten_LZB_PZB
            // 
            this.traxx2E_Zugdaten_LZB_PZB.BremsstellungsText = "BRA";
            this.traxx2E_Zugdaten_LZB_PZB.BRH = "---";
            this.traxx2E_Zugdaten_LZB_PZB.BRST = "-";
            this.traxx2E_Zugdaten_LZB_PZB.BRT = "-";
            this.traxx2E_Zugdaten_LZB_PZB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.traxx2E_Zugdaten_LZB_PZB.Gewicht = "---";
            this.traxx2E_Zugdaten_LZB_PZB.Location = new System.Drawing.Point(186, 111);
            this.traxx2E_Zugdaten_LZB_PZB.Name = "traxx2E_Zugdaten_LZB_PZB";
            this.traxx2E_Zugdaten_LZB_PZB.ShowBremstyp = false;
            this.traxx2E_Zugdaten_LZB_PZB.ShowGewicht = false;
            this.traxx2E_Zugdaten_LZB_PZB.Size = new System.Drawing.Size(316, 45);
            this.traxx2E_Zugdaten_LZB_PZB.TabIndex = 26;
            this.traxx2E_Zugdaten_LZB_PZB.VMZ = "---";
            this.traxx2E_Zugdaten_LZB_PZB.ZL = "---";
            // 
            // traxx2E_Zugdaten_INTEGRA
            // 
            this.traxx2E_Zugdaten_INTEGRA.BremsstellungsText = "ZR";
            this.traxx2E_Zugdaten_INTEGRA.BRH = "---";
            this.traxx2E_Zugdaten_INTEGRA.BRST = "-";
            this.traxx2E_Zugdaten_INTEGRA.BRT = "-";
            this.traxx2E_Zugdaten_INTEGRA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.traxx2E_Zugdaten_INTEGRA.Gewicht = "---";
            this.traxx2E_Zugdaten_INTEGRA.Location = new System.Drawing.Point(186, 156);
            this.traxx2E_Zugdaten_INTEGRA.Name = "traxx2E_Zugdaten_INTEGRA";
            this.traxx2E_Zugdaten_INTEGRA.ShowBremstyp = true;
            this.traxx2E_Zugdaten_INTEGRA.ShowGewicht = true;
            this.traxx2E_Zugdaten_INTEGRA.Size = new System.Drawing.Size(316, 45);
            this.traxx2E_Zugdaten_INTEGRA.TabIndex = 27;
            this.traxx2E_Zugdaten_INTEGRA.Visible = false;
            this.traxx2E_Zugdaten_INTEGRA.VMZ = "---";
            this.traxx2E_Zugdaten_INTEGRA.ZL = "---";
            // 
            // traxx2E_Zugdaten_ZUB122
            // 
            this.traxx2E_Zugdaten_ZUB122.BremsstellungsText = "ZR";
            this.traxx2E_Zugdaten_ZUB122.BRH = "---";
            this.traxx2E_Zugdaten_ZUB122.BRST = "-";
            this.traxx2E_Zugdaten_ZUB122.BRT = "-";
            this.traxx2E_Zugdaten_ZUB122.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.traxx2E_Zugdaten_ZUB122.Gewicht = "---";
            this.traxx2E_Zugdaten_ZUB122.Location = new System.Drawing.Point(186, 201);
            this.traxx2E_Zugdaten_ZUB122.Name = "traxx2E_Zugdaten_ZUB122";
            this.traxx2E_Zugdaten_ZUB122.ShowBremstyp = true;
            this.traxx2E_Zugdaten_ZUB122.ShowGewicht = true;
            this.traxx2E_Zugdaten_ZUB122.Size = new System.Drawing.Size(316, 45);
            this.traxx2E_Zugdaten_ZUB122.TabIndex = 28;
            this.traxx2E_Zugdaten_ZUB122.Visible = false;
            this.traxx2E_Zugdaten_ZUB122.VMZ = "---";
            this.traxx2E_Zugdaten_ZUB122.ZL = "---";
            // 
            // Traxx2E_Zugdatenuebersicht
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.traxx2E_Zugdaten_ZUB122);
            this.Controls.Add(this.traxx2E_Zugdaten_INTEGRA);
            this.Controls.Add(this.traxx2E_Zugdaten_LZB_PZB);
            this.Controls.Add(this.traxx2E_Zugdaten_ETCS);
            this.Controls.Add(this.cL_Zub122);
            this.Controls.Add(this.cL_Integra);
            this.Controls.Add(this.bevel2);
            this.Controls.Add(this.cL_LZB_PZB);
            this.Controls.Add(this.cL_ETCS);
            this.Controls.Add(this.bevel1);
            this.Controls.Add(this.heading1);
            this.Controls.Add(this.rightSoftKeyButtons1);
            this.DoubleBuffered = true;
            this.Name = "Traxx2E_Zugdatenuebersicht";
            this.Size = new System.Drawing.Size(630, 400);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The designer creates these fields in InitializeComponent, and the methods above refer to
        /// them directly.
        /// </summary>
        private Heading_Traxx2 heading1;
        private RightSoftKeyButtons_Traxx2 rightSoftKeyButtons1;
        private WinFormsControls.Bevel bevel1;
        /// <summary>
        /// Both methods compare these two lines by reference in GetSoftkeyText and by Name in
        /// SelectControlLine.
        /// </summary>
        private ControlLine_Traxx cL_ETCS;
        private ControlLine_Traxx cL_LZB_PZB;
        private WinFormsControls.Bevel bevel2;
        /// <summary>
        /// These two lines are hidden. SelectControlLine skips them, but GetSelectedControl,
        /// SetBrightness and SetScale still include them.
        /// </summary>
        private ControlLine_Traxx cL_Integra;
        private ControlLine_Traxx cL_Zub122;
        /// <summary>
        /// Only the ETCS and LZB/PZB panels are filled from MVB data blocks. The INTEGRA and ZUB122
        /// panels are hidden and keep their designer values.
        /// </summary>
        private Traxx2E_Zugdaten_Daten traxx2E_Zugdaten_ETCS;
        private Traxx2E_Zugdaten_Daten traxx2E_Zugdaten_LZB_PZB;
        private Traxx2E_Zugdaten_Daten traxx2E_Zugdaten_INTEGRA;
        private Traxx2E_Zugdaten_Daten traxx2E_Zugdaten_ZUB122;

        #endregion
    }
}
