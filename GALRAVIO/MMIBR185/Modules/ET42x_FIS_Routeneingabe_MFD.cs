/*
 * Drives a route-entry screen where the user picks units, then steps through a line number, a
 * start number and a destination number, one at a time, and finally sends the chosen route. Input
 * comes through Button_Pressed, which moves the RoutenState field from Nix through Linie, Start
 * and Ziel and back to Nix. Each step sends a FIS request keyed by the counters, and the replies
 * arrive through m_mvb_MVBEvent and FISReceived, which fill the value fields. UpdateHighlight
 * issues that request and UpdateHighlightColors recolors the fields to match the state and the
 * selectedUnits flags. Unit rows and softkeys depend on unitCount, which comes from the
 * constructor argument or a ZSG "units_list" reply.
 */
using EBuLaTools;
using GALRAVIO.MVB;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
		/// <summary>
		/// Entry steps in the order they are walked by the E button: Linie, then Start, then Ziel.
		/// Nix means no entry is in progress.
		/// </summary>
		public enum RoutenState
		{
			Linie,
			Start,
			Ziel,
			Nix
		}

		/// <summary>
		/// One bit per unit, so several units can be combined; B1 sets all four bits, while B2 to
		/// B5 each set a single bit.
		/// </summary>
		[Flags]
		public enum Units
		{
			None = 0,
			Tz1 = 1,
			Tz2 = 2,
			Tz3 = 4,
			Tz4 = 8
		}
	public partial class ET42x_FIS_Routeneingabe_MFD : ET42x_MFD_Template
	{

		/// <summary>
		/// Set only by B1 to B5. It decides which rows beyond row 1 are highlighted and which
		/// softkeys show as selected.
		/// </summary>
		private Units selectedUnits;

		/// <summary>
		/// Highest valid number for the current step, parsed from the fis_*_no replies. The Dot
		/// button jumps the active counter to it; it stays 0 until the first such reply arrives.
		/// </summary>
		private int maxValue;
		#region status

		private Size initialSize = new Size(303, 263);
		private Point initialLocation = new System.Drawing.Point(326, 1);
		/// <summary>
		/// Defaults to 4 until the constructor argument or a units_list reply replaces it; rows,
		/// softkeys and B3 to B5 are gated on it.
		/// </summary>
		private int unitCount = 4;

		#endregion

		#region counters
		/// <summary>
		/// One-based indices sent to FIS; B1 to B5 reset all three to 1 when a new entry starts.
		/// </summary>
		private int lineCounter = 1;
		private int startCounter = 1;
		private int destCounter = 1;

		/// <summary>
		/// Filled from the fis_linie_ibis and fis_destination replies and shown together in every
		/// unit row by UpdateValues.
		/// </summary>
		private String line = "";
		private String destination = "";

		private RoutenState state = RoutenState.Nix;

		#endregion

		/// <summary>
		/// Parameterless constructor builds only the controls, with no MVB subscription and no
		/// requests.
		/// </summary>
		public ET42x_FIS_Routeneingabe_MFD()
		{
			InitializeComponent();
		}

		public ET42x_FIS_Routeneingabe_MFD(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
			: this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
		{ }

		/// <summary>
		/// An int argument sets the unit count directly; any other value, null included, asks ZSG
		/// for the units list instead. The three requests at the end fetch the current route, the
		/// time and the line maximum that Dot needs.
		/// </summary>
		public ET42x_FIS_Routeneingabe_MFD(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
			: base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE)
		{
			InitializeComponent();

			this.Size = this.initialSize;
			this.Location = this.initialLocation;

			this.ce = mvb;
			// Subscribed here and removed in Dispose; without that removal the bus would keep
			// calling into a disposed control.
			this.ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

			if (args != null && args is int)
			{
				this.unitCount = (int)args;
				UpdateUnits();
			}
			else
			{
				RequestZSGData("REQUEST_UNITS");
			}

			vBHeader.Value = "Routeneingabe";
			this.RequestFISData("request_fis_update_tf");
			this.RequestZSGData("REQUEST_VIRTUAL_TIME");
			this.RequestFISData("request_fis_max_line_no");
		}

		public override void Dispose()
		{
			if (this.ce != null)
			{
				this.ce.MVBEvent -= m_mvb_MVBEvent;
				this.ce = null;
			}

			base.Dispose();
		}

		public override void SetInverse(bool value)
		{
			base.SetInverse(value);
		}

		/// <summary>
		/// Source and target are compared in lower case, so matching ignores case. A "tdd" target
		/// passes the first check but neither branch handles it, so it is dropped. Any exception
		/// from the handlers, including a failed cast or parse, is shown in a message box rather
		/// than propagated.
		/// </summary>
		private void m_mvb_MVBEvent(MVBPackage package)
		{
			string souce = package.Source.ToLower();
			string target = package.Target.ToLower();

			if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd") return;

			try
			{
				if (target == "broadcast" && souce == "fis")
				{
					FISReceived(package);
				}
				else if ((target == "broadcast" || target == "mfd" || target == "ccd") && souce == "zsg")
				{
					ZSGMessageReceived(package);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + ex.StackTrace);
			}
		}

		/// <summary>
		/// The three *_no replies all write the same maxValue, so it always holds the count for
		/// whichever step was requested last.
		/// </summary>
		private void FISReceived(MVBPackage package)
		{
			switch (package.ID)
			{
				case "fis_linie_no":
					this.maxValue = int.Parse((String)package.Data);
					break;
				case "fis_start_no":
					this.maxValue = int.Parse((String)package.Data);
					break;
				case "fis_dest_no":
					this.maxValue = int.Parse((String)package.Data);
					break;
				case "fis_linie_ibis":
					this.line = (String)package.Data;
					UpdateValues();
					FireButtonChangedEvent();
					break;
				case "fis_destination":
					this.destination = (String)package.Data;
					UpdateValues();
					break;
				case "fis_linie_et42x":
					if (package.Data == null)
					{
						this.lineCounter--;
						if (this.lineCounter < 0)
							this.lineCounter = 0;
						break;
					}
					Utils.ExecuteThreadSafe(this, () =>
					{
						this.vBLinieV.Value = (String)package.Data;
					});
					break;
				case "fis_start_et42x":
					if (package.Data == null)
					{
						this.startCounter--;
						break;
					}
					Utils.ExecuteThreadSafe(this, () =>
					{
						this.vBStartV.Value = (String)package.Data;
					});
					break;
				case "fis_dest_et42x":
					if (package.Data == null)
					{
						this.destCounter--;
						break;
					}
					Utils.ExecuteThreadSafe(this, () =>
					{
						this.vBZielV.Value = (String)package.Data;
					});
					break;
			}
		}

		private void ZSGMessageReceived(MVBPackage package)
		{
			switch (package.ID)
			{
				case "virtual_time":
					SetDateTime((DateTime)package.Data);
					break;
				case "units_list":
					// The count is the number of '#'-separated parts; for example, "A#B#C" gives
					// 3, and an empty string still gives 1.
					String[] units = ((String)package.Data).Split('#');
					this.unitCount = units.Length;
					UpdateUnits();
					break;
			}
		}

		/// <summary>
		/// Every unit row shows the same "line / destination" text; for example, line "12" and
		/// destination "X" give "12 / X". The rows show "---" only when both values are empty.
		/// </summary>
		private void UpdateValues()
		{
			Utils.ExecuteThreadSafe(this, new System.Action(() =>
			{
				if (String.IsNullOrEmpty(line) && String.IsNullOrEmpty(destination))
				{
					vBZugV1.Value = "---";
					vBZugV2.Value = "---";
					vBZugV3.Value = "---";
					vBZugV4.Value = "---";
				}
				else
				{
					vBZugV1.Value = line + " / " + destination;
					vBZugV2.Value = line + " / " + destination;
					vBZugV3.Value = line + " / " + destination;
					vBZugV4.Value = line + " / " + destination;
				}
			}));
		}

		/// <summary>
		/// Row 1 is never hidden here. Rows 2 to 4 follow the count; for example, a count of 2
		/// shows rows 1 and 2 and hides rows 3 and 4.
		/// </summary>
		private void UpdateUnits()
		{
			Utils.ExecuteThreadSafe(this, new System.Action(() =>
			{
				vBZugV4.Visible = vBZug4.Visible = this.unitCount > 3;
				vBZugV3.Visible = vBZug3.Visible = this.unitCount > 2;
				vBZugV2.Visible = vBZug2.Visible = this.unitCount > 1;
			}));
		}

		/// <summary>
		/// Requests the FIS value at the current counters, keyed as "line#start#dest" as deep as
		/// the step requires; for example, Start with counters 2 and 1 sends "2#1". The reply
		/// arrives later in FISReceived. The Up/Down buttons are hidden only in Nix and shown in
		/// Linie; Start and Ziel leave them as they were.
		/// </summary>
		private void UpdateHighlight()
		{
			switch (this.state)
			{
				case RoutenState.Nix:
					vBZugV1.Value = "";
					vBZugV2.Value = "";
					vBZugV3.Value = "";
					vBZugV4.Value = "";
					Utils.ExecuteThreadSafe(this, new System.Action(() =>
					{
						vBUp.Visible = vBDown.Visible = false;
					}));
					break;

				case RoutenState.Linie:
					RequestFISData("fis_get_linie_et42x", lineCounter.ToString());
					Utils.ExecuteThreadSafe(this, new System.Action(() =>
					{
						vBUp.Visible = vBDown.Visible = true;
					}));
					break;

				case RoutenState.Start:
					RequestFISData("fis_get_start_et42x", this.lineCounter.ToString() + "#" + this.startCounter.ToString());
					break;

				case RoutenState.Ziel:
					RequestFISData("fis_get_dest_et42x", this.lineCounter.ToString() + "#" + this.startCounter.ToString() + "#" + this.destCounter.ToString());
					break;
			}

			UpdateHighlightColors();
		}

		/// <summary>
		/// Highlighting accumulates: each step colors its own field and those of the earlier steps.
		/// Row 1 is always highlighted outside Nix, while rows 2 to 4 only when their flag is set.
		/// Unflagged rows are left untouched in those branches, so they keep the color last set in
		/// Nix.
		/// </summary>
		private void UpdateHighlightColors()
		{
			Color highlight = ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(this.inverse);

			switch (this.state)
			{
				case RoutenState.Nix:
					vBLinieV.BackColor = this.backColor;
					vBStartV.BackColor = this.backColor;
					vBZielV.BackColor = this.backColor;

					vBZugV1.BackColor = this.backColor;
					vBZugV2.BackColor = this.backColor;
					vBZugV3.BackColor = this.backColor;
					vBZugV4.BackColor = this.backColor;
					break;
				case RoutenState.Linie:
					vBLinieV.BackColor = highlight;
					vBStartV.BackColor = this.backColor;
					vBZielV.BackColor = this.backColor;

					vBZugV1.BackColor = highlight;
					if (FlagsHelper.IsSet(this.selectedUnits, Units.Tz2))
						vBZugV2.BackColor = highlight;
					if (FlagsHelper.IsSet(this.selectedUnits, Units.Tz3))
						vBZugV3.BackColor = highlight;
					if (FlagsHelper.IsSet(this.selectedUnits, Units.Tz4))
						vBZugV4.BackColor = highlight;
					break;
				case RoutenState.Start:
					vBLinieV.BackColor = highlight;
					vBStartV.BackColor = highlight;
					vBZielV.BackColor = this.backColor;

					vBZugV1.BackColor = highlight;
					if (FlagsHelper.IsSet(this.selectedUnits, Units.Tz2))
						vBZugV2.BackColor = highlight;
					if (FlagsHelper.IsSet(this.selectedUnits, Units.Tz3))
						vBZugV3.BackColor = highlight;
					if (FlagsHelper.IsSet(this.selectedUnits, Units.Tz4))
						vBZugV4.BackColor = highlight;
					break;
				case RoutenState.Ziel:
					vBLinieV.BackColor = highlight;
					vBStartV.BackColor = highlight;
					vBZielV.BackColor = highlight;

					vBZugV1.BackColor = highlight;
					if (FlagsHelper.IsSet(this.selectedUnits, Units.Tz2))
						vBZugV2.BackColor = highlight;
					if (FlagsHelper.IsSet(this.selectedUnits, Units.Tz3))
						vBZugV3.BackColor = highlight;
					if (FlagsHelper.IsSet(this.selectedUnits, Units.Tz4))
						vBZugV4.BackColor = highlight;
					break;
			}
		}

		#region Ersatz für geerbte Funktionen
		public override bool ShowStatusLine
		{
			get { return false; }
		}
		#endregion

		public override List<Tuple<String, String, String>> GetSoftkeyText()
		{
			List<Tuple<string, string, string>> v = new List<Tuple<String, String, String>>(10);

			v.Add(new Tuple<string, string, string>("ZUG", "Verb", ""));
			v.Add(new Tuple<string, string, string>("Zug", "1", ""));
			if (this.unitCount > 1)
				v.Add(new Tuple<string, string, string>("Zug", "2", ""));
			else
				v.Add(new Tuple<string, string, string>("", "", ""));
			if (this.unitCount > 2)
				v.Add(new Tuple<string, string, string>("Zug", "3", ""));
			else
				v.Add(new Tuple<string, string, string>("", "", ""));
			if (this.unitCount > 3)
				v.Add(new Tuple<string, string, string>("Zug", "4", ""));
			else
				v.Add(new Tuple<string, string, string>("", "", ""));
			v.Add(new Tuple<string, string, string>("lösch", " ", ""));
			v.Add(new Tuple<string, string, string>("", "", ""));
			v.Add(new Tuple<string, string, string>("FIS", "Start", ""));
			v.Add(new Tuple<string, string, string>("", "", ""));
			v.Add(new Tuple<string, string, string>("G", "", ""));

			return v;
		}

		/// <summary>
		/// Highlights are reapplied after the base class changes the colors, so fields that are
		/// highlighted get the orange for the new inverse setting.
		/// </summary>
		public override void SetColors(Color backColor, Color foreColor, Color textColor)
		{
			base.SetColors(backColor, foreColor, textColor);
			UpdateHighlightColors();
		}

		public override void Button_Pressed(ButtonType type)
		{
			switch (type)
			{
				case ButtonType.B0:
					FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild_MFD).ToString(), true);
					break;
				case ButtonType.B1:
					if (state == RoutenState.Nix)
					{
						this.selectedUnits = Units.Tz1 | Units.Tz2 | Units.Tz3 | Units.Tz4;

						this.lineCounter = 1;
						this.startCounter = 1;
						this.destCounter = 1;

						Utils.ExecuteThreadSafe(this, new System.Action(() =>
						{
							vBLinieV.Value = vBStartV.Value = vBZielV.Value = "";
						}));

						this.state = RoutenState.Linie;
						FireButtonChangedEvent();
						UpdateHighlight();
					}
					break;
				case ButtonType.B2:
					if (state == RoutenState.Nix)
					{
						this.selectedUnits = Units.Tz1;

						this.lineCounter = 1;
						this.startCounter = 1;
						this.destCounter = 1;

						Utils.ExecuteThreadSafe(this, new System.Action(() =>
						{
							vBLinieV.Value = vBStartV.Value = vBZielV.Value = "";
						}));

						this.state = RoutenState.Linie;
						FireButtonChangedEvent();
						UpdateHighlight();
					}
					break;
				case ButtonType.B3:
					if (unitCount > 1 && state == RoutenState.Nix)
					{
						this.selectedUnits = Units.Tz2;

						this.lineCounter = 1;
						this.startCounter = 1;
						this.destCounter = 1;

						Utils.ExecuteThreadSafe(this, new System.Action(() =>
						{
							vBLinieV.Value = vBStartV.Value = vBZielV.Value = "";
						}));

						this.state = RoutenState.Linie;
						FireButtonChangedEvent();
						UpdateHighlight();
					}
					break;
				case ButtonType.B4:
					if (unitCount > 2 && state == RoutenState.Nix)
					{
						this.selectedUnits = Units.Tz3;

						this.lineCounter = 1;
						this.startCounter = 1;
						this.destCounter = 1;

						Utils.ExecuteThreadSafe(this, new System.Action(() =>
						{
							vBLinieV.Value = vBStartV.Value = vBZielV.Value = "";
						}));

						this.state = RoutenState.Linie;
						FireButtonChangedEvent();
						UpdateHighlight();
					}
					break;
				case ButtonType.B5:
					if (unitCount > 3 && state == RoutenState.Nix)
					{
						this.selectedUnits = Units.Tz4;

						this.lineCounter = 1;
						this.startCounter = 1;
						this.destCounter = 1;

						Utils.ExecuteThreadSafe(this, new System.Action(() =>
						{
							vBLinieV.Value = vBStartV.Value = vBZielV.Value = "";
						}));

						this.state = RoutenState.Linie;
						FireButtonChangedEvent();
						UpdateHighlight();
					}
					break;
				case ButtonType.B6:
					// Cancels an entry in progress: sends "fis_load_train" with "0", returns to
					// Nix and clears the fields.
					if (state != RoutenState.Nix)
					{
						SendData("fis_load_train", "0", "fis");
						this.state = RoutenState.Nix;
						Utils.ExecuteThreadSafe(this, new System.Action(() =>
						{
							vBLinieV.Value = "";
							vBStartV.Value = "";
							vBZielV.Value = "";
						}));
						FireButtonChangedEvent();
						UpdateHighlight();
					}
					break;
				case ButtonType.B8:
					SendData("fis_start_et42x", null, "fis");
					break;
				// Up floors each counter at 1; Down has no upper bound here and relies on a null
				// FIS reply to step back.
				case ButtonType.Up:
					switch (state)
					{
						case RoutenState.Linie:
							this.lineCounter--;
							if (this.lineCounter < 1)
								this.lineCounter = 1;
							UpdateHighlight();
							break;
						case RoutenState.Start:
							this.startCounter--;
							if (this.startCounter < 1)
								this.startCounter = 1;
							UpdateHighlight();
							break;
						case RoutenState.Ziel:
							this.destCounter--;
							if (this.destCounter < 1)
								this.destCounter = 1;
							UpdateHighlight();
							break;
					}
					break;
				case ButtonType.Down:
					switch (state)
					{
						case RoutenState.Linie:
							this.lineCounter++;
							UpdateHighlight();
							break;
						case RoutenState.Start:
							this.startCounter++;
							UpdateHighlight();
							break;
						case RoutenState.Ziel:
							this.destCounter++;
							UpdateHighlight();
							break;
					}
					break;
				case ButtonType.C:
					FireReturnToLastControl();
					break;
				// E advances only once FIS has filled the current field, so an index with no entry
				// cannot be confirmed. Each advance asks for the next step's maximum, which comes
				// back as fis_start_no or fis_dest_no and sets maxValue.
				case ButtonType.E:
					switch (state)
					{
						case RoutenState.Linie:
							if (String.IsNullOrEmpty(vBLinieV.Value)) break;
							state = RoutenState.Start;
							FireButtonChangedEvent();
							UpdateHighlight();
							RequestFISData("request_fis_max_start_no", this.lineCounter.ToString());
							break;
						case RoutenState.Start:
							if (String.IsNullOrEmpty(vBStartV.Value)) break;
							state = RoutenState.Ziel;
							FireButtonChangedEvent();
							UpdateHighlight();
							RequestFISData("request_fis_max_dest_no", this.lineCounter.ToString() + "#" + this.startCounter.ToString());
							break;
						case RoutenState.Ziel:
							if (String.IsNullOrEmpty(vBZielV.Value)) break;
							state = RoutenState.Nix;
							FireButtonChangedEvent();
							UpdateHighlight();
							Utils.ExecuteThreadSafe(this, new System.Action(() =>
							{
								vBLinieV.Value = vBStartV.Value = vBZielV.Value = "";
							}));
							// The route is sent as "line#start#dest". The line maximum is then
							// requested again so that Dot works for the next entry, which starts
							// at Linie.
							RequestFISData("fis_set_route_et42x", this.lineCounter.ToString() + "#" + this.startCounter.ToString() + "#" + this.destCounter.ToString());
							RequestFISData("request_fis_max_line_no");
							break;
					}
					break;
				// Sets the active counter to maxValue and requests that entry; for example,
				// maxValue 7 in Linie sets lineCounter to 7 and sends "7". Before any count reply
				// maxValue is 0, and the counter becomes 0, since no floor is applied here.
				case ButtonType.Dot:
					switch (state)
					{
						case RoutenState.Linie:
							this.lineCounter = this.maxValue;
							UpdateHighlight();
							break;
						case RoutenState.Start:
							this.startCounter = this.maxValue;
							UpdateHighlight();
							break;
						case RoutenState.Ziel:
							this.destCounter = this.maxValue;
							UpdateHighlight();
							break;
					}
					break;
				case ButtonType.V_GR_0:
					FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Abhilfe_Vgr0_MFD).ToString(), true);
					break;
				case ButtonType.Inverse:
				case ButtonType.Brightness:
					FireFireButtonEvent(type);
					break;
			}
		}

		/// <summary>
		/// Returns ten flags in the same order as GetSoftkeyText. Outside Nix, entry 1 is always
		/// set and entries 2 to 4 follow both the unit count and the selected flags; entry 0 stays
		/// false even after B1 selects all units.
		/// </summary>
		public override List<bool> GetSoftkeySelected()
		{
			List<bool> selected = new List<bool>();

			switch (this.state)
			{
				case RoutenState.Nix:
					selected.Add(false);
					selected.Add(false);
					selected.Add(false);
					selected.Add(false);
					selected.Add(false);
					selected.Add(false);
					selected.Add(false);
					selected.Add(false);
					selected.Add(false);
					selected.Add(false);
					break;
				default:
					selected.Add(false);
					selected.Add(true);
					if (unitCount > 1 && (this.selectedUnits & Units.Tz2) == Units.Tz2)
						selected.Add(true);
					else
						selected.Add(false);
					if (unitCount > 2 && (this.selectedUnits & Units.Tz3) == Units.Tz3)
						selected.Add(true);
					else
						selected.Add(false);
					if (unitCount > 3 && (this.selectedUnits & Units.Tz4) == Units.Tz4)
						selected.Add(true);
					else
						selected.Add(false);
					selected.Add(false);
					selected.Add(false);
					selected.Add(false);
					selected.Add(false);
					selected.Add(false);
					break;
			}
			return selected;
		}
	}
}
