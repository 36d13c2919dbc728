/*
 * Shows a brake status table for up to four coupled units, one 100-pixel column per unit with rows
 * of 25-pixel cells, below a heading that carries the title and a date and time. The constructor
 * subscribes to MVB events and requests the unit list, the virtual time and the train's braking
 * percentage. Replies from the source "zsg" arrive through m_mvb_MVBEvent and ZSGMessageReceived.
 * UpdateUnits then shows one column per unit. Units of type MRe lose their fourth cell, and
 * MoveBevelsForTz pulls the columns after them 25 pixels left. Hardware buttons are mapped to
 * module switches in Button_Pressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRAVIO.EBuLa.Tools;
using System.Drawing;
using GALRAVIO.EBuLa;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Display which shows the brake status
    /// </summary>
    public partial class ET42x_Bremsenzustand : GALRAVIO_EControl
    {
        #region Fields

        /// <summary>
        /// Full width of one unit column, matching the 100-pixel width the designer gives vBZ1 to
        /// vBZ4, vBPres1 to vBPres4 and vBHBL1 to vBHBL4.
        /// </summary>
        private const int DEFAULT_WIDTH = 100;
        /// <summary>
        /// Both colours are only stored from the constructor arguments; the code shown here does
        /// not read them.
        /// </summary>
        private Color GALRAVIO_BLUE;
        private Color GALRAVIO_ORANGE;

        private bool changed = false;
        private bool completed = false;
        private bool fisActive;
        private DIAGNOSEState localstate;
        /// <summary>
        /// Number of units in the train, taken from the constructor argument or from a "units_list"
        /// message. While it is above zero, later "units_list" messages are ignored.
        /// </summary>
        private int unitCount;
        /// <summary>
        /// Braking percentage from the last "TRAIN_BRH" message. It stays 0 until that message
        /// arrives, so UpdateUnits may first show "BRH = 0 %".
        /// </summary>
        private int trainBRH;

        #endregion

        /// <summary>
        /// Creates a new instance of this module
        /// </summary>
        public ET42x_Bremsenzustand(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE) : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null) { }

        /// <summary>
        /// Erstellt das Fenster
        /// </summary>
        /// <param name="mvb"></param>
        public ET42x_Bremsenzustand(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
			: base(mvb, localstate)
		{
            #region Initialize

            // Variablen initialisieren
			InitializeComponent();
            this.DoubleBuffered = true;
            this.localstate = localstate;
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            ce = mvb;
            // The same handler instance is removed again in Dispose. The handler must be detached
            // before this control goes away.
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
            
            heading.SetCenterText("Bremsenzustand");

            // Falls Zuganzahl uebergeben ist, diese uebernehmen. Ansonsten Zuganzahl anfordern.
            if (args != null && args is int)
            {
                // A unit count passed in by the caller skips the request. The unit types tz1 to
                // tz4 then keep DisplayType.Keine, so UpdateUnits does no MRe narrowing.
                this.unitCount = (int)args;
                this.UpdateUnits();
            }
            else
            {
                // Without a count, the layout waits for the "units_list" reply handled in
                // ZSGMessageReceived.
                this.RequestZSGData("REQUEST_UNITS");
            }

            this.SetBrightness(m_localstate.Brightness);

            // Virtual Time anfordern
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            // The reply is the "TRAIN_BRH" case in ZSGMessageReceived.
            RequestZSGData("REQUEST_TRAIN_BRH");

            #endregion
		}

        #region MVB/Device-Event-Behandlung

        /// <summary>
        /// Unsubscribes before the base dispose and clears ce, so a second call skips the
        /// unsubscribe step.
        /// </summary>
        public override void Dispose()
        {
            if (ce != null)
            {
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }

            base.Dispose();
        }

        /// <summary>
        /// Formular zeichnen
        /// </summary>
        /// <param name="e">PaintEventArgs</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        /// <summary>
        /// Ist die Statuszeile aktiv?
        /// </summary>
        public override bool ShowStatusLine
        {
            // This module always asks its host to show the status line.
            get { return true; }
        }

        #endregion

        /// <summary>
        /// MVB Event betrachten
        /// </summary>
        /// <param name="package">MVBPackage</param>
        private void m_mvb_MVBEvent(MVB.MVBPackage package)
        {
            // Source and target are lower-cased, so "ZSG" and "zsg" match alike. package.Source
            // and package.Target must not be null.
            string source = package.Source.ToLower();
            string target = package.Target.ToLower();

            // Packages for any target other than these four are dropped at once. A "tdd" target
            // passes this filter but matches neither branch below, so it is ignored too.
            if (target != "broadcast" 
             && target != "mfd" 
             && target != "ccd" 
             && target != "tdd") return;

            // Any exception from parsing, such as an unknown unit type or a non-numeric BRH, is
            // caught here and shown in a message box instead of reaching the MVB event source.
            try
            {
                // Nachrichten von Zusi bearbeiten
                if ((target == "broadcast" || target == "mfd" || target == "ccd") && source == "zsg")
                    ZSGMessageReceived(package);
                // Broadcast-Meldung verarbeiten
                else if (target == "broadcast") OtherMessageReceived(package);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Packet von Zusi erhalten.
        /// </summary>
        /// <param name="package">MVBPackage</param>
        private void ZSGMessageReceived(MVB.MVBPackage package)
        {

            switch (package.ID)
            {
                // The payload is a string of unit entries separated by '#', each entry split into
                // fields by '|'; only the first field, the unit type, is used.
                case "units_list":

                    // Zuege von Zusi erhalten, die zu diesem pn-Fuehrerstand gehoeren
                    if (unitCount > 0) return; 

                    // For example, "MRe|a#X|b" gives two entries, so unitCount becomes 2 and tz1
                    // gets MRe. An empty string still gives one entry, so unitCount is at least 1.
                    string[] entriesZug = ((string)package.Data).Split('#');

                    // Every entry is counted, but only the first four get a type. With six entries
                    // unitCount is 6, and UpdateUnits shows all four columns.
                    unitCount = entriesZug.Length;

                    int j=1;
                    foreach (string gattung in entriesZug)
                    {
                        string[] entryZug = gattung.Split('|');

                        switch (j)
                        {
                            case 1:
                                // Enum.Parse needs an exact DisplayType name; any other text
                                // throws. unitCount is already set at that point, and UpdateUnits
                                // is not reached.
                                tz1 = (DisplayType)Enum.Parse(typeof(DisplayType), entryZug[0]);
                                break;
                            case 2:
                                tz2 = (DisplayType)Enum.Parse(typeof(DisplayType), entryZug[0]);
                                break;
                            case 3:
                                tz3 = (DisplayType)Enum.Parse(typeof(DisplayType), entryZug[0]);
                                break;
                            case 4:
                                tz4 = (DisplayType)Enum.Parse(typeof(DisplayType), entryZug[0]);
                                break;
                        }
                        j++;
                    }
                    UpdateUnits();
                    
                    break;

                case "TRAIN_BRH":
                    // Data must be a numeric string; "142" makes the label read "BRH = 142 %".
                    trainBRH = int.Parse((string)package.Data);
                    
                    // The label update is passed as a delegate to ExecuteThreadSafe with this
                    // control, the same way UpdateUnits changes its controls.
                    EBuLaTools.Utils.ExecuteThreadSafe(this, delegate()
                    {
                        vbBRH.Value = "BRH = " + trainBRH + " %";
                    });
                    break;
                case "virtual_time":
                    // Data is cast to DateTime. The heading gets the short date and the long time
                    // string in the current culture format.
                    DateTime date = (DateTime)package.Data;
                    heading.SetDateTime(date.ToShortDateString(), date.ToLongTimeString());
                    break;
            }
        }

        /// <summary>
        /// Unit types for columns 1 to 4, filled from "units_list". Only DisplayType.MRe changes
        /// the layout in UpdateUnits.
        /// </summary>
        private DisplayType tz1 = DisplayType.Keine;
        private DisplayType tz2 = DisplayType.Keine;
        private DisplayType tz3 = DisplayType.Keine;
        private DisplayType tz4 = DisplayType.Keine;
        private string line = "";
        private string destination = "";

        /// <summary>
        /// Rebuilds visibility, widths and positions of the unit columns from unitCount and tz1 to
        /// tz4. It also refreshes the BRH label and, outside ZUSI3, colours the GL row, all inside
        /// one suspended layout pass.
        /// </summary>
        private void UpdateUnits()
        {
            EBuLaTools.Utils.ExecuteThreadSafe(this, delegate()
            {
                SuspendLayout();
                // Column k is shown only when unitCount > k-1. With unitCount 2, columns 3 and 4
                // are hidden and columns 1 and 2 are shown.
                vBZ4.Visible = vBPrf41.Visible = vBPrf42.Visible = vBPrf43.Visible = vBPrf44.Visible = vBTit41.Visible = vBTit42.Visible = vBTit43.Visible = vBTit44.Visible = vBGL41.Visible = vBGL42.Visible = vBGL43.Visible = vBGL44.Visible = vBHBL4.Visible = vBPres4.Visible = unitCount > 3;
                vBZ3.Visible = vBPrf31.Visible = vBPrf32.Visible = vBPrf33.Visible = vBPrf34.Visible = vBTit31.Visible = vBTit32.Visible = vBTit33.Visible = vBTit34.Visible = vBGL31.Visible = vBGL32.Visible = vBGL33.Visible = vBGL34.Visible = vBHBL3.Visible = vBPres3.Visible = unitCount > 2;
                vBZ2.Visible = vBPrf21.Visible = vBPrf22.Visible = vBPrf23.Visible = vBPrf24.Visible = vBTit21.Visible = vBTit22.Visible = vBTit23.Visible = vBTit24.Visible = vBGL21.Visible = vBGL22.Visible = vBGL23.Visible = vBGL24.Visible = vBHBL2.Visible = vBPres2.Visible = unitCount > 1;
                // The first column is always shown, even with unitCount 0.
                vBZ1.Visible = vBPrf11.Visible = vBPrf12.Visible = vBPrf13.Visible = vBPrf14.Visible = vBTit11.Visible = vBTit12.Visible = vBTit13.Visible = vBTit14.Visible = vBGL11.Visible = vBGL12.Visible = vBGL13.Visible = vBGL14.Visible = vBHBL1.Visible = vBPres1.Visible = true;

                // move boxes if following the lok
                if (vBZ1.Visible)
                {
                    // An MRe unit hides its fourth cell in the Tit, Prf and GL rows. Its
                    // full-width boxes then shrink to 100 - 25 = 75 pixels. vBTit14.Width is still
                    // 25 after hiding, because Visible does not change Width.
                    if (tz1 == DisplayType.MRe) {
                        vBTit14.Visible = vBPrf14.Visible = vBGL14.Visible = false;
                        vBZ1.Width = vBPres1.Width = vBHBL1.Width = DEFAULT_WIDTH - vBTit14.Width;
                        // Every later column moves 25 pixels left to close the gap. With tz1 and
                        // tz2 both MRe, column 2 moves from x 293 to 268, column 3 from 393 to 343
                        // and column 4 from 493 to 443.
                        MoveBevelsForTz(2, 1);
                        MoveBevelsForTz(3, 1);
                        MoveBevelsForTz(4, 1);
                    }
                }
                if (vBZ2.Visible)
                {
                    if (tz2 == DisplayType.MRe)
                    {
                        vBTit24.Visible = vBPrf24.Visible = vBGL24.Visible = false;
                        // The width here is also derived from vBTit14, not vBTit24. Every cell is
                        // 25 wide, so the result is the same 75.
                        vBZ2.Width = vBPres2.Width = vBHBL2.Width = DEFAULT_WIDTH - vBTit14.Width;
                        MoveBevelsForTz(3, 1);
                        MoveBevelsForTz(4, 1);
                    }
                }
                if (vBZ3.Visible)
                {
                    if (tz3 == DisplayType.MRe)
                    {
                        vBTit34.Visible = vBPrf34.Visible = vBGL34.Visible = false;
                        vBZ3.Width = vBPres3.Width = vBHBL3.Width = DEFAULT_WIDTH - vBTit14.Width;
                        MoveBevelsForTz(4, 1);
                    }
                }
                if (vBZ4.Visible)
                {
                    if (tz4 == DisplayType.MRe)
                    {
                        vBTit44.Visible = vBPrf44.Visible = vBGL44.Visible = false;
                        vBZ4.Width = vBPres4.Width = vBHBL4.Width = DEFAULT_WIDTH - vBTit14.Width;
                    }
                }
                

                // The label is also set here, so the current trainBRH is shown after each layout
                // rebuild.
                vbBRH.Value = "BRH = " + trainBRH + " %";

                // Outside ZUSI3 all sixteen GL cells get a gold background, including cells of
                // hidden columns.
                if (!SuperNetwork.ZUSI3)
                {
                    // Alle Gold
                    Color gold = Color.Gold;
                    vBGL11.BackColor = gold;
                    vBGL21.BackColor = gold;
                    vBGL31.BackColor = gold;
                    vBGL41.BackColor = gold;

                    vBGL12.BackColor = gold;
                    vBGL22.BackColor = gold;
                    vBGL32.BackColor = gold;
                    vBGL42.BackColor = gold;

                    vBGL13.BackColor = gold;
                    vBGL23.BackColor = gold;
                    vBGL33.BackColor = gold;
                    vBGL43.BackColor = gold;

                    vBGL14.BackColor = gold;
                    vBGL24.BackColor = gold;
                    vBGL34.BackColor = gold;
                    vBGL44.BackColor = gold;

                }

                // Pairs with SuspendLayout at the start of the delegate, so the moves and resizes
                // are laid out once.
                ResumeLayout();
            });
        }

        /// <summary>
        /// Shifts all fifteen controls of unit column tz (title, cells and full-width boxes) left
        /// by moveDiff times 25 pixels, one cell width. Only tz 2, 3 and 4 are handled; any other
        /// value does nothing.
        /// </summary>
        private void MoveBevelsForTz(int tz, int moveDiff) {
            switch (tz)
            {
                case 2:
                    // The shift is applied to the current Location, not to the designer position,
                    // so calls add up. Two calls with moveDiff 1 move a column 50 pixels.
                    vBZ2.Location = new Point(vBZ2.Location.X - moveDiff * 25, vBZ2.Location.Y);
                    vBTit21.Location = new Point(vBTit21.Location.X - moveDiff * 25, vBTit21.Location.Y);
                    vBTit22.Location = new Point(vBTit22.Location.X - moveDiff * 25, vBTit22.Location.Y);
                    vBTit23.Location = new Point(vBTit23.Location.X - moveDiff * 25, vBTit23.Location.Y);
                    vBTit24.Location = new Point(vBTit24.Location.X - moveDiff * 25, vBTit24.Location.Y);
                    vBPrf21.Location = new Point(vBPrf21.Location.X - moveDiff * 25, vBPrf21.Location.Y);
                    vBPrf22.Location = new Point(vBPrf22.Location.X - moveDiff * 25, vBPrf22.Location.Y);
                    vBPrf23.Location = new Point(vBPrf23.Location.X - moveDiff * 25, vBPrf23.Location.Y);
                    vBPrf24.Location = new Point(vBPrf24.Location.X - moveDiff * 25, vBPrf24.Location.Y);
                    vBGL21.Location = new Point(vBGL21.Location.X - moveDiff * 25, vBGL21.Location.Y);
                    vBGL22.Location = new Point(vBGL22.Location.X - moveDiff * 25, vBGL22.Location.Y);
                    vBGL23.Location = new Point(vBGL23.Location.X - moveDiff * 25, vBGL23.Location.Y);
                    vBGL24.Location = new Point(vBGL24.Location.X - moveDiff * 25, vBGL24.Location.Y);
                    vBPres2.Location = new Point(vBPres2.Location.X - moveDiff * 25, vBPres2.Location.Y);
                    vBHBL2.Location = new Point(vBHBL2.Location.X - moveDiff * 25, vBHBL2.Location.Y);
                    break;
                case 3:
                    vBZ3.Location = new Point(vBZ3.Location.X - moveDiff * 25, vBZ3.Location.Y);
                    vBTit31.Location = new Point(vBTit31.Location.X - moveDiff * 25, vBTit31.Location.Y);
                    vBTit32.Location = new Point(vBTit32.Location.X - moveDiff * 25, vBTit32.Location.Y);
                    vBTit33.Location = new Point(vBTit33.Location.X - moveDiff * 25, vBTit33.Location.Y);
                    vBTit34.Location = new Point(vBTit34.Location.X - moveDiff * 25, vBTit34.Location.Y);
                    vBPrf31.Location = new Point(vBPrf31.Location.X - moveDiff * 25, vBPrf31.Location.Y);
                    vBPrf32.Location = new Point(vBPrf32.Location.X - moveDiff * 25, vBPrf32.Location.Y);
                    vBPrf33.Location = new Point(vBPrf33.Location.X - moveDiff * 25, vBPrf33.Location.Y);
                    vBPrf34.Location = new Point(vBPrf34.Location.X - moveDiff * 25, vBPrf34.Location.Y);
                    vBGL31.Location = new Point(vBGL31.Location.X - moveDiff * 25, vBGL31.Location.Y);
                    vBGL32.Location = new Point(vBGL32.Location.X - moveDiff * 25, vBGL32.Location.Y);
                    vBGL33.Location = new Point(vBGL33.Location.X - moveDiff * 25, vBGL33.Location.Y);
                    vBGL34.Location = new Point(vBGL34.Location.X - moveDiff * 25, vBGL34.Location.Y);
                    vBPres3.Location = new Point(vBPres3.Location.X - moveDiff * 25, vBPres3.Location.Y);
                    vBHBL3.Location = new Point(vBHBL3.Location.X - moveDiff * 25, vBHBL3.Location.Y);
                    break;
                case 4:
                    vBZ4.Location = new Point(vBZ4.Location.X - moveDiff * 25, vBZ4.Location.Y);
                    vBTit41.Location = new Point(vBTit41.Location.X - moveDiff * 25, vBTit41.Location.Y);
                    vBTit42.Location = new Point(vBTit42.Location.X - moveDiff * 25, vBTit42.Location.Y);
                    vBTit43.Location = new Point(vBTit43.Location.X - moveDiff * 25, vBTit43.Location.Y);
                    vBTit44.Location = new Point(vBTit44.Location.X - moveDiff * 25, vBTit44.Location.Y);
                    vBPrf41.Location = new Point(vBPrf41.Location.X - moveDiff * 25, vBPrf41.Location.Y);
                    vBPrf42.Location = new Point(vBPrf42.Location.X - moveDiff * 25, vBPrf42.Location.Y);
                    vBPrf43.Location = new Point(vBPrf43.Location.X - moveDiff * 25, vBPrf43.Location.Y);
                    vBPrf44.Location = new Point(vBPrf44.Location.X - moveDiff * 25, vBPrf44.Location.Y);
                    vBGL41.Location = new Point(vBGL41.Location.X - moveDiff * 25, vBGL41.Location.Y);
                    vBGL42.Location = new Point(vBGL42.Location.X - moveDiff * 25, vBGL42.Location.Y);
                    vBGL43.Location = new Point(vBGL43.Location.X - moveDiff * 25, vBGL43.Location.Y);
                    vBGL44.Location = new Point(vBGL44.Location.X - moveDiff * 25, vBGL44.Location.Y);
                    vBPres4.Location = new Point(vBPres4.Location.X - moveDiff * 25, vBPres4.Location.Y);
                    vBHBL4.Location = new Point(vBHBL4.Location.X - moveDiff * 25, vBHBL4.Location.Y);
                    break;
            }
        }

        /// <summary>
        /// Anderes Packet von Zusi erhalten.
        /// </summary>
        /// <param name="package">MVBPackage</param>
        private void OtherMessageReceived(MVB.MVBPackage package)
        {}

        
        /// <summary>
        /// Maps the hardware buttons. B0, C, ST and the two V buttons change module or return.
        /// Inverse and Brightness are passed on to the host, and the rest are ignored.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B0:
                    // The target module is named by the type's full name after
                    // "SWITCH_TO_MODULE_".
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild).ToString(), true);
                    break;
                case ButtonType.C:
                    FireReturnToLastControl();
                    break;
                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true);
                    break;
                case ButtonType.V_EQ_0:
                    // Both V buttons open BR145_146_StoerungAbhilfe. Only the last argument
                    // differs: false here for V_EQ_0, true for V_GR_0.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, false);
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, true);
                    break;
                case ButtonType.Inverse:
                // Both fall through to FireFireButtonEvent, so the host handles inversion and
                // brightness for this module.
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
                // These buttons have no function in this module and are consumed without action.
                case ButtonType.B1:
                case ButtonType.B2:
                case ButtonType.B3:
                case ButtonType.B4:
                case ButtonType.B5:
                case ButtonType.B6:
                case ButtonType.B7:
                case ButtonType.B8:
                case ButtonType.B9:
                case ButtonType.Up:
                case ButtonType.Down:
                case ButtonType.Left:
                case ButtonType.Right:
                case ButtonType.E:
                case ButtonType.Dot:
                case ButtonType.SW:
                case ButtonType.I:
                    break;
            }
        }

        /// <summary>
        /// Returns ten softkey label triples in fixed order. Only the second, with "vo.BP" and
        /// "Start", and the tenth, with "G", are non-empty. The list is rebuilt on every call.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            return new List<Tuple<string, string, string>>(10) { new Tuple<string, string, string>("", "", ""), new Tuple<string, string, string>("vo.BP", "Start", ""), new Tuple<string, string, string>("", "", ""), new Tuple<string, string, string>("", "", ""), new Tuple<string, string, string>("", "", ""), new Tuple<string, string, string>("", "", ""), new Tuple<string, string, string>("", "", ""), new Tuple<string, string, string>("", "", ""), new Tuple<string, string, string>("", "", ""), new Tuple<string, string, string>("G", "", "") };
        }
    }
}
