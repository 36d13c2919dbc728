/*
 * Shows up to four train units as rows of vehicle number, destination number and destination text,
 * fills them from bus messages, and lets the operator pick a row and type a new four-digit
 * destination number for it. The constructor builds the bevels, subscribes to the bus and requests
 * time, unit list and fis data. m_mvb_MVBEvent routes replies by source and target into
 * ZSGMessageReceived and OtherMessageReceived, which write the rows through
 * Utils.ExecuteThreadSafe. Button_Pressed enters entry mode with B5 and leaves it with E; while in
 * entry mode, digit keys go through Eingabe into the row chosen by markerPos. markerPos and
 * eingabeModus are shared by the key handler, the marker paint handler, UpdateText and
 * GetSoftkeyText, so each mode change is followed by FireButtonChangedEvent and UpdateText.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EBuLaTools;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using NLog;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// VT612 - Zugziel eingeben
    /// </summary>
    public class VT612_Zugziel : VT612_Template
    {
        /// <summary>
        /// Position des Einstellmarkers
        /// </summary>       
        private int markerPos = 0;

        /// <summary>
        /// Gibt an ob gerade eine Zugzielnummer eingegeben wird.
        /// </summary>
        private bool eingabeModus = false;

        private IContainer components;
        /// <summary>
        /// Outer frame at (10, 10), 440 by 340; its Paint handler draws the selection marker, so
        /// marker coordinates are relative to this frame, not to the screen.
        /// </summary>
        private ValueBevel vbFrame;
        /// <summary>
        /// Column headings "Fz.-Nr.", "Ziel-Nr." and "Zugziel" at Y 41, placed above the three row
        /// columns at X 25, 161 and 226.
        /// </summary>
        private ValueBevel valueBevel66;
        private ValueBevel valueBevel1;
        private ValueBevel valueBevel2;
        /// <summary>
        /// Raised line drawn along its top edge only, separating the headings from the rows.
        /// </summary>
        private ValueBevel valueBevel3;
        /// <summary>
        /// Each row has three bevels: vehicle number at X 25, destination number at X 161 (40 wide)
        /// and destination text at X 226. Rows 1 to 4 sit at Y 85, 111, 137 and 163.
        /// </summary>
        private ValueBevel vBZiel1;
        private ValueBevel vBZielNr1;
        private ValueBevel vBZiel2;
        private ValueBevel vBZielNr2;
        private ValueBevel vBFzgNr2;
        private ValueBevel vBZiel3;
        private ValueBevel vBZielNr3;
        private ValueBevel vBFzgNr3;
        private ValueBevel vBZiel4;
        private ValueBevel vBZielNr4;
        private ValueBevel vBFzgNr4;
        /// <summary>
        /// Help text area below the rows, left-aligned; its content is set only by UpdateText.
        /// </summary>
        private ValueBevel vbText;
        private ValueBevel vBFzgNr1;
        
        /// <summary>
        /// Overload for callers without extra arguments; it forwards null as args.
        /// </summary>
        public VT612_Zugziel(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public VT612_Zugziel(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, args)
        {
            // InitializeComponent must run first: the handlers hooked and the UpdateText call
            // below use the bevels it creates.
            InitializeComponent();

            DoubleBuffered = true;
            // The state and the two colours are also passed to the base constructor; here they are
            // assigned to the fields shared with the base template.
            this.localstate = localstate;

            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            ce = mvb;
            // This subscription is removed again in Dispose(); without that, the bus would keep
            // calling into a disposed screen.
            ce.MVBEvent += m_mvb_MVBEvent;

            // Local time is used until the first "virtual_time" reply replaces it.
            vtime = DateTime.Now;

            // Hooked after InitializeComponent has created vbFrame; Up and Down call
            // vbFrame.Invalidate so this handler redraws the marker at the new markerPos.
            vbFrame.Paint += vbFrame_Paint;

            // Initial requests; the answers come back asynchronously through m_mvb_MVBEvent as
            // "virtual_time", "units_list", "fis_destination" and "fis_vt612_id".
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_UNITS");
            // If the fis reply arrives before "units_list", the rows it fills depend on unitCount
            // at that moment. A later "units_list" does not refill destination text or number.
            RequestFISData("request_fis_update_tf");
            // Sets the help text for the starting mode (not entering) and hides the second header
            // line.
            UpdateText();
        }

        /// <summary>
        /// Zeichnet die Markierung für den Einstellmodus.
        /// </summary>
        private void vbFrame_Paint(object sender, PaintEventArgs e)
        {
            // Anti-aliasing smooths the slanted edges of the two triangles.
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // The marker points below use the layout units of InitializeComponent and pass through
            // this transform before drawing.
            e.Graphics.ScaleTransform(cf, cg);
            
            // The marker follows the selected row. Rows are 26 px apart and start at Y 85, so the
            // marker's top is 74 + markerPos * 26. Example: markerPos 2 gives Y 126, a 20 px high
            // triangle centred at 136, level with row 3 at Y 137.
            Point pos = new Point(151, 74 + markerPos * 26);

            //Linke Markierung
            Point[] left = new[] { new Point(pos.X, pos.Y+10), new Point(pos.X-10, pos.Y), new Point(pos.X-10, pos.Y+20) };

            //Rechte Markierung
            Point[] right = new[] { new Point(pos.X+40, pos.Y + 10), new Point(pos.X + 10 + 40, pos.Y), new Point(pos.X + 10 + 40, pos.Y + 20) };;

                        //Linke Markierung
            e.Graphics.FillPolygon(new SolidBrush(ForeColor), left);

            //Rechte Markierung
            e.Graphics.FillPolygon(new SolidBrush(ForeColor), right);
        }

        /// <summary>
        /// Unhooks from the bus before the base class disposes, so no event reaches this screen
        /// afterwards.
        /// </summary>
        public override void Dispose()
        {
            if (ce != null)
            {
                ce.MVBEvent -= m_mvb_MVBEvent;
                // Clearing ce makes a second call skip the unsubscribe.
                ce = null;
            }
            base.Dispose();
        }

        #region Nachrichten Schnittstelle


        /// <summary>
        /// Empfang von Nachrichten, dies schließt die VT-spezifischen Nachrichten ein.
        /// </summary>
        private void m_mvb_MVBEvent(MVBPackage package)
        {
            //Wir filtern nach Absendern, welche für dieses Modul nicht relevant sind und überspringen diese einfach.
            string sourcelower = package.Source.ToLower();
            // Source and target are lowered so that comparisons ignore case, e.g. "ZSG" matches
            // "zsg".
            string targetlower = package.Target.ToLower();
            // Packages for any other target are dropped before the try block, so only these four
            // targets can reach the handlers.
            if (targetlower != "broadcast" && targetlower != "mfd" && targetlower != "ccd" && targetlower != "tdd")
                return;

            //fange ungültige Casts (und andere Exceptions) ab, so dass die Software nicht abstürzt,
            //falls ein anderes Projekt Nachrichten sendet, welche nicht den hier erwarteten Typen entsprechen
            try
            {

                //Falls die Nachricht von der TCP-Schnittstelle oder der Simulation kommt, vorher aber gebroadcastet wird
                if (targetlower == "broadcast" && sourcelower == "tcp")
                {
                    // Checked first, so a broadcast from "tcp" never reaches OtherMessageReceived,
                    // even if its ID is one that handler knows.
                    BroadcastReceived(package); //Nachricht behandeln
                    return;
                }
                //Nachricht kommt von der TCP Schnittstelle
                if ((targetlower == "broadcast" || targetlower == "mfd" || targetlower == "ccd") && (sourcelower == "zsg"))
                {
                    // A broadcast from "zsg" is handled here, not by OtherMessageReceived. A
                    // package for "tdd" passes the target filter but matches none of the three
                    // branches, so it is ignored.
                    ZSGMessageReceived(package); //Nachricht behandeln
                    return;
                }

                //Nachricht ist sonstiger Broadcast
                if (targetlower == "broadcast")
                {
                    // Any remaining broadcast, from a source other than "tcp" and "zsg", such as
                    // the fis replies to the constructor's request.
                    OtherMessageReceived(package);//Nachirchten verarbeiten
                    return;
                }

            }
            catch (Exception e)
            {
                // Any exception from the handlers ends up here, including failed casts of
                // package.Data and Enum.Parse rejecting an unknown unit type. The error is shown
                // and the package is otherwise ignored.
                MessageBox.Show(e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// Handles the replies to the constructor's ZSG requests; IDs other than the three listed
        /// fall out of the switch without effect.
        /// </summary>
        private void ZSGMessageReceived(MVBPackage package)
        {
            string id = package.ID;
            switch (id)
            {
                case "connected":
                    return;

                case "virtual_time":
                    // Unboxing cast: a Data value that is not a DateTime throws
                    // InvalidCastException, which the catch in m_mvb_MVBEvent reports.
                    vtime = (DateTime)package.Data;
                    Invalidate();
                    break;

                case "units_list":
                    var str = (string)package.Data;
                    // Example: "A|x#B|y" gives two entries. An empty string still gives one entry,
                    // so unitCount becomes 1 and Enum.Parse of "" then throws.
                    var l = str.Split('#');
                    // unitCount is the full number of '#'-separated entries, even if more than
                    // four arrive. Only the first four fill rows, and Down and the fis handlers
                    // cap their use at four.
                    unitCount = l.Length;
                    // unitCount is assigned before any entry is parsed, so it keeps the new count
                    // even if a later entry fails to parse. i is the 1-based position of the
                    // current entry.
                    int i = 1;
                    foreach (string s in l)
                    {
                        // Each entry is '|'-separated; only the first field, a DisplayType name,
                        // is read.
                        var split = s.Split('|');
                        // fzgNr is declared inside the loop body, so each queued lambda captures
                        // its own value, even if it runs after the loop. Entries past the fourth
                        // build a string that no case uses.
                        var fzgNr = "00" + i + "/50" + i;
                        switch (i)
                        {
                            case 1:
                                // Enum.Parse is case-sensitive here and throws for a name not in
                                // DisplayType. Rows handled before the failing entry keep their
                                // new values.
                                tz1 = (DisplayType)Enum.Parse(typeof(DisplayType), split[0]);
                                // The vehicle number is built from the position alone, e.g. unit 2
                                // shows "002/502".
                                Utils.ExecuteThreadSafe(this, () => { vBFzgNr1.Value = fzgNr; });
                                break;
                            case 2:
                                tz2 = (DisplayType)Enum.Parse(typeof(DisplayType), split[0]);
                                Utils.ExecuteThreadSafe(this, () => { vBFzgNr2.Value = fzgNr; });
                                break;
                            case 3:
                                tz3 = (DisplayType)Enum.Parse(typeof(DisplayType), split[0]);
                                Utils.ExecuteThreadSafe(this, () => { vBFzgNr3.Value = fzgNr; });
                                break;
                            case 4:
                                tz4 = (DisplayType)Enum.Parse(typeof(DisplayType), split[0]);
                                Utils.ExecuteThreadSafe(this, () => { vBFzgNr4.Value = fzgNr; });
                                break;
                        }
                        i++;
                    }
                    break;
            }
        }

        private void BroadcastReceived(MVBPackage package)
        {

        }

        private void OtherMessageReceived(MVBPackage package)
        {
            // Only these two IDs change the screen; any other broadcast ID is ignored.
            switch (package.ID)
            {
                case "fis_destination":
                    // The bevels belong to the UI thread, so the bus-thread data is applied
                    // through ExecuteThreadSafe.
                    Utils.ExecuteThreadSafe(this, () =>
                    {
                        // Every present unit shows the same destination; rows beyond unitCount
                        // keep their old value.
                        vBZiel1.Value = (string)package.Data;
                        // Example: unitCount 3 fills the destinations of rows 1 to 3; row 1 is
                        // always written.
                        if (unitCount > 1)
                            vBZiel2.Value = (string)package.Data;
                        if (unitCount > 2)
                            vBZiel3.Value = (string)package.Data;
                        if (unitCount > 3)
                            vBZiel4.Value = (string)package.Data;
                    });
                    break;
                case "fis_vt612_id":
                    Utils.ExecuteThreadSafe(this, () =>
                    {
                        // A null Data casts to a null string without error and is then shown as
                        // the placeholder.
                        var value = (string)package.Data;
                        // An empty or null number is shown as "----", the same placeholder used
                        // after sending and at design time.
                        if (string.IsNullOrEmpty(value))
                            value = "----";
                        // This write also happens while a row is in entry mode, replacing any
                        // digits typed so far.
                        vBZielNr1.Value = value;
                        if (unitCount > 1)
                            vBZielNr2.Value = value;
                        if (unitCount > 2)
                            vBZielNr3.Value = value;
                        if (unitCount > 3)
                            vBZielNr4.Value = value;
                    });
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Must be called after every change of eingabeModus, because both the help text and the
        /// visibility of vBHeader2 follow the flag.
        /// </summary>
        private void UpdateText()
        {
            string text =  "- Fz.-Nr. mit Pfeiltasten auswählen\n"+
                           "- Eingabemodus mit Taste \"Nr. eing\" wählen\n"+
                           "- Suchmodus mit Taste \"Nr. such\" wählen\n"+
                           "- Zugzieleingabe mit Taste \"V\" oder \"G\" beenden";
            
            if (eingabeModus)
            {
                text = "- Ziel-Nr. mit Zifferntasten eingeben\n"+
                       "- ggf. mit Taste \"C\" korrigieren\n"+
                        "- Eingabe mit Taste \"E\" bestätigen";
            }

            // text is chosen before the call, while the lambda reads eingabeModus when it runs.
            Utils.ExecuteThreadSafe(this, () =>
            {
                vbText.Value = text;
                // The second header line ("einstellen") is visible only while a number is being
                // entered.
                vBHeader2.Visible = eingabeModus;
            }
            );
        }

        /// <summary>
        /// Each key does two jobs: in entry mode B0–B9 type digits and C deletes; otherwise B0, B1 (V),
        /// B5, B6 and C switch screens or modes. GetSoftkeyText must label the keys to match.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                // The softkey list orders keys B1 to B9, then B0, so outside entry mode B0 is
                // labelled "G" and B1 "V", as the help text says. The module name is built from
                // Type.ToString(), the namespace-qualified type name.
                case ButtonType.B0:
                    if (eingabeModus)
                        Eingabe("0");
                    else
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(VT612_Grundbild), true);
                    break;

                case ButtonType.B1:
                    if (eingabeModus)
                        Eingabe("1");
                    else
                        FireReturnToLastControl();
                    break;

                case ButtonType.B2:
                    if (eingabeModus)
                        Eingabe("2");
                    break;

                case ButtonType.B3:
                    if (eingabeModus)
                        Eingabe("3");
                    break;

                case ButtonType.B4:
                    if (eingabeModus)
                        Eingabe("4");
                    break;

                case ButtonType.B5:
                    if (eingabeModus)
                        Eingabe("5");
                    else
                    {
                        // B5 clears the selected row so that typing starts from an empty field.
                        // The row moves no further until E is pressed, because Up and Down are
                        // ignored in entry mode.
                        GetSelectedBevel().Value = "";
                        eingabeModus = true;
                        // The softkey labels depend on eingabeModus, so the change is announced
                        // after the flag is set.
                        FireButtonChangedEvent();
                        UpdateText();
                    }
                    break;

                case ButtonType.B6:
                    if (eingabeModus)
                        Eingabe("6");
                    else
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(VT612_Zugzielliste), true);
                    // B6 ("Nr. such") opens the destination list screen instead of entering a
                    // number here.
                    break;

                case ButtonType.B7:
                    if (eingabeModus)
                        Eingabe("7");
                    break;

                case ButtonType.B8:
                    if (eingabeModus)
                        Eingabe("8");
                    break;

                case ButtonType.B9:
                    if (eingabeModus)
                        Eingabe("9");
                    break;

                case ButtonType.Up:
                    // Selection changes only outside entry mode, which keeps GetSelectedBevel on
                    // the row being edited.
                    if(!eingabeModus && markerPos > 0)
                    {
                        markerPos--;
                        // Only the frame is repainted, which is enough because the marker is drawn
                        // by vbFrame_Paint alone.
                        vbFrame.Invalidate();
                    }
                    break;
                // With unitCount 0 or 1 the bound is -1 or 0, so Down never moves the marker from
                // row 1.
                case ButtonType.Down:
                    // The upper bound is the smaller of unitCount and the four rows. Example: with
                    // 2 units, markerPos can be 0 or 1.
                    if(!eingabeModus && markerPos < Math.Min(unitCount, 4)-1)
                    {
                        markerPos++;
                        vbFrame.Invalidate();
                    }
                    break;
                // Outside entry mode C behaves like B1 ("V") and returns to the previous screen.
                case ButtonType.C:
                    if (eingabeModus)
                        Eingabe("C");
                    else
                        FireReturnToLastControl();
                    break;

                // E has no effect outside entry mode.
                case ButtonType.E:
                    if (eingabeModus)
                    {
                        // The mode is left first, so the help text and softkeys switch back before
                        // the value is sent.
                        eingabeModus = false;
                        FireButtonChangedEvent();
                        UpdateText();
                        // markerPos cannot have changed since B5, because Up and Down are blocked
                        // in entry mode, so this is the row that was cleared and typed into.
                        var bevel = GetSelectedBevel();
                        // Left-pads the entry to four digits: "" becomes "0000", "7" becomes
                        // "0007", "123" becomes "0123". Four digits stay unchanged.
                        if (bevel.Value.Length < 1)
                            bevel.Value = "0000";
                        else if (bevel.Value.Length < 2)
                            bevel.Value = "000" + bevel.Value;
                        else if (bevel.Value.Length < 3)
                            bevel.Value = "00" + bevel.Value;
                        else if (bevel.Value.Length < 4)
                            bevel.Value = "0" + bevel.Value;
                        // The padded value is kept before the row is set to the placeholder, so
                        // the value sent is the entered one.
                        var value = bevel.Value;
                        // The row shows "----" until the next "fis_vt612_id" message writes the
                        // number in use.
                        bevel.Value = "----";
                        // Sends the padded four-digit number to the "fis" target.
                        SendData("fis_set_target_vt61x", value, "fis");
                    }
                    break;

                // These screen switches work in either mode; eingabeModus is not reset here.
                case ButtonType.ST:
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe), true);
                    break;

                case ButtonType.V_EQ_0:
                        // V_EQ_0 and V_GR_0 open the same module and differ only in the last
                        // argument, false here and true below.
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe), true, null, false);
                    break;

                case ButtonType.V_GR_0:
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe), true, null, true);
                    break;

                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    // Display-wide keys are passed on to the host unchanged, in either mode.
                    FireFireButtonEvent(type);
                    break;

                // Any other key is ignored on this screen.
                default:
                    break;
            }
        }

        /// <summary>
        /// Gibt das aktuell ausgewählte ValueBevel zurück
        /// </summary>
        /// <returns>Aktuell ausgewähltes ValueBevel</returns>
        private ValueBevel GetSelectedBevel()
        {
            // markerPos is kept in 0..3 by Up/Down, so one of these cases always applies.
            switch (markerPos)
            {
                // markerPos 0 to 3 maps top to bottom to the destination-number bevels of rows 1
                // to 4.
                case 0:
                    return vBZielNr1;
                case 1:
                    return vBZielNr2;
                case 2:
                    return vBZielNr3;
                case 3:
                    return vBZielNr4;

                       
            }
            return null;
        }

        /// <summary>
        /// Tastendruck im Eingabemodus verarbeiten
        /// </summary>
        private void Eingabe(string value)
        {
            // Works on the row chosen by markerPos. Examples: "12" then "3" gives "123"; "1234"
            // then "5" stays "1234"; "12" then "C" gives "1".
            var bevel = GetSelectedBevel();
            // "C" removes the last digit and does nothing on an empty field. Digits are appended
            // only while fewer than four are present, so a field never holds more than four.
            if(bevel.Value.Length > 0 && value == "C")
            {
                bevel.Value = bevel.Value.Substring(0, bevel.Value.Length - 1);
            }
            else if (bevel.Value.Length < 4 && value != "C")
                bevel.Value += value;
        }

        /// <summary>
        /// Built anew on each call from eingabeModus, so it matches the current mode only if asked
        /// after the flag is changed.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Ten entries, in the same key order as Button_Pressed; each Tuple holds up to three
            // label lines.
            var res = new List<Tuple<string, string, string>>(10);
            // Positions in the list correspond to keys B1 to B9 followed by B0, so the entry-mode
            // labels "1" to "9" and "0" match the digits Button_Pressed types.
            if (eingabeModus)
            {
                // In entry mode, keys B1–B9 and B0 are labelled with their digits.
                res.Add(new Tuple<string, string, string>("1", "", ""));
                res.Add(new Tuple<string, string, string>("2", "", ""));
                res.Add(new Tuple<string, string, string>("3", "", ""));
                res.Add(new Tuple<string, string, string>("4", "", ""));
                res.Add(new Tuple<string, string, string>("5", "", ""));
                res.Add(new Tuple<string, string, string>("6", "", ""));
                res.Add(new Tuple<string, string, string>("7", "", ""));
                res.Add(new Tuple<string, string, string>("8", "", ""));
                res.Add(new Tuple<string, string, string>("9", "", ""));
                res.Add(new Tuple<string, string, string>("0", "", ""));
            }
            else
            {
                // Outside entry mode, positions 5 and 6 carry "Nr. eing" and "Nr. such", matching
                // the B5 and B6 actions.
                res.Add(new Tuple<string, string, string>("V", "", ""));
                res.Add(new Tuple<string, string, string>("", "", ""));
                res.Add(new Tuple<string, string, string>("Vers", "", ""));
                res.Add(new Tuple<string, string, string>("", "", ""));
                res.Add(new Tuple<string, string, string>("Nr.", "eing", ""));
                res.Add(new Tuple<string, string, string>("Nr.", "such", ""));
                res.Add(new Tuple<string, string, string>("", "", ""));
                res.Add(new Tuple<string, string, string>("", "", ""));
                res.Add(new Tuple<string, string, string>("", "", ""));
                res.Add(new Tuple<string, string, string>("G", "", ""));
            }

            return res;
        }

         /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container; the bus unsubscription happens in the parameterless
            // Dispose().
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always passes disposing on to the base class, whether or not components exists.
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.vbFrame = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel66 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZiel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZielNr1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBFzgNr1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZiel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZielNr2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBFzgNr2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZiel3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZielNr3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBFzgNr3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZiel4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZielNr4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBFzgNr4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbText = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // vBHeader1
            // 
            this.vBHeader1.Value = "Zugziel";
            // 
            // vBHeader2
            // 
            this.vBHeader2.Value = "einstellen";
            this.vBHeader2.Visible = false;
            // 
            // vbFrame
            // 
            this.vbFrame.Blinking = false;
            this.vbFrame.BlinkingInterval = 500;
            this.vbFrame.DimControl = true;
            this.vbFrame.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbFrame.Image = null;
            this.vbFrame.ImageSize = new System.Drawing.Size(0, 0);
            this.vbFrame.LineBreakStep = 10;
            this.vbFrame.Location = new System.Drawing.Point(10, 10);
            this.vbFrame.Name = "vbFrame";
            this.vbFrame.OverrideLineColor = System.Drawing.Color.Empty;
            this.vbFrame.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vbFrame.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbFrame.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbFrame.Selected = false;
            this.vbFrame.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbFrame.Size = new System.Drawing.Size(440, (457 - 117));
            this.vbFrame.Style = WinFormsControls.BevelStyle.LoweredVT61x;
            this.vbFrame.TabIndex = 79;
            this.vbFrame.Text = "vbZ1V";
            this.vbFrame.Value = "";
            this.vbFrame.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel66
            // 
            this.valueBevel66.Blinking = false;
            this.valueBevel66.BlinkingInterval = 500;
            this.valueBevel66.DimControl = true;
            this.valueBevel66.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel66.Image = null;
            this.valueBevel66.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel66.LineBreakStep = 10;
            this.valueBevel66.Location = new System.Drawing.Point(25, 41);
            this.valueBevel66.Name = "valueBevel66";
            this.valueBevel66.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel66.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel66.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel66.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel66.Selected = false;
            this.valueBevel66.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel66.Size = new System.Drawing.Size(100, 20);
            this.valueBevel66.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel66.TabIndex = 145;
            this.valueBevel66.Text = "valueBevel66";
            this.valueBevel66.Value = "Fz.-Nr.";
            this.valueBevel66.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel1.LineBreakStep = 10;
            this.valueBevel1.Location = new System.Drawing.Point(131, 41);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel1.Size = new System.Drawing.Size(100, 20);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel1.TabIndex = 146;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "Ziel-Nr.";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Image = null;
            this.valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel2.LineBreakStep = 10;
            this.valueBevel2.Location = new System.Drawing.Point(270, 41);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel2.Size = new System.Drawing.Size(100, 20);
            this.valueBevel2.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel2.TabIndex = 147;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "Zugziel";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Image = null;
            this.valueBevel3.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel3.LineBreakStep = 10;
            this.valueBevel3.Location = new System.Drawing.Point(25, 67);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideLineColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Shape = System.Windows.Forms.Border3DSide.Top;
            this.valueBevel3.Size = new System.Drawing.Size(407, 12);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel3.TabIndex = 148;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = "";
            this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZiel1
            // 
            this.vBZiel1.Blinking = false;
            this.vBZiel1.BlinkingInterval = 500;
            this.vBZiel1.DimControl = true;
            this.vBZiel1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZiel1.Image = null;
            this.vBZiel1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZiel1.LineBreakStep = 10;
            this.vBZiel1.Location = new System.Drawing.Point(226, 85);
            this.vBZiel1.Name = "vBZiel1";
            this.vBZiel1.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZiel1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZiel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZiel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZiel1.Selected = false;
            this.vBZiel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZiel1.Size = new System.Drawing.Size(188, 20);
            this.vBZiel1.Style = WinFormsControls.BevelStyle.Flat;
            this.vBZiel1.TabIndex = 151;
            this.vBZiel1.Text = "valueBevel4";
            this.vBZiel1.Value = "";
            this.vBZiel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZielNr1
            // 
            this.vBZielNr1.Blinking = false;
            this.vBZielNr1.BlinkingInterval = 500;
            this.vBZielNr1.DimControl = true;
            this.vBZielNr1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZielNr1.Image = null;
            this.vBZielNr1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZielNr1.LineBreakStep = 10;
            this.vBZielNr1.Location = new System.Drawing.Point(161, 85);
            this.vBZielNr1.Name = "vBZielNr1";
            this.vBZielNr1.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZielNr1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZielNr1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZielNr1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZielNr1.Selected = false;
            this.vBZielNr1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZielNr1.Size = new System.Drawing.Size(40, 20);
            this.vBZielNr1.Style = WinFormsControls.BevelStyle.Flat;
            this.vBZielNr1.TabIndex = 150;
            this.vBZielNr1.Text = "valueBevel5";
            this.vBZielNr1.Value = "----";
            this.vBZielNr1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBFzgNr1
            // 
            this.vBFzgNr1.Blinking = false;
            this.vBFzgNr1.BlinkingInterval = 500;
            this.vBFzgNr1.DimControl = true;
            this.vBFzgNr1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBFzgNr1.Image = null;
            this.vBFzgNr1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBFzgNr1.LineBreakStep = 10;
            this.vBFzgNr1.Location = new System.Drawing.Point(25, 85);
            this.vBFzgNr1.Name = "vBFzgNr1";
            this.vBFzgNr1.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBFzgNr1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBFzgNr1.OverrideSelectedColor = System.Drawing.Color.Cyan;
            this.vBFzgNr1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBFzgNr1.Selected = true;
            this.vBFzgNr1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBFzgNr1.Size = new System.Drawing.Size(100, 20);
            this.vBFzgNr1.Style = WinFormsControls.BevelStyle.Flat;
            this.vBFzgNr1.TabIndex = 149;
            this.vBFzgNr1.Text = "valueBevel6";
            this.vBFzgNr1.Value = "---/---";
            this.vBFzgNr1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZiel2
            // 
            this.vBZiel2.Blinking = false;
            this.vBZiel2.BlinkingInterval = 500;
            this.vBZiel2.DimControl = true;
            this.vBZiel2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZiel2.Image = null;
            this.vBZiel2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZiel2.LineBreakStep = 10;
            this.vBZiel2.Location = new System.Drawing.Point(226, 111);
            this.vBZiel2.Name = "vBZiel2";
            this.vBZiel2.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZiel2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZiel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZiel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZiel2.Selected = false;
            this.vBZiel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZiel2.Size = new System.Drawing.Size(188, 20);
            this.vBZiel2.Style = WinFormsControls.BevelStyle.Flat;
            this.vBZiel2.TabIndex = 154;
            this.vBZiel2.Text = "valueBevel7";
            this.vBZiel2.Value = "";
            this.vBZiel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZielNr2
            // 
            this.vBZielNr2.Blinking = false;
            this.vBZielNr2.BlinkingInterval = 500;
            this.vBZielNr2.DimControl = true;
            this.vBZielNr2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZielNr2.Image = null;
            this.vBZielNr2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZielNr2.LineBreakStep = 10;
            this.vBZielNr2.Location = new System.Drawing.Point(161, 111);
            this.vBZielNr2.Name = "vBZielNr2";
            this.vBZielNr2.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZielNr2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZielNr2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZielNr2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZielNr2.Selected = false;
            this.vBZielNr2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZielNr2.Size = new System.Drawing.Size(40, 20);
            this.vBZielNr2.Style = WinFormsControls.BevelStyle.Flat;
            this.vBZielNr2.TabIndex = 153;
            this.vBZielNr2.Text = "valueBevel8";
            this.vBZielNr2.Value = "----";
            this.vBZielNr2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBFzgNr2
            // 
            this.vBFzgNr2.Blinking = false;
            this.vBFzgNr2.BlinkingInterval = 500;
            this.vBFzgNr2.DimControl = true;
            this.vBFzgNr2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBFzgNr2.Image = null;
            this.vBFzgNr2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBFzgNr2.LineBreakStep = 10;
            this.vBFzgNr2.Location = new System.Drawing.Point(25, 111);
            this.vBFzgNr2.Name = "vBFzgNr2";
            this.vBFzgNr2.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBFzgNr2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBFzgNr2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBFzgNr2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBFzgNr2.Selected = false;
            this.vBFzgNr2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBFzgNr2.Size = new System.Drawing.Size(100, 20);
            this.vBFzgNr2.Style = WinFormsControls.BevelStyle.Flat;
            this.vBFzgNr2.TabIndex = 152;
            this.vBFzgNr2.Text = "valueBevel9";
            this.vBFzgNr2.Value = "---/---";
            this.vBFzgNr2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZiel3
            // 
            this.vBZiel3.Blinking = false;
            this.vBZiel3.BlinkingInterval = 500;
            this.vBZiel3.DimControl = true;
            this.vBZiel3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZiel3.Image = null;
            this.vBZiel3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZiel3.LineBreakStep = 10;
            this.vBZiel3.Location = new System.Drawing.Point(226, 137);
            this.vBZiel3.Name = "vBZiel3";
            this.vBZiel3.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZiel3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZiel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZiel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZiel3.Selected = false;
            this.vBZiel3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZiel3.Size = new System.Drawing.Size(188, 20);
            this.vBZiel3.Style = WinFormsControls.BevelStyle.Flat;
            this.vBZiel3.TabIndex = 157;
            this.vBZiel3.Text = "valueBevel10";
            this.vBZiel3.Value = "";
            this.vBZiel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZielNr3
            // 
            this.vBZielNr3.Blinking = false;
            this.vBZielNr3.BlinkingInterval = 500;
            this.vBZielNr3.DimControl = true;
            this.vBZielNr3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZielNr3.Image = null;
            this.vBZielNr3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZielNr3.LineBreakStep = 10;
            this.vBZielNr3.Location = new System.Drawing.Point(161, 137);
            this.vBZielNr3.Name = "vBZielNr3";
            this.vBZielNr3.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZielNr3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZielNr3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZielNr3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZielNr3.Selected = false;
            this.vBZielNr3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZielNr3.Size = new System.Drawing.Size(40, 20);
            this.vBZielNr3.Style = WinFormsControls.BevelStyle.Flat;
            this.vBZielNr3.TabIndex = 156;
            this.vBZielNr3.Text = "valueBevel11";
            this.vBZielNr3.Value = "----";
            this.vBZielNr3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBFzgNr3
            // 
            this.vBFzgNr3.Blinking = false;
            this.vBFzgNr3.BlinkingInterval = 500;
            this.vBFzgNr3.DimControl = true;
            this.vBFzgNr3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBFzgNr3.Image = null;
            this.vBFzgNr3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBFzgNr3.LineBreakStep = 10;
            this.vBFzgNr3.Location = new System.Drawing.Point(25, 137);
            this.vBFzgNr3.Name = "vBFzgNr3";
            this.vBFzgNr3.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBFzgNr3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBFzgNr3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBFzgNr3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBFzgNr3.Selected = false;
            this.vBFzgNr3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBFzgNr3.Size = new System.Drawing.Size(100, 20);
            this.vBFzgNr3.Style = WinFormsControls.BevelStyle.Flat;
            this.vBFzgNr3.TabIndex = 155;
            this.vBFzgNr3.Text = "valueBevel12";
            this.vBFzgNr3.Value = "---/---";
            this.vBFzgNr3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZiel4
            // 
            this.vBZiel4.Blinking = false;
            this.vBZiel4.BlinkingInterval = 500;
            this.vBZiel4.DimControl = true;
            this.vBZiel4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZiel4.Image = null;
            this.vBZiel4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZiel4.LineBreakStep = 10;
            this.vBZiel4.Location = new System.Drawing.Point(226, 163);
            this.vBZiel4.Name = "vBZiel4";
            this.vBZiel4.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZiel4.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZiel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZiel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZiel4.Selected = false;
            this.vBZiel4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZiel4.Size = new System.Drawing.Size(188, 20);
            this.vBZiel4.Style = WinFormsControls.BevelStyle.Flat;
            this.vBZiel4.TabIndex = 160;
            this.vBZiel4.Text = "valueBevel13";
            this.vBZiel4.Value = "";
            this.vBZiel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBZielNr4
            // 
            this.vBZielNr4.Blinking = false;
            this.vBZielNr4.BlinkingInterval = 500;
            this.vBZielNr4.DimControl = true;
            this.vBZielNr4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZielNr4.Image = null;
            this.vBZielNr4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZielNr4.LineBreakStep = 10;
            this.vBZielNr4.Location = new System.Drawing.Point(161, 163);
            this.vBZielNr4.Name = "vBZielNr4";
            this.vBZielNr4.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBZielNr4.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBZielNr4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZielNr4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZielNr4.Selected = false;
            this.vBZielNr4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZielNr4.Size = new System.Drawing.Size(40, 20);
            this.vBZielNr4.Style = WinFormsControls.BevelStyle.Flat;
            this.vBZielNr4.TabIndex = 159;
            this.vBZielNr4.Text = "valueBevel14";
            this.vBZielNr4.Value = "----";
            this.vBZielNr4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBFzgNr4
            // 
            this.vBFzgNr4.Blinking = false;
            this.vBFzgNr4.BlinkingInterval = 500;
            this.vBFzgNr4.DimControl = true;
            this.vBFzgNr4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBFzgNr4.Image = null;
            this.vBFzgNr4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBFzgNr4.LineBreakStep = 10;
            this.vBFzgNr4.Location = new System.Drawing.Point(25, 163);
            this.vBFzgNr4.Name = "vBFzgNr4";
            this.vBFzgNr4.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBFzgNr4.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBFzgNr4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBFzgNr4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBFzgNr4.Selected = false;
            this.vBFzgNr4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBFzgNr4.Size = new System.Drawing.Size(100, 20);
            this.vBFzgNr4.Style = WinFormsControls.BevelStyle.Flat;
            this.vBFzgNr4.TabIndex = 158;
            this.vBFzgNr4.Text = "valueBevel15";
            this.vBFzgNr4.Value = "---/---";
            this.vBFzgNr4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbText
            // 
            this.vbText.Blinking = false;
            this.vbText.BlinkingInterval = 500;
            this.vbText.DimControl = true;
            this.vbText.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbText.Image = null;
            this.vbText.ImageSize = new System.Drawing.Size(0, 0);
            this.vbText.LineBreakStep = 10;
            this.vbText.Location = new System.Drawing.Point(25, 204);
            this.vbText.Name = "vbText";
            this.vbText.OverrideLineColor = System.Drawing.Color.Empty;
            this.vbText.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vbText.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbText.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbText.Selected = false;
            this.vbText.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbText.Size = new System.Drawing.Size(389, 137);
            this.vbText.Style = WinFormsControls.BevelStyle.Flat;
            this.vbText.TabIndex = 161;
            this.vbText.Text = "valueBevel16";
            this.vbText.Value = "TEXT";
            this.vbText.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // VT612_Zugziel
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.vbText);
            this.Controls.Add(this.vBZiel4);
            this.Controls.Add(this.vBZielNr4);
            this.Controls.Add(this.vBFzgNr4);
            this.Controls.Add(this.vBZiel3);
            this.Controls.Add(this.vBZielNr3);
            this.Controls.Add(this.vBFzgNr3);
            this.Controls.Add(this.vBZiel2);
            this.Controls.Add(this.vBZielNr2);
            this.Controls.Add(this.vBFzgNr2);
            this.Controls.Add(this.vBZiel1);
            this.Controls.Add(this.vBZielNr1);
            this.Controls.Add(this.vBFzgNr1);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.valueBevel66);
            this.Controls.Add(this.vbFrame);
            this.Name = "VT612_Zugziel";
            this.Controls.SetChildIndex(this.vbFrame, 0);
            this.Controls.SetChildIndex(this.valueBevel66, 0);
            this.Controls.SetChildIndex(this.valueBevel1, 0);
            this.Controls.SetChildIndex(this.valueBevel2, 0);
            this.Controls.SetChildIndex(this.valueBevel3, 0);
            this.Controls.SetChildIndex(this.vBFzgNr1, 0);
            this.Controls.SetChildIndex(this.vBZielNr1, 0);
            this.Controls.SetChildIndex(this.vBZiel1, 0);
            this.Controls.SetChildIndex(this.vBFzgNr2, 0);
            this.Controls.SetChildIndex(this.vBZielNr2, 0);
            this.Controls.SetChildIndex(this.vBZiel2, 0);
            this.Controls.SetChildIndex(this.vBFzgNr3, 0);
            this.Controls.SetChildIndex(this.vBZielNr3, 0);
            this.Controls.SetChildIndex(this.vBZiel3, 0);
            this.Controls.SetChildIndex(this.vBFzgNr4, 0);
            this.Controls.SetChildIndex(this.vBZielNr4, 0);
            this.Controls.SetChildIndex(this.vBZiel4, 0);
            this.Controls.SetChildIndex(this.vbText, 0);
            this.Controls.SetChildIndex(this.vBHeader2, 0);
            this.Controls.SetChildIndex(this.vBHeader1, 0);
            this.ResumeLayout(false);

        }
        #endregion


        
    }
}
