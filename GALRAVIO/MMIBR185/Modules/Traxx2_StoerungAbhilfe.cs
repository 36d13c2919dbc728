/*
 * Shows the remedy instructions for one fault. The heading carries the fault's name and header,
 * and one of two instruction texts is shown, for v>0 or for v=0. The fault comes either from the
 * tuple passed to the constructor or, when none is given, from an error_dataObj reply that
 * handleZSGMessage receives after RequestData. Both paths pick the description for the current
 * greaterZero flag, call updateHeader and send confirm_Error with the fault. The V_EQ_0 and V_GR_0
 * keys flip the flag and swap the visible text, and SetScale resizes both labels' fonts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.MVBDevice;
using WinFormsControls;
using EBuLaTools;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class Traxx2_StoerungAbhilfe : GALRAVIO_EControl
    {
        #region Definition

        /// <summary>
        /// true shows Description_V_GR_0 in l_V_GR_0 with "v&gt;0"; false shows Description_V_EQ_0
        /// in l_V_EQ_0 with "v=0".
        /// </summary>
        bool greaterZero = false;
        private string textKurz = "";
        private string textLang = "";
        private string anweisung = "";
        /// <summary>
        /// The fault now shown. It stays null until a tuple or a reply supplies one, and a null
        /// reply overwrites it with null.
        /// </summary>
        private Stoerung st;

        #endregion

        #region Konstruktor

        public Traxx2_StoerungAbhilfe(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, Tuple<Stoerung, bool> param)
            : base(mvb, localstate)
        {
            InitializeComponent();

            ce.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            // Initialisierung
            this.heading1.SetCenterText(textLang);
            // textLang and textKurz are still empty here, so the heading stays blank until
            // updateHeader fills it.
            this.heading1.SetLeftText(textKurz);
            this.heading1.SetRightText("");
            FireButtonChangedEvent();
            SetBrightness(m_localstate.Brightness);

            // With no fault given, as from the four-argument constructor, the fault is requested
            // from zsg and handleZSGMessage does the rest.
            if (param == null)
            {
                RequestData("error_dataObj", "zsg");
                return;
            }

            // Item2 picks the view and Item1 is the fault. The fault list passes its selected row
            // with false for V_EQ_0 and true for V_GR_0.
            this.greaterZero = param.Item2;
            this.st = param.Item1;

            this.textLang = st.Header;
            this.textKurz = st.Name;

            if (this.greaterZero == true)
                anweisung = this.st.Description_V_GR_0;
            else
                anweisung = this.st.Description_V_EQ_0;

            updateHeader();

            // Sent after the text is shown; the request path sends the same message once its reply
            // arrives.
            SendData("confirm_Error", this.st, "zsg");
        }

        public Traxx2_StoerungAbhilfe(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, bool greaterView) : base(mvb, localstate)
        {
            InitializeComponent();

            ce.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            // Initialisierung
            this.heading1.SetCenterText(textLang);
            this.heading1.SetLeftText(textKurz);
            this.heading1.SetRightText("");
            FireButtonChangedEvent();
            SetBrightness(m_localstate.Brightness);

            // Only the view is known here, so both labels stay hidden until the error_dataObj
            // reply is handled.
            this.greaterZero = greaterView;

            RequestData("error_dataObj", "zsg");
        }

        /// <summary>
        /// The null argument can only bind to the Tuple overload, since bool cannot be null, so
        /// this takes the request path.
        /// </summary>
        public Traxx2_StoerungAbhilfe(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {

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
                this.ce.MVBEvent -= new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                this.ce = null;
            }
            base.Dispose();
        }

        #endregion

        #region EventHandler

        void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {
            // Packages from zsg are handled whatever their target; other sources are ignored.
            switch (package.Source)
            {
                case "zsg":
                    handleZSGMessage(package);
                    break;
            }
        }

        #endregion

        void handleZSGMessage(GALRAVIO.MVB.MVBPackage package)
        {
            switch (package.ID)
            {
                case "error_dataObj":
                    st = (Stoerung)package.Data;
                    // A null reply keeps the old texts and sends no confirmation. Because st is
                    // now null, a later speed key shows an empty instruction.
                    if (st == null) break;

                    textLang = st.Header;
                    textKurz = st.Name;

                    if (this.greaterZero == true)
                        anweisung = this.st.Description_V_GR_0;
                    else
                        anweisung = this.st.Description_V_EQ_0;

                    Utils.ExecuteThreadSafe(this, updateHeader);

                    SendData("confirm_Error", st, "zsg");

                    break;

            }

        }


        #region Overrides

        /// <summary>
        /// Liefert den Text der Softkeys
        /// </summary>
        /// <returns></returns>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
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


        /// <summary>
        /// Keeps exactly one of the two overlapping labels (both at 10,50, 610 by 335) visible with
        /// anweisung and clears the other. It then rewrites the heading's left and center texts.
        /// </summary>
        private void updateHeader()
        {
            if (this.greaterZero == true)
            {
                this.heading1.SetRightText("v>0");
                Utils.ExecuteThreadSafe(this.l_V_GR_0, () =>
                {
                    this.l_V_GR_0.Visible = true;
                    this.l_V_GR_0.Text = anweisung;
                });
                Utils.ExecuteThreadSafe(this.l_V_EQ_0, () =>
                {
                    this.l_V_EQ_0.Visible = false;
                    this.l_V_EQ_0.Text = "";
                });
            }
            else
            {
                this.heading1.SetRightText("v=0");
                Utils.ExecuteThreadSafe(this.l_V_EQ_0, () =>
                {
                    this.l_V_EQ_0.Visible = true;
                    this.l_V_EQ_0.Text = anweisung;
                });
                Utils.ExecuteThreadSafe(this.l_V_GR_0, () =>
                {
                    this.l_V_GR_0.Visible = false;
                    this.l_V_GR_0.Text = "";
                });
            }

            this.heading1.SetLeftText(textKurz);
            this.heading1.SetCenterText(textLang);

        }

        public override void SetScale(float x, float y)
        {
            base.SetScale(x, y);

            // The smaller axis factor is used, cut by 2% when it is above 1. For x 1.5 and y 1.2,
            // min is 1.176, so EQ_0 labels get 14.25 × 1.176 ≈ 16.76 pt and GR_0 labels 36 × 1.176
            // ≈ 42.34 pt. A factor of 0.8 is used as is and gives 11.4 pt.
            float min = Math.Min(x, y);

            if (min > 1)
                min *= 0.98f;

            //setting controls
            foreach (var down in this.Controls)
            {
                if (down is Label)
                {
                    Label l = (Label)down;
                    // EQ_0 is tested first, so a name containing both parts would get the smaller
                    // size.
                    if (l.Name.Contains("EQ_0"))
                    {
                        Utils.ExecuteThreadSafe(this, () => { l.Font = new Font(l.Font.Name, 14.25f * min, l.Font.Style); });
                    }
                    else if (l.Name.Contains("GR_0"))
                    {
                        Utils.ExecuteThreadSafe(this, () => { l.Font = new Font(l.Font.Name, 36f * min, l.Font.Style); });
                    }
                }
            }
        }

        /// <summary>
        /// Tastenverarbeitung
        /// </summary>
        /// <param name="type">Tastenart</param>
        public override void Button_Pressed(ButtonType type)
        {
            // ST, Inverse and Brightness are forwarded, B0 closes the screen and C returns to the
            // previous one; other keys are ignored.
            switch (type)
            {
                // Weitergeben
                case ButtonType.ST:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;

                case ButtonType.B0:
                    FireRemoveControl();
                    break;

                case ButtonType.C:
                    FireReturnToLastControl();
                    break;
                case ButtonType.V_EQ_0:
                    // Acts only while the v>0 view is shown, so a second V_EQ_0 press does
                    // nothing. It takes the v=0 text, or "" when no fault is loaded, and redraws.
                    if (this.greaterZero != false)
                    {
                        this.greaterZero = !this.greaterZero;
                        anweisung = this.st != null ? this.st.Description_V_EQ_0 : "";
                        updateHeader();
                        this.Invalidate();
                    }
                    break;
                case ButtonType.V_GR_0:
                    // Mirror of the case above: acts only from the v=0 view and switches to the
                    // v>0 text.
                    if (this.greaterZero != true)
                    {
                        this.greaterZero = !this.greaterZero;
                        anweisung = this.st != null ? this.st.Description_V_GR_0 : "";
                        updateHeader();
                        this.Invalidate();
                    }          
                    break;
            }
        }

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

        #endregion
    }
}
