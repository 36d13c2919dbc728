/*
 * Lets the driver enter a six-digit train number and a six-digit driver number with the numeric
 * keys, one digit per ValueBevel field on two rows, and sends each accepted number with SendData
 * to "zsg". Button_Pressed maps each key to a code for UpdateData, which writes a digit into the
 * Selected field and then moves the selection with SelectNextValueBevel or SelectPrevValueBevel.
 * The page state lives in the controls themselves: which field is Selected, whether the E soft
 * key's label contains "Zug", and whether E blinks after a row's last field. The train number is
 * accepted first, right-aligned with zeros and stored in the local state; then the driver row is
 * filled and accepted, which returns to the previous control. Separately, MVB "virtual_time"
 * broadcasts keep the header clock current.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.MVB;
using System.Threading;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Construction of module: "Zug_TF_Nummer"
    /// </summary>
    public class BR145_146_Zug_Tf_Nummer : GALRAVIO_EControl
    {
        #region Private Fields

        // Flag to indicate Train Number changed
        private bool changed = false;

        // Header uses single line date/time display
        public static bool ET42X_HEADER;

        #endregion

        #region Constructors (2)

        /// <summary>
        /// Construction of module   "Zug_TF_Nummer"
        /// </summary>
        public BR145_146_Zug_Tf_Nummer()
        {
            // Inits all components
            InitializeComponent();
        }//constructor


        /// <summary>
        /// Second construction for inist module "Zug_TF_Nummer"
        /// </summary>
        /// <param name="mvb">received MVB data</param>
        /// <param name="localstate">local state variables</param>
        public BR145_146_Zug_Tf_Nummer(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE) : base(mvb, localstate)
        {
            // Inits all components
            InitializeComponent();
            // The MVB instance is kept so Dispose can remove the handler from the same object that
            // it was added to.
            ce = mvb;
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            // ET42X_HEADER is static, so it must be set before this constructor runs to affect the
            // header of this instance.
            if (ET42X_HEADER == true) { heading1.TwoLineDateTime = false; }

            // The request asks for "REQUEST_VIRTUAL_TIME"; m_mvb_MVBEvent is the handler in this
            // class for the "virtual_time" broadcasts that update the header.
            RequestZSGData("REQUEST_VIRTUAL_TIME");

            //set button pages
            rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "zurück" }, new SoftKey() { Text = "weiter" }, new SoftKey() { Text = "Zug-Nr.\nüber-\nnehmen" }, new SoftKey() { Text = "Grundbild" });

            //set heading
            heading1.SetCenterText("Zug/Tf-Nr. Eingabe");

            // "<INIT>" marks that no train number has been stored yet; otherwise the number saved
            // by SetZugnummer is shown again so it can be edited.
            if (localstate.Zugnummer != "<INIT>")
            {
                int i = 1;
                // Character n goes into vb_Zugnrn, e.g. "004711" puts '0' in vb_Zugnr1 and '1' in
                // vb_Zugnr6; characters past the sixth find no control and are skipped by the
                // Length check.
                foreach (char c in localstate.Zugnummer.ToCharArray())
                {
                    // Passing false makes Find search only the direct children of this module,
                    // which is where InitializeComponent adds every field.
                    Control[] ctls = Controls.Find("vb_Zugnr" + i, false);
                    if (ctls.Length == 1)
                    {
                        ((ValueBevel)ctls[0]).Value = c.ToString();
                    }
                    i++;
                }
            }
        }//constructor

        #endregion

        #region Destructor

        /// <summary>
        /// Unsubscribes from MVB events and releases resources
        /// </summary>
        public override void Dispose()
        {
            // The null check and the reset to null make a second Dispose call skip the removal;
            // removing a new delegate works because delegates compare equal by target and method.
            if (ce != null)
            {
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }

            base.Dispose();
        }//destructor

        #endregion

        #region Public Methods

        /// <summary>
        /// "Timer for virtual_time in Header"
        /// </summary>
        /// <param name="package"></param>
        private void m_mvb_MVBEvent(MVBPackage package)
        {
            // Only broadcast "virtual_time" packages are handled, and Data is cast to DateTime, so
            // such a package must carry a DateTime or the cast throws.
            if (package.Target == "broadcast" && package.ID == "virtual_time")
            {
                DateTime dt = (DateTime)package.Data;
                // ToShortDateString and ToLongTimeString format the date and time with the current
                // culture.
                heading1.SetDateTime(dt.ToShortDateString(), dt.ToLongTimeString());
            }
        }//MVBEvent

        /// <summary>
        /// "Set ShowStatusLine"
        /// </summary>
        public override bool ShowStatusLine
        {
            // This screen never shows the status line.
            get { return false; }
        }//ShowStatusLine

        /// <summary>
        /// override for function GetSoftkeyText
        /// </summary>
        /// <returns>returns statt of soft keys</returns>
        public override List<Tuple<String, String, String>> GetSoftkeyText()
        {
            // Ten labels are given in keypad order, 1 to 9 and then 0, each with empty second and
            // third strings; a new list is built on every call.
            List<Tuple<String, String, String>> teststring = new List<Tuple<String, String, String>>(10)
             {
                new Tuple<string,string,string>("1",string.Empty,string.Empty),
                new Tuple<string,string,string>("2",string.Empty,string.Empty),
                new Tuple<string,string,string>("3",string.Empty,string.Empty),
                new Tuple<string,string,string>("4",string.Empty,string.Empty),
                new Tuple<string,string,string>("5",string.Empty,string.Empty),
                new Tuple<string,string,string>("6",string.Empty,string.Empty),
                new Tuple<string,string,string>("7",string.Empty,string.Empty),
                new Tuple<string,string,string>("8",string.Empty,string.Empty),
                new Tuple<string,string,string>("9",string.Empty,string.Empty),
                new Tuple<string,string,string>("0",string.Empty,string.Empty)
             };
            return teststring;
        }//GetSoftkeyText

        /// <summary>
        /// "process pressed keys"
        /// </summary>
        /// <param name="type">Type of button pressed</param>
        public override void Button_Pressed(ButtonType type)
        {
            // Keys become UpdateData codes: 0 to 9 write that digit, -1 is E (accept), -2 moves
            // forward without writing and -3 moves back; the listed function keys are passed on
            // unchanged.
            switch (type)
            {
                //numbers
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
                //special functions
                case ButtonType.E:
                    UpdateData(-1);
                    break;
                // Once a digit has been typed, Down is ignored until accepting the train row
                // resets changed; on the driver row a typed digit disables Down for the rest of
                // the entry.
                case ButtonType.Down:
                    if (!changed)   // overwrite cursor down if we havn't changed the train number
                        UpdateData(-2);
                    break;
                case ButtonType.Up:
                    UpdateData(-3);
                    break;
                case ButtonType.C:
                    // C calls FireRemoveControl without sending either number.
                    FireRemoveControl();
                    break;
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
                case ButtonType.Left:
                case ButtonType.Right:
                case ButtonType.Dot:
                case ButtonType.SW:
                case ButtonType.I:
                default:
                    break;
            }//switch
        }//Button_Pressed

        #endregion

        #region Private Methods

        /// <summary>
        /// "updates the required hotkey. button = -1 indicates a next type button"
        /// </summary>
        /// <param name="button">button = -1 indicates a next type button</param>
        private void UpdateData(int button)
        {
            // The result is null when no field is Selected, which is the state after a row's last
            // field while E blinks.
            ValueBevel valuebevel = GetSelectedControl();

            // Negative codes, and key presses made while no field is selected, write nothing and
            // only move the selection.
            if ((button > -1) && (valuebevel != null))
            {
                changed = true; // train number was changed
                // A digit typed into the first field of a row clears the whole row to blanks
                // first, so a new number never mixes with older digits; AlignZugnummer later
                // treats those blanks as empty.
                if (valuebevel.Name == "vb_Zugnr1")
                {
                    ClearZugnummer();
                }
                if (valuebevel.Name == "vb_Tfnr1")
                {
                    ClearTfnummer();
                }
                // Appending "" turns the digit into a one-character string, e.g. 7 becomes "7".
                valuebevel.Value = button + "";
            }

            if (button == -3)
            {
                SelectPrevValueBevel();
            }
            else
            {
                // Every code except -3 advances, so a typed digit moves the cursor on by itself;
                // only -1 forces acceptance.
                SelectNextValueBevel((button == -1));
            }


        }//UpdateData

        /// <summary>
        /// "select next value bevel field, if no more value bevel is availible, switch to next page"
        /// </summary>
        /// <param name="isE"></param>
        private void SelectNextValueBevel(bool isE)
        {
            ValueBevel valuebevel = GetSelectedControl();

            // Acceptance happens on E, or on any advancing key once the row is complete and E
            // blinks; for example, a digit pressed after the sixth field accepts the row instead
            // of being written.
            if (isE || rightSoftKeyButtons1.E.IsBlinking)
            {
                // The E label tells which row is active: text containing "Zug" means the train
                // row, anything else the driver row.
                if (rightSoftKeyButtons1.E.Text.Contains("Zug"))
                {
                    // Alignment must run before SetZugnummer so that the stored and sent number is
                    // already zero-padded.
                    AlignZugnummer();
                    SetZugnummer();
                    if (valuebevel != null)
                    {
                        valuebevel.Selected = false;
                    }
                    ((ValueBevel)Controls.Find("vb_Tfnr1", false)[0]).Selected = true;

                    // E's label switches to the driver text without blinking, so the next
                    // acceptance takes the else branch.
                    rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "zurück" }, new SoftKey() { Text = "weiter" }, new SoftKey() { Text = "Tf-Nr.\nüber-\nnehmen" }, new SoftKey() { Text = "Grundbild" });
                    changed = false; // reset changes for trainnumbers
                }
                else
                {
                    SetTfNummer();
                    // FireReturnToLastControl runs even when SetTfNummer returned without sending.
                    FireReturnToLastControl();
                }

            }
            else
            {
                if ((valuebevel != null) && valuebevel.Name.Contains("vb_Zugnr"))
                {
                    // The field index is parsed from the name, e.g. vb_Zugnr3 gives 3 and then
                    // vb_Zugnr4 is selected; from vb_Zugnr6 i is 7, so no field is selected and E
                    // starts blinking to ask for acceptance.
                    int i = int.Parse(valuebevel.Name.Replace("vb_Zugnr", "")) + 1;
                    valuebevel.Selected = false;
                    if (i < 7)
                    {
                        ((ValueBevel)Controls.Find("vb_Zugnr" + i, false)[0]).Selected = true;
                    }
                    else
                    {
                        rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "zurück" }, new SoftKey() { Text = "weiter" }, new SoftKey() { Text = "Zug-Nr.\nüber-\nnehmen", IsBlinking = true }, new SoftKey() { Text = "Grundbild" });
                    }
                }
                else if ((valuebevel != null) && valuebevel.Name.Contains("vb_Tfnr"))
                {
                    // Stepping on the driver row works the same way for vb_Tfnr1 to vb_Tfnr6; past
                    // vb_Tfnr6 the driver label blinks.
                    int i = int.Parse(valuebevel.Name.Replace("vb_Tfnr", "")) + 1;
                    valuebevel.Selected = false;
                    if (i < 7)
                    {
                        ((ValueBevel)Controls.Find("vb_Tfnr" + i, false)[0]).Selected = true;
                    }
                    else
                    {
                        rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "zurück" }, new SoftKey() { Text = "weiter" }, new SoftKey() { Text = "Tf-Nr.\nüber-\nnehmen", IsBlinking = true }, new SoftKey() { Text = "Grundbild" });
                    }
                }
            }

            // The event is raised after every call, whichever branch ran.
            FireButtonChangedEvent();
        }//SelectNextValueBevel

        /// <summary>
        /// "select previous value bevel field, if no more value bevel is availible, switch to last page"
        /// </summary>
        private void SelectPrevValueBevel()
        {
            ValueBevel valuebevel = GetSelectedControl();

            // While E blinks no field is selected; Up then goes back to field 6 of the same row
            // and stops the blinking, undoing the step past the end.
            if (rightSoftKeyButtons1.E.IsBlinking)
            {
                if (rightSoftKeyButtons1.E.Text.Contains("Zug"))
                {
                    if (valuebevel != null)
                    {
                        valuebevel.Selected = false;
                    }
                    ((ValueBevel)Controls.Find("vb_Zugnr6", false)[0]).Selected = true;

                    rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "zurück" }, new SoftKey() { Text = "weiter" }, new SoftKey() { Text = "Zug-Nr.\nüber-\nnehmen" }, new SoftKey() { Text = "Grundbild" });
                }
                else
                {
                    if (valuebevel != null)
                    {
                        valuebevel.Selected = false;
                    }
                    ((ValueBevel)Controls.Find("vb_Tfnr6", false)[0]).Selected = true;

                    rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "zurück" }, new SoftKey() { Text = "weiter" }, new SoftKey() { Text = "Tf-Nr.\nüber-\nnehmen" }, new SoftKey() { Text = "Grundbild" });
                }
            }
            else
            {
                if ((valuebevel != null) && valuebevel.Name.Contains("vb_Zugnr"))
                {
                    // Moving back stops at field 1: from vb_Zugnr1, i is 0 and vb_Zugnr1 is
                    // selected again, so Up never leaves the current row.
                    int i = int.Parse(valuebevel.Name.Replace("vb_Zugnr", "")) - 1;
                    valuebevel.Selected = false;
                    if (i > 0)
                    {
                        ((ValueBevel)Controls.Find("vb_Zugnr" + i, false)[0]).Selected = true;
                    }
                    else
                    {
                        ((ValueBevel)Controls.Find("vb_Zugnr1", false)[0]).Selected = true;
                    }
                }
                else if ((valuebevel != null) && valuebevel.Name.Contains("vb_Tfnr"))
                {
                    int i = int.Parse(valuebevel.Name.Replace("vb_Tfnr", "")) - 1;
                    valuebevel.Selected = false;
                    if (i > 0)
                    {
                        ((ValueBevel)Controls.Find("vb_Tfnr" + i, false)[0]).Selected = true;
                    }
                    else
                    {
                        ((ValueBevel)Controls.Find("vb_Tfnr" + 1, false)[0]).Selected = true;
                    }
                }
            }

            FireButtonChangedEvent();
        }//SelectPrevValueBevel

        /// <summary>
        /// "searches the selected ValueBevel"
        /// </summary>
        /// <returns>the selected ValueBevel, or null</returns>
        private ValueBevel GetSelectedControl()
        {
            ValueBevel ret = null;

            // The scan follows Controls order and returns the first Selected ValueBevel; it also
            // visits the caption and frame bevels, which no code in this class selects.
            foreach (Control c in Controls)
            {
                if (c is ValueBevel)
                {
                    ValueBevel vb = (ValueBevel)c;
                    if (vb.Selected)
                    {
                        ret = vb;
                        break;
                    }
                }
            }

            return ret;
        }//GetselectecControl

        /// <summary>
        /// "clears the first trainnumber"
        /// </summary>
        private void ClearZugnummer()
        {
            // A single space is the blank marker that AlignZugnummer tests for.
            vb_Zugnr1.Value = vb_Zugnr2.Value = vb_Zugnr3.Value = vb_Zugnr4.Value = vb_Zugnr5.Value = vb_Zugnr6.Value = " ";
        }//ClearZugnummer

        /// <summary>
        /// "clears the driver number"
        /// </summary>
        private void ClearTfnummer()
        {
            // Spaces replace the '*' defaults, so after a clear SetTfNummer no longer sees an
            // all-'*' row and sends the row as it stands.
            vb_Tfnr1.Value = vb_Tfnr2.Value = vb_Tfnr3.Value = vb_Tfnr4.Value = vb_Tfnr5.Value = vb_Tfnr6.Value = " ";
        }//ClearTfnummer

        /// <summary>
        /// "Zug-Nr formartieren"
        /// </summary>
        private void AlignZugnummer()
        {
            // counter ends as the index of the last non-blank field, found by scanning down from
            // field 6 and stopping at the first non-space value.
            int counter = 6;
            for (int i = 6; i > 0; i--)
            {
                if (((ValueBevel)Controls.Find("vb_Zugnr" + i, false)[0]).Value != " ") break;
                counter = i - 1;
            }

            // Digits shift right by 6 - counter and the front is filled with "0": for "1","2","3"
            // plus three blanks, counter is 3, fields 6, 5 and 4 take fields 3, 2 and 1, and
            // fields 3 to 1 become "0", giving "000123". Looping downward reads each source before
            // it is overwritten. An all-blank row gives "000000", and blanks before the last digit
            // are kept.
            for (int i = 6; i > 0; i--)
            {
                if (i <= 6 - counter)
                {
                    ((ValueBevel)Controls.Find("vb_Zugnr" + i, false)[0]).Value = 0 + "";
                }
                else
                {
                    ((ValueBevel)Controls.Find("vb_Zugnr" + i, false)[0]).Value = ((ValueBevel)Controls.Find("vb_Zugnr" + (i - (6 - counter)), false)[0]).Value;
                }
            }
        }//AlignZugnummer

        /// <summary>
        /// "sets the new Zugnummer to zsg"
        /// </summary>
        private void SetZugnummer()
        {
            // The six fields are joined in order from 1 to 6.
            string zn = vb_Zugnr1.Value + vb_Zugnr2.Value + vb_Zugnr3.Value + vb_Zugnr4.Value + vb_Zugnr5.Value + vb_Zugnr6.Value;

            // Stored in the local state, which the constructor reads to prefill the train row when
            // the module is built again.
            m_localstate.Zugnummer = zn;

            // Set new train number
            SendData("set_new_train_number", zn, "zsg");
        }//setZugnummer

        /// <summary>
        /// "sets the new TF-Nummer to zsg"
        /// </summary>
        private void SetTfNummer()
        {
            // The driver number is joined unaligned, so any blanks and '*' stay in place.
            string tfn = vb_Tfnr1.Value + vb_Tfnr2.Value + vb_Tfnr3.Value + vb_Tfnr4.Value + vb_Tfnr5.Value + vb_Tfnr6.Value;

            // Sending is skipped when nothing but '*' remains, as in the designer-default row
            // where no digit was typed.
            if (String.IsNullOrEmpty(tfn.Replace("*", "")))
            {
                return;
            }

            // Set new driver number
            SendData("set_new_driver_number", tfn, "zsg");
        }//setTfNummer

        #endregion

        #region Forms Designer Content of Module

        /// <summary>
        /// Only disposed when it is non-null, and InitializeComponent never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Heading_Br145_146 heading1;
        private RightSoftKeyButtons_BR145_146 rightSoftKeyButtons1;
        private WinFormsControls.Bevel bevel1;
        private WinFormsControls.Bevel bevel2;
        private ValueBevel vb_Zugnr1;
        private ValueBevel vb_Zugnr6;
        private ValueBevel vb_Zugnr2;
        private ValueBevel vb_Zugnr3;
        private ValueBevel vb_Zugnr4;
        private ValueBevel vb_Zugnr5;
        private ValueBevel vb_Tfnr5;
        private ValueBevel vb_Tfnr4;
        private ValueBevel vb_Tfnr3;
        private ValueBevel vb_Tfnr2;
        private ValueBevel vb_Tfnr6;
        private ValueBevel vb_Tfnr1;
        /// <summary>
        /// valueBevel1 and valueBevel2 show the captions "Zugnummer" and "Tf-Nummer", while
        /// valueBevel3 and valueBevel4 carry no value.
        /// </summary>
        private ValueBevel valueBevel1;
        private ValueBevel valueBevel2;
        private ValueBevel valueBevel3;
        private ValueBevel valueBevel4;

        /// <summary>
        /// Releases all used resources
        /// </summary>
        /// <param name="disposing"><c>true</c> if managed resources should be disposed, otherwise <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.heading1 = new Heading_Br145_146();
            this.rightSoftKeyButtons1 = new RightSoftKeyButtons_BR145_146();
            this.bevel1 = new WinFormsControls.Bevel();
            this.bevel2 = new WinFormsControls.Bevel();
            this.vb_Zugnr1 = new ValueBevel();
            this.vb_Zugnr6 = new ValueBevel();
            this.vb_Zugnr2 = new ValueBevel();
            this.vb_Zugnr3 = new ValueBevel();
            this.vb_Zugnr4 = new ValueBevel();
            this.vb_Zugnr5 = new ValueBevel();
            this.vb_Tfnr5 = new ValueBevel();
            this.vb_Tfnr4 = new ValueBevel();
            this.vb_Tfnr3 = new ValueBevel();
            this.vb_Tfnr2 = new ValueBevel();
            this.vb_Tfnr6 = new ValueBevel();
            this.vb_Tfnr1 = new ValueBevel();
            this.valueBevel1 = new ValueBevel();
            this.valueBevel2 = new ValueBevel();
            this.valueBevel3 = new ValueBevel();
            this.valueBevel4 = new ValueBevel();
            this.SuspendLayout();
            // 
            // heading1
            // 
            this.heading1.Location = new System.Drawing.Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.ShowDataTime = true;
            this.heading1.Size = new System.Drawing.Size(630, 40);
            this.heading1.TabIndex = 17;
            // 
            // rightSoftKeyButtons1
            // 
            this.rightSoftKeyButtons1.BlinkingColor = System.Drawing.Color.Gold;
            this.rightSoftKeyButtons1.FullSize = false;
            this.rightSoftKeyButtons1.Location = new System.Drawing.Point(482, 0);
            this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
            this.rightSoftKeyButtons1.OverrideBackColor = System.Drawing.Color.Black;
            this.rightSoftKeyButtons1.Size = new System.Drawing.Size(150, 350);
            this.rightSoftKeyButtons1.TabIndex = 16;
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Location = new System.Drawing.Point(81, 112);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(344, 60);
            this.bevel1.TabIndex = 18;
            this.bevel1.Text = "bevel1";
            // 
            // bevel2
            // 
            this.bevel2.DimControl = true;
            this.bevel2.Location = new System.Drawing.Point(81, 239);
            this.bevel2.Name = "bevel2";
            this.bevel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel2.Size = new System.Drawing.Size(344, 60);
            this.bevel2.TabIndex = 19;
            this.bevel2.Text = "bevel2";
            // 
            // vb_Zugnr1
            // 
            this.vb_Zugnr1.BackColor = System.Drawing.Color.White;
            this.vb_Zugnr1.Blinking = true;
            this.vb_Zugnr1.BlinkingInterval = 500;
            this.vb_Zugnr1.DimControl = true;
            this.vb_Zugnr1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Zugnr1.ForeColor = System.Drawing.Color.Blue;
            this.vb_Zugnr1.Location = new System.Drawing.Point(93, 118);
            this.vb_Zugnr1.Name = "vb_Zugnr1";
            this.vb_Zugnr1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Zugnr1.OverrideTextColor = System.Drawing.Color.Blue;
            this.vb_Zugnr1.Selected = true;
            this.vb_Zugnr1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Zugnr1.Size = new System.Drawing.Size(36, 48);
            this.vb_Zugnr1.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_Zugnr1.TabIndex = 22;
            this.vb_Zugnr1.Text = "valueBevel1";
            this.vb_Zugnr1.Value = "0";
            this.vb_Zugnr1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Zugnr6
            // 
            this.vb_Zugnr6.BackColor = System.Drawing.Color.White;
            this.vb_Zugnr6.Blinking = true;
            this.vb_Zugnr6.BlinkingInterval = 500;
            this.vb_Zugnr6.DimControl = true;
            this.vb_Zugnr6.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Zugnr6.ForeColor = System.Drawing.Color.Blue;
            this.vb_Zugnr6.Location = new System.Drawing.Point(373, 118);
            this.vb_Zugnr6.Name = "vb_Zugnr6";
            this.vb_Zugnr6.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Zugnr6.OverrideTextColor = System.Drawing.Color.Blue;
            this.vb_Zugnr6.Selected = false;
            this.vb_Zugnr6.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Zugnr6.Size = new System.Drawing.Size(36, 48);
            this.vb_Zugnr6.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_Zugnr6.TabIndex = 23;
            this.vb_Zugnr6.Text = "valueBevel2";
            this.vb_Zugnr6.Value = "0";
            this.vb_Zugnr6.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Zugnr2
            // 
            this.vb_Zugnr2.BackColor = System.Drawing.Color.White;
            this.vb_Zugnr2.Blinking = true;
            this.vb_Zugnr2.BlinkingInterval = 500;
            this.vb_Zugnr2.DimControl = true;
            this.vb_Zugnr2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Zugnr2.ForeColor = System.Drawing.Color.Blue;
            this.vb_Zugnr2.Location = new System.Drawing.Point(149, 118);
            this.vb_Zugnr2.Name = "vb_Zugnr2";
            this.vb_Zugnr2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Zugnr2.OverrideTextColor = System.Drawing.Color.Blue;
            this.vb_Zugnr2.Selected = false;
            this.vb_Zugnr2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Zugnr2.Size = new System.Drawing.Size(36, 48);
            this.vb_Zugnr2.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_Zugnr2.TabIndex = 24;
            this.vb_Zugnr2.Text = "valueBevel3";
            this.vb_Zugnr2.Value = "0";
            this.vb_Zugnr2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Zugnr3
            // 
            this.vb_Zugnr3.BackColor = System.Drawing.Color.White;
            this.vb_Zugnr3.Blinking = true;
            this.vb_Zugnr3.BlinkingInterval = 500;
            this.vb_Zugnr3.DimControl = true;
            this.vb_Zugnr3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Zugnr3.ForeColor = System.Drawing.Color.Blue;
            this.vb_Zugnr3.Location = new System.Drawing.Point(205, 118);
            this.vb_Zugnr3.Name = "vb_Zugnr3";
            this.vb_Zugnr3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Zugnr3.OverrideTextColor = System.Drawing.Color.Blue;
            this.vb_Zugnr3.Selected = false;
            this.vb_Zugnr3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Zugnr3.Size = new System.Drawing.Size(36, 48);
            this.vb_Zugnr3.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_Zugnr3.TabIndex = 25;
            this.vb_Zugnr3.Text = "valueBevel4";
            this.vb_Zugnr3.Value = "0";
            this.vb_Zugnr3.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Zugnr4
            // 
            this.vb_Zugnr4.BackColor = System.Drawing.Color.White;
            this.vb_Zugnr4.Blinking = true;
            this.vb_Zugnr4.BlinkingInterval = 500;
            this.vb_Zugnr4.DimControl = true;
            this.vb_Zugnr4.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Zugnr4.ForeColor = System.Drawing.Color.Blue;
            this.vb_Zugnr4.Location = new System.Drawing.Point(261, 118);
            this.vb_Zugnr4.Name = "vb_Zugnr4";
            this.vb_Zugnr4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Zugnr4.OverrideTextColor = System.Drawing.Color.Blue;
            this.vb_Zugnr4.Selected = false;
            this.vb_Zugnr4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Zugnr4.Size = new System.Drawing.Size(36, 48);
            this.vb_Zugnr4.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_Zugnr4.TabIndex = 26;
            this.vb_Zugnr4.Text = "valueBevel5";
            this.vb_Zugnr4.Value = "0";
            this.vb_Zugnr4.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Zugnr5
            // 
            this.vb_Zugnr5.BackColor = System.Drawing.Color.White;
            this.vb_Zugnr5.Blinking = true;
            this.vb_Zugnr5.BlinkingInterval = 500;
            this.vb_Zugnr5.DimControl = true;
            this.vb_Zugnr5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Zugnr5.ForeColor = System.Drawing.Color.Blue;
            this.vb_Zugnr5.Location = new System.Drawing.Point(317, 118);
            this.vb_Zugnr5.Name = "vb_Zugnr5";
            this.vb_Zugnr5.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Zugnr5.OverrideTextColor = System.Drawing.Color.Blue;
            this.vb_Zugnr5.Selected = false;
            this.vb_Zugnr5.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Zugnr5.Size = new System.Drawing.Size(36, 48);
            this.vb_Zugnr5.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_Zugnr5.TabIndex = 27;
            this.vb_Zugnr5.Text = "valueBevel6";
            this.vb_Zugnr5.Value = "0";
            this.vb_Zugnr5.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Tfnr5
            // 
            this.vb_Tfnr5.BackColor = System.Drawing.Color.White;
            this.vb_Tfnr5.Blinking = true;
            this.vb_Tfnr5.BlinkingInterval = 500;
            this.vb_Tfnr5.DimControl = true;
            this.vb_Tfnr5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Tfnr5.ForeColor = System.Drawing.Color.Blue;
            this.vb_Tfnr5.Location = new System.Drawing.Point(317, 245);
            this.vb_Tfnr5.Name = "vb_Tfnr5";
            this.vb_Tfnr5.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Tfnr5.OverrideTextColor = System.Drawing.Color.Blue;
            this.vb_Tfnr5.Selected = false;
            this.vb_Tfnr5.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Tfnr5.Size = new System.Drawing.Size(36, 48);
            this.vb_Tfnr5.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_Tfnr5.TabIndex = 33;
            this.vb_Tfnr5.Text = "valueBevel7";
            this.vb_Tfnr5.Value = "*";
            this.vb_Tfnr5.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Tfnr4
            // 
            this.vb_Tfnr4.BackColor = System.Drawing.Color.White;
            this.vb_Tfnr4.Blinking = true;
            this.vb_Tfnr4.BlinkingInterval = 500;
            this.vb_Tfnr4.DimControl = true;
            this.vb_Tfnr4.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Tfnr4.ForeColor = System.Drawing.Color.Blue;
            this.vb_Tfnr4.Location = new System.Drawing.Point(261, 245);
            this.vb_Tfnr4.Name = "vb_Tfnr4";
            this.vb_Tfnr4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Tfnr4.OverrideTextColor = System.Drawing.Color.Blue;
            this.vb_Tfnr4.Selected = false;
            this.vb_Tfnr4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Tfnr4.Size = new System.Drawing.Size(36, 48);
            this.vb_Tfnr4.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_Tfnr4.TabIndex = 32;
            this.vb_Tfnr4.Text = "valueBevel8";
            this.vb_Tfnr4.Value = "*";
            this.vb_Tfnr4.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Tfnr3
            // 
            this.vb_Tfnr3.BackColor = System.Drawing.Color.White;
            this.vb_Tfnr3.Blinking = true;
            this.vb_Tfnr3.BlinkingInterval = 500;
            this.vb_Tfnr3.DimControl = true;
            this.vb_Tfnr3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Tfnr3.ForeColor = System.Drawing.Color.Blue;
            this.vb_Tfnr3.Location = new System.Drawing.Point(205, 245);
            this.vb_Tfnr3.Name = "vb_Tfnr3";
            this.vb_Tfnr3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Tfnr3.OverrideTextColor = System.Drawing.Color.Blue;
            this.vb_Tfnr3.Selected = false;
            this.vb_Tfnr3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Tfnr3.Size = new System.Drawing.Size(36, 48);
            this.vb_Tfnr3.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_Tfnr3.TabIndex = 31;
            this.vb_Tfnr3.Text = "valueBevel9";
            this.vb_Tfnr3.Value = "*";
            this.vb_Tfnr3.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Tfnr2
            // 
            this.vb_Tfnr2.BackColor = System.Drawing.Color.White;
            this.vb_Tfnr2.Blinking = true;
            this.vb_Tfnr2.BlinkingInterval = 500;
            this.vb_Tfnr2.DimControl = true;
            this.vb_Tfnr2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Tfnr2.ForeColor = System.Drawing.Color.Blue;
            this.vb_Tfnr2.Location = new System.Drawing.Point(149, 245);
            this.vb_Tfnr2.Name = "vb_Tfnr2";
            this.vb_Tfnr2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Tfnr2.OverrideTextColor = System.Drawing.Color.Blue;
            this.vb_Tfnr2.Selected = false;
            this.vb_Tfnr2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Tfnr2.Size = new System.Drawing.Size(36, 48);
            this.vb_Tfnr2.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_Tfnr2.TabIndex = 30;
            this.vb_Tfnr2.Text = "valueBevel10";
            this.vb_Tfnr2.Value = "*";
            this.vb_Tfnr2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Tfnr6
            // 
            this.vb_Tfnr6.BackColor = System.Drawing.Color.White;
            this.vb_Tfnr6.Blinking = true;
            this.vb_Tfnr6.BlinkingInterval = 500;
            this.vb_Tfnr6.DimControl = true;
            this.vb_Tfnr6.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Tfnr6.ForeColor = System.Drawing.Color.Blue;
            this.vb_Tfnr6.Location = new System.Drawing.Point(373, 245);
            this.vb_Tfnr6.Name = "vb_Tfnr6";
            this.vb_Tfnr6.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Tfnr6.OverrideTextColor = System.Drawing.Color.Blue;
            this.vb_Tfnr6.Selected = false;
            this.vb_Tfnr6.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Tfnr6.Size = new System.Drawing.Size(36, 48);
            this.vb_Tfnr6.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_Tfnr6.TabIndex = 29;
            this.vb_Tfnr6.Text = "valueBevel11";
            this.vb_Tfnr6.Value = "*";
            this.vb_Tfnr6.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vb_Tfnr1
            // 
            this.vb_Tfnr1.BackColor = System.Drawing.Color.White;
            this.vb_Tfnr1.Blinking = true;
            this.vb_Tfnr1.BlinkingInterval = 500;
            this.vb_Tfnr1.DimControl = true;
            this.vb_Tfnr1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Tfnr1.ForeColor = System.Drawing.Color.Blue;
            this.vb_Tfnr1.Location = new System.Drawing.Point(93, 245);
            this.vb_Tfnr1.Name = "vb_Tfnr1";
            this.vb_Tfnr1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Tfnr1.OverrideTextColor = System.Drawing.Color.Blue;
            this.vb_Tfnr1.Selected = false;
            this.vb_Tfnr1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_Tfnr1.Size = new System.Drawing.Size(36, 48);
            this.vb_Tfnr1.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vb_Tfnr1.TabIndex = 28;
            this.vb_Tfnr1.Text = "valueBevel12";
            this.vb_Tfnr1.Value = "*";
            this.vb_Tfnr1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel1.Location = new System.Drawing.Point(188, 67);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(153, 43);
            this.valueBevel1.TabIndex = 34;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "Zugnummer";
            this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel2.Location = new System.Drawing.Point(187, 194);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new System.Drawing.Size(153, 43);
            this.valueBevel2.TabIndex = 35;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "Tf-Nummer";
            this.valueBevel2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Location = new System.Drawing.Point(32, 58);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Size = new System.Drawing.Size(456, 289);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel3.TabIndex = 36;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = null;
            this.valueBevel3.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Location = new System.Drawing.Point(42, 310);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Size = new System.Drawing.Size(432, 28);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel4.TabIndex = 37;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = null;
            this.valueBevel4.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // BR145_146_Zug_Tf_Nummer
            // 
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.vb_Tfnr5);
            this.Controls.Add(this.vb_Tfnr4);
            this.Controls.Add(this.vb_Tfnr3);
            this.Controls.Add(this.vb_Tfnr2);
            this.Controls.Add(this.vb_Tfnr6);
            this.Controls.Add(this.vb_Tfnr1);
            this.Controls.Add(this.vb_Zugnr5);
            this.Controls.Add(this.vb_Zugnr4);
            this.Controls.Add(this.vb_Zugnr3);
            this.Controls.Add(this.vb_Zugnr2);
            this.Controls.Add(this.vb_Zugnr6);
            this.Controls.Add(this.vb_Zugnr1);
            this.Controls.Add(this.bevel2);
            this.Controls.Add(this.bevel1);
            this.Controls.Add(this.heading1);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.rightSoftKeyButtons1);
            this.Name = "BR145_146_Zug_Tf_Nummer";
            this.ResumeLayout(false);
        }
        #endregion
    }//class BR145_146_Zug_Tf_Nummer
}//namespace GALRAVIO.MMIBR185.Modules
