/*
 * Shows a network selection screen with one preselected "D 15kV" entry and its country symbol, and
 * keeps the heading's right text in step with whether the vehicle moves. The full constructor
 * subscribes to bus events, asks for the virtual time, and fills the softkeys and the heading.
 * From then on m_mvb_MVBEvent switches the heading between "Stillstand" and "Fahrt" from speed
 * broadcasts and copies virtual_time broadcasts into the heading clock. Keys are either forwarded
 * or close the screen, and Dispose detaches the bus handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class Traxx2_Netzauswahl : GALRAVIO_EControl
    {
        #region Definition

        /// <summary>
        /// Motion state for the speed branch: false is standing, true is moving. It starts false to
        /// match the "Stillstand" text set in the constructor, and a null value is treated as
        /// standing.
        /// </summary>
        private bool? fahrt = false;
        private Color galravio_blue;
        private Color galravio_orange;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Builds only the layout, with no bus subscription, heading text or softkeys.
        /// </summary>
        public Traxx2_Netzauswahl()
        {
            InitializeComponent();
        }

        public Traxx2_Netzauswahl(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate)
        {
            // Must run first, because heading1 and rightSoftKeyButtons1 are created here and the
            // calls below use them.
            InitializeComponent();
            this.galravio_blue = GALRAVIO_BLUE;
            this.galravio_orange = GALRAVIO_ORANGE;

            this.ce = mvb;
            ce.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
            RequestZSGData("REQUEST_VIRTUAL_TIME");

            // Softkeys setzen
            this.rightSoftKeyButtons1.SetButtons(new SoftKey { IsArrow = false },
                                                 new SoftKey { IsArrow = false },
                                                 new SoftKey { Text = "Bestätigen" },
                                                 new SoftKey { Text = "Grundbild" });

            this.heading1.SetCenterText("Netzauswahl");

            this.heading1.SetRightText("Stillstand");

            SetBrightness(m_localstate.Brightness);
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Handles other cleanup tasks.
        /// </summary>
        public override void Dispose()
        {
            if (this.ce != null)
            {
                // A new delegate instance still removes the one added in the constructor, because
                // delegate equality compares target and method.
                this.ce.MVBEvent -= new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                this.ce = null;
            }
            base.Dispose();
        }

        #endregion

        #region EventHandler

        private void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {
            // Only tcp-sourced broadcasts reach the speed switch; a virtual_time broadcast is
            // handled below only when this test fails.
            if (package.Target == "broadcast" && package.Source == "tcp")
            {
                switch (package.ID)
                {
                    // Geschwindigkeit
                    case "1":
                        // The speed text is parsed only when needed. With fahrt true, a value of
                        // exactly 0 switches to standing. A null fahrt is reset to standing
                        // without reading the value.
                        if ((this.fahrt.HasValue && this.fahrt.Value == true && Convert.ToSingle((string)package.Data) == 0f)
                            || !this.fahrt.HasValue)
                        {
                            this.fahrt = false;
                            this.heading1.SetRightText("Stillstand");
                        }
                        else if (this.fahrt.HasValue && this.fahrt.Value == false && Convert.ToSingle((string)package.Data) > 0f)
                        {
                            // Reached only from standing with a positive speed: fahrt false and
                            // data "12.5" becomes true with "Fahrt". A repeat of the current state
                            // or a negative value changes nothing.
                            this.fahrt = true;
                            this.heading1.SetRightText("Fahrt");
                        }
                        break;
                }
            }
            else if (package.Target == "broadcast" && package.ID == "virtual_time")
            {
                // The payload must be a DateTime, or the cast throws.
                DateTime now = (DateTime)package.Data;
                this.heading1.SetDateTime(now.ToLongDateString(), now.ToLongTimeString());
            }
        }

        /// <summary>
        /// Tastenverarbeitung
        /// </summary>
        /// <param name="type">Tastenart</param>
        public override void Button_Pressed(ButtonType type)
        {
            // Keys not listed are ignored. ST, both speed keys, Inverse and Brightness are passed
            // up unchanged, while B0, E and C close this screen.
            switch (type)
            {
                // Weitergeben
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
                // Grundbild
                case ButtonType.B0:
                case ButtonType.E:
                case ButtonType.C:
                    FireRemoveControl();
                    break;
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Determines whether to show the statusline or not
        /// </summary>
        public override bool ShowStatusLine
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Liefert den Text der Softkeys
        /// </summary>
        /// <returns></returns>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Ten entries, one per softkey position; only the last carries text.
            return new List<Tuple<string, string, string>> {
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("G", "", ""),
            };
        }

        #endregion

        #region Paint

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // The Graphics is scaled by cf and cg first, so the symbol is drawn in unscaled
            // coordinates from the box's top-left corner.
            e.Graphics.ScaleTransform(cf, cg);
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            BR185Control.DrawCountrySymbol(e.Graphics, textColor != Color.Black, false, DisplaySystem.D_15kV, 0, 0);
        }


        #endregion
    }
}
