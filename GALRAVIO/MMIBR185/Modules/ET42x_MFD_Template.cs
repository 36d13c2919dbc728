/*
 * Base for small overlay diagnostic displays, with a header, a date field, a status field at
 * bottom left and a fault field at bottom right, all built by the designer code. Subclasses call
 * the setters from bus handlers; each setter wraps its control updates in Utils.ExecuteThreadSafe.
 * The colours of the status and fault fields follow the inherited inverse flag, and SetInverse
 * reapplies them after it changes. SetStatusMessage and SetErrorBackground are empty hooks for
 * subclasses.
 */
using EBuLaTools;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Generische Klasse für Diagnose-Module
    /// </summary>
    public class ET42x_MFD_Template : GALRAVIO_EControl, IsSmallOverlayControl, ShowsStatusAndErrorMessages
    {
        /// <summary>
        /// Container
        /// </summary>
        protected System.ComponentModel.IContainer cr;

        /// <summary>
        /// Datumsanzeige
        /// </summary>
        protected ValueBevel vbDate;

        /// <summary>
        /// A framed strip across the top behind the header and date, with no value of its own.
        /// </summary>
        protected ValueBevel valueBevel6;

        /// <summary>
        /// Überschrift des Moduls
        /// </summary>
        protected ValueBevel vBHeader;

        /// <summary>
        /// A one-pixel vertical separator at x 217, between the header (ending at x 215) and the
        /// date (starting at x 219).
        /// </summary>
        protected Line line3;

        /// <summary>
        /// Statusanzeige
        /// </summary>
        protected ValueBevel vbStatus;

        /// <summary>
        /// Störungsanzeige
        /// </summary>
        protected ValueBevel vbStoerung;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ET42x_MFD_Template()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ET42x_MFD_Template(MVB.MVB mvb, DIAGNOSEState localstate, System.Drawing.Color GALRAVIO_BLUE, System.Drawing.Color GALRAVIO_ORANGE)
            : base(mvb, localstate)
        {
            InitializeComponent();
        }

        public override void SetInverse(bool value)
        {
            base.SetInverse(value);

            // Returns early while the status control does not exist yet.
            if (vbStatus == null) return;

            // Passes the current status text back in, so only its background colour is recomputed
            // for the new inverse state.
            SetStatusMessage2(vbStatus.Value);

            Utils.ExecuteThreadSafe(this, () => UpdateError());
        }

        public void SetDateTime(DateTime vtime)
        {
            // Takes the first two characters of the culture's abbreviated day name, followed by
            // the date; for example, under a German culture 3 Jan 2012 gives "Di, 03.01.12".
            Utils.ExecuteThreadSafe(this, () => vbDate.Value = String.Format("{0:ddd}", vtime).Substring(0, 2) + ", " + String.Format("{0:dd.MM.yy}", vtime));
        }

        public virtual void SetStatusMessage(string msg)
        {
        }

        /// <summary>
        /// Zeigt eine allgemeine Statusnachricht im unteren linken Bereich an
        /// </summary>
        /// <param name="msg">Nachricht (reset wenn null)</param>
        public virtual void SetStatusMessage2(string msg)
        {
            Utils.ExecuteThreadSafe(this, () =>
            {
                // Null or empty hides the field and resets its background; otherwise every '|'
                // becomes a line break, so "A|B" shows two lines on the orange background for the
                // current inverse state.
                if (string.IsNullOrEmpty(msg))
                {
                    vbStatus.Visible = false;
                    vbStatus.Value = "";
                    vbStatus.BackColor = BackColor;
                }
                else
                {
                    vbStatus.Value = msg.Replace("|", "\n");
                    vbStatus.BackColor = ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(inverse);
                    vbStatus.Visible = true;
                }
            });
        }

        /// <summary>
        /// Zeigt eine Störung im unteren rechten Bereich an
        /// </summary>
        /// <param name="msg">Nachricht (reset wenn null)</param>
        public virtual void SetErrorMessage(string msg)
        {
            Utils.ExecuteThreadSafe(this, () =>
            {
                if (string.IsNullOrEmpty(msg))
                {
                    vbStoerung.Visible = false;
                    vbStoerung.Value = "";
                    vbStoerung.Selected = vbStoerung.Blinking = false;
                }
                else
                {
                    // Every "1.1 " becomes "1.1" plus a line break; for example, "1.1 Foo" shows
                    // as "St in 1.1" over "Foo", selected and blinking.
                    vbStoerung.Value = "St in " + msg.Replace("1.1 ", "1.1\n");
                    vbStoerung.Selected = vbStoerung.Blinking = true;
                    vbStoerung.Visible = true;
                }

                // Both branches end by reapplying the override colours.
                UpdateError();
            });
        }

        /// <summary>
        /// Zeigt eine Störungsbestätigung im unteren rechten Bereich an
        /// </summary>
        public virtual void SetErrorMessageAck()
        {
            Utils.ExecuteThreadSafe(this, () =>
            {
                // The acknowledged state shows only "St", selected but not blinking.
                vbStoerung.Value = "St";
                vbStoerung.Selected = true;
                vbStoerung.Blinking = false;
                vbStoerung.Visible = true;
                UpdateError();
            });
        }

        public virtual void SetErrorBackground(bool showBG)
        {
        }

        /// <summary>
        /// Sets the selected colour from the inverse flag and the text colour to blue; callers run
        /// it inside ExecuteThreadSafe.
        /// </summary>
        protected virtual void UpdateError()
        {
            vbStoerung.OverrideSelectedColor = ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(inverse);
            vbStoerung.OverrideTextColor = System.Drawing.Color.Blue;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container held in cr, only when disposing is true.
            if (disposing && (cr != null))
            {
                cr.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.vbDate = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel6 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBHeader = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.line3 = new GALRAVIO.MMIBR185.Modules.Line();
            this.vbStatus = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbStoerung = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // vbDate
            // 
            this.vbDate.Blinking = false;
            this.vbDate.BlinkingInterval = 500;
            this.vbDate.DimControl = true;
            this.vbDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbDate.Image = null;
            this.vbDate.ImageSize = new System.Drawing.Size(0, 0);
            this.vbDate.Location = new System.Drawing.Point(219, 1);
            this.vbDate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vbDate.Name = "vbDate";
            this.vbDate.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbDate.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbDate.Selected = false;
            this.vbDate.Size = new System.Drawing.Size(81, 16);
            this.vbDate.TabIndex = 0;
            this.vbDate.Text = "valueBevel1";
            this.vbDate.Value = "Di, 01.01.12";
            this.vbDate.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel6
            // 
            this.valueBevel6.Blinking = false;
            this.valueBevel6.BlinkingInterval = 500;
            this.valueBevel6.DimControl = true;
            this.valueBevel6.Image = null;
            this.valueBevel6.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel6.Location = new System.Drawing.Point(-1, -1);
            this.valueBevel6.Name = "valueBevel6";
            this.valueBevel6.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel6.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel6.Selected = false;
            this.valueBevel6.Size = new System.Drawing.Size(305, 20);
            this.valueBevel6.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.valueBevel6.TabIndex = 16;
            this.valueBevel6.Text = "valueBevel6";
            this.valueBevel6.Value = null;
            this.valueBevel6.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vBHeader
            // 
            this.vBHeader.Blinking = false;
            this.vBHeader.BlinkingInterval = 500;
            this.vBHeader.DimControl = true;
            this.vBHeader.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBHeader.Image = null;
            this.vBHeader.ImageSize = new System.Drawing.Size(0, 0);
            this.vBHeader.Location = new System.Drawing.Point(2, 1);
            this.vBHeader.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vBHeader.Name = "vBHeader";
            this.vBHeader.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBHeader.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBHeader.Selected = false;
            this.vBHeader.Size = new System.Drawing.Size(213, 16);
            this.vBHeader.Style = WinFormsControls.BevelStyle.Flat;
            this.vBHeader.TabIndex = 17;
            this.vBHeader.Text = "valueBevel1";
            this.vBHeader.Value = "<ÜBERSCHRIFT>";
            this.vBHeader.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // line3
            // 
            this.line3.LineColor = System.Drawing.Color.Black;
            this.line3.Location = new System.Drawing.Point(217, 0);
            this.line3.Name = "line3";
            this.line3.Size = new System.Drawing.Size(1, 19);
            this.line3.TabIndex = 18;
            this.line3.VerticalMode = true;
            // 
            // vbStatus
            // 
            this.vbStatus.Blinking = false;
            this.vbStatus.BlinkingInterval = 500;
            this.vbStatus.DimControl = true;
            this.vbStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbStatus.Image = null;
            this.vbStatus.ImageSize = new System.Drawing.Size(0, 0);
            this.vbStatus.Location = new System.Drawing.Point(-1, 230);
            this.vbStatus.Name = "vbStatus";
            this.vbStatus.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbStatus.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbStatus.Selected = false;
            this.vbStatus.Size = new System.Drawing.Size(196, 34);
            this.vbStatus.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vbStatus.TabIndex = 23;
            this.vbStatus.Text = "valueBevel7";
            this.vbStatus.Value = "";
            this.vbStatus.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbStoerung
            // 
            this.vbStoerung.Blinking = false;
            this.vbStoerung.BlinkingInterval = 500;
            this.vbStoerung.DimControl = true;
            this.vbStoerung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbStoerung.Image = null;
            this.vbStoerung.ImageSize = new System.Drawing.Size(0, 0);
            this.vbStoerung.Location = new System.Drawing.Point(194, 230);
            this.vbStoerung.Name = "vbStoerung";
            this.vbStoerung.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbStoerung.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbStoerung.Selected = false;
            this.vbStoerung.Size = new System.Drawing.Size(110, 34);
            this.vbStoerung.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
            this.vbStoerung.TabIndex = 24;
            this.vbStoerung.Text = "valueBevel8";
            this.vbStoerung.Value = "";
            this.vbStoerung.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // ET42x_MFD_Template
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.vbStoerung);
            this.Controls.Add(this.vbStatus);
            this.Controls.Add(this.line3);
            this.Controls.Add(this.vBHeader);
            this.Controls.Add(this.vbDate);
            this.Controls.Add(this.valueBevel6);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "ET42x_MFD_Template";
            this.Size = new System.Drawing.Size(302, 263);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
