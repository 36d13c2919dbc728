/*
 * Shows the remedy text for a fault reported by the zsg source, as a small overlay laid out by
 * ET42x_MFD_Template. The data constructor sets size and position, attaches an MVBEvent handler on
 * the given bus and then requests the error data object and the virtual time. Incoming packages
 * are filtered by target. zsg packages update the date line, or fill the body text and header and
 * send confirm_Error back to zsg. Softkeys C and B0 return to the previous control, five other
 * button types are passed on, and Dispose detaches the handler from the bus.
 */
using EBuLaTools;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Abhilfedisplay
    /// </summary>
    public class ET42x_Abhilfe_Vgr0_MFD : ET42x_MFD_Template
    {
        private int unitCount;

        private System.ComponentModel.IContainer components;

        #region Controls

        private GALRAVIO.MMIBR185.Modules.ValueBevel vBText;

        #endregion

        /// <summary>
        /// Applied only by the data constructor; the parameterless constructor keeps the size and
        /// position set by the designer code.
        /// </summary>
        private Size initialSize = new Size(303, 263);

        private Point initialLocation = new Point(326, 1);

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ET42x_Abhilfe_Vgr0_MFD()
        {
            InitializeComponent();
        }

        public ET42x_Abhilfe_Vgr0_MFD(MVB.MVB mvb, DIAGNOSEState localstate, System.Drawing.Color GALRAVIO_BLUE, System.Drawing.Color GALRAVIO_ORANGE)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE)
        {
            // The handler is attached before the two requests are sent, so replies raised as
            // MVBEvent afterwards reach this instance.
            InitializeComponent();
            Size = initialSize;
            Location = initialLocation;
            // Kept so Dispose can detach the same handler from the same bus.
            ce = mvb;
            ce.MVBEvent += m_mvb_MVBEvent;

            // Clears the designer placeholder header until an error_dataObj package supplies the
            // real header.
            vBHeader.Value = "";

            RequestData("error_dataObj", "zsg", "broadcast");
            RequestZSGData("REQUEST_VIRTUAL_TIME");
        }

        public override void Dispose()
        {
            // ce is set to null after detaching, so a second Dispose call skips the unsubscribe
            // and goes straight to the base.
            if (ce != null)
            {
                ce.MVBEvent -= m_mvb_MVBEvent;
                ce = null;
            }

            base.Dispose();
        }

        private void m_mvb_MVBEvent(MVBPackage package)
        {
            // Source and target are lower-cased so matching ignores case; for example, target
            // "MFD" with source "ZSG" goes to ZSGMessageReceived.
            string source = package.Source.ToLower();
            string target = package.Target.ToLower();
            if (target == "broadcast" || target == "mfd" || target == "ccd" ||  target == "tdd")
            {
                try
                {
                    // Target "tdd" passes the outer filter but matches neither inner branch, so
                    // such packages are dropped. Any exception from the handlers is shown in a
                    // message box rather than propagated to the bus.
                    if (target == "broadcast" || target == "mfd" || target == "ccd")  // Nachrichten von ZSG zum GALRAVIO
                    {
                        if (source == "zsg")
                        {
                            ZSGMessageReceived(package);
                            // Returning here keeps a zsg broadcast from also reaching
                            // OtherMessageReceived.
                            return;
                        }
                    }
                    if (target == "broadcast")  // Nachrichten von anderen Lok-Equipment zum GALRAVIO
                    {
                        OtherMessageReceived(package);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + ex.StackTrace);
                }
            }
        }

        private void ZSGMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "virtual_time":
                    // The cast throws if Data is not a DateTime; the exception is caught in
                    // m_mvb_MVBEvent.
                    SetDateTime((DateTime)package.Data);
                    break;
                case "error_dataObj":
                    {
                        // The fault text goes into the body and its header into the top line, then
                        // the same object is returned to zsg as confirmation.
                        Stoerung dataObj = (Stoerung)package.Data;
                        vBText.Value = dataObj.Description_V_GR_0;
                        vBHeader.Value = dataObj.Header;
                        SendData("confirm_Error", dataObj, "zsg");
                    }
                    break;
            }
        }

        private void OtherMessageReceived(MVBPackage package)
        {
        }

        public override bool ShowStatusLine
        {
            // Returning false keeps the status line off for this display.
            get { return false; }
        }

        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Ten entries, one per softkey position in order; only the last carries text.
            var result = new List<Tuple<string, string, string>>(10)
            {
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("G", "", "")
            };

            return result;
        }

        /// <summary>
        /// Leitet Drücken von CCD-Knöpfe an den Host weiter
        /// </summary>
        /// <param name="type"></param>
        public override void Button_Pressed(ButtonType type)
        {
            // C and B0 leave this display; the five listed types go to the host; every other
            // button type is ignored.
            switch (type)
            {
                case ButtonType.C:
                case ButtonType.B0:
                    FireReturnToLastControl();
                    break;

                case ButtonType.ST:
                case ButtonType.V_EQ_0:
                case ButtonType.V_GR_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
            }
        }

        /// <summary>
        /// Benutzte Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called with disposing true and the
            // container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            } 
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.vBText = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // vBText
            // 
            this.vBText.Blinking = false;
            this.vBText.BlinkingInterval = 500;
            this.vBText.DimControl = true;
            this.vBText.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBText.Image = null;
            this.vBText.ImageSize = new System.Drawing.Size(0, 0);
            this.vBText.LineBreakStep = 10;
            this.vBText.Location = new System.Drawing.Point(7, 33);
            this.vBText.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBText.Name = "vBText";
            this.vBText.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBText.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBText.Selected = false;
            this.vBText.Size = new System.Drawing.Size(281, 188);
            this.vBText.TabIndex = 45;
            this.vBText.Text = "valueBevel13";
            this.vBText.Value = "";
            this.vBText.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // ET42x_Abhilfe_Vgr0_MFD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vBText);
            this.Name = "ET42x_Abhilfe_Vgr0_MFD";
            this.Controls.SetChildIndex(this.vBText, 0);
            this.Controls.SetChildIndex(this.valueBevel6, 0);
            this.Controls.SetChildIndex(this.vbDate, 0);
            this.Controls.SetChildIndex(this.vBHeader, 0);
            this.Controls.SetChildIndex(this.line3, 0);
            this.Controls.SetChildIndex(this.vbStatus, 0);
            this.Controls.SetChildIndex(this.vbStoerung, 0);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
