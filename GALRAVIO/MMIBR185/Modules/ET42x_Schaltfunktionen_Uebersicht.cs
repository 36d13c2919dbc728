/*
 * Shows an overview screen of switching functions: rows labelled Antriebsanlage per unit, lock
 * state for "Zug 1" to "Zug 4", cooling state and the current limit. The constructor builds the
 * controls, subscribes to the bus and sends four ZSG requests. The replies come back through
 * m_mvb_MVBEvent into ZSGMessageReceived, which updates the bevels through ExecuteThreadSafe.
 * UpdateUnits hides the rows of units beyond unitCount, and SetCar stores each lock state as bevel
 * text plus colour, which SetInverse later reads back. Button_Pressed maps keys to module
 * switches, a local cooling toggle or a reset sent to zsg, and GetSoftkeyText supplies the
 * matching labels.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EBuLaTools;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;

#endregion

namespace GALRAVIO.MMIBR185.Modules
{
    public class ET42x_Schaltfunktionen_Uebersicht : GALRAVIO_EControl
    {
        private readonly Color GALRAVIO_BLUE;
        private readonly Color GALRAVIO_ORANGE;
        private bool changed;
        private bool completed;
        private bool fisActive;
        private DIAGNOSEState localstate;
        private DisplayType tz1;
        private DisplayType tz2;

        private DisplayType tz3;
        private DisplayType tz4;

        private IContainer components;

        private Heading_Br145_146 heading;

        private ValueBevel vB_10;
        private ValueBevel valueBevel1;
        private ValueBevel valueBevel2;

        private ValueBevel valueBevel14;
        private ValueBevel vbAA11V;
        private ValueBevel vbAA11;
        private ValueBevel valueBevel5;
        private ValueBevel vBO;
        private ValueBevel valueBevel7;
        private ValueBevel valueBevel8;
        private ValueBevel vBK;
        private ValueBevel valueBevel10;

        /// <summary>
        /// Number of units whose rows are shown. It is written by the constructor argument or by a
        /// units_list reply, and read only by UpdateUnits.
        /// </summary>
        private int unitCount = 4;
        private string line = "";
        private string destination = "";
        private ValueBevel vBAB1V;
        private ValueBevel vBAB1;
        private ValueBevel vBAB2V;
        private ValueBevel vBAB2;
        private ValueBevel vBAB3V;
        private ValueBevel vBAB3;
        private ValueBevel vBAB4V;
        private ValueBevel vBAB4;
        private ValueBevel vbAA12V;
        private ValueBevel vbAA12;
        private ValueBevel vbAA21V;
        private ValueBevel vbAA21;
        private ValueBevel vbAA32V;
        private ValueBevel vbAA32;
        private ValueBevel vbAA31V;
        private ValueBevel vbAA31;
        private ValueBevel vbAA22V;
        private ValueBevel vbAA22;
        private ValueBevel vbAA42V;
        private ValueBevel vbAA42;
        private ValueBevel vbAA41V;
        private ValueBevel vbAA41;
        private ValueBevel valueBevel34;
        private ValueBevel valueBevel35;
        private ValueBevel valueBevel36;
        private ValueBevel valueBevel37;

        /// <summary>
        /// Passes null as args, so this overload always asks the bus for the unit list rather than
        /// taking a count from the caller.
        /// </summary>
        public ET42x_Schaltfunktionen_Uebersicht(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE,
            Color GALRAVIO_ORANGE) : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {
            
        }

        public ET42x_Schaltfunktionen_Uebersicht(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE,
            Color GALRAVIO_ORANGE, object args) : base(mvb, localstate)
        {
            // Must run first: every later step touches heading or the bevels, which exist only
            // after this call.
            InitializeComponent();

            // Double buffering reduces flicker when many bevels repaint after a bus update.
            DoubleBuffered = true;
            this.localstate = localstate;
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;
            // Keeps the bus reference so that Dispose can detach the same handler it attaches
            // here.
            ce = mvb;
            // Subscribed here and removed in Dispose; the handler must be detached or the bus
            // keeps this control alive and keeps calling into it.
            ce.MVBEvent += m_mvb_MVBEvent;

            heading.SetCenterText("Übersicht Schaltfunktionen");
            // A unit count passed by the caller skips the bus request; otherwise the count stays
            // at 4 until a units_list reply arrives.
            if(args != null && args is int)
            {
                // The value is used as given. Zero or a negative count hides units 2 to 4, just as
                // a count of 1 does.
                unitCount = (int)args;
                UpdateUnits();
            }
            else
            {
                RequestZSGData("REQUEST_UNITS");
            }

            // The three requests below are answered asynchronously through the virtual_time,
            // CURRENT_LIMIT and locked_cars cases. Until those replies arrive, the bevels keep
            // their designer defaults, for example an empty current limit.
            SetBrightness(m_localstate.Brightness);
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_CURRENT_LIMIT");
            RequestZSGData("REQUEST_LOCKED_CARS");
        }

        /// <summary>
        /// Nulling ce after unsubscribing makes a second Dispose call skip the detach step and go
        /// straight to base.Dispose.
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

        public override void SetInverse(bool value)
        {
            base.SetInverse(value);
            // SetInverse can run from the base constructor before InitializeComponent has created
            // the bevels; without this check the calls below would dereference null fields.
            if (vBAB1V is null) return;
            // The locked state is read back from the bevel text: a non-empty Value means
            // "abgesperrt" was set, so only the colour is recomputed for the new inverse mode.
            SetCar(vBAB1V.Value.Length > 0, vBAB1V);
            SetCar(vBAB2V.Value.Length > 0, vBAB2V);
            SetCar(vBAB3V.Value.Length > 0, vBAB3V);
            SetCar(vBAB4V.Value.Length > 0, vBAB4V);
            // Uses the same orange helper as SetCar, so this bevel's colour follows the inverse
            // mode; the Gold colour set in the designer is replaced on every call.
            valueBevel35.BackColor = ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(inverse);
        }
        #region Module methods

        /// <summary>
        /// Tells the host that this module wants the status line shown.
        /// </summary>
        public override bool ShowStatusLine => true;

        #endregion

        #region Eventhandler

        private void m_mvb_MVBEvent(MVBPackage package)
        {
            // Lower-casing makes the source and target checks case-insensitive. package.ID is not
            // lower-cased, so the switch in ZSGMessageReceived matches IDs by exact case.
            var source = package.Source.ToLower();
            var target = package.Target.ToLower();
            // Only packages addressed to these displays or broadcast are handled; everything else
            // is dropped before any parsing.
            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd") return;


            try
            {
                // ZSG data is accepted on broadcast, mfd and ccd but not tdd; tdd packages from
                // ZSG pass the filter above yet are ignored here.
                if ((target == "broadcast" || target == "mfd" || target == "ccd") && source == "zsg")
                {
                    ZSGMessageReceived(package);
                }
                else if (target == "broadcast")
                {
                    OtherMessageReceived(package);
                }
            }
            catch (Exception ex)
            {
                // Any parse or cast failure in a handler is shown to the user instead of
                // propagating into the bus event source.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        #endregion

        #region Private methods

        private void ZSGMessageReceived(MVBPackage package)
        {
            // IDs are compared by exact case: "CURRENT_LIMIT" is upper case while the other IDs
            // are lower case. A reply with different casing falls through to default and is
            // ignored.
            switch (package.ID)
            {
                case "units_list":
                    // Only the number of '#'-separated entries is used, e.g. "A#B#C" gives 3. An
                    // empty string still yields one entry, so unit 1 always stays visible.
                    var units = ((string) package.Data).Split('#');
                    unitCount = units.Length;
                    UpdateUnits();
                    break;
                case "virtual_time":
                    // A payload that is not a DateTime throws InvalidCastException here, which the
                    // catch in m_mvb_MVBEvent turns into a message box.
                    var data = (DateTime) package.Data;
                    heading.SetDateTime(data.ToShortDateString(), data.ToLongTimeString());
                    break;
                case "CURRENT_LIMIT":
                    this.ExecuteThreadSafe(() =>
                    {
                        // The limit arrives as a string and is shown unchanged with an " A"
                        // suffix, e.g. "400" becomes "400 A".
                        vBO.Value = (string) package.Data + " A";
                    });
                    break;
                case "locked_cars":
                    // The payload is expected as four '|'-separated booleans, one per unit, e.g.
                    // "true|false|false|false". Fewer than four parts throws IndexOutOfRange and a
                    // non-boolean part throws FormatException; both end in the message box of the
                    // event handler.
                    var values = ((string) package.Data).Split('|');
                    var locked = new[] { bool.Parse(values[0]), bool.Parse(values[1]), bool.Parse(values[2]), bool.Parse(values[3]) };
                    this.ExecuteThreadSafe(() =>
                    {
                        SetCar(locked[0], vBAB1V);
                        SetCar(locked[1], vBAB2V);
                        SetCar(locked[2], vBAB3V);
                        SetCar(locked[3], vBAB4V);
                    });
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Encodes the lock state in the bevel itself: "abgesperrt" with the orange colour means
        /// locked, and empty text means unlocked. SetInverse depends on this encoding to rebuild
        /// the colours.
        /// </summary>
        private void SetCar(bool islocked, ValueBevel bevel)
        {
            if (islocked)
            {
                bevel.Value = "abgesperrt";
                bevel.BackColor = ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(inverse);
            }
            else
            {
                bevel.Value = "";
                // Uses the control's own background, so an unlocked row blends into the panel in
                // either inverse mode.
                bevel.BackColor = this.BackColor;
            }              
        }
        private void UpdateUnits()
        {
            // Bus events may arrive on a non-UI thread, so control changes are marshalled through
            // ExecuteThreadSafe.
            this.ExecuteThreadSafe(() =>
            {            
                // Unit 1 rows are never hidden. Each further unit's rows show only when unitCount
                // exceeds its index minus one; counts above 4 show all four.
                vBAB4.Visible = vBAB4V.Visible = vbAA41.Visible = vbAA41V.Visible = vbAA42.Visible = vbAA42V.Visible = unitCount > 3;
                // Worked example: with unitCount 2, this line sets the unit 3 rows to false and
                // the next line sets the unit 2 rows to true, so units 1 and 2 are shown. The unit
                // 1 rows keep the visibility set by the designer.
                vBAB3.Visible = vBAB3V.Visible = vbAA31.Visible = vbAA31V.Visible = vbAA32.Visible = vbAA32V.Visible = unitCount > 2;
                vBAB2.Visible = vBAB2V.Visible = vbAA21.Visible = vbAA21V.Visible = vbAA22.Visible = vbAA22V.Visible = unitCount > 1;
            });
        }
        private void OtherMessageReceived(MVBPackage package)
        {
        }

        #endregion

        #region Overrides

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B0:
                    // The module key is the prefix joined to the target type's full name, because
                    // concatenating a Type uses its ToString.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild), true);
                    break;
                case ButtonType.B2:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Absperrungen), true);
                    break;
                case ButtonType.B3:
                    this.ExecuteThreadSafe(() =>
                    {
                        // Cooling state lives only in the bevel text; B3 flips it between "Ein"
                        // and "Aus" locally and nothing is sent on the bus.
                        var kühlung_ein = vBK.Value == "Ein";
                        vBK.Value = kühlung_ein ? "Aus" : "Ein";
                    });
                    // Raised after the toggle so the soft key labels from GetSoftkeyText reflect
                    // the new cooling state.
                    FireButtonChangedEvent();
                    break;
                case ButtonType.B4:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Eingabe_Oberstrombegrenzung), true);
                    break;
                case ButtonType.B6:
                    // Only sends the reset to zsg with no payload; nothing on this screen changes
                    // locally.
                    SendData("reset_energy_consumption", null, "zsg");
                    break;
                case ButtonType.C:
                    FireReturnToLastControl();
                    break;
                case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe), true);
                    break;
                case ButtonType.V_EQ_0:
                    // Both V_EQ_0 and V_GR_0 open the same module; they differ only in the final
                    // flag, which is false here and true for V_GR_0.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe), true, null, false);
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe), true, null, true);
                    break;
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    // Inverse and brightness are handed on to the host rather than handled here.
                    // Any inverse change comes back through SetInverse.
                    FireFireButtonEvent(type);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns exactly ten entries in a fixed order. Only the cooling label depends on state,
        /// because it reads vBK.Value on every call.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // The list position is the soft key position; empty tuples keep the slots of unused
            // keys so later labels stay aligned.
            List<Tuple<string, string, string>> texts = new List<Tuple<string, string, string>>(10);

            texts.Add(new Tuple<string, string, string>("An-", "trieb", ""));
            texts.Add(new Tuple<string, string, string>("Zug-", "Absp.", ""));
            // The label offers the opposite of the current state: when cooling is "Ein" the key
            // reads "Aus".
            if (vBK.Value == "Ein")
                texts.Add(new Tuple<string, string, string>("Kühl", "Aus", ""));
            else
                texts.Add(new Tuple<string, string, string>("Kühl", "Ein", ""));
            texts.Add(new Tuple<string, string, string>("Ober-", "strom", ""));

            texts.Add(new Tuple<string, string, string>("", "", ""));
            // Only this label and the ones around it carry text; the empty tuples at the other
            // positions have no visible caption.
            texts.Add(new Tuple<string, string, string>("EV0", "", ""));
            texts.Add(new Tuple<string, string, string>("", "", ""));
            texts.Add(new Tuple<string, string, string>("", "", ""));
            texts.Add(new Tuple<string, string, string>("Ver-", "sch.", ""));
            texts.Add(new Tuple<string, string, string>("G", "", ""));

            return texts;
        }

        #endregion


        /// <summary>
        /// Releases the designer components container only when disposing is true and the container
        /// exists, then always calls the base implementation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            heading = new Heading_Br145_146();
            vB_10 = new ValueBevel();
            valueBevel1 = new ValueBevel();
            valueBevel2 = new ValueBevel();
            valueBevel14 = new ValueBevel();
            vbAA11V = new ValueBevel();
            vbAA11 = new ValueBevel();
            valueBevel5 = new ValueBevel();
            vBO = new ValueBevel();
            valueBevel7 = new ValueBevel();
            valueBevel8 = new ValueBevel();
            vBK = new ValueBevel();
            valueBevel10 = new ValueBevel();
            vBAB1V = new ValueBevel();
            vBAB1 = new ValueBevel();
            vBAB2V = new ValueBevel();
            vBAB2 = new ValueBevel();
            vBAB3V = new ValueBevel();
            vBAB3 = new ValueBevel();
            vBAB4V = new ValueBevel();
            vBAB4 = new ValueBevel();
            vbAA12V = new ValueBevel();
            vbAA12 = new ValueBevel();
            vbAA21V = new ValueBevel();
            vbAA21 = new ValueBevel();
            vbAA32V = new ValueBevel();
            vbAA32 = new ValueBevel();
            vbAA31V = new ValueBevel();
            vbAA31 = new ValueBevel();
            vbAA22V = new ValueBevel();
            vbAA22 = new ValueBevel();
            vbAA42V = new ValueBevel();
            vbAA42 = new ValueBevel();
            vbAA41V = new ValueBevel();
            vbAA41 = new ValueBevel();
            valueBevel34 = new ValueBevel();
            valueBevel35 = new ValueBevel();
            valueBevel36 = new ValueBevel();
            valueBevel37 = new ValueBevel();
            SuspendLayout();
            // 
            // heading
            // 
            heading.Location = new System.Drawing.Point(0, 0);
            heading.Name = "heading";
            heading.ShowDataTime = true;
            heading.Size = new System.Drawing.Size(630, 40);
            heading.TabIndex = 22;
            heading.TwoLineDateTime = false;
            // 
            // vB_10
            // 
            vB_10.Blinking = false;
            vB_10.BlinkingInterval = 500;
            vB_10.DimControl = true;
            vB_10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vB_10.Image = null;
            vB_10.ImageSize = new System.Drawing.Size(0, 0);
            vB_10.Location = new System.Drawing.Point(0, 39);
            vB_10.Name = "vB_10";
            vB_10.OverrideSelectedColor = System.Drawing.Color.Empty;
            vB_10.OverrideTextColor = System.Drawing.Color.Empty;
            vB_10.Selected = false;
            vB_10.Shape = Border3DSide.All;
            vB_10.Size = new System.Drawing.Size(318, 310);
            vB_10.Style = WinFormsControls.BevelStyle.Bump145_146;
            vB_10.TabIndex = 70;
            vB_10.Text = "valueBevel4";
            vB_10.Value = "";
            vB_10.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel1
            // 
            valueBevel1.Blinking = false;
            valueBevel1.BlinkingInterval = 500;
            valueBevel1.DimControl = true;
            valueBevel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            valueBevel1.Image = null;
            valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            valueBevel1.Location = new System.Drawing.Point(318, 39);
            valueBevel1.Name = "valueBevel1";
            valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            valueBevel1.Selected = false;
            valueBevel1.Shape = Border3DSide.All;
            valueBevel1.Size = new System.Drawing.Size(241, 170);
            valueBevel1.Style = WinFormsControls.BevelStyle.Bump145_146;
            valueBevel1.TabIndex = 71;
            valueBevel1.Text = "valueBevel4";
            valueBevel1.Value = "";
            valueBevel1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel2
            // 
            valueBevel2.Blinking = false;
            valueBevel2.BlinkingInterval = 500;
            valueBevel2.DimControl = true;
            valueBevel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            valueBevel2.Image = null;
            valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
            valueBevel2.Location = new System.Drawing.Point(318, 209);
            valueBevel2.Name = "valueBevel2";
            valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            valueBevel2.Selected = false;
            valueBevel2.Shape = Border3DSide.All;
            valueBevel2.Size = new System.Drawing.Size(241, 70);
            valueBevel2.Style = WinFormsControls.BevelStyle.Bump145_146;
            valueBevel2.TabIndex = 72;
            valueBevel2.Text = "valueBevel4";
            valueBevel2.Value = "";
            valueBevel2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel14
            // 
            valueBevel14.Blinking = false;
            valueBevel14.BlinkingInterval = 500;
            valueBevel14.DimControl = true;
            valueBevel14.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            valueBevel14.Image = null;
            valueBevel14.ImageSize = new System.Drawing.Size(0, 0);
            valueBevel14.Location = new System.Drawing.Point(330, 46);
            valueBevel14.Name = "valueBevel14";
            valueBevel14.OverrideSelectedColor = System.Drawing.Color.Empty;
            valueBevel14.OverrideTextColor = System.Drawing.Color.Empty;
            valueBevel14.Selected = false;
            valueBevel14.Shape = Border3DSide.All;
            valueBevel14.Size = new System.Drawing.Size(212, 31);
            valueBevel14.Style = WinFormsControls.BevelStyle.Flat;
            valueBevel14.TabIndex = 84;
            valueBevel14.Text = "vbZ1";
            valueBevel14.Value = "Absperrungen im Zug:";
            valueBevel14.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vbAA11V
            // 
            vbAA11V.Blinking = false;
            vbAA11V.BlinkingInterval = 500;
            vbAA11V.DimControl = true;
            vbAA11V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vbAA11V.Image = null;
            vbAA11V.ImageSize = new System.Drawing.Size(0, 0);
            vbAA11V.Location = new System.Drawing.Point(218, 50);
            vbAA11V.Name = "vbAA11V";
            vbAA11V.OverrideSelectedColor = System.Drawing.Color.Empty;
            vbAA11V.OverrideTextColor = System.Drawing.Color.Empty;
            vbAA11V.Selected = false;
            vbAA11V.Shape = Border3DSide.All;
            vbAA11V.Size = new System.Drawing.Size(60, 25);
            vbAA11V.TabIndex = 87;
            vbAA11V.Text = "valueBevel3";
            vbAA11V.Value = "Ein";
            vbAA11V.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vbAA11
            // 
            vbAA11.Blinking = false;
            vbAA11.BlinkingInterval = 500;
            vbAA11.DimControl = true;
            vbAA11.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vbAA11.Image = null;
            vbAA11.ImageSize = new System.Drawing.Size(0, 0);
            vbAA11.Location = new System.Drawing.Point(13, 47);
            vbAA11.Name = "vbAA11";
            vbAA11.OverrideSelectedColor = System.Drawing.Color.Empty;
            vbAA11.OverrideTextColor = System.Drawing.Color.Empty;
            vbAA11.Selected = false;
            vbAA11.Shape = Border3DSide.All;
            vbAA11.Size = new System.Drawing.Size(193, 31);
            vbAA11.Style = WinFormsControls.BevelStyle.Flat;
            vbAA11.TabIndex = 86;
            vbAA11.Text = "valueBevel4";
            vbAA11.Value = "Antriebsanlage 1.1";
            vbAA11.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel5
            // 
            valueBevel5.Blinking = false;
            valueBevel5.BlinkingInterval = 500;
            valueBevel5.DimControl = true;
            valueBevel5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            valueBevel5.Image = null;
            valueBevel5.ImageSize = new System.Drawing.Size(0, 0);
            valueBevel5.Location = new System.Drawing.Point(330, 284);
            valueBevel5.Name = "valueBevel5";
            valueBevel5.OverrideSelectedColor = System.Drawing.Color.Empty;
            valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            valueBevel5.Selected = false;
            valueBevel5.Shape = Border3DSide.All;
            valueBevel5.Size = new System.Drawing.Size(193, 25);
            valueBevel5.Style = WinFormsControls.BevelStyle.Flat;
            valueBevel5.TabIndex = 90;
            valueBevel5.Text = "vbZ1";
            valueBevel5.Value = "Oberstromgrenze:";
            valueBevel5.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBO
            // 
            vBO.Blinking = false;
            vBO.BlinkingInterval = 500;
            vBO.DimControl = true;
            vBO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vBO.Image = null;
            vBO.ImageSize = new System.Drawing.Size(0, 0);
            vBO.Location = new System.Drawing.Point(459, 314);
            vBO.Name = "vBO";
            vBO.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBO.OverrideTextColor = System.Drawing.Color.Empty;
            vBO.Selected = false;
            vBO.Shape = Border3DSide.All;
            vBO.Size = new System.Drawing.Size(83, 25);
            vBO.TabIndex = 89;
            vBO.Text = "vbZ2V";
            vBO.Value = "";
            vBO.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel7
            // 
            valueBevel7.Blinking = false;
            valueBevel7.BlinkingInterval = 500;
            valueBevel7.DimControl = true;
            valueBevel7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            valueBevel7.Image = null;
            valueBevel7.ImageSize = new System.Drawing.Size(0, 0);
            valueBevel7.Location = new System.Drawing.Point(318, 279);
            valueBevel7.Name = "valueBevel7";
            valueBevel7.OverrideSelectedColor = System.Drawing.Color.Empty;
            valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
            valueBevel7.Selected = false;
            valueBevel7.Shape = Border3DSide.All;
            valueBevel7.Size = new System.Drawing.Size(241, 70);
            valueBevel7.Style = WinFormsControls.BevelStyle.Bump145_146;
            valueBevel7.TabIndex = 88;
            valueBevel7.Text = "valueBevel4";
            valueBevel7.Value = "";
            valueBevel7.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel8
            // 
            valueBevel8.Blinking = false;
            valueBevel8.BlinkingInterval = 500;
            valueBevel8.DimControl = true;
            valueBevel8.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            valueBevel8.Image = null;
            valueBevel8.ImageSize = new System.Drawing.Size(0, 0);
            valueBevel8.Location = new System.Drawing.Point(330, 243);
            valueBevel8.Name = "valueBevel8";
            valueBevel8.OverrideSelectedColor = System.Drawing.Color.Empty;
            valueBevel8.OverrideTextColor = System.Drawing.Color.Empty;
            valueBevel8.Selected = false;
            valueBevel8.Shape = Border3DSide.All;
            valueBevel8.Size = new System.Drawing.Size(155, 25);
            valueBevel8.Style = WinFormsControls.BevelStyle.Flat;
            valueBevel8.TabIndex = 92;
            valueBevel8.Text = "vbZ1";
            valueBevel8.Value = "Fahrgastraum:";
            valueBevel8.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBK
            // 
            vBK.Blinking = false;
            vBK.BlinkingInterval = 500;
            vBK.DimControl = true;
            vBK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vBK.Image = null;
            vBK.ImageSize = new System.Drawing.Size(0, 0);
            vBK.Location = new System.Drawing.Point(485, 245);
            vBK.Name = "vBK";
            vBK.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBK.OverrideTextColor = System.Drawing.Color.Empty;
            vBK.Selected = false;
            vBK.Shape = Border3DSide.All;
            vBK.Size = new System.Drawing.Size(57, 25);
            vBK.TabIndex = 91;
            vBK.Text = "vbZ2V";
            vBK.Value = "Ein";
            vBK.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel10
            // 
            valueBevel10.Blinking = false;
            valueBevel10.BlinkingInterval = 500;
            valueBevel10.DimControl = true;
            valueBevel10.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            valueBevel10.Image = null;
            valueBevel10.ImageSize = new System.Drawing.Size(0, 0);
            valueBevel10.Location = new System.Drawing.Point(330, 217);
            valueBevel10.Name = "valueBevel10";
            valueBevel10.OverrideSelectedColor = System.Drawing.Color.Empty;
            valueBevel10.OverrideTextColor = System.Drawing.Color.Empty;
            valueBevel10.Selected = false;
            valueBevel10.Shape = Border3DSide.All;
            valueBevel10.Size = new System.Drawing.Size(155, 25);
            valueBevel10.Style = WinFormsControls.BevelStyle.Flat;
            valueBevel10.TabIndex = 93;
            valueBevel10.Text = "vbZ1";
            valueBevel10.Value = "Status Kühlung";
            valueBevel10.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBAB1V
            // 
            vBAB1V.Blinking = false;
            vBAB1V.BlinkingInterval = 500;
            vBAB1V.DimControl = true;
            vBAB1V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vBAB1V.Image = null;
            vBAB1V.ImageSize = new System.Drawing.Size(0, 0);
            vBAB1V.Location = new System.Drawing.Point(395, 79);
            vBAB1V.Name = "vBAB1V";
            vBAB1V.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBAB1V.OverrideTextColor = System.Drawing.Color.Empty;
            vBAB1V.Selected = false;
            vBAB1V.Shape = Border3DSide.All;
            vBAB1V.Size = new System.Drawing.Size(148, 24);
            vBAB1V.TabIndex = 95;
            vBAB1V.Text = "valueBevel11";
            vBAB1V.Value = "";
            vBAB1V.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBAB1
            // 
            vBAB1.Blinking = false;
            vBAB1.BlinkingInterval = 500;
            vBAB1.DimControl = true;
            vBAB1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vBAB1.Image = null;
            vBAB1.ImageSize = new System.Drawing.Size(0, 0);
            vBAB1.Location = new System.Drawing.Point(330, 75);
            vBAB1.Name = "vBAB1";
            vBAB1.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBAB1.OverrideTextColor = System.Drawing.Color.Empty;
            vBAB1.Selected = false;
            vBAB1.Shape = Border3DSide.All;
            vBAB1.Size = new System.Drawing.Size(67, 31);
            vBAB1.Style = WinFormsControls.BevelStyle.Flat;
            vBAB1.TabIndex = 94;
            vBAB1.Text = "valueBevel12";
            vBAB1.Value = "Zug 1";
            vBAB1.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBAB2V
            // 
            vBAB2V.Blinking = false;
            vBAB2V.BlinkingInterval = 500;
            vBAB2V.DimControl = true;
            vBAB2V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vBAB2V.Image = null;
            vBAB2V.ImageSize = new System.Drawing.Size(0, 0);
            vBAB2V.Location = new System.Drawing.Point(395, 110);
            vBAB2V.Name = "vBAB2V";
            vBAB2V.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBAB2V.OverrideTextColor = System.Drawing.Color.Empty;
            vBAB2V.Selected = false;
            vBAB2V.Shape = Border3DSide.All;
            vBAB2V.Size = new System.Drawing.Size(148, 24);
            vBAB2V.TabIndex = 97;
            vBAB2V.Text = "valueBevel13";
            vBAB2V.Value = "";
            vBAB2V.ValueAlignment = ValueBevelTextAlignment.Center;
            vBAB2V.Visible = false;
            // 
            // vBAB2
            // 
            vBAB2.Blinking = false;
            vBAB2.BlinkingInterval = 500;
            vBAB2.DimControl = true;
            vBAB2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vBAB2.Image = null;
            vBAB2.ImageSize = new System.Drawing.Size(0, 0);
            vBAB2.Location = new System.Drawing.Point(330, 106);
            vBAB2.Name = "vBAB2";
            vBAB2.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBAB2.OverrideTextColor = System.Drawing.Color.Empty;
            vBAB2.Selected = false;
            vBAB2.Shape = Border3DSide.All;
            vBAB2.Size = new System.Drawing.Size(67, 31);
            vBAB2.Style = WinFormsControls.BevelStyle.Flat;
            vBAB2.TabIndex = 96;
            vBAB2.Text = "valueBevel15";
            vBAB2.Value = "Zug 2";
            vBAB2.ValueAlignment = ValueBevelTextAlignment.Left;
            vBAB2.Visible = false;
            // 
            // vBAB3V
            // 
            vBAB3V.Blinking = false;
            vBAB3V.BlinkingInterval = 500;
            vBAB3V.DimControl = true;
            vBAB3V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vBAB3V.Image = null;
            vBAB3V.ImageSize = new System.Drawing.Size(0, 0);
            vBAB3V.Location = new System.Drawing.Point(395, 141);
            vBAB3V.Name = "vBAB3V";
            vBAB3V.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBAB3V.OverrideTextColor = System.Drawing.Color.Empty;
            vBAB3V.Selected = false;
            vBAB3V.Shape = Border3DSide.All;
            vBAB3V.Size = new System.Drawing.Size(148, 24);
            vBAB3V.TabIndex = 99;
            vBAB3V.Text = "valueBevel16";
            vBAB3V.Value = "";
            vBAB3V.ValueAlignment = ValueBevelTextAlignment.Center;
            vBAB3V.Visible = false;
            // 
            // vBAB3
            // 
            vBAB3.Blinking = false;
            vBAB3.BlinkingInterval = 500;
            vBAB3.DimControl = true;
            vBAB3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vBAB3.Image = null;
            vBAB3.ImageSize = new System.Drawing.Size(0, 0);
            vBAB3.Location = new System.Drawing.Point(330, 137);
            vBAB3.Name = "vBAB3";
            vBAB3.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBAB3.OverrideTextColor = System.Drawing.Color.Empty;
            vBAB3.Selected = false;
            vBAB3.Shape = Border3DSide.All;
            vBAB3.Size = new System.Drawing.Size(67, 31);
            vBAB3.Style = WinFormsControls.BevelStyle.Flat;
            vBAB3.TabIndex = 98;
            vBAB3.Text = "valueBevel17";
            vBAB3.Value = "Zug 3";
            vBAB3.ValueAlignment = ValueBevelTextAlignment.Left;
            vBAB3.Visible = false;
            // 
            // vBAB4V
            // 
            vBAB4V.Blinking = false;
            vBAB4V.BlinkingInterval = 500;
            vBAB4V.DimControl = true;
            vBAB4V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vBAB4V.Image = null;
            vBAB4V.ImageSize = new System.Drawing.Size(0, 0);
            vBAB4V.Location = new System.Drawing.Point(395, 175);
            vBAB4V.Name = "vBAB4V";
            vBAB4V.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBAB4V.OverrideTextColor = System.Drawing.Color.Empty;
            vBAB4V.Selected = false;
            vBAB4V.Shape = Border3DSide.All;
            vBAB4V.Size = new System.Drawing.Size(148, 24);
            vBAB4V.TabIndex = 101;
            vBAB4V.Text = "valueBevel18";
            vBAB4V.Value = "";
            vBAB4V.ValueAlignment = ValueBevelTextAlignment.Center;
            vBAB4V.Visible = false;
            // 
            // vBAB4
            // 
            vBAB4.Blinking = false;
            vBAB4.BlinkingInterval = 500;
            vBAB4.DimControl = true;
            vBAB4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vBAB4.Image = null;
            vBAB4.ImageSize = new System.Drawing.Size(0, 0);
            vBAB4.Location = new System.Drawing.Point(330, 171);
            vBAB4.Name = "vBAB4";
            vBAB4.OverrideSelectedColor = System.Drawing.Color.Empty;
            vBAB4.OverrideTextColor = System.Drawing.Color.Empty;
            vBAB4.Selected = false;
            vBAB4.Shape = Border3DSide.All;
            vBAB4.Size = new System.Drawing.Size(67, 31);
            vBAB4.Style = WinFormsControls.BevelStyle.Flat;
            vBAB4.TabIndex = 100;
            vBAB4.Text = "valueBevel19";
            vBAB4.Value = "Zug 4";
            vBAB4.ValueAlignment = ValueBevelTextAlignment.Left;
            vBAB4.Visible = false;
            // 
            // vbAA12V
            // 
            vbAA12V.Blinking = false;
            vbAA12V.BlinkingInterval = 500;
            vbAA12V.DimControl = true;
            vbAA12V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vbAA12V.Image = null;
            vbAA12V.ImageSize = new System.Drawing.Size(0, 0);
            vbAA12V.Location = new System.Drawing.Point(218, 84);
            vbAA12V.Name = "vbAA12V";
            vbAA12V.OverrideSelectedColor = System.Drawing.Color.Empty;
            vbAA12V.OverrideTextColor = System.Drawing.Color.Empty;
            vbAA12V.Selected = false;
            vbAA12V.Shape = Border3DSide.All;
            vbAA12V.Size = new System.Drawing.Size(60, 25);
            vbAA12V.TabIndex = 103;
            vbAA12V.Text = "valueBevel20";
            vbAA12V.Value = "Ein";
            vbAA12V.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vbAA12
            // 
            vbAA12.Blinking = false;
            vbAA12.BlinkingInterval = 500;
            vbAA12.DimControl = true;
            vbAA12.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vbAA12.Image = null;
            vbAA12.ImageSize = new System.Drawing.Size(0, 0);
            vbAA12.Location = new System.Drawing.Point(13, 81);
            vbAA12.Name = "vbAA12";
            vbAA12.OverrideSelectedColor = System.Drawing.Color.Empty;
            vbAA12.OverrideTextColor = System.Drawing.Color.Empty;
            vbAA12.Selected = false;
            vbAA12.Shape = Border3DSide.All;
            vbAA12.Size = new System.Drawing.Size(193, 31);
            vbAA12.Style = WinFormsControls.BevelStyle.Flat;
            vbAA12.TabIndex = 102;
            vbAA12.Text = "valueBevel21";
            vbAA12.Value = "Antriebsanlage 1.2";
            vbAA12.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vbAA21V
            // 
            vbAA21V.Blinking = false;
            vbAA21V.BlinkingInterval = 500;
            vbAA21V.DimControl = true;
            vbAA21V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vbAA21V.Image = null;
            vbAA21V.ImageSize = new System.Drawing.Size(0, 0);
            vbAA21V.Location = new System.Drawing.Point(218, 117);
            vbAA21V.Name = "vbAA21V";
            vbAA21V.OverrideSelectedColor = System.Drawing.Color.Empty;
            vbAA21V.OverrideTextColor = System.Drawing.Color.Empty;
            vbAA21V.Selected = false;
            vbAA21V.Shape = Border3DSide.All;
            vbAA21V.Size = new System.Drawing.Size(60, 25);
            vbAA21V.TabIndex = 105;
            vbAA21V.Text = "valueBevel22";
            vbAA21V.Value = "Ein";
            vbAA21V.ValueAlignment = ValueBevelTextAlignment.Center;
            vbAA21V.Visible = false;
            // 
            // vbAA21
            // 
            vbAA21.Blinking = false;
            vbAA21.BlinkingInterval = 500;
            vbAA21.DimControl = true;
            vbAA21.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vbAA21.Image = null;
            vbAA21.ImageSize = new System.Drawing.Size(0, 0);
            vbAA21.Location = new System.Drawing.Point(13, 114);
            vbAA21.Name = "vbAA21";
            vbAA21.OverrideSelectedColor = System.Drawing.Color.Empty;
            vbAA21.OverrideTextColor = System.Drawing.Color.Empty;
            vbAA21.Selected = false;
            vbAA21.Shape = Border3DSide.All;
            vbAA21.Size = new System.Drawing.Size(193, 31);
            vbAA21.Style = WinFormsControls.BevelStyle.Flat;
            vbAA21.TabIndex = 104;
            vbAA21.Text = "valueBevel23";
            vbAA21.Value = "Antriebsanlage 2.1";
            vbAA21.ValueAlignment = ValueBevelTextAlignment.Left;
            vbAA21.Visible = false;
            // 
            // vbAA32V
            // 
            vbAA32V.Blinking = false;
            vbAA32V.BlinkingInterval = 500;
            vbAA32V.DimControl = true;
            vbAA32V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vbAA32V.Image = null;
            vbAA32V.ImageSize = new System.Drawing.Size(0, 0);
            vbAA32V.Location = new System.Drawing.Point(218, 217);
            vbAA32V.Name = "vbAA32V";
            vbAA32V.OverrideSelectedColor = System.Drawing.Color.Empty;
            vbAA32V.OverrideTextColor = System.Drawing.Color.Empty;
            vbAA32V.Selected = false;
            vbAA32V.Shape = Border3DSide.All;
            vbAA32V.Size = new System.Drawing.Size(60, 25);
            vbAA32V.TabIndex = 111;
            vbAA32V.Text = "valueBevel24";
            vbAA32V.Value = "Ein";
            vbAA32V.ValueAlignment = ValueBevelTextAlignment.Center;
            vbAA32V.Visible = false;
            // 
            // vbAA32
            // 
            vbAA32.Blinking = false;
            vbAA32.BlinkingInterval = 500;
            vbAA32.DimControl = true;
            vbAA32.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vbAA32.Image = null;
            vbAA32.ImageSize = new System.Drawing.Size(0, 0);
            vbAA32.Location = new System.Drawing.Point(13, 214);
            vbAA32.Name = "vbAA32";
            vbAA32.OverrideSelectedColor = System.Drawing.Color.Empty;
            vbAA32.OverrideTextColor = System.Drawing.Color.Empty;
            vbAA32.Selected = false;
            vbAA32.Shape = Border3DSide.All;
            vbAA32.Size = new System.Drawing.Size(193, 31);
            vbAA32.Style = WinFormsControls.BevelStyle.Flat;
            vbAA32.TabIndex = 110;
            vbAA32.Text = "valueBevel25";
            vbAA32.Value = "Antriebsanlage 3.2";
            vbAA32.ValueAlignment = ValueBevelTextAlignment.Left;
            vbAA32.Visible = false;
            // 
            // vbAA31V
            // 
            vbAA31V.Blinking = false;
            vbAA31V.BlinkingInterval = 500;
            vbAA31V.DimControl = true;
            vbAA31V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vbAA31V.Image = null;
            vbAA31V.ImageSize = new System.Drawing.Size(0, 0);
            vbAA31V.Location = new System.Drawing.Point(218, 184);
            vbAA31V.Name = "vbAA31V";
            vbAA31V.OverrideSelectedColor = System.Drawing.Color.Empty;
            vbAA31V.OverrideTextColor = System.Drawing.Color.Empty;
            vbAA31V.Selected = false;
            vbAA31V.Shape = Border3DSide.All;
            vbAA31V.Size = new System.Drawing.Size(60, 25);
            vbAA31V.TabIndex = 109;
            vbAA31V.Text = "valueBevel26";
            vbAA31V.Value = "Ein";
            vbAA31V.ValueAlignment = ValueBevelTextAlignment.Center;
            vbAA31V.Visible = false;
            // 
            // vbAA31
            // 
            vbAA31.Blinking = false;
            vbAA31.BlinkingInterval = 500;
            vbAA31.DimControl = true;
            vbAA31.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vbAA31.Image = null;
            vbAA31.ImageSize = new System.Drawing.Size(0, 0);
            vbAA31.Location = new System.Drawing.Point(13, 181);
            vbAA31.Name = "vbAA31";
            vbAA31.OverrideSelectedColor = System.Drawing.Color.Empty;
            vbAA31.OverrideTextColor = System.Drawing.Color.Empty;
            vbAA31.Selected = false;
            vbAA31.Shape = Border3DSide.All;
            vbAA31.Size = new System.Drawing.Size(193, 31);
            vbAA31.Style = WinFormsControls.BevelStyle.Flat;
            vbAA31.TabIndex = 108;
            vbAA31.Text = "valueBevel27";
            vbAA31.Value = "Antriebsanlage 3.1";
            vbAA31.ValueAlignment = ValueBevelTextAlignment.Left;
            vbAA31.Visible = false;
            // 
            // vbAA22V
            // 
            vbAA22V.Blinking = false;
            vbAA22V.BlinkingInterval = 500;
            vbAA22V.DimControl = true;
            vbAA22V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vbAA22V.Image = null;
            vbAA22V.ImageSize = new System.Drawing.Size(0, 0);
            vbAA22V.Location = new System.Drawing.Point(218, 150);
            vbAA22V.Name = "vbAA22V";
            vbAA22V.OverrideSelectedColor = System.Drawing.Color.Empty;
            vbAA22V.OverrideTextColor = System.Drawing.Color.Empty;
            vbAA22V.Selected = false;
            vbAA22V.Shape = Border3DSide.All;
            vbAA22V.Size = new System.Drawing.Size(60, 25);
            vbAA22V.TabIndex = 107;
            vbAA22V.Text = "valueBevel28";
            vbAA22V.Value = "Ein";
            vbAA22V.ValueAlignment = ValueBevelTextAlignment.Center;
            vbAA22V.Visible = false;
            // 
            // vbAA22
            // 
            vbAA22.Blinking = false;
            vbAA22.BlinkingInterval = 500;
            vbAA22.DimControl = true;
            vbAA22.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vbAA22.Image = null;
            vbAA22.ImageSize = new System.Drawing.Size(0, 0);
            vbAA22.Location = new System.Drawing.Point(13, 147);
            vbAA22.Name = "vbAA22";
            vbAA22.OverrideSelectedColor = System.Drawing.Color.Empty;
            vbAA22.OverrideTextColor = System.Drawing.Color.Empty;
            vbAA22.Selected = false;
            vbAA22.Shape = Border3DSide.All;
            vbAA22.Size = new System.Drawing.Size(193, 31);
            vbAA22.Style = WinFormsControls.BevelStyle.Flat;
            vbAA22.TabIndex = 106;
            vbAA22.Text = "valueBevel29";
            vbAA22.Value = "Antriebsanlage 2.2";
            vbAA22.ValueAlignment = ValueBevelTextAlignment.Left;
            vbAA22.Visible = false;
            // 
            // vbAA42V
            // 
            vbAA42V.Blinking = false;
            vbAA42V.BlinkingInterval = 500;
            vbAA42V.DimControl = true;
            vbAA42V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vbAA42V.Image = null;
            vbAA42V.ImageSize = new System.Drawing.Size(0, 0);
            vbAA42V.Location = new System.Drawing.Point(218, 285);
            vbAA42V.Name = "vbAA42V";
            vbAA42V.OverrideSelectedColor = System.Drawing.Color.Empty;
            vbAA42V.OverrideTextColor = System.Drawing.Color.Empty;
            vbAA42V.Selected = false;
            vbAA42V.Shape = Border3DSide.All;
            vbAA42V.Size = new System.Drawing.Size(60, 25);
            vbAA42V.TabIndex = 115;
            vbAA42V.Text = "valueBevel30";
            vbAA42V.Value = "Ein";
            vbAA42V.ValueAlignment = ValueBevelTextAlignment.Center;
            vbAA42V.Visible = false;
            // 
            // vbAA42
            // 
            vbAA42.Blinking = false;
            vbAA42.BlinkingInterval = 500;
            vbAA42.DimControl = true;
            vbAA42.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vbAA42.Image = null;
            vbAA42.ImageSize = new System.Drawing.Size(0, 0);
            vbAA42.Location = new System.Drawing.Point(13, 282);
            vbAA42.Name = "vbAA42";
            vbAA42.OverrideSelectedColor = System.Drawing.Color.Empty;
            vbAA42.OverrideTextColor = System.Drawing.Color.Empty;
            vbAA42.Selected = false;
            vbAA42.Shape = Border3DSide.All;
            vbAA42.Size = new System.Drawing.Size(193, 31);
            vbAA42.Style = WinFormsControls.BevelStyle.Flat;
            vbAA42.TabIndex = 114;
            vbAA42.Text = "valueBevel31";
            vbAA42.Value = "Antriebsanlage 4.2";
            vbAA42.ValueAlignment = ValueBevelTextAlignment.Left;
            vbAA42.Visible = false;
            // 
            // vbAA41V
            // 
            vbAA41V.Blinking = false;
            vbAA41V.BlinkingInterval = 500;
            vbAA41V.DimControl = true;
            vbAA41V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vbAA41V.Image = null;
            vbAA41V.ImageSize = new System.Drawing.Size(0, 0);
            vbAA41V.Location = new System.Drawing.Point(218, 252);
            vbAA41V.Name = "vbAA41V";
            vbAA41V.OverrideSelectedColor = System.Drawing.Color.Empty;
            vbAA41V.OverrideTextColor = System.Drawing.Color.Empty;
            vbAA41V.Selected = false;
            vbAA41V.Shape = Border3DSide.All;
            vbAA41V.Size = new System.Drawing.Size(60, 25);
            vbAA41V.TabIndex = 113;
            vbAA41V.Text = "valueBevel32";
            vbAA41V.Value = "Ein";
            vbAA41V.ValueAlignment = ValueBevelTextAlignment.Center;
            vbAA41V.Visible = false;
            // 
            // vbAA41
            // 
            vbAA41.Blinking = false;
            vbAA41.BlinkingInterval = 500;
            vbAA41.DimControl = true;
            vbAA41.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            vbAA41.Image = null;
            vbAA41.ImageSize = new System.Drawing.Size(0, 0);
            vbAA41.Location = new System.Drawing.Point(13, 249);
            vbAA41.Name = "vbAA41";
            vbAA41.OverrideSelectedColor = System.Drawing.Color.Empty;
            vbAA41.OverrideTextColor = System.Drawing.Color.Empty;
            vbAA41.Selected = false;
            vbAA41.Shape = Border3DSide.All;
            vbAA41.Size = new System.Drawing.Size(193, 31);
            vbAA41.Style = WinFormsControls.BevelStyle.Flat;
            vbAA41.TabIndex = 112;
            vbAA41.Text = "valueBevel33";
            vbAA41.Value = "Antriebsanlage 4.1";
            vbAA41.ValueAlignment = ValueBevelTextAlignment.Left;
            vbAA41.Visible = false;
            // 
            // valueBevel34
            // 
            valueBevel34.Blinking = false;
            valueBevel34.BlinkingInterval = 500;
            valueBevel34.DimControl = true;
            valueBevel34.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            valueBevel34.Image = null;
            valueBevel34.ImageSize = new System.Drawing.Size(0, 0);
            valueBevel34.Location = new System.Drawing.Point(81, 316);
            valueBevel34.Name = "valueBevel34";
            valueBevel34.OverrideSelectedColor = System.Drawing.Color.Empty;
            valueBevel34.OverrideTextColor = System.Drawing.Color.Empty;
            valueBevel34.Selected = false;
            valueBevel34.Shape = Border3DSide.All;
            valueBevel34.Size = new System.Drawing.Size(25, 25);
            valueBevel34.TabIndex = 116;
            valueBevel34.Text = "valueBevel34";
            valueBevel34.Value = "";
            valueBevel34.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel35
            // 
            valueBevel35.BackColor = System.Drawing.Color.Gold;
            valueBevel35.Blinking = false;
            valueBevel35.BlinkingInterval = 500;
            valueBevel35.DimControl = true;
            valueBevel35.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            valueBevel35.Image = null;
            valueBevel35.ImageSize = new System.Drawing.Size(0, 0);
            valueBevel35.Location = new System.Drawing.Point(200, 316);
            valueBevel35.Name = "valueBevel35";
            valueBevel35.OverrideSelectedColor = System.Drawing.Color.Empty;
            valueBevel35.OverrideTextColor = System.Drawing.Color.Empty;
            valueBevel35.Selected = false;
            valueBevel35.Shape = Border3DSide.All;
            valueBevel35.Size = new System.Drawing.Size(25, 25);
            valueBevel35.TabIndex = 117;
            valueBevel35.Text = "valueBevel35";
            valueBevel35.Value = "";
            valueBevel35.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel36
            // 
            valueBevel36.Blinking = false;
            valueBevel36.BlinkingInterval = 500;
            valueBevel36.DimControl = true;
            valueBevel36.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            valueBevel36.Image = null;
            valueBevel36.ImageSize = new System.Drawing.Size(0, 0);
            valueBevel36.Location = new System.Drawing.Point(13, 312);
            valueBevel36.Name = "valueBevel36";
            valueBevel36.OverrideSelectedColor = System.Drawing.Color.Empty;
            valueBevel36.OverrideTextColor = System.Drawing.Color.Empty;
            valueBevel36.Selected = false;
            valueBevel36.Shape = Border3DSide.All;
            valueBevel36.Size = new System.Drawing.Size(67, 31);
            valueBevel36.Style = WinFormsControls.BevelStyle.Flat;
            valueBevel36.TabIndex = 118;
            valueBevel36.Text = "valueBevel36";
            valueBevel36.Value = "eingr.";
            valueBevel36.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // valueBevel37
            // 
            valueBevel37.Blinking = false;
            valueBevel37.BlinkingInterval = 500;
            valueBevel37.DimControl = true;
            valueBevel37.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            valueBevel37.Image = null;
            valueBevel37.ImageSize = new System.Drawing.Size(0, 0);
            valueBevel37.Location = new System.Drawing.Point(124, 312);
            valueBevel37.Name = "valueBevel37";
            valueBevel37.OverrideSelectedColor = System.Drawing.Color.Empty;
            valueBevel37.OverrideTextColor = System.Drawing.Color.Empty;
            valueBevel37.Selected = false;
            valueBevel37.Shape = Border3DSide.All;
            valueBevel37.Size = new System.Drawing.Size(67, 31);
            valueBevel37.Style = WinFormsControls.BevelStyle.Flat;
            valueBevel37.TabIndex = 119;
            valueBevel37.Text = "valueBevel37";
            valueBevel37.Value = "ausgr.";
            valueBevel37.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // ET42x_Schaltfunktionen_Uebersicht
            // 
            BackColor = System.Drawing.Color.Gainsboro;
            Controls.Add(valueBevel37);
            Controls.Add(valueBevel36);
            Controls.Add(valueBevel35);
            Controls.Add(valueBevel34);
            Controls.Add(vbAA42V);
            Controls.Add(vbAA42);
            Controls.Add(vbAA41V);
            Controls.Add(vbAA41);
            Controls.Add(vbAA32V);
            Controls.Add(vbAA32);
            Controls.Add(vbAA31V);
            Controls.Add(vbAA31);
            Controls.Add(vbAA22V);
            Controls.Add(vbAA22);
            Controls.Add(vbAA21V);
            Controls.Add(vbAA21);
            Controls.Add(vbAA12V);
            Controls.Add(vbAA12);
            Controls.Add(vBAB4V);
            Controls.Add(vBAB4);
            Controls.Add(vBAB3V);
            Controls.Add(vBAB3);
            Controls.Add(vBAB2V);
            Controls.Add(vBAB2);
            Controls.Add(vBAB1V);
            Controls.Add(vBAB1);
            Controls.Add(valueBevel10);
            Controls.Add(vBK);
            Controls.Add(valueBevel8);
            Controls.Add(valueBevel5);
            Controls.Add(vBO);
            Controls.Add(valueBevel7);
            Controls.Add(vbAA11V);
            Controls.Add(vbAA11);
            Controls.Add(valueBevel14);
            Controls.Add(valueBevel2);
            Controls.Add(valueBevel1);
            Controls.Add(vB_10);
            Controls.Add(heading);
            Name = "ET42x_Schaltfunktionen_Uebersicht";
            Size = new System.Drawing.Size(630, 422);
            ResumeLayout(false);

        }
        #endregion
    }
}
