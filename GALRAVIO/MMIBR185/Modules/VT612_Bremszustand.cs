/*
 * Shows the brake state of a train of up to four vehicles on one screen. A brake pipe pressure bar
 * is drawn into a frame control, and rows of small ValueBevel fields per vehicle are lit by
 * setting their Selected flag and override color. The constructor subscribes to the MVB bus and
 * requests time, unit and brake data. m_mvb_MVBEvent routes each incoming package by target and
 * source to either the ZSG handler or the TCP broadcast handler. The units_list message sets
 * unitCount, which the later cylinder and magnetic brake updates read to decide which vehicles'
 * fields to light; button presses switch screens by module name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NLog;

using EBuLaTools;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Field names ending in two digits give the vehicle first and the position within that vehicle
    /// second, e.g. vb_C23 is the third C field of vehicle 2 at x 209. The rows run top to bottom
    /// as Not (y 75), H (99), Mg (145), MgB (187), C (201) and Fsp (247), each with a text label at
    /// x 392.
    /// </summary>
    public class VT612_Bremszustand : VT612_Template
    {
		#region Controls

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A 440 by 340 frame behind the whole field grid; vbFrame_Paint draws the brake pipe gauge
        /// into it.
        /// </summary>
        private ValueBevel vbFrame;
        private ValueBevel vb_KanalV;
        private ValueBevel vb_Kanal;
        private ValueBevel vb_C12;
        private ValueBevel vb_C13;
        private ValueBevel vb_C14;
        private ValueBevel vb_C11;
        private ValueBevel vb_C21;
        private ValueBevel vb_C24;
        private ValueBevel vb_C23;
        private ValueBevel vb_C22;
        private ValueBevel vb_C31;
        private ValueBevel vb_C34;
        private ValueBevel vb_C33;
        private ValueBevel vb_C32;
        private ValueBevel vb_C41;
        private ValueBevel vb_C44;
        private ValueBevel vb_C43;
        private ValueBevel vb_C42;
        private ValueBevel vb_Fsp11;
        private ValueBevel vb_Fsp12;
        private ValueBevel vb_Fsp21;
        private ValueBevel vb_Fsp22;
        private ValueBevel vb_Fsp31;
        private ValueBevel vb_Fsp32;
        private ValueBevel vb_Fsp41;
        private ValueBevel vb_Fsp42;
        private ValueBevel vb_Mg42;
        private ValueBevel vb_Mg41;
        private ValueBevel vb_Mg32;
        private ValueBevel vb_Mg31;
        private ValueBevel vb_Mg22;
        private ValueBevel vb_Mg21;
        private ValueBevel vb_Mg12;
        private ValueBevel vb_Mg11;
        private ValueBevel vb_H42;
        private ValueBevel vb_H41;
        private ValueBevel vb_H32;
        private ValueBevel vb_H31;
        private ValueBevel vb_H22;
        private ValueBevel vb_H21;
        private ValueBevel vb_H12;
        private ValueBevel vb_H11;
        private ValueBevel vb_Not42;
        private ValueBevel vb_Not41;
        private ValueBevel vb_Not32;
        private ValueBevel vb_Not31;
        private ValueBevel vb_Not22;
        private ValueBevel vb_Not21;
        private ValueBevel vb_Not12;
        private ValueBevel vb_Not11;
        private ValueBevel vb_MgB42;
        private ValueBevel vb_MgB41;
        private ValueBevel vb_MgB32;
        private ValueBevel vb_MgB31;
        private ValueBevel vb_MgB22;
        private ValueBevel vb_MgB21;
        private ValueBevel vb_MgB12;
        private ValueBevel vb_MgB11;
        private ValueBevel valueBevel61;
        private ValueBevel valueBevel62;
        private ValueBevel valueBevel63;
        private ValueBevel valueBevel64;
        private ValueBevel valueBevel65;
        private ValueBevel valueBevel66;
        /// <summary>
        /// Small indicator under the gauge, selected by broadcast ID "2".
        /// </summary>
        private ValueBevel vb_Hl_Gr0;
        /// <summary>
        /// The four vbFzg labels start as "---/---" and get their text from the units_list message;
        /// only vbFzg1 is selected in the designer.
        /// </summary>
        private ValueBevel vbFzg1;
        private ValueBevel vbFzg2;
        private ValueBevel vbFzg3;
        private ValueBevel vbFzg4;
        private ValueBevel valueBevel1;
        private ValueBevel valueBevel2;
		#endregion


        /// <summary>
        /// Overload that passes null for args.
        /// </summary>
        public VT612_Bremszustand(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {
        }

        /// <summary>
        /// Shared color for the Mg and MgB rows, used by the units_list and broadcast "41"
        /// handlers.
        /// </summary>
        private Color MgColor = Color.FromArgb(185, 85, 160);
        public VT612_Bremszustand(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, args)
        {
            // The controls must exist before the Paint handler and the override color below are
            // attached, so the designer setup runs first.
            InitializeComponent();
			// Double buffering on the module itself reduces flicker from the Invalidate calls that
			// bus updates trigger.
			this.DoubleBuffered = true;
            #region selbst hinzugefügt, ersetzt die vorher generierten zeilen
            // These inherited fields are set again after the base constructor, from the same
            // arguments.
            this.localstate = localstate;
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;
            // ce must be set before the bus subscription below.
            ce = mvb;


            // The handler is detached again in Dispose; removing it with a new delegate works
            // because delegates to the same method and target compare equal.
            ce.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
            // vtime holds the local clock until a virtual_time message replaces it.
            vtime = DateTime.Now;

            // Hooking the frame's Paint event keeps the gauge inside that control's area, so
            // vbFrame.Invalidate alone refreshes it.
            vbFrame.Paint += new PaintEventHandler(vbFrame_Paint);
            #endregion

            // This is the color vb_Hl_Gr0 shows when broadcast "2" selects it.
            vb_Hl_Gr0.OverrideSelectedColor = ET42x_SharedData.GALRAVIO_BLUE_COLOR;

            // These requests are sent after subscribing so that replies arriving at once are not
            // missed.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_UNITS");
            RequestZSGData("REQUEST_BRAKE_DATA");
        }

        /// <summary>
        /// Detaches the bus handler so this screen stops receiving events, then defers to the base.
        /// The designer container is released separately in Dispose(bool).
        /// </summary>
        public override void Dispose()
        {
            if (ce != null)
            {
                ce.MVBEvent -= new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                // Clearing ce makes a second Dispose call skip the unsubscribe.
                ce = null;
            }
            base.Dispose();
        }

        private void vbFrame_Paint(object sender, PaintEventArgs e)
        {
            // Antialiasing is set before the scale transform and applies to the ticks, labels, bar
            // and border below.
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // Scale factors cf and cg come from the base class; every coordinate below is in
            // unscaled layout units.
            e.Graphics.ScaleTransform(cf, cg);

            // Maps brake pipe pressure linearly from 2.25..6.25 onto a bar of at most 211 units,
            // e.g. 5.25 gives (5.25-2.25)/4*211 = 158.25. Below 2.25 the length turns negative and
            // only the upper end is clamped.
            float length = Math.Min(211, (localstate.HL_Druck - 2.25f) / (6.25f - 2.25f) * 211);
            // Pen, brush and font use the inherited textColor, so the scale follows the module's
            // text color.
            Pen p = new System.Drawing.Pen(textColor);
            SolidBrush sb = new System.Drawing.SolidBrush(textColor);
            Font f = new Font("Arial", 12, FontStyle.Bold);

            // Ten tick marks 26.5 units apart starting at y = 78.25; even ticks get a label,
            // reading 6, 5, 4, 3 for i = 0..6 and then "0" at i = 8 instead of 2, so the lowest
            // label marks the empty gauge rather than the linear scale value.
            for (int i = 0; i < 10; i++)
            {
                // Each tick runs from x 25 to 35 and ends at the left edge of the bar, e.g. i = 4
                // gives y = 78.25 + 106 = 184.25.
                e.Graphics.DrawLine(p, 25, 78.25f + i * 26.5f, 35, 78.25f + i * 26.5f);
                if (i % 2 == 0)
                {
                    string val = (6 - i / 2).ToString();
                    if (i == 8) { val = "0"; }
                    // Labels sit 9 units above their tick (69.25 against 78.25) and start at x 12,
                    // left of the tick.
                    e.Graphics.DrawString(val, f, sb, 12, 69.25f + i * 26.5f);
                }
            }

            // The bar grows upward from y = 276, the bottom edge of the 3D border drawn below (65
            // + 212 - 1), so its top sits at 276 - length.
            e.Graphics.FillRectangle(new SolidBrush(ET42x_SharedData.GALRAVIO_BLUE_COLOR), 35, 276 - length, 35 + 4, length);

            // The raised border is drawn last so it overlays the edges of the filled bar. The bar
            // spans x 35 to 74, inside the 40-wide border.
            ControlPaint.DrawBorder3D(e.Graphics, 35, 65, 40, 212, Border3DStyle.Raised);
        }
        #region selbst hinzugefügt

        /// <summary>
        /// Receives every package the subscription delivers. It only filters and dispatches; each
        /// handler marshals its own control changes.
        /// </summary>
        private void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {
            // Source and target are lower-cased so the string checks below match in any letter
            // case. This runs before the try block.
            string source = package.Source.ToLower();
            string target = package.Target.ToLower();

            // Only packages for these four targets are handled; the order of the checks below
            // matters, since a broadcast from "tcp" must reach BroadcastReceived before the
            // generic broadcast fallback.
            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd")
                return;

            try
            {
                if (target == "broadcast" && source == "tcp")
                {
                    BroadcastReceived(package);
                    return;
                }
                // Messages from "zsg" are accepted on broadcast as well as on the "mfd" and "ccd"
                // targets; "tdd" passes the first filter but reaches no handler here.
                if (target == "broadcast" || target == "mfd" || target == "ccd")
                {
                    if (source == "zsg")
                    {
                        ZSGMessageReceived(package);
                        return;
                    }
                }
                if (target == "broadcast")
                {
                    // OtherMessageReceived has an empty body, so these broadcasts are accepted and
                    // then dropped.
                    OtherMessageReceived(package);
                    return;
                }
                return;
            }
            catch (Exception e)
            {
                // Any exception from a handler, such as a bad cast of package.Data or an unknown
                // enum name, is shown in a message box instead of propagating into the bus event.
                MessageBox.Show(e.Message + e.StackTrace);
            }
        }


        /// <summary>
        /// The whole switch runs in one ExecuteThreadSafe call. An ID that matches no case changes
        /// nothing.
        /// </summary>
        private void ZSGMessageReceived(GALRAVIO.MVB.MVBPackage package)
        {
            // Bus events may arrive off the UI thread, so control changes are marshalled
            // through ExecuteThreadSafe.
            this.ExecuteThreadSafe(delegate
            {
            switch (package.ID)
            {
                // Connection notices are accepted without any change.
                case "connected":
                    break;
                case "virtual_time":
                    // Data must be a boxed DateTime; the whole module is invalidated after the
                    // stored time changes.
                    vtime = (DateTime)package.Data;
                    Invalidate();
                    break;
                case "tractive_force_vehicle1":
                    // Negative tractive force is taken as braking and lights both holding-brake
                    // fields of that vehicle in the brake color; zero or positive clears them.
                    float force1 = (float)package.Data;
                    if (force1 < 0)
                    {
                        vb_H11.Selected = vb_H12.Selected = true;
                        vb_H11.OverrideSelectedColor = vb_H12.OverrideSelectedColor = VT612_Grundbild.BRAKE_COLOR;
                    }
                    else
                    {
                        vb_H11.Selected = vb_H12.Selected = false;
                        vb_H11.OverrideSelectedColor = vb_H12.OverrideSelectedColor = Color.Empty;
                    }
                    break;
                // Vehicles 2 to 4 repeat the vehicle 1 rule on their own pair of H fields and also
                // invalidate the module.
                case "tractive_force_vehicle2":
                    float force2 = (float)package.Data;
                    if (force2 < 0)
                    {
                        vb_H21.Selected = vb_H22.Selected = true;
                        vb_H21.OverrideSelectedColor = vb_H22.OverrideSelectedColor = VT612_Grundbild.BRAKE_COLOR;
                    }
                    else
                    {
                        vb_H21.Selected = vb_H22.Selected = false;
                        vb_H21.OverrideSelectedColor = vb_H22.OverrideSelectedColor = Color.Empty;
                    }
                    Invalidate();
                    break;
                case "tractive_force_vehicle3":
                    float force3 = (float)package.Data;
                    if (force3 < 0)
                    {
                        vb_H31.Selected = vb_H32.Selected = true;
                        vb_H31.OverrideSelectedColor = vb_H32.OverrideSelectedColor = VT612_Grundbild.BRAKE_COLOR;
                    }
                    else
                    {
                        vb_H31.Selected = vb_H32.Selected = false;
                        vb_H31.OverrideSelectedColor = vb_H32.OverrideSelectedColor = Color.Empty;
                    }
                    Invalidate();
                    break;
                case "tractive_force_vehicle4":
                    float force4 = (float)package.Data;
                    if (force4 < 0)
                    {
                        vb_H41.Selected = vb_H42.Selected = true;
                        vb_H41.OverrideSelectedColor = vb_H42.OverrideSelectedColor = VT612_Grundbild.BRAKE_COLOR;
                    }
                    else
                    {
                        vb_H41.Selected = vb_H42.Selected = false;
                        vb_H41.OverrideSelectedColor = vb_H42.OverrideSelectedColor = Color.Empty;
                    }
                    Invalidate();
                    break;
                case "units_list":
                    // The unit list is '#'-separated, each entry '|'-separated with the display
                    // type name first. Only the first four entries are applied, yet unitCount
                    // keeps the full count. An empty string still yields one entry, so unitCount
                    // is never below 1.
                    string[] vehicles = package.Data.ToString().Split('#');
                    // unitCount is read later by the cylinder and magnetic brake handlers. Until
                    // this message arrives, they use whatever value it already holds.
                    unitCount = vehicles.Length;
                    // index counts from 1 to match the case labels. Entries past the fourth still
                    // advance it but match no case.
                    int index = 1;
                    foreach (string vehiclestr in vehicles)
                    {
                        // Only the first '|' part is used; any further parts are ignored.
                        string[] vehicle = vehiclestr.Split('|');
                        switch (index)
                        {
                            case 1:
                                // Enum.Parse is case-sensitive here and throws on a name not in
                                // DisplayType. In that case the vehicles handled before it stay
                                // updated.
                                tz1 = (MVBDevice.DisplayType)Enum.Parse(typeof(MVBDevice.DisplayType), vehicle[0]);
                                // Vehicle labels are built from the position, e.g. index 2 gives
                                // "002/502".
                                vbFzg1.Value = "00" + index.ToString() + "/50" + index.ToString();
                                break;
                            case 2:
                                tz2 = (MVBDevice.DisplayType)Enum.Parse(typeof(MVBDevice.DisplayType), vehicle[0]);
                                vbFzg2.Value = "00" + index.ToString() + "/50" + index.ToString();
                                break;
                            case 3:
                                tz3 = (MVBDevice.DisplayType)Enum.Parse(typeof(MVBDevice.DisplayType), vehicle[0]);
                                vbFzg3.Value = "00" + index.ToString() + "/50" + index.ToString();
                                break;
                            case 4:
                                tz4 = (MVBDevice.DisplayType)Enum.Parse(typeof(MVBDevice.DisplayType), vehicle[0]);
                                vbFzg4.Value = "00" + index.ToString() + "/50" + index.ToString();
                                break;
                        }
                        index++;
                    }
                    // The first vehicle's magnetic brake fields are always lit; those of vehicles
                    // 2 to 4 only when the unit list is long enough.
                    vb_MgB11.OverrideSelectedColor = vb_MgB12.OverrideSelectedColor = MgColor;
                    vb_MgB11.Selected = vb_MgB12.Selected = true;
                    // Example: a list of two entries gives unitCount 2, so vehicles 1 and 2 get
                    // selected MgB fields and vehicles 3 and 4 are deselected.
                    if (unitCount > 1)
                    {
                        vb_MgB21.OverrideSelectedColor = vb_MgB22.OverrideSelectedColor = MgColor;
                        vb_MgB21.Selected = vb_MgB22.Selected = true;
                    }
                    else
                    {
                        vb_MgB21.OverrideSelectedColor = vb_MgB22.OverrideSelectedColor = Color.Empty;
                        vb_MgB21.Selected = vb_MgB22.Selected = false;
                    }
                    // The vehicle 3 and 4 checks mirror the vehicle 2 check, with thresholds 2 and
                    // 3.
                    if (unitCount > 2)
                    {
                        vb_MgB31.OverrideSelectedColor = vb_MgB32.OverrideSelectedColor = MgColor;
                        vb_MgB31.Selected = vb_MgB32.Selected = true;
                    }
                    else
                    {
                        vb_MgB31.OverrideSelectedColor = vb_MgB32.OverrideSelectedColor = MgColor;
                        vb_MgB31.Selected = vb_MgB32.Selected = false;
                    }
                    if (unitCount > 3)
                    {
                        vb_MgB41.OverrideSelectedColor = vb_MgB42.OverrideSelectedColor = MgColor;
                        vb_MgB41.Selected = vb_MgB42.Selected = true;
                    }
                    else
                    {
                        vb_MgB41.OverrideSelectedColor = vb_MgB42.OverrideSelectedColor = MgColor;
                        vb_MgB41.Selected = vb_MgB42.Selected = false;
                    }
                    break;
            }
            });
        }

        /// <summary>
        /// Handles TCP broadcasts by ID. IDs other than "2", "3" and "41" fall through and change
        /// nothing.
        /// </summary>
        private void BroadcastReceived(GALRAVIO.MVB.MVBPackage package)
        {
            switch (package.ID)
            {
                // Pressure is taken from the shared localstate, not from the package, so this case
                // refreshes the display from state held there.
                case "2":
                    {
                        // Bus events may arrive off the UI thread, so control changes are
                        // marshalled through ExecuteThreadSafe.
                        this.ExecuteThreadSafe(delegate
                        {
                            // The gauge's zero indicator is lit while brake pipe pressure exceeds
                            // 0.1; the redraw of the frame follows so the bar tracks the new
                            // value.
                            vb_Hl_Gr0.Selected = localstate.HL_Druck > 0.1f;
                        });
                        // Only the frame is invalidated, since the bar is drawn in its Paint
                        // handler.
                        this.vbFrame.Invalidate();
                        break;
                    }
                case "3":
                    {
                        // Cylinder pressure arrives as a string and is parsed with the current
                        // culture; a value that does not parse throws and ends in the message box
                        // above.
                        float CDruck = Convert.ToSingle((string)package.Data);
                        // The threshold is strict: a parsed value of exactly 0.1 clears the
                        // fields, while 0.2 lights them.
                        if (CDruck > 0.1f)
                            this.ExecuteThreadSafe(delegate
                            {
                                // One pressure value drives all sixteen cylinder fields; colors
                                // are set for every vehicle but only fields of present vehicles,
                                // per unitCount, are selected.
                                vb_C11.OverrideSelectedColor = vb_C12.OverrideSelectedColor = vb_C13.OverrideSelectedColor = vb_C14.OverrideSelectedColor = vb_C21.OverrideSelectedColor = vb_C22.OverrideSelectedColor = vb_C23.OverrideSelectedColor = vb_C24.OverrideSelectedColor = vb_C31.OverrideSelectedColor = vb_C32.OverrideSelectedColor = vb_C33.OverrideSelectedColor = vb_C34.OverrideSelectedColor = vb_C41.OverrideSelectedColor = vb_C42.OverrideSelectedColor = vb_C43.OverrideSelectedColor = vb_C44.OverrideSelectedColor = ET42x_SharedData.GALRAVIO_BLUE_COLOR;
                                // Fields of vehicles beyond unitCount are not set false here, so
                                // they keep whatever Selected state they had before.
                                vb_C11.Selected = vb_C12.Selected = vb_C13.Selected = vb_C14.Selected = true;
                                if (unitCount > 1) { vb_C21.Selected = vb_C22.Selected = vb_C23.Selected = vb_C24.Selected = true; }
                                if (unitCount > 2) { vb_C31.Selected = vb_C32.Selected = vb_C33.Selected = vb_C34.Selected = true; }
                                if (unitCount > 3) { vb_C41.Selected = vb_C42.Selected = vb_C43.Selected = vb_C44.Selected = true; }
                            });
                        else
                            this.ExecuteThreadSafe(delegate
                            {
                                // Below the threshold, all sixteen fields are cleared regardless
                                // of unitCount.
                                vb_C11.Selected = vb_C12.Selected = vb_C13.Selected = vb_C14.Selected = vb_C21.Selected = vb_C22.Selected = vb_C23.Selected = vb_C24.Selected = vb_C31.Selected = vb_C32.Selected = vb_C33.Selected = vb_C34.Selected = vb_C41.Selected = vb_C42.Selected = vb_C43.Selected = vb_C44.Selected = false;
                                vb_C11.OverrideSelectedColor = vb_C12.OverrideSelectedColor = vb_C13.OverrideSelectedColor = vb_C14.OverrideSelectedColor = vb_C21.OverrideSelectedColor = vb_C22.OverrideSelectedColor = vb_C23.OverrideSelectedColor = vb_C24.OverrideSelectedColor = vb_C31.OverrideSelectedColor = vb_C32.OverrideSelectedColor = vb_C33.OverrideSelectedColor = vb_C34.OverrideSelectedColor = vb_C41.OverrideSelectedColor = vb_C42.OverrideSelectedColor = vb_C43.OverrideSelectedColor = vb_C44.OverrideSelectedColor = Color.Empty;
                            });
                        break;
                    }
                case "41":
                    {
                        // Convert.ToBoolean accepts "True" or "False" in any letter case; other
                        // text throws.
                        bool isMg = Convert.ToBoolean((string)package.Data);
                        // The fields are lit when the received flag is false and cleared when it
                        // is true.
                        if (!isMg)
                        {
                            this.ExecuteThreadSafe(delegate
                            {
                                vb_Mg11.OverrideSelectedColor = vb_Mg12.OverrideSelectedColor = MgColor;
                                vb_Mg21.OverrideSelectedColor = vb_Mg22.OverrideSelectedColor = MgColor;
                                vb_Mg31.OverrideSelectedColor = vb_Mg32.OverrideSelectedColor = MgColor;
                                vb_Mg41.OverrideSelectedColor = vb_Mg42.OverrideSelectedColor = MgColor;
                                vb_Mg11.Selected = vb_Mg12.Selected = true;
                                // As with the cylinder fields, vehicles beyond unitCount keep
                                // their previous Selected state in this branch.
                                if (unitCount > 1) { vb_Mg21.Selected = vb_Mg22.Selected = true; }
                                if (unitCount > 2) { vb_Mg31.Selected = vb_Mg32.Selected = true; }
                                if (unitCount > 3) { vb_Mg41.Selected = vb_Mg42.Selected = true; }
                            });
                        }
                        else
                            this.ExecuteThreadSafe(delegate
                            {
                                // Clearing resets Selected and color on all eight Mg fields
                                // regardless of unitCount.
                                vb_Mg11.Selected = vb_Mg12.Selected = vb_Mg21.Selected = vb_Mg22.Selected = vb_Mg31.Selected = vb_Mg32.Selected = vb_Mg41.Selected = vb_Mg42.Selected = false;
                                vb_Mg11.OverrideSelectedColor = vb_Mg12.OverrideSelectedColor = vb_Mg21.OverrideSelectedColor = vb_Mg22.OverrideSelectedColor = vb_Mg31.OverrideSelectedColor = vb_Mg32.OverrideSelectedColor = vb_Mg41.OverrideSelectedColor = vb_Mg42.OverrideSelectedColor = Color.Empty;
                            });
                        break;
                    }
            }
        }
        /// <summary>
        /// Reached by broadcasts whose source is neither tcp nor zsg.
        /// </summary>
        private void OtherMessageReceived(GALRAVIO.MVB.MVBPackage package)
        {

        }

        /// <summary>
        /// Maps each front-panel key to a screen switch or a forwarded event. A key not listed in
        /// any case leaves the switch with no effect.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B0:
                    // Screen changes are requested by name, built from the target module's full
                    // type name after a fixed prefix.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(VT612_Grundbild).ToString(), true);
                    break;
                case ButtonType.B5:
                    // B5 opens VT612_Bremsberechnung, using the same name scheme.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(VT612_Bremsberechnung).ToString(), true);
                    break;
                case ButtonType.C:
                    FireReturnToLastControl();
                    break;
                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true);
                    break;
                case ButtonType.V_EQ_0:
                    // Both speed buttons open the same fault help screen and differ only in the
                    // last argument, false for standstill and true for moving.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, false);
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, true);
                    break;
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    // Inverse and Brightness are not handled here; they are passed on unchanged as
                    // button events.
                    FireFireButtonEvent(type);
                    break;
                case ButtonType.B1:
                case ButtonType.B2:
                case ButtonType.B3:
                case ButtonType.B4:
                case ButtonType.B6:
                case ButtonType.B7:
                case ButtonType.B8:
                case ButtonType.B9:
                case ButtonType.Up:
                case ButtonType.Down:
                case ButtonType.Left:
                case ButtonType.Right:
                case ButtonType.E:
                case ButtonType.Dot:
                case ButtonType.SW:
                case ButtonType.I:
                    // Listed explicitly so these keys are known to do nothing on this screen.
                    break;
            }
        }

        /// <summary>
        /// Only the first string of each tuple is filled; the second and third stay empty for all
        /// ten keys.
        /// </summary>
        public override List<Tuple<String, String, String>> GetSoftkeyText()
        {
            // Ten softkey labels in button order; empty entries leave that key unlabelled.
            return new List<Tuple<String, String, String>>(10) { 
                    new Tuple<String, String, String>("V", "", ""),
                    new Tuple<String, String, String>("A", "", ""),
                    new Tuple<String, String, String>("Kanal", "", ""),
                    new Tuple<String, String, String>("ABP", "", ""),
                    new Tuple<String, String, String>("BRH", "", ""),
                    new Tuple<String, String, String>("", "", ""),
                    new Tuple<String, String, String>("", "", ""),
                    new Tuple<String, String, String>("", "", ""),
                    new Tuple<String, String, String>("", "", ""),
                    new Tuple<String, String, String>("G", "", "")
                 };
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only when disposing is true. The bus handler is
            // detached in the parameterless Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Vom Designer generierter Code

		/// <summary>
		/// Builds every ValueBevel, places and styles it, and adds it to Controls between
		/// SuspendLayout and ResumeLayout. vBHeader1 and vBHeader2 are not created here; they only
		/// get their text. Each SetChildIndex(…, 0) moves a control to the front of the z-order, so
		/// later calls stack above earlier ones. vbFrame, moved first, ends up behind the field
		/// grid it encloses, and the two headers, moved last, end up frontmost.
		/// </summary>
		private void InitializeComponent() {
			this.vbFrame = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_KanalV = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Kanal = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Hl_Gr0 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_C12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_C13 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_C14 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_C11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_C21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_C24 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_C23 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_C22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_C31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_C34 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_C33 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_C32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_C41 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_C44 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_C43 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_C42 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Fsp11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Fsp12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Fsp21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Fsp22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Fsp31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Fsp32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Fsp41 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Fsp42 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Mg42 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Mg41 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Mg32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Mg31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Mg22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Mg21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Mg12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Mg11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_H42 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_H41 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_H32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_H31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_H22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_H21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_H12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_H11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Not42 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Not41 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Not32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Not31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Not22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Not21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Not12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_Not11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_MgB42 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_MgB41 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_MgB32 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_MgB31 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_MgB22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_MgB21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_MgB12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vb_MgB11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.valueBevel61 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.valueBevel62 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.valueBevel63 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.valueBevel64 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.valueBevel65 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.valueBevel66 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vbFzg1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vbFzg2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vbFzg3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vbFzg4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.SuspendLayout();
			// 
			// vBHeader1
			// 
			this.vBHeader1.Value = "Brems-";
			// 
			// vBHeader2
			// 
			this.vBHeader2.Value = "zustand";
			// 
			// vbFrame
			// 
			this.vbFrame.Blinking = false;
			this.vbFrame.BlinkingInterval = 500;
			this.vbFrame.DimControl = true;
			this.vbFrame.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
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
			this.vbFrame.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_KanalV
			// 
			this.vb_KanalV.Blinking = false;
			this.vb_KanalV.BlinkingInterval = 500;
			this.vb_KanalV.DimControl = true;
			this.vb_KanalV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_KanalV.Image = null;
			this.vb_KanalV.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_KanalV.LineBreakStep = 10;
			this.vb_KanalV.Location = new System.Drawing.Point(233, 22);
			this.vb_KanalV.Name = "vb_KanalV";
			this.vb_KanalV.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_KanalV.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_KanalV.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_KanalV.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_KanalV.Selected = false;
			this.vb_KanalV.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_KanalV.Size = new System.Drawing.Size(25, 30);
			this.vb_KanalV.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_KanalV.TabIndex = 80;
			this.vb_KanalV.Text = "valueBevel1";
			this.vb_KanalV.Value = "1";
			this.vb_KanalV.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Kanal
			// 
			this.vb_Kanal.Blinking = false;
			this.vb_Kanal.BlinkingInterval = 500;
			this.vb_Kanal.DimControl = true;
			this.vb_Kanal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Kanal.Image = null;
			this.vb_Kanal.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Kanal.LineBreakStep = 10;
			this.vb_Kanal.Location = new System.Drawing.Point(178, 22);
			this.vb_Kanal.Name = "vb_Kanal";
			this.vb_Kanal.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Kanal.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Kanal.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Kanal.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Kanal.Selected = false;
			this.vb_Kanal.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Kanal.Size = new System.Drawing.Size(55, 30);
			this.vb_Kanal.Style = WinFormsControls.BevelStyle.Flat;
			this.vb_Kanal.TabIndex = 81;
			this.vb_Kanal.Text = "valueBevel2";
			this.vb_Kanal.Value = "Kanal:";
			this.vb_Kanal.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Hl_Gr0
			// 
			this.vb_Hl_Gr0.Blinking = false;
			this.vb_Hl_Gr0.BlinkingInterval = 500;
			this.vb_Hl_Gr0.DimControl = true;
			this.vb_Hl_Gr0.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Hl_Gr0.Image = null;
			this.vb_Hl_Gr0.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Hl_Gr0.LineBreakStep = 10;
			this.vb_Hl_Gr0.Location = new System.Drawing.Point(45, 292);
			this.vb_Hl_Gr0.Name = "vb_Hl_Gr0";
			this.vb_Hl_Gr0.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Hl_Gr0.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Hl_Gr0.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Hl_Gr0.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Hl_Gr0.Selected = false;
			this.vb_Hl_Gr0.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Hl_Gr0.Size = new System.Drawing.Size(40, 15);
			this.vb_Hl_Gr0.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Hl_Gr0.TabIndex = 83;
			this.vb_Hl_Gr0.Text = "valueBevel4";
			this.vb_Hl_Gr0.Value = "";
			this.vb_Hl_Gr0.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_C12
			// 
			this.vb_C12.Blinking = false;
			this.vb_C12.BlinkingInterval = 500;
			this.vb_C12.DimControl = true;
			this.vb_C12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_C12.Image = null;
			this.vb_C12.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_C12.LineBreakStep = 10;
			this.vb_C12.Location = new System.Drawing.Point(119, 201);
			this.vb_C12.Name = "vb_C12";
			this.vb_C12.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_C12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_C12.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_C12.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_C12.Selected = false;
			this.vb_C12.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_C12.Size = new System.Drawing.Size(15, 40);
			this.vb_C12.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_C12.TabIndex = 84;
			this.vb_C12.Text = "valueBevel5";
			this.vb_C12.Value = "";
			this.vb_C12.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_C13
			// 
			this.vb_C13.Blinking = false;
			this.vb_C13.BlinkingInterval = 500;
			this.vb_C13.DimControl = true;
			this.vb_C13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_C13.Image = null;
			this.vb_C13.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_C13.LineBreakStep = 10;
			this.vb_C13.Location = new System.Drawing.Point(135, 201);
			this.vb_C13.Name = "vb_C13";
			this.vb_C13.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_C13.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_C13.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_C13.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_C13.Selected = false;
			this.vb_C13.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_C13.Size = new System.Drawing.Size(15, 40);
			this.vb_C13.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_C13.TabIndex = 85;
			this.vb_C13.Text = "valueBevel6";
			this.vb_C13.Value = "";
			this.vb_C13.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_C14
			// 
			this.vb_C14.Blinking = false;
			this.vb_C14.BlinkingInterval = 500;
			this.vb_C14.DimControl = true;
			this.vb_C14.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_C14.Image = null;
			this.vb_C14.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_C14.LineBreakStep = 10;
			this.vb_C14.Location = new System.Drawing.Point(151, 201);
			this.vb_C14.Name = "vb_C14";
			this.vb_C14.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_C14.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_C14.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_C14.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_C14.Selected = false;
			this.vb_C14.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_C14.Size = new System.Drawing.Size(15, 40);
			this.vb_C14.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_C14.TabIndex = 86;
			this.vb_C14.Text = "valueBevel7";
			this.vb_C14.Value = "";
			this.vb_C14.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_C11
			// 
			this.vb_C11.Blinking = false;
			this.vb_C11.BlinkingInterval = 500;
			this.vb_C11.DimControl = true;
			this.vb_C11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_C11.Image = null;
			this.vb_C11.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_C11.LineBreakStep = 10;
			this.vb_C11.Location = new System.Drawing.Point(103, 201);
			this.vb_C11.Name = "vb_C11";
			this.vb_C11.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_C11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_C11.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_C11.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_C11.Selected = false;
			this.vb_C11.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_C11.Size = new System.Drawing.Size(15, 40);
			this.vb_C11.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_C11.TabIndex = 87;
			this.vb_C11.Text = "valueBevel8";
			this.vb_C11.Value = "";
			this.vb_C11.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_C21
			// 
			this.vb_C21.Blinking = false;
			this.vb_C21.BlinkingInterval = 500;
			this.vb_C21.DimControl = true;
			this.vb_C21.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_C21.Image = null;
			this.vb_C21.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_C21.LineBreakStep = 10;
			this.vb_C21.Location = new System.Drawing.Point(177, 201);
			this.vb_C21.Name = "vb_C21";
			this.vb_C21.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_C21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_C21.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_C21.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_C21.Selected = false;
			this.vb_C21.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_C21.Size = new System.Drawing.Size(15, 40);
			this.vb_C21.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_C21.TabIndex = 91;
			this.vb_C21.Text = "valueBevel9";
			this.vb_C21.Value = "";
			this.vb_C21.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_C24
			// 
			this.vb_C24.Blinking = false;
			this.vb_C24.BlinkingInterval = 500;
			this.vb_C24.DimControl = true;
			this.vb_C24.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_C24.Image = null;
			this.vb_C24.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_C24.LineBreakStep = 10;
			this.vb_C24.Location = new System.Drawing.Point(225, 201);
			this.vb_C24.Name = "vb_C24";
			this.vb_C24.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_C24.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_C24.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_C24.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_C24.Selected = false;
			this.vb_C24.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_C24.Size = new System.Drawing.Size(15, 40);
			this.vb_C24.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_C24.TabIndex = 90;
			this.vb_C24.Text = "valueBevel10";
			this.vb_C24.Value = "";
			this.vb_C24.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_C23
			// 
			this.vb_C23.Blinking = false;
			this.vb_C23.BlinkingInterval = 500;
			this.vb_C23.DimControl = true;
			this.vb_C23.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_C23.Image = null;
			this.vb_C23.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_C23.LineBreakStep = 10;
			this.vb_C23.Location = new System.Drawing.Point(209, 201);
			this.vb_C23.Name = "vb_C23";
			this.vb_C23.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_C23.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_C23.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_C23.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_C23.Selected = false;
			this.vb_C23.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_C23.Size = new System.Drawing.Size(15, 40);
			this.vb_C23.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_C23.TabIndex = 89;
			this.vb_C23.Text = "valueBevel11";
			this.vb_C23.Value = "";
			this.vb_C23.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_C22
			// 
			this.vb_C22.Blinking = false;
			this.vb_C22.BlinkingInterval = 500;
			this.vb_C22.DimControl = true;
			this.vb_C22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_C22.Image = null;
			this.vb_C22.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_C22.LineBreakStep = 10;
			this.vb_C22.Location = new System.Drawing.Point(193, 201);
			this.vb_C22.Name = "vb_C22";
			this.vb_C22.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_C22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_C22.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_C22.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_C22.Selected = false;
			this.vb_C22.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_C22.Size = new System.Drawing.Size(15, 40);
			this.vb_C22.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_C22.TabIndex = 88;
			this.vb_C22.Text = "valueBevel12";
			this.vb_C22.Value = "";
			this.vb_C22.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_C31
			// 
			this.vb_C31.Blinking = false;
			this.vb_C31.BlinkingInterval = 500;
			this.vb_C31.DimControl = true;
			this.vb_C31.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_C31.Image = null;
			this.vb_C31.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_C31.LineBreakStep = 10;
			this.vb_C31.Location = new System.Drawing.Point(251, 201);
			this.vb_C31.Name = "vb_C31";
			this.vb_C31.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_C31.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_C31.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_C31.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_C31.Selected = false;
			this.vb_C31.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_C31.Size = new System.Drawing.Size(15, 40);
			this.vb_C31.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_C31.TabIndex = 95;
			this.vb_C31.Text = "valueBevel13";
			this.vb_C31.Value = "";
			this.vb_C31.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_C34
			// 
			this.vb_C34.Blinking = false;
			this.vb_C34.BlinkingInterval = 500;
			this.vb_C34.DimControl = true;
			this.vb_C34.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_C34.Image = null;
			this.vb_C34.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_C34.LineBreakStep = 10;
			this.vb_C34.Location = new System.Drawing.Point(299, 201);
			this.vb_C34.Name = "vb_C34";
			this.vb_C34.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_C34.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_C34.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_C34.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_C34.Selected = false;
			this.vb_C34.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_C34.Size = new System.Drawing.Size(15, 40);
			this.vb_C34.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_C34.TabIndex = 94;
			this.vb_C34.Text = "valueBevel14";
			this.vb_C34.Value = "";
			this.vb_C34.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_C33
			// 
			this.vb_C33.Blinking = false;
			this.vb_C33.BlinkingInterval = 500;
			this.vb_C33.DimControl = true;
			this.vb_C33.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_C33.Image = null;
			this.vb_C33.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_C33.LineBreakStep = 10;
			this.vb_C33.Location = new System.Drawing.Point(283, 201);
			this.vb_C33.Name = "vb_C33";
			this.vb_C33.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_C33.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_C33.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_C33.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_C33.Selected = false;
			this.vb_C33.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_C33.Size = new System.Drawing.Size(15, 40);
			this.vb_C33.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_C33.TabIndex = 93;
			this.vb_C33.Text = "valueBevel15";
			this.vb_C33.Value = "";
			this.vb_C33.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_C32
			// 
			this.vb_C32.Blinking = false;
			this.vb_C32.BlinkingInterval = 500;
			this.vb_C32.DimControl = true;
			this.vb_C32.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_C32.Image = null;
			this.vb_C32.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_C32.LineBreakStep = 10;
			this.vb_C32.Location = new System.Drawing.Point(267, 201);
			this.vb_C32.Name = "vb_C32";
			this.vb_C32.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_C32.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_C32.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_C32.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_C32.Selected = false;
			this.vb_C32.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_C32.Size = new System.Drawing.Size(15, 40);
			this.vb_C32.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_C32.TabIndex = 92;
			this.vb_C32.Text = "valueBevel16";
			this.vb_C32.Value = "";
			this.vb_C32.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_C41
			// 
			this.vb_C41.Blinking = false;
			this.vb_C41.BlinkingInterval = 500;
			this.vb_C41.DimControl = true;
			this.vb_C41.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_C41.Image = null;
			this.vb_C41.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_C41.LineBreakStep = 10;
			this.vb_C41.Location = new System.Drawing.Point(325, 201);
			this.vb_C41.Name = "vb_C41";
			this.vb_C41.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_C41.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_C41.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_C41.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_C41.Selected = false;
			this.vb_C41.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_C41.Size = new System.Drawing.Size(15, 40);
			this.vb_C41.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_C41.TabIndex = 99;
			this.vb_C41.Text = "valueBevel17";
			this.vb_C41.Value = "";
			this.vb_C41.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_C44
			// 
			this.vb_C44.Blinking = false;
			this.vb_C44.BlinkingInterval = 500;
			this.vb_C44.DimControl = true;
			this.vb_C44.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_C44.Image = null;
			this.vb_C44.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_C44.LineBreakStep = 10;
			this.vb_C44.Location = new System.Drawing.Point(373, 201);
			this.vb_C44.Name = "vb_C44";
			this.vb_C44.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_C44.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_C44.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_C44.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_C44.Selected = false;
			this.vb_C44.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_C44.Size = new System.Drawing.Size(15, 40);
			this.vb_C44.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_C44.TabIndex = 98;
			this.vb_C44.Text = "valueBevel18";
			this.vb_C44.Value = "";
			this.vb_C44.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_C43
			// 
			this.vb_C43.Blinking = false;
			this.vb_C43.BlinkingInterval = 500;
			this.vb_C43.DimControl = true;
			this.vb_C43.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_C43.Image = null;
			this.vb_C43.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_C43.LineBreakStep = 10;
			this.vb_C43.Location = new System.Drawing.Point(357, 201);
			this.vb_C43.Name = "vb_C43";
			this.vb_C43.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_C43.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_C43.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_C43.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_C43.Selected = false;
			this.vb_C43.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_C43.Size = new System.Drawing.Size(15, 40);
			this.vb_C43.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_C43.TabIndex = 97;
			this.vb_C43.Text = "valueBevel19";
			this.vb_C43.Value = "";
			this.vb_C43.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_C42
			// 
			this.vb_C42.Blinking = false;
			this.vb_C42.BlinkingInterval = 500;
			this.vb_C42.DimControl = true;
			this.vb_C42.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_C42.Image = null;
			this.vb_C42.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_C42.LineBreakStep = 10;
			this.vb_C42.Location = new System.Drawing.Point(341, 201);
			this.vb_C42.Name = "vb_C42";
			this.vb_C42.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_C42.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_C42.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_C42.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_C42.Selected = false;
			this.vb_C42.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_C42.Size = new System.Drawing.Size(15, 40);
			this.vb_C42.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_C42.TabIndex = 96;
			this.vb_C42.Text = "valueBevel20";
			this.vb_C42.Value = "";
			this.vb_C42.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Fsp11
			// 
			this.vb_Fsp11.Blinking = false;
			this.vb_Fsp11.BlinkingInterval = 500;
			this.vb_Fsp11.DimControl = true;
			this.vb_Fsp11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Fsp11.Image = null;
			this.vb_Fsp11.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Fsp11.LineBreakStep = 10;
			this.vb_Fsp11.Location = new System.Drawing.Point(103, 247);
			this.vb_Fsp11.Name = "vb_Fsp11";
			this.vb_Fsp11.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Fsp11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Fsp11.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Fsp11.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Fsp11.Selected = false;
			this.vb_Fsp11.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Fsp11.Size = new System.Drawing.Size(15, 40);
			this.vb_Fsp11.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Fsp11.TabIndex = 100;
			this.vb_Fsp11.Text = "valueBevel21";
			this.vb_Fsp11.Value = "";
			this.vb_Fsp11.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Fsp12
			// 
			this.vb_Fsp12.Blinking = false;
			this.vb_Fsp12.BlinkingInterval = 500;
			this.vb_Fsp12.DimControl = true;
			this.vb_Fsp12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Fsp12.Image = null;
			this.vb_Fsp12.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Fsp12.LineBreakStep = 10;
			this.vb_Fsp12.Location = new System.Drawing.Point(151, 247);
			this.vb_Fsp12.Name = "vb_Fsp12";
			this.vb_Fsp12.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Fsp12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Fsp12.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Fsp12.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Fsp12.Selected = false;
			this.vb_Fsp12.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Fsp12.Size = new System.Drawing.Size(15, 40);
			this.vb_Fsp12.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Fsp12.TabIndex = 101;
			this.vb_Fsp12.Text = "valueBevel22";
			this.vb_Fsp12.Value = "";
			this.vb_Fsp12.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Fsp21
			// 
			this.vb_Fsp21.Blinking = false;
			this.vb_Fsp21.BlinkingInterval = 500;
			this.vb_Fsp21.DimControl = true;
			this.vb_Fsp21.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Fsp21.Image = null;
			this.vb_Fsp21.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Fsp21.LineBreakStep = 10;
			this.vb_Fsp21.Location = new System.Drawing.Point(177, 247);
			this.vb_Fsp21.Name = "vb_Fsp21";
			this.vb_Fsp21.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Fsp21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Fsp21.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Fsp21.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Fsp21.Selected = false;
			this.vb_Fsp21.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Fsp21.Size = new System.Drawing.Size(15, 40);
			this.vb_Fsp21.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Fsp21.TabIndex = 102;
			this.vb_Fsp21.Text = "valueBevel23";
			this.vb_Fsp21.Value = "";
			this.vb_Fsp21.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Fsp22
			// 
			this.vb_Fsp22.Blinking = false;
			this.vb_Fsp22.BlinkingInterval = 500;
			this.vb_Fsp22.DimControl = true;
			this.vb_Fsp22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Fsp22.Image = null;
			this.vb_Fsp22.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Fsp22.LineBreakStep = 10;
			this.vb_Fsp22.Location = new System.Drawing.Point(225, 247);
			this.vb_Fsp22.Name = "vb_Fsp22";
			this.vb_Fsp22.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Fsp22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Fsp22.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Fsp22.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Fsp22.Selected = false;
			this.vb_Fsp22.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Fsp22.Size = new System.Drawing.Size(15, 40);
			this.vb_Fsp22.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Fsp22.TabIndex = 103;
			this.vb_Fsp22.Text = "valueBevel24";
			this.vb_Fsp22.Value = "";
			this.vb_Fsp22.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Fsp31
			// 
			this.vb_Fsp31.Blinking = false;
			this.vb_Fsp31.BlinkingInterval = 500;
			this.vb_Fsp31.DimControl = true;
			this.vb_Fsp31.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Fsp31.Image = null;
			this.vb_Fsp31.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Fsp31.LineBreakStep = 10;
			this.vb_Fsp31.Location = new System.Drawing.Point(251, 247);
			this.vb_Fsp31.Name = "vb_Fsp31";
			this.vb_Fsp31.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Fsp31.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Fsp31.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Fsp31.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Fsp31.Selected = false;
			this.vb_Fsp31.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Fsp31.Size = new System.Drawing.Size(15, 40);
			this.vb_Fsp31.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Fsp31.TabIndex = 104;
			this.vb_Fsp31.Text = "valueBevel25";
			this.vb_Fsp31.Value = "";
			this.vb_Fsp31.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Fsp32
			// 
			this.vb_Fsp32.Blinking = false;
			this.vb_Fsp32.BlinkingInterval = 500;
			this.vb_Fsp32.DimControl = true;
			this.vb_Fsp32.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Fsp32.Image = null;
			this.vb_Fsp32.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Fsp32.LineBreakStep = 10;
			this.vb_Fsp32.Location = new System.Drawing.Point(299, 247);
			this.vb_Fsp32.Name = "vb_Fsp32";
			this.vb_Fsp32.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Fsp32.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Fsp32.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Fsp32.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Fsp32.Selected = false;
			this.vb_Fsp32.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Fsp32.Size = new System.Drawing.Size(15, 40);
			this.vb_Fsp32.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Fsp32.TabIndex = 105;
			this.vb_Fsp32.Text = "valueBevel26";
			this.vb_Fsp32.Value = "";
			this.vb_Fsp32.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Fsp41
			// 
			this.vb_Fsp41.Blinking = false;
			this.vb_Fsp41.BlinkingInterval = 500;
			this.vb_Fsp41.DimControl = true;
			this.vb_Fsp41.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Fsp41.Image = null;
			this.vb_Fsp41.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Fsp41.LineBreakStep = 10;
			this.vb_Fsp41.Location = new System.Drawing.Point(325, 247);
			this.vb_Fsp41.Name = "vb_Fsp41";
			this.vb_Fsp41.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Fsp41.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Fsp41.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Fsp41.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Fsp41.Selected = false;
			this.vb_Fsp41.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Fsp41.Size = new System.Drawing.Size(15, 40);
			this.vb_Fsp41.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Fsp41.TabIndex = 106;
			this.vb_Fsp41.Text = "valueBevel27";
			this.vb_Fsp41.Value = "";
			this.vb_Fsp41.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Fsp42
			// 
			this.vb_Fsp42.Blinking = false;
			this.vb_Fsp42.BlinkingInterval = 500;
			this.vb_Fsp42.DimControl = true;
			this.vb_Fsp42.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Fsp42.Image = null;
			this.vb_Fsp42.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Fsp42.LineBreakStep = 10;
			this.vb_Fsp42.Location = new System.Drawing.Point(373, 247);
			this.vb_Fsp42.Name = "vb_Fsp42";
			this.vb_Fsp42.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Fsp42.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Fsp42.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Fsp42.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Fsp42.Selected = false;
			this.vb_Fsp42.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Fsp42.Size = new System.Drawing.Size(15, 40);
			this.vb_Fsp42.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Fsp42.TabIndex = 107;
			this.vb_Fsp42.Text = "valueBevel28";
			this.vb_Fsp42.Value = "";
			this.vb_Fsp42.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Mg42
			// 
			this.vb_Mg42.Blinking = false;
			this.vb_Mg42.BlinkingInterval = 500;
			this.vb_Mg42.DimControl = true;
			this.vb_Mg42.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Mg42.Image = null;
			this.vb_Mg42.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Mg42.LineBreakStep = 10;
			this.vb_Mg42.Location = new System.Drawing.Point(373, 145);
			this.vb_Mg42.Name = "vb_Mg42";
			this.vb_Mg42.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Mg42.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Mg42.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Mg42.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Mg42.Selected = false;
			this.vb_Mg42.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Mg42.Size = new System.Drawing.Size(15, 40);
			this.vb_Mg42.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Mg42.TabIndex = 115;
			this.vb_Mg42.Text = "valueBevel29";
			this.vb_Mg42.Value = "";
			this.vb_Mg42.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Mg41
			// 
			this.vb_Mg41.Blinking = false;
			this.vb_Mg41.BlinkingInterval = 500;
			this.vb_Mg41.DimControl = true;
			this.vb_Mg41.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Mg41.Image = null;
			this.vb_Mg41.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Mg41.LineBreakStep = 10;
			this.vb_Mg41.Location = new System.Drawing.Point(325, 145);
			this.vb_Mg41.Name = "vb_Mg41";
			this.vb_Mg41.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Mg41.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Mg41.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Mg41.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Mg41.Selected = false;
			this.vb_Mg41.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Mg41.Size = new System.Drawing.Size(15, 40);
			this.vb_Mg41.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Mg41.TabIndex = 114;
			this.vb_Mg41.Text = "valueBevel30";
			this.vb_Mg41.Value = "";
			this.vb_Mg41.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Mg32
			// 
			this.vb_Mg32.Blinking = false;
			this.vb_Mg32.BlinkingInterval = 500;
			this.vb_Mg32.DimControl = true;
			this.vb_Mg32.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Mg32.Image = null;
			this.vb_Mg32.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Mg32.LineBreakStep = 10;
			this.vb_Mg32.Location = new System.Drawing.Point(299, 145);
			this.vb_Mg32.Name = "vb_Mg32";
			this.vb_Mg32.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Mg32.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Mg32.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Mg32.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Mg32.Selected = false;
			this.vb_Mg32.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Mg32.Size = new System.Drawing.Size(15, 40);
			this.vb_Mg32.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Mg32.TabIndex = 113;
			this.vb_Mg32.Text = "valueBevel31";
			this.vb_Mg32.Value = "";
			this.vb_Mg32.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Mg31
			// 
			this.vb_Mg31.Blinking = false;
			this.vb_Mg31.BlinkingInterval = 500;
			this.vb_Mg31.DimControl = true;
			this.vb_Mg31.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Mg31.Image = null;
			this.vb_Mg31.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Mg31.LineBreakStep = 10;
			this.vb_Mg31.Location = new System.Drawing.Point(251, 145);
			this.vb_Mg31.Name = "vb_Mg31";
			this.vb_Mg31.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Mg31.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Mg31.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Mg31.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Mg31.Selected = false;
			this.vb_Mg31.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Mg31.Size = new System.Drawing.Size(15, 40);
			this.vb_Mg31.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Mg31.TabIndex = 112;
			this.vb_Mg31.Text = "valueBevel32";
			this.vb_Mg31.Value = "";
			this.vb_Mg31.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Mg22
			// 
			this.vb_Mg22.Blinking = false;
			this.vb_Mg22.BlinkingInterval = 500;
			this.vb_Mg22.DimControl = true;
			this.vb_Mg22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Mg22.Image = null;
			this.vb_Mg22.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Mg22.LineBreakStep = 10;
			this.vb_Mg22.Location = new System.Drawing.Point(225, 145);
			this.vb_Mg22.Name = "vb_Mg22";
			this.vb_Mg22.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Mg22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Mg22.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Mg22.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Mg22.Selected = false;
			this.vb_Mg22.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Mg22.Size = new System.Drawing.Size(15, 40);
			this.vb_Mg22.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Mg22.TabIndex = 111;
			this.vb_Mg22.Text = "valueBevel33";
			this.vb_Mg22.Value = "";
			this.vb_Mg22.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Mg21
			// 
			this.vb_Mg21.Blinking = false;
			this.vb_Mg21.BlinkingInterval = 500;
			this.vb_Mg21.DimControl = true;
			this.vb_Mg21.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Mg21.Image = null;
			this.vb_Mg21.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Mg21.LineBreakStep = 10;
			this.vb_Mg21.Location = new System.Drawing.Point(177, 145);
			this.vb_Mg21.Name = "vb_Mg21";
			this.vb_Mg21.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Mg21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Mg21.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Mg21.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Mg21.Selected = false;
			this.vb_Mg21.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Mg21.Size = new System.Drawing.Size(15, 40);
			this.vb_Mg21.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Mg21.TabIndex = 110;
			this.vb_Mg21.Text = "valueBevel34";
			this.vb_Mg21.Value = "";
			this.vb_Mg21.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Mg12
			// 
			this.vb_Mg12.Blinking = false;
			this.vb_Mg12.BlinkingInterval = 500;
			this.vb_Mg12.DimControl = true;
			this.vb_Mg12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Mg12.Image = null;
			this.vb_Mg12.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Mg12.LineBreakStep = 10;
			this.vb_Mg12.Location = new System.Drawing.Point(151, 145);
			this.vb_Mg12.Name = "vb_Mg12";
			this.vb_Mg12.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Mg12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Mg12.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Mg12.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Mg12.Selected = false;
			this.vb_Mg12.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Mg12.Size = new System.Drawing.Size(15, 40);
			this.vb_Mg12.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Mg12.TabIndex = 109;
			this.vb_Mg12.Text = "valueBevel35";
			this.vb_Mg12.Value = "";
			this.vb_Mg12.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Mg11
			// 
			this.vb_Mg11.Blinking = false;
			this.vb_Mg11.BlinkingInterval = 500;
			this.vb_Mg11.DimControl = true;
			this.vb_Mg11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Mg11.Image = null;
			this.vb_Mg11.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Mg11.LineBreakStep = 10;
			this.vb_Mg11.Location = new System.Drawing.Point(103, 145);
			this.vb_Mg11.Name = "vb_Mg11";
			this.vb_Mg11.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Mg11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Mg11.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Mg11.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Mg11.Selected = false;
			this.vb_Mg11.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Mg11.Size = new System.Drawing.Size(15, 40);
			this.vb_Mg11.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Mg11.TabIndex = 108;
			this.vb_Mg11.Text = "valueBevel36";
			this.vb_Mg11.Value = "";
			this.vb_Mg11.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_H42
			// 
			this.vb_H42.Blinking = false;
			this.vb_H42.BlinkingInterval = 500;
			this.vb_H42.DimControl = true;
			this.vb_H42.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_H42.Image = null;
			this.vb_H42.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_H42.LineBreakStep = 10;
			this.vb_H42.Location = new System.Drawing.Point(357, 99);
			this.vb_H42.Name = "vb_H42";
			this.vb_H42.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_H42.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_H42.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_H42.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_H42.Selected = false;
			this.vb_H42.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_H42.Size = new System.Drawing.Size(15, 40);
			this.vb_H42.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_H42.TabIndex = 123;
			this.vb_H42.Text = "valueBevel37";
			this.vb_H42.Value = "";
			this.vb_H42.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_H41
			// 
			this.vb_H41.Blinking = false;
			this.vb_H41.BlinkingInterval = 500;
			this.vb_H41.DimControl = true;
			this.vb_H41.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_H41.Image = null;
			this.vb_H41.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_H41.LineBreakStep = 10;
			this.vb_H41.Location = new System.Drawing.Point(341, 99);
			this.vb_H41.Name = "vb_H41";
			this.vb_H41.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_H41.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_H41.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_H41.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_H41.Selected = false;
			this.vb_H41.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_H41.Size = new System.Drawing.Size(15, 40);
			this.vb_H41.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_H41.TabIndex = 122;
			this.vb_H41.Text = "valueBevel38";
			this.vb_H41.Value = "";
			this.vb_H41.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_H32
			// 
			this.vb_H32.Blinking = false;
			this.vb_H32.BlinkingInterval = 500;
			this.vb_H32.DimControl = true;
			this.vb_H32.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_H32.Image = null;
			this.vb_H32.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_H32.LineBreakStep = 10;
			this.vb_H32.Location = new System.Drawing.Point(283, 99);
			this.vb_H32.Name = "vb_H32";
			this.vb_H32.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_H32.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_H32.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_H32.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_H32.Selected = false;
			this.vb_H32.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_H32.Size = new System.Drawing.Size(15, 40);
			this.vb_H32.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_H32.TabIndex = 121;
			this.vb_H32.Text = "valueBevel39";
			this.vb_H32.Value = "";
			this.vb_H32.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_H31
			// 
			this.vb_H31.Blinking = false;
			this.vb_H31.BlinkingInterval = 500;
			this.vb_H31.DimControl = true;
			this.vb_H31.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_H31.Image = null;
			this.vb_H31.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_H31.LineBreakStep = 10;
			this.vb_H31.Location = new System.Drawing.Point(267, 99);
			this.vb_H31.Name = "vb_H31";
			this.vb_H31.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_H31.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_H31.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_H31.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_H31.Selected = false;
			this.vb_H31.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_H31.Size = new System.Drawing.Size(15, 40);
			this.vb_H31.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_H31.TabIndex = 120;
			this.vb_H31.Text = "valueBevel40";
			this.vb_H31.Value = "";
			this.vb_H31.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_H22
			// 
			this.vb_H22.Blinking = false;
			this.vb_H22.BlinkingInterval = 500;
			this.vb_H22.DimControl = true;
			this.vb_H22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_H22.Image = null;
			this.vb_H22.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_H22.LineBreakStep = 10;
			this.vb_H22.Location = new System.Drawing.Point(209, 99);
			this.vb_H22.Name = "vb_H22";
			this.vb_H22.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_H22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_H22.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_H22.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_H22.Selected = false;
			this.vb_H22.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_H22.Size = new System.Drawing.Size(15, 40);
			this.vb_H22.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_H22.TabIndex = 119;
			this.vb_H22.Text = "valueBevel41";
			this.vb_H22.Value = "";
			this.vb_H22.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_H21
			// 
			this.vb_H21.Blinking = false;
			this.vb_H21.BlinkingInterval = 500;
			this.vb_H21.DimControl = true;
			this.vb_H21.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_H21.Image = null;
			this.vb_H21.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_H21.LineBreakStep = 10;
			this.vb_H21.Location = new System.Drawing.Point(193, 99);
			this.vb_H21.Name = "vb_H21";
			this.vb_H21.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_H21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_H21.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_H21.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_H21.Selected = false;
			this.vb_H21.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_H21.Size = new System.Drawing.Size(15, 40);
			this.vb_H21.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_H21.TabIndex = 118;
			this.vb_H21.Text = "valueBevel42";
			this.vb_H21.Value = "";
			this.vb_H21.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_H12
			// 
			this.vb_H12.Blinking = false;
			this.vb_H12.BlinkingInterval = 500;
			this.vb_H12.DimControl = true;
			this.vb_H12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_H12.Image = null;
			this.vb_H12.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_H12.LineBreakStep = 10;
			this.vb_H12.Location = new System.Drawing.Point(135, 99);
			this.vb_H12.Name = "vb_H12";
			this.vb_H12.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_H12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_H12.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_H12.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_H12.Selected = false;
			this.vb_H12.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_H12.Size = new System.Drawing.Size(15, 40);
			this.vb_H12.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_H12.TabIndex = 117;
			this.vb_H12.Text = "valueBevel43";
			this.vb_H12.Value = "";
			this.vb_H12.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_H11
			// 
			this.vb_H11.Blinking = false;
			this.vb_H11.BlinkingInterval = 500;
			this.vb_H11.DimControl = true;
			this.vb_H11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_H11.Image = null;
			this.vb_H11.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_H11.LineBreakStep = 10;
			this.vb_H11.Location = new System.Drawing.Point(119, 99);
			this.vb_H11.Name = "vb_H11";
			this.vb_H11.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_H11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_H11.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_H11.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_H11.Selected = false;
			this.vb_H11.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_H11.Size = new System.Drawing.Size(15, 40);
			this.vb_H11.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_H11.TabIndex = 116;
			this.vb_H11.Text = "valueBevel44";
			this.vb_H11.Value = "";
			this.vb_H11.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Not42
			// 
			this.vb_Not42.Blinking = false;
			this.vb_Not42.BlinkingInterval = 500;
			this.vb_Not42.DimControl = true;
			this.vb_Not42.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Not42.Image = null;
			this.vb_Not42.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Not42.LineBreakStep = 10;
			this.vb_Not42.Location = new System.Drawing.Point(357, 75);
			this.vb_Not42.Name = "vb_Not42";
			this.vb_Not42.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Not42.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Not42.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Not42.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Not42.Selected = false;
			this.vb_Not42.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Not42.Size = new System.Drawing.Size(31, 20);
			this.vb_Not42.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Not42.TabIndex = 131;
			this.vb_Not42.Text = "valueBevel45";
			this.vb_Not42.Value = "";
			this.vb_Not42.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Not41
			// 
			this.vb_Not41.Blinking = false;
			this.vb_Not41.BlinkingInterval = 500;
			this.vb_Not41.DimControl = true;
			this.vb_Not41.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Not41.Image = null;
			this.vb_Not41.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Not41.LineBreakStep = 10;
			this.vb_Not41.Location = new System.Drawing.Point(325, 75);
			this.vb_Not41.Name = "vb_Not41";
			this.vb_Not41.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Not41.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Not41.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Not41.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Not41.Selected = false;
			this.vb_Not41.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Not41.Size = new System.Drawing.Size(31, 20);
			this.vb_Not41.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Not41.TabIndex = 130;
			this.vb_Not41.Text = "valueBevel46";
			this.vb_Not41.Value = "";
			this.vb_Not41.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Not32
			// 
			this.vb_Not32.Blinking = false;
			this.vb_Not32.BlinkingInterval = 500;
			this.vb_Not32.DimControl = true;
			this.vb_Not32.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Not32.Image = null;
			this.vb_Not32.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Not32.LineBreakStep = 10;
			this.vb_Not32.Location = new System.Drawing.Point(283, 75);
			this.vb_Not32.Name = "vb_Not32";
			this.vb_Not32.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Not32.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Not32.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Not32.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Not32.Selected = false;
			this.vb_Not32.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Not32.Size = new System.Drawing.Size(31, 20);
			this.vb_Not32.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Not32.TabIndex = 129;
			this.vb_Not32.Text = "valueBevel47";
			this.vb_Not32.Value = "";
			this.vb_Not32.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Not31
			// 
			this.vb_Not31.Blinking = false;
			this.vb_Not31.BlinkingInterval = 500;
			this.vb_Not31.DimControl = true;
			this.vb_Not31.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Not31.Image = null;
			this.vb_Not31.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Not31.LineBreakStep = 10;
			this.vb_Not31.Location = new System.Drawing.Point(251, 75);
			this.vb_Not31.Name = "vb_Not31";
			this.vb_Not31.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Not31.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Not31.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Not31.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Not31.Selected = false;
			this.vb_Not31.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Not31.Size = new System.Drawing.Size(31, 20);
			this.vb_Not31.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Not31.TabIndex = 128;
			this.vb_Not31.Text = "valueBevel48";
			this.vb_Not31.Value = "";
			this.vb_Not31.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Not22
			// 
			this.vb_Not22.Blinking = false;
			this.vb_Not22.BlinkingInterval = 500;
			this.vb_Not22.DimControl = true;
			this.vb_Not22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Not22.Image = null;
			this.vb_Not22.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Not22.LineBreakStep = 10;
			this.vb_Not22.Location = new System.Drawing.Point(209, 75);
			this.vb_Not22.Name = "vb_Not22";
			this.vb_Not22.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Not22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Not22.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Not22.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Not22.Selected = false;
			this.vb_Not22.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Not22.Size = new System.Drawing.Size(31, 20);
			this.vb_Not22.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Not22.TabIndex = 127;
			this.vb_Not22.Text = "valueBevel49";
			this.vb_Not22.Value = "";
			this.vb_Not22.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Not21
			// 
			this.vb_Not21.Blinking = false;
			this.vb_Not21.BlinkingInterval = 500;
			this.vb_Not21.DimControl = true;
			this.vb_Not21.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Not21.Image = null;
			this.vb_Not21.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Not21.LineBreakStep = 10;
			this.vb_Not21.Location = new System.Drawing.Point(177, 75);
			this.vb_Not21.Name = "vb_Not21";
			this.vb_Not21.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Not21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Not21.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Not21.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Not21.Selected = false;
			this.vb_Not21.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Not21.Size = new System.Drawing.Size(31, 20);
			this.vb_Not21.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Not21.TabIndex = 126;
			this.vb_Not21.Text = "valueBevel50";
			this.vb_Not21.Value = "";
			this.vb_Not21.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Not12
			// 
			this.vb_Not12.Blinking = false;
			this.vb_Not12.BlinkingInterval = 500;
			this.vb_Not12.DimControl = true;
			this.vb_Not12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Not12.Image = null;
			this.vb_Not12.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Not12.LineBreakStep = 10;
			this.vb_Not12.Location = new System.Drawing.Point(135, 75);
			this.vb_Not12.Name = "vb_Not12";
			this.vb_Not12.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Not12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Not12.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Not12.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Not12.Selected = false;
			this.vb_Not12.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Not12.Size = new System.Drawing.Size(31, 20);
			this.vb_Not12.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Not12.TabIndex = 125;
			this.vb_Not12.Text = "valueBevel51";
			this.vb_Not12.Value = "";
			this.vb_Not12.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_Not11
			// 
			this.vb_Not11.Blinking = false;
			this.vb_Not11.BlinkingInterval = 500;
			this.vb_Not11.DimControl = true;
			this.vb_Not11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_Not11.Image = null;
			this.vb_Not11.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_Not11.LineBreakStep = 10;
			this.vb_Not11.Location = new System.Drawing.Point(103, 75);
			this.vb_Not11.Name = "vb_Not11";
			this.vb_Not11.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_Not11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_Not11.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_Not11.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_Not11.Selected = false;
			this.vb_Not11.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_Not11.Size = new System.Drawing.Size(31, 20);
			this.vb_Not11.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_Not11.TabIndex = 124;
			this.vb_Not11.Text = "valueBevel52";
			this.vb_Not11.Value = "";
			this.vb_Not11.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_MgB42
			// 
			this.vb_MgB42.Blinking = false;
			this.vb_MgB42.BlinkingInterval = 500;
			this.vb_MgB42.DimControl = true;
			this.vb_MgB42.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_MgB42.Image = null;
			this.vb_MgB42.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_MgB42.LineBreakStep = 10;
			this.vb_MgB42.Location = new System.Drawing.Point(373, 187);
			this.vb_MgB42.Name = "vb_MgB42";
			this.vb_MgB42.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_MgB42.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_MgB42.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_MgB42.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_MgB42.Selected = false;
			this.vb_MgB42.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_MgB42.Size = new System.Drawing.Size(15, 8);
			this.vb_MgB42.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_MgB42.TabIndex = 139;
			this.vb_MgB42.Text = "valueBevel53";
			this.vb_MgB42.Value = "";
			this.vb_MgB42.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_MgB41
			// 
			this.vb_MgB41.Blinking = false;
			this.vb_MgB41.BlinkingInterval = 500;
			this.vb_MgB41.DimControl = true;
			this.vb_MgB41.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_MgB41.Image = null;
			this.vb_MgB41.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_MgB41.LineBreakStep = 10;
			this.vb_MgB41.Location = new System.Drawing.Point(325, 187);
			this.vb_MgB41.Name = "vb_MgB41";
			this.vb_MgB41.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_MgB41.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_MgB41.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_MgB41.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_MgB41.Selected = false;
			this.vb_MgB41.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_MgB41.Size = new System.Drawing.Size(15, 8);
			this.vb_MgB41.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_MgB41.TabIndex = 138;
			this.vb_MgB41.Text = "valueBevel54";
			this.vb_MgB41.Value = "";
			this.vb_MgB41.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_MgB32
			// 
			this.vb_MgB32.Blinking = false;
			this.vb_MgB32.BlinkingInterval = 500;
			this.vb_MgB32.DimControl = true;
			this.vb_MgB32.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_MgB32.Image = null;
			this.vb_MgB32.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_MgB32.LineBreakStep = 10;
			this.vb_MgB32.Location = new System.Drawing.Point(299, 187);
			this.vb_MgB32.Name = "vb_MgB32";
			this.vb_MgB32.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_MgB32.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_MgB32.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_MgB32.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_MgB32.Selected = false;
			this.vb_MgB32.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_MgB32.Size = new System.Drawing.Size(15, 8);
			this.vb_MgB32.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_MgB32.TabIndex = 137;
			this.vb_MgB32.Text = "valueBevel55";
			this.vb_MgB32.Value = "";
			this.vb_MgB32.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_MgB31
			// 
			this.vb_MgB31.Blinking = false;
			this.vb_MgB31.BlinkingInterval = 500;
			this.vb_MgB31.DimControl = true;
			this.vb_MgB31.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_MgB31.Image = null;
			this.vb_MgB31.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_MgB31.LineBreakStep = 10;
			this.vb_MgB31.Location = new System.Drawing.Point(251, 187);
			this.vb_MgB31.Name = "vb_MgB31";
			this.vb_MgB31.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_MgB31.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_MgB31.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_MgB31.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_MgB31.Selected = false;
			this.vb_MgB31.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_MgB31.Size = new System.Drawing.Size(15, 8);
			this.vb_MgB31.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_MgB31.TabIndex = 136;
			this.vb_MgB31.Text = "valueBevel56";
			this.vb_MgB31.Value = "";
			this.vb_MgB31.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_MgB22
			// 
			this.vb_MgB22.Blinking = false;
			this.vb_MgB22.BlinkingInterval = 500;
			this.vb_MgB22.DimControl = true;
			this.vb_MgB22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_MgB22.Image = null;
			this.vb_MgB22.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_MgB22.LineBreakStep = 10;
			this.vb_MgB22.Location = new System.Drawing.Point(225, 187);
			this.vb_MgB22.Name = "vb_MgB22";
			this.vb_MgB22.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_MgB22.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_MgB22.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_MgB22.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_MgB22.Selected = false;
			this.vb_MgB22.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_MgB22.Size = new System.Drawing.Size(15, 8);
			this.vb_MgB22.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_MgB22.TabIndex = 135;
			this.vb_MgB22.Text = "valueBevel57";
			this.vb_MgB22.Value = "";
			this.vb_MgB22.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_MgB21
			// 
			this.vb_MgB21.Blinking = false;
			this.vb_MgB21.BlinkingInterval = 500;
			this.vb_MgB21.DimControl = true;
			this.vb_MgB21.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_MgB21.Image = null;
			this.vb_MgB21.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_MgB21.LineBreakStep = 10;
			this.vb_MgB21.Location = new System.Drawing.Point(177, 187);
			this.vb_MgB21.Name = "vb_MgB21";
			this.vb_MgB21.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_MgB21.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_MgB21.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_MgB21.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_MgB21.Selected = false;
			this.vb_MgB21.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_MgB21.Size = new System.Drawing.Size(15, 8);
			this.vb_MgB21.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_MgB21.TabIndex = 134;
			this.vb_MgB21.Text = "valueBevel58";
			this.vb_MgB21.Value = "";
			this.vb_MgB21.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_MgB12
			// 
			this.vb_MgB12.Blinking = false;
			this.vb_MgB12.BlinkingInterval = 500;
			this.vb_MgB12.DimControl = true;
			this.vb_MgB12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_MgB12.Image = null;
			this.vb_MgB12.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_MgB12.LineBreakStep = 10;
			this.vb_MgB12.Location = new System.Drawing.Point(151, 187);
			this.vb_MgB12.Name = "vb_MgB12";
			this.vb_MgB12.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_MgB12.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_MgB12.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_MgB12.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_MgB12.Selected = false;
			this.vb_MgB12.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_MgB12.Size = new System.Drawing.Size(15, 8);
			this.vb_MgB12.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_MgB12.TabIndex = 133;
			this.vb_MgB12.Text = "valueBevel59";
			this.vb_MgB12.Value = "";
			this.vb_MgB12.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vb_MgB11
			// 
			this.vb_MgB11.Blinking = false;
			this.vb_MgB11.BlinkingInterval = 500;
			this.vb_MgB11.DimControl = true;
			this.vb_MgB11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vb_MgB11.Image = null;
			this.vb_MgB11.ImageSize = new System.Drawing.Size(0, 0);
			this.vb_MgB11.LineBreakStep = 10;
			this.vb_MgB11.Location = new System.Drawing.Point(103, 187);
			this.vb_MgB11.Name = "vb_MgB11";
			this.vb_MgB11.OverrideLineColor = System.Drawing.Color.Empty;
			this.vb_MgB11.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vb_MgB11.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vb_MgB11.OverrideTextColor = System.Drawing.Color.Empty;
			this.vb_MgB11.Selected = false;
			this.vb_MgB11.Shape = System.Windows.Forms.Border3DSide.All;
			this.vb_MgB11.Size = new System.Drawing.Size(15, 8);
			this.vb_MgB11.Style = WinFormsControls.BevelStyle.RaisedVT61x;
			this.vb_MgB11.TabIndex = 132;
			this.vb_MgB11.Text = "valueBevel60";
			this.vb_MgB11.Value = "";
			this.vb_MgB11.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// valueBevel61
			// 
			this.valueBevel61.Blinking = false;
			this.valueBevel61.BlinkingInterval = 500;
			this.valueBevel61.DimControl = true;
			this.valueBevel61.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.valueBevel61.Image = null;
			this.valueBevel61.ImageSize = new System.Drawing.Size(0, 0);
			this.valueBevel61.LineBreakStep = 10;
			this.valueBevel61.Location = new System.Drawing.Point(392, 75);
			this.valueBevel61.Name = "valueBevel61";
			this.valueBevel61.OverrideLineColor = System.Drawing.Color.Empty;
			this.valueBevel61.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.valueBevel61.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.valueBevel61.OverrideTextColor = System.Drawing.Color.Empty;
			this.valueBevel61.Selected = false;
			this.valueBevel61.Shape = System.Windows.Forms.Border3DSide.All;
			this.valueBevel61.Size = new System.Drawing.Size(55, 20);
			this.valueBevel61.Style = WinFormsControls.BevelStyle.Flat;
			this.valueBevel61.TabIndex = 140;
			this.valueBevel61.Text = "valueBevel61";
			this.valueBevel61.Value = "Not-Br";
			this.valueBevel61.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// valueBevel62
			// 
			this.valueBevel62.Blinking = false;
			this.valueBevel62.BlinkingInterval = 500;
			this.valueBevel62.DimControl = true;
			this.valueBevel62.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.valueBevel62.Image = null;
			this.valueBevel62.ImageSize = new System.Drawing.Size(0, 0);
			this.valueBevel62.LineBreakStep = 10;
			this.valueBevel62.Location = new System.Drawing.Point(392, 99);
			this.valueBevel62.Name = "valueBevel62";
			this.valueBevel62.OverrideLineColor = System.Drawing.Color.Empty;
			this.valueBevel62.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.valueBevel62.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.valueBevel62.OverrideTextColor = System.Drawing.Color.Empty;
			this.valueBevel62.Selected = false;
			this.valueBevel62.Shape = System.Windows.Forms.Border3DSide.All;
			this.valueBevel62.Size = new System.Drawing.Size(55, 40);
			this.valueBevel62.Style = WinFormsControls.BevelStyle.Flat;
			this.valueBevel62.TabIndex = 141;
			this.valueBevel62.Text = "valueBevel62";
			this.valueBevel62.Value = "H-Br";
			this.valueBevel62.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// valueBevel63
			// 
			this.valueBevel63.Blinking = false;
			this.valueBevel63.BlinkingInterval = 500;
			this.valueBevel63.DimControl = true;
			this.valueBevel63.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.valueBevel63.Image = null;
			this.valueBevel63.ImageSize = new System.Drawing.Size(0, 0);
			this.valueBevel63.LineBreakStep = 10;
			this.valueBevel63.Location = new System.Drawing.Point(392, 145);
			this.valueBevel63.Name = "valueBevel63";
			this.valueBevel63.OverrideLineColor = System.Drawing.Color.Empty;
			this.valueBevel63.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.valueBevel63.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.valueBevel63.OverrideTextColor = System.Drawing.Color.Empty;
			this.valueBevel63.Selected = false;
			this.valueBevel63.Shape = System.Windows.Forms.Border3DSide.All;
			this.valueBevel63.Size = new System.Drawing.Size(55, 40);
			this.valueBevel63.Style = WinFormsControls.BevelStyle.Flat;
			this.valueBevel63.TabIndex = 142;
			this.valueBevel63.Text = "valueBevel63";
			this.valueBevel63.Value = "Mg-Br";
			this.valueBevel63.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// valueBevel64
			// 
			this.valueBevel64.Blinking = false;
			this.valueBevel64.BlinkingInterval = 500;
			this.valueBevel64.DimControl = true;
			this.valueBevel64.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.valueBevel64.Image = null;
			this.valueBevel64.ImageSize = new System.Drawing.Size(0, 0);
			this.valueBevel64.LineBreakStep = 10;
			this.valueBevel64.Location = new System.Drawing.Point(392, 201);
			this.valueBevel64.Name = "valueBevel64";
			this.valueBevel64.OverrideLineColor = System.Drawing.Color.Empty;
			this.valueBevel64.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.valueBevel64.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.valueBevel64.OverrideTextColor = System.Drawing.Color.Empty;
			this.valueBevel64.Selected = false;
			this.valueBevel64.Shape = System.Windows.Forms.Border3DSide.All;
			this.valueBevel64.Size = new System.Drawing.Size(55, 40);
			this.valueBevel64.Style = WinFormsControls.BevelStyle.Flat;
			this.valueBevel64.TabIndex = 143;
			this.valueBevel64.Text = "valueBevel64";
			this.valueBevel64.Value = "C-\\nDruck";
			this.valueBevel64.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// valueBevel65
			// 
			this.valueBevel65.Blinking = false;
			this.valueBevel65.BlinkingInterval = 500;
			this.valueBevel65.DimControl = true;
			this.valueBevel65.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.valueBevel65.Image = null;
			this.valueBevel65.ImageSize = new System.Drawing.Size(0, 0);
			this.valueBevel65.LineBreakStep = 10;
			this.valueBevel65.Location = new System.Drawing.Point(392, 247);
			this.valueBevel65.Name = "valueBevel65";
			this.valueBevel65.OverrideLineColor = System.Drawing.Color.Empty;
			this.valueBevel65.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.valueBevel65.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.valueBevel65.OverrideTextColor = System.Drawing.Color.Empty;
			this.valueBevel65.Selected = false;
			this.valueBevel65.Shape = System.Windows.Forms.Border3DSide.All;
			this.valueBevel65.Size = new System.Drawing.Size(55, 40);
			this.valueBevel65.Style = WinFormsControls.BevelStyle.Flat;
			this.valueBevel65.TabIndex = 144;
			this.valueBevel65.Text = "valueBevel65";
			this.valueBevel65.Value = "Fsp-\\nBr";
			this.valueBevel65.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// valueBevel66
			// 
			this.valueBevel66.Blinking = false;
			this.valueBevel66.BlinkingInterval = 500;
			this.valueBevel66.DimControl = true;
			this.valueBevel66.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.valueBevel66.Image = null;
			this.valueBevel66.ImageSize = new System.Drawing.Size(0, 0);
			this.valueBevel66.LineBreakStep = 10;
			this.valueBevel66.Location = new System.Drawing.Point(15, 313);
			this.valueBevel66.Name = "valueBevel66";
			this.valueBevel66.OverrideLineColor = System.Drawing.Color.Empty;
			this.valueBevel66.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.valueBevel66.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.valueBevel66.OverrideTextColor = System.Drawing.Color.Empty;
			this.valueBevel66.Selected = false;
			this.valueBevel66.Shape = System.Windows.Forms.Border3DSide.All;
			this.valueBevel66.Size = new System.Drawing.Size(70, 20);
			this.valueBevel66.Style = WinFormsControls.BevelStyle.Flat;
			this.valueBevel66.TabIndex = 145;
			this.valueBevel66.Text = "valueBevel66";
			this.valueBevel66.Value = "HL-Druck";
			this.valueBevel66.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vbFzg1
			// 
			this.vbFzg1.Blinking = false;
			this.vbFzg1.BlinkingInterval = 500;
			this.vbFzg1.DimControl = true;
			this.vbFzg1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vbFzg1.Image = null;
			this.vbFzg1.ImageSize = new System.Drawing.Size(0, 0);
			this.vbFzg1.LineBreakStep = 10;
			this.vbFzg1.Location = new System.Drawing.Point(103, 292);
			this.vbFzg1.Name = "vbFzg1";
			this.vbFzg1.OverrideLineColor = System.Drawing.Color.Empty;
			this.vbFzg1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vbFzg1.OverrideSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.vbFzg1.OverrideTextColor = System.Drawing.Color.Empty;
			this.vbFzg1.Selected = true;
			this.vbFzg1.Shape = System.Windows.Forms.Border3DSide.All;
			this.vbFzg1.Size = new System.Drawing.Size(63, 15);
			this.vbFzg1.Style = WinFormsControls.BevelStyle.Flat;
			this.vbFzg1.TabIndex = 146;
			this.vbFzg1.Text = "valueBevel2";
			this.vbFzg1.Value = "---/---";
			this.vbFzg1.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vbFzg2
			// 
			this.vbFzg2.Blinking = false;
			this.vbFzg2.BlinkingInterval = 500;
			this.vbFzg2.DimControl = true;
			this.vbFzg2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vbFzg2.Image = null;
			this.vbFzg2.ImageSize = new System.Drawing.Size(0, 0);
			this.vbFzg2.LineBreakStep = 10;
			this.vbFzg2.Location = new System.Drawing.Point(177, 292);
			this.vbFzg2.Name = "vbFzg2";
			this.vbFzg2.OverrideLineColor = System.Drawing.Color.Empty;
			this.vbFzg2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vbFzg2.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vbFzg2.OverrideTextColor = System.Drawing.Color.Empty;
			this.vbFzg2.Selected = false;
			this.vbFzg2.Shape = System.Windows.Forms.Border3DSide.All;
			this.vbFzg2.Size = new System.Drawing.Size(63, 15);
			this.vbFzg2.Style = WinFormsControls.BevelStyle.Flat;
			this.vbFzg2.TabIndex = 147;
			this.vbFzg2.Text = "valueBevel2";
			this.vbFzg2.Value = "---/---";
			this.vbFzg2.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vbFzg3
			// 
			this.vbFzg3.Blinking = false;
			this.vbFzg3.BlinkingInterval = 500;
			this.vbFzg3.DimControl = true;
			this.vbFzg3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vbFzg3.Image = null;
			this.vbFzg3.ImageSize = new System.Drawing.Size(0, 0);
			this.vbFzg3.LineBreakStep = 10;
			this.vbFzg3.Location = new System.Drawing.Point(251, 292);
			this.vbFzg3.Name = "vbFzg3";
			this.vbFzg3.OverrideLineColor = System.Drawing.Color.Empty;
			this.vbFzg3.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vbFzg3.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vbFzg3.OverrideTextColor = System.Drawing.Color.Empty;
			this.vbFzg3.Selected = false;
			this.vbFzg3.Shape = System.Windows.Forms.Border3DSide.All;
			this.vbFzg3.Size = new System.Drawing.Size(63, 15);
			this.vbFzg3.Style = WinFormsControls.BevelStyle.Flat;
			this.vbFzg3.TabIndex = 148;
			this.vbFzg3.Text = "valueBevel2";
			this.vbFzg3.Value = "---/---";
			this.vbFzg3.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// vbFzg4
			// 
			this.vbFzg4.Blinking = false;
			this.vbFzg4.BlinkingInterval = 500;
			this.vbFzg4.DimControl = true;
			this.vbFzg4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.vbFzg4.Image = null;
			this.vbFzg4.ImageSize = new System.Drawing.Size(0, 0);
			this.vbFzg4.LineBreakStep = 10;
			this.vbFzg4.Location = new System.Drawing.Point(325, 292);
			this.vbFzg4.Name = "vbFzg4";
			this.vbFzg4.OverrideLineColor = System.Drawing.Color.Empty;
			this.vbFzg4.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.vbFzg4.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vbFzg4.OverrideTextColor = System.Drawing.Color.Empty;
			this.vbFzg4.Selected = false;
			this.vbFzg4.Shape = System.Windows.Forms.Border3DSide.All;
			this.vbFzg4.Size = new System.Drawing.Size(63, 15);
			this.vbFzg4.Style = WinFormsControls.BevelStyle.Flat;
			this.vbFzg4.TabIndex = 149;
			this.vbFzg4.Text = "valueBevel2";
			this.vbFzg4.Value = "---/---";
			this.vbFzg4.ValueAlignment = ValueBevelTextAlignment.Center;
			// 
			// valueBevel1
			// 
			this.valueBevel1.Blinking = false;
			this.valueBevel1.BlinkingInterval = 500;
			this.valueBevel1.DimControl = true;
			this.valueBevel1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
			this.valueBevel1.Image = null;
			this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
			this.valueBevel1.LineBreakStep = 10;
			this.valueBevel1.Location = new System.Drawing.Point(466, 320);
			this.valueBevel1.Name = "valueBevel1";
			this.valueBevel1.OverrideLineColor = System.Drawing.Color.Empty;
			this.valueBevel1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
			this.valueBevel1.Selected = false;
			this.valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
			this.valueBevel1.Size = new System.Drawing.Size(148, 30);
			this.valueBevel1.Style = WinFormsControls.BevelStyle.Flat;
			this.valueBevel1.TabIndex = 150;
			this.valueBevel1.Text = "valueBevel1";
			this.valueBevel1.Value = "zustand";
			this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// valueBevel2
			// 
			this.valueBevel2.Blinking = false;
			this.valueBevel2.BlinkingInterval = 500;
			this.valueBevel2.DimControl = true;
			this.valueBevel2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
			this.valueBevel2.Image = null;
			this.valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
			this.valueBevel2.LineBreakStep = 10;
			this.valueBevel2.Location = new System.Drawing.Point(466, 291);
			this.valueBevel2.Name = "valueBevel2";
			this.valueBevel2.OverrideLineColor = System.Drawing.Color.Empty;
			this.valueBevel2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
			this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
			this.valueBevel2.Selected = false;
			this.valueBevel2.Shape = System.Windows.Forms.Border3DSide.All;
			this.valueBevel2.Size = new System.Drawing.Size(148, 30);
			this.valueBevel2.Style = WinFormsControls.BevelStyle.Flat;
			this.valueBevel2.TabIndex = 151;
			this.valueBevel2.Text = "valueBevel2";
			this.valueBevel2.Value = "Brems-";
			this.valueBevel2.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// VT612_Bremszustand
			// 
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.Controls.Add(this.valueBevel2);
			this.Controls.Add(this.valueBevel1);
			this.Controls.Add(this.vbFzg4);
			this.Controls.Add(this.vbFzg3);
			this.Controls.Add(this.vbFzg2);
			this.Controls.Add(this.vbFzg1);
			this.Controls.Add(this.valueBevel66);
			this.Controls.Add(this.valueBevel65);
			this.Controls.Add(this.valueBevel64);
			this.Controls.Add(this.valueBevel63);
			this.Controls.Add(this.valueBevel62);
			this.Controls.Add(this.valueBevel61);
			this.Controls.Add(this.vb_MgB42);
			this.Controls.Add(this.vb_MgB41);
			this.Controls.Add(this.vb_MgB32);
			this.Controls.Add(this.vb_MgB31);
			this.Controls.Add(this.vb_MgB22);
			this.Controls.Add(this.vb_MgB21);
			this.Controls.Add(this.vb_MgB12);
			this.Controls.Add(this.vb_MgB11);
			this.Controls.Add(this.vb_Not42);
			this.Controls.Add(this.vb_Not41);
			this.Controls.Add(this.vb_Not32);
			this.Controls.Add(this.vb_Not31);
			this.Controls.Add(this.vb_Not22);
			this.Controls.Add(this.vb_Not21);
			this.Controls.Add(this.vb_Not12);
			this.Controls.Add(this.vb_Not11);
			this.Controls.Add(this.vb_H42);
			this.Controls.Add(this.vb_H41);
			this.Controls.Add(this.vb_H32);
			this.Controls.Add(this.vb_H31);
			this.Controls.Add(this.vb_H22);
			this.Controls.Add(this.vb_H21);
			this.Controls.Add(this.vb_H12);
			this.Controls.Add(this.vb_H11);
			this.Controls.Add(this.vb_Mg42);
			this.Controls.Add(this.vb_Mg41);
			this.Controls.Add(this.vb_Mg32);
			this.Controls.Add(this.vb_Mg31);
			this.Controls.Add(this.vb_Mg22);
			this.Controls.Add(this.vb_Mg21);
			this.Controls.Add(this.vb_Mg12);
			this.Controls.Add(this.vb_Mg11);
			this.Controls.Add(this.vb_Fsp42);
			this.Controls.Add(this.vb_Fsp41);
			this.Controls.Add(this.vb_Fsp32);
			this.Controls.Add(this.vb_Fsp31);
			this.Controls.Add(this.vb_Fsp22);
			this.Controls.Add(this.vb_Fsp21);
			this.Controls.Add(this.vb_Fsp12);
			this.Controls.Add(this.vb_Fsp11);
			this.Controls.Add(this.vb_C41);
			this.Controls.Add(this.vb_C44);
			this.Controls.Add(this.vb_C43);
			this.Controls.Add(this.vb_C42);
			this.Controls.Add(this.vb_C31);
			this.Controls.Add(this.vb_C34);
			this.Controls.Add(this.vb_C33);
			this.Controls.Add(this.vb_C32);
			this.Controls.Add(this.vb_C21);
			this.Controls.Add(this.vb_C24);
			this.Controls.Add(this.vb_C23);
			this.Controls.Add(this.vb_C22);
			this.Controls.Add(this.vb_C11);
			this.Controls.Add(this.vb_C14);
			this.Controls.Add(this.vb_C13);
			this.Controls.Add(this.vb_C12);
			this.Controls.Add(this.vb_Hl_Gr0);
			this.Controls.Add(this.vb_KanalV);
			this.Controls.Add(this.vb_Kanal);
			this.Controls.Add(this.vbFrame);
			this.Name = "VT612_Bremszustand";
			this.Controls.SetChildIndex(this.vbFrame, 0);
			this.Controls.SetChildIndex(this.vb_Kanal, 0);
			this.Controls.SetChildIndex(this.vb_KanalV, 0);
			this.Controls.SetChildIndex(this.vb_Hl_Gr0, 0);
			this.Controls.SetChildIndex(this.vb_C12, 0);
			this.Controls.SetChildIndex(this.vb_C13, 0);
			this.Controls.SetChildIndex(this.vb_C14, 0);
			this.Controls.SetChildIndex(this.vb_C11, 0);
			this.Controls.SetChildIndex(this.vb_C22, 0);
			this.Controls.SetChildIndex(this.vb_C23, 0);
			this.Controls.SetChildIndex(this.vb_C24, 0);
			this.Controls.SetChildIndex(this.vb_C21, 0);
			this.Controls.SetChildIndex(this.vb_C32, 0);
			this.Controls.SetChildIndex(this.vb_C33, 0);
			this.Controls.SetChildIndex(this.vb_C34, 0);
			this.Controls.SetChildIndex(this.vb_C31, 0);
			this.Controls.SetChildIndex(this.vb_C42, 0);
			this.Controls.SetChildIndex(this.vb_C43, 0);
			this.Controls.SetChildIndex(this.vb_C44, 0);
			this.Controls.SetChildIndex(this.vb_C41, 0);
			this.Controls.SetChildIndex(this.vb_Fsp11, 0);
			this.Controls.SetChildIndex(this.vb_Fsp12, 0);
			this.Controls.SetChildIndex(this.vb_Fsp21, 0);
			this.Controls.SetChildIndex(this.vb_Fsp22, 0);
			this.Controls.SetChildIndex(this.vb_Fsp31, 0);
			this.Controls.SetChildIndex(this.vb_Fsp32, 0);
			this.Controls.SetChildIndex(this.vb_Fsp41, 0);
			this.Controls.SetChildIndex(this.vb_Fsp42, 0);
			this.Controls.SetChildIndex(this.vb_Mg11, 0);
			this.Controls.SetChildIndex(this.vb_Mg12, 0);
			this.Controls.SetChildIndex(this.vb_Mg21, 0);
			this.Controls.SetChildIndex(this.vb_Mg22, 0);
			this.Controls.SetChildIndex(this.vb_Mg31, 0);
			this.Controls.SetChildIndex(this.vb_Mg32, 0);
			this.Controls.SetChildIndex(this.vb_Mg41, 0);
			this.Controls.SetChildIndex(this.vb_Mg42, 0);
			this.Controls.SetChildIndex(this.vb_H11, 0);
			this.Controls.SetChildIndex(this.vb_H12, 0);
			this.Controls.SetChildIndex(this.vb_H21, 0);
			this.Controls.SetChildIndex(this.vb_H22, 0);
			this.Controls.SetChildIndex(this.vb_H31, 0);
			this.Controls.SetChildIndex(this.vb_H32, 0);
			this.Controls.SetChildIndex(this.vb_H41, 0);
			this.Controls.SetChildIndex(this.vb_H42, 0);
			this.Controls.SetChildIndex(this.vb_Not11, 0);
			this.Controls.SetChildIndex(this.vb_Not12, 0);
			this.Controls.SetChildIndex(this.vb_Not21, 0);
			this.Controls.SetChildIndex(this.vb_Not22, 0);
			this.Controls.SetChildIndex(this.vb_Not31, 0);
			this.Controls.SetChildIndex(this.vb_Not32, 0);
			this.Controls.SetChildIndex(this.vb_Not41, 0);
			this.Controls.SetChildIndex(this.vb_Not42, 0);
			this.Controls.SetChildIndex(this.vb_MgB11, 0);
			this.Controls.SetChildIndex(this.vb_MgB12, 0);
			this.Controls.SetChildIndex(this.vb_MgB21, 0);
			this.Controls.SetChildIndex(this.vb_MgB22, 0);
			this.Controls.SetChildIndex(this.vb_MgB31, 0);
			this.Controls.SetChildIndex(this.vb_MgB32, 0);
			this.Controls.SetChildIndex(this.vb_MgB41, 0);
			this.Controls.SetChildIndex(this.vb_MgB42, 0);
			this.Controls.SetChildIndex(this.valueBevel61, 0);
			this.Controls.SetChildIndex(this.valueBevel62, 0);
			this.Controls.SetChildIndex(this.valueBevel63, 0);
			this.Controls.SetChildIndex(this.valueBevel64, 0);
			this.Controls.SetChildIndex(this.valueBevel65, 0);
			this.Controls.SetChildIndex(this.valueBevel66, 0);
			this.Controls.SetChildIndex(this.vbFzg1, 0);
			this.Controls.SetChildIndex(this.vbFzg2, 0);
			this.Controls.SetChildIndex(this.vbFzg3, 0);
			this.Controls.SetChildIndex(this.vbFzg4, 0);
			this.Controls.SetChildIndex(this.valueBevel1, 0);
			this.Controls.SetChildIndex(this.valueBevel2, 0);
			this.Controls.SetChildIndex(this.vBHeader2, 0);
			this.Controls.SetChildIndex(this.vBHeader1, 0);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
