/*
 * Shows the current train number and lets it be entered by key, on top of the clock drawn by
 * VT612_Template. The constructor subscribes to bus events and asks the ZSG for time, units and
 * train number. Replies come back through m_mvb_MVBEvent and ZSGMessageReceived, which update
 * vtime for the clock or the number field. Button_Pressed switches on the eingabeModus flag:
 * outside input mode the keys move between screens or start input, and inside it the digits go
 * through Eingabe into vbZugNrV until E sends the number. UpdateText and GetSoftkeyText both read
 * the same flag, so the help text and the key labels follow the mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185.Modules
{

    /// <summary>
    /// Anzeige zur Eingabe der Zugnummer
    /// </summary>
    public class VT612_Zugnummer : VT612_Template
    {

        /// <summary>
        /// Index of the marked unit. It changes only through Up and Down, and each change repaints
        /// only vbFrame.
        /// </summary>
        private int markerPos = 0;
        /// <summary>
        /// False means navigation and true means digit entry. B5 sets it, E clears it, and
        /// UpdateText, GetSoftkeyText and every digit key read it.
        /// </summary>
        private bool eingabeModus = false;

        /// <summary>
        /// Same as the five-argument constructor with args passed as null.
        /// </summary>
        public VT612_Zugnummer(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {
        }

        public VT612_Zugnummer(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, args)
        {
            // The base constructor has already built vBHeader1 and vBHeader2, so this
            // InitializeComponent can set their texts and hide the second header.
            InitializeComponent();
            this.DoubleBuffered = true;

            this.localstate = localstate;

            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            this.ce = mvb;
            // The handler is removed again in Dispose. Without that, ce would keep this control
            // reachable and keep calling it after it has closed.
            ce.MVBEvent += m_mvb_MVBEvent;

            // The local time is shown only until the first virtual_time reply replaces it.
            vtime = System.DateTime.Now;




            // The Up and Down keys call vbFrame.Invalidate, which raises this Paint event.
            vbFrame.Paint += vbFrame_Paint;


            // These requests ask the ZSG for the simulated time, the units and the current train
            // number. The replies arrive through m_mvb_MVBEvent.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_UNITS");
            RequestZSGData("REQUEST_TRAIN_NUMBER");
            // eingabeModus starts false, so this shows the navigation help text and keeps the
            // "einstellen" header hidden.
            UpdateText();
        }

        private void vbFrame_Paint(object sender, PaintEventArgs e)
        {
        }


        public override void Dispose()
        {
            
            
            if (ce != null)
            {
                ce.MVBEvent -= m_mvb_MVBEvent;
                // Setting ce to null means a second Dispose call skips the unsubscribe instead of
                // touching the bus again.
                ce = null;
            }
            base.Dispose();
        }

        private void m_mvb_MVBEvent(MVBPackage package)
        {
            // Source and target are lowercased before comparing, so "ZSG" and "zsg" take the same
            // path.
            string source = package.Source.ToLower();
            string dest = package.Target.ToLower();
            // Only packages addressed to broadcast, mfd, ccd or tdd are handled. Everything else
            // is ignored.
            if (dest != "broadcast" && dest != "mfd" && dest != "ccd" && dest != "tdd")
                return;

            try
            {
                // The order of the checks matters. A broadcast from tcp is caught here before the
                // zsg test, a broadcast from zsg goes to ZSGMessageReceived, and any other
                // broadcast goes to OtherMessageReceived. Packages for mfd or ccd from a source
                // other than zsg, and every package for tdd, pass all three tests and are dropped.
                if (dest == "broadcast" && source == "tcp")
                    BroadcastReceived(package);

                else if ((dest == "broadcast" || dest == "mfd" || dest == "ccd") && source == "zsg")
                    ZSGMessageReceived(package);

                else if (dest == "broadcast")
                    OtherMessageReceived(package);
            }
            catch (Exception ex)
            {
                // Any exception from a handler is shown in a message box, so a bad package does
                // not escape into the bus event.
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void ZSGMessageReceived(MVBPackage package)
        {
            // An ID other than the three cases leaves the switch with no effect. "connected" is
            // accepted and also does nothing.
            switch (package.ID)
            {
                case "connected":
                    break;
                case "virtual_time":
                    // The virtual time replaces the local clock for both the date and the hands.
                    // Invalidate repaints the whole control.
                    vtime = (DateTime)package.Data;
                    // package.Data must be a DateTime here. Any other type makes the cast throw,
                    // and the catch in m_mvb_MVBEvent shows it.
                    Invalidate();
                    break;
                case "new_train_number":
                    // The train number can arrive from a thread other than the UI thread. This is
                    // why the value is set through ExecuteThreadSafe.
                    EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
                    {
                        // The reply overwrites whatever the field holds, including digits that are
                        // being typed in input mode.
                        vbZugNrV.Value = (string)package.Data;


                    });
                    break;
            }
        }

        private void BroadcastReceived(MVBPackage package)
        {
        }

        private void OtherMessageReceived(MVBPackage package)
        {
        }

        private void UpdateText()
        {
            // This is the navigation-mode text. It is replaced by the input-mode text when
            // eingabeModus is set.
            string text = "- Eingabemodus mit Taste \"Nr. eing.\" wählen\n- Zug-Nr.-Einstellung mit Taste \"V\" oder \"G\"\nbeenden";
            if (eingabeModus)
                text = "- Zugnummer mit Zifferntasten eingeben\n- ggf. mit Taste \"C\" korrigieren\n- Eingabe mit Taste \"E\" bestätigen";

            // The help text and the visibility of the "einstellen" header are updated together on
            // the UI thread. This keeps them matched to eingabeModus.
            EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
                vbText.Value = text;
                vBHeader2.Visible = eingabeModus;
            });
        }

        /// <summary>
        /// Each digit key and B5, B6, C and E act by the current eingabeModus. ST, V_EQ_0, V_GR_0,
        /// Inverse and Brightness act the same in both modes, and keys not listed are ignored.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B0:
                    // In input mode the digit keys type digits. Outside it, B0, B5 and B6 are used
                    // for navigation or to enter input mode.
                    if (eingabeModus)
                        Eingabe("0");
                    else
                        FirePerformActionEvent("SWITCH_TO_MODULE_"+typeof(VT612_Grundbild).ToString(), true);
                    break;
                case ButtonType.B1:
                    if (eingabeModus)
                        Eingabe("1");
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
                        // Entering input mode clears the shown number, so typing starts from an
                        // empty field.
                        vbZugNrV.Value = "";
                        // The flag is set before FireButtonChangedEvent, so anything that calls
                        // GetSoftkeyText in response sees the digit labels.
                        eingabeModus = true;
                        FireButtonChangedEvent();
                        UpdateText();
                    }
                    break;
                case ButtonType.B6:
                    if (eingabeModus)
                        Eingabe("6");
                    else
                        FirePerformActionEvent("SWITCH_TO_MODULE_"+typeof(VT612_Zugzielliste).ToString(),true);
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
                    // The marker only moves outside input mode. It is kept between 0 and
                    // unitCount-1.
                    if ((!eingabeModus) && markerPos > 0)
                    {
                        markerPos--;
                        vbFrame.Invalidate();
                    }
                    break;
                case ButtonType.Down:
                    if ((!eingabeModus) && markerPos < unitCount-1)
                    {
                        markerPos++;
                        vbFrame.Invalidate();
                    }
                    break;
                case ButtonType.C:
                    if (eingabeModus)
                    {
                        Eingabe("C");
                    }
                    else
                        FireReturnToLastControl();
                    break;
                case ButtonType.E:
                    // E does nothing outside input mode.
                    if (eingabeModus)
                    {
                        // Input mode is left before sending. The field is read before it is
                        // cleared, so the typed number is what gets sent to the ZSG. An empty
                        // field is sent as an empty string.
                        eingabeModus = false;
                        FireButtonChangedEvent();
                        UpdateText();
                        // ValueBevel.Value auslesen und löschen 
                        String zugnr = vbZugNrV.Value;
                        vbZugNrV.Value = "";                        
                        // The number goes to the ZSG as a string. The field shows a value again
                        // only when a new_train_number reply arrives.
                        SendData("set_new_train_number", zugnr, "zsg");

                        
                    }
                    break;

                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(),true);
                    break;
                case ButtonType.V_EQ_0:
                    // Both V keys open the same fault module and differ only in the last argument,
                    // false here and true for V_GR_0.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, false);
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, true);
                    break;
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    // Inverse and Brightness are passed on through FireFireButtonEvent, not
                    // handled by this screen.
                    FireFireButtonEvent(type);
                    break;
            }
        }

        /// <summary>
        /// Examples: a field of "123" with "C" becomes "12". "12345" with "6" stays "12345". An
        /// empty field with "C" stays empty.
        /// </summary>
        private void Eingabe(String value)
        {
            const int maxLen = 5;
            // vBLeft is the same control as vbZugNrV, so every edit changes the shown number
            // directly.
            var vBLeft = vbZugNrV;

            // "C" removes the last character and does nothing on an empty field. A digit is
            // appended only while fewer than 5 characters are present, so extra digits are
            // dropped.
            if (vBLeft.Value.Length > 0 && value == "C")
                vBLeft.Value = vBLeft.Value.Substring(0, vBLeft.Value.Length - 1);
            else if (vBLeft.Value.Length < maxLen && value != "C")
                vBLeft.Value += value;
        }

        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // This method always returns ten entries. In input mode the order 1..9, 0 follows the
            // keys B1..B9, B0. Otherwise V, "Nr. eing" and G match the B0, B5 and B6 actions.
            List<Tuple<string, string, string>> result = new List<Tuple<string, string, string>>(10);
            if (eingabeModus)
            {
                result.Add(new Tuple<string, string, string>("1", "", ""));
                result.Add(new Tuple<string, string, string>("2", "", ""));
                result.Add(new Tuple<string, string, string>("3", "", ""));
                result.Add(new Tuple<string, string, string>("4", "", ""));
                result.Add(new Tuple<string, string, string>("5", "", ""));
                result.Add(new Tuple<string, string, string>("6", "", ""));
                result.Add(new Tuple<string, string, string>("7", "", ""));
                result.Add(new Tuple<string, string, string>("8", "", ""));
                result.Add(new Tuple<string, string, string>("9", "", ""));
                result.Add(new Tuple<string, string, string>("0", "", ""));
            }
            else
            {
                result.Add(new Tuple<string, string, string>("V", "", ""));
                result.Add(new Tuple<string, string, string>("", "", ""));
                result.Add(new Tuple<string, string, string>("", "", ""));
                result.Add(new Tuple<string, string, string>("", "", ""));
                // "Nr." and "eing" fill the first two text parts of the B5 label. The third part
                // is empty in every entry of both lists.
                result.Add(new Tuple<string, string, string>("Nr.", "eing", ""));
                result.Add(new Tuple<string, string, string>("", "", ""));
                result.Add(new Tuple<string, string, string>("", "", ""));
                result.Add(new Tuple<string, string, string>("", "", ""));
                result.Add(new Tuple<string, string, string>("", "", ""));
                result.Add(new Tuple<string, string, string>("G", "", ""));
            }
            // The list is rebuilt on each call, so the labels match eingabeModus at the time of
            // the call.
            return result;
        }

        /// <summary>Releases the unmanaged resources used by the Control and
        /// optionally releases the managed resources.</summary>
        /// <param name="disposing">true to release both managed and unmanaged
        /// resources; false to release only unmanaged resources.</param>
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbFrame;
        /// <summary>
        /// vbZugNrV is written from three places: new_train_number replies, Eingabe, and the B5 and
        /// E branches that clear it.
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZugNrV;
        /// <summary>
        /// vbZugNr holds only the fixed label text left of the number.
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZugNr;
        /// <summary>
        /// vbText holds the help text and is set only by UpdateText.
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbText;



        /// <summary>
        /// Each SetChildIndex(…, 0) moves a control to the front. The last call wins, so the
        /// headers end up on top, then vbText, vbZugNrV and vbZugNr, with vbFrame behind them all.
        /// </summary>
        private void InitializeComponent()
        {
            this.vbFrame = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZugNrV = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZugNr = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbText = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // vBHeader1
            // 
            vBHeader1.Value = "Zug-Nr.";
            // 
            // vBHeader2
            // 
            vBHeader2.Value = "einstellen";
            vBHeader2.Visible = false;
            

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
            this.vbFrame.Size = new System.Drawing.Size(440, 340);
            this.vbFrame.Style = WinFormsControls.BevelStyle.LoweredVT61x;
            this.vbFrame.TabIndex = 79;
            this.vbFrame.Text = "vbZ1V";
            this.vbFrame.Value = "";
            this.vbFrame.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            
            // vbZugNrV
            // 
            this.vbZugNrV.Blinking = false;
            this.vbZugNrV.BlinkingInterval = 500;
            this.vbZugNrV.DimControl = true;
            this.vbZugNrV.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZugNrV.Image = null;
            this.vbZugNrV.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZugNrV.LineBreakStep = 10;
            this.vbZugNrV.Location = new System.Drawing.Point(227, 103);
            this.vbZugNrV.Name = "vbZugNrV";
            this.vbZugNrV.OverrideLineColor = System.Drawing.Color.Empty;
            this.vbZugNrV.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vbZugNrV.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZugNrV.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZugNrV.Selected = false;
            this.vbZugNrV.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZugNrV.Size = new System.Drawing.Size(86, 30);
            this.vbZugNrV.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZugNrV.TabIndex = 159;
            this.vbZugNrV.Text = "valueBevel14";
            this.vbZugNrV.Value = "123456";
            this.vbZugNrV.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZugNr
            // 
            this.vbZugNr.Blinking = false;
            this.vbZugNr.BlinkingInterval = 500;
            this.vbZugNr.DimControl = true;
            this.vbZugNr.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZugNr.Image = null;
            this.vbZugNr.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZugNr.LineBreakStep = 10;
            this.vbZugNr.Location = new System.Drawing.Point(55, 103);
            this.vbZugNr.Name = "vbZugNr";
            this.vbZugNr.OverrideLineColor = System.Drawing.Color.Empty;
            this.vbZugNr.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vbZugNr.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZugNr.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZugNr.Selected = false;
            this.vbZugNr.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZugNr.Size = new System.Drawing.Size(166, 30);
            this.vbZugNr.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZugNr.TabIndex = 158;
            this.vbZugNr.Text = "valueBevel15";
            this.vbZugNr.Value = "Zugnummer:";
            this.vbZugNr.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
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
            this.vbText.Location = new System.Drawing.Point(55, 167);
            this.vbText.Name = "vbText";
            this.vbText.OverrideLineColor = System.Drawing.Color.Empty;
            this.vbText.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vbText.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbText.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbText.Selected = false;
            this.vbText.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbText.Size = new System.Drawing.Size(359, 174);
            this.vbText.Style = WinFormsControls.BevelStyle.Flat;
            this.vbText.TabIndex = 161;
            this.vbText.Text = "valueBevel16";
            this.vbText.Value = "TEXT";
            this.vbText.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;

            // VT612_Zugnummer
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.vbText);
            this.Controls.Add(this.vbZugNrV);
            this.Controls.Add(this.vbZugNr);
            this.Controls.Add(this.vbFrame);
            this.Name = "VT612_Zugnummer";
            this.Controls.SetChildIndex(this.vbFrame, 0);
            this.Controls.SetChildIndex(this.vbZugNr, 0);
            this.Controls.SetChildIndex(this.vbZugNrV, 0);
            this.Controls.SetChildIndex(this.vbText, 0);
            this.Controls.SetChildIndex(this.vBHeader2, 0);
            this.Controls.SetChildIndex(this.vBHeader1, 0);
            this.ResumeLayout(false);
            
        }
    }
}
