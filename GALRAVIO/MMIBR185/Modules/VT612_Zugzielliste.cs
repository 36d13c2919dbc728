/*
 * Shows a screen that lists regions and the train destinations of one selected region, both
 * received over the MVB bus, and draws arrow markers beside the selected rows. The constructor
 * subscribes to bus events and sends the initial requests. m_mvb_MVBEvent filters each package by
 * target and source and routes it to a handler. A destination-data package is parsed into m_data,
 * and UpdateData then copies the region names and the selected region's (number, destination)
 * pairs into twelve label rows through the index-to-control getters. The paint handler reads the
 * same marker fields to place the arrows, Button_Pressed turns keys into module switches, and
 * Dispose detaches from the bus.
 */
using GALRAVIO.MVB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;


namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Screen module built on VT612_Template; the base supplies scaling factors, bus helpers and
    /// the navigation events used here.
    /// </summary>
    public class VT612_Zugzielliste : VT612_Template
    {
        /// <summary>
        /// Zero-based row of the selected region. The paint handler uses it for the region arrows,
        /// and UpdateData uses it to pick which region's destinations fill the right-hand columns.
        /// </summary>
        int markerPosRegio = 0;
        /// <summary>
        /// Zero-based row of the destination arrows; in the shown code only the paint handler reads
        /// it.
        /// </summary>
        int markerPosZiel = 0;

        /// <summary>
        /// Stays null until the first destination-data package arrives. Keys are region names in
        /// payload order, and each value is that region's list of (number, destination) pairs.
        /// UpdateData runs only after this field has been assigned.
        /// </summary>
        Dictionary<string, List<Tuple<string, string>>> m_data = null;


        /// <summary>
        /// Convenience overload that passes null as args.
        /// </summary>
        public VT612_Zugzielliste(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE) : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null) { }
        public VT612_Zugzielliste(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args) : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, args)
        {
            // Must run before vbFrame.Paint is hooked, because vbFrame is created inside
            // InitializeComponent.
            InitializeComponent();
            // Double buffering keeps the frequent Invalidate repaints from flickering.
            DoubleBuffered = true;
            
            // These assign fields that are not declared in this class, so they are inherited from
            // the base.
            this.localstate = localstate;
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            // Keeps the bus reference so that Dispose can remove the handler from the same bus
            // object.
            ce = mvb;
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);


            // Starts from the local clock; the first virtual_time package from zsg replaces it.
            vtime = DateTime.Now;
            // The arrows are drawn on vbFrame's surface, so they appear inside the frame bevel.
            vbFrame.Paint += vbFrame_Paint;

            // The requests are sent after the handler is attached in line 36, so replies cannot
            // arrive unobserved.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_UNITS");
            RequestFISData("fis_request_vt61x_data");
        }

        /// <summary>
        /// Redraws both pairs of arrows on every paint of the frame from the current marker fields;
        /// no other state is changed here.
        /// </summary>
        private void vbFrame_Paint(object sender, PaintEventArgs e)
        {
            // Anti-aliasing smooths the slanted triangle edges, which would look jagged after
            // scaling.
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // cf and cg scale the fixed design coordinates to the current control size; all
            // coordinates below are in unscaled design units.
            e.Graphics.ScaleTransform(cf, cg);

            // Rows are 25 units apart starting at y=36, matching the label rows (49, 74, …). For
            // markerPosRegio = 2 the marker top is at y = 36 + 2*25 = 86.
            Point markerRegio = new Point(164, 36 + markerPosRegio * 25);
            // The right-hand arrow sits 257 units to the right of the left one, bracketing the
            // region column.
            int otherMarkerX = markerRegio.X + 257;
            // The triangle height of 20 equals the height of the label bevels, so each arrow spans
            // one row.
            int hei = 20;
            // Triangle pointing right: its tip is at (x, y+10) and its base runs from (x-10, y) to
            // (x-10, y+20).
            Point[] left = { new Point(markerRegio.X, markerRegio.Y + hei / 2), new Point(markerRegio.X - hei / 2, markerRegio.Y),
                            new Point(markerRegio.X - hei / 2, markerRegio.Y + hei) };
            // Mirror triangle pointing left, with its tip at otherMarkerX.
            Point[] right = { new Point(otherMarkerX, markerRegio.Y + hei / 2), new Point(otherMarkerX + hei / 2, markerRegio.Y),
                            new Point(otherMarkerX + hei / 2, markerRegio.Y + hei) };

            // The brushes are created for each paint call and not disposed.
            e.Graphics.FillPolygon(new SolidBrush(ForeColor), left);
            e.Graphics.FillPolygon(new SolidBrush(ForeColor), right);

            // The destination arrows use the same 25-unit row pitch, starting at x=14, to the left
            // of the region labels at x=28.
            Point markerZiel = new Point(14, 36 + markerPosZiel * 25);
            // Despite the name, this is an x coordinate: 14 + 127 = 141, the right-hand bracket of
            // the destination marker.
            int startYnr = markerZiel.X + 127;
            int hei2 = 20;
            // Same triangle geometry as for the region arrows, here bracketing the left column.
            Point[] left2 = { new Point(markerZiel.X, markerZiel.Y + hei2 / 2), new Point(markerZiel.X - hei2 / 2, markerZiel.Y),
                            new Point(markerZiel.X - hei2 / 2, markerZiel.Y + hei2) };
            Point[] right2 = { new Point(startYnr, markerZiel.Y + hei2 / 2), new Point(startYnr + hei2 / 2, markerZiel.Y),
                            new Point(startYnr + hei2 / 2, markerZiel.Y + hei2) };

            e.Graphics.FillPolygon(new SolidBrush(ForeColor), left2);
            e.Graphics.FillPolygon(new SolidBrush(ForeColor), right2);
        }

        /// <summary>
        /// Detaches from the bus before the base class is disposed.
        /// </summary>
        public override void Dispose()
        {
            if (ce != null)
            {
                // Unsubscribing with a new delegate instance works because delegate removal
                // compares target and method. Without it the bus would keep this control alive and
                // keep calling into it after disposal.
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                // After ce is cleared, a second call to Dispose skips the unsubscribe step.
                ce = null;
            }
            // Runs the base disposal, which may also lead to Dispose(bool) below.
            base.Dispose();
        }

        #region MVBEvent
        /// <summary>
        /// Runs for every bus package. It returns early unless the target is one of the accepted
        /// names, and only then dispatches by source.
        /// </summary>
        private void m_mvb_MVBEvent(MVB.MVBPackage package)
        {
            // Lower-casing makes the source and target comparisons case-insensitive. These two
            // lines run before the try block, so the catch does not cover them.
            string source = package.Source.ToLower();
            string target = package.Target.ToLower();
            // Only packages addressed to broadcast, mfd, ccd or tdd are processed; tdd passes this
            // filter but no branch below handles it.
            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd")
                return;
            try
            {
                // Order matters: tcp and zsg broadcasts are routed first, so OtherMessageReceived
                // only sees broadcasts from other sources such as the destination data.
                if (target == "broadcast" && source == "tcp")
                    BroadcastReceived(package);
                else if (((target == "broadcast" || target == "mfd" || target == "ccd") && source == "zsg"))
                    ZSGMessageReceived(package);
                else if (target == "broadcast")
                    OtherMessageReceived(package);
            }
            catch (Exception ex)
            {
                // Any exception during handling, including parse errors and duplicate regions, is
                // shown to the user instead of being propagated.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Handles only the virtual_time ID; any other zsg package ID is ignored.
        /// </summary>
        private void ZSGMessageReceived(MVB.MVBPackage package)
        {
            switch (package.ID)
            {
                case "virtual_time":
                    // The cast assumes a virtual_time package always carries a DateTime; any other
                    // type throws into the catch above.
                    vtime = (DateTime)package.Data;
                    // Requests a repaint so that the new time is drawn.
                    this.Invalidate();
                    break;
            }
        }

        private void BroadcastReceived(MVB.MVBPackage package)
        {
        }

        /// <summary>
        /// Only fis_vt61x_dest_data is handled here; other broadcast IDs fall through the switch
        /// without effect.
        /// </summary>
        private void OtherMessageReceived(MVB.MVBPackage package)
        {
            string[] dataArr; 
            switch (package.ID)
            {
                // Payload: regions separated by '§'; each region is "name|targets" with targets
                // separated by '@', and each target is "number#destination". Example:
                // "A|1#X@2#Y§B|3#Z" gives A → (1,X),(2,Y) and B → (3,Z).
                case "fis_vt61x_dest_data":
                    // A payload that is not a string throws InvalidCastException; a null payload
                    // throws on Split. Either exception lands in the catch of m_mvb_MVBEvent.
                    string data = (string)package.Data;
                    dataArr = data.Split('§');
                    // Each message replaces the whole data set. Regions missing from the new data
                    // vanish from m_data, and UpdateData clears the rows it has no data for.
                    m_data = new Dictionary<string, List<Tuple<string, string>>>(dataArr.Length);
                    foreach (string regData in dataArr)
                    {
                        string[] data2 = regData.Split('|');
                        // Entries without a '|' are dropped, which also covers the empty piece
                        // left by a trailing '§'. Anything after a second '|' is ignored.
                        if (data2.Length >= 2)
                        {
                            string regionName = data2[0];
                            List<Tuple<string, string>> regionalTargets = new List<Tuple<string, string>>();
                            // Dictionary.Add throws on a repeated region name; the exception
                            // reaches the catch in m_mvb_MVBEvent, and m_data is left holding only
                            // the regions parsed so far.
                            m_data.Add(regionName, regionalTargets);

                            // Example: "1#X@2#Y" splits into "1#X" and "2#Y".
                            string[] regDataArr = data2[1].Split('@');
                            foreach (string regiionalTarget in regDataArr)
                            {
                                string[] targetArr = regiionalTarget.Split('#');
                                // Targets lacking a '#' are skipped silently; only the first two
                                // '#' fields are used.
                                if (targetArr.Length >= 2)
                                {
                                    // Item1 holds the number and Item2 the destination; UpdateData
                                    // depends on this order.
                                    regionalTargets.Add(new Tuple<string, string>(targetArr[0], targetArr[1]));
                                }
                            }
                        }
                    }
                    // This call runs only when the whole payload parsed without an exception. If
                    // parsing fails partway, the labels keep their old text while m_data already
                    // holds only the partial data.
                    UpdateData();
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Copies m_data into the twelve rows. The region column is filled first, then every
        /// destination cell is cleared, and then the cells of the selected region are filled.
        /// </summary>
        private void UpdateData()
        {
            // pos is shared by both loops of the region column, so the clearing loop starts right
            // after the last filled row.
            int pos = 0;
            // Regionaltexte aktualisieren
            foreach (string regionName in m_data.Keys)
            {
                // Only 12 label rows exist (GetRegioBevel returns null beyond 11), so later
                // regions are not displayed.
                if (pos > 11)
                    break;
                // Region rows follow the dictionary's enumeration order.
                GetRegioBevel(pos).Value = regionName;
                pos++;
            }
            // Example: with 3 regions, rows 3 through 11 are blanked, so names from an earlier,
            // longer list do not remain.
            for (; pos < 12; pos++)
                GetRegioBevel(pos).Value = "";
            
            // Ziele aktualisieren
            for (pos = 0; pos < 12; pos++)
            {
                // All 12 destination rows are cleared first, so a shorter list, or the early
                // return below, leaves no stale entries.
                GetZiel(pos).Value = "";
                GetZielNr(pos).Value = "";
            }
            pos = 0;
            // If the region marker points past the received regions, the destination rows are left
            // empty.
            if (markerPosRegio >= m_data.Count)
                return;
            // ElementAt relies on Dictionary enumeration order, which matches insertion order only
            // while no entries are removed; the region rows are filled in the same order, so the
            // marker index and the visible row stay aligned.
            string key = m_data.Keys.ElementAt(markerPosRegio);
            // The key comes from m_data itself, so this lookup cannot miss.
            List<Tuple<string, string>> vals = m_data[key];
            foreach (Tuple<string, string> val in vals)
            {
                // Same 12-row limit as the regions; destinations beyond the twelfth are dropped.
                if (pos > 11)
                    break;
                // Item2 is the destination text and Item1 its number, following the
                // "number#destination" order of the payload.
                GetZiel(pos).Value = val.Item2;
                GetZielNr(pos).Value = val.Item1;
                pos++;
            }
        }

        #region Controlgetters
        /// <summary>
        /// Maps a row index from 0 to 11 to its region label control and returns null for any other
        /// index. Callers keep pos within 0 to 11 so the returned value is never null.
        /// </summary>
        private ValueBevel GetRegioBevel(int pos)
        {
            switch(pos)
            {
                case 0: return vBRB1;
                case 1: return vBRB2;
                case 2: return vBRB3;
                case 3: return vBRB4;
                case 4: return vBRB5;
                case 5: return vBRB6;
                case 6: return vBRB7;
                case 7: return vBRB8;
                case 8: return vBRB9;
                case 9: return vBRB10;
                case 10: return vBRB11;
                case 11: return vBRB12;
                default: return null;
            }
        }

        /// <summary>
        /// Same index-to-control mapping for the destination-number column, at x of about 373.
        /// </summary>
        private ValueBevel GetZielNr(int pos)
        {
            switch (pos)
            {
                case 0: return vBZielNr1;
                case 1: return vBZielNr2;
                case 2: return vBZielNr3;
                case 3: return vBZielNr4;
                case 4: return vBZielNr5;
                case 5: return vBZielNr6;
                case 6: return vBZielNr7;
                case 7: return vBZielNr8;
                case 8: return vBZielNr9;
                case 9: return vBZielNr10;
                case 10: return vBZielNr11;
                case 11: return vBZielNr12;
                default: return null;
            }
        }

        /// <summary>
        /// Same mapping for the destination-text column, at x of about 181.
        /// </summary>
        private ValueBevel GetZiel(int pos)
        {
            switch (pos)
            {
                case 0: return vBZiel1;
                case 1: return vBZiel2;
                case 2: return vBZiel3;
                case 3: return vBZiel4;
                case 4: return vBZiel5;
                case 5: return vBZiel6;
                case 6: return vBZiel7;
                case 7: return vBZiel8;
                case 8: return vBZiel9;
                case 9: return vBZiel10;
                case 10: return vBZiel11;
                case 11: return vBZiel12;
                default: return null;
            }
        }
        #endregion
        /// <summary>
        /// Maps hardware keys to actions. Key types without a case here do nothing.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B0:
                    // The action string is built from the target type's full name, so renaming or
                    // moving that type changes the string that is sent.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(VT612_Grundbild).ToString(), true);
                    break;
                case ButtonType.C:
                    // Returns to the previously shown control instead of naming a module.
                    FireReturnToLastControl();
                    break;
                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true);
                    break;
                case ButtonType.V_EQ_0:
                    // Same target screen as V_GR_0; only the final boolean argument differs.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, false);
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, true);
                    break;
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    // Inverse and Brightness are forwarded unchanged through the button event, and
                    // this screen does not act on them itself.
                    FireFireButtonEvent(type);
                    break;
            }
        }

        /// <summary>
        /// Returns ten label tuples of up to three text lines each. Their position in the list
        /// decides which softkey each label belongs to.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Softkey label rows in order of the softkeys; the empty tuples keep unused keys blank
            // so that later labels keep their positions.
            return new List<Tuple<string, string, string>>(10)
            {
                new Tuple<string, string, string>("Über", "nahm-", ""),
                new Tuple<string, string, string>("Reg", "liste", ""),
                new Tuple<string, string, string>("Ziel", "liste", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("Zeile", "auf", ""),
                new Tuple<string, string, string>("Zeile", "ab", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("G", "", ""),
            };
        }

        #region Designer Stuff
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch does not run,
            // and only the base disposal takes place.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base disposal runs whether or not managed resources are being released.
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            vbFrame = new ValueBevel();
            valueBevel66 = new ValueBevel();
            valueBevel1 = new ValueBevel();
            valueBevel2 = new ValueBevel();
            vBZiel1 = new ValueBevel();
            vBZielNr1 = new ValueBevel();
            vBRB1 = new ValueBevel();
            vBZiel2 = new ValueBevel();
            vBZielNr2 = new ValueBevel();
            vBRB2 = new ValueBevel();
            vBZiel3 = new ValueBevel();
            vBZielNr3 = new ValueBevel();
            vBRB3 = new ValueBevel();
            vBZiel4 = new ValueBevel();
            vBZielNr4 = new ValueBevel();
            vBRB4 = new ValueBevel();
            vBZiel8 = new ValueBevel();
            vBZielNr8 = new ValueBevel();
            vBRB8 = new ValueBevel();
            vBZiel7 = new ValueBevel();
            vBZielNr7 = new ValueBevel();
            vBRB7 = new ValueBevel();
            vBZiel6 = new ValueBevel();
            vBZielNr6 = new ValueBevel();
            vBRB6 = new ValueBevel();
            vBZiel5 = new ValueBevel();
            vBZielNr5 = new ValueBevel();
            vBRB5 = new ValueBevel();
            vBZiel12 = new ValueBevel();
            vBZielNr12 = new ValueBevel();
            vBRB12 = new ValueBevel();
            vBZiel11 = new ValueBevel();
            vBZielNr11 = new ValueBevel();
            vBRB11 = new ValueBevel();
            vBZiel10 = new ValueBevel();
            vBZielNr10 = new ValueBevel();
            vBRB10 = new ValueBevel();
            vBZiel9 = new ValueBevel();
            vBZielNr9 = new ValueBevel();
            vBRB9 = new ValueBevel();
            SuspendLayout();
            // 
            // vBHeader1
            // 
            vBHeader1.Value = "Zugziel";
            // 
            // vBHeader2
            // 
            vBHeader2.Value = "suchen";
            // 
            // vbFrame
            // 
            vbFrame.Blinking = false;
            vbFrame.BlinkingInterval = 500;
            vbFrame.DimControl = true;
            vbFrame.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vbFrame.Image = null;
            vbFrame.ImageSize = new System.Drawing.Size(0, 0);
            vbFrame.LineBreakStep = 10;
            vbFrame.Location = new System.Drawing.Point(10, 10);
            vbFrame.Name = "vbFrame";
            vbFrame.OverrideLineColor = System.Drawing.Color.Empty;
            vbFrame.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vbFrame.OverrideSelectedColor = System.Drawing.Color.Empty;
            vbFrame.OverrideTextColor = System.Drawing.Color.Empty;
            vbFrame.Selected = false;
            vbFrame.Shape = System.Windows.Forms.Border3DSide.All;
            vbFrame.Size = new System.Drawing.Size(440, 340);
            vbFrame.Style = WinFormsControls.BevelStyle.LoweredVT61x;
            vbFrame.TabIndex = 79;
            vbFrame.Text = "vbZ1V";
            vbFrame.Value = "";
            vbFrame.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel66
            // 
            valueBevel66.Blinking = false;
            valueBevel66.BlinkingInterval = 500;
            valueBevel66.DimControl = true;
            valueBevel66.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueBevel66.Image = null;
            valueBevel66.ImageSize = new System.Drawing.Size(0, 0);
            valueBevel66.LineBreakStep = 10;
            valueBevel66.Location = new System.Drawing.Point(29, 21);
            valueBevel66.Name = "valueBevel66";
            valueBevel66.OverrideLineColor = System.Drawing.Color.Empty;
            valueBevel66.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel66.OverrideSelectedColor = System.Drawing.Color.Empty;
            valueBevel66.OverrideTextColor = System.Drawing.Color.Empty;
            valueBevel66.Selected = false;
            valueBevel66.Shape = System.Windows.Forms.Border3DSide.All;
            valueBevel66.Size = new System.Drawing.Size(120, 20);
            valueBevel66.Style = WinFormsControls.BevelStyle.Flat;
            valueBevel66.TabIndex = 145;
            valueBevel66.Text = "valueBevel66";
            valueBevel66.Value = "Regionalbereich";
            valueBevel66.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel1
            // 
            valueBevel1.Blinking = false;
            valueBevel1.BlinkingInterval = 500;
            valueBevel1.DimControl = true;
            valueBevel1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueBevel1.Image = null;
            valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            valueBevel1.LineBreakStep = 10;
            valueBevel1.Location = new System.Drawing.Point(373, 21);
            valueBevel1.Name = "valueBevel1";
            valueBevel1.OverrideLineColor = System.Drawing.Color.Empty;
            valueBevel1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            valueBevel1.Selected = false;
            valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
            valueBevel1.Size = new System.Drawing.Size(60, 20);
            valueBevel1.Style = WinFormsControls.BevelStyle.Flat;
            valueBevel1.TabIndex = 146;
            valueBevel1.Text = "valueBevel1";
            valueBevel1.Value = "Ziel-Nr.";
            valueBevel1.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel2
            // 
            valueBevel2.Blinking = false;
            valueBevel2.BlinkingInterval = 500;
            valueBevel2.DimControl = true;
            valueBevel2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueBevel2.Image = null;
            valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
            valueBevel2.LineBreakStep = 10;
            valueBevel2.Location = new System.Drawing.Point(181, 21);
            valueBevel2.Name = "valueBevel2";
            valueBevel2.OverrideLineColor = System.Drawing.Color.Empty;
            valueBevel2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            valueBevel2.Selected = false;
            valueBevel2.Shape = System.Windows.Forms.Border3DSide.All;
            valueBevel2.Size = new System.Drawing.Size(158, 20);
            valueBevel2.Style = WinFormsControls.BevelStyle.Flat;
            valueBevel2.TabIndex = 147;
            valueBevel2.Text = "valueBevel2";
            valueBevel2.Value = "Zugziel";
            valueBevel2.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZiel1
            // 
            vBZiel1.Blinking = false;
            vBZiel1.BlinkingInterval = 500;
            vBZiel1.DimControl = true;
            vBZiel1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZiel1.Image = null;
            vBZiel1.ImageSize = new System.Drawing.Size(0, 0);
            vBZiel1.LineBreakStep = 10;
            vBZiel1.Location = new System.Drawing.Point(181, 49);
            vBZiel1.Name = "vBZiel1";
            vBZiel1.OverrideLineColor = System.Drawing.Color.Empty;
            vBZiel1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZiel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZiel1.OverrideTextColor = System.Drawing.Color.Empty;
            vBZiel1.Selected = false;
            vBZiel1.Shape = System.Windows.Forms.Border3DSide.All;
            vBZiel1.Size = new System.Drawing.Size(158, 20);
            vBZiel1.Style = WinFormsControls.BevelStyle.Flat;
            vBZiel1.TabIndex = 151;
            vBZiel1.Text = "valueBevel4";
            vBZiel1.Value = "";
            vBZiel1.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZielNr1
            // 
            vBZielNr1.Blinking = false;
            vBZielNr1.BlinkingInterval = 500;
            vBZielNr1.DimControl = true;
            vBZielNr1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZielNr1.Image = null;
            vBZielNr1.ImageSize = new System.Drawing.Size(0, 0);
            vBZielNr1.LineBreakStep = 10;
            vBZielNr1.Location = new System.Drawing.Point(373, 49);
            vBZielNr1.Name = "vBZielNr1";
            vBZielNr1.OverrideLineColor = System.Drawing.Color.Empty;
            vBZielNr1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZielNr1.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZielNr1.OverrideTextColor = System.Drawing.Color.Empty;
            vBZielNr1.Selected = false;
            vBZielNr1.Shape = System.Windows.Forms.Border3DSide.All;
            vBZielNr1.Size = new System.Drawing.Size(40, 20);
            vBZielNr1.Style = WinFormsControls.BevelStyle.Flat;
            vBZielNr1.TabIndex = 150;
            vBZielNr1.Text = "valueBevel5";
            vBZielNr1.Value = "";
            vBZielNr1.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBRB1
            // 
            vBRB1.Blinking = false;
            vBRB1.BlinkingInterval = 500;
            vBRB1.DimControl = true;
            vBRB1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBRB1.Image = null;
            vBRB1.ImageSize = new System.Drawing.Size(0, 0);
            vBRB1.LineBreakStep = 10;
            vBRB1.Location = new System.Drawing.Point(28, 49);
            vBRB1.Name = "vBRB1";
            vBRB1.OverrideLineColor = System.Drawing.Color.Empty;
            vBRB1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBRB1.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBRB1.OverrideTextColor = System.Drawing.Color.Empty;
            vBRB1.Selected = false;
            vBRB1.Shape = System.Windows.Forms.Border3DSide.All;
            vBRB1.Size = new System.Drawing.Size(120, 20);
            vBRB1.Style = WinFormsControls.BevelStyle.Flat;
            vBRB1.TabIndex = 149;
            vBRB1.Text = "valueBevel6";
            vBRB1.Value = "";
            vBRB1.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZiel2
            // 
            vBZiel2.Blinking = false;
            vBZiel2.BlinkingInterval = 500;
            vBZiel2.DimControl = true;
            vBZiel2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZiel2.Image = null;
            vBZiel2.ImageSize = new System.Drawing.Size(0, 0);
            vBZiel2.LineBreakStep = 10;
            vBZiel2.Location = new System.Drawing.Point(181, 74);
            vBZiel2.Name = "vBZiel2";
            vBZiel2.OverrideLineColor = System.Drawing.Color.Empty;
            vBZiel2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZiel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZiel2.OverrideTextColor = System.Drawing.Color.Empty;
            vBZiel2.Selected = false;
            vBZiel2.Shape = System.Windows.Forms.Border3DSide.All;
            vBZiel2.Size = new System.Drawing.Size(158, 20);
            vBZiel2.Style = WinFormsControls.BevelStyle.Flat;
            vBZiel2.TabIndex = 154;
            vBZiel2.Text = "valueBevel7";
            vBZiel2.Value = "";
            vBZiel2.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZielNr2
            // 
            vBZielNr2.Blinking = false;
            vBZielNr2.BlinkingInterval = 500;
            vBZielNr2.DimControl = true;
            vBZielNr2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZielNr2.Image = null;
            vBZielNr2.ImageSize = new System.Drawing.Size(0, 0);
            vBZielNr2.LineBreakStep = 10;
            vBZielNr2.Location = new System.Drawing.Point(373, 74);
            vBZielNr2.Name = "vBZielNr2";
            vBZielNr2.OverrideLineColor = System.Drawing.Color.Empty;
            vBZielNr2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZielNr2.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZielNr2.OverrideTextColor = System.Drawing.Color.Empty;
            vBZielNr2.Selected = false;
            vBZielNr2.Shape = System.Windows.Forms.Border3DSide.All;
            vBZielNr2.Size = new System.Drawing.Size(40, 20);
            vBZielNr2.Style = WinFormsControls.BevelStyle.Flat;
            vBZielNr2.TabIndex = 153;
            vBZielNr2.Text = "valueBevel8";
            vBZielNr2.Value = "";
            vBZielNr2.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBRB2
            // 
            vBRB2.Blinking = false;
            vBRB2.BlinkingInterval = 500;
            vBRB2.DimControl = true;
            vBRB2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBRB2.Image = null;
            vBRB2.ImageSize = new System.Drawing.Size(0, 0);
            vBRB2.LineBreakStep = 10;
            vBRB2.Location = new System.Drawing.Point(28, 74);
            vBRB2.Name = "vBRB2";
            vBRB2.OverrideLineColor = System.Drawing.Color.Empty;
            vBRB2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBRB2.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBRB2.OverrideTextColor = System.Drawing.Color.Empty;
            vBRB2.Selected = false;
            vBRB2.Shape = System.Windows.Forms.Border3DSide.All;
            vBRB2.Size = new System.Drawing.Size(120, 20);
            vBRB2.Style = WinFormsControls.BevelStyle.Flat;
            vBRB2.TabIndex = 152;
            vBRB2.Text = "valueBevel9";
            vBRB2.Value = "";
            vBRB2.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZiel3
            // 
            vBZiel3.Blinking = false;
            vBZiel3.BlinkingInterval = 500;
            vBZiel3.DimControl = true;
            vBZiel3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZiel3.Image = null;
            vBZiel3.ImageSize = new System.Drawing.Size(0, 0);
            vBZiel3.LineBreakStep = 10;
            vBZiel3.Location = new System.Drawing.Point(181, 99);
            vBZiel3.Name = "vBZiel3";
            vBZiel3.OverrideLineColor = System.Drawing.Color.Empty;
            vBZiel3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZiel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZiel3.OverrideTextColor = System.Drawing.Color.Empty;
            vBZiel3.Selected = false;
            vBZiel3.Shape = System.Windows.Forms.Border3DSide.All;
            vBZiel3.Size = new System.Drawing.Size(158, 20);
            vBZiel3.Style = WinFormsControls.BevelStyle.Flat;
            vBZiel3.TabIndex = 157;
            vBZiel3.Text = "valueBevel10";
            vBZiel3.Value = "";
            vBZiel3.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZielNr3
            // 
            vBZielNr3.Blinking = false;
            vBZielNr3.BlinkingInterval = 500;
            vBZielNr3.DimControl = true;
            vBZielNr3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZielNr3.Image = null;
            vBZielNr3.ImageSize = new System.Drawing.Size(0, 0);
            vBZielNr3.LineBreakStep = 10;
            vBZielNr3.Location = new System.Drawing.Point(373, 99);
            vBZielNr3.Name = "vBZielNr3";
            vBZielNr3.OverrideLineColor = System.Drawing.Color.Empty;
            vBZielNr3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZielNr3.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZielNr3.OverrideTextColor = System.Drawing.Color.Empty;
            vBZielNr3.Selected = false;
            vBZielNr3.Shape = System.Windows.Forms.Border3DSide.All;
            vBZielNr3.Size = new System.Drawing.Size(40, 20);
            vBZielNr3.Style = WinFormsControls.BevelStyle.Flat;
            vBZielNr3.TabIndex = 156;
            vBZielNr3.Text = "valueBevel11";
            vBZielNr3.Value = "";
            vBZielNr3.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBRB3
            // 
            vBRB3.Blinking = false;
            vBRB3.BlinkingInterval = 500;
            vBRB3.DimControl = true;
            vBRB3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBRB3.Image = null;
            vBRB3.ImageSize = new System.Drawing.Size(0, 0);
            vBRB3.LineBreakStep = 10;
            vBRB3.Location = new System.Drawing.Point(28, 99);
            vBRB3.Name = "vBRB3";
            vBRB3.OverrideLineColor = System.Drawing.Color.Empty;
            vBRB3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBRB3.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBRB3.OverrideTextColor = System.Drawing.Color.Empty;
            vBRB3.Selected = false;
            vBRB3.Shape = System.Windows.Forms.Border3DSide.All;
            vBRB3.Size = new System.Drawing.Size(120, 20);
            vBRB3.Style = WinFormsControls.BevelStyle.Flat;
            vBRB3.TabIndex = 155;
            vBRB3.Text = "valueBevel12";
            vBRB3.Value = "";
            vBRB3.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZiel4
            // 
            vBZiel4.Blinking = false;
            vBZiel4.BlinkingInterval = 500;
            vBZiel4.DimControl = true;
            vBZiel4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZiel4.Image = null;
            vBZiel4.ImageSize = new System.Drawing.Size(0, 0);
            vBZiel4.LineBreakStep = 10;
            vBZiel4.Location = new System.Drawing.Point(181, 124);
            vBZiel4.Name = "vBZiel4";
            vBZiel4.OverrideLineColor = System.Drawing.Color.Empty;
            vBZiel4.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZiel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZiel4.OverrideTextColor = System.Drawing.Color.Empty;
            vBZiel4.Selected = false;
            vBZiel4.Shape = System.Windows.Forms.Border3DSide.All;
            vBZiel4.Size = new System.Drawing.Size(158, 20);
            vBZiel4.Style = WinFormsControls.BevelStyle.Flat;
            vBZiel4.TabIndex = 160;
            vBZiel4.Text = "valueBevel13";
            vBZiel4.Value = "";
            vBZiel4.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZielNr4
            // 
            vBZielNr4.Blinking = false;
            vBZielNr4.BlinkingInterval = 500;
            vBZielNr4.DimControl = true;
            vBZielNr4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZielNr4.Image = null;
            vBZielNr4.ImageSize = new System.Drawing.Size(0, 0);
            vBZielNr4.LineBreakStep = 10;
            vBZielNr4.Location = new System.Drawing.Point(373, 124);
            vBZielNr4.Name = "vBZielNr4";
            vBZielNr4.OverrideLineColor = System.Drawing.Color.Empty;
            vBZielNr4.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZielNr4.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZielNr4.OverrideTextColor = System.Drawing.Color.Empty;
            vBZielNr4.Selected = false;
            vBZielNr4.Shape = System.Windows.Forms.Border3DSide.All;
            vBZielNr4.Size = new System.Drawing.Size(40, 20);
            vBZielNr4.Style = WinFormsControls.BevelStyle.Flat;
            vBZielNr4.TabIndex = 159;
            vBZielNr4.Text = "valueBevel14";
            vBZielNr4.Value = "";
            vBZielNr4.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBRB4
            // 
            vBRB4.Blinking = false;
            vBRB4.BlinkingInterval = 500;
            vBRB4.DimControl = true;
            vBRB4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBRB4.Image = null;
            vBRB4.ImageSize = new System.Drawing.Size(0, 0);
            vBRB4.LineBreakStep = 10;
            vBRB4.Location = new System.Drawing.Point(28, 124);
            vBRB4.Name = "vBRB4";
            vBRB4.OverrideLineColor = System.Drawing.Color.Empty;
            vBRB4.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBRB4.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBRB4.OverrideTextColor = System.Drawing.Color.Empty;
            vBRB4.Selected = false;
            vBRB4.Shape = System.Windows.Forms.Border3DSide.All;
            vBRB4.Size = new System.Drawing.Size(120, 20);
            vBRB4.Style = WinFormsControls.BevelStyle.Flat;
            vBRB4.TabIndex = 158;
            vBRB4.Text = "valueBevel15";
            vBRB4.Value = "";
            vBRB4.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZiel8
            // 
            vBZiel8.Blinking = false;
            vBZiel8.BlinkingInterval = 500;
            vBZiel8.DimControl = true;
            vBZiel8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZiel8.Image = null;
            vBZiel8.ImageSize = new System.Drawing.Size(0, 0);
            vBZiel8.LineBreakStep = 10;
            vBZiel8.Location = new System.Drawing.Point(182, 224);
            vBZiel8.Name = "vBZiel8";
            vBZiel8.OverrideLineColor = System.Drawing.Color.Empty;
            vBZiel8.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZiel8.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZiel8.OverrideTextColor = System.Drawing.Color.Empty;
            vBZiel8.Selected = false;
            vBZiel8.Shape = System.Windows.Forms.Border3DSide.All;
            vBZiel8.Size = new System.Drawing.Size(158, 20);
            vBZiel8.Style = WinFormsControls.BevelStyle.Flat;
            vBZiel8.TabIndex = 172;
            vBZiel8.Text = "valueBevel13";
            vBZiel8.Value = "";
            vBZiel8.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZielNr8
            // 
            vBZielNr8.Blinking = false;
            vBZielNr8.BlinkingInterval = 500;
            vBZielNr8.DimControl = true;
            vBZielNr8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZielNr8.Image = null;
            vBZielNr8.ImageSize = new System.Drawing.Size(0, 0);
            vBZielNr8.LineBreakStep = 10;
            vBZielNr8.Location = new System.Drawing.Point(374, 224);
            vBZielNr8.Name = "vBZielNr8";
            vBZielNr8.OverrideLineColor = System.Drawing.Color.Empty;
            vBZielNr8.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZielNr8.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZielNr8.OverrideTextColor = System.Drawing.Color.Empty;
            vBZielNr8.Selected = false;
            vBZielNr8.Shape = System.Windows.Forms.Border3DSide.All;
            vBZielNr8.Size = new System.Drawing.Size(40, 20);
            vBZielNr8.Style = WinFormsControls.BevelStyle.Flat;
            vBZielNr8.TabIndex = 171;
            vBZielNr8.Text = "valueBevel14";
            vBZielNr8.Value = "";
            vBZielNr8.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBRB8
            // 
            vBRB8.Blinking = false;
            vBRB8.BlinkingInterval = 500;
            vBRB8.DimControl = true;
            vBRB8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBRB8.Image = null;
            vBRB8.ImageSize = new System.Drawing.Size(0, 0);
            vBRB8.LineBreakStep = 10;
            vBRB8.Location = new System.Drawing.Point(29, 224);
            vBRB8.Name = "vBRB8";
            vBRB8.OverrideLineColor = System.Drawing.Color.Empty;
            vBRB8.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBRB8.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBRB8.OverrideTextColor = System.Drawing.Color.Empty;
            vBRB8.Selected = false;
            vBRB8.Shape = System.Windows.Forms.Border3DSide.All;
            vBRB8.Size = new System.Drawing.Size(120, 20);
            vBRB8.Style = WinFormsControls.BevelStyle.Flat;
            vBRB8.TabIndex = 170;
            vBRB8.Text = "valueBevel15";
            vBRB8.Value = "";
            vBRB8.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZiel7
            // 
            vBZiel7.Blinking = false;
            vBZiel7.BlinkingInterval = 500;
            vBZiel7.DimControl = true;
            vBZiel7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZiel7.Image = null;
            vBZiel7.ImageSize = new System.Drawing.Size(0, 0);
            vBZiel7.LineBreakStep = 10;
            vBZiel7.Location = new System.Drawing.Point(182, 199);
            vBZiel7.Name = "vBZiel7";
            vBZiel7.OverrideLineColor = System.Drawing.Color.Empty;
            vBZiel7.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZiel7.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZiel7.OverrideTextColor = System.Drawing.Color.Empty;
            vBZiel7.Selected = false;
            vBZiel7.Shape = System.Windows.Forms.Border3DSide.All;
            vBZiel7.Size = new System.Drawing.Size(158, 20);
            vBZiel7.Style = WinFormsControls.BevelStyle.Flat;
            vBZiel7.TabIndex = 169;
            vBZiel7.Text = "valueBevel10";
            vBZiel7.Value = "";
            vBZiel7.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZielNr7
            // 
            vBZielNr7.Blinking = false;
            vBZielNr7.BlinkingInterval = 500;
            vBZielNr7.DimControl = true;
            vBZielNr7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZielNr7.Image = null;
            vBZielNr7.ImageSize = new System.Drawing.Size(0, 0);
            vBZielNr7.LineBreakStep = 10;
            vBZielNr7.Location = new System.Drawing.Point(374, 199);
            vBZielNr7.Name = "vBZielNr7";
            vBZielNr7.OverrideLineColor = System.Drawing.Color.Empty;
            vBZielNr7.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZielNr7.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZielNr7.OverrideTextColor = System.Drawing.Color.Empty;
            vBZielNr7.Selected = false;
            vBZielNr7.Shape = System.Windows.Forms.Border3DSide.All;
            vBZielNr7.Size = new System.Drawing.Size(40, 20);
            vBZielNr7.Style = WinFormsControls.BevelStyle.Flat;
            vBZielNr7.TabIndex = 168;
            vBZielNr7.Text = "valueBevel11";
            vBZielNr7.Value = "";
            vBZielNr7.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBRB7
            // 
            vBRB7.Blinking = false;
            vBRB7.BlinkingInterval = 500;
            vBRB7.DimControl = true;
            vBRB7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBRB7.Image = null;
            vBRB7.ImageSize = new System.Drawing.Size(0, 0);
            vBRB7.LineBreakStep = 10;
            vBRB7.Location = new System.Drawing.Point(29, 199);
            vBRB7.Name = "vBRB7";
            vBRB7.OverrideLineColor = System.Drawing.Color.Empty;
            vBRB7.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBRB7.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBRB7.OverrideTextColor = System.Drawing.Color.Empty;
            vBRB7.Selected = false;
            vBRB7.Shape = System.Windows.Forms.Border3DSide.All;
            vBRB7.Size = new System.Drawing.Size(120, 20);
            vBRB7.Style = WinFormsControls.BevelStyle.Flat;
            vBRB7.TabIndex = 167;
            vBRB7.Text = "valueBevel12";
            vBRB7.Value = "";
            vBRB7.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZiel6
            // 
            vBZiel6.Blinking = false;
            vBZiel6.BlinkingInterval = 500;
            vBZiel6.DimControl = true;
            vBZiel6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZiel6.Image = null;
            vBZiel6.ImageSize = new System.Drawing.Size(0, 0);
            vBZiel6.LineBreakStep = 10;
            vBZiel6.Location = new System.Drawing.Point(182, 174);
            vBZiel6.Name = "vBZiel6";
            vBZiel6.OverrideLineColor = System.Drawing.Color.Empty;
            vBZiel6.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZiel6.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZiel6.OverrideTextColor = System.Drawing.Color.Empty;
            vBZiel6.Selected = false;
            vBZiel6.Shape = System.Windows.Forms.Border3DSide.All;
            vBZiel6.Size = new System.Drawing.Size(158, 20);
            vBZiel6.Style = WinFormsControls.BevelStyle.Flat;
            vBZiel6.TabIndex = 166;
            vBZiel6.Text = "valueBevel7";
            vBZiel6.Value = "";
            vBZiel6.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZielNr6
            // 
            vBZielNr6.Blinking = false;
            vBZielNr6.BlinkingInterval = 500;
            vBZielNr6.DimControl = true;
            vBZielNr6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZielNr6.Image = null;
            vBZielNr6.ImageSize = new System.Drawing.Size(0, 0);
            vBZielNr6.LineBreakStep = 10;
            vBZielNr6.Location = new System.Drawing.Point(374, 174);
            vBZielNr6.Name = "vBZielNr6";
            vBZielNr6.OverrideLineColor = System.Drawing.Color.Empty;
            vBZielNr6.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZielNr6.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZielNr6.OverrideTextColor = System.Drawing.Color.Empty;
            vBZielNr6.Selected = false;
            vBZielNr6.Shape = System.Windows.Forms.Border3DSide.All;
            vBZielNr6.Size = new System.Drawing.Size(40, 20);
            vBZielNr6.Style = WinFormsControls.BevelStyle.Flat;
            vBZielNr6.TabIndex = 165;
            vBZielNr6.Text = "valueBevel8";
            vBZielNr6.Value = "";
            vBZielNr6.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBRB6
            // 
            vBRB6.Blinking = false;
            vBRB6.BlinkingInterval = 500;
            vBRB6.DimControl = true;
            vBRB6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBRB6.Image = null;
            vBRB6.ImageSize = new System.Drawing.Size(0, 0);
            vBRB6.LineBreakStep = 10;
            vBRB6.Location = new System.Drawing.Point(29, 174);
            vBRB6.Name = "vBRB6";
            vBRB6.OverrideLineColor = System.Drawing.Color.Empty;
            vBRB6.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBRB6.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBRB6.OverrideTextColor = System.Drawing.Color.Empty;
            vBRB6.Selected = false;
            vBRB6.Shape = System.Windows.Forms.Border3DSide.All;
            vBRB6.Size = new System.Drawing.Size(120, 20);
            vBRB6.Style = WinFormsControls.BevelStyle.Flat;
            vBRB6.TabIndex = 164;
            vBRB6.Text = "valueBevel9";
            vBRB6.Value = "";
            vBRB6.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZiel5
            // 
            vBZiel5.Blinking = false;
            vBZiel5.BlinkingInterval = 500;
            vBZiel5.DimControl = true;
            vBZiel5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZiel5.Image = null;
            vBZiel5.ImageSize = new System.Drawing.Size(0, 0);
            vBZiel5.LineBreakStep = 10;
            vBZiel5.Location = new System.Drawing.Point(182, 149);
            vBZiel5.Name = "vBZiel5";
            vBZiel5.OverrideLineColor = System.Drawing.Color.Empty;
            vBZiel5.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZiel5.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZiel5.OverrideTextColor = System.Drawing.Color.Empty;
            vBZiel5.Selected = false;
            vBZiel5.Shape = System.Windows.Forms.Border3DSide.All;
            vBZiel5.Size = new System.Drawing.Size(158, 20);
            vBZiel5.Style = WinFormsControls.BevelStyle.Flat;
            vBZiel5.TabIndex = 163;
            vBZiel5.Text = "valueBevel4";
            vBZiel5.Value = "";
            vBZiel5.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZielNr5
            // 
            vBZielNr5.Blinking = false;
            vBZielNr5.BlinkingInterval = 500;
            vBZielNr5.DimControl = true;
            vBZielNr5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZielNr5.Image = null;
            vBZielNr5.ImageSize = new System.Drawing.Size(0, 0);
            vBZielNr5.LineBreakStep = 10;
            vBZielNr5.Location = new System.Drawing.Point(374, 149);
            vBZielNr5.Name = "vBZielNr5";
            vBZielNr5.OverrideLineColor = System.Drawing.Color.Empty;
            vBZielNr5.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZielNr5.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZielNr5.OverrideTextColor = System.Drawing.Color.Empty;
            vBZielNr5.Selected = false;
            vBZielNr5.Shape = System.Windows.Forms.Border3DSide.All;
            vBZielNr5.Size = new System.Drawing.Size(40, 20);
            vBZielNr5.Style = WinFormsControls.BevelStyle.Flat;
            vBZielNr5.TabIndex = 162;
            vBZielNr5.Text = "valueBevel5";
            vBZielNr5.Value = "";
            vBZielNr5.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBRB5
            // 
            vBRB5.Blinking = false;
            vBRB5.BlinkingInterval = 500;
            vBRB5.DimControl = true;
            vBRB5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBRB5.Image = null;
            vBRB5.ImageSize = new System.Drawing.Size(0, 0);
            vBRB5.LineBreakStep = 10;
            vBRB5.Location = new System.Drawing.Point(29, 149);
            vBRB5.Name = "vBRB5";
            vBRB5.OverrideLineColor = System.Drawing.Color.Empty;
            vBRB5.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBRB5.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBRB5.OverrideTextColor = System.Drawing.Color.Empty;
            vBRB5.Selected = false;
            vBRB5.Shape = System.Windows.Forms.Border3DSide.All;
            vBRB5.Size = new System.Drawing.Size(120, 20);
            vBRB5.Style = WinFormsControls.BevelStyle.Flat;
            vBRB5.TabIndex = 161;
            vBRB5.Text = "valueBevel6";
            vBRB5.Value = "";
            vBRB5.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZiel12
            // 
            vBZiel12.Blinking = false;
            vBZiel12.BlinkingInterval = 500;
            vBZiel12.DimControl = true;
            vBZiel12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZiel12.Image = null;
            vBZiel12.ImageSize = new System.Drawing.Size(0, 0);
            vBZiel12.LineBreakStep = 10;
            vBZiel12.Location = new System.Drawing.Point(181, 324);
            vBZiel12.Name = "vBZiel12";
            vBZiel12.OverrideLineColor = System.Drawing.Color.Empty;
            vBZiel12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZiel12.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZiel12.OverrideTextColor = System.Drawing.Color.Empty;
            vBZiel12.Selected = false;
            vBZiel12.Shape = System.Windows.Forms.Border3DSide.All;
            vBZiel12.Size = new System.Drawing.Size(158, 20);
            vBZiel12.Style = WinFormsControls.BevelStyle.Flat;
            vBZiel12.TabIndex = 184;
            vBZiel12.Text = "valueBevel13";
            vBZiel12.Value = "";
            vBZiel12.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZielNr12
            // 
            vBZielNr12.Blinking = false;
            vBZielNr12.BlinkingInterval = 500;
            vBZielNr12.DimControl = true;
            vBZielNr12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZielNr12.Image = null;
            vBZielNr12.ImageSize = new System.Drawing.Size(0, 0);
            vBZielNr12.LineBreakStep = 10;
            vBZielNr12.Location = new System.Drawing.Point(373, 324);
            vBZielNr12.Name = "vBZielNr12";
            vBZielNr12.OverrideLineColor = System.Drawing.Color.Empty;
            vBZielNr12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZielNr12.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZielNr12.OverrideTextColor = System.Drawing.Color.Empty;
            vBZielNr12.Selected = false;
            vBZielNr12.Shape = System.Windows.Forms.Border3DSide.All;
            vBZielNr12.Size = new System.Drawing.Size(40, 20);
            vBZielNr12.Style = WinFormsControls.BevelStyle.Flat;
            vBZielNr12.TabIndex = 183;
            vBZielNr12.Text = "valueBevel14";
            vBZielNr12.Value = "";
            vBZielNr12.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBRB12
            // 
            vBRB12.Blinking = false;
            vBRB12.BlinkingInterval = 500;
            vBRB12.DimControl = true;
            vBRB12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBRB12.Image = null;
            vBRB12.ImageSize = new System.Drawing.Size(0, 0);
            vBRB12.LineBreakStep = 10;
            vBRB12.Location = new System.Drawing.Point(28, 324);
            vBRB12.Name = "vBRB12";
            vBRB12.OverrideLineColor = System.Drawing.Color.Empty;
            vBRB12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBRB12.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBRB12.OverrideTextColor = System.Drawing.Color.Empty;
            vBRB12.Selected = false;
            vBRB12.Shape = System.Windows.Forms.Border3DSide.All;
            vBRB12.Size = new System.Drawing.Size(120, 20);
            vBRB12.Style = WinFormsControls.BevelStyle.Flat;
            vBRB12.TabIndex = 182;
            vBRB12.Text = "valueBevel15";
            vBRB12.Value = "";
            vBRB12.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZiel11
            // 
            vBZiel11.Blinking = false;
            vBZiel11.BlinkingInterval = 500;
            vBZiel11.DimControl = true;
            vBZiel11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZiel11.Image = null;
            vBZiel11.ImageSize = new System.Drawing.Size(0, 0);
            vBZiel11.LineBreakStep = 10;
            vBZiel11.Location = new System.Drawing.Point(181, 299);
            vBZiel11.Name = "vBZiel11";
            vBZiel11.OverrideLineColor = System.Drawing.Color.Empty;
            vBZiel11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZiel11.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZiel11.OverrideTextColor = System.Drawing.Color.Empty;
            vBZiel11.Selected = false;
            vBZiel11.Shape = System.Windows.Forms.Border3DSide.All;
            vBZiel11.Size = new System.Drawing.Size(158, 20);
            vBZiel11.Style = WinFormsControls.BevelStyle.Flat;
            vBZiel11.TabIndex = 181;
            vBZiel11.Text = "valueBevel10";
            vBZiel11.Value = "";
            vBZiel11.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZielNr11
            // 
            vBZielNr11.Blinking = false;
            vBZielNr11.BlinkingInterval = 500;
            vBZielNr11.DimControl = true;
            vBZielNr11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZielNr11.Image = null;
            vBZielNr11.ImageSize = new System.Drawing.Size(0, 0);
            vBZielNr11.LineBreakStep = 10;
            vBZielNr11.Location = new System.Drawing.Point(373, 299);
            vBZielNr11.Name = "vBZielNr11";
            vBZielNr11.OverrideLineColor = System.Drawing.Color.Empty;
            vBZielNr11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZielNr11.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZielNr11.OverrideTextColor = System.Drawing.Color.Empty;
            vBZielNr11.Selected = false;
            vBZielNr11.Shape = System.Windows.Forms.Border3DSide.All;
            vBZielNr11.Size = new System.Drawing.Size(40, 20);
            vBZielNr11.Style = WinFormsControls.BevelStyle.Flat;
            vBZielNr11.TabIndex = 180;
            vBZielNr11.Text = "valueBevel11";
            vBZielNr11.Value = "";
            vBZielNr11.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBRB11
            // 
            vBRB11.Blinking = false;
            vBRB11.BlinkingInterval = 500;
            vBRB11.DimControl = true;
            vBRB11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBRB11.Image = null;
            vBRB11.ImageSize = new System.Drawing.Size(0, 0);
            vBRB11.LineBreakStep = 10;
            vBRB11.Location = new System.Drawing.Point(28, 299);
            vBRB11.Name = "vBRB11";
            vBRB11.OverrideLineColor = System.Drawing.Color.Empty;
            vBRB11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBRB11.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBRB11.OverrideTextColor = System.Drawing.Color.Empty;
            vBRB11.Selected = false;
            vBRB11.Shape = System.Windows.Forms.Border3DSide.All;
            vBRB11.Size = new System.Drawing.Size(120, 20);
            vBRB11.Style = WinFormsControls.BevelStyle.Flat;
            vBRB11.TabIndex = 179;
            vBRB11.Text = "valueBevel12";
            vBRB11.Value = "";
            vBRB11.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZiel10
            // 
            vBZiel10.Blinking = false;
            vBZiel10.BlinkingInterval = 500;
            vBZiel10.DimControl = true;
            vBZiel10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZiel10.Image = null;
            vBZiel10.ImageSize = new System.Drawing.Size(0, 0);
            vBZiel10.LineBreakStep = 10;
            vBZiel10.Location = new System.Drawing.Point(181, 274);
            vBZiel10.Name = "vBZiel10";
            vBZiel10.OverrideLineColor = System.Drawing.Color.Empty;
            vBZiel10.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZiel10.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZiel10.OverrideTextColor = System.Drawing.Color.Empty;
            vBZiel10.Selected = false;
            vBZiel10.Shape = System.Windows.Forms.Border3DSide.All;
            vBZiel10.Size = new System.Drawing.Size(158, 20);
            vBZiel10.Style = WinFormsControls.BevelStyle.Flat;
            vBZiel10.TabIndex = 178;
            vBZiel10.Text = "valueBevel7";
            vBZiel10.Value = "";
            vBZiel10.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZielNr10
            // 
            vBZielNr10.Blinking = false;
            vBZielNr10.BlinkingInterval = 500;
            vBZielNr10.DimControl = true;
            vBZielNr10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZielNr10.Image = null;
            vBZielNr10.ImageSize = new System.Drawing.Size(0, 0);
            vBZielNr10.LineBreakStep = 10;
            vBZielNr10.Location = new System.Drawing.Point(373, 274);
            vBZielNr10.Name = "vBZielNr10";
            vBZielNr10.OverrideLineColor = System.Drawing.Color.Empty;
            vBZielNr10.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZielNr10.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZielNr10.OverrideTextColor = System.Drawing.Color.Empty;
            vBZielNr10.Selected = false;
            vBZielNr10.Shape = System.Windows.Forms.Border3DSide.All;
            vBZielNr10.Size = new System.Drawing.Size(40, 20);
            vBZielNr10.Style = WinFormsControls.BevelStyle.Flat;
            vBZielNr10.TabIndex = 177;
            vBZielNr10.Text = "valueBevel8";
            vBZielNr10.Value = "";
            vBZielNr10.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBRB10
            // 
            vBRB10.Blinking = false;
            vBRB10.BlinkingInterval = 500;
            vBRB10.DimControl = true;
            vBRB10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBRB10.Image = null;
            vBRB10.ImageSize = new System.Drawing.Size(0, 0);
            vBRB10.LineBreakStep = 10;
            vBRB10.Location = new System.Drawing.Point(28, 274);
            vBRB10.Name = "vBRB10";
            vBRB10.OverrideLineColor = System.Drawing.Color.Empty;
            vBRB10.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBRB10.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBRB10.OverrideTextColor = System.Drawing.Color.Empty;
            vBRB10.Selected = false;
            vBRB10.Shape = System.Windows.Forms.Border3DSide.All;
            vBRB10.Size = new System.Drawing.Size(120, 20);
            vBRB10.Style = WinFormsControls.BevelStyle.Flat;
            vBRB10.TabIndex = 176;
            vBRB10.Text = "valueBevel9";
            vBRB10.Value = "";
            vBRB10.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZiel9
            // 
            vBZiel9.Blinking = false;
            vBZiel9.BlinkingInterval = 500;
            vBZiel9.DimControl = true;
            vBZiel9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZiel9.Image = null;
            vBZiel9.ImageSize = new System.Drawing.Size(0, 0);
            vBZiel9.LineBreakStep = 10;
            vBZiel9.Location = new System.Drawing.Point(181, 249);
            vBZiel9.Name = "vBZiel9";
            vBZiel9.OverrideLineColor = System.Drawing.Color.Empty;
            vBZiel9.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZiel9.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZiel9.OverrideTextColor = System.Drawing.Color.Empty;
            vBZiel9.Selected = false;
            vBZiel9.Shape = System.Windows.Forms.Border3DSide.All;
            vBZiel9.Size = new System.Drawing.Size(158, 20);
            vBZiel9.Style = WinFormsControls.BevelStyle.Flat;
            vBZiel9.TabIndex = 175;
            vBZiel9.Text = "valueBevel4";
            vBZiel9.Value = "";
            vBZiel9.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBZielNr9
            // 
            vBZielNr9.Blinking = false;
            vBZielNr9.BlinkingInterval = 500;
            vBZielNr9.DimControl = true;
            vBZielNr9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBZielNr9.Image = null;
            vBZielNr9.ImageSize = new System.Drawing.Size(0, 0);
            vBZielNr9.LineBreakStep = 10;
            vBZielNr9.Location = new System.Drawing.Point(373, 249);
            vBZielNr9.Name = "vBZielNr9";
            vBZielNr9.OverrideLineColor = System.Drawing.Color.Empty;
            vBZielNr9.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBZielNr9.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBZielNr9.OverrideTextColor = System.Drawing.Color.Empty;
            vBZielNr9.Selected = false;
            vBZielNr9.Shape = System.Windows.Forms.Border3DSide.All;
            vBZielNr9.Size = new System.Drawing.Size(40, 20);
            vBZielNr9.Style = WinFormsControls.BevelStyle.Flat;
            vBZielNr9.TabIndex = 174;
            vBZielNr9.Text = "valueBevel5";
            vBZielNr9.Value = "";
            vBZielNr9.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBRB9
            // 
            vBRB9.Blinking = false;
            vBRB9.BlinkingInterval = 500;
            vBRB9.DimControl = true;
            vBRB9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            vBRB9.Image = null;
            vBRB9.ImageSize = new System.Drawing.Size(0, 0);
            vBRB9.LineBreakStep = 10;
            vBRB9.Location = new System.Drawing.Point(28, 249);
            vBRB9.Name = "vBRB9";
            vBRB9.OverrideLineColor = System.Drawing.Color.Empty;
            vBRB9.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            vBRB9.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBRB9.OverrideTextColor = System.Drawing.Color.Empty;
            vBRB9.Selected = false;
            vBRB9.Shape = System.Windows.Forms.Border3DSide.All;
            vBRB9.Size = new System.Drawing.Size(120, 20);
            vBRB9.Style = WinFormsControls.BevelStyle.Flat;
            vBRB9.TabIndex = 173;
            vBRB9.Text = "valueBevel6";
            vBRB9.Value = "";
            vBRB9.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // VT612_Zugzielliste
            // 
            BackColor = System.Drawing.Color.Gainsboro;
            Controls.Add(vBZiel12);
            Controls.Add(vBZielNr12);
            Controls.Add(vBRB12);
            Controls.Add(vBZiel11);
            Controls.Add(vBZielNr11);
            Controls.Add(vBRB11);
            Controls.Add(vBZiel10);
            Controls.Add(vBZielNr10);
            Controls.Add(vBRB10);
            Controls.Add(vBZiel9);
            Controls.Add(vBZielNr9);
            Controls.Add(vBRB9);
            Controls.Add(vBZiel8);
            Controls.Add(vBZielNr8);
            Controls.Add(vBRB8);
            Controls.Add(vBZiel7);
            Controls.Add(vBZielNr7);
            Controls.Add(vBRB7);
            Controls.Add(vBZiel6);
            Controls.Add(vBZielNr6);
            Controls.Add(vBRB6);
            Controls.Add(vBZiel5);
            Controls.Add(vBZielNr5);
            Controls.Add(vBRB5);
            Controls.Add(vBZiel4);
            Controls.Add(vBZielNr4);
            Controls.Add(vBRB4);
            Controls.Add(vBZiel3);
            Controls.Add(vBZielNr3);
            Controls.Add(vBRB3);
            Controls.Add(vBZiel2);
            Controls.Add(vBZielNr2);
            Controls.Add(vBRB2);
            Controls.Add(vBZiel1);
            Controls.Add(vBZielNr1);
            Controls.Add(vBRB1);
            Controls.Add(valueBevel2);
            Controls.Add(valueBevel1);
            Controls.Add(valueBevel66);
            Controls.Add(vbFrame);
            Name = "VT612_Zugzielliste";            Controls.SetChildIndex(vbFrame, 0);
            Controls.SetChildIndex(valueBevel66, 0);
            Controls.SetChildIndex(valueBevel1, 0);
            Controls.SetChildIndex(valueBevel2, 0);
            Controls.SetChildIndex(vBRB1, 0);
            Controls.SetChildIndex(vBZielNr1, 0);
            Controls.SetChildIndex(vBZiel1, 0);
            Controls.SetChildIndex(vBRB2, 0);
            Controls.SetChildIndex(vBZielNr2, 0);
            Controls.SetChildIndex(vBZiel2, 0);
            Controls.SetChildIndex(vBRB3, 0);
            Controls.SetChildIndex(vBZielNr3, 0);
            Controls.SetChildIndex(vBZiel3, 0);
            Controls.SetChildIndex(vBRB4, 0);
            Controls.SetChildIndex(vBZielNr4, 0);
            Controls.SetChildIndex(vBZiel4, 0);
            Controls.SetChildIndex(vBRB5, 0);
            Controls.SetChildIndex(vBZielNr5, 0);
            Controls.SetChildIndex(vBZiel5, 0);
            Controls.SetChildIndex(vBRB6, 0);
            Controls.SetChildIndex(vBZielNr6, 0);
            Controls.SetChildIndex(vBZiel6, 0);
            Controls.SetChildIndex(vBRB7, 0);
            Controls.SetChildIndex(vBZielNr7, 0);
            Controls.SetChildIndex(vBZiel7, 0);
            Controls.SetChildIndex(vBRB8, 0);
            Controls.SetChildIndex(vBZielNr8, 0);
            Controls.SetChildIndex(vBZiel8, 0);
            Controls.SetChildIndex(vBRB9, 0);
            Controls.SetChildIndex(vBZielNr9, 0);
            Controls.SetChildIndex(vBZiel9, 0);
            Controls.SetChildIndex(vBRB10, 0);
            Controls.SetChildIndex(vBZielNr10, 0);
            Controls.SetChildIndex(vBZiel10, 0);
            Controls.SetChildIndex(vBRB11, 0);
            Controls.SetChildIndex(vBZielNr11, 0);
            Controls.SetChildIndex(vBZiel11, 0);
            Controls.SetChildIndex(vBRB12, 0);
            Controls.SetChildIndex(vBZielNr12, 0);
            Controls.SetChildIndex(vBZiel12, 0);
            Controls.SetChildIndex(vBHeader2, 0);
            Controls.SetChildIndex(vBHeader1, 0);
            ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Frame bevel whose Paint event draws the marker arrows.
        /// </summary>
        private ValueBevel vbFrame;
        /// <summary>
        /// Static column heading for the region column; its text is set once in
        /// InitializeComponent.
        /// </summary>
        private ValueBevel valueBevel66;
        /// <summary>
        /// Static heading for the destination-number column.
        /// </summary>
        private ValueBevel valueBevel1;
        /// <summary>
        /// Static heading for the destination-text column.
        /// </summary>
        private ValueBevel valueBevel2;
        /// <summary>
        /// The vBZiel, vBZielNr and vBRB fields form twelve rows of three columns. The code reaches
        /// them only by index through GetZiel, GetZielNr and GetRegioBevel.
        /// </summary>
        private ValueBevel vBZiel1;
        private ValueBevel vBZielNr1;
        private ValueBevel vBZiel2;
        private ValueBevel vBZielNr2;
        private ValueBevel vBRB2;
        private ValueBevel vBZiel3;
        private ValueBevel vBZielNr3;
        private ValueBevel vBRB3;
        private ValueBevel vBZiel4;
        private ValueBevel vBZielNr4;
        private ValueBevel vBRB4;
        private ValueBevel vBRB1;
        private ValueBevel vBZiel8;
        private ValueBevel vBZielNr8;
        private ValueBevel vBRB8;
        private ValueBevel vBZiel7;
        private ValueBevel vBZielNr7;
        private ValueBevel vBRB7;
        private ValueBevel vBZiel6;
        private ValueBevel vBZielNr6;
        private ValueBevel vBRB6;
        private ValueBevel vBZiel5;
        private ValueBevel vBZielNr5;
        private ValueBevel vBRB5;
        private ValueBevel vBZielNr12;
        private ValueBevel vBRB12;
        private ValueBevel vBZiel11;
        private ValueBevel vBZielNr11;
        private ValueBevel vBRB11;
        private ValueBevel vBZiel10;
        private ValueBevel vBZielNr10;
        private ValueBevel vBRB10;
        private ValueBevel vBZiel9;
        private ValueBevel vBZielNr9;
        private ValueBevel vBRB9;
        /// <summary>
        /// The last destination-text row; GetZiel returns it for index 11.
        /// </summary>
        private ValueBevel vBZiel12;
        #endregion

    }
}
