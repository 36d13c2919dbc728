/*
 * Shows a cab screen that sets the current (Ist) system beside the target (Soll) system and lets
 * the driver switch between ÖBB and DB. The full constructor builds the designer layout,
 * subscribes to the MVB bus, fills the Ist/Soll boxes from m_localstate.IsOEBB and asks the bus
 * for the virtual time. Bus packages reach m_mvb_MVBEvent, which keeps only the 'virtual_time'
 * broadcast and repaints. Key presses go through Button_Pressed: E writes the opposite system into
 * m_localstate and closes the screen, C and B0 close it unchanged, and the shared keys are passed
 * on. Dispose removes the bus subscription held in ce.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace GALRAVIO.MMIBR185.Modules 
{ 
	/// <summary>
	/// Cab screen for switching between the ÖBB and DB systems. It shows the current and target
	/// settings.
	/// </summary>
	public class ES64U2_Systemumschaltung : GALRAVIO_EControl, CoversLargeTaurusButtons
	{
		#region Fields

	    private bool inverse_display;
        /// <summary>
        /// Latest virtual time from the bus, written only by m_mvb_MVBEvent.
        /// </summary>
        private DateTime vtime;
		#endregion

		#region Constructors
        /// <summary>
        /// The designer needs this constructor. It has no bus subscription and leaves the
        /// designer's default labels.
        /// </summary>
        public ES64U2_Systemumschaltung()
        {
            // No bus is stored here, so ce stays null and Dispose skips the unsubscribe step.
            InitializeComponent();
        }
        
        /// <summary>
        /// InitializeComponent runs first, so the bevels exist before their designer Values are
        /// overwritten below.
        /// </summary>
        public ES64U2_Systemumschaltung(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate)
		{
			InitializeComponent();

			// The bus is kept in ce so that Dispose can unsubscribe from the same instance it
			// subscribed to.
			ce = mvb; 
            // The handler is attached before the time request at the end of the constructor, so a
            // 'virtual_time' broadcast that follows can be received.
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            this.heading1.SetCenterText("Systemumschaltung");

            // Four softkeys are set: the top two are blank, the third blinks to ask for
            // confirmation, and the fourth returns to the base screen.
            rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "" },
                                            new SoftKey() { Text = "" },
                                            new SoftKey() { Text = "Daten\nüber-\nnehmen", IsBlinking = true },
                                            new SoftKey() { Text = "Grundbild"});

            // These values replace the designer defaults. Soll always shows the system not
            // currently active.
            if (localstate.IsOEBB)
            {
                // Example: with IsOEBB true, Ist shows "ÖBB" and Soll shows "DB", and pressing E
                // then sets D_15kV.
                b_Grundeinstellung_Ist.Value = "ÖBB";
                b_Grundeinstellung_Soll.Value = "DB";
            }
            else
            {
                b_Grundeinstellung_Ist.Value = "DB";
                b_Grundeinstellung_Soll.Value = "ÖBB";
            }
			
            // Applies the brightness held in m_localstate when the screen is built.
            SetBrightness(m_localstate.Brightness);

            RequestZSGData("REQUEST_VIRTUAL_TIME");

        }
        #endregion Constructors

		#region IDisposable Members

		/// <summary>
		/// Unsubscribing before base.Dispose stops bus events from invalidating a control that is
		/// being torn down.
		/// </summary>
		public override void Dispose()
		{
			if (ce != null)
			{
				// A new delegate removes the earlier subscription because delegates compare equal
				// by target and method.
				ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
				// Nulling the bus makes a second Dispose skip the unsubscribe.
				ce = null;
			}
			base.Dispose();
		}

		#endregion

		#region Events
        /// <summary>
        /// Target and ID are matched by exact, case-sensitive string equality.
        /// </summary>
        private void m_mvb_MVBEvent(MVB.MVBPackage package)
        {

            // Only the 'virtual_time' broadcast is handled. Other packages are ignored.
            if (package.Target == "broadcast")
            {
                if (package.ID == "virtual_time")
                {
                    var data = package.Data as DateTime?;
                    // If Data is not a DateTime, the as-cast gives null and Value throws
                    // InvalidOperationException.
                    vtime = data.Value;
                    // Requests a repaint so the control is redrawn after vtime changes.
                    this.Invalidate();
                }
            }
        }
		#endregion
		#region Properties

        /// <summary>
        /// Returns false, so this screen reports that it has no status line.
        /// </summary>
        public override bool ShowStatusLine
        {
            get { return false; }
        }

        /// <summary>
        /// The capacity of 10 matches the ten entries added below.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // Ten empty label triples, one per softkey, so this screen shows no labels there.
            return new List<Tuple<string, string, string>>(10){new Tuple<string,string,string>("","",""),
                                                               new Tuple<string,string,string>("","",""),
                                                               new Tuple<string,string,string>("","",""),
                                                               new Tuple<string,string,string>("","",""),
                                                               new Tuple<string,string,string>("","",""),
                                                               new Tuple<string,string,string>("","",""),
                                                               new Tuple<string,string,string>("","",""),
                                                               new Tuple<string,string,string>("","",""),
                                                               new Tuple<string,string,string>("","",""),
                                                               new Tuple<string,string,string>("","","")};
        }

		#endregion

		#region Methods

        /// <summary>
        /// Keys not listed here are ignored.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                // Example: with IsOEBB false, the Soll label reads "ÖBB" and E sets A_15kV.
                case ButtonType.E:
                    // The new mode is always the opposite of the current one, matching the
                    // Ist/Soll labels set in the constructor.
                    if (m_localstate.IsOEBB)
                        m_localstate.System = DisplaySystem.D_15kV;
                    else
                        m_localstate.System = DisplaySystem.A_15kV;
                    // The screen closes only after the mode is set.
                    FireRemoveControl();
                    break;
                // C and B0 close the screen without touching m_localstate.System, so the Soll
                // setting is discarded.
                case ButtonType.C:
                case ButtonType.B0:
                    FireRemoveControl();
                    break;

                // These keys behave the same on every screen, so they go to the shared handler.
                case ButtonType.ST:
                case ButtonType.Inverse:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Brightness:
                    // The key type is forwarded unchanged, so this screen adds no behaviour of its
                    // own for these keys.
                    this.FireFireButtonEvent(type);
                    break;
            }

        }

        #endregion

		#region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base cleanup runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.heading1 = new GALRAVIO.MMIBR185.Modules.Heading_Siemens_ES64F();
            this.valueBevel14 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.rightSoftKeyButtons1 = new GALRAVIO.MMIBR185.Modules.RightSoftKeyButtons_ES64F();
            this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_Grundeinstellung_Ist = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_Grundeinstellung_Soll = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel6 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel7 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel8 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel9 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel10 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel13 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel15 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel16 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // heading1
            // 
            this.heading1.Location = new System.Drawing.Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.Size = new System.Drawing.Size(630, 46);
            this.heading1.TabIndex = 19;
            // 
            // valueBevel14
            // 
            this.valueBevel14.Blinking = false;
            this.valueBevel14.BlinkingInterval = 500;
            this.valueBevel14.DimControl = true;
            this.valueBevel14.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel14.Image = null;
            this.valueBevel14.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel14.Location = new System.Drawing.Point(53, 44);
            this.valueBevel14.Name = "valueBevel14";
            this.valueBevel14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel14.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel14.Selected = false;
            this.valueBevel14.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel14.Size = new System.Drawing.Size(46, 20);
            this.valueBevel14.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel14.TabIndex = 49;
            this.valueBevel14.Text = "valueBevel14";
            this.valueBevel14.Value = "Ist";
            this.valueBevel14.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // rightSoftKeyButtons1
            // 
            this.rightSoftKeyButtons1.BlinkingColor = System.Drawing.Color.Gold;
            this.rightSoftKeyButtons1.FullSize = false;
            this.rightSoftKeyButtons1.LargeSoftkeys = false;
            this.rightSoftKeyButtons1.Location = new System.Drawing.Point(471, 48);
            this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
            this.rightSoftKeyButtons1.OverrideBackColor = System.Drawing.Color.Black;
            this.rightSoftKeyButtons1.Size = new System.Drawing.Size(156, 350);
            this.rightSoftKeyButtons1.TabIndex = 71;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Image = null;
            this.valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel2.Location = new System.Drawing.Point(10, 125);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel2.Size = new System.Drawing.Size(498, 229);
            this.valueBevel2.TabIndex = 20;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = null;
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_Grundeinstellung_Ist
            // 
            this.b_Grundeinstellung_Ist.BackColor = System.Drawing.Color.White;
            this.b_Grundeinstellung_Ist.Blinking = true;
            this.b_Grundeinstellung_Ist.BlinkingInterval = 500;
            this.b_Grundeinstellung_Ist.DimControl = true;
            this.b_Grundeinstellung_Ist.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Grundeinstellung_Ist.ForeColor = System.Drawing.Color.Black;
            this.b_Grundeinstellung_Ist.Image = null;
            this.b_Grundeinstellung_Ist.ImageSize = new System.Drawing.Size(0, 0);
            this.b_Grundeinstellung_Ist.Location = new System.Drawing.Point(28, 74);
            this.b_Grundeinstellung_Ist.Name = "b_Grundeinstellung_Ist";
            this.b_Grundeinstellung_Ist.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_Grundeinstellung_Ist.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_Grundeinstellung_Ist.Selected = false;
            this.b_Grundeinstellung_Ist.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Grundeinstellung_Ist.Size = new System.Drawing.Size(105, 40);
            this.b_Grundeinstellung_Ist.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.b_Grundeinstellung_Ist.TabIndex = 73;
            this.b_Grundeinstellung_Ist.Text = "valueBevel24";
            this.b_Grundeinstellung_Ist.Value = "DB";
            this.b_Grundeinstellung_Ist.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel1.Location = new System.Drawing.Point(10, 68);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel1.Size = new System.Drawing.Size(498, 51);
            this.valueBevel1.TabIndex = 74;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = null;
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Image = null;
            this.valueBevel3.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel3.Location = new System.Drawing.Point(10, 360);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel3.Size = new System.Drawing.Size(498, 45);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Bump;
            this.valueBevel3.TabIndex = 75;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = null;
            this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Image = null;
            this.valueBevel4.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel4.Location = new System.Drawing.Point(419, 44);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel4.Size = new System.Drawing.Size(46, 20);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel4.TabIndex = 76;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "Soll";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // b_Grundeinstellung_Soll
            // 
            this.b_Grundeinstellung_Soll.BackColor = System.Drawing.Color.White;
            this.b_Grundeinstellung_Soll.Blinking = true;
            this.b_Grundeinstellung_Soll.BlinkingInterval = 500;
            this.b_Grundeinstellung_Soll.DimControl = true;
            this.b_Grundeinstellung_Soll.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Grundeinstellung_Soll.ForeColor = System.Drawing.Color.Black;
            this.b_Grundeinstellung_Soll.Image = null;
            this.b_Grundeinstellung_Soll.ImageSize = new System.Drawing.Size(0, 0);
            this.b_Grundeinstellung_Soll.Location = new System.Drawing.Point(386, 74);
            this.b_Grundeinstellung_Soll.Name = "b_Grundeinstellung_Soll";
            this.b_Grundeinstellung_Soll.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_Grundeinstellung_Soll.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_Grundeinstellung_Soll.Selected = false;
            this.b_Grundeinstellung_Soll.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Grundeinstellung_Soll.Size = new System.Drawing.Size(105, 40);
            this.b_Grundeinstellung_Soll.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.b_Grundeinstellung_Soll.TabIndex = 77;
            this.b_Grundeinstellung_Soll.Text = "valueBevel24";
            this.b_Grundeinstellung_Soll.Value = "ÖBB";
            this.b_Grundeinstellung_Soll.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel6
            // 
            this.valueBevel6.Blinking = false;
            this.valueBevel6.BlinkingInterval = 500;
            this.valueBevel6.DimControl = true;
            this.valueBevel6.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel6.Image = null;
            this.valueBevel6.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel6.Location = new System.Drawing.Point(134, 86);
            this.valueBevel6.Name = "valueBevel6";
            this.valueBevel6.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel6.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel6.Selected = false;
            this.valueBevel6.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel6.Size = new System.Drawing.Size(252, 20);
            this.valueBevel6.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel6.TabIndex = 78;
            this.valueBevel6.Text = "valueBevel6";
            this.valueBevel6.Value = "Grundeinstellung";
            this.valueBevel6.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel7
            // 
            this.valueBevel7.Blinking = false;
            this.valueBevel7.BlinkingInterval = 500;
            this.valueBevel7.DimControl = true;
            this.valueBevel7.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel7.Image = null;
            this.valueBevel7.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel7.Location = new System.Drawing.Point(134, 154);
            this.valueBevel7.Name = "valueBevel7";
            this.valueBevel7.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel7.Selected = false;
            this.valueBevel7.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel7.Size = new System.Drawing.Size(252, 20);
            this.valueBevel7.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel7.TabIndex = 81;
            this.valueBevel7.Text = "valueBevel7";
            this.valueBevel7.Value = "Stromabnehmer";
            this.valueBevel7.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel8
            // 
            this.valueBevel8.BackColor = System.Drawing.Color.White;
            this.valueBevel8.Blinking = true;
            this.valueBevel8.BlinkingInterval = 500;
            this.valueBevel8.DimControl = true;
            this.valueBevel8.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel8.ForeColor = System.Drawing.Color.Black;
            this.valueBevel8.Image = null;
            this.valueBevel8.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel8.Location = new System.Drawing.Point(386, 142);
            this.valueBevel8.Name = "valueBevel8";
            this.valueBevel8.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel8.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel8.Selected = false;
            this.valueBevel8.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel8.Size = new System.Drawing.Size(105, 40);
            this.valueBevel8.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel8.TabIndex = 80;
            this.valueBevel8.Text = "valueBevel24";
            this.valueBevel8.Value = "ÖBB/DB";
            this.valueBevel8.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel9
            // 
            this.valueBevel9.BackColor = System.Drawing.Color.White;
            this.valueBevel9.Blinking = true;
            this.valueBevel9.BlinkingInterval = 500;
            this.valueBevel9.DimControl = true;
            this.valueBevel9.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel9.ForeColor = System.Drawing.Color.Black;
            this.valueBevel9.Image = null;
            this.valueBevel9.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel9.Location = new System.Drawing.Point(28, 142);
            this.valueBevel9.Name = "valueBevel9";
            this.valueBevel9.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel9.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel9.Selected = false;
            this.valueBevel9.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel9.Size = new System.Drawing.Size(105, 40);
            this.valueBevel9.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel9.TabIndex = 79;
            this.valueBevel9.Text = "valueBevel24";
            this.valueBevel9.Value = "ÖBB/DB";
            this.valueBevel9.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel10
            // 
            this.valueBevel10.Blinking = false;
            this.valueBevel10.BlinkingInterval = 500;
            this.valueBevel10.DimControl = true;
            this.valueBevel10.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel10.Image = null;
            this.valueBevel10.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel10.Location = new System.Drawing.Point(134, 200);
            this.valueBevel10.Name = "valueBevel10";
            this.valueBevel10.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel10.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel10.Selected = false;
            this.valueBevel10.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel10.Size = new System.Drawing.Size(252, 20);
            this.valueBevel10.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel10.TabIndex = 84;
            this.valueBevel10.Text = "valueBevel10";
            this.valueBevel10.Value = "Zugsicherung";
            this.valueBevel10.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel11
            // 
            this.valueBevel11.BackColor = System.Drawing.Color.White;
            this.valueBevel11.Blinking = true;
            this.valueBevel11.BlinkingInterval = 500;
            this.valueBevel11.DimControl = true;
            this.valueBevel11.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel11.ForeColor = System.Drawing.Color.Black;
            this.valueBevel11.Image = null;
            this.valueBevel11.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel11.Location = new System.Drawing.Point(386, 188);
            this.valueBevel11.Name = "valueBevel11";
            this.valueBevel11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel11.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel11.Selected = false;
            this.valueBevel11.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel11.Size = new System.Drawing.Size(105, 40);
            this.valueBevel11.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel11.TabIndex = 83;
            this.valueBevel11.Text = "valueBevel24";
            this.valueBevel11.Value = "LZB/PZB";
            this.valueBevel11.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel12
            // 
            this.valueBevel12.BackColor = System.Drawing.Color.White;
            this.valueBevel12.Blinking = true;
            this.valueBevel12.BlinkingInterval = 500;
            this.valueBevel12.DimControl = true;
            this.valueBevel12.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel12.ForeColor = System.Drawing.Color.Black;
            this.valueBevel12.Image = null;
            this.valueBevel12.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel12.Location = new System.Drawing.Point(28, 188);
            this.valueBevel12.Name = "valueBevel12";
            this.valueBevel12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel12.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel12.Selected = false;
            this.valueBevel12.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel12.Size = new System.Drawing.Size(105, 40);
            this.valueBevel12.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel12.TabIndex = 82;
            this.valueBevel12.Text = "valueBevel24";
            this.valueBevel12.Value = "LZB/PZB";
            this.valueBevel12.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel13
            // 
            this.valueBevel13.Blinking = false;
            this.valueBevel13.BlinkingInterval = 500;
            this.valueBevel13.DimControl = true;
            this.valueBevel13.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel13.Image = null;
            this.valueBevel13.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel13.Location = new System.Drawing.Point(134, 246);
            this.valueBevel13.Name = "valueBevel13";
            this.valueBevel13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel13.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel13.Selected = false;
            this.valueBevel13.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel13.Size = new System.Drawing.Size(252, 20);
            this.valueBevel13.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel13.TabIndex = 87;
            this.valueBevel13.Text = "valueBevel13";
            this.valueBevel13.Value = "Zugheizung";
            this.valueBevel13.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel15
            // 
            this.valueBevel15.BackColor = System.Drawing.Color.White;
            this.valueBevel15.Blinking = true;
            this.valueBevel15.BlinkingInterval = 500;
            this.valueBevel15.DimControl = true;
            this.valueBevel15.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel15.ForeColor = System.Drawing.Color.Black;
            this.valueBevel15.Image = null;
            this.valueBevel15.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel15.Location = new System.Drawing.Point(386, 234);
            this.valueBevel15.Name = "valueBevel15";
            this.valueBevel15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel15.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel15.Selected = false;
            this.valueBevel15.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel15.Size = new System.Drawing.Size(105, 40);
            this.valueBevel15.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel15.TabIndex = 86;
            this.valueBevel15.Text = "valueBevel24";
            this.valueBevel15.Value = "1000 V";
            this.valueBevel15.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel16
            // 
            this.valueBevel16.BackColor = System.Drawing.Color.White;
            this.valueBevel16.Blinking = true;
            this.valueBevel16.BlinkingInterval = 500;
            this.valueBevel16.DimControl = true;
            this.valueBevel16.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel16.ForeColor = System.Drawing.Color.Black;
            this.valueBevel16.Image = null;
            this.valueBevel16.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel16.Location = new System.Drawing.Point(28, 234);
            this.valueBevel16.Name = "valueBevel16";
            this.valueBevel16.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel16.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel16.Selected = false;
            this.valueBevel16.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel16.Size = new System.Drawing.Size(105, 40);
            this.valueBevel16.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel16.TabIndex = 85;
            this.valueBevel16.Text = "valueBevel24";
            this.valueBevel16.Value = "1000 V";
            this.valueBevel16.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // ES64U2_Systemumschaltung
            // 
            this.Controls.Add(this.valueBevel13);
            this.Controls.Add(this.valueBevel15);
            this.Controls.Add(this.valueBevel16);
            this.Controls.Add(this.valueBevel10);
            this.Controls.Add(this.valueBevel11);
            this.Controls.Add(this.valueBevel12);
            this.Controls.Add(this.valueBevel7);
            this.Controls.Add(this.valueBevel8);
            this.Controls.Add(this.valueBevel9);
            this.Controls.Add(this.valueBevel6);
            this.Controls.Add(this.b_Grundeinstellung_Soll);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.b_Grundeinstellung_Ist);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.valueBevel14);
            this.Controls.Add(this.heading1);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.rightSoftKeyButtons1);
            this.Name = "ES64U2_Systemumschaltung";
            this.Size = new System.Drawing.Size(630, 422);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its centre text is set in the full constructor, not by the designer.
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.Heading_Siemens_ES64F heading1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel14;
        private GALRAVIO.MMIBR185.Modules.RightSoftKeyButtons_ES64F rightSoftKeyButtons1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel2;
        /// <summary>
        /// Box under the "Ist" label; the constructor overwrites its designer Value "DB".
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.ValueBevel b_Grundeinstellung_Ist;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel3;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel4;
        /// <summary>
        /// Box under the "Soll" label; the constructor overwrites its designer Value "ÖBB".
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.ValueBevel b_Grundeinstellung_Soll;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel6;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel7;
        /// <summary>
        /// This bevel and the other numbered bevels keep the fixed texts set by the designer,
        /// because no code outside InitializeComponent changes them.
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel8;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel9;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel10;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel11;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel12;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel13;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel15;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel16;

        #endregion Component Designer generated code
    }
}
