/*
 * Shows a train's configuration as up to four unit columns of four car numbers each, with the
 * heading showing a clock from the ZSG. The constructor subscribes to the MVB bus, then either
 * takes the unit count from its argument or requests the units list, and always requests the
 * virtual time. Replies pass through m_mvb_MVBEvent to ZSGMessageReceived, which parses the units
 * string into the vb fields and sets the heading date and time. unitCount is the state shared by
 * the constructor, the parser and UpdateUnits: it decides which columns are visible and whether a
 * units list is still accepted. Dispose detaches the bus handler.
 */
using EBuLaTools;
using GALRAVIO.MMIBR185;
using GALRAVIO.MVB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    public class ET42x_Zugkonfiguration : GALRAVIO_EControl
    {
        private Color GALRAVIO_BLUE;
        private Color GALRAVIO_ORANGE;

        private bool changed, completed, fisActive;
        private DIAGNOSEState localstate;

        /// <summary>
        /// Zero means no count is known yet. It is set once, either from the int constructor
        /// argument or from the first units list, and stays fixed after that.
        /// </summary>
        private int unitCount = 0;

        /// <summary>
        /// Passes null as args, so the unit count is always requested from the ZSG.
        /// </summary>
        public ET42x_Zugkonfiguration(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        { }
        /// <summary>
        /// InitializeComponent must run first, because heading and the vb controls used by
        /// UpdateUnits and SetCenterText are created there.
        /// </summary>
        public ET42x_Zugkonfiguration(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args) : base(mvb, localstate)
        {
            InitializeComponent();

            DoubleBuffered = true;
            this.localstate = localstate;
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            // The handler is attached before any request is sent, so replies that arrive after the
            // requests reach it. Dispose nulls ce, so a second Dispose call skips the unsubscribe.
            ce = mvb;
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            heading.SetCenterText("Zugkonfiguration");

            // An int argument supplies the unit count directly and skips the request for the units
            // list. With any other argument, including null, the count is requested from the ZSG.
            if (args != null && args is int) // hier darf Null/Nothing übergeben werden
            {
                unitCount = (int)args;
                UpdateUnits();
            }
            else
                RequestZSGData("REQUEST_UNITS");

            // m_localstate comes from the base class. The localstate field set above is a separate
            // copy of the same constructor argument.
            SetBrightness(m_localstate.Brightness);

            // Sent in both branches above, so the heading clock is requested whether or not the
            // unit count came in as an argument.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
        }

        /// <summary>
        /// Detaches the bus handler before base disposal, so packages that arrive later no longer
        /// reach this control.
        /// </summary>
        public override void Dispose()
		{
			if (ce != null)
			{
				// The handler is removed with a new delegate instance. This works because delegate
				// equality compares the target and the method.
				ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
				ce = null;
			}

			base.Dispose();
		}

        /// <summary>
        /// Adds nothing to base painting.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        /// <summary>
        /// Always true for this screen.
        /// </summary>
        public override bool ShowStatusLine { get { return true; } }

        /// <summary>
        /// Package routing: filter by target, then by source, then hand off to ZSGMessageReceived
        /// inside a try block.
        /// </summary>
        private void m_mvb_MVBEvent(MVBPackage package)
        {
            // Lower-casing makes the target and source comparisons below case-insensitive, so
            // "ZSG" and "zsg" are treated the same.
            string source = package.Source.ToLower(), target = package.Target.ToLower();

            // Only packages addressed to broadcast, mfd, ccd or tdd pass this check. Packages for
            // tdd are then dropped by the inner condition, because only broadcast, mfd and ccd
            // reach the ZSG handling.
            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd")
                return;

            try
            {
                if (target == "broadcast" || target == "mfd" || target == "ccd")
                {
                    // Packages from any other source are ignored, even when they are addressed to
                    // this display.
                    if (source == "zsg")
                    {
                        ZSGMessageReceived(package);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from message handling, including a malformed units list, is shown
                // in a message box instead of escaping the event.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Dispatches on package.ID. IDs other than units_list and virtual_time fall through the
        /// switch and are ignored.
        /// </summary>
        private void ZSGMessageReceived(MVBPackage package)
        {

            switch (package.ID)
            {
                case "units_list":
                    {
                        // Only the first units list is used. After that, unitCount is positive,
                        // and the list is also skipped when the count came in as a constructor
                        // argument. In that case the number fields keep their designer placeholder
                        // values.
                        if (unitCount > 0)
                            return; // haben schon die Anzahl der Fahrzeuge bekommen

                        // The units are separated by '#' and the fields within a unit by '|'. Each
                        // unit needs at least three fields, and fields 1 and 2 need at least two
                        // characters. Otherwise indexing or int.Parse throws, and the exception
                        // shows up in the message box of the event handler. Splitting an empty
                        // string yields one element, so unitCount becomes 1.
                        string[] units = ((string)package.Data).Split(new char[] { '#' });
                        unitCount = units.Length;
                        // The visibility of each column is set before the values are filled in, so
                        // the columns match unitCount even if parsing a later unit throws.
                        UpdateUnits();

                        // 0 - baureihe, 1 - nummer, 2 - baunummer

                        int i = 1;
                        // i counts records from 1 so that it matches the column digit in the vb
                        // field names. Record 1 fills vb11 to vb14, record 2 fills vb21 to vb24,
                        // and so on.
                        foreach (string unit in units)
                        {
                            // Fields per record: 0 is checked for "426", 1 is the first car
                            // number, and 2 is the last car number. The two middle numbers are
                            // derived from fields 1 and 2.
                            var data = unit.Split(new char[] { '|' });
                            // Only four unit columns exist on screen. Any records after the fourth
                            // are counted in unitCount but never shown.
                            switch (i)
                            {
                                case 1:
                                    // The first car takes field 1 unchanged.
                                    vb11.Value = data[1];
                                    // Second car number: the first record's vehicle number with
                                    // its second character incremented by one. Example: "423 001"
                                    // gives "433 001". The second character must be a digit.
                                    // Because only one character is replaced, a 9 would become
                                    // "10" and lengthen the string.
                                    vb12.Value = data[1].Remove(1, 1).Insert(1, (int.Parse("" + data[1][1]) + 1).ToString());
                                    // Third car number: the record's third field, with its second
                                    // character incremented the same way. Example: "423 501" gives
                                    // "433 501".
                                    vb13.Value = data[2].Remove(1, 1).Insert(1, (int.Parse("" + data[2][1]) + 1).ToString());
                                    // The fourth car takes field 2 unchanged.
                                    vb14.Value = data[2];
                                    // Any record whose first field contains "426" hides both
                                    // middle cars of that unit, so only the two end cars stay
                                    // visible. The controls are only hidden here and never made
                                    // visible again in this class.
                                    if (data[0].Contains("426"))
                                        Utils.ExecuteThreadSafe(this, delegate { vb12.Visible = vb13.Visible = false; });
                                    break;
                                // Same derivation as case 1, written into column 2.
                                case 2:
                                    vb21.Value = data[1];
                                    vb22.Value = data[1].Remove(1, 1).Insert(1, (int.Parse("" + data[1][1]) + 1).ToString());
                                    vb23.Value = data[2].Remove(1, 1).Insert(1, (int.Parse("" + data[2][1]) + 1).ToString());
                                    vb24.Value = data[2];
                                    if (data[0].Contains("426"))
                                        Utils.ExecuteThreadSafe(this, delegate { vb22.Visible = vb23.Visible = false; });
                                    break;
                                // Same derivation as case 1, written into column 3.
                                case 3:
                                    vb31.Value = data[1];
                                    vb32.Value = data[1].Remove(1, 1).Insert(1, (int.Parse("" + data[1][1]) + 1).ToString());
                                    vb33.Value = data[2].Remove(1, 1).Insert(1, (int.Parse("" + data[2][1]) + 1).ToString());
                                    vb34.Value = data[2];
                                    if (data[0].Contains("426"))
                                        Utils.ExecuteThreadSafe(this, delegate { vb32.Visible = vb33.Visible = false; });
                                    break;
                                // Same derivation as case 1, written into column 4.
                                case 4:
                                    vb41.Value = data[1];
                                    vb42.Value = data[1].Remove(1, 1).Insert(1, (int.Parse("" + data[1][1]) + 1).ToString());
                                    vb43.Value = data[2].Remove(1, 1).Insert(1, (int.Parse("" + data[2][1]) + 1).ToString());
                                    vb44.Value = data[2];
                                    if (data[0].Contains("426"))
                                        Utils.ExecuteThreadSafe(this, delegate { vb42.Visible = vb43.Visible = false; });
                                    break;
                                default:
                                    break;
                            }

                            i++;
                        }
                    }
                    break;
                // The reply to REQUEST_VIRTUAL_TIME. Each packet with this ID overwrites the
                // heading clock, so repeated packets keep it current.
                case "virtual_time":
                    // The virtual_time payload must be a DateTime, otherwise the cast throws.
                    DateTime dt = (DateTime)package.Data;

                    // Both strings are formatted with the current culture's short date and long
                    // time patterns.
                    heading.SetDateTime(dt.ToShortDateString(), dt.ToLongTimeString());
                    break;
            }
        }

        /// <summary>
        /// Unit 1 is always visible. Columns 2 to 4 each appear only when unitCount exceeds their
        /// index minus one, so a count of 0 or 1 shows just unit 1. This method does not restore
        /// visibility for middle cars hidden because of "426".
        /// </summary>
        private void UpdateUnits()
        {
            // All three column assignments run in one delegate through Utils.ExecuteThreadSafe, so
            // the columns change together.
            Utils.ExecuteThreadSafe(this, delegate
            {
                // Example: unitCount 3 gives false here and true for columns 3 and 2, so three
                // columns show and column 4 stays hidden.
                vBZug4.Visible = vBNr4.Visible = vbNBUe4.Visible = vb41.Visible = vb42.Visible = vb43.Visible = vb44.Visible = unitCount > 3;

                vBZug3.Visible = vBNr3.Visible = vbNBUe3.Visible = vb31.Visible = vb32.Visible = vb33.Visible = vb34.Visible = unitCount > 2;

                vBZug2.Visible = vBNr2.Visible = vbNBUe2.Visible = vb21.Visible = vb22.Visible = vb23.Visible = vb24.Visible = unitCount > 1;
            });
        }

        #region Button und Softkey-Implementierung

        /// <summary>
        /// Maps hardware keys to module switches or host events. Keys not listed here do nothing on
        /// this screen.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                // Target modules are named by their full type name appended to the
                // "SWITCH_TO_MODULE_" prefix.
                case ButtonType.B0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild).ToString(), true);
                    break;
                // Returns to the previously shown control instead of naming a target module.
                case ButtonType.C:
                    FireReturnToLastControl();
                    break;
                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true);
                    break;
                case ButtonType.V_EQ_0:
                    // Both V softkeys open the same fault-remedy screen. They differ only in the
                    // last argument: false for V_EQ_0 and true for V_GR_0.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, false);
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, true);
                    break;
                case ButtonType.Inverse:
                // Inverse and Brightness are passed on to the host unchanged instead of being
                // handled on this screen.
                case ButtonType.Brightness:
                    FireFireButtonEvent(type); break;
                // Any other key is ignored here.
                default: break;
            }
        }

        /// <summary>
        /// There are ten slots in fixed softkey positions. Per the inline markers, slots 0, 2, 8
        /// and 9 correspond to T21, T22, T11 and T12. Each tuple carries up to three text lines.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            //-------T21-------T22-------T11-------T12---
            return new List<Tuple<string, string, string>>(10)
            {
                new Tuple<string, string, string>("Quitt.", "Konf.", ""), //T21 #0
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("Neu-", "Taufe", ""), //T22 #2
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""), 
                new Tuple<string, string, string>("", "", ""), 
                new Tuple<string, string, string>("", "", ""), //T11 #8
                new Tuple<string, string, string>("G", "", "") //T12 #9
            };
        }
        #endregion

        #region VC-Codegenerator
        /// <summary>
        /// InitializeComponent never assigns this field, so the check in Dispose(bool) finds it
        /// null and only base disposal runs.
        /// </summary>
        private IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout: the unit columns sit at x 14, 171, 333 and 487, and the car rows at y 104, 134,
		/// 164 and 194. Columns 2 to 4 start hidden until UpdateUnits shows them. The "423
		/// 001"-style values are placeholders that stay on screen when no units list is parsed.
		/// </summary>
		private void InitializeComponent()
        {
            this.heading = new GALRAVIO.MMIBR185.Modules.Heading_Br145_146();
            this.vBZug1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBNr1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBNr2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBNr3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBNr4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBZug4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel9 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel10 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb13 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb14 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb24 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb23 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb34 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb33 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb44 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb43 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb42 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb41 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbNBUe4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbNBUe3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbNBUe2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbNBUe1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // heading
            // 
            this.heading.Location = new System.Drawing.Point(0, 0);
            this.heading.Name = "heading";
            this.heading.ShowDataTime = true;
            this.heading.Size = new System.Drawing.Size(630, 40);
            this.heading.TabIndex = 22;
            this.heading.TwoLineDateTime = false;
            // 
            // vBZug1
            // 
            this.vBZug1.Blinking = false;
            this.vBZug1.BlinkingInterval = 500;
            this.vBZug1.DimControl = true;
            this.vBZug1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug1.Image = null;
            this.vBZug1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug1.Location = new System.Drawing.Point(0, 38);
            this.vBZug1.Name = "vBZug1";
            this.vBZug1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug1.Selected = false;
            this.vBZug1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZug1.Size = new System.Drawing.Size(158, 27);
            this.vBZug1.Style = WinFormsControls.BevelStyle.Raised;
            this.vBZug1.TabIndex = 91;
            this.vBZug1.Text = "vbZ2V";
            this.vBZug1.Value = "Zug 1";
            this.vBZug1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBNr1
            // 
            this.vBNr1.Blinking = false;
            this.vBNr1.BlinkingInterval = 500;
            this.vBNr1.DimControl = true;
            this.vBNr1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBNr1.Image = null;
            this.vBNr1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBNr1.Location = new System.Drawing.Point(0, 65);
            this.vBNr1.Name = "vBNr1";
            this.vBNr1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBNr1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBNr1.Selected = false;
            this.vBNr1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBNr1.Size = new System.Drawing.Size(158, 27);
            this.vBNr1.Style = WinFormsControls.BevelStyle.Raised;
            this.vBNr1.TabIndex = 92;
            this.vBNr1.Text = "vbZ2V";
            this.vBNr1.Value = "Baunummern";
            this.vBNr1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBNr2
            // 
            this.vBNr2.Blinking = false;
            this.vBNr2.BlinkingInterval = 500;
            this.vBNr2.DimControl = true;
            this.vBNr2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBNr2.Image = null;
            this.vBNr2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBNr2.Location = new System.Drawing.Point(158, 65);
            this.vBNr2.Name = "vBNr2";
            this.vBNr2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBNr2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBNr2.Selected = false;
            this.vBNr2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBNr2.Size = new System.Drawing.Size(157, 27);
            this.vBNr2.Style = WinFormsControls.BevelStyle.Raised;
            this.vBNr2.TabIndex = 94;
            this.vBNr2.Text = "vbZ2V";
            this.vBNr2.Value = "Baunummern";
            this.vBNr2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBNr2.Visible = false;
            // 
            // vBZug2
            // 
            this.vBZug2.Blinking = false;
            this.vBZug2.BlinkingInterval = 500;
            this.vBZug2.DimControl = true;
            this.vBZug2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug2.Image = null;
            this.vBZug2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug2.Location = new System.Drawing.Point(158, 38);
            this.vBZug2.Name = "vBZug2";
            this.vBZug2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug2.Selected = false;
            this.vBZug2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZug2.Size = new System.Drawing.Size(157, 27);
            this.vBZug2.Style = WinFormsControls.BevelStyle.Raised;
            this.vBZug2.TabIndex = 93;
            this.vBZug2.Text = "vbZ2V";
            this.vBZug2.Value = "Zug 2";
            this.vBZug2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZug2.Visible = false;
            // 
            // vBNr3
            // 
            this.vBNr3.Blinking = false;
            this.vBNr3.BlinkingInterval = 500;
            this.vBNr3.DimControl = true;
            this.vBNr3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBNr3.Image = null;
            this.vBNr3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBNr3.Location = new System.Drawing.Point(315, 65);
            this.vBNr3.Name = "vBNr3";
            this.vBNr3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBNr3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBNr3.Selected = false;
            this.vBNr3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBNr3.Size = new System.Drawing.Size(157, 27);
            this.vBNr3.Style = WinFormsControls.BevelStyle.Raised;
            this.vBNr3.TabIndex = 96;
            this.vBNr3.Text = "vbZ2V";
            this.vBNr3.Value = "Baunummern";
            this.vBNr3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBNr3.Visible = false;
            // 
            // vBZug3
            // 
            this.vBZug3.Blinking = false;
            this.vBZug3.BlinkingInterval = 500;
            this.vBZug3.DimControl = true;
            this.vBZug3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug3.Image = null;
            this.vBZug3.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug3.Location = new System.Drawing.Point(315, 38);
            this.vBZug3.Name = "vBZug3";
            this.vBZug3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug3.Selected = false;
            this.vBZug3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZug3.Size = new System.Drawing.Size(157, 27);
            this.vBZug3.Style = WinFormsControls.BevelStyle.Raised;
            this.vBZug3.TabIndex = 95;
            this.vBZug3.Text = "vbZ2V";
            this.vBZug3.Value = "Zug 3";
            this.vBZug3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZug3.Visible = false;
            // 
            // vBNr4
            // 
            this.vBNr4.Blinking = false;
            this.vBNr4.BlinkingInterval = 500;
            this.vBNr4.DimControl = true;
            this.vBNr4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBNr4.Image = null;
            this.vBNr4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBNr4.Location = new System.Drawing.Point(472, 65);
            this.vBNr4.Name = "vBNr4";
            this.vBNr4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBNr4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBNr4.Selected = false;
            this.vBNr4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBNr4.Size = new System.Drawing.Size(157, 27);
            this.vBNr4.Style = WinFormsControls.BevelStyle.Raised;
            this.vBNr4.TabIndex = 98;
            this.vBNr4.Text = "vbZ2V";
            this.vBNr4.Value = "Baunummern";
            this.vBNr4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBNr4.Visible = false;
            // 
            // vBZug4
            // 
            this.vBZug4.Blinking = false;
            this.vBZug4.BlinkingInterval = 500;
            this.vBZug4.DimControl = true;
            this.vBZug4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBZug4.Image = null;
            this.vBZug4.ImageSize = new System.Drawing.Size(0, 0);
            this.vBZug4.Location = new System.Drawing.Point(472, 38);
            this.vBZug4.Name = "vBZug4";
            this.vBZug4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBZug4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBZug4.Selected = false;
            this.vBZug4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBZug4.Size = new System.Drawing.Size(157, 27);
            this.vBZug4.Style = WinFormsControls.BevelStyle.Raised;
            this.vBZug4.TabIndex = 97;
            this.vBZug4.Text = "vbZ2V";
            this.vBZug4.Value = "Zug 4";
            this.vBZug4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vBZug4.Visible = false;
            // 
            // valueBevel9
            // 
            this.valueBevel9.Blinking = false;
            this.valueBevel9.BlinkingInterval = 500;
            this.valueBevel9.DimControl = true;
            this.valueBevel9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel9.Image = null;
            this.valueBevel9.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel9.Location = new System.Drawing.Point(0, 98);
            this.valueBevel9.Name = "valueBevel9";
            this.valueBevel9.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel9.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel9.Selected = false;
            this.valueBevel9.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel9.Size = new System.Drawing.Size(630, 128);
            this.valueBevel9.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel9.TabIndex = 99;
            this.valueBevel9.Text = "vbZ2V";
            this.valueBevel9.Value = "";
            this.valueBevel9.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel10
            // 
            this.valueBevel10.Blinking = false;
            this.valueBevel10.BlinkingInterval = 500;
            this.valueBevel10.DimControl = true;
            this.valueBevel10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel10.Image = null;
            this.valueBevel10.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel10.Location = new System.Drawing.Point(-1, 232);
            this.valueBevel10.Name = "valueBevel10";
            this.valueBevel10.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel10.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel10.Selected = false;
            this.valueBevel10.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel10.Size = new System.Drawing.Size(630, 77);
            this.valueBevel10.Style = WinFormsControls.BevelStyle.Raised;
            this.valueBevel10.TabIndex = 100;
            this.valueBevel10.Text = "vbZ2V";
            this.valueBevel10.Value = "";
            this.valueBevel10.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb11
            // 
            this.vb11.Blinking = false;
            this.vb11.BlinkingInterval = 500;
            this.vb11.DimControl = true;
            this.vb11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb11.Image = null;
            this.vb11.ImageSize = new System.Drawing.Size(0, 0);
            this.vb11.Location = new System.Drawing.Point(14, 104);
            this.vb11.Name = "vb11";
            this.vb11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb11.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb11.Selected = false;
            this.vb11.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb11.Size = new System.Drawing.Size(128, 24);
            this.vb11.Style = WinFormsControls.BevelStyle.Raised;
            this.vb11.TabIndex = 101;
            this.vb11.Text = "vbZ2V";
            this.vb11.Value = "423 001";
            this.vb11.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb12
            // 
            this.vb12.Blinking = false;
            this.vb12.BlinkingInterval = 500;
            this.vb12.DimControl = true;
            this.vb12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb12.Image = null;
            this.vb12.ImageSize = new System.Drawing.Size(0, 0);
            this.vb12.Location = new System.Drawing.Point(14, 134);
            this.vb12.Name = "vb12";
            this.vb12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb12.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb12.Selected = false;
            this.vb12.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb12.Size = new System.Drawing.Size(128, 24);
            this.vb12.Style = WinFormsControls.BevelStyle.Raised;
            this.vb12.TabIndex = 102;
            this.vb12.Text = "vbZ2V";
            this.vb12.Value = "433 001";
            this.vb12.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb13
            // 
            this.vb13.Blinking = false;
            this.vb13.BlinkingInterval = 500;
            this.vb13.DimControl = true;
            this.vb13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb13.Image = null;
            this.vb13.ImageSize = new System.Drawing.Size(0, 0);
            this.vb13.Location = new System.Drawing.Point(14, 164);
            this.vb13.Name = "vb13";
            this.vb13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb13.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb13.Selected = false;
            this.vb13.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb13.Size = new System.Drawing.Size(128, 24);
            this.vb13.Style = WinFormsControls.BevelStyle.Raised;
            this.vb13.TabIndex = 103;
            this.vb13.Text = "vbZ2V";
            this.vb13.Value = "433 501";
            this.vb13.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb14
            // 
            this.vb14.Blinking = false;
            this.vb14.BlinkingInterval = 500;
            this.vb14.DimControl = true;
            this.vb14.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb14.Image = null;
            this.vb14.ImageSize = new System.Drawing.Size(0, 0);
            this.vb14.Location = new System.Drawing.Point(14, 194);
            this.vb14.Name = "vb14";
            this.vb14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb14.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb14.Selected = false;
            this.vb14.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb14.Size = new System.Drawing.Size(128, 24);
            this.vb14.Style = WinFormsControls.BevelStyle.Raised;
            this.vb14.TabIndex = 104;
            this.vb14.Text = "vbZ2V";
            this.vb14.Value = "423 501";
            this.vb14.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb24
            // 
            this.vb24.Blinking = false;
            this.vb24.BlinkingInterval = 500;
            this.vb24.DimControl = true;
            this.vb24.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb24.Image = null;
            this.vb24.ImageSize = new System.Drawing.Size(0, 0);
            this.vb24.Location = new System.Drawing.Point(171, 194);
            this.vb24.Name = "vb24";
            this.vb24.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb24.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb24.Selected = false;
            this.vb24.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb24.Size = new System.Drawing.Size(128, 24);
            this.vb24.Style = WinFormsControls.BevelStyle.Raised;
            this.vb24.TabIndex = 108;
            this.vb24.Text = "vbZ2V";
            this.vb24.Value = "423 501";
            this.vb24.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vb24.Visible = false;
            // 
            // vb23
            // 
            this.vb23.Blinking = false;
            this.vb23.BlinkingInterval = 500;
            this.vb23.DimControl = true;
            this.vb23.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb23.Image = null;
            this.vb23.ImageSize = new System.Drawing.Size(0, 0);
            this.vb23.Location = new System.Drawing.Point(171, 164);
            this.vb23.Name = "vb23";
            this.vb23.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb23.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb23.Selected = false;
            this.vb23.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb23.Size = new System.Drawing.Size(128, 24);
            this.vb23.Style = WinFormsControls.BevelStyle.Raised;
            this.vb23.TabIndex = 107;
            this.vb23.Text = "vbZ2V";
            this.vb23.Value = "433 501";
            this.vb23.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vb23.Visible = false;
            // 
            // vb22
            // 
            this.vb22.Blinking = false;
            this.vb22.BlinkingInterval = 500;
            this.vb22.DimControl = true;
            this.vb22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb22.Image = null;
            this.vb22.ImageSize = new System.Drawing.Size(0, 0);
            this.vb22.Location = new System.Drawing.Point(171, 134);
            this.vb22.Name = "vb22";
            this.vb22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb22.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb22.Selected = false;
            this.vb22.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb22.Size = new System.Drawing.Size(128, 24);
            this.vb22.Style = WinFormsControls.BevelStyle.Raised;
            this.vb22.TabIndex = 106;
            this.vb22.Text = "vbZ2V";
            this.vb22.Value = "433 001";
            this.vb22.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vb22.Visible = false;
            // 
            // vb21
            // 
            this.vb21.Blinking = false;
            this.vb21.BlinkingInterval = 500;
            this.vb21.DimControl = true;
            this.vb21.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb21.Image = null;
            this.vb21.ImageSize = new System.Drawing.Size(0, 0);
            this.vb21.Location = new System.Drawing.Point(171, 104);
            this.vb21.Name = "vb21";
            this.vb21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb21.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb21.Selected = false;
            this.vb21.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb21.Size = new System.Drawing.Size(128, 24);
            this.vb21.Style = WinFormsControls.BevelStyle.Raised;
            this.vb21.TabIndex = 105;
            this.vb21.Text = "vbZ2V";
            this.vb21.Value = "423 001";
            this.vb21.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vb21.Visible = false;
            // 
            // vb34
            // 
            this.vb34.Blinking = false;
            this.vb34.BlinkingInterval = 500;
            this.vb34.DimControl = true;
            this.vb34.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb34.Image = null;
            this.vb34.ImageSize = new System.Drawing.Size(0, 0);
            this.vb34.Location = new System.Drawing.Point(333, 194);
            this.vb34.Name = "vb34";
            this.vb34.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb34.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb34.Selected = false;
            this.vb34.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb34.Size = new System.Drawing.Size(128, 24);
            this.vb34.Style = WinFormsControls.BevelStyle.Raised;
            this.vb34.TabIndex = 112;
            this.vb34.Text = "vbZ2V";
            this.vb34.Value = "423 501";
            this.vb34.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vb34.Visible = false;
            // 
            // vb33
            // 
            this.vb33.Blinking = false;
            this.vb33.BlinkingInterval = 500;
            this.vb33.DimControl = true;
            this.vb33.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb33.Image = null;
            this.vb33.ImageSize = new System.Drawing.Size(0, 0);
            this.vb33.Location = new System.Drawing.Point(333, 164);
            this.vb33.Name = "vb33";
            this.vb33.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb33.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb33.Selected = false;
            this.vb33.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb33.Size = new System.Drawing.Size(128, 24);
            this.vb33.Style = WinFormsControls.BevelStyle.Raised;
            this.vb33.TabIndex = 111;
            this.vb33.Text = "vbZ2V";
            this.vb33.Value = "433 501";
            this.vb33.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vb33.Visible = false;
            // 
            // vb32
            // 
            this.vb32.Blinking = false;
            this.vb32.BlinkingInterval = 500;
            this.vb32.DimControl = true;
            this.vb32.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb32.Image = null;
            this.vb32.ImageSize = new System.Drawing.Size(0, 0);
            this.vb32.Location = new System.Drawing.Point(333, 134);
            this.vb32.Name = "vb32";
            this.vb32.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb32.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb32.Selected = false;
            this.vb32.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb32.Size = new System.Drawing.Size(128, 24);
            this.vb32.Style = WinFormsControls.BevelStyle.Raised;
            this.vb32.TabIndex = 110;
            this.vb32.Text = "vbZ2V";
            this.vb32.Value = "433 001";
            this.vb32.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vb32.Visible = false;
            // 
            // vb31
            // 
            this.vb31.Blinking = false;
            this.vb31.BlinkingInterval = 500;
            this.vb31.DimControl = true;
            this.vb31.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb31.Image = null;
            this.vb31.ImageSize = new System.Drawing.Size(0, 0);
            this.vb31.Location = new System.Drawing.Point(333, 104);
            this.vb31.Name = "vb31";
            this.vb31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb31.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb31.Selected = false;
            this.vb31.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb31.Size = new System.Drawing.Size(128, 24);
            this.vb31.Style = WinFormsControls.BevelStyle.Raised;
            this.vb31.TabIndex = 109;
            this.vb31.Text = "vbZ2V";
            this.vb31.Value = "423 001";
            this.vb31.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vb31.Visible = false;
            // 
            // vb44
            // 
            this.vb44.Blinking = false;
            this.vb44.BlinkingInterval = 500;
            this.vb44.DimControl = true;
            this.vb44.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb44.Image = null;
            this.vb44.ImageSize = new System.Drawing.Size(0, 0);
            this.vb44.Location = new System.Drawing.Point(487, 194);
            this.vb44.Name = "vb44";
            this.vb44.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb44.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb44.Selected = false;
            this.vb44.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb44.Size = new System.Drawing.Size(128, 24);
            this.vb44.Style = WinFormsControls.BevelStyle.Raised;
            this.vb44.TabIndex = 116;
            this.vb44.Text = "vbZ2V";
            this.vb44.Value = "423 501";
            this.vb44.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vb44.Visible = false;
            // 
            // vb43
            // 
            this.vb43.Blinking = false;
            this.vb43.BlinkingInterval = 500;
            this.vb43.DimControl = true;
            this.vb43.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb43.Image = null;
            this.vb43.ImageSize = new System.Drawing.Size(0, 0);
            this.vb43.Location = new System.Drawing.Point(487, 164);
            this.vb43.Name = "vb43";
            this.vb43.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb43.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb43.Selected = false;
            this.vb43.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb43.Size = new System.Drawing.Size(128, 24);
            this.vb43.Style = WinFormsControls.BevelStyle.Raised;
            this.vb43.TabIndex = 115;
            this.vb43.Text = "vbZ2V";
            this.vb43.Value = "433 501";
            this.vb43.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vb43.Visible = false;
            // 
            // vb42
            // 
            this.vb42.Blinking = false;
            this.vb42.BlinkingInterval = 500;
            this.vb42.DimControl = true;
            this.vb42.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb42.Image = null;
            this.vb42.ImageSize = new System.Drawing.Size(0, 0);
            this.vb42.Location = new System.Drawing.Point(487, 134);
            this.vb42.Name = "vb42";
            this.vb42.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb42.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb42.Selected = false;
            this.vb42.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb42.Size = new System.Drawing.Size(128, 24);
            this.vb42.Style = WinFormsControls.BevelStyle.Raised;
            this.vb42.TabIndex = 114;
            this.vb42.Text = "vbZ2V";
            this.vb42.Value = "433 001";
            this.vb42.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vb42.Visible = false;
            // 
            // vb41
            // 
            this.vb41.Blinking = false;
            this.vb41.BlinkingInterval = 500;
            this.vb41.DimControl = true;
            this.vb41.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb41.Image = null;
            this.vb41.ImageSize = new System.Drawing.Size(0, 0);
            this.vb41.Location = new System.Drawing.Point(487, 104);
            this.vb41.Name = "vb41";
            this.vb41.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb41.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb41.Selected = false;
            this.vb41.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb41.Size = new System.Drawing.Size(128, 24);
            this.vb41.Style = WinFormsControls.BevelStyle.Raised;
            this.vb41.TabIndex = 113;
            this.vb41.Text = "vbZ2V";
            this.vb41.Value = "423 001";
            this.vb41.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vb41.Visible = false;
            // 
            // vbNBUe4
            // 
            this.vbNBUe4.Blinking = false;
            this.vbNBUe4.BlinkingInterval = 500;
            this.vbNBUe4.DimControl = true;
            this.vbNBUe4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbNBUe4.Image = null;
            this.vbNBUe4.ImageSize = new System.Drawing.Size(0, 0);
            this.vbNBUe4.Location = new System.Drawing.Point(487, 272);
            this.vbNBUe4.Name = "vbNBUe4";
            this.vbNBUe4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbNBUe4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbNBUe4.Selected = false;
            this.vbNBUe4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbNBUe4.Size = new System.Drawing.Size(128, 24);
            this.vbNBUe4.Style = WinFormsControls.BevelStyle.Raised;
            this.vbNBUe4.TabIndex = 120;
            this.vbNBUe4.Text = "vbZ2V";
            this.vbNBUe4.Value = "";
            this.vbNBUe4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vbNBUe4.Visible = false;
            // 
            // vbNBUe3
            // 
            this.vbNBUe3.Blinking = false;
            this.vbNBUe3.BlinkingInterval = 500;
            this.vbNBUe3.DimControl = true;
            this.vbNBUe3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbNBUe3.Image = null;
            this.vbNBUe3.ImageSize = new System.Drawing.Size(0, 0);
            this.vbNBUe3.Location = new System.Drawing.Point(333, 272);
            this.vbNBUe3.Name = "vbNBUe3";
            this.vbNBUe3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbNBUe3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbNBUe3.Selected = false;
            this.vbNBUe3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbNBUe3.Size = new System.Drawing.Size(128, 24);
            this.vbNBUe3.Style = WinFormsControls.BevelStyle.Raised;
            this.vbNBUe3.TabIndex = 119;
            this.vbNBUe3.Text = "vbZ2V";
            this.vbNBUe3.Value = "";
            this.vbNBUe3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vbNBUe3.Visible = false;
            // 
            // vbNBUe2
            // 
            this.vbNBUe2.Blinking = false;
            this.vbNBUe2.BlinkingInterval = 500;
            this.vbNBUe2.DimControl = true;
            this.vbNBUe2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbNBUe2.Image = null;
            this.vbNBUe2.ImageSize = new System.Drawing.Size(0, 0);
            this.vbNBUe2.Location = new System.Drawing.Point(171, 272);
            this.vbNBUe2.Name = "vbNBUe2";
            this.vbNBUe2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbNBUe2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbNBUe2.Selected = false;
            this.vbNBUe2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbNBUe2.Size = new System.Drawing.Size(128, 24);
            this.vbNBUe2.Style = WinFormsControls.BevelStyle.Raised;
            this.vbNBUe2.TabIndex = 118;
            this.vbNBUe2.Text = "vbZ2V";
            this.vbNBUe2.Value = "";
            this.vbNBUe2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            this.vbNBUe2.Visible = false;
            // 
            // vbNBUe1
            // 
            this.vbNBUe1.Blinking = false;
            this.vbNBUe1.BlinkingInterval = 500;
            this.vbNBUe1.DimControl = true;
            this.vbNBUe1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbNBUe1.Image = null;
            this.vbNBUe1.ImageSize = new System.Drawing.Size(0, 0);
            this.vbNBUe1.Location = new System.Drawing.Point(14, 272);
            this.vbNBUe1.Name = "vbNBUe1";
            this.vbNBUe1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbNBUe1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbNBUe1.Selected = false;
            this.vbNBUe1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbNBUe1.Size = new System.Drawing.Size(128, 24);
            this.vbNBUe1.Style = WinFormsControls.BevelStyle.Raised;
            this.vbNBUe1.TabIndex = 117;
            this.vbNBUe1.Text = "vbZ2V";
            this.vbNBUe1.Value = "";
            this.vbNBUe1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel31
            // 
            this.valueBevel31.Blinking = false;
            this.valueBevel31.BlinkingInterval = 500;
            this.valueBevel31.DimControl = true;
            this.valueBevel31.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel31.Image = null;
            this.valueBevel31.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel31.Location = new System.Drawing.Point(250, 242);
            this.valueBevel31.Name = "valueBevel31";
            this.valueBevel31.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel31.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel31.Selected = false;
            this.valueBevel31.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel31.Size = new System.Drawing.Size(128, 24);
            this.valueBevel31.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel31.TabIndex = 121;
            this.valueBevel31.Text = "vbZ2V";
            this.valueBevel31.Value = "Test der NBÜ";
            this.valueBevel31.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // ET42x_Zugkonfiguration
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.valueBevel31);
            this.Controls.Add(this.vbNBUe4);
            this.Controls.Add(this.vbNBUe3);
            this.Controls.Add(this.vbNBUe2);
            this.Controls.Add(this.vbNBUe1);
            this.Controls.Add(this.vb44);
            this.Controls.Add(this.vb43);
            this.Controls.Add(this.vb42);
            this.Controls.Add(this.vb41);
            this.Controls.Add(this.vb34);
            this.Controls.Add(this.vb33);
            this.Controls.Add(this.vb32);
            this.Controls.Add(this.vb31);
            this.Controls.Add(this.vb24);
            this.Controls.Add(this.vb23);
            this.Controls.Add(this.vb22);
            this.Controls.Add(this.vb21);
            this.Controls.Add(this.vb14);
            this.Controls.Add(this.vb13);
            this.Controls.Add(this.vb12);
            this.Controls.Add(this.vb11);
            this.Controls.Add(this.valueBevel10);
            this.Controls.Add(this.valueBevel9);
            this.Controls.Add(this.vBNr4);
            this.Controls.Add(this.vBZug4);
            this.Controls.Add(this.vBNr3);
            this.Controls.Add(this.vBZug3);
            this.Controls.Add(this.vBNr2);
            this.Controls.Add(this.vBZug2);
            this.Controls.Add(this.vBNr1);
            this.Controls.Add(this.vBZug1);
            this.Controls.Add(this.heading);
            this.Name = "ET42x_Zugkonfiguration";
            this.Size = new System.Drawing.Size(630, 422);
            this.ResumeLayout(false);

        }
        #endregion VC-Codegenerator
        #region VM-Codegeneratorvariablen
        /// <summary>
        /// Receives the screen title in the constructor and the date and time from virtual_time
        /// packages.
        /// </summary>
        private Heading_Br145_146 heading;
        /// <summary>
        /// The header cells of unit 1 are always visible. The matching cells for units 2 to 4 are
        /// toggled by UpdateUnits.
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBNr1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBNr2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBNr3;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug3;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBNr4;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBZug4;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel9;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel10;
        /// <summary>
        /// In vbXY, X is the unit column from 1 to 4 and Y is the car row from 1 to 4. Rows 2 and 3
        /// hold the derived middle-car numbers, which a "426" record hides.
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb11;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb12;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb13;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb14;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb24;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb23;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb22;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb21;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb34;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb33;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb32;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb31;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb44;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb43;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb42;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vb41;
        /// <summary>
        /// Only the visibility of vbNBUe2 to vbNBUe4 is changed in this class. All four keep the
        /// empty Value set in InitializeComponent.
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbNBUe4;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbNBUe3;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbNBUe2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbNBUe1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel31;
		#endregion VM-Codegeneratorvariablen
	}
}
