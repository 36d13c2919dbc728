/*
 * Shows a small overlay listing train control systems, where Up and Down move the selection
 * between the ETCS and LZB / PZB entries and the softkey labels follow that selection. The
 * constructor subscribes to the MVB bus event and sends two status requests. Replies addressed to
 * this type set the etcsActive and lzb_pzbActive flags, which GetSoftkeyText reads to choose which
 * labels to show. Button_Pressed moves the selection, opens LZB train data entry, closes or leaves
 * the overlay, or passes display keys on to the host. Dispose detaches the bus handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVB;

namespace GALRAVIO.MMIBR185.Modules
{
    public class Traxx2E_Zugbeeinflussungsliste_Klein : GALRAVIO_EControl, IsSmallOverlayControl
    {
        public Traxx2E_Zugbeeinflussungsliste_Klein(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, Lokdaten lokdaten)
            : base(mvb, localstate)
        {
            // InitializeComponent has to run first because it creates vb_ETCS and vb_LZB_PZB,
            // which the bus handler writes to as soon as a reply arrives.
            InitializeComponent();
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;
            // Sets the overlay's fixed size and screen position from the values below.
            this.Size = initialSize;
            this.Location = initialLocation;
            this.ce = mvb;
            // The handler is subscribed before the two requests below so that replies arriving
            // straight away are not missed.
            this.ce.MVBEvent += new MVB.MVB.MVBEventHandler(this.m_mvb_MVBEvent);
            // The second argument of each request matches one of the Source strings that
            // m_mvb_MVBEvent checks, "etcs" or "lzb_pzb".
            this.RequestData("request_traincontrol_data", "etcs");
            this.RequestData("request_lzb_at_work", "lzb_pzb");
        }

        public override void Dispose()
        {
            // Clearing ce after unsubscribing means a second Dispose call does nothing here.
            if (this.ce != null)
            {
                // Removing a new delegate instance still detaches the handler, because delegates
                // compare equal by target and method.
                this.ce.MVBEvent -= new MVB.MVB.MVBEventHandler(this.m_mvb_MVBEvent);
                this.ce = null;
            }
            base.Dispose();
        }

        /// <summary>
        /// Runs for every package on the bus, so the Target test is what keeps packages meant for
        /// other screens from changing this one.
        /// </summary>
        private void m_mvb_MVBEvent(MVBPackage package)
        {
            // Only packages addressed to this class's namespace-qualified type name are handled,
            // so a subclass would get a different name and ignore packages addressed to this one.
            if (package.Target == GetType().ToString())
            {
                // Unlike the LZB / PZB path, this branch fires no button-changed event, so new
                // ETCS labels appear only when the softkeys are next rebuilt for another reason.
                if (package.Source == "etcs")
                {
                    // Any package from "etcs" counts as ETCS being present, and nothing here sets
                    // the flag back to false.
                    etcsActive = true;
                }
                else if (package.Source == "lzb_pzb")
                {
                    // Any package from "lzb_pzb" marks the system active before its ID is checked;
                    // only an "lzb_at_work" value of "Aus" clears the flag.
                    lzb_pzbActive = true;
                    // The ID is lowercased before the match, so "LZB_AT_WORK" also matches, but
                    // the Data cases below are case-sensitive. For example, "aus" matches no case
                    // and leaves the flag true.
                    switch (package.ID.ToLower())
                    {
                        case "lzb_at_work":
                            // The cast throws InvalidCastException if Data is not a string. A
                            // string that matches no case leaves lzb_pzbActive true from the line
                            // above.
                            switch ((string)package.Data)
                            {
                                case "Aus":
                                    lzb_pzbActive = false;
                                    break;
                                case "Indusi":
                                    lzb_pzbActive = true;
                                    // The label switches to "PZB" for "Indusi", and no later
                                    // package sets it back to "LZB / PZB".
                                    vb_LZB_PZB.Value = "PZB";
                                    break;
                                case "LZB":
                                case "CIR-ELKE":
                                    lzb_pzbActive = true;
                                    break;
                            }
                            // Signals that the softkey labels should be rebuilt, since the fifth
                            // label depends on lzb_pzbActive.
                            FireButtonChangedEvent();
                            break;
                    }
                }
            }
        }

        public override void SetColors(Color backColor, Color foreColor, Color textColor)
        {
            // The arguments are ignored, so this overlay always uses a black fill with white text.
            base.SetColors(GALRAVIO.EBuLa.Tools.Misc.FILL_BLACK_NEW, Color.White, Color.White);
        }

        /// <summary>
        /// Always false, so the overlay reports that it has no status line.
        /// </summary>
        public override bool ShowStatusLine
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns ten (top, middle, bottom) label triples in softkey order when one of the two
        /// entries is selected, and an empty list otherwise. The fifth entry offers train data
        /// entry only while that system is active, and the tenth is always "G".
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // The capacity of ten matches the ten entries that each selected branch adds. When
            // neither entry is selected, the list stays empty.
            List<Tuple<string, string, string>> SoftkeyText = new List<Tuple<string, string, string>>(10);

            if (vb_ETCS.Selected)
            {
                SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));
                SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));
                SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));
                SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));

                // Fills positions five to seven. For example, with ETCS selected and etcsActive
                // true, index 4 is "Zugdat./eingeb.", index 5 is "ETCS/Level" and index 6 is
                // "RBC/Daten".
                if (etcsActive)
                {
                    SoftkeyText.Add(new Tuple<string, string, string>("Zugdat.", "eingeb.", ""));
                    SoftkeyText.Add(new Tuple<string, string, string>("ETCS", "Level", ""));
                    SoftkeyText.Add(new Tuple<string, string, string>("RBC", "Daten", ""));
                }
                else
                {
                    SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));
                    SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));
                    SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));
                }

                SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));
                SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));

                SoftkeyText.Add(new Tuple<string, string, string>("G", "", ""));
            }
            else if (vb_LZB_PZB.Selected)
            {
                SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));
                SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));
                SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));
                SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));

                // Only the fifth position varies on this branch, and it is the key that
                // Button_Pressed answers with B5 or E.
                if (lzb_pzbActive)
                {
                    SoftkeyText.Add(new Tuple<string, string, string>("Zugdat.", "eingeb.", ""));
                }
                else
                {
                    SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));
                }

                SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));
                SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));
                SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));
                SoftkeyText.Add(new Tuple<string, string, string>("", "", ""));

                SoftkeyText.Add(new Tuple<string, string, string>("G", "", ""));
            }
            return SoftkeyText;
        }

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B0:
                    // B0 removes this overlay, while C hands control back to the screen shown
                    // before it.
                    this.FireRemoveControl();
                    break;
                case ButtonType.C:
                    this.FireReturnToLastControl();
                    break;
                // B5 pairs with the fifth softkey label from GetSoftkeyText. The action name is
                // "SWITCH_TO_MODULE_" followed by the full type name of the LZB data entry screen.
                // This does not check lzb_pzbActive, so it switches even while that label is
                // blank.
                case ButtonType.B5:
                case ButtonType.E:
                    // With ETCS selected, B5 or E has no effect; train data entry opens only from
                    // the LZB / PZB entry.
                    if (vb_ETCS.Selected)
                        return;
                    else if (vb_LZB_PZB.Selected)
                        this.FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(Traxx2E_LZB_Zugdateneingabe_Klein).ToString(), true, null, null);
                    break;
                // The list has two entries and does not wrap, so Up on ETCS leaves the selection
                // unchanged and fires no event.
                case ButtonType.Up:
                    if (vb_LZB_PZB.Selected)
                    {
                        vb_LZB_PZB.Selected = false;
                        vb_ETCS.Selected = true;
                        // Asks for the softkey labels to be rebuilt, because GetSoftkeyText
                        // returns a different set for each selected entry.
                        FireButtonChangedEvent();
                    }
                    break;
                // Both Up and Down swap the two Selected flags, so exactly one entry stays
                // selected, starting with ETCS from InitializeComponent.
                case ButtonType.Down:
                    if (vb_ETCS.Selected)
                    {
                        vb_ETCS.Selected = false;
                        vb_LZB_PZB.Selected = true;
                        FireButtonChangedEvent();
                    }
                    break;
                // These keys are not handled by this screen and are passed on to the host.
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
                case ButtonType.B6:
                case ButtonType.B7:
                case ButtonType.B8:
                case ButtonType.B9:
                case ButtonType.Left:
                case ButtonType.Right:
                case ButtonType.Dot:
                case ButtonType.SW:
                case ButtonType.I:
                // The listed keys and any other value fall through with no action.
                default: break;
            }

        }

        /// <summary>
        /// The components container is disposed only on explicit disposal, and the base disposal
        /// always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds seven ValueBevel controls. Two are list entries at x 48, y 25 and y 68. Three
        /// narrow labels on the right at x 265 show "Up", "Do" and "E" beside their keys. Integra
        /// and ZUB 122 are created below the list but hidden. ETCS starts out selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.vb_ETCS = new ValueBevel();
            this.vb_LZB_PZB = new ValueBevel();
            this.valueBevel3 = new ValueBevel();
            this.valueBevel4 = new ValueBevel();
            this.valueBevel5 = new ValueBevel();
            this.vB_Integra = new ValueBevel();
            this.vb_ZUB122 = new ValueBevel();
            this.SuspendLayout();
            this.vb_ETCS.Blinking = false;
            this.vb_ETCS.BlinkingInterval = 500;
            this.vb_ETCS.DimControl = true;
            this.vb_ETCS.Font = new System.Drawing.Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_ETCS.ForeColor = Color.White;
            this.vb_ETCS.Location = new Point(48, 25);
            this.vb_ETCS.Name = "vb_ETCS";
            this.vb_ETCS.OverrideSelectedColor = Color.Empty;
            this.vb_ETCS.OverrideTextColor = Color.White;
            this.vb_ETCS.Selected = true;
            this.vb_ETCS.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_ETCS.Size = new Size(195, 45);
            this.vb_ETCS.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            this.vb_ETCS.TabIndex = 0;
            this.vb_ETCS.Text = "valueBevel1";
            this.vb_ETCS.Value = "ETCS";
            this.vb_ETCS.ValueAlignment = ValueBevelTextAlignment.Left;
            this.vb_LZB_PZB.Blinking = false;
            this.vb_LZB_PZB.BlinkingInterval = 500;
            this.vb_LZB_PZB.DimControl = true;
            this.vb_LZB_PZB.Font = new System.Drawing.Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_LZB_PZB.ForeColor = Color.White;
            this.vb_LZB_PZB.Location = new Point(48, 68);
            this.vb_LZB_PZB.Name = "vb_LZB_PZB";
            this.vb_LZB_PZB.OverrideSelectedColor = Color.Empty;
            this.vb_LZB_PZB.OverrideTextColor = Color.White;
            this.vb_LZB_PZB.Selected = false;
            this.vb_LZB_PZB.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_LZB_PZB.Size = new Size(195, 45);
            this.vb_LZB_PZB.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            this.vb_LZB_PZB.TabIndex = 1;
            this.vb_LZB_PZB.Text = "valueBevel2";
            this.vb_LZB_PZB.Value = "LZB / PZB";
            this.vb_LZB_PZB.ValueAlignment = ValueBevelTextAlignment.Left;
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.ForeColor = Color.White;
            this.valueBevel3.Location = new Point(265, 238);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = Color.Empty;
            this.valueBevel3.OverrideTextColor = Color.White;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel3.Size = new Size(41, 28);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            this.valueBevel3.TabIndex = 2;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = "E";
            this.valueBevel3.ValueAlignment = ValueBevelTextAlignment.Center;
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.ForeColor = Color.White;
            this.valueBevel4.Location = new Point(265, 176);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = Color.Empty;
            this.valueBevel4.OverrideTextColor = Color.White;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel4.Size = new Size(41, 50);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            this.valueBevel4.TabIndex = 3;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "Do";
            this.valueBevel4.ValueAlignment = ValueBevelTextAlignment.Center;
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.ForeColor = Color.White;
            this.valueBevel5.Location = new Point(265, 110);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideSelectedColor = Color.Empty;
            this.valueBevel5.OverrideTextColor = Color.White;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel5.Size = new Size(41, 50);
            this.valueBevel5.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            this.valueBevel5.TabIndex = 4;
            this.valueBevel5.Text = "valueBevel5";
            this.valueBevel5.Value = "Up";
            this.valueBevel5.ValueAlignment = ValueBevelTextAlignment.Center;
            this.vB_Integra.Blinking = false;
            this.vB_Integra.BlinkingInterval = 500;
            this.vB_Integra.DimControl = true;
            this.vB_Integra.Font = new System.Drawing.Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vB_Integra.ForeColor = Color.White;
            this.vB_Integra.Location = new Point(48, 110);
            this.vB_Integra.Name = "vB_Integra";
            this.vB_Integra.OverrideSelectedColor = Color.Empty;
            this.vB_Integra.OverrideTextColor = Color.White;
            this.vB_Integra.Selected = false;
            this.vB_Integra.Shape = System.Windows.Forms.Border3DSide.All;
            this.vB_Integra.Size = new Size(195, 45);
            this.vB_Integra.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            this.vB_Integra.TabIndex = 5;
            this.vB_Integra.Text = "valueBevel2";
            this.vB_Integra.Value = "Integra";
            this.vB_Integra.ValueAlignment = ValueBevelTextAlignment.Left;
            this.vB_Integra.Visible = false;
            this.vb_ZUB122.Blinking = false;
            this.vb_ZUB122.BlinkingInterval = 500;
            this.vb_ZUB122.DimControl = true;
            this.vb_ZUB122.Font = new System.Drawing.Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.vb_ZUB122.ForeColor = Color.White;
            this.vb_ZUB122.Location = new Point(48, 153);
            this.vb_ZUB122.Name = "vb_ZUB122";
            this.vb_ZUB122.OverrideSelectedColor = Color.Empty;
            this.vb_ZUB122.OverrideTextColor = Color.White;
            this.vb_ZUB122.Selected = false;
            this.vb_ZUB122.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_ZUB122.Size = new Size(195, 45);
            this.vb_ZUB122.Style = WinFormsControls.BevelStyle.TraxxSimpleLine;
            this.vb_ZUB122.TabIndex = 6;
            this.vb_ZUB122.Text = "valueBevel2";
            this.vb_ZUB122.Value = "ZUB 122";
            this.vb_ZUB122.ValueAlignment = ValueBevelTextAlignment.Left;
            this.vb_ZUB122.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.Controls.Add(this.vb_ZUB122);
            this.Controls.Add(this.vB_Integra);
            this.Controls.Add(this.valueBevel5);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.vb_LZB_PZB);
            this.Controls.Add(this.vb_ETCS);
            this.Name = "Traxx2E_Zugbeeinflussungsliste_Klein";
            this.Size = new Size(303, 263);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Matches the size set at the end of InitializeComponent. The constructor applies it again
        /// together with the location.
        /// </summary>
        private Size initialSize = new Size(303, 263);
        private Point initialLocation = new Point(326, 1);

        /// <summary>
        /// Only these two entries take part in selection and in the softkey choice. The other
        /// bevels are static labels.
        /// </summary>
        private ValueBevel vb_ETCS;
        private ValueBevel vb_LZB_PZB;
        private Color GALRAVIO_BLUE;
        private Color GALRAVIO_ORANGE;
        /// <summary>
        /// Both flags start false, so softkeys five to seven stay blank until matching replies
        /// arrive.
        /// </summary>
        private bool etcsActive;
        private bool lzb_pzbActive;
        private ValueBevel valueBevel3;
        private ValueBevel valueBevel4;
        private ValueBevel valueBevel5;
        private ValueBevel vB_Integra;
        private ValueBevel vb_ZUB122;
        private System.ComponentModel.IContainer components;
    }
}
