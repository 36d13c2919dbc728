/*
 * Shows the basic ET42x screen: up to four tractive-force boxes, one per vehicle, a FIS text line,
 * a clock with date, the train number, and totals for force and energy. The constructor subscribes
 * to MVB packages and asks for initial data. m_mvb_MVBEvent routes each package by source and
 * target to a handler, which updates fields, localstate and the box controls and invalidates the
 * control where a redraw is needed. Nothing is painted, and all soft keys stay blank, until the
 * first package has arrived. The units list sets unitCount, which decides how many boxes are shown
 * and how many box forces are added up. Button presses switch modules or send FIS announcements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EBuLaTools;
using Utils = EBuLaTools.Utils;

using GALRAVIO.EBuLa.Tools;

using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;


using static GALRAVIO.MMIBR185.Modules.ET42x_SharedData;

namespace GALRAVIO.MMIBR185.Modules
{
    public class ET42x_Grundbild : GALRAVIO_EControl, NeedsDisplayType
    {
        #region Fields

        /// <summary>
        /// Number of vehicles, taken from the entry count of the last units list. Because it is
        /// static, every instance of this class shares it. The constructor resets it to 0 so that
        /// all boxes stay hidden until a units list arrives.
        /// </summary>
        private static int unitCount = 4;

        /// <summary>
        /// Handed to each of the four boxes in the constructor.
        /// </summary>
        private Color GALRAVIO_BLUE;
        private Color GALRAVIO_ORANGE;

        /// <summary>
        /// Time drawn by the clock and date line. It starts at the local time and is replaced by
        /// each virtual_time package.
        /// </summary>
        private DateTime vtime;

        /// <summary>
        /// Makes the Zusi 3 broadcast in BroadcastReceived happen at most once, on the first tcp
        /// broadcast.
        /// </summary>
        private bool zusiTypeIsKnown;
        private bool changed;
        /// <summary>
        /// Set by the first MVB package of any kind and never cleared. It gates OnPaint, the soft
        /// key labels and the visibility of the text line.
        /// </summary>
        private bool completed;

        private ValueBevel b_TextLine;
        /// <summary>
        /// True while the last fis_linie_ibis package carried non-empty data. It enables B0 and B1
        /// and the platform soft key labels.
        /// </summary>
        private bool fisActive;

        /// <summary>
        /// Set from tz1 in UpdateKasten and from lzb_pzb_type packages, so the later of the two
        /// wins. It only changes the fourth soft key label.
        /// </summary>
        private bool hasLZB = false;


        #region GALRAVIO Vals
        /// <summary>
        /// Kept as a separate reference to the state passed to the base class. OnPaint reads train
        /// number, brake pipe pressure and energy from it, and ZSGMessageReceived writes to it.
        /// </summary>
        private DIAGNOSEState localstate;

        /// <summary>
        /// Vehicle types parsed from the units list, NOTHING where no vehicle exists. tz1 also
        /// chooses between module variants for B5 and B8.
        /// </summary>
        private DisplayType tz1;
        private DisplayType tz2;
        private DisplayType tz3;
        private DisplayType tz4;
        #endregion

        private IContainer components;

        #endregion

        #region Standard Ctor

        public ET42x_Grundbild(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE) :
           this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {

        }

        /// <summary>
        /// InitializeComponent must run first, because every later step uses b_TextLine or the
        /// boxes created there. The args parameter is not read.
        /// </summary>
        public ET42x_Grundbild(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args) : base(mvb, localstate)
        {
            InitializeComponent();


            this.DoubleBuffered = true;

            this.localstate = localstate;

            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            ce = mvb;
            // Dispose removes this handler again. Without that, the MVB object would keep calling
            // into a disposed control.
            ce.MVBEvent += m_mvb_MVBEvent;
            vtime = DateTime.Now;

            b_TextLine.Visible = false;
            // With unitCount at 0 and completed still false, the following UpdateKastenVisibility
            // hides the text line and all four boxes.
            unitCount = 0;

            UpdateKastenVisibility();

            SetBrightness(m_localstate.Brightness);
            SetFisLine("");

            // Asks for time, units and tractive data, so the screen need not wait for the next
            // change of these values to fill in.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_UNITS");
            RequestZSGData("REQUEST_TRACTIVE_DATA");


            RequestFISData("request_fis_update_tf");
            
            // Unlike the ZSG requests, this one names lzb_pzb and broadcast explicitly.
            // LZB_PZBMessageReceived handles lzb_pzb_type packages.
            RequestData("request_lzb_pzb_type", "lzb_pzb", "broadcast");

            eT42x_Kasten1.SetGALRAVIOColors(GALRAVIO_BLUE, GALRAVIO_ORANGE);
            eT42x_Kasten2.SetGALRAVIOColors(GALRAVIO_BLUE, GALRAVIO_ORANGE);
            eT42x_Kasten3.SetGALRAVIOColors(GALRAVIO_BLUE, GALRAVIO_ORANGE);
            eT42x_Kasten4.SetGALRAVIOColors(GALRAVIO_BLUE, GALRAVIO_ORANGE);
        }

        #endregion

        #region Destructor
        /// <summary>
        /// The null check on ce makes a second call skip the unsubscribe.
        /// </summary>
        public override void Dispose()
        {
            if (ce != null)
            {
                ce.MVBEvent -= m_mvb_MVBEvent;
                ce = null;
            }

            base.Dispose();
        }
        #endregion

        #region Paint
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Until any package has come in, only the base background is drawn.
            if (!completed) { return; }

            // Applied before any drawing, so every coordinate below, such as the clock at (400,
            // 0), is in unscaled layout units.
            e.Graphics.ScaleTransform(cf, cg);
            Clock.DrawAnalogUhrET42x(e.Graphics, vtime, textColor, localstate.Type, new Point(400, 0), textColor, Color.WhiteSmoke, inverse);

            Font fontZugParameter = new Font("Arial", 13f, FontStyle.Bold);
            SolidBrush brushText = new SolidBrush(textColor);
            e.Graphics.DrawString(vtime.ToString("ddd") + ", " + vtime.ToShortDateString(), fontZugParameter, brushText, new PointF(503f, 7f));

            // "<INIT>" yields an empty string, so no train number is drawn. Otherwise the text is
            // centred on x = 563: a width of 60 starts it at 533.
            string _trainnumber = localstate.Zugnummer == "<INIT>" ? "" : "Zug " + localstate.Zugnummer;
            SizeF strLen = e.Graphics.MeasureString(_trainnumber, fontZugParameter);

            e.Graphics.DrawString(_trainnumber, fontZugParameter, brushText, 563f - strLen.Width / 2f, 159f);

            DrawZugkraftUndVerbrauch(e.Graphics);
        }

        #endregion

        #region Scaling
        /// <summary>
        /// Passes the same factors to the four boxes, so they scale together with this control.
        /// </summary>
        public override void SetScale(float x, float y)
        {
            base.SetScale(x, y);
            eT42x_Kasten1.SetScale(x, y);
            eT42x_Kasten2.SetScale(x, y);
            eT42x_Kasten3.SetScale(x, y);
            eT42x_Kasten4.SetScale(x, y);
        }
        #endregion

        #region Drawing
        /// <summary>
        /// Draws three frames at x = 500. The top one holds the summed force, and the two below
        /// hold the energy label and its two values. Only boxes within unitCount add to the sum.
        /// The sign is drawn as a separate "- " prefix on the absolute value.
        /// </summary>
        public void DrawZugkraftUndVerbrauch(Graphics pg)
        {
            Color _color = textColor;
            BR185Control.DrawFrameET42x(ref pg, 500, 216, 128, 44, DisplayType.F_GB_NB, textColor, Color.WhiteSmoke, inverse);
            BR185Control.DrawFrameET42x(ref pg, 500, 262, 128, 30, DisplayType.F_GB_NB, textColor, Color.WhiteSmoke, inverse);
            BR185Control.DrawFrameET42x(ref pg, 500, 290, 128, 44, DisplayType.F_GB_NB, textColor, Color.WhiteSmoke, inverse);

            #region Zugkraft
            // Box 1 is always counted, even when unitCount is 0. Example: unitCount 2, forces 120
            // and -200 give -80, which is flipped to 80 with _negative set.
            float _altgewicht = eT42x_Kasten1.Zugkraft;

            if (unitCount > 1) { _altgewicht += eT42x_Kasten2.Zugkraft; }
            if (unitCount > 2) { _altgewicht += eT42x_Kasten3.Zugkraft; }
            if (unitCount > 3) { _altgewicht += eT42x_Kasten4.Zugkraft; }

            bool _negative = false;
            if (_altgewicht < 0f)
            {
                _altgewicht *= -1f;
                _negative = true;
            }


            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
            // neighbour, so 80.5 gives "80".
            string _temp = Convert.ToInt32(_altgewicht).ToString();

            Font sollwertFont = new Font("Arial", 4.5f, FontStyle.Bold, GraphicsUnit.Millimeter);

            // Same 3 bar threshold that sets Schnellbremse on the boxes. Below it the label
            // changes and the minus sign is forced even for a positive sum, so 50 shows as "- 50".
            if (localstate.HL_Druck < 3f)
            {
                Font fontZugkraft = new Font("Arial", 3.5f, FontStyle.Bold, GraphicsUnit.Millimeter);
                pg.DrawString("Schnellbremskraft", fontZugkraft, new SolidBrush(_color), 508f, 195f);
                _negative = true;
            }
            else
            {
                Font fontZugkraft = new Font("Arial", 4.8f, FontStyle.Bold, GraphicsUnit.Millimeter);
                pg.DrawString("Gesamtkraft", fontZugkraft, new SolidBrush(_color), 512f, 192f);
            }

            pg.DrawString("kN", sollwertFont, new SolidBrush(_color), 580f, 230f);

            if (_negative)
            {
                _temp = "- " + _temp;
            }

            // The value is measured so that its right edge sits at x = 575, just left of the "kN"
            // label at 580.
            SizeF strLen = pg.MeasureString(_temp, sollwertFont);

            pg.DrawString(_temp, sollwertFont, new SolidBrush(_color), 575f - strLen.Width, 230f);

            string _trainNumberTrimmed = localstate.Zugnummer;

            for (int i = 0, max = _trainNumberTrimmed.Length; i < max; i++)
            {
                if (_trainNumberTrimmed[0] != '0') { break; }
                _trainNumberTrimmed = _trainNumberTrimmed.Remove(0, 1);
            }
            #endregion

            #region Energieverbrauch
            // Positive and negative consumption are each rounded to integers and right-aligned at
            // x = 590, where the kWh unit starts. The two units differ only in colour.
            Font energieFont = new Font("Arial", 3.5f, FontStyle.Bold, GraphicsUnit.Millimeter);

            pg.DrawString("Energieverbrauch", energieFont, new SolidBrush(_color), 507f, 269f);

            string _temppos = Convert.ToInt32(localstate.EnergieverbrauchPos).ToString();
            strLen = pg.MeasureString(_temppos, energieFont);
            float x = 590f - strLen.Width;

            pg.DrawString(_temppos, energieFont, new SolidBrush(_color), x, 297f);
            pg.DrawString("kWh", energieFont, new SolidBrush(GetSTATUS_COLOR(true)), 590f, 297f);

            string _tempneg = Convert.ToInt32(localstate.EnergieverbrauchNeg).ToString();
            strLen = pg.MeasureString(_tempneg, energieFont);
            x = 590f - strLen.Width;
            pg.DrawString(_tempneg, energieFont, new SolidBrush(_color), x, 312f);
            pg.DrawString("kWh", energieFont, new SolidBrush(GetGALRAVIO_ORANGE_COLOR(true)), 590f, 312f);


            #endregion
        }

        #endregion

        public override bool ShowStatusLine => true;
        
        #region MessageHandling
        #region MVB
        /// <summary>
        /// completed is set before the target filter, so even a package that is then ignored
        /// enables painting. tdd passes the filter but matches no branch below. Any exception from
        /// a handler, such as a failed cast of package.Data, is shown in a message box and does not
        /// leave this method.
        /// </summary>
        void m_mvb_MVBEvent(MVBPackage package)
        {
            completed = true;
            String source = package.Source.ToLower();
            string target = package.Target.ToLower();

            if (target != "broadcast" &&
                target != "mfd" &&
                target != "ccd" &&
                target != "tdd")
            {
                return;
            }

            try
            {
                // Checked in order: tcp broadcasts first. lzb_pzb is accepted only for mfd or ccd,
                // and zsg on any of three targets. Any other broadcast source falls to
                // OtherMessageReceived.
                if (target == "broadcast" && source == "tcp")
                {
                    BroadcastReceived(package);
                }
                else if ((target == "mfd" || target == "ccd") && source == "lzb_pzb")
                {
                    LZB_PZBMessageReceived(package);
                }
                else if ((target == "broadcast" || target == "mfd" || target == "ccd") && source == "zsg")
                {

                    ZSGMessageReceived(package);
                }
                else if (target == "broadcast")
                {
                    OtherMessageReceived(package);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// The first tcp broadcast triggers a single Zusi 3 announcement, and only if ce is the
        /// server. After that, IDs 2 and 41 update the brake flags on all four boxes.
        /// </summary>
        void BroadcastReceived(MVBPackage package)
        {

            if (!zusiTypeIsKnown)
            {
                zusiTypeIsKnown = true;
                if (ce.IsServer)
                {
                    ce.BroadcastIsZusi3(SuperNetwork.ZUSI3);
                }
            }


            switch (package.ID)
            {
                // The package data is not read here. The flag comes from localstate.HL_Druck, true
                // below 3.
                case "2":
                    eT42x_Kasten1.Schnellbremse =
                    eT42x_Kasten2.Schnellbremse =
                    eT42x_Kasten3.Schnellbremse =
                    eT42x_Kasten4.Schnellbremse =
                       localstate.HL_Druck < 3f;
                    break;
                // The string data is parsed as a bool and inverted, so "True" switches MgBremseAn
                // off on every box. A string other than true or false throws, and the exception is
                // caught in m_mvb_MVBEvent.
                case "41":
                    eT42x_Kasten1.MgBremseAn =
                    eT42x_Kasten2.MgBremseAn =
                    eT42x_Kasten3.MgBremseAn =
                    eT42x_Kasten4.MgBremseAn =
                       !Convert.ToBoolean((string)package.Data);
                    break;
            }
        }


        /// <summary>
        /// Each case casts package.Data to a fixed type. A package carrying another type throws
        /// InvalidCastException, which m_mvb_MVBEvent catches. Only force and time changes call
        /// Invalidate. Target forces, energy and the train number appear at the next repaint.
        /// </summary>
        void ZSGMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "new_train_number": localstate.Zugnummer = (string)package.Data; break;
                case "new_dsk_state": localstate.DSK_Gesperrt = (bool)package.Data; break;

                case "tractive_force_vehicle1": eT42x_Kasten1.Zugkraft = (float)package.Data; Invalidate(); break;
                case "tractive_force_vehicle2": eT42x_Kasten2.Zugkraft = (float)package.Data; Invalidate(); break;
                case "tractive_force_vehicle3": eT42x_Kasten3.Zugkraft = (float)package.Data; Invalidate(); break;
                case "tractive_force_vehicle4": eT42x_Kasten4.Zugkraft = (float)package.Data; Invalidate(); break;

                case "target_tractive_force_vehicle1": eT42x_Kasten1.ZugkraftSollwert = (float)package.Data; break;
                case "target_tractive_force_vehicle2": eT42x_Kasten2.ZugkraftSollwert = (float)package.Data; break;
                case "target_tractive_force_vehicle3": eT42x_Kasten3.ZugkraftSollwert = (float)package.Data; break;
                case "target_tractive_force_vehicle4": eT42x_Kasten4.ZugkraftSollwert = (float)package.Data; break;

                case "virtual_time": vtime = (DateTime)package.Data; Invalidate(); break;
                case "energy_consumption_positive": localstate.EnergieverbrauchPos = (float)package.Data; break;
                case "energy_consumption_negative": localstate.EnergieverbrauchNeg = (float)package.Data; break;

                // Both IDs are accepted and deliberately left without effect.
                case "kilometrage":
                case "kilometrageTrip":
                    break;

                // Entries are separated by '#', and their fields by '|' as type, number 1, number
                // 2. "A|1|2#B|3|4" gives unitCount 2. unitCount must be set before UpdateKasten,
                // which reads it to decide how many entries to parse. An empty string still splits
                // into one entry, so unitCount becomes 1.
                case "units_list":
                    var list = ((string)package.Data).Split('#');
                    unitCount = list.Length;
                    UpdateKasten(list);
                    FireButtonChangedEvent();

                    // The brake flags are set again after the units have changed. Schnellbremse
                    // uses the same 3 bar rule as broadcast ID 2, and MgBremseAn is the inverse of
                    // localstate.LM_MG.
                    eT42x_Kasten1.Schnellbremse =
                        eT42x_Kasten2.Schnellbremse =
                        eT42x_Kasten3.Schnellbremse =
                        eT42x_Kasten4.Schnellbremse =
                        localstate.HL_Druck < 3f;
                    eT42x_Kasten1.MgBremseAn =
                        eT42x_Kasten2.MgBremseAn =
                        eT42x_Kasten3.MgBremseAn =
                        eT42x_Kasten4.MgBremseAn =
                       !localstate.LM_MG;
                    break;
            }
        }


        /// <summary>
        /// The types are reset to NOTHING first. An entry with an empty type field returns before
        /// any box or visibility is touched. Each entry needs at least three '|' fields, or
        /// indexing parts[1] or parts[2] throws. An unknown type name makes Enum.Parse throw.
        /// </summary>
        void UpdateKasten(String[] list)
        {
            tz1 = tz2 = tz3 = tz4 = DisplayType.NOTHING;

            string[] parts = list[0].Split('|');
            if (parts.Length < 0 || String.IsNullOrEmpty(parts[0])) { return; }
            Utils.ExecuteThreadSafe(this, () =>
            {
                tz1 = (DisplayType)Enum.Parse(typeof(DisplayType), parts[0]);
                // Every vehicle type except MFD_BR420_NB_HAS_NO_LZB counts as having LZB.
                hasLZB = tz1 != DisplayType.MFD_BR420_NB_HAS_NO_LZB ? true : false;
                tz2 = DisplayType.NOTHING;
                tz3 = DisplayType.NOTHING;
                tz4 = DisplayType.NOTHING;
                // Only the two NORMAL_BR120_WITH_POWER types mark a box as having a magnetic track
                // brake.
                eT42x_Kasten1.HatMgBremse = tz1 == DisplayType.NORMAL_BR120_WITH_POWER_WITH_MG || tz1 == DisplayType.NORMAL_BR120_WITH_POWER;
                eT42x_Kasten1.FahrzeugNummer1 = parts[1];
                eT42x_Kasten1.FahrzeugNummer2 = parts[2];

                // The nesting fills box n only when unitCount is at least n. With 3 units, boxes 1
                // to 3 are filled and tz4 stays NOTHING.
                if (unitCount > 1)
                {
                    parts = list[1].Split('|');
                    tz2 = (DisplayType)Enum.Parse(typeof(DisplayType), parts[0]);
                    eT42x_Kasten2.HatMgBremse = tz2 == DisplayType.NORMAL_BR120_WITH_POWER_WITH_MG || tz2 == DisplayType.NORMAL_BR120_WITH_POWER;
                    eT42x_Kasten2.FahrzeugNummer1 = parts[1];
                    eT42x_Kasten2.FahrzeugNummer2 = parts[2];

                    if (unitCount > 2)
                    {
                        parts = list[2].Split('|');
                        tz3 = (DisplayType)Enum.Parse(typeof(DisplayType), parts[0]);
                        eT42x_Kasten3.HatMgBremse = tz3 == DisplayType.NORMAL_BR120_WITH_POWER_WITH_MG || tz3 == DisplayType.NORMAL_BR120_WITH_POWER;
                        eT42x_Kasten3.FahrzeugNummer1 = parts[1];
                        eT42x_Kasten3.FahrzeugNummer2 = parts[2];

                        if (unitCount > 3)
                        {
                            parts = list[3].Split('|');
                            tz4 = (DisplayType)Enum.Parse(typeof(DisplayType), parts[0]);
                            eT42x_Kasten4.HatMgBremse = tz4 == DisplayType.NORMAL_BR120_WITH_POWER_WITH_MG || tz4 == DisplayType.NORMAL_BR120_WITH_POWER;
                            eT42x_Kasten4.FahrzeugNummer1 = parts[1];
                            eT42x_Kasten4.FahrzeugNummer2 = parts[2];
                        }
                    }
                }
                // Runs inside the same delegate, after all box fields are set, so boxes become
                // visible already filled.
                UpdateKastenVisibility();
            });
        }

        /// <summary>
        /// Box n is visible when unitCount is at least n. The text line follows completed, which is
        /// still false when the constructor calls this.
        /// </summary>
        void UpdateKastenVisibility()
        {
            b_TextLine.Visible = completed;
            eT42x_Kasten1.Visible = unitCount > 0;
            eT42x_Kasten2.Visible = unitCount > 1;
            eT42x_Kasten3.Visible = unitCount > 2;
            eT42x_Kasten4.Visible = unitCount > 3;
        }



        /// <summary>
        /// Any type string containing "LZB", matched case-sensitively, enables the LZB soft key.
        /// FireButtonChangedEvent then refreshes the labels.
        /// </summary>
        void LZB_PZBMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                case "lzb_pzb_type":
                    hasLZB = ((string)package.Data).Contains("LZB");
                    FireButtonChangedEvent();
                    break;

            }
        }

        void OtherMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                // The FIS line text is replaced with the package data.
                case "fis_et42x":
                    SetFisLine((string)package.Data);
                    break;
                // Only emptiness is tested. Any non-empty text turns FIS mode on.
                case "fis_linie_ibis":
                    var data = ((string)package.Data);

                    if (string.IsNullOrEmpty(data))
                    {
                        //Keine Daten -> FIS steht auf der Grundanzeige
                        fisActive = false;
                    }
                    else
                    {
                        fisActive = true;
                    }

                    FireButtonChangedEvent();
                    break;

            }
        }

        /// <summary>
        /// Marks the given ValueBevel among the direct child controls as selected and clears all
        /// the others. A null argument clears every one.
        /// </summary>
        void SetSelectedButton(ValueBevel selectedButton)
        {
            foreach (var elem in Controls)
            {
                if (elem is ValueBevel)
                {
                    if (selectedButton != null && elem == selectedButton)
                    {
                        (elem as ValueBevel).Selected = true;
                    }
                    else
                    {
                        (elem as ValueBevel).Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// The assignment to b_TextLine.Value goes through Utils.ExecuteThreadSafe, the same path
        /// UpdateKasten uses.
        /// </summary>
        void SetFisLine(string text)
        {
            Utils.ExecuteThreadSafe(this, () =>
            {
                b_TextLine.Value = text;
            });
        }
        #endregion
        #endregion
        #region Button handling
        /// <summary>
        /// B0 and B1 send FIS announcements only while fisActive is true. The other keys switch
        /// modules through FirePerformActionEvent. Keys not listed, such as B6, do nothing.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B0:
                    if (fisActive)
                    {
                        SendData("fis_announce_select_exit_right", null, "fis");
                    }

                    break;
                case ButtonType.B1:
                    if (fisActive)
                    {
                        SendData("fis_announce_select_exit_left", null, "fis");
                    }

                    break;
                case ButtonType.B2:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Hauptdaten).ToString(), true);
                    break;
                case ButtonType.B3:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Zugkonfiguration).ToString(), true);
                    break;
                case ButtonType.B4:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42X_LZB_Zugdaten).ToString(), true);
                    break;
                case ButtonType.B5:
                    // The BR120 with-power types of the first vehicle get the _422 brake module.
                    // All other types get the plain one.
                    if (tz1 == DisplayType.NORMAL_BR120_WITH_POWER || tz1 == DisplayType.NORMAL_BR120_WITH_POWER_WITH_MG)
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Bremsenzustand_422).ToString(), true);
                    else
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Bremsenzustand).ToString(), true);
                    break;
                case ButtonType.B7:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Spannung).ToString(), true);
                    break;
                case ButtonType.B8:
                    // The GPS vehicle type selects the GPS overview. Both variants receive
                    // unitCount.
                    if (tz1 == DisplayType.MFD_BR420_NB_GPS)
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET_42x_FIS_Uebersicht_GPS).ToString(), true, unitCount);
                    else
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET_42x_FIS_Uebersicht).ToString(), true, unitCount);
                    break;
                case ButtonType.B9:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Schaltfunktionen_Uebersicht).ToString(), true);
                    break;
                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true);
                    break;
                // Both speed keys open the same module and differ only in the final bool argument.
                case ButtonType.V_EQ_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, false);
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, true);
                    break;
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
                case ButtonType.I:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Info).ToString(), true);
                    break;
                case ButtonType.UD:
                    // This check reads m_localstate.Type, not tz1 from the units list.
                    if (m_localstate.Type == DisplayType.NORMAL_BR120_WITH_POWER || m_localstate.Type == DisplayType.NORMAL_BR120_WITH_POWER_WITH_MG)
                        FirePerformActionEvent("CURRENT_DISPLAY_" + CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY.ToString(), true);
                    break;
            }
        }

        /// <summary>
        /// Always returns ten entries. Before the first package all of them are blank. Afterwards
        /// the first and last show platform labels only while fisActive is true, and the fourth
        /// shows "Zug- Besy" only while hasLZB is true.
        /// </summary>
        public override List<Tuple<String, String, String>> GetSoftkeyText()
        {
            var ret = new List<Tuple<String, String, String>>(10);

            if (completed)
            {
                if (fisActive)
                {
                    ret.Add(new Tuple<string, string, String>("Bstg.", "links", ""));
                }
                else
                {
                    ret.Add(new Tuple<string, string, String>("", "", ""));
                }

                ret.Add(new Tuple<string, string, String>("W", "", ""));
                ret.Add(new Tuple<string, string, String>("ZUG", "", ""));

                if (hasLZB)
                {
                    ret.Add(new Tuple<string, string, String>("Zug-", "Besy", ""));
                }
                else
                {
                    ret.Add(new Tuple<string, string, String>("", "", ""));
                }

                ret.Add(new Tuple<string, string, String>("B", "", ""));
                ret.Add(new Tuple<string, string, String>("V / A", "", ""));
                ret.Add(new Tuple<string, string, String>("Spg", "", ""));
                ret.Add(new Tuple<string, string, String>("FIS", "", ""));
                ret.Add(new Tuple<string, string, String>("S", "", ""));

                if (fisActive)
                {
                    ret.Add(new Tuple<string, string, String>("Bstg.", "rechts", ""));
                }
                else
                {
                    ret.Add(new Tuple<string, string, String>("", "", ""));
                }
            }
            else
            {
                ret.Add(new Tuple<string, string, String>("", "", ""));
                ret.Add(new Tuple<string, string, String>("", "", ""));
                ret.Add(new Tuple<string, string, String>("", "", ""));
                ret.Add(new Tuple<string, string, String>("", "", ""));
                ret.Add(new Tuple<string, string, String>("", "", ""));
                ret.Add(new Tuple<string, string, String>("", "", ""));
                ret.Add(new Tuple<string, string, String>("", "", ""));
                ret.Add(new Tuple<string, string, String>("", "", ""));
                ret.Add(new Tuple<string, string, String>("", "", ""));
                ret.Add(new Tuple<string, string, String>("", "", ""));
            }

            return ret;
        }

        #endregion

        #region Dispose / InitializeComponent


        /// <summary>
        /// Releases the components container. The parameterless Dispose above handles the MVB
        /// unsubscribe.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Created in InitializeComponent and placed side by side at y = 35, 110 px apart, with
        /// positions 1 to 4.
        /// </summary>
        private ET42x_Kasten_Zugkraft eT42x_Kasten1;
        private ET42x_Kasten_Zugkraft eT42x_Kasten2;
        private ET42x_Kasten_Zugkraft eT42x_Kasten3;
        private ET42x_Kasten_Zugkraft eT42x_Kasten4;

        /// <summary>
        /// Builds the text line and the four boxes. The text line value set here is overwritten by
        /// SetFisLine in the constructor. The boxes are added in reverse order, followed by the
        /// text line.
        /// </summary>
        private void InitializeComponent()
        {
            this.b_TextLine = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.eT42x_Kasten1 = new GALRAVIO.MMIBR185.Modules.ET42x_Kasten_Zugkraft();
            this.eT42x_Kasten2 = new GALRAVIO.MMIBR185.Modules.ET42x_Kasten_Zugkraft();
            this.eT42x_Kasten3 = new GALRAVIO.MMIBR185.Modules.ET42x_Kasten_Zugkraft();
            this.eT42x_Kasten4 = new GALRAVIO.MMIBR185.Modules.ET42x_Kasten_Zugkraft();
            this.SuspendLayout();
            // 
            // b_TextLine
            // 
            this.b_TextLine.Blinking = false;
            this.b_TextLine.BlinkingInterval = 500;
            this.b_TextLine.DimControl = true;
            this.b_TextLine.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_TextLine.Image = null;
            this.b_TextLine.ImageSize = new System.Drawing.Size(0, 0);
            this.b_TextLine.Location = new System.Drawing.Point(1, 0);
            this.b_TextLine.Name = "b_TextLine";
            this.b_TextLine.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_TextLine.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_TextLine.Selected = false;
            this.b_TextLine.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_TextLine.Size = new System.Drawing.Size(499, 31);
            this.b_TextLine.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.b_TextLine.TabIndex = 0;
            this.b_TextLine.Text = "valueBevel1";
            this.b_TextLine.Value = "S99 | Köln-Messe/Deutz | Bonn Bad Godesberg";
            this.b_TextLine.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // eT42x_Kasten1
            // 
            this.eT42x_Kasten1.Fahrzeugposition = 1;
            this.eT42x_Kasten1.Location = new System.Drawing.Point(3, 35);
            this.eT42x_Kasten1.Name = "eT42x_Kasten1";
            this.eT42x_Kasten1.Size = new System.Drawing.Size(109, 272);
            this.eT42x_Kasten1.TabIndex = 1;
            this.eT42x_Kasten1.Zugkraft = 0F;
            this.eT42x_Kasten1.ZugkraftSollwert = 0F;
            // 
            // eT42x_Kasten2
            // 
            this.eT42x_Kasten2.Fahrzeugposition = 2;
            this.eT42x_Kasten2.Location = new System.Drawing.Point(113, 35);
            this.eT42x_Kasten2.Name = "eT42x_Kasten2";
            this.eT42x_Kasten2.Size = new System.Drawing.Size(109, 272);
            this.eT42x_Kasten2.TabIndex = 2;
            this.eT42x_Kasten2.Zugkraft = 0F;
            this.eT42x_Kasten2.ZugkraftSollwert = 0F;
            // 
            // eT42x_Kasten3
            // 
            this.eT42x_Kasten3.Fahrzeugposition = 3;
            this.eT42x_Kasten3.Location = new System.Drawing.Point(223, 35);
            this.eT42x_Kasten3.Name = "eT42x_Kasten3";
            this.eT42x_Kasten3.Size = new System.Drawing.Size(109, 272);
            this.eT42x_Kasten3.TabIndex = 3;
            this.eT42x_Kasten3.Zugkraft = 0F;
            this.eT42x_Kasten3.ZugkraftSollwert = 0F;
            // 
            // eT42x_Kasten4
            // 
            this.eT42x_Kasten4.Fahrzeugposition = 4;
            this.eT42x_Kasten4.Location = new System.Drawing.Point(333, 35);
            this.eT42x_Kasten4.Name = "eT42x_Kasten4";
            this.eT42x_Kasten4.Size = new System.Drawing.Size(109, 272);
            this.eT42x_Kasten4.TabIndex = 4;
            this.eT42x_Kasten4.Zugkraft = 0F;
            this.eT42x_Kasten4.ZugkraftSollwert = 0F;
            // 
            // ET42x_Grundbild
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.eT42x_Kasten4);
            this.Controls.Add(this.eT42x_Kasten3);
            this.Controls.Add(this.eT42x_Kasten2);
            this.Controls.Add(this.eT42x_Kasten1);
            this.Controls.Add(this.b_TextLine);
            this.Name = "ET_42x_Grundbild";
            this.Size = new System.Drawing.Size(630, 422);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
