/*
 * Shows line voltage and main switch state for up to four units side by side under a heading. The
 * constructor subscribes m_mvb_MVBEvent to the MVB object and requests the unit list, virtual
 * time, voltage and main switch state; Dispose() unsubscribes again. Packages from zsg fill each
 * panel's type and vehicle numbers once from the unit list and set the heading's date and time.
 * Broadcast packages from tcp push the voltage and main switch state into all four panels alike.
 * UpdateUnits shows panels 2 to 4 according to unitCount, and Button_Pressed turns keys into
 * module switches or passes them up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using EBuLaTools;
using System.Windows.Forms;
using GALRAVIO.MVBDevice;
using GALRAVIO.EBuLa.Tools;

namespace GALRAVIO.MMIBR185.Modules
{
    public class ET42x_Spannung : GALRAVIO_EControl
    {
        #region member variables

        private Color GALRAVIO_BLUE;
        private Color GALRAVIO_ORANGE;
        /// <summary>
        /// completed is set by the first units_list message and makes ZSGMessageReceived ignore any
        /// later one.
        /// </summary>
        private bool changed, completed, fisActive;
        private DIAGNOSEState localstate;
        /// <summary>
        /// Number of units, taken from the constructor argument or from the unit list; UpdateUnits
        /// derives panel visibility from it.
        /// </summary>
        private int unitCount;
        private System.ComponentModel.IContainer components;
        private Heading_Br145_146 heading;
        /// <summary>
        /// Panels in left-to-right order; panel n shows the n-th entry of the unit list.
        /// </summary>
        private ET42x_Kasten_Spannung eT42x_Kasten_Spannung1;
        private ET42x_Kasten_Spannung eT42x_Kasten_Spannung2;
        private ET42x_Kasten_Spannung eT42x_Kasten_Spannung3;
        private ET42x_Kasten_Spannung eT42x_Kasten_Spannung4;
        #endregion member variables
        #region construction and initialization

        /// <summary>
        /// overload for ctor
        /// </summary>
        /// <param name="mvb"></param>
        /// <param name="localstate"></param>
        public ET42x_Spannung(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {
        }

        /// <summary>
        /// new voltage display control with initial args object
        /// </summary>
        /// <param name="mvb"></param>
        /// <param name="localstate"></param>
        /// <param name="args"></param>
        public ET42x_Spannung(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
            : base(mvb, localstate)
        {
            // InitializeComponent must run first, because the heading and the panels it creates
            // are used further down.
            InitializeComponent();
            DoubleBuffered = true;
            this.localstate = localstate;
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;
            this.ce = mvb;
            // The handler is attached before the requests below are sent, so no package arriving
            // after them is missed.
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
            heading.SetCenterText("Spannungsanzeige");

            // A unit count passed in sets the box visibility at once. The unit list is still
            // requested, because only it carries the type and vehicle numbers.
            if ((args != null) && (args is int))
            {
                unitCount = (int)args;
                UpdateUnits();
                RequestZSGData("REQUEST_UNITS");
            }
            else
            {
                RequestZSGData("REQUEST_UNITS");
            }
            // Applies the brightness kept in the base's local state before the first data arrives.
            SetBrightness(m_localstate.Brightness);
            // Each request is answered asynchronously: results come in through m_mvb_MVBEvent and
            // are not awaited here.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_VOLTAGE");
            RequestZSGData("REQUEST_MAINSWITCH");
        }

        /// <summary>
        /// override dispose method in order to remove own "MVBEvent" 
        /// event handler from MVB object
        /// </summary>
        public override void Dispose()
        {
            // Detaches the handler added in the constructor and drops the reference, so a second
            // call skips the unsubscribe and no further packages reach a disposed control.
            if (ce != null)
            {
                ce.MVBEvent -= m_mvb_MVBEvent;
                ce = null;
            }
            base.Dispose();
        }

        #endregion construction and initialization

        protected override void OnPaint(PaintEventArgs e)
        {
            // Only the base is painted here; the heading and the four panels draw themselves as
            // child controls.
            base.OnPaint(e);
        }

        /// <summary>
        /// set scaling factor
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public override void SetScale(float x, float y)
        {
            // All four panels are scaled, hidden ones included, so a panel shown later by
            // UpdateUnits already has the current scale.
            base.SetScale(x, y);
            eT42x_Kasten_Spannung1.SetScale(x, y);
            eT42x_Kasten_Spannung2.SetScale(x, y);
            eT42x_Kasten_Spannung3.SetScale(x, y);
            eT42x_Kasten_Spannung4.SetScale(x, y);
        }

        /// <summary>
        /// property for getting flag if status line should be visible
        /// </summary>
        public override bool ShowStatusLine
        {
            // This screen always asks for the status line.
            get { return true; }
        }

        #region helper methods
        /// <summary>
        /// handle incoming packages from the MVB subsystem
        /// </summary>
        /// <param name="package"></param>
        private void m_mvb_MVBEvent(MVB.MVBPackage package)
        {
            // Source and target are lower-cased so that the comparisons below ignore case.
            string s = package.Source.ToLower();
            string t = package.Target.ToLower();

            // Packages for any target other than broadcast, mfd, ccd or tdd are dropped before any
            // parsing.
            if (!(t == "broadcast" || t == "mfd" || t == "ccd" || t == "tdd"))
                return;

            // A parse or cast failure here or in ZSGMessageReceived ends in the message box below
            // instead of leaving the handler.
            try
            {


                if (t == "broadcast" || t == "mfd" || t == "ccd")
                {
                    switch (s)
                    {
                        case "zsg":
                            ZSGMessageReceived(package);
                            break;
                    }
                }

                if (t == "broadcast" && s == "tcp")
                {
                    float v;
                    bool NichtMehrHauptschalterEin;
                    switch (package.ID)
                    {
                        case "8":
                            // Data arrives as text, and float.Parse reads it with the current
                            // culture's number format. The same value goes to every panel, whether
                            // visible or not.
                            v = float.Parse((string)package.Data);
                            eT42x_Kasten_Spannung1.Spannung = v;
                            eT42x_Kasten_Spannung2.Spannung = v;
                            eT42x_Kasten_Spannung3.Spannung = v;
                            eT42x_Kasten_Spannung4.Spannung = v;
                            break;
                        case "37":
                            // ID 37 carries the negated state. "True" means the main switch is no
                            // longer on, so HS1Ein and HS2Ein become false in all panels and each
                            // field turns orange with AUS; "False" shows EIN everywhere.
                            NichtMehrHauptschalterEin = bool.Parse((string)package.Data);
                            eT42x_Kasten_Spannung1.HS1Ein = !NichtMehrHauptschalterEin;
                            eT42x_Kasten_Spannung2.HS1Ein = !NichtMehrHauptschalterEin;
                            eT42x_Kasten_Spannung3.HS1Ein = !NichtMehrHauptschalterEin;
                            eT42x_Kasten_Spannung4.HS1Ein = !NichtMehrHauptschalterEin;
                            eT42x_Kasten_Spannung1.HS2Ein = !NichtMehrHauptschalterEin;
                            eT42x_Kasten_Spannung2.HS2Ein = !NichtMehrHauptschalterEin;
                            eT42x_Kasten_Spannung3.HS2Ein = !NichtMehrHauptschalterEin;
                            eT42x_Kasten_Spannung4.HS2Ein = !NichtMehrHauptschalterEin;
                            break;
                    }

                }
            }
            catch (Exception ex)
            {
                // The message includes the stack trace. Only the handling of this package stops,
                // and later packages are still processed.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// check and handle the received MVB package from ZSG subsystem
        /// </summary>
        /// <param name="package"></param>
        private void ZSGMessageReceived(MVB.MVBPackage package)
        {
            switch (package.ID)
            {
                case "units_list":
                    // completed is set before the entries are parsed, so a list that fails partway
                    // is not applied again if it is sent a second time.
                    if (completed)
                        return;

                    // Entries are separated by '#' and fields by '|', in the order type name,
                    // vehicle number 1, vehicle number 2. Example:
                    // "ET42_BR426|a|b#ET42_BR422_424|c|d" gives unitCount 2; panel 1 becomes
                    // ET42_BR426 with a and b, and panel 2 gets c and d.
                    string[] units = ((string)package.Data).Split('#');
                    // unitCount counts every entry, even beyond four, while only the first four
                    // entries are assigned to panels.
                    unitCount = units.Length;
                    completed = true;

                    int cnt = 1;
                    foreach (string t in units)
                    {
                        // Enum.Parse throws for an unknown type name, and u[1] or u[2] throw for
                        // an entry with fewer than three fields; both cases end in the handler's
                        // catch.
                        string[] u = t.Split('|');

                        // cnt is 1-based to match the panel numbers; entries past the fourth match
                        // no case.
                        switch (cnt)
                        {
                            case 1: this.eT42x_Kasten_Spannung1.Type = (DisplayType)Enum.Parse(typeof(DisplayType), u[0]);
                                this.eT42x_Kasten_Spannung1.FahrzeugNummer1 = u[1];
                                this.eT42x_Kasten_Spannung1.FahrzeugNummer2 = u[2];
                                break;
                            case 2: this.eT42x_Kasten_Spannung2.Type = (DisplayType)Enum.Parse(typeof(DisplayType), u[0]);
                                this.eT42x_Kasten_Spannung2.FahrzeugNummer1 = u[1];
                                this.eT42x_Kasten_Spannung2.FahrzeugNummer2 = u[2];
                                break;
                            case 3: this.eT42x_Kasten_Spannung3.Type = (DisplayType)Enum.Parse(typeof(DisplayType), u[0]);
                                this.eT42x_Kasten_Spannung3.FahrzeugNummer1 = u[1];
                                this.eT42x_Kasten_Spannung3.FahrzeugNummer2 = u[2];
                                break;
                            case 4: this.eT42x_Kasten_Spannung4.Type = (DisplayType)Enum.Parse(typeof(DisplayType), u[0]);
                                this.eT42x_Kasten_Spannung4.FahrzeugNummer1 = u[1];
                                this.eT42x_Kasten_Spannung4.FahrzeugNummer2 = u[2];
                                break;

                        }

                        cnt++;
                    }
                    // Visibility is updated once, after all panels have their data.
                    UpdateUnits();
                    break;

                case "virtual_time":
                    {
                        // Unlike the tcp values, this payload is a DateTime object rather than
                        // text; the heading gets the short date and long time in the current
                        // culture.
                        DateTime virtualTime = (DateTime)package.Data;
                        this.heading.SetDateTime(virtualTime.ToShortDateString(),
                                                 virtualTime.ToLongTimeString());
                        break;
                    }
            }
        }

        private void UpdateUnits()
        {
            // UpdateUnits runs both from the constructor and from the MVB handler, so the
            // visibility changes go through EBuLaTools.Utils.ExecuteThreadSafe with this control.
            EBuLaTools.Utils.ExecuteThreadSafe(this, delegate()
                {
                    // Panel 1 keeps the visibility InitializeComponent gave it, which is visible.
                    // For example, unitCount 3 shows panels 2 and 3 and hides panel 4.
                    eT42x_Kasten_Spannung4.Visible = unitCount > 3;
                    eT42x_Kasten_Spannung3.Visible = unitCount > 2;
                    eT42x_Kasten_Spannung2.Visible = unitCount > 1;
                });
        }

        #endregion helper methods

        #region GALRAVIO_EControl implementation
        /// <summary>
        /// get called when button pressed
        /// </summary>
        /// <param name="type"></param>
        public override void Button_Pressed(ButtonType type)
        {
            // Every key press is written to the debug output, including keys that no case below
            // handles.
            System.Diagnostics.Debug.WriteLine(this.GetType().ToString() + ".Button_Pressed: type = " + type.ToString());

            switch (type)
            {
                case ButtonType.B0:
                    // B0 is the key that GetSoftkeyText labels G.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild).ToString(), true);
                    break;
                case ButtonType.C:
                    FireReturnToLastControl();
                    break;
                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true);
                    break;
                // V_EQ_0 and V_GR_0 open the same module and differ only in the last argument,
                // false or true.
                case ButtonType.V_EQ_0:
                    FirePerformActionEvent(
                        "SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(),
                        true, null, false);
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent(
                        "SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(),
                        true, null, true);
                    break;
                // Inverse and Brightness are not handled here but passed up as button events; any
                // other key does nothing.
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
            }
        }

        /// <summary>
        /// return list of texts to be shown at the bottom of the display
        /// </summary>
        /// <returns></returns>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Ten entries in softkey order, B1 to B9 and then B0; only B0 has a label.
            return new List<Tuple<string, string, string>>(10) {
                new Tuple<string, string, string>("", "", ""), //B1
                new Tuple<string, string, string>("", "", ""), //B2
                new Tuple<string, string, string>("", "", ""), //B3
                new Tuple<string, string, string>("", "", ""), //B4
                new Tuple<string, string, string>("", "", ""), //B5
                new Tuple<string, string, string>("", "", ""), //B6
                new Tuple<string, string, string>("", "", ""), //B7
                new Tuple<string, string, string>("", "", ""), //B8
                new Tuple<string, string, string>("", "", ""), //B9
                new Tuple<string, string, string>("G", "", "")  //B0
            };
        }
        #endregion GALRAVIO_EControl implementation
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base disposal runs whether or not a container exists.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.heading = new GALRAVIO.MMIBR185.Modules.Heading_Br145_146();
            this.eT42x_Kasten_Spannung1 = new GALRAVIO.MMIBR185.Modules.ET42x_Kasten_Spannung();
            this.eT42x_Kasten_Spannung2 = new GALRAVIO.MMIBR185.Modules.ET42x_Kasten_Spannung();
            this.eT42x_Kasten_Spannung3 = new GALRAVIO.MMIBR185.Modules.ET42x_Kasten_Spannung();
            this.eT42x_Kasten_Spannung4 = new GALRAVIO.MMIBR185.Modules.ET42x_Kasten_Spannung();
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
            // eT42x_Kasten_Spannung1
            // 
            this.eT42x_Kasten_Spannung1.FahrzeugNummer1 = "423 xxx";
            this.eT42x_Kasten_Spannung1.FahrzeugNummer2 = "423 xxx";
            this.eT42x_Kasten_Spannung1.HS1Ein = false;
            this.eT42x_Kasten_Spannung1.HS2Ein = false;
            this.eT42x_Kasten_Spannung1.Location = new System.Drawing.Point(8, 45);
            this.eT42x_Kasten_Spannung1.Name = "eT42x_Kasten_Spannung1";
            this.eT42x_Kasten_Spannung1.Size = new System.Drawing.Size(110, 280);
            this.eT42x_Kasten_Spannung1.Spannung = 0F;
            this.eT42x_Kasten_Spannung1.TabIndex = 23;
            this.eT42x_Kasten_Spannung1.Type = GALRAVIO.MVBDevice.DisplayType.ET42_BR422_424;
            // 
            // eT42x_Kasten_Spannung2
            // 
            this.eT42x_Kasten_Spannung2.FahrzeugNummer1 = "423 xxx";
            this.eT42x_Kasten_Spannung2.FahrzeugNummer2 = "423 xxx";
            this.eT42x_Kasten_Spannung2.HS1Ein = false;
            this.eT42x_Kasten_Spannung2.HS2Ein = false;
            this.eT42x_Kasten_Spannung2.Location = new System.Drawing.Point(124, 45);
            this.eT42x_Kasten_Spannung2.Name = "eT42x_Kasten_Spannung2";
            this.eT42x_Kasten_Spannung2.Size = new System.Drawing.Size(110, 280);
            this.eT42x_Kasten_Spannung2.Spannung = 0F;
            this.eT42x_Kasten_Spannung2.TabIndex = 24;
            this.eT42x_Kasten_Spannung2.Type = GALRAVIO.MVBDevice.DisplayType.ET42_BR422_424;
            this.eT42x_Kasten_Spannung2.Visible = false;
            // 
            // eT42x_Kasten_Spannung3
            // 
            this.eT42x_Kasten_Spannung3.FahrzeugNummer1 = "423 xxx";
            this.eT42x_Kasten_Spannung3.FahrzeugNummer2 = "423 xxx";
            this.eT42x_Kasten_Spannung3.HS1Ein = false;
            this.eT42x_Kasten_Spannung3.HS2Ein = false;
            this.eT42x_Kasten_Spannung3.Location = new System.Drawing.Point(240, 45);
            this.eT42x_Kasten_Spannung3.Name = "eT42x_Kasten_Spannung3";
            this.eT42x_Kasten_Spannung3.Size = new System.Drawing.Size(110, 280);
            this.eT42x_Kasten_Spannung3.Spannung = 0F;
            this.eT42x_Kasten_Spannung3.TabIndex = 25;
            this.eT42x_Kasten_Spannung3.Type = GALRAVIO.MVBDevice.DisplayType.ET42_BR422_424;
            this.eT42x_Kasten_Spannung3.Visible = false;
            // 
            // eT42x_Kasten_Spannung4
            // 
            this.eT42x_Kasten_Spannung4.FahrzeugNummer1 = "423 xxx";
            this.eT42x_Kasten_Spannung4.FahrzeugNummer2 = "423 xxx";
            this.eT42x_Kasten_Spannung4.HS1Ein = false;
            this.eT42x_Kasten_Spannung4.HS2Ein = false;
            this.eT42x_Kasten_Spannung4.Location = new System.Drawing.Point(356, 45);
            this.eT42x_Kasten_Spannung4.Name = "eT42x_Kasten_Spannung4";
            this.eT42x_Kasten_Spannung4.Size = new System.Drawing.Size(110, 280);
            this.eT42x_Kasten_Spannung4.Spannung = 0F;
            this.eT42x_Kasten_Spannung4.TabIndex = 26;
            this.eT42x_Kasten_Spannung4.Type = GALRAVIO.MVBDevice.DisplayType.ET42_BR422_424;
            this.eT42x_Kasten_Spannung4.Visible = false;
            // 
            // ET42x_Spannung
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.eT42x_Kasten_Spannung4);
            this.Controls.Add(this.eT42x_Kasten_Spannung3);
            this.Controls.Add(this.eT42x_Kasten_Spannung2);
            this.Controls.Add(this.eT42x_Kasten_Spannung1);
            this.Controls.Add(this.heading);
            this.Name = "ET42x_Spannung";
            this.Size = new System.Drawing.Size(630, 422);
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code
    }
}
