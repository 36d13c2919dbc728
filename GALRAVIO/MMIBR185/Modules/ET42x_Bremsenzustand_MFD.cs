/*
 * Shows a brake-state page on the multifunction display, filled from bus messages. The data
 * constructor subscribes m_mvb_MVBEvent to the bus and then sends four requests. m_mvb_MVBEvent
 * sends each incoming package by source and target to either ZSGMessageReceived or
 * OtherMessageReceived. Those handlers change control visibility, text and colours inside
 * ExecuteThreadSafe calls. unitCount is stored by the units_list branch and decides which of the
 * four numbered bevel groups are shown. The parameterless Dispose removes the bus subscription,
 * and the overload that takes a flag disposes the designer container.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.MVB;
using GALRAVIO.EBuLa.Tools;
using EBuLaTools;

namespace GALRAVIO.MMIBR185.Modules
{
	public partial class ET42x_Bremsenzustand_MFD : ET42x_MFD_Template
	{
		/// <summary>
		/// Holds the number of '#'-separated entries in the last units_list message, so "A#B#C"
		/// gives 3. An empty string still splits into one entry, so the value is at least 1 once
		/// any list has arrived.
		/// </summary>
		int unitCount;

		/// <summary>
		/// Designer container, released in Dispose(bool).
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// In the bevels below, the first digit of the suffix marks a group. units_list shows or
		/// hides the groups with first digit 2, 3 and 4 by unitCount and never hides group 1.
		/// </summary>
		private ValueBevel vBZText1;
		private ValueBevel vBGS15;
		private ValueBevel vBMg13;
		private ValueBevel vBMgGG13;
		private ValueBevel vBP15;
		private ValueBevel vBPAG15;
		private ValueBevel vBGS14;
		private ValueBevel vBP14;
		private ValueBevel vBPAG14;
		private ValueBevel vBGS13;
		private ValueBevel vBMg12;
		private ValueBevel vBMgGG12;
		private ValueBevel vBP13;
		private ValueBevel vBPAG13;
		private ValueBevel vBGS12;
		private ValueBevel vBP12;
		private ValueBevel vBPAG12;
		private ValueBevel vBLP1;
		private ValueBevel vBGS11;
		private ValueBevel vBABP1;
		private ValueBevel vBMg11;
		private ValueBevel vBMgGG11;
		private ValueBevel vBP11;
		private ValueBevel vBPAG11;
		private ValueBevel valueBevel137;
		private ValueBevel valueBevel138;
		private ValueBevel valueBevel139;
		private ValueBevel valueBevel140;
		private ValueBevel valueBevel141;
		private ValueBevel valueBevel142;
		private ValueBevel valueBevel143;
		private ValueBevel vBZT11;
		private ValueBevel vBZT12;
		private ValueBevel vBZT13;
		private ValueBevel vBZT15;
		private ValueBevel vBZT14;
		private ValueBevel valueBevel7;
		private ValueBevel vBZT24;
		private ValueBevel vBZT25;
		private ValueBevel vBZT22;
		private ValueBevel vBZT21;
		private ValueBevel vBGS25;
		private ValueBevel vBMg23;
		private ValueBevel vBMgGG23;
		private ValueBevel vBP25;
		private ValueBevel vBPAG25;
		private ValueBevel vBGS24;
		private ValueBevel vBP24;
		private ValueBevel vBPAG24;
		private ValueBevel vBGS23;
		private ValueBevel vBMg22;
		private ValueBevel vBMgGG22;
		private ValueBevel vBP23;
		private ValueBevel vBPAG23;
		private ValueBevel vBGS22;
		private ValueBevel vBP22;
		private ValueBevel vBPAG22;
		private ValueBevel vBLP2;
		private ValueBevel vBGS21;
		private ValueBevel vBABP2;
		private ValueBevel vBMg21;
		private ValueBevel vBMgGG21;
		private ValueBevel vBP21;
		private ValueBevel vBPAG21;
		private ValueBevel vBZText2;
		private ValueBevel vBZT23;
		private ValueBevel vBZT34;
		private ValueBevel vBZT35;
		private ValueBevel vBZT32;
		private ValueBevel vBZT31;
		private ValueBevel vBGS35;
		private ValueBevel vBMg33;
		private ValueBevel vBMgGG33;
		private ValueBevel vBP35;
		private ValueBevel vBPAG35;
		private ValueBevel vBGS34;
		private ValueBevel vBP34;
		private ValueBevel vBPAG34;
		private ValueBevel vBGS33;
		private ValueBevel vBMg32;
		private ValueBevel vBMgGG32;
		private ValueBevel vBP33;
		private ValueBevel vBPAG33;
		private ValueBevel vBGS32;
		private ValueBevel vBP32;
		private ValueBevel vBPAG32;
		private ValueBevel vBLP3;
		private ValueBevel vBGS31;
		private ValueBevel vBABP3;
		private ValueBevel vBMg31;
		private ValueBevel vBMgGG31;
		private ValueBevel vBP31;
		private ValueBevel vBPAG31;
		private ValueBevel vBZText3;
		private ValueBevel vBZT33;
		private ValueBevel vBZT45;
		private ValueBevel vBZT42;
		private ValueBevel vBZT41;
		private ValueBevel vBGS45;
		private ValueBevel vBMg43;
		private ValueBevel vBMgGG43;
		private ValueBevel vBP45;
		private ValueBevel vBPAG45;
		private ValueBevel vBGS44;
		private ValueBevel vBP44;
		private ValueBevel vBPAG44;
		private ValueBevel vBGS43;
		private ValueBevel vBMg42;
		private ValueBevel vBMgGG42;
		private ValueBevel vBP43;
		private ValueBevel vBPAG43;
		private ValueBevel vBGS42;
		private ValueBevel vBP42;
		private ValueBevel vBPAG42;
		private ValueBevel vBLP4;
		private ValueBevel vBGS41;
		private ValueBevel vBABP4;
		private ValueBevel vBMg41;
		private ValueBevel vBMgGG41;
		private ValueBevel vBP41;
		private ValueBevel vBPAG41;
		private ValueBevel vBZText4;
		private ValueBevel vBZT43;
		private ValueBevel vBZT44;
		private ValueBevel valueBevel1;
		/// <summary>
		/// Shows the TRAIN_BRH value followed by " %".
		/// </summary>
		private ValueBevel vbBRH;

		/// <summary>
		/// Applied in the data constructor after InitializeComponent, so these values replace
		/// whatever size and position the designer set.
		/// </summary>
		private Size initialSize = new Size(303, 263);
		private Point initialLocation = new Point(326, 1);

		/// <summary>
		/// Only builds the controls: it sets up no bus subscription and sends no data requests, so
		/// this instance never updates from messages.
		/// </summary>
		public ET42x_Bremsenzustand_MFD()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The colour arguments are passed only to the base constructor, and the brush colours used
		/// later come from ET42x_SharedData.
		/// </summary>
		public ET42x_Bremsenzustand_MFD(MVB.MVB mvb, DIAGNOSEState localstate,
			Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
			: base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE)
		{
			InitializeComponent();
			Size = initialSize;
			Location = initialLocation;

			// The subscription is made before the requests below, so replies delivered through
			// this event reach m_mvb_MVBEvent.
			ce = mvb;
			ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

			vBHeader.Value = "Bremsenzustand";
			// Each reply comes back as a package whose ID ZSGMessageReceived matches:
			// virtual_time, units_list and TRAIN_BRH. Brake data has no case in the shown switch.
			RequestZSGData("REQUEST_VIRTUAL_TIME");
			RequestZSGData("REQUEST_UNITS");
			RequestZSGData("REQUEST_TRAIN_BRH");
			RequestZSGData("REQUEST_BRAKE_DATA");
		}

		/// <summary>
		/// Unsubscribes before the base dispose so that the bus no longer calls into a disposed
		/// control. Setting the field to null makes a second call skip the removal.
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

		/// <summary>
		/// Source and target are compared in lower case. A "ZSG" package to "MFD" goes to
		/// ZSGMessageReceived, and a package from any other source to "Broadcast" goes to
		/// OtherMessageReceived. A package to "tdd", or one from a non-ZSG source to "mfd" or
		/// "ccd", passes the filter but matches neither branch and is dropped.
		/// </summary>
		private void m_mvb_MVBEvent(MVBPackage package)
		{
			string source = package.Source.ToLower();
			string target = package.Target.ToLower();

			if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd")
				return;

			// A failure in either handler, such as a bad cast or a parse error, is shown in a
			// message box with its stack trace and is not passed back to the bus.
			try
			{
				if ((target == "broadcast" || target == "mfd" || target == "ccd")
					&& source == "zsg")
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
				MessageBox.Show(ex.Message + ex.StackTrace);
			}
		}

		/// <summary>
		/// IDs are matched case-sensitively as written: two lower-case IDs and one upper-case ID.
		/// Any other ID is ignored.
		/// </summary>
		private void ZSGMessageReceived(MVBPackage package)
		{
			switch (package.ID)
			{
				case ("virtual_time"):
					// The payload must be a boxed DateTime, or the cast throws and the caller's
					// catch reports it.
					DateTime datetime = (DateTime)package.Data;
					SetDateTime(datetime);
					EBuLaTools.Utils.ExecuteThreadSafe(this, (Action)(() =>
						{
							// The four date fields are filled only while the first one is still
							// empty, so only the first time message writes them. For example, 5
							// March gives "05.03.".
							if (string.IsNullOrEmpty(vBABP1.Value))
								vBABP1.Value = vBABP2.Value = vBABP3.Value = vBABP4.Value = string.Format("{0:dd.MM.}", datetime);
						}));
					break;

				case ("units_list"):
					// For "U1#U2", unitCount is 2, so group 2 is shown and groups 3 and 4 are
					// hidden.
					string[] units = ((string)package.Data).Split('#');
					unitCount = units.Length;
					EBuLaTools.Utils.ExecuteThreadSafe(this, (Action)(() =>
						{
							// Each chained assignment gives every listed property the same
							// comparison result. Group 4 needs more than 3 units, group 3 more
							// than 2 and group 2 more than 1.
							vBGS41.Visible = vBGS42.Visible = vBGS43.Visible = vBGS44.Visible = vBGS45.Visible =
								vBPAG41.Visible = vBPAG42.Visible = vBPAG43.Visible = vBPAG44.Visible = vBPAG45.Visible =
								vBP41.Visible = vBP42.Visible = vBP43.Visible = vBP44.Visible = vBP45.Visible =
								vBMgGG41.Visible = vBMgGG42.Visible = vBMgGG43.Visible =
								vBMg41.Visible = vBMg42.Visible = vBMg43.Visible =
								vBZText4.Visible =
								vBZT41.Visible = vBZT42.Visible = vBZT43.Visible = vBZT44.Visible = vBZT45.Visible =
								vBLP4.Visible = vBABP4.Visible = unitCount > 3;

							vBGS31.Visible = vBGS32.Visible = vBGS33.Visible = vBGS34.Visible = vBGS35.Visible =
								vBPAG31.Visible = vBPAG32.Visible = vBPAG33.Visible = vBPAG34.Visible = vBPAG35.Visible =
								vBP31.Visible = vBP32.Visible = vBP33.Visible = vBP34.Visible = vBP35.Visible =
								vBMgGG31.Visible = vBMgGG32.Visible = vBMgGG33.Visible =
								vBMg31.Visible = vBMg32.Visible = vBMg33.Visible =
								vBZText3.Visible = vBZT31.Visible = vBZT32.Visible = vBZT33.Visible = vBZT34.Visible = vBZT35.Visible =
								vBLP3.Visible = vBABP3.Visible = unitCount > 2;

							vBGS21.Visible = vBGS22.Visible = vBGS23.Visible = vBGS24.Visible = vBGS25.Visible =
								vBPAG21.Visible = vBPAG22.Visible = vBPAG23.Visible = vBPAG24.Visible = vBPAG25.Visible =
								vBP21.Visible = vBP22.Visible = vBP23.Visible = vBP24.Visible = vBP25.Visible =
								vBMgGG21.Visible = vBMgGG22.Visible = vBMgGG23.Visible =
								vBMg21.Visible = vBMg22.Visible = vBMg23.Visible =
								vBZText2.Visible = vBZT21.Visible = vBZT22.Visible = vBZT23.Visible = vBZT24.Visible = vBZT25.Visible =
								vBLP2.Visible = vBABP2.Visible = unitCount > 1;
						}));

					// Gold backgrounds are applied only outside ZUSI3 and only to units 1 to 3.
					// These assignments run inside ExecuteThreadSafe, like the visibility
					// changes above.
					if (!SuperNetwork.ZUSI3)
						EBuLaTools.Utils.ExecuteThreadSafe(this, (Action)(() =>
					{
						var okColor = Color.Gold;
						vBGS11.BackColor = okColor;
						vBGS12.BackColor = okColor;
						vBGS13.BackColor = okColor;
						vBGS14.BackColor = okColor;
						vBGS15.BackColor = okColor;
						vBGS21.BackColor = okColor;
						vBGS22.BackColor = okColor;
						vBGS23.BackColor = okColor;
						vBGS24.BackColor = okColor;
						vBGS25.BackColor = okColor;
						vBGS31.BackColor = okColor;
						vBGS32.BackColor = okColor;
						vBGS33.BackColor = okColor;
						vBGS34.BackColor = okColor;
						vBGS35.BackColor = okColor;
					}));
					// Raised after the UI work is queued, and whether or not the gold colours were
					// applied.
					FireButtonChangedEvent();
					break;

				case ("TRAIN_BRH"):
					// int.Parse throws on text that is not an integer, for example "85%". "85"
					// shows as "85 %". The parsed value is captured by the lambda, so the text
					// matches this message even if the lambda runs later.
					int trainBRH = int.Parse((string)package.Data);
					EBuLaTools.Utils.ExecuteThreadSafe(this, (Action)(() =>
						{
							vbBRH.Value = trainBRH + " %";
						}));
					break;
			}
		}

		/// <summary>
		/// Handles three broadcast IDs: "2" colours the lines of all twenty PAG bevels, "3" selects
		/// them, and "41" selects the twelve MgGG bevels. Other IDs are ignored.
		/// </summary>
		private void OtherMessageReceived(MVBPackage package)
		{
			switch (package.ID)
			{
				case ("2"): // Luftdruck HL
					// Convert.ToSingle(string) parses with the current culture, so the decimal
					// separator in the payload must match it.
					float pressureHL = Convert.ToSingle((string)package.Data);
					// 2.9 sets all twenty line colours to red, while 3.0 or more sets them back to
					// Color.Empty, so each message fully replaces the previous state.
					if (pressureHL < 3)
					{
						EBuLaTools.Utils.ExecuteThreadSafe(this, (Action)(() =>
						{
							vBPAG11.OverrideLineColor = vBPAG12.OverrideLineColor = vBPAG13.OverrideLineColor = vBPAG14.OverrideLineColor =
							vBPAG15.OverrideLineColor = vBPAG21.OverrideLineColor = vBPAG22.OverrideLineColor = vBPAG23.OverrideLineColor =
							vBPAG24.OverrideLineColor = vBPAG25.OverrideLineColor = vBPAG31.OverrideLineColor = vBPAG32.OverrideLineColor =
							vBPAG33.OverrideLineColor = vBPAG34.OverrideLineColor = vBPAG35.OverrideLineColor = vBPAG41.OverrideLineColor =
							vBPAG42.OverrideLineColor = vBPAG43.OverrideLineColor = vBPAG44.OverrideLineColor = vBPAG45.OverrideLineColor =
							Color.Red;
						}));
					}
					else
					{
						EBuLaTools.Utils.ExecuteThreadSafe(this, (Action)(() =>
						{
							vBPAG11.OverrideLineColor = vBPAG12.OverrideLineColor = vBPAG13.OverrideLineColor = vBPAG14.OverrideLineColor =
							vBPAG15.OverrideLineColor = vBPAG21.OverrideLineColor = vBPAG22.OverrideLineColor = vBPAG23.OverrideLineColor =
							vBPAG24.OverrideLineColor = vBPAG25.OverrideLineColor = vBPAG31.OverrideLineColor = vBPAG32.OverrideLineColor =
							vBPAG33.OverrideLineColor = vBPAG34.OverrideLineColor = vBPAG35.OverrideLineColor = vBPAG41.OverrideLineColor =
							vBPAG42.OverrideLineColor = vBPAG43.OverrideLineColor = vBPAG44.OverrideLineColor = vBPAG45.OverrideLineColor =
							Color.Empty;
						}));
					}
					break;

				case ("3"):
					float adhesion = Convert.ToSingle((string)package.Data);
					// The float is widened to double for this test, so a parsed "0.1" becomes
					// about 0.1000000015 and takes the selected branch. 0.05 takes the clear
					// branch.
					if (adhesion > 0.1)
					{
						EBuLaTools.Utils.ExecuteThreadSafe(this, (Action)(() =>
						{
							// The selected colour is set before Selected is turned on, and the
							// clear branch turns Selected off before it empties the colour.
							vBPAG11.OverrideSelectedColor = vBPAG12.OverrideSelectedColor = vBPAG13.OverrideSelectedColor = vBPAG14.OverrideSelectedColor =
							vBPAG15.OverrideSelectedColor = vBPAG21.OverrideSelectedColor = vBPAG22.OverrideSelectedColor = vBPAG23.OverrideSelectedColor =
							vBPAG24.OverrideSelectedColor = vBPAG25.OverrideSelectedColor = vBPAG31.OverrideSelectedColor = vBPAG32.OverrideSelectedColor =
							vBPAG33.OverrideSelectedColor = vBPAG34.OverrideSelectedColor = vBPAG35.OverrideSelectedColor = vBPAG41.OverrideSelectedColor =
							vBPAG42.OverrideSelectedColor = vBPAG43.OverrideSelectedColor = vBPAG44.OverrideSelectedColor = vBPAG45.OverrideSelectedColor =
							ET42x_SharedData.GALRAVIO_BLUE_COLOR;

							vBPAG11.Selected = vBPAG12.Selected = vBPAG13.Selected = vBPAG14.Selected =
							vBPAG15.Selected = vBPAG21.Selected = vBPAG22.Selected = vBPAG23.Selected =
							vBPAG24.Selected = vBPAG25.Selected = vBPAG31.Selected = vBPAG32.Selected =
							vBPAG33.Selected = vBPAG34.Selected = vBPAG35.Selected = vBPAG41.Selected =
							vBPAG42.Selected = vBPAG43.Selected = vBPAG44.Selected = vBPAG45.Selected =
							true;
						}));
					}
					else
					{
						EBuLaTools.Utils.ExecuteThreadSafe(this, (Action)(() =>
						{
							vBPAG11.Selected = vBPAG12.Selected = vBPAG13.Selected = vBPAG14.Selected =
							vBPAG15.Selected = vBPAG21.Selected = vBPAG22.Selected = vBPAG23.Selected =
							vBPAG24.Selected = vBPAG25.Selected = vBPAG31.Selected = vBPAG32.Selected =
							vBPAG33.Selected = vBPAG34.Selected = vBPAG35.Selected = vBPAG41.Selected =
							vBPAG42.Selected = vBPAG43.Selected = vBPAG44.Selected = vBPAG45.Selected = false;

							vBPAG11.OverrideSelectedColor = vBPAG12.OverrideSelectedColor = vBPAG13.OverrideSelectedColor = vBPAG14.OverrideSelectedColor =
							vBPAG15.OverrideSelectedColor = vBPAG21.OverrideSelectedColor = vBPAG22.OverrideSelectedColor = vBPAG23.OverrideSelectedColor =
							vBPAG24.OverrideSelectedColor = vBPAG25.OverrideSelectedColor = vBPAG31.OverrideSelectedColor = vBPAG32.OverrideSelectedColor =
							vBPAG33.OverrideSelectedColor = vBPAG34.OverrideSelectedColor = vBPAG35.OverrideSelectedColor = vBPAG41.OverrideSelectedColor =
							vBPAG42.OverrideSelectedColor = vBPAG43.OverrideSelectedColor = vBPAG44.OverrideSelectedColor = vBPAG45.OverrideSelectedColor =
							Color.Empty;
						}));
					}
					break;

				case ("41"): // Mg
					// Convert.ToBoolean accepts "True" or "False" in any letter case and throws
					// FormatException for other text, which the caller's catch reports.
					bool isMg = Convert.ToBoolean((string)package.Data);
					// The logic is inverted: false selects the twelve MgGG bevels in blue, and
					// true clears them.
					if (isMg == false)
					{
						EBuLaTools.Utils.ExecuteThreadSafe(this, (Action)(() =>
						{
							vBMgGG11.OverrideSelectedColor = vBMgGG12.OverrideSelectedColor = vBMgGG13.OverrideSelectedColor =
							vBMgGG21.OverrideSelectedColor = vBMgGG22.OverrideSelectedColor = vBMgGG23.OverrideSelectedColor =
							vBMgGG31.OverrideSelectedColor = vBMgGG32.OverrideSelectedColor = vBMgGG33.OverrideSelectedColor =
							vBMgGG41.OverrideSelectedColor = vBMgGG42.OverrideSelectedColor = vBMgGG43.OverrideSelectedColor =
							ET42x_SharedData.GALRAVIO_BLUE_COLOR;

							vBMgGG11.Selected = vBMgGG12.Selected = vBMgGG13.Selected =
							vBMgGG21.Selected = vBMgGG22.Selected = vBMgGG23.Selected =
							vBMgGG31.Selected = vBMgGG32.Selected = vBMgGG33.Selected =
							vBMgGG41.Selected = vBMgGG42.Selected = vBMgGG43.Selected = true;
						}));
					}
					else
					{
						EBuLaTools.Utils.ExecuteThreadSafe(this, (Action)(() =>
						{
							vBMgGG11.Selected = vBMgGG12.Selected = vBMgGG13.Selected =
							vBMgGG21.Selected = vBMgGG22.Selected = vBMgGG23.Selected =
							vBMgGG31.Selected = vBMgGG32.Selected = vBMgGG33.Selected =
							vBMgGG41.Selected = vBMgGG42.Selected = vBMgGG43.Selected = false;

							vBMgGG11.OverrideSelectedColor = vBMgGG12.OverrideSelectedColor = vBMgGG13.OverrideSelectedColor =
							vBMgGG21.OverrideSelectedColor = vBMgGG22.OverrideSelectedColor = vBMgGG23.OverrideSelectedColor =
							vBMgGG31.OverrideSelectedColor = vBMgGG32.OverrideSelectedColor = vBMgGG33.OverrideSelectedColor =
							vBMgGG41.OverrideSelectedColor = vBMgGG42.OverrideSelectedColor = vBMgGG43.OverrideSelectedColor = Color.Empty;
						}));
					}
					break;
			}
		}

		#region Displayclass
		public override bool ShowStatusLine
		{
			get { return false; }
		}

		/// <summary>
		/// Returns ten entries, all empty except the last, whose first text is "G".
		/// </summary>
		public override List<Tuple<string, string, string>> GetSoftkeyText()
		{
			return new List<Tuple<string, string, string>>
			{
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
		/// Buttons not named here fall out of the switch with no effect, the same as the explicitly
		/// listed no-op group.
		/// </summary>
		public override void Button_Pressed(ButtonType type)
		{
			switch (type)
			{
				case ButtonType.B0:
				case ButtonType.C:
					// B0 and C both go back to the previously shown control.
					FireReturnToLastControl();
					break;

				case ButtonType.V_GR_0:
					// Type.ToString gives the namespace-qualified name, so the action string is
					// "SWITCH_TO_MODULE_" followed by the full type name of the target page.
					FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Abhilfe_Vgr0_MFD).ToString(), true);
					break;

				case ButtonType.Dot:
				case ButtonType.SW:
				case ButtonType.I:
				case ButtonType.ST:
				case ButtonType.V_EQ_0:
				case ButtonType.UD:
					break;

				case ButtonType.Inverse:
				case ButtonType.Brightness:
					// Inverse and Brightness are forwarded as button events and not handled on
					// this page.
					FireFireButtonEvent(type);
					break;
			}
		}
		#endregion

		/// <summary>
		/// Releases only the designer container. The bus subscription is removed by the
		/// parameterless Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
