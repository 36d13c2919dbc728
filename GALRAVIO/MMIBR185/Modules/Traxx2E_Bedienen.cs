/*
 * Shows ten locomotive settings as labelled rows, with one row selected, and builds the softkey
 * captions for the selected row. The constructor fills the cached nullable fields with defaults,
 * writes them to the rows through UpdateValues, and then asks the data bus for the virtual time,
 * AFB and brake position. Replies come back through m_mvb_MVBEvent, which stores a changed value
 * and calls UpdateValues again. Up and Down move the single selection by the rows' vertical
 * positions, and GetSoftkeyText reads the selected row's caption to choose the captions. The bus
 * subscription made in the constructor is held until the parameterless Dispose removes it.
 */
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVB;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Settings page with one ControlLine_Traxx row per setting. Rows are stacked 29 px apart from
    /// Y 49 (Zuglicht) to Y 310 (DG 2), and cursor navigation relies on that vertical order.
    /// </summary>
    public class Traxx2E_Bedienen : GALRAVIO_EControl
    {
        /// <summary>
        /// Copied from the constructor argument and read only by SetColors, which uses it for three
        /// value boxes.
        /// </summary>
        private Color galravio_blue;
        private Color galravio_orange;

        /// <summary>
        /// Last virtual time taken from a broadcast package. It is written and shown in the heading
        /// in the same step and not read anywhere else.
        /// </summary>
        private DateTime vtime;

        /// <summary>
        /// InitializeComponent never assigns this, so the null check in Dispose(bool) skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Raised frame at (119, 46), 296 px square, around the rows. It is added to Controls last,
        /// so it sits at the back of the z-order behind the rows.
        /// </summary>
        private WinFormsControls.Bevel bevel2;
        /// <summary>
        /// Each row is reached in two ways: directly through its field, and by walking
        /// this.Controls in SetColors, SetBrightness, SetScale, GetSelectedControl and
        /// SelectControlLine.
        /// </summary>
        private ControlLine_Traxx cL_BetriebsartEP;
        private ControlLine_Traxx cL_Nachlueften;
        private ControlLine_Traxx cL_Zuglicht;
        private ControlLine_Traxx cL_Luftpresser;
        private ControlLine_Traxx cL_Bremsstellung;
        private ControlLine_Traxx cL_AFB;
        private ControlLine_Traxx cL_HL;
        private ControlLine_Traxx cL_Stromabnehmer;
        private ControlLine_Traxx cL_DG1;
        private ControlLine_Traxx cL_DG2;
        /// <summary>
        /// Docked to the right edge. The constructor sets its first two keys to arrows.
        /// </summary>
        private RightSoftKeyButtons_Traxx2 rightSoftKeyButtons1;
        /// <summary>
        /// Carries the "Bedienung" title and, after each broadcast, the virtual date and time.
        /// </summary>
        private Heading_Traxx2 heading1;

        /// <summary>
        /// A null value means "not known yet". The row then shows "?" and the option softkeys stay
        /// blank. m_afb and m_bremsstellung stay null until the data bus answers the requests sent
        /// from the constructor.
        /// </summary>
        private BREMSSTELLUNG? m_bremsstellung = null;
        /// <summary>
        /// Set from localstate.cargoTrain in the constructor. After that, nothing in this class
        /// changes it.
        /// </summary>
        private bool? m_zuglicht = null;
        private bool? m_afb = null;
        private ThreeState? m_nachlueften = null;
        private ThreeState? m_luftpresser = null;
        private Stromabnehmer? m_stromabnehmer = null;
        /// <summary>
        /// HL, DG 1 and DG 2 share the Bremstyp type, the blue value box and one softkey layout.
        /// </summary>
        private Bremstyp? m_HL = null;
        private Bremstyp? m_DG1 = null;
        private Bremstyp? m_DG2 = null;
        /// <summary>
        /// Its default depends on SuperNetwork.ZUSI3 and is chosen in the constructor.
        /// </summary>
        private epBremse? m_epBremse = null;

        /// <summary>
        /// The colours are kept because SetColors paints the HL and DG rows in the blue after its
        /// general pass.
        /// </summary>
        public Traxx2E_Bedienen(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE) : base(mvb, localstate)
        {
            // Must run first, because every later line uses the rows, heading and softkey bar it
            // creates.
            InitializeComponent();

            galravio_blue = GALRAVIO_BLUE;
            galravio_orange = GALRAVIO_ORANGE;

            // This subscription is removed again in Dispose(). Without that, the bus would keep
            // calling into a removed page.
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            // Zuglicht is the topmost row (Y 49), so the page opens with the cursor on the first
            // line. SelectControlLine below relies on some row already being selected.
            cL_Zuglicht.Selected = true;

            // Only the first two of the four softkey positions get arrow keys. The last two are
            // passed as null.
            rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true }, new SoftKey() { IsArrow = true }, null, null);

            heading1.SetCenterText("Bedienung");

            // Train lighting starts on unless the local state marks a cargo train.
            m_zuglicht = !localstate.cargoTrain;
            // Nachlüften, Luftpresser and Stromabnehmer start in their automatic modes. HL, DG 1
            // and DG 2 start as el. Setting the three Bremstyp fields here is what keeps the
            // .Value reads in UpdateValues from throwing.
            m_nachlueften = ThreeState.Auto;
            m_luftpresser = ThreeState.Auto;
            m_stromabnehmer = Stromabnehmer.Auto;
            m_HL = Bremstyp.el;
            m_DG1 = Bremstyp.el;
            m_DG2 = Bremstyp.el;
            // The default ep brake mode depends on the network variant: Aus for ZUSI3, UIC ep
            // otherwise.
            if (SuperNetwork.ZUSI3)
            {
                m_epBremse = epBremse.Aus;
            }
            else
            {
                m_epBremse = epBremse.UIC_ep;
            }

            // Applied before UpdateValues, so the rows already have their brightness when their
            // text is first written.
            SetBrightness(m_localstate.Brightness);

            // The values are written before any bus reply arrives, so AFB and Bremsstellung show
            // "?" at first.
            UpdateValues();
            // With Zuglicht selected there is no row above it. This call finds no target and
            // returns before FireButtonChangedEvent.
            SelectControlLine(false);

            //get Info
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            // The replies arrive in m_mvb_MVBEvent with this type's full name as target and IDs
            // "AFB" and "BREMSSTELLUNG".
            RequestZSGData("REQUEST_AFB");
            RequestZSGData("REQUEST_BREMSSTELLUNG");
        }

        /// <summary>
        /// Setting ce to null makes a second call skip the unsubscribe.
        /// </summary>
        public override void Dispose()
        {
            // The guard makes a second Dispose call harmless: ce is null then, and only
            // base.Dispose runs again.
            if (ce != null)
            {
                // A new delegate instance removes the earlier one because delegate equality
                // compares target object and method.
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }

            base.Dispose();
        }

        /// <summary>
        /// Rewrites every row's value text from the cached fields. It is called after each accepted
        /// bus change and once in the constructor.
        /// </summary>
        private void UpdateValues()
        {
            // Zuglicht and AFB use the two-state Ein/Aus mapping. Nachlüften and Luftpresser use
            // the three-state mapping with Auto.
            UpdateBooleanValue(cL_Zuglicht, m_zuglicht);
            UpdateBooleanValue(cL_AFB, m_afb);
            UpdateThreeStateValue(cL_Nachlueften, m_nachlueften);
            UpdateThreeStateValue(cL_Luftpresser, m_luftpresser);
            // A member outside the four cases reaches default and leaves the row's previous text
            // as it was.
            if (m_stromabnehmer != null)
            {
                switch ((Stromabnehmer)m_stromabnehmer)
                {
                    case Stromabnehmer.Auto:
                        cL_Stromabnehmer.ValueText = "Auto";
                        break;
                    case Stromabnehmer.SA1:
                        cL_Stromabnehmer.ValueText = "SA1";
                        break;
                    case Stromabnehmer.SA2:
                        cL_Stromabnehmer.ValueText = "SA2";
                        break;
                    case Stromabnehmer.SA1_SA2:
                        cL_Stromabnehmer.ValueText = "SA1+SA2";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                cL_Stromabnehmer.ValueText = "?";
            }

            // .Value throws on null. These three fields are set in the constructor and never reset
            // to null in this class.
            cL_DG1.ValueText = m_DG1.Value.ToString();
            cL_DG2.ValueText = m_DG2.Value.ToString();
            cL_HL.ValueText = m_HL.Value.ToString();

            // As with Stromabnehmer, an unlisted member leaves the previous text unchanged.
            if (m_epBremse != null)
            {
                switch ((epBremse)m_epBremse)
                {
                    case epBremse.Aus:
                        cL_BetriebsartEP.ValueText = "Aus";
                        break;
                    case epBremse.ep_Einfach:
                        cL_BetriebsartEP.ValueText = "ep (einf)";
                        break;
                    case epBremse.UIC_ep:
                        cL_BetriebsartEP.ValueText = "UIC ep";
                        break;
                    case epBremse.UIC_ep_NBUE:
                        cL_BetriebsartEP.ValueText = "UIC ep NBÜ";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                cL_Stromabnehmer.ValueText = "?";
            }

            // k_G is treated like an unknown position and shown as "?".
            if (m_bremsstellung == null || m_bremsstellung.Value == BREMSSTELLUNG.k_G)
            {
                cL_Bremsstellung.ValueText = "?";
            }
            else if (m_bremsstellung == BREMSSTELLUNG.k_Ehemstellg)
            {
                // The letters shown here match the grouping in the Bremsstellung case of
                // GetSoftkeyText: k_Ehemstellg is treated as P and k_P2 as R.
                cL_Bremsstellung.ValueText = "P";
            }
            else if(m_bremsstellung == BREMSSTELLUNG.k_P2)
            {
                cL_Bremsstellung.ValueText = "R";
            }
            else
            {
                // Nullable ToString returns the member name, so for example k_Al_P is shown as
                // "k_Al_P", not as a letter.
                cL_Bremsstellung.ValueText = m_bremsstellung.ToString();
            }
        }

        /// <summary>
        /// Maps a nullable flag to "Ein", "Aus", or "?" for null.
        /// </summary>
        private void UpdateBooleanValue(ControlLine_Traxx cl, bool? value)
        {
            // Both Zuglicht and AFB go through here. null is reached only for AFB before its first
            // bus reply.
            if (value != null)
            {
                if ((bool)value)
                {
                    cl.ValueText = "Ein";
                }
                else
                {
                    cl.ValueText = "Aus";
                }
            }
            else
            {
                cl.ValueText = "?";
            }
        }

        /// <summary>
        /// Any non-null value other than Ein or Aus is shown as "Auto".
        /// </summary>
        private void UpdateThreeStateValue(ControlLine_Traxx cl, ThreeState? value)
        {
            if (value != null)
            {
                // Both Nachlüften and Luftpresser use this. With the constructor defaults they
                // show "Auto" from the start.
                if (value == ThreeState.Ein)
                {
                    cl.ValueText = "Ein";
                }
                else if (value == ThreeState.Aus)
                {
                    cl.ValueText = "Aus";
                }
                else
                {
                    cl.ValueText = "Auto";
                }
            }
            else
            {
                cl.ValueText = "?";
            }
        }

        /// <summary>
        /// Handles broadcast time updates and the replies addressed to this page. Any other target
        /// is ignored.
        /// </summary>
        private void m_mvb_MVBEvent(MVB.MVBPackage package)
        {
            // Only the ID "virtual_time" is used on the broadcast target. Data must be a boxed
            // DateTime, or the cast throws InvalidCastException.
            if (package.Target == "broadcast")
            {
                if (package.ID == "virtual_time")
                {
                    vtime = (DateTime)package.Data;
                    // Date and time text follow the formats of the current culture.
                    heading1.SetDateTime(vtime.ToLongDateString(), vtime.ToLongTimeString());
                }
            }
            else if (package.Target == this.GetType().ToString())
            {
                // GetType().ToString() gives the namespace-qualified name,
                // GALRAVIO.MMIBR185.Modules.Traxx2E_Bedienen. A derived class would therefore
                // match a different target string.
                if (package.ID == "AFB")
                {
                    // bool.Parse throws FormatException on anything but "True" or "False"
                    // (case-insensitive, trimmed). The exception would propagate out of the event
                    // handler.
                    var afb = bool.Parse((string)package.Data);

                    // The page redraws only when the value changed or the first value arrives.
                    if (afb != m_afb || m_afb == null)
                    {
                        m_afb = afb;
                        // UpdateValues rewrites all ten rows, not just AFB. Unchanged rows just
                        // get the same text again.
                        UpdateValues();
                    }
                }
                else if (package.ID == "BREMSSTELLUNG")
                {
                    // Enum.Parse requires an exact BREMSSTELLUNG member name (or number) and
                    // throws ArgumentException otherwise.
                    var bremsstellung = (BREMSSTELLUNG)Enum.Parse(typeof(BREMSSTELLUNG), (string)package.Data);

                    if (m_bremsstellung != bremsstellung || m_bremsstellung == null)
                    {
                        // Any parsed member is stored, including k_G, which UpdateValues then
                        // displays as "?".
                        m_bremsstellung = bremsstellung;
                        UpdateValues();
                    }
                }
            }
        }

        /// <summary>
        /// Order matters here. The loop first gives every row's value box the background colour,
        /// then HL, DG 1 and DG 2 are overridden with the blue. Moving these three lines before the
        /// loop would lose the blue.
        /// </summary>
        public override void SetColors(System.Drawing.Color backColor, System.Drawing.Color foreColor, Color textColor)
        {
            // The base runs first, then the loop, then the three blue overrides. Each later step
            // overwrites the colours set before it.
            base.SetColors(backColor, foreColor, textColor);

            // Each row receives foreColor as its first argument and backColor as its second, in
            // that order.
            foreach (Control one in this.Controls)
            {
                if (one is ControlLine_Traxx)
                {
                    ((ControlLine_Traxx)one).SetColors(foreColor, backColor, textColor);
                    ((ControlLine_Traxx)one).ValueColor = backColor;
                }
            }

            cL_HL.ValueColor = galravio_blue;
            cL_DG1.ValueColor = galravio_blue;
            cL_DG2.ValueColor = galravio_blue;
        }

        /// <summary>
        /// Passes the brightness to the base, then to each row. This loop does not visit the
        /// heading, softkey bar or bevel.
        /// </summary>
        public override void SetBrightness(int value)
        {
            base.SetBrightness(value);

            foreach (Control one in this.Controls)
            {
                if (one is ControlLine_Traxx)
                {
                    ((ControlLine_Traxx)one).SetBrightness(value);
                }
            }
        }

        /// <summary>
        /// Up and Down move the cursor, and B0 closes the page. The listed display keys are passed
        /// on to the container. Any other key is ignored.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                // Up means next == false, that is, towards smaller Y. Down moves towards larger Y.
                case ButtonType.Up:
                    SelectControlLine(false);
                    break;
                case ButtonType.Down:
                    SelectControlLine(true);
                    break;
                case ButtonType.B0:
                    FireRemoveControl();
                    break;
                // These five keys are handed on unchanged through FireFireButtonEvent. Any key not
                // listed in the switch does nothing.
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
            }
        }

        /// <summary>
        /// Returns the first selected row in Controls order, or null if none is selected. Callers
        /// assume exactly one row is selected.
        /// </summary>
        private ControlLine_Traxx GetSelectedControl()
        {
            // With the constructor having selected Zuglicht and SelectControlLine always
            // deselecting before selecting, exactly one row is marked.
            ControlLine_Traxx cl = null;
            foreach (Control one in this.Controls)
            {
                if (one is ControlLine_Traxx)
                {
                    var control = ((ControlLine_Traxx)one);
                    // The loop stops at the first match, so if several rows were marked, the one
                    // earliest in Controls order would win.
                    if (control.Selected)
                    {
                        cl = control;
                        break;
                    }
                }
            }

            return cl;
        }

        /// <summary>
        /// Moves the selection to the nearest row above (next == false) or below (next == true),
        /// judged by Location.Y rather than by Controls order. Example: from Zuglicht at Y 49,
        /// "down" checks every row with Y &gt; 49 and keeps the smallest, Nachlüften at 78. Rows
        /// sharing the same Y would never be reached.
        /// </summary>
        private void SelectControlLine(bool next)
        {
            // If no row were selected this would be null, and the Location reads below would
            // throw.
            var selectedControl = GetSelectedControl();
            ControlLine_Traxx nextControl = null;
            foreach (Control one in this.Controls)
            {
                // Non-row children such as heading1, rightSoftKeyButtons1 and bevel2 never take
                // part in navigation.
                if (one is ControlLine_Traxx && one != selectedControl)
                {
                    var control = (ControlLine_Traxx)one;

                    // The first row on the correct side becomes the candidate. Later rows replace
                    // it only if they lie closer to the current row.
                    if (nextControl == null)
                    {
                        // Only a row on the requested side can become the first candidate. A row
                        // on the wrong side falls through to the two tests below and fails them.
                        if ((next && control.Location.Y > selectedControl.Location.Y) || (!next && control.Location.Y < selectedControl.Location.Y))
                        {
                            nextControl = control;
                            continue;
                        }
                    }

                    // This line is reached with nextControl still null only for a row on the wrong
                    // side. The comparison with the current row fails first, so
                    // nextControl.Location is never read while nextControl is null.
                    if (next && control.Location.Y > selectedControl.Location.Y && control.Location.Y < nextControl.Location.Y)
                    {
                        nextControl = control;
                        continue;
                    }

                    // Example: Up from Bremsstellung (Y 165). In Controls order, Stromabnehmer
                    // (107) becomes the candidate. Luftpresser (136) is closer and replaces it.
                    // Zuglicht (49) and Nachlüften (78) lie farther away. The result is
                    // Luftpresser.
                    if (!next && control.Location.Y < selectedControl.Location.Y && control.Location.Y > nextControl.Location.Y)
                    {
                        nextControl = control;
                    }
                }
            }

            // At the top or bottom edge nothing changes and no change event is fired.
            if (nextControl == null)
                return;

            // Deselecting before selecting keeps exactly one row marked at every step.
            selectedControl.Selected = false;
            nextControl.Selected = true;

            // Fired only after the new row is marked, so anything reading the selection in
            // response sees the new row.
            FireButtonChangedEvent();
        }

        /// <summary>
        /// Builds the softkey captions for the selected row. Each caption is a tuple of up to three
        /// text lines. The capacity is 10, and every branch pads with blanks so that the last
        /// entry, "G", lands at index 9. The leading entries offer only the values the setting is
        /// not already in; the current value's slot stays blank.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // The 10 is only the initial capacity. The actual count is whatever the chosen case
            // adds.
            List<Tuple<string, string, string>> keyList = new List<Tuple<string, string, string>>(10);
            // Taken fresh on each call, so the captions always follow the current selection and
            // cached values.
            var cl = GetSelectedControl();

            // The switch keys on DescriptionText. Editing a row's caption in InitializeComponent
            // without updating the matching case here sends that row to the default branch.
            switch (cl.DescriptionText)
            {
                case "Zuglicht":
                {
                    // Before a value is known, both option positions stay blank.
                    if (m_zuglicht == null)
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }
                    else if ((bool)m_zuglicht)
                    {
                        // Index 0 is the "Aus" position and index 1 the "Ein" position. Example:
                        // with the light on, index 0 offers "Aus" and index 1 stays blank.
                        keyList.Add(new Tuple<string, string, string>("Aus", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }
                    else
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("Ein", "", ""));
                    }

                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    // 2 option entries + 7 blanks + "G" = 10.
                    keyList.Add(new Tuple<string, string, string>("G", "", ""));
                }
                break;
                case "Nachlüften":
                {
                    if (m_nachlueften == null)
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }
                    else if (m_nachlueften == ThreeState.Auto)
                    {
                        // Index 0 is "Aus", index 1 "automatisch" and index 2 "Ein". The word
                        // "automatisch" is split over two caption lines as "auto-" and "matisch".
                        keyList.Add(new Tuple<string, string, string>("Aus", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("Ein", "", ""));
                    }
                    else if (m_nachlueften == ThreeState.Ein)
                    {
                        keyList.Add(new Tuple<string, string, string>("Aus", "", ""));
                        keyList.Add(new Tuple<string, string, string>("auto-", "matisch", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }
                    else
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("auto-", "matisch", ""));
                        keyList.Add(new Tuple<string, string, string>("Ein", "", ""));
                    }

                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    // 3 option entries + 6 blanks + "G" = 10.
                    keyList.Add(new Tuple<string, string, string>("G", "", ""));
                }
                break;
                case "Stromabnehmer":
                {
                    if (m_stromabnehmer == null)
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }
                    else
                    {
                        // Four slots are used: automatisch, SA 1, SA 2, and both. The slot of the
                        // current mode is left blank.
                        switch ((Stromabnehmer)m_stromabnehmer)
                        {
                            case Stromabnehmer.Auto:
                                keyList.Add(new Tuple<string, string, string>("", "", ""));
                                keyList.Add(new Tuple<string, string, string>("SA 1", "", ""));
                                keyList.Add(new Tuple<string, string, string>("SA 2", "", ""));
                                // This caption uses all three lines of the tuple: "SA 1", "und",
                                // "SA 2".
                                keyList.Add(new Tuple<string, string, string>("SA 1", "und", "SA 2"));
                                break;
                            case Stromabnehmer.SA1:
                                keyList.Add(new Tuple<string, string, string>("auto-", "matisch", ""));
                                keyList.Add(new Tuple<string, string, string>("", "", ""));
                                keyList.Add(new Tuple<string, string, string>("SA 2", "", ""));
                                keyList.Add(new Tuple<string, string, string>("SA 1", "und", "SA 2"));
                                break;
                            case Stromabnehmer.SA2:
                                keyList.Add(new Tuple<string, string, string>("auto-", "matisch", ""));
                                keyList.Add(new Tuple<string, string, string>("SA 1", "", ""));
                                keyList.Add(new Tuple<string, string, string>("", "", ""));
                                keyList.Add(new Tuple<string, string, string>("SA 1", "und", "SA 2"));
                                break;
                            case Stromabnehmer.SA1_SA2:
                                keyList.Add(new Tuple<string, string, string>("auto-", "matisch", ""));
                                keyList.Add(new Tuple<string, string, string>("SA 1", "", ""));
                                keyList.Add(new Tuple<string, string, string>("SA 2", "", ""));
                                keyList.Add(new Tuple<string, string, string>("", "", ""));
                                break;
                            default:
                                break;
                        }
                    }

                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    // 4 option entries + 5 blanks + "G" = 10.
                    keyList.Add(new Tuple<string, string, string>("G", "", ""));
                }
                break;
                // Same three positions as Nachlüften (Aus, automatisch, Ein), read from
                // m_luftpresser.
                case "Luftpresser":
                {
                    if (m_luftpresser == null)
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }
                    else if (m_luftpresser == ThreeState.Auto)
                    {
                        keyList.Add(new Tuple<string, string, string>("Aus", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("Ein", "", ""));
                    }
                    else if (m_luftpresser == ThreeState.Ein)
                    {
                        keyList.Add(new Tuple<string, string, string>("Aus", "", ""));
                        keyList.Add(new Tuple<string, string, string>("auto-", "matisch", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }
                    else
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("auto-", "matisch", ""));
                        keyList.Add(new Tuple<string, string, string>("Ein", "", ""));
                    }

                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    // 3 option entries + 6 blanks + "G" = 10.
                    keyList.Add(new Tuple<string, string, string>("G", "", ""));
                }
                break;
                // Same two positions as Zuglicht (Aus at index 0, Ein at index 1), read from
                // m_afb. Until the bus has answered, both stay blank.
                case "AFB":
                {
                    if (m_afb == null)
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }
                    else if ((bool)m_afb)
                    {
                        keyList.Add(new Tuple<string, string, string>("Aus", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }
                    else
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("Ein", "", ""));
                    }

                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("G", "", ""));
                }
                break;
                // Three slots are used: G, P, R. The enum values are grouped by the letter
                // UpdateValues displays for them; for example, k_Ehemstellg shows "P", so the P
                // slot is blank. Only the listed values fill three entries; any other value adds
                // none before the padding.
                case "Bremsstellung":
                {
                    // k_G gets three blanks, like null. k_Al_P blanks only the G position and
                    // still offers P and R.
                    if (m_bremsstellung == null || m_bremsstellung.Value == BREMSSTELLUNG.k_G)
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }
                    else if(m_bremsstellung.Value == BREMSSTELLUNG.k_Al_P)
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("P", "", ""));
                        keyList.Add(new Tuple<string, string, string>("R", "", ""));

                    }

                    else if (m_bremsstellung.Value == BREMSSTELLUNG.k_P2_R || m_bremsstellung.Value == BREMSSTELLUNG.k_Ehemstellg)
                    {
                        keyList.Add(new Tuple<string, string, string>("G", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("R", "", ""));
                    }
                    else if (m_bremsstellung.Value == BREMSSTELLUNG.k_Al_R || m_bremsstellung.Value == BREMSSTELLUNG.k_P2)
                    {
                        keyList.Add(new Tuple<string, string, string>("G", "", ""));
                        keyList.Add(new Tuple<string, string, string>("P", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }

                    // With one of the listed values, 3 option entries + 6 blanks + "G" = 10.
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("G", "", ""));
                }
                break;
                // Six option slots are used. Slot 2 is always blank, and slot 5 holds nothing in
                // any of these branches.
                case "Betriebsart EP Bremse":
                {
                    // Index 0 is Aus, index 2 UIC NBÜ ep, index 3 UIC ep and index 5 UIC ep
                    // einfach. Indices 1 and 4 stay blank.
                    if (m_epBremse == null)
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }
                    else if ((epBremse)m_epBremse == epBremse.Aus)
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        // Example: for Aus, index 0 is blank because it is the current mode, and
                        // indices 2, 3 and 5 carry the other three modes.
                        keyList.Add(new Tuple<string, string, string>("UIC", "NBÜ ep", ""));
                        keyList.Add(new Tuple<string, string, string>("UIC", "ep", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("UIC ep", "einfach", ""));
                    }
                    else if (m_epBremse == epBremse.UIC_ep)
                    {
                        // Example: for UIC ep, the constructor default when ZUSI3 is false, index
                        // 3 is the blank position.
                        keyList.Add(new Tuple<string, string, string>("Aus", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("UIC", "NBÜ ep", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("UIC ep", "einfach", ""));
                    }
                    else if (m_epBremse == epBremse.UIC_ep_NBUE)
                    {
                        keyList.Add(new Tuple<string, string, string>("Aus", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("UIC", "ep", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("UIC ep", "einfach", ""));
                    }
                    else if (m_epBremse == epBremse.ep_Einfach)
                    {
                        // For ep_Einfach, index 5 is the blank position, and the other three modes
                        // fill indices 0, 2 and 3.
                        keyList.Add(new Tuple<string, string, string>("Aus", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("UIC", "NBÜ ep", ""));
                        keyList.Add(new Tuple<string, string, string>("UIC", "ep", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }

                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    // 6 option entries + 3 blanks + "G" = 10.
                    keyList.Add(new Tuple<string, string, string>("G", "", ""));
                }
                break;
                // The DG 1, DG 2 and Hauptluftleitung cases share one layout. pn offers only "BrB
                // el"... is not right — when the value is pn, the first slot is labelled "BrB pn"
                // and the second stays blank; otherwise only the second slot, "BrB el", is filled.
                case "DG 1":
                {
                    if (m_DG1 == null)
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }
                    else if (m_DG1 == Bremstyp.pn)
                    {
                        keyList.Add(new Tuple<string, string, string>("BrB", "pn", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }
                    else
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("BrB", "el", ""));
                    }

                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    // 2 option entries + 7 blanks + "G" = 10.
                    keyList.Add(new Tuple<string, string, string>("G", "", ""));
                }
                break;
                // Same layout as DG 1, read from m_DG2.
                case "DG 2":
                {
                    if (m_DG2 == null)
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }
                    else if (m_DG2 == Bremstyp.pn)
                    {
                        keyList.Add(new Tuple<string, string, string>("BrB", "pn", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }
                    else
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("BrB", "el", ""));
                    }

                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("G", "", ""));
                }
                break;
                // Same layout as DG 1, read from m_HL. The row's caption is "Hauptluftleitung",
                // not "HL".
                case "Hauptluftleitung":
                {
                    if (m_HL == null)
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }
                    else if (m_HL == Bremstyp.pn)
                    {
                        keyList.Add(new Tuple<string, string, string>("BrB", "pn", ""));
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                    }
                    else
                    {
                        keyList.Add(new Tuple<string, string, string>("", "", ""));
                        keyList.Add(new Tuple<string, string, string>("BrB", "el", ""));
                    }

                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("G", "", ""));
                }
                break;
                // A row without a matching case still gets the full ten entries, so the "G"
                // position never shifts.
                default:
                {
                    // 9 blanks + "G" = 10.
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("", "", ""));
                    keyList.Add(new Tuple<string, string, string>("G", "", ""));
                }
                break;
            }

            // Every listed caption case adds ten entries, as does the default. The Bremsstellung
            // case adds seven only when its value matches none of its branches.
            return keyList;
        }

        public void SetAFB()
        {
        }

        /// <summary>
        /// Only rows, heading and softkey bar are scaled. bevel2 keeps its designer size.
        /// </summary>
        public override void SetScale(float x, float y)
        {
            // The base scale runs before the children are scaled.
            base.SetScale(x, y);
            foreach (Control one in this.Controls)
            {
                // Rows, heading and softkey bar are matched by type, so any other child keeps its
                // size.
                if (one is ControlLine_Traxx)
                {
                    var zeile = (ControlLine_Traxx)one;
                    zeile.SetScale(x, y);
                }
                else if (one is Heading_Traxx2)
                {
                    var head = (Heading_Traxx2)one;
                    head.SetScale(x, y);
                }
                else if (one is RightSoftKeyButtons_Traxx2)
                {
                    var sk = (RightSoftKeyButtons_Traxx2)one;
                    sk.SetScale(x, y);
                }
            }
        }

        /// <summary>
        /// Releases designer components. The parameterless Dispose above handles the bus
        /// subscription.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here. The bus handler is removed by the
            // parameterless Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base runs whether disposing is true or false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every row is 290×29 with its value box at X 207. The Y positions set
        /// the cursor order used by SelectControlLine.
        /// </summary>
        private void InitializeComponent()
        {
            this.bevel2 = new WinFormsControls.Bevel();
            this.cL_BetriebsartEP = new ControlLine_Traxx();
            this.cL_Nachlueften = new ControlLine_Traxx();
            this.cL_Zuglicht = new ControlLine_Traxx();
            this.cL_Luftpresser = new ControlLine_Traxx();
            this.cL_Bremsstellung = new ControlLine_Traxx();
            this.cL_AFB = new ControlLine_Traxx();
            this.cL_HL = new ControlLine_Traxx();
            this.cL_Stromabnehmer = new ControlLine_Traxx();
            this.cL_DG1 = new ControlLine_Traxx();
            this.cL_DG2 = new ControlLine_Traxx();
            this.rightSoftKeyButtons1 = new RightSoftKeyButtons_Traxx2();
            this.heading1 = new Heading_Traxx2();
            this.SuspendLayout();
            // 
            // bevel2
            // 
            this.bevel2.DimControl = true;
            this.bevel2.Location = new System.Drawing.Point(119, 46);
            this.bevel2.Name = "bevel2";
            this.bevel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel2.Size = new System.Drawing.Size(296, 296);
            this.bevel2.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel2.TabIndex = 4;
            this.bevel2.Text = "bevel2";
            // 
            // cL_BetriebsartEP
            // 
            this.cL_BetriebsartEP.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_BetriebsartEP.DescriptionText = "Betriebsart EP Bremse";
            this.cL_BetriebsartEP.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cL_BetriebsartEP.Location = new System.Drawing.Point(122, 223);
            this.cL_BetriebsartEP.Name = "cL_BetriebsartEP";
            this.cL_BetriebsartEP.Selected = false;
            this.cL_BetriebsartEP.Size = new System.Drawing.Size(290, 29);
            this.cL_BetriebsartEP.TabIndex = 5;
            this.cL_BetriebsartEP.ValueBoxLocation = new System.Drawing.Point(207, 4);
            this.cL_BetriebsartEP.ValueBoxSize = new System.Drawing.Size(80, 21);
            this.cL_BetriebsartEP.ValueColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_BetriebsartEP.ValueText = "?";
            // 
            // cL_Nachlueften
            // 
            this.cL_Nachlueften.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_Nachlueften.DescriptionText = "Nachlüften";
            this.cL_Nachlueften.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cL_Nachlueften.Location = new System.Drawing.Point(122, 78);
            this.cL_Nachlueften.Name = "cL_Nachlueften";
            this.cL_Nachlueften.Selected = false;
            this.cL_Nachlueften.Size = new System.Drawing.Size(290, 29);
            this.cL_Nachlueften.TabIndex = 6;
            this.cL_Nachlueften.ValueBoxLocation = new System.Drawing.Point(207, 4);
            this.cL_Nachlueften.ValueBoxSize = new System.Drawing.Size(80, 21);
            this.cL_Nachlueften.ValueColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_Nachlueften.ValueText = "?";
            // 
            // cL_Zuglicht
            // 
            this.cL_Zuglicht.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_Zuglicht.DescriptionText = "Zuglicht";
            this.cL_Zuglicht.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cL_Zuglicht.Location = new System.Drawing.Point(122, 49);
            this.cL_Zuglicht.Name = "cL_Zuglicht";
            this.cL_Zuglicht.Selected = false;
            this.cL_Zuglicht.Size = new System.Drawing.Size(290, 29);
            this.cL_Zuglicht.TabIndex = 7;
            this.cL_Zuglicht.ValueBoxLocation = new System.Drawing.Point(207, 4);
            this.cL_Zuglicht.ValueBoxSize = new System.Drawing.Size(80, 21);
            this.cL_Zuglicht.ValueColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cL_Zuglicht.ValueText = "?";
            // 
            // cL_Luftpresser
            // 
            this.cL_Luftpresser.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_Luftpresser.DescriptionText = "Luftpresser";
            this.cL_Luftpresser.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cL_Luftpresser.Location = new System.Drawing.Point(122, 136);
            this.cL_Luftpresser.Name = "cL_Luftpresser";
            this.cL_Luftpresser.Selected = false;
            this.cL_Luftpresser.Size = new System.Drawing.Size(290, 29);
            this.cL_Luftpresser.TabIndex = 8;
            this.cL_Luftpresser.ValueBoxLocation = new System.Drawing.Point(207, 4);
            this.cL_Luftpresser.ValueBoxSize = new System.Drawing.Size(80, 21);
            this.cL_Luftpresser.ValueColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_Luftpresser.ValueText = "?";
            // 
            // cL_Bremsstellung
            // 
            this.cL_Bremsstellung.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_Bremsstellung.DescriptionText = "Bremsstellung";
            this.cL_Bremsstellung.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cL_Bremsstellung.Location = new System.Drawing.Point(122, 165);
            this.cL_Bremsstellung.Name = "cL_Bremsstellung";
            this.cL_Bremsstellung.Selected = false;
            this.cL_Bremsstellung.Size = new System.Drawing.Size(290, 29);
            this.cL_Bremsstellung.TabIndex = 9;
            this.cL_Bremsstellung.ValueBoxLocation = new System.Drawing.Point(207, 4);
            this.cL_Bremsstellung.ValueBoxSize = new System.Drawing.Size(80, 21);
            this.cL_Bremsstellung.ValueColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_Bremsstellung.ValueText = "?";
            // 
            // cL_AFB
            // 
            this.cL_AFB.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_AFB.DescriptionText = "AFB";
            this.cL_AFB.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cL_AFB.Location = new System.Drawing.Point(122, 194);
            this.cL_AFB.Name = "cL_AFB";
            this.cL_AFB.Selected = false;
            this.cL_AFB.Size = new System.Drawing.Size(290, 29);
            this.cL_AFB.TabIndex = 10;
            this.cL_AFB.ValueBoxLocation = new System.Drawing.Point(207, 4);
            this.cL_AFB.ValueBoxSize = new System.Drawing.Size(80, 21);
            this.cL_AFB.ValueColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_AFB.ValueText = "?";
            // 
            // cL_HL
            // 
            this.cL_HL.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_HL.DescriptionText = "Hauptluftleitung";
            this.cL_HL.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cL_HL.Location = new System.Drawing.Point(122, 252);
            this.cL_HL.Name = "cL_HL";
            this.cL_HL.Selected = false;
            this.cL_HL.Size = new System.Drawing.Size(290, 29);
            this.cL_HL.TabIndex = 11;
            this.cL_HL.ValueBoxLocation = new System.Drawing.Point(207, 4);
            this.cL_HL.ValueBoxSize = new System.Drawing.Size(80, 21);
            this.cL_HL.ValueColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_HL.ValueText = "?";
            // 
            // cL_Stromabnehmer
            // 
            this.cL_Stromabnehmer.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_Stromabnehmer.DescriptionText = "Stromabnehmer";
            this.cL_Stromabnehmer.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cL_Stromabnehmer.Location = new System.Drawing.Point(122, 107);
            this.cL_Stromabnehmer.Name = "cL_Stromabnehmer";
            this.cL_Stromabnehmer.Selected = false;
            this.cL_Stromabnehmer.Size = new System.Drawing.Size(290, 29);
            this.cL_Stromabnehmer.TabIndex = 12;
            this.cL_Stromabnehmer.ValueBoxLocation = new System.Drawing.Point(207, 4);
            this.cL_Stromabnehmer.ValueBoxSize = new System.Drawing.Size(80, 21);
            this.cL_Stromabnehmer.ValueColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_Stromabnehmer.ValueText = "?";
            // 
            // cL_DG1
            // 
            this.cL_DG1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_DG1.DescriptionText = "DG 1";
            this.cL_DG1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cL_DG1.Location = new System.Drawing.Point(122, 281);
            this.cL_DG1.Name = "cL_DG1";
            this.cL_DG1.Selected = false;
            this.cL_DG1.Size = new System.Drawing.Size(290, 29);
            this.cL_DG1.TabIndex = 12;
            this.cL_DG1.ValueBoxLocation = new System.Drawing.Point(207, 4);
            this.cL_DG1.ValueBoxSize = new System.Drawing.Size(80, 21);
            this.cL_DG1.ValueColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_DG1.ValueText = "?";
            // 
            // cL_DG2
            // 
            this.cL_DG2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_DG2.DescriptionText = "DG 2";
            this.cL_DG2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cL_DG2.Location = new System.Drawing.Point(122, 310);
            this.cL_DG2.Name = "cL_DG2";
            this.cL_DG2.Selected = false;
            this.cL_DG2.Size = new System.Drawing.Size(290, 29);
            this.cL_DG2.TabIndex = 13;
            this.cL_DG2.ValueBoxLocation = new System.Drawing.Point(207, 4);
            this.cL_DG2.ValueBoxSize = new System.Drawing.Size(80, 21);
            this.cL_DG2.ValueColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cL_DG2.ValueText = "?";
            // 
            // rightSoftKeyButtons1
            // 
            this.rightSoftKeyButtons1.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightSoftKeyButtons1.FullSize = false;
            this.rightSoftKeyButtons1.Location = new System.Drawing.Point(480, 0);
            this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
            this.rightSoftKeyButtons1.Size = new System.Drawing.Size(150, 350);
            this.rightSoftKeyButtons1.TabIndex = 14;
            // 
            // heading1
            // 
            this.heading1.Location = new System.Drawing.Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.Size = new System.Drawing.Size(630, 40);
            this.heading1.TabIndex = 15;
            // 
            // Traxx2E_Bedienen
            // 
            this.Controls.Add(this.heading1);
            this.Controls.Add(this.rightSoftKeyButtons1);
            this.Controls.Add(this.cL_DG2);
            this.Controls.Add(this.cL_DG1);
            this.Controls.Add(this.cL_Stromabnehmer);
            this.Controls.Add(this.cL_HL);
            this.Controls.Add(this.cL_AFB);
            this.Controls.Add(this.cL_Bremsstellung);
            this.Controls.Add(this.cL_Luftpresser);
            this.Controls.Add(this.cL_Zuglicht);
            this.Controls.Add(this.cL_Nachlueften);
            this.Controls.Add(this.cL_BetriebsartEP);
            this.Controls.Add(this.bevel2);
            this.Name = "Traxx2E_Bedienen";
            this.ResumeLayout(false);
        }
    }
}
