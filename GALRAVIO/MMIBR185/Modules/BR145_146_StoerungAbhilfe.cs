/*
 * Shows the remedy instruction for one fault (a Stoerung) in one of two views, v>0 or v=0, chosen
 * by the greaterZero flag. The fault arrives in one of two ways: in the Tuple passed to the
 * constructor, or as an "error_dataObj" reply from "zsg" after RequestData. Both paths store it in
 * st, pick Description_V_GR_0 or Description_V_EQ_0 into anweisung, redraw through updateHeader
 * and answer with "confirm_Error". The V_GR_0 and V_EQ_0 buttons switch views afterwards.
 */
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using System;
using System.Collections.Generic;

using System.ComponentModel;

using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules {
	public class BR145_146_StoerungAbhilfe : GALRAVIO_EControl {
		private String textKurz = "";
		private String textLang = "";
		private String anweisung = "";
		/// <summary>
		/// True selects the v&gt;0 view; it is set by the constructors and flipped only by the
		/// V_GR_0 and V_EQ_0 buttons.
		/// </summary>
		private bool greaterZero;
		/// <summary>
		/// Last fault received; it stays null until one arrives, which Button_Pressed checks before
		/// reading its descriptions.
		/// </summary>
		private GALRAVIO.MVBDevice.Stoerung st;

		private IContainer components = null;
		private Heading_Br145_146 heading1;
		private Label l_V_GR_0;
		private Label l_V_EQ_0;
		private WinFormsControls.Bevel bevel1;

		#region Constructors
		/// <summary>
		/// Item1 is the fault and Item2 picks the view (true for v&gt;0); a null param asks zsg
		/// instead and leaves greaterZero false, so the reply is shown in the v=0 view.
		/// </summary>
		public BR145_146_StoerungAbhilfe(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, Tuple<MVBDevice.Stoerung, bool> param)
			: base(mvb, localstate) {
			InitializeComponent();
			ce.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

			// The text fields are still empty at this point, so the heading starts blank until
			// updateHeader fills it.
			this.heading1.SetCenterText(textLang);
			this.heading1.SetLeftText(textKurz);
			this.heading1.SetRightText("");

			FireButtonChangedEvent();
			SetBrightness(m_localstate.Brightness);
			if (param == null) {
				RequestData("error_dataObj", "zsg");
				return;
			}

			greaterZero = param.Item2;
			st = param.Item1;
			textLang = st.Header;
			textKurz = st.Name;

			if (greaterZero) {
				anweisung = st.Description_V_GR_0;
			} else {
				anweisung = st.Description_V_EQ_0;
			}

			updateHeader();

			SendData("confirm_Error", st, "zsg");
		}




		/// <summary>
		/// Always fetches the fault from zsg; greaterView only presets which description the reply
		/// will pick.
		/// </summary>
		public BR145_146_StoerungAbhilfe(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, bool greaterView)
			: base(mvb, localstate) {
			InitializeComponent();
			ce.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
			this.heading1.SetCenterText(textLang);
			this.heading1.SetLeftText(textKurz);
			this.heading1.SetRightText("");

			FireButtonChangedEvent();
			SetBrightness(m_localstate.Brightness);
			greaterZero = greaterView;
			RequestData("error_dataObj", "zsg");
		}

		/// <summary>
		/// A null argument can only bind to the Tuple overload, so this opens the v=0 view and
		/// requests the fault.
		/// </summary>
		public BR145_146_StoerungAbhilfe(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
			: this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null) {
		}
		#endregion

		public override void Dispose() {
			if (ce != null) {
				// A new delegate for the same method and target compares equal, so this removes
				// the handler added in the constructor; clearing ce makes a second Dispose skip
				// it.
				ce.MVBEvent -= new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
				ce = null;
			}
			base.Dispose();
		}

		private void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package) {
			if (package.Source != "zsg") return;
			handleZSGMessage(package);
		}

		private void handleZSGMessage(GALRAVIO.MVB.MVBPackage package) {
			switch (package.ID) {
				case "error_dataObj":

					// A reply whose Data is null leaves the screen unchanged and sends no
					// confirmation; Data of any other type throws on this cast.
					st = (MVBDevice.Stoerung)package.Data;
					if (st == null) break;
					textLang = st.Header;
					textKurz = st.Name;
					if (greaterZero) {
						anweisung = st.Description_V_GR_0;
					} else {
						anweisung = st.Description_V_EQ_0;
					}

					updateHeader();

					SendData("confirm_Error", st, "zsg");

					break;
			}
		}

		public override List<Tuple<string, string, string>> GetSoftkeyText() {
			return new List<Tuple<string, string, string>>(10) {
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("G",""  , "") };
		}


		/// <summary>
		/// Both labels have the same bounds, so the active one gets anweisung while the other is
		/// hidden and cleared, and the right heading text names the view.
		/// </summary>
		private void updateHeader() {
			EBuLaTools.Utils.ExecuteThreadSafe(this, () => {

				if (greaterZero) {
					heading1.SetRightText("v>0");


					this.l_V_GR_0.Visible = true;
					this.l_V_GR_0.Text = anweisung;

					this.l_V_EQ_0.Visible = false;
					this.l_V_EQ_0.Text = "";
				} else {
					heading1.SetRightText("v=0");

					l_V_EQ_0.Visible = true;
					l_V_EQ_0.Text = anweisung;

					l_V_GR_0.Visible = false;
					l_V_GR_0.Text = "";
				}

				heading1.SetLeftText(textKurz);

				heading1.SetCenterText(textLang);
			});
		}

		public override void SetInverse(bool value) {
			base.SetInverse(value);

			EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
				// Both instruction labels get black text whatever value is passed.
				l_V_EQ_0.ForeColor = l_V_GR_0.ForeColor = Color.Black;
			});
		}

		public override void SetScale(float x, float y) {
			base.SetScale(x, y);

			// Fonts follow the smaller factor, reduced by 2% when it is above 1: x=1.5 and y=1.2
			// give 1.176, so the v=0 label gets 14.25*1.176 ≈ 16.76 pt and the v>0 label 36*1.176
			// ≈ 42.34 pt, while a factor of 1 or less is used unchanged.
			var min = Math.Min(x, y);
			if (min > 1) {
				min *= 0.98f;
			}

			foreach (var c in this.Controls) {
				if (c is Label) {
					var l = (Label)c;
					// Labels are matched by name, so renaming l_V_EQ_0 or l_V_GR_0 stops their
					// fonts from scaling.
					if (l.Name.Contains("EQ_0")) {
						EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
							l.Font = new Font(l.Font.Name, 14.25f * min, l.Font.Style);
						});
					} else if (l.Name.Contains("GR_0")) {
						EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
							l.Font = new Font(l.Font.Name, 36f * min, l.Font.Style);
						});
					}

				}
			}
		}

		public override void Button_Pressed(ButtonType type) {
			switch (type) {
				case ButtonType.B0:
				case ButtonType.C:
					FireReturnToLastControl();

					break;

				case ButtonType.V_GR_0:
					// Pressing the key of the view already shown returns at once, without a
					// redraw.
					if (greaterZero) {
						return;
					}
					greaterZero = !greaterZero;
					// st is only set once a fault has arrived; until then the instruction stays empty.
					anweisung = st != null ? st.Description_V_GR_0 : "";

					updateHeader();
					this.Invalidate();

					break;

				case ButtonType.V_EQ_0:
					if (!greaterZero) {
						return;
					}
					greaterZero = !greaterZero;
					anweisung = st != null ? st.Description_V_EQ_0 : "";

					updateHeader();
					this.Invalidate();
					break;

				case ButtonType.ST:
					// Opens the fault list screen, whose V_EQ_0 and V_GR_0 keys open this screen
					// again with a chosen fault.
					this.FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), false);
					break;

				case ButtonType.Inverse:
				case ButtonType.Brightness:
					this.FireFireButtonEvent(type);
					break;
			}
		}

		public override bool ShowStatusLine {
			get { return false; }
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The heading and labels are added to Controls before bevel1, which puts them in front of
		/// it in z-order; both labels start hidden until updateHeader shows one.
		/// </summary>
		private void InitializeComponent() {
			this.heading1 = new Heading_Br145_146();
			this.l_V_GR_0 = new Label();
			this.l_V_EQ_0 = new Label();
			this.bevel1 = new WinFormsControls.Bevel();
			this.SuspendLayout();
			// 
			// heading1
			// 
			this.heading1.Location = new Point(0, 0);
			this.heading1.Name = "heading1";
			this.heading1.ShowDataTime = false;
			this.heading1.Size = new Size(630, 40);
			this.heading1.TabIndex = 17;
			// 
			// l_V_GR_0
			// 
			this.l_V_GR_0.BackColor = Color.NavajoWhite;
			this.l_V_GR_0.Font = new Font("Arial", 48F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l_V_GR_0.Location = new Point(10, 50);
			this.l_V_GR_0.Name = "l_V_GR_0";
			this.l_V_GR_0.Size = new Size(610, 335);
			this.l_V_GR_0.TabIndex = 19;
			this.l_V_GR_0.Text = "l_V_GR_0";
			this.l_V_GR_0.Visible = false;
			// 
			// l_V_EQ_0
			// 
			this.l_V_EQ_0.BackColor = Color.NavajoWhite;
			this.l_V_EQ_0.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.l_V_EQ_0.Location = new Point(10, 50);
			this.l_V_EQ_0.Name = "l_V_EQ_0";
			this.l_V_EQ_0.Size = new Size(610, 335);
			this.l_V_EQ_0.TabIndex = 20;
			this.l_V_EQ_0.Text = "l_V_EQ_0";
			this.l_V_EQ_0.Visible = false;
			// 
			// bevel1
			// 
			this.bevel1.BackColor = Color.NavajoWhite;
			this.bevel1.DimControl = true;
			this.bevel1.Location = new Point(3, 43);
			this.bevel1.Name = "bevel1";
			this.bevel1.Shape = Border3DSide.All;
			this.bevel1.Size = new Size(624, 354);
			this.bevel1.Style = WinFormsControls.BevelStyle.Bump145_146;
			this.bevel1.TabIndex = 18;
			this.bevel1.Text = "bevel1";
			// 
			// BR145_146_StoerungAbhilfe
			// 
			this.Controls.Add(this.heading1);
			this.Controls.Add(this.l_V_GR_0);
			this.Controls.Add(this.l_V_EQ_0);
			this.Controls.Add(this.bevel1);
			this.Name = "BR145_146_StoerungAbhilfe";
			this.Size = new Size(630, 400);
			this.ResumeLayout(false);
		}
	}
}
