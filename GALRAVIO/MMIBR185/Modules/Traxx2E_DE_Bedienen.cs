/*
 * Operating panel that shows locomotive settings as rows of ControlLine_Traxx, each with a
 * description and a value box, plus a heading and a right softkey bar. The state behind the rows
 * lives in nullable fields, where null means unknown and is shown as "?". UpdateValues turns that
 * state into row text and is called again after any field changes. Most values start from
 * constructor defaults, while AFB, brake position and the virtual clock arrive later as MVB
 * packages handled in m_mvb_MVBEvent. Up and Down move the single selected row by screen position,
 * and GetSoftkeyText builds the softkey labels for whichever row is selected.
 */
using System;
using System.Collections.Generic;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVB;

namespace GALRAVIO.MMIBR185.Modules
{
	public partial class Traxx2E_DE_Bedienen : GALRAVIO_EControl
	{
		/// <summary>
		/// Value color for the HL, DG 1 and DG 2 rows whenever SetColors runs; set once in the
		/// constructor.
		/// </summary>
		System.Drawing.Color galravio_blue;
		System.Drawing.Color galravio_orange;
		/// <summary>
		/// Last virtual time received in a broadcast package; it only feeds the heading's date and
		/// time text.
		/// </summary>
		DateTime vtime;

		//values
		BREMSSTELLUNG? m_bremsstellung = null;
		/// <summary>
		/// Row state: null means unknown, shown as "?" by UpdateValues and as blank entries by
		/// GetSoftkeyText. After construction only m_afb and m_bremsstellung are still null, until
		/// their MVB packages arrive.
		/// </summary>
		bool? m_zuglicht = null;
		bool? m_afb = null;
		ThreeState? m_luftpresser = null;
		/// <summary>
		/// HL, DG1 and DG2 must be non-null whenever UpdateValues runs, because it reads .Value on
		/// them directly; the constructor sets all three to el before its first call.
		/// </summary>
		Bremstyp? m_HL = null;
		Bremstyp? m_DG1 = null;
		Bremstyp? m_DG2 = null;
		epBremse? m_epBremse = null;

		#region Constructor
		/// <summary>
		/// Order matters here: the defaults must be set before UpdateValues runs, and a row must be
		/// selected before SelectControlLine runs, because both read that state without null
		/// checks.
		/// </summary>
		public Traxx2E_DE_Bedienen(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, System.Drawing.Color GALRAVIO_BLUE, System.Drawing.Color GALRAVIO_ORANGE)
			: base(mvb, localstate)
		{
			InitializeComponent();
			galravio_blue = GALRAVIO_BLUE;
			galravio_orange = GALRAVIO_ORANGE;

			// The handler stays attached until Dispose removes it, so a panel keeps receiving MVB
			// packages until it is disposed.
			ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
			// Exactly one row must stay selected, because GetSelectedControl's result is
			// dereferenced without a null check in SelectControlLine and GetSoftkeyText.
			cL_Zuglicht.Selected = true;
			rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true }, new SoftKey() { IsArrow = true }, null, null);
			heading1.SetCenterText("Bedienung");
			// Train light defaults to on for passenger trains and to off for cargo trains.
			m_zuglicht = !localstate.cargoTrain;
			m_luftpresser = ThreeState.Auto;
			m_HL = Bremstyp.el;
			m_DG1 = Bremstyp.el;
			m_DG2 = Bremstyp.el;
			// The ep brake mode defaults to Aus when SuperNetwork.ZUSI3 is set, and to UIC ep
			// otherwise.
			if (SuperNetwork.ZUSI3)
				m_epBremse = epBremse.Aus;
			else
				m_epBremse = epBremse.UIC_ep;

			SetBrightness(m_localstate.Brightness);
			UpdateValues();
			// Asks for the row above Zuglicht. Zuglicht at Y 49 is the topmost row with a
			// description, so no candidate is found, the selection stays put and no event is
			// raised.
			SelectControlLine(false);
			// The clock, AFB and brake position are not set here; until matching packages reach
			// m_mvb_MVBEvent, AFB and Bremsstellung show "?".
			RequestZSGData("REQUEST_VIRTUAL_TIME");
			RequestZSGData("REQUEST_AFB");
			RequestZSGData("REQUEST_BREMSSTELLUNG");
		}

		/// <summary>
		/// Removal with a new delegate instance works because delegate removal matches by target
		/// and method. Setting ce to null makes a second Dispose call skip the unsubscribe.
		/// </summary>
		public override void Dispose()
		{
			if (ce != null)
			{
				ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
				ce = null;
			}
			base.Dispose();
		}

		#endregion

		#region Update

		/// <summary>
		/// Redraws every described row from the fields in one pass, so callers change a field and
		/// call this rather than updating single rows.
		/// </summary>
		void UpdateValues()
		{
			UpdateBooleanValue(cL_Zuglicht, m_zuglicht);
			UpdateBooleanValue(cL_AFB, m_afb);
			UpdateThreeStateValue(cL_Luftpresser, m_luftpresser);
			// Enum names are shown as they stand, so Bremstyp.el appears as "el".
			cL_DG1.ValueText = m_DG1.Value.ToString();
			cL_DG2.ValueText = m_DG2.Value.ToString();
			cL_HL.ValueText = m_HL.Value.ToString();
			// Maps each ep mode to its short label; for example, UIC_ep_NBUE becomes "UIC ep NBÜ".
			// A value outside these four cases leaves the previous text in place.
			if (m_epBremse.HasValue)
			{
				switch (m_epBremse.Value)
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
				}
			}
			else
				cL_UNKNOWN_2.ValueText = "?";
			// Null or the not-present value shows "?", Löse shows "P" and Mittelstellung shows
			// "R". Any other value shows its enum name, so Betriebsstellung__Fahrstellung appears
			// in full.
			if (m_bremsstellung == null || m_bremsstellung.Value == BREMSSTELLUNG.Bremsstellung_of_P_und_R_nicht_vorhanden)
				cL_Bremsstellung.ValueText = "?";
			else if (m_bremsstellung == BREMSSTELLUNG.Löse)
				cL_Bremsstellung.ValueText = "P";
			else if (m_bremsstellung == BREMSSTELLUNG.Mittelstellung)
				cL_Bremsstellung.ValueText = "R";
			else
				cL_Bremsstellung.ValueText = m_bremsstellung.ToString();

		}

		/// <summary>
		/// Null gives "?", true gives "Ein" and false gives "Aus".
		/// </summary>
		void UpdateBooleanValue(ControlLine_Traxx cl, bool? value)
		{
			if (value != null)
				if (value.Value)
					cl.ValueText = "Ein";
				else
					cl.ValueText = "Aus";
			else
				cl.ValueText = "?";
		}

		/// <summary>
		/// Works like UpdateBooleanValue for three states: any non-null value other than Ein or
		/// Aus, such as Auto, is shown as "Auto".
		/// </summary>
		void UpdateThreeStateValue(ControlLine_Traxx cl, ThreeState? value)
		{
			if (value != null)
				if (value.Value == ThreeState.Ein)
					cl.ValueText = "Ein";
				else
					if (value.Value == ThreeState.Aus)
						cl.ValueText = "Aus";
					else
						cl.ValueText = "Auto";
			else
				cl.ValueText = "?";
		}

		/// <summary>
		/// Broadcast virtual_time packages update the heading clock. Packages whose Target equals
		/// this type's full name, "GALRAVIO.MMIBR185.Modules.Traxx2E_DE_Bedienen", carry AFB or
		/// brake position as strings. All other packages are ignored.
		/// </summary>
		void m_mvb_MVBEvent(MVBPackage package)
		{
			if (package.Target == "broadcast" && package.ID == "virtual_time")
			{
				// Data is cast directly, so a virtual_time package whose Data is not a DateTime
				// throws InvalidCastException.
				vtime = (DateTime)package.Data;
				heading1.SetDateTime(vtime.ToLongDateString(), vtime.ToLongTimeString());
			}
			else
				if (package.Target == this.GetType().ToString())
				{
					if (package.ID == "AFB")
					{
						// The cast throws if Data is not a string. bool.Parse accepts "True" or
						// "False" in any letter case and throws FormatException on any other text.
						bool newvalue = bool.Parse((string)package.Data);
						// Redraws only on a change; when m_afb is null, the lifted != is already
						// true, so the first value always redraws.
						if (newvalue != m_afb || m_afb == null)
						{
							m_afb = newvalue;
							UpdateValues();
						}
					}
					else
						if (package.ID == "BREMSSTELLUNG")
						{
							// Enum.Parse takes a member name such as "Mittelstellung" and also
							// numeric text; an unknown name throws ArgumentException.
							BREMSSTELLUNG newvalue = (BREMSSTELLUNG)Enum.Parse(typeof(BREMSSTELLUNG), (string)package.Data);
							if (m_bremsstellung != newvalue || m_bremsstellung == null)
							{
								m_bremsstellung = newvalue;
								UpdateValues();
							}
						}
				}
		}

		#endregion

		#region overridden methods

		/// <summary>
		/// Rows receive foreColor and backColor in swapped order compared with this control's own
		/// call, and each value box is set to backColor.
		/// </summary>
		public override void SetColors(System.Drawing.Color backColor, System.Drawing.Color foreColor, System.Drawing.Color textColor)
		{
			base.SetColors(backColor, foreColor, textColor);
			foreach (System.Windows.Forms.Control c in Controls)
				if (c is ControlLine_Traxx)
				{
					((ControlLine_Traxx)c).SetColors(foreColor, backColor, textColor);
					((ControlLine_Traxx)c).ValueColor = backColor; // +- invertiert
				}
			// These run after the loop on purpose. They override the loop's value color, so the
			// brake type rows keep galravio_blue.
			cL_HL.ValueColor = galravio_blue;
			cL_DG1.ValueColor = galravio_blue;
			cL_DG2.ValueColor = galravio_blue;
		}

		/// <summary>
		/// Pushes the brightness to every row as well; the constructor calls this once with the
		/// stored brightness.
		/// </summary>
		public override void SetBrightness(int value)
		{
			base.SetBrightness(value);
			foreach (System.Windows.Forms.Control c in Controls)
				if (c is ControlLine_Traxx)
					((ControlLine_Traxx)c).SetBrightness(value);
		}

		/// <summary>
		/// Up selects the previous row, Down the next, and B0 calls FireRemoveControl. The listed
		/// global keys are passed on unchanged, and any other button is ignored.
		/// </summary>
		public override void Button_Pressed(ButtonType type)
		{
			switch (type)
			{
				case ButtonType.Up:
					SelectControlLine(false);
					break;
				case ButtonType.Down:
					SelectControlLine(true);
					break;
				case ButtonType.B0:
					FireRemoveControl();
					break;
				case ButtonType.ST:
				case ButtonType.V_GR_0:
				case ButtonType.V_EQ_0:
				case ButtonType.Inverse:
				case ButtonType.Brightness:
					FireFireButtonEvent(type);
					break;
			}
		}

		#endregion

		#region softkey logic

		/// <summary>
		/// Returns the first selected row in Controls order, or null if none is selected.
		/// </summary>
		ControlLine_Traxx GetSelectedControl()
		{
			ControlLine_Traxx cl = null;
			foreach (System.Windows.Forms.Control c in Controls)
				if (c is ControlLine_Traxx && ((ControlLine_Traxx)c).Selected)
				{
					cl = (ControlLine_Traxx)c;
					break;
				}
			return cl;
		}

		/// <summary>
		/// Moves the selection to the nearest described row below (next true) or above (next false)
		/// by Location.Y, skipping rows with empty DescriptionText. Example: with Luftpresser at Y
		/// 136 selected and next true, the scan seeds DG 2 (310), then narrows to DG 1 (281), HL
		/// (252), AFB (194) and Bremsstellung (165). BetriebsartEP (223) is rejected, so
		/// Bremsstellung is chosen.
		/// </summary>
		void SelectControlLine(bool next)
		{
			ControlLine_Traxx mySelectedControl = GetSelectedControl();
			ControlLine_Traxx nextControl = null;

			foreach (System.Windows.Forms.Control c in Controls)
			{
				if (c is ControlLine_Traxx && c != mySelectedControl && ((ControlLine_Traxx)c).DescriptionText != "")
				{
					ControlLine_Traxx c2 = (ControlLine_Traxx)c;
					if (nextControl == null)
					{
						// The first row on the wanted side seeds nextControl. Rows on the other
						// side fall through, and the checks below fail on their Y test before
						// reading nextControl, so a null nextControl is never dereferenced.
						if ((next && c2.Location.Y > mySelectedControl.Location.Y) || (!next && c2.Location.Y < mySelectedControl.Location.Y))
						{
							nextControl = c2;
							continue;
						}
					}

					// A later row replaces the candidate only if it is closer to the selected row,
					// so the result is the nearest row whatever the order of Controls.
					if (next && c2.Location.Y > mySelectedControl.Location.Y && c2.Location.Y < nextControl.Location.Y)
					{
						nextControl = c2;
						continue;
					}

					if (!next && c2.Location.Y < mySelectedControl.Location.Y && c2.Location.Y > nextControl.Location.Y)
					{
						nextControl = c2;
						continue;
					}
				}
			}

			// At the top or bottom of the list nothing is found, and the selection and softkeys
			// stay unchanged.
			if (nextControl == null)
				return;

			// Clearing the old row and setting the new one keeps exactly one row selected;
			// FireButtonChangedEvent is raised only when the selection actually moved.
			mySelectedControl.Selected = false;
			nextControl.Selected = true;
			FireButtonChangedEvent();
		}

		/// <summary>
		/// Builds label entries for the selected row, chosen by its DescriptionText. The three
		/// strings of an entry are separate text parts, as "auto-" and "matisch" split one word.
		/// Every case ends with a "G" entry, and a fully matched case adds ten entries.
		/// </summary>
		public override List<Tuple<string, string, string>> GetSoftkeyText()
		{
			List<Tuple<string, string, string>> list = new List<Tuple<string, string, string>>(10);
			ControlLine_Traxx cl = GetSelectedControl();

			// Matches the designer's DescriptionText strings exactly, so changing a row's text in
			// the designer sends that row to the default case.
			switch (cl.DescriptionText)
			{
				case "Zuglicht":
					// Only the state to switch to is offered: when on, the first entry reads
					// "Aus"; when off, the second reads "Ein"; when unknown, both are blank.
					if (m_zuglicht == null)
					{
						list.Add(new Tuple<string, string, string>("", "", ""));
						list.Add(new Tuple<string, string, string>("", "", ""));
					}
					else
						if (m_zuglicht.Value == true)
						{
							list.Add(new Tuple<string, string, string>("Aus", "", ""));
							list.Add(new Tuple<string, string, string>("", "", ""));
						}
						else
						{
							list.Add(new Tuple<string, string, string>("", "", ""));
							list.Add(new Tuple<string, string, string>("Ein", "", ""));
						}
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("G", "", ""));
					break;

				// Fixed slots are Aus first, automatic second and Ein third, and the current
				// state's slot is left blank; for example, Auto offers Aus and Ein.
				case "Luftpresser":
					if (m_luftpresser == null)
					{
						list.Add(new Tuple<string, string, string>("", "", ""));
						list.Add(new Tuple<string, string, string>("", "", ""));
						list.Add(new Tuple<string, string, string>("", "", ""));
					}
					else
						if (m_luftpresser.Value == ThreeState.Auto)
						{
							list.Add(new Tuple<string, string, string>("Aus", "", ""));
							list.Add(new Tuple<string, string, string>("", "", ""));
							list.Add(new Tuple<string, string, string>("Ein", "", ""));
						}
						else
							if (m_luftpresser.Value == ThreeState.Ein)
							{
								list.Add(new Tuple<string, string, string>("Aus", "", ""));
								list.Add(new Tuple<string, string, string>("auto-", "matisch", ""));
								list.Add(new Tuple<string, string, string>("", "", ""));
							}
							else
							{
								list.Add(new Tuple<string, string, string>("", "", ""));
								list.Add(new Tuple<string, string, string>("auto-", "matisch", ""));
								list.Add(new Tuple<string, string, string>("Ein", "", ""));
							}
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("G", "", ""));
					break;

				case "AFB":
					if (m_afb == null)
					{
						list.Add(new Tuple<string, string, string>("", "", ""));
						list.Add(new Tuple<string, string, string>("", "", ""));
					}
					else
						if (m_afb.Value == true)
						{
							list.Add(new Tuple<string, string, string>("Aus", "", ""));
							list.Add(new Tuple<string, string, string>("", "", ""));
						}
						else
						{
							list.Add(new Tuple<string, string, string>("", "", ""));
							list.Add(new Tuple<string, string, string>("Ein", "", ""));
						}
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("G", "", ""));
					break;

				// Slots are G, P and R, and the current position's slot is blank:
				// Betriebsstellung__Fahrstellung blanks G, Löse and Löse_Überstellung blank P, and
				// Lösestellung and Mittelstellung blank R. Any other value adds nothing here,
				// which leaves seven entries.
				case "Bremsstellung":
					if (m_bremsstellung == null || m_bremsstellung.Value == BREMSSTELLUNG.Bremsstellung_of_P_und_R_nicht_vorhanden)
					{
						list.Add(new Tuple<string, string, string>("", "", ""));
						list.Add(new Tuple<string, string, string>("", "", ""));
						list.Add(new Tuple<string, string, string>("", "", ""));
					}
					else
						if (m_bremsstellung.Value == BREMSSTELLUNG.Betriebsstellung__Fahrstellung)
						{
							list.Add(new Tuple<string, string, string>("", "", ""));
							list.Add(new Tuple<string, string, string>("P", "", ""));
							list.Add(new Tuple<string, string, string>("R", "", ""));
						}
						else
							if (m_bremsstellung.Value == BREMSSTELLUNG.Löse_Überstellung || m_bremsstellung.Value == BREMSSTELLUNG.Löse)
							{
								list.Add(new Tuple<string, string, string>("G", "", ""));
								list.Add(new Tuple<string, string, string>("", "", ""));
								list.Add(new Tuple<string, string, string>("R", "", ""));
							}
							else
								if (m_bremsstellung.Value == BREMSSTELLUNG.Lösestellung || m_bremsstellung.Value == BREMSSTELLUNG.Mittelstellung)
								{
									list.Add(new Tuple<string, string, string>("G", "", ""));
									list.Add(new Tuple<string, string, string>("P", "", ""));
									list.Add(new Tuple<string, string, string>("", "", ""));
								}
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("G", "", ""));
					break;

				// The six slots are Aus, blank, UIC NBÜ ep, UIC ep, blank and UIC ep einfach, and
				// the current mode's slot is blank; for example, Aus offers the other three modes.
				case "Betriebsart EP Bremse":
					if (m_epBremse == null)
					{
						list.Add(new Tuple<string, string, string>("", "", ""));
						list.Add(new Tuple<string, string, string>("", "", ""));
						list.Add(new Tuple<string, string, string>("", "", ""));
						list.Add(new Tuple<string, string, string>("", "", ""));
						list.Add(new Tuple<string, string, string>("", "", ""));
						list.Add(new Tuple<string, string, string>("", "", ""));
					}
					else
						if (m_epBremse.Value == epBremse.Aus)
						{
							list.Add(new Tuple<string, string, string>("", "", ""));
							list.Add(new Tuple<string, string, string>("", "", ""));
							list.Add(new Tuple<string, string, string>("UIC", "NBÜ ep", ""));
							list.Add(new Tuple<string, string, string>("UIC", "ep", ""));
							list.Add(new Tuple<string, string, string>("", "", ""));
							list.Add(new Tuple<string, string, string>("UIC ep", "einfach", ""));
						}
						else
							if (m_epBremse.Value == epBremse.UIC_ep)
							{
								list.Add(new Tuple<string, string, string>("Aus", "", ""));
								list.Add(new Tuple<string, string, string>("", "", ""));
								list.Add(new Tuple<string, string, string>("UIC", "NBÜ ep", ""));
								list.Add(new Tuple<string, string, string>("", "", ""));
								list.Add(new Tuple<string, string, string>("", "", ""));
								list.Add(new Tuple<string, string, string>("UIC ep", "einfach", ""));
							}
							else
								if (m_epBremse.Value == epBremse.UIC_ep_NBUE)
								{
									list.Add(new Tuple<string, string, string>("Aus", "", ""));
									list.Add(new Tuple<string, string, string>("", "", ""));
									list.Add(new Tuple<string, string, string>("", "", ""));
									list.Add(new Tuple<string, string, string>("UIC", "ep", ""));
									list.Add(new Tuple<string, string, string>("", "", ""));
									list.Add(new Tuple<string, string, string>("UIC ep", "einfach", ""));
								}
								else
									if (m_epBremse.Value == epBremse.ep_Einfach)
									{
										list.Add(new Tuple<string, string, string>("Aus", "", ""));
										list.Add(new Tuple<string, string, string>("", "", ""));
										list.Add(new Tuple<string, string, string>("UIC", "NBÜ ep", ""));
										list.Add(new Tuple<string, string, string>("UIC", "ep", ""));
										list.Add(new Tuple<string, string, string>("", "", ""));
										list.Add(new Tuple<string, string, string>("", "", ""));
									}
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("G", "", ""));
					break;

				// Brake type rows use two slots: pn puts "BrB pn" in the first, and any other type
				// puts "BrB el" in the second. DG 2 and Hauptluftleitung follow the same pattern.
				case "DG 1":
					if (m_DG1 == null)
					{
						list.Add(new Tuple<string, string, string>("", "", ""));
						list.Add(new Tuple<string, string, string>("", "", ""));
					}
					else
						if (m_DG1.Value == Bremstyp.pn)
						{
							list.Add(new Tuple<string, string, string>("BrB", "pn", ""));
							list.Add(new Tuple<string, string, string>("", "", ""));
						}
						else
						{
							list.Add(new Tuple<string, string, string>("", "", ""));
							list.Add(new Tuple<string, string, string>("BrB", "el", ""));
						}
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("G", "", ""));
					break;

				case "DG 2":
					if (m_DG2 == null)
					{
						list.Add(new Tuple<string, string, string>("", "", ""));
						list.Add(new Tuple<string, string, string>("", "", ""));
					}
					else
						if (m_DG2.Value == Bremstyp.pn)
						{
							list.Add(new Tuple<string, string, string>("BrB", "pn", ""));
							list.Add(new Tuple<string, string, string>("", "", ""));
						}
						else
						{
							list.Add(new Tuple<string, string, string>("", "", ""));
							list.Add(new Tuple<string, string, string>("BrB", "el", ""));
						}
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("G", "", ""));
					break;

				case "Hauptluftleitung":
					if (m_HL == null)
					{
						list.Add(new Tuple<string, string, string>("", "", ""));
						list.Add(new Tuple<string, string, string>("", "", ""));
					}
					else
						if (m_HL.Value == Bremstyp.pn)
						{
							list.Add(new Tuple<string, string, string>("BrB", "pn", ""));
							list.Add(new Tuple<string, string, string>("", "", ""));
						}
						else
						{
							list.Add(new Tuple<string, string, string>("", "", ""));
							list.Add(new Tuple<string, string, string>("BrB", "el", ""));
						}
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("G", "", ""));
					break;

				// Rows without a matching case get nine blank entries and the closing "G".
				default:
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("", "", ""));
					list.Add(new Tuple<string, string, string>("G", "", ""));
					break;
			}

			return list;
		}

		#endregion

		public void SetAFB()
		{
		}


		#region form / scaling
		/// <summary>
		/// Scale is passed on to the rows, the heading and the softkey bar; other children, such as
		/// bevel2, are not scaled by this loop.
		/// </summary>
		public override void SetScale(float x, float y)
		{
			base.SetScale(x, y);
			foreach (System.Windows.Forms.Control c in Controls)
				if (c is ControlLine_Traxx)
				{
					ControlLine_Traxx cl = (ControlLine_Traxx)c;
					cl.SetScale(x, y);
				}
				else
					if (c is Heading_Traxx2)
					{
						Heading_Traxx2 h = (Heading_Traxx2)c;
						h.SetScale(x, y);
					}
					else
						if (c is RightSoftKeyButtons_Traxx2)
						{
							RightSoftKeyButtons_Traxx2 h = (RightSoftKeyButtons_Traxx2)c;
							h.SetScale(x, y);
						}
		}
		#endregion
	}
}
