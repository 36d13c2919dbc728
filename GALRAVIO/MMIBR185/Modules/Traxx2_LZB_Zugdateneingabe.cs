/*
 * Runs a train data entry screen that talks over an MVB bus to the lzb_pzb subsystem, and can also
 * be opened as a check screen. The constructor subscribes to bus events and sends requests.
 * Replies arrive in m_mvb_MVBEvent, which fills the upper row of accepted values through
 * SetLZBType and SetLZBDataBlock and the lower entry row through SetLZBDataBlockEingabe. Key
 * presses in Button_Pressed move the selection with SelectValueBevel, write digits with SetValue
 * and send the entry with SendDataToLZB. The reply to a send then sets the status line and soft
 * keys. The flags pruefen, pzbMode, confirmNeeded, changed and wasGrunddaten are shared by the bus
 * handler and the key handler and decide which keys act and which texts appear.
 */
using EBuLaTools;
using GALRAVIO.MVB;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
	public class Traxx2_LZB_Zugdateneingabe : GALRAVIO_EControl
	{
		private Color galravio_blue;

		private Color galravio_orange;

		/// <summary>
		/// Last virtual time received by broadcast, kept after being written into the heading.
		/// </summary>
		private DateTime vtime;

		/// <summary>
		/// True after an accepted block whose state part is 2. GetStateText then shows the
		/// base-data hint.
		/// </summary>
		private bool wasGrunddaten;

		/// <summary>
		/// Set to true by every digit entry. No code in this class sets it back, so the "Daten
		/// geändert" text stays from then on.
		/// </summary>
		private bool changed;

		/// <summary>
		/// Set to true when the cursor runs past the last field or confirmation times out, and back
		/// to false when a field is selected again.
		/// </summary>
		private bool completed;

		/// <summary>
		/// Chooses the ID used by SendDataToLZB: lzb_data_to_confirm_Wachsam while true,
		/// lzb_data_to_confirm otherwise.
		/// </summary>
		private bool confirmNeeded;

		/// <summary>
		/// True while the ZL and VMZ entry digits are hidden. It is changed only through
		/// SetPZBMode, so visibility and flag stay in step.
		/// </summary>
		private bool pzbMode;

		/// <summary>
		/// Check-screen mode, taken from Item1 of the constructor tuple. When it is set, digit,
		/// arrow and cancel keys are ignored.
		/// </summary>
		private bool pruefen;

		private string[] dataBlocks;

		/// <summary>
		/// Raw LZB type string from the last lzb_type_display reply.
		/// </summary>
		private string type;

		private Lokdaten lokdaten;

		private System.ComponentModel.IContainer components;

		private Heading_Traxx2 heading1;

		private RightSoftKeyButtons_Traxx2 rightSoftKeyButtons1;

		private ValueBevel vb_Anzeige;

		private ValueBevel vb_Eingabe;

		private ValueBevel valueBevel4;

		private ValueBevel valueBevel15;

		private ValueBevel b_LZB_VMZ1;

		private ValueBevel valueBevel18;

		private ValueBevel b_LZB_VMZ2;

		private ValueBevel b_LZB_ZL2;

		private ValueBevel valueBevel6;

		private ValueBevel b_LZB_ZL1;

		private ValueBevel valueBevel8;

		private ValueBevel b_LZB_BRH2;

		private ValueBevel valueBevel10;

		private ValueBevel b_LZB_BRH1;

		private ValueBevel valueBevel12;

		private ValueBevel b_LZB_BRA;

		private ValueBevel valueBevel20;

		private ValueBevel valueBevel13;

		private ValueBevel valueBevel14;

		private ValueBevel valueBevel21;

		private ValueBevel valueBevel22;

		private ValueBevel vB_EingestellteDaten;

		private ValueBevel b_E_BRH2;

		private ValueBevel b_E_BRH3_0;

		private ValueBevel b_E_BRH1;

		private ValueBevel vB_BRH_E_Rahmen;

		private ValueBevel b_E_ZL2;

		private ValueBevel b_E_ZL3_0;

		private ValueBevel b_E_ZL1;

		private ValueBevel vB_ZL_E_Rahmen;

		private ValueBevel b_E_VMZ2;

		private ValueBevel b_E_VMZ3_0;

		private ValueBevel b_E_VMZ1;

		private ValueBevel vB_VMZ_E_Rahmen;

		private ValueBevel b_E_BRA;

		private ValueBevel vB_BRA_E_Rahmen;

		private ValueBevel b_TextLine;

		private ValueBevel b_E_ZL2_0;

		private ValueBevel b_E_ZL1_0;

		private ValueBevel b_E_VMZ2_0;

		private ValueBevel b_E_VMZ1_0;

		/// <summary>
		/// Panel over the entry area. Its Visible state is the lock that Button_Pressed checks
		/// before E may send.
		/// </summary>
		private Panel P_Cover;

		/// <summary>
		/// Opens the normal entry screen with no locomotive data, because it passes false and null.
		/// </summary>
		public Traxx2_LZB_Zugdateneingabe(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE) : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, new Tuple<bool, Lokdaten>(false, null))
		{
		}

		public Traxx2_LZB_Zugdateneingabe(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, Tuple<bool, Lokdaten> daten) : base(mvb, localstate)
		{
			InitializeComponent();
			this.lokdaten = daten.Item2;
			this.pruefen = daten.Item1;
			this.galravio_blue = GALRAVIO_BLUE;
			this.galravio_orange = GALRAVIO_ORANGE;
			this.ce = mvb;
			// This subscription must be removed in Dispose, because otherwise the bus would keep
			// calling into a disposed screen.
			this.ce.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(this.m_mvb_MVBEvent);
			// The soft keys stay blank until a bus reply or a cursor move fills them.
			this.rightSoftKeyButtons1.SetButtons(null, null, null, null);
			this.heading1.SetCenterText("Zugdateneinstellung");
			this.b_TextLine.Value = "Zugdateneingabe";
			base.SetBrightness(this.m_localstate.Brightness);
			// Time and type are requested in both modes. Their replies fill the heading clock and
			// the accepted-value row.
			base.RequestZSGData("REQUEST_VIRTUAL_TIME");
			base.RequestData("request_lzb_type_display", "lzb_pzb");
			// Entry starts locked and deselected. In normal mode only the lzb_data_block2 reply
			// unlocks it.
			this.SetEingabeFeldVisible(false);
			// The check screen shows no soft keys and runs the self test instead of loading data
			// blocks. Its completion reply returns to the previous control.
			if (this.pruefen)
			{
				this.rightSoftKeyButtons1.Visible = false;
				base.RequestData("train_control_self_test", "etcs");
				return;
			}
			this.heading1.SetCenterText("Zugdateneinstellung");
			// Block 1 fills only the entry fields, and they stay under the cover.
			base.RequestData("request_lzb_data_block1", "lzb_pzb");
			(new Thread(() => {
				// Block 2 is requested about four seconds after block 1 on a separate thread. Its
				// reply is what opens the entry fields and selects BRA. The thread does not check
				// whether the screen was disposed in the meantime.
				Thread.Sleep(4000);
				this.RequestData("request_lzb_data_block2", "lzb_pzb");
			})).Start();
		}

		private void SetEingabeFeldVisible(bool visible)
		{
			this.ExecuteThreadSafe(() => {
				// The cover panel hides the entry area. While it is visible, E does not send,
				// which is how the entry is locked until block 2 arrives.
				this.P_Cover.Visible = !visible;
				// P_Cover is added to Controls first in InitializeComponent, which places it in
				// front of the entry fields. Deselecting as well leaves GetSelectedControl with
				// nothing, so digit keys do nothing while the area is covered.
				if (!visible)
				{
					this.b_E_BRA.Selected = false;
					this.b_E_BRH1.Selected = false;
					this.b_E_BRH2.Selected = false;
					this.b_E_ZL1.Selected = false;
					this.b_E_ZL2.Selected = false;
					this.b_E_VMZ1.Selected = false;
					this.b_E_VMZ2.Selected = false;
				}
			});
		}


		public override void Dispose()
		{
			// Unsubscribes so that a disposed screen receives no further bus events. Setting ce to
			// null makes a second call harmless.
			if (this.ce != null)
			{
				this.ce.MVBEvent -= new GALRAVIO.MVB.MVB.MVBEventHandler(this.m_mvb_MVBEvent);
				this.ce = null;
			}
			base.Dispose();
		}

		/// <summary>
		/// The status line is shown only on the check screen.
		/// </summary>
		public override bool ShowStatusLine
		{
			get
			{
				return this.pruefen;
			}
		}

		private void m_mvb_MVBEvent(MVBPackage package)
		{
			// Broadcasts are handled separately from replies addressed to this screen. Virtual
			// time is accepted from any source, while the other broadcasts must come from lzb_pzb.
			if (package.Target == "broadcast")
			{
				if (package.ID == "virtual_time")
				{
					// The payload is cast directly, so a broadcast virtual_time that does not
					// carry a DateTime throws here.
					this.vtime = (DateTime)package.Data;
					this.heading1.SetDateTime(this.vtime.ToLongDateString(), this.vtime.ToLongTimeString());
					return;
				}
				if (package.Source != "lzb_pzb")
				{
					return;
				}
				// The ID is lowercased, so IDs are matched without regard to case.
				string id = package.ID.ToLower();
				if (id != null)
				{
					if (id == "lzb_v_gr_0")
					{
						// A broadcast lzb_v_gr_0 locks entry and leaves only the Grundbild key.
						// The direct reply with the same ID only updates the display and text.
						this.SetLZBDataBlock((string)package.Data);
						if (!this.wasGrunddaten)
						{
							this.b_TextLine.Value = "Eingabe nicht möglich - Vist > 0";
						}
						else
						{
							this.b_TextLine.Value = "Eingabe nicht möglich - Vist > 0, Grunddaten";
						}
						this.SetEingabeFeldVisible(false);
						this.rightSoftKeyButtons1.SetButtons(new SoftKey()
						{
							Text = ""
						}, new SoftKey()
						{
							Text = ""
						}, new SoftKey()
						{
							Text = ""
						}, new SoftKey()
						{
							Text = "Grundbild"
						});
						this.FireButtonChangedEvent();
						return;
					}
					// Same lock and soft keys as above, with the LZB-Betrieb text.
					if (id == "lzb_online_no_data_input")
					{
						this.SetLZBDataBlock((string)package.Data);
						this.b_TextLine.Value = "Eingabe nicht möglich - LZB-Betrieb";
						this.SetEingabeFeldVisible(false);
						this.rightSoftKeyButtons1.SetButtons(new SoftKey()
						{
							Text = ""
						}, new SoftKey()
						{
							Text = ""
						}, new SoftKey()
						{
							Text = ""
						}, new SoftKey()
						{
							Text = "Grundbild"
						});
						this.FireButtonChangedEvent();
						return;
					}
				}
				return;
			}
			// Direct replies are accepted only when targeted at this exact type name and sent from
			// lzb_pzb.
			if (package.Target != base.GetType().ToString() || package.Source != "lzb_pzb")
			{
				return;
			}
			// Direct reply IDs are lowercased the same way before the switch.
			string command = package.ID.ToLower();
			if (command == null)
			{
				return;
			}
			switch (command)
			{
				// Block 0 updates only the accepted-value row and does not touch entry.
				case "lzb_data_block0":
				{
					this.SetLZBDataBlock((string)package.Data);
					return;
				}
				case "train_control_self_test_completed":
				{
					base.FireReturnToLastControl();
					return;
				}
				// Refreshes the entry digits without opening the cover or changing the selection.
				case "lzb_data_block1":
				{
					this.SetLZBDataBlockEingabe((string)package.Data);
					return;
				}
				// Unlike the broadcast, this leaves the entry fields and soft keys as they are.
				case "lzb_v_gr_0":
				{
					this.SetLZBDataBlock((string)package.Data);
					if (!this.wasGrunddaten)
					{
						this.b_TextLine.Value = "Eingabe nicht möglich - Vist > 0";
						return;
					}
					else
					{
						this.b_TextLine.Value = "Eingabe nicht möglich - Vist > 0, Grunddaten";
						return;
					}
				}
				case "lzb_online_no_data_input":
				{
					this.SetLZBDataBlock((string)package.Data);
					this.b_TextLine.Value = "Eingabe nicht möglich - LZB-Betrieb";
					return;
				}
				// The same string goes to both parsers, so it must meet the layout SetLZBDataBlock
				// expects and also have numeric parts 1 to 3 for SetLZBDataBlockEingabe. Opening
				// the cover before selecting BRA means the selection is not cleared again by a
				// hidden call.
				case "lzb_data_block2":
				{
					this.SetLZBDataBlock((string)package.Data);
					this.SetLZBDataBlockEingabe((string)package.Data);
					this.ExecuteThreadSafe(() => {
						this.SetEingabeFeldVisible(true);
					});
					this.SetSelectedButton(this.b_E_BRA);
					this.FireButtonChangedEvent();
					return;
				}
				// Handles only the reply to the constructor's request_lzb_type_display.
				case "lzb_type_display":
				{
					this.SetLZBType((string)package.Data);
					return;
				}
				// Received but ignored.
				case "lzb_at_work":
				{
					return;
				}
				// After this reply, E sends with the wachsam ID instead, because confirmNeeded
				// stays set until an invalid, confirmed or failed reply clears it.
				case "lzb_confirm_data_button":
				{
					this.confirmNeeded = true;
					this.SetLZBDataBlock((string)package.Data);
					this.SetLZBDataBlockEingabe((string)package.Data);
					this.b_TextLine.Value = "Quitierung erwartet";
					this.SetSelectedButton(null);
					this.FireButtonChangedEvent();
					this.rightSoftKeyButtons1.SetButtons(new SoftKey()
					{
						Text = ""
					}, new SoftKey()
					{
						Text = ""
					}, new SoftKey()
					{
						Text = "Daten\nquit-\ntieren",
						IsBlinking = true
					}, new SoftKey()
					{
						Text = "Grundbild"
					});
					return;
				}
				case "lzb_invalid_data":
				{
					this.confirmNeeded = false;
					// Only the accepted display is cleared. The returned values refill the entry
					// fields so they can be corrected starting from BRA.
					this.SetLZBDataBlock("");
					this.SetLZBDataBlockEingabe((string)package.Data);
					this.b_TextLine.Value = "Ungültige Zugdaten";
					this.rightSoftKeyButtons1.SetButtons(new SoftKey()
					{
						Text = "zurück"
					}, new SoftKey()
					{
						Text = ""
					}, new SoftKey()
					{
						Text = "Daten\nüber-\ntragen",
						IsBlinking = false
					}, new SoftKey()
					{
						Text = "Grundbild"
					});
					this.SetSelectedButton(this.b_E_BRA);
					this.FireButtonChangedEvent();
					return;
				}
				// All soft keys are blanked and the selection is cleared, so only the status line
				// guides the driver. confirmNeeded is left as it was.
				case "lzb_confirm_data_wachsam":
				{
					this.SetLZBDataBlock((string)package.Data);
					this.SetLZBDataBlockEingabe((string)package.Data);
					this.SetSelectedButton(null);
					this.b_TextLine.Value = "Wachsamkeitstaste erwartet";
					this.rightSoftKeyButtons1.SetButtons(new SoftKey()
					{
						Text = ""
					}, new SoftKey()
					{
						Text = ""
					}, new SoftKey()
					{
						Text = ""
					}, new SoftKey()
					{
						Text = ""
					});
					this.FireButtonChangedEvent();
					return;
				}
				// Same handling as the wachsam reply, with a text saying the values were limited.
				case "lzb_confirm_data_wachsam_reduced":
				{
					this.SetLZBDataBlock((string)package.Data);
					this.SetLZBDataBlockEingabe((string)package.Data);
					this.SetSelectedButton(null);
					this.b_TextLine.Value = "Zugdaten begrenzt - Wachsamkeitstaste erwartet";
					this.rightSoftKeyButtons1.SetButtons(new SoftKey()
					{
						Text = ""
					}, new SoftKey()
					{
						Text = ""
					}, new SoftKey()
					{
						Text = ""
					}, new SoftKey()
					{
						Text = ""
					});
					this.FireButtonChangedEvent();
					return;
				}
				// The entry is closed and locked again, and all soft keys are blanked. The
				// accepted row is not refreshed, because this reply's data is not read.
				case "lzb_confirmed_data":
				{
					this.confirmNeeded = false;
					this.b_TextLine.Value = "gültige Zugdaten";
					this.SetSelectedButton(null);
					this.rightSoftKeyButtons1.SetButtons(new SoftKey()
					{
						Text = ""
					}, new SoftKey()
					{
						Text = ""
					}, new SoftKey()
					{
						Text = ""
					}, new SoftKey()
					{
						Text = ""
					});
					this.FireButtonChangedEvent();
					this.ExecuteThreadSafe(() => {
						this.SetEingabeFeldVisible(false);
					});
					return;
				}
				// The cover is left open and the selection unchanged, and the send key blinks so
				// the same values can be sent again. It goes without the wachsam ID, because
				// confirmNeeded was just cleared.
				case "lzb_confirm_data_failed":
				{
					this.confirmNeeded = false;
					this.SetLZBDataBlock((string)package.Data);
					this.b_TextLine.Value = "Eingabe nicht akzeptiert - Timeout!";
					this.rightSoftKeyButtons1.SetButtons(new SoftKey()
					{
						Text = "zurück"
					}, new SoftKey()
					{
						Text = ""
					}, new SoftKey()
					{
						Text = "Daten\nüber-\ntragen",
						IsBlinking = true
					}, new SoftKey()
					{
						Text = "Grundbild"
					});
					this.completed = true;
					return;
				}
				default:
				{
					return;
				}
			}
		}

		/// <summary>
		/// Selects exactly one ValueBevel and deselects all others, labels and frames included, so
		/// GetSelectedControl finds at most this field afterwards.
		/// </summary>
		private void SetSelectedButton(ValueBevel selectedButton)
		{
			foreach (Control control in base.Controls)
			{
				if (!(control is ValueBevel))
				{
					continue;
				}
				// Passing null deselects every ValueBevel on the screen.
				if (selectedButton == null || control != selectedButton)
				{
					((ValueBevel)control).Selected = false;
				}
				else
				{
					((ValueBevel)control).Selected = true;
				}
			}
		}

		private void SetLZBType(string data)
		{
			this.type = data;
			// PZB mode is reset first and then set again only for a PZB type. SetPZBMode returns
			// early when the value is unchanged, so a repeated type causes no work.
			this.ExecuteThreadSafe(() => this.SetPZBMode(false));
			// Example: "PZB 90 ..." becomes "PZB90...", which falls to the PZB branch and hides
			// the ZL and VMZ digits.
			string compact = data.Replace(" ", "");
			string prefix = "Kontrollbild:";
			// The prefix tells the check screen apart from the control view. On the check screen
			// the heading is switched as well.
			if (this.pruefen)
			{
				prefix = "Prüfbild:";
			}
			// Matching runs on the string with spaces removed, so "LZB ETCS" and "LZB 80 16" match
			// as well. Anything other than the LZB prefixes or PZB gets the bare prefix.
			if (compact.StartsWith("LZBETCS"))
			{
				this.b_TextLine.Value = string.Concat(prefix, " LZB/ETCS");
				if (this.pruefen)
				{
					this.heading1.SetCenterText("LZB Funktionsprüfung");
				}
			}
			else if (compact.StartsWith("LZB8016"))
			{
				this.b_TextLine.Value = string.Concat(prefix, " LZB80/16");
				if (this.pruefen)
				{
					this.heading1.SetCenterText("LZB Funktionsprüfung");
				}
			}
			else if (!compact.StartsWith("PZB"))
			{
				this.b_TextLine.Value = prefix;
			}
			else
			{
				this.b_TextLine.Value = string.Concat(prefix, " PZB90");
				this.ExecuteThreadSafe(() => this.SetPZBMode(true));
				if (this.pruefen)
				{
					this.heading1.SetCenterText("PZB Funktionsprüfung");
				}
			}
			// The check screen appends a fixed suffix whatever the type was.
			if (this.pruefen)
			{
				this.b_TextLine.Value = string.Concat(this.b_TextLine.Value, ", Betriebsvorschrift, Baureihe");
			}
			// The type string carries the accepted values as space-separated tokens from index 0
			// to 6, with a lone "_" meaning empty. Fewer than seven tokens throw.
			string[] parts = data.Split(new char[] { ' ' });
			for (int i = 0; i < parts.Length; i++)
			{
				if (parts[i] == "_")
				{
					parts[i] = "";
				}
			}
			// These values are written straight into the accepted row and are replaced by the next
			// SetLZBDataBlock call.
			this.b_LZB_BRA.Value = parts[0];
			this.b_LZB_BRH1.Value = parts[1];
			this.b_LZB_BRH2.Value = parts[2];
			this.b_LZB_ZL1.Value = parts[3];
			this.b_LZB_ZL2.Value = parts[4];
			this.b_LZB_VMZ1.Value = parts[5];
			this.b_LZB_VMZ2.Value = parts[6];
		}

		/// <summary>
		/// Returns at once when the mode is unchanged, so repeated type replies leave visibility
		/// alone.
		/// </summary>
		private void SetPZBMode(bool value)
		{
			if (value == this.pzbMode)
			{
				return;
			}
			// Only the ZL and VMZ entry digits are hidden. Their fixed "0" and frame fields
			// remain, and navigation then skips the hidden digits.
			this.b_E_ZL1.Visible = !value;
			this.b_E_ZL2.Visible = !value;
			this.b_E_VMZ1.Visible = !value;
			this.b_E_VMZ2.Visible = !value;
			this.pzbMode = value;
		}

		private void SetLZBDataBlock(string data)
		{
			// An empty string clears all accepted fields and returns before the split, because it
			// has no parts to index. The lzb_invalid_data reply relies on this.
			if (data == "")
			{
				this.b_LZB_BRA.Value = this.b_LZB_BRH1.Value = this.b_LZB_BRH2.Value = "";
				this.b_LZB_ZL1.Value = "";
				this.b_LZB_ZL2.Value = "";
				this.b_LZB_VMZ1.Value = "";
				this.b_LZB_VMZ2.Value = "";
				return;
			}
			// The accepted block is space-separated. Part 0 is BRA, parts 1 to 3 are two-character
			// groups for BRH, ZL and VMZ, and part 4 is a numeric state. "_" stands for a blank
			// digit.
			string[] parts = data.Split(new char[] { ' ' });
			// Example: "3 12 4_ 12 2" gives BRA "3", BRH "1" "2", ZL "4" and a blank, VMZ "1" "2",
			// and state 2 sets wasGrunddaten. Parts 1 to 3 need at least two characters, or
			// indexing throws.
			this.b_LZB_BRA.Value = parts[0].Replace("_", " ");
			this.b_LZB_BRH1.Value = string.Concat(parts[1][0]).Replace("_", " ");
			this.b_LZB_BRH2.Value = string.Concat(parts[1][1]).Replace("_", " ");
			// Outside the check screen, PZB mode clears the ZL and VMZ display, so parts 2 and 3
			// are not read there.
			if (this.pzbMode && !this.pruefen)
			{
				this.b_LZB_ZL1.Value = "";
				this.b_LZB_ZL2.Value = "";
				this.b_LZB_VMZ1.Value = "";
				this.b_LZB_VMZ2.Value = "";
			}
			else
			{
				this.b_LZB_ZL1.Value = string.Concat(parts[2][0]).Replace("_", " ");
				this.b_LZB_ZL2.Value = string.Concat(parts[2][1]).Replace("_", " ");
				this.b_LZB_VMZ1.Value = string.Concat(parts[3][0]).Replace("_", " ");
				this.b_LZB_VMZ2.Value = string.Concat(parts[3][1]).Replace("_", " ");
			}
			// Only state 2 sets the base-data flag. Any other number leaves wasGrunddaten
			// unchanged, and a non-numeric part 4 throws.
			int state = int.Parse(parts[4]);
			switch (state)
			{
				case 0:
				case 1:
				case 3:
				{
					this.wasGrunddaten = false;
					break;
				}
				case 2:
				{
					this.wasGrunddaten = true;
					break;
				}
			}
			// Handlers that set b_TextLine after calling this method replace this text with their
			// own message.
			this.b_TextLine.Value = this.GetStateText(this.wasGrunddaten, this.changed);
		}

		/// <summary>
		/// The check screen always shows its fixed text. Otherwise a pending change takes priority
		/// over the base-data hint.
		/// </summary>
		private string GetStateText(bool wasGrunddaten, bool changed)
		{
			// The parameters shadow the fields of the same names, and every caller passes those
			// fields, while pruefen is read directly.
			if (this.pruefen)
			{
				return "Prüfbild: LZB80/16, Betriebsvorschrift, Baureihe";
			}
			if (changed)
			{
				return "Zugdateneingabe - Daten geändert, Vorgang beenden!";
			}
			if (wasGrunddaten)
			{
				return "Zugdateneingabe - Grunddaten, Daten eingeben!";
			}
			return "Zugdateneingabe";
		}

		private void SetLZBDataBlockEingabe(string data)
		{
			// Needs at least four parts with integers in parts 1 to 3, or parsing throws. Values
			// of 1000 and more give a two-digit first field, for example 1250 gives 12 and 125 -
			// 120 = 5.
			string[] parts = data.Split(new char[] { ' ' });
			this.b_E_BRA.Value = parts[0];
			int brh = int.Parse(parts[1]);
			// Splits a value into the two entered digits; the trailing zero is dropped here and
			// re-appended by SendDataToLZB. Example: 125 gives 125/100f=1.25, so 1, and
			// 125/10f=12.5, so 12 - 10 = 2; the fields show "1" and "2".
			int brhHundreds = (int)(brh / 100f);
			int brhTens = (int)(brh / 10f) - brhHundreds * 10;
			this.b_E_BRH1.Value = string.Concat(brhHundreds);
			this.b_E_BRH2.Value = string.Concat(brhTens);
			// ZL and VMZ are split the same way. In PZB mode these fields are hidden but are still
			// filled here and still sent by SendDataToLZB.
			int zl = int.Parse(parts[2]);
			int zlHundreds = (int)(zl / 100f);
			int zlTens = (int)(zl / 10f) - zlHundreds * 10;
			this.b_E_ZL1.Value = string.Concat(zlHundreds);
			this.b_E_ZL2.Value = string.Concat(zlTens);
			int vmz = int.Parse(parts[3]);
			int vmzHundreds = (int)(vmz / 100f);
			int vmzTens = (int)(vmz / 10f) - vmzHundreds * 10;
			this.b_E_VMZ1.Value = string.Concat(vmzHundreds);
			this.b_E_VMZ2.Value = string.Concat(vmzTens);
		}

		public override void Button_Pressed(ButtonType type)
		{
			switch (type)
			{
				// All ten digit keys share one path, which differs only in how B0 acts on the
				// check screen.
				case ButtonType.B0:
				case ButtonType.B1:
				case ButtonType.B2:
				case ButtonType.B3:
				case ButtonType.B4:
				case ButtonType.B5:
				case ButtonType.B6:
				case ButtonType.B7:
				case ButtonType.B8:
				case ButtonType.B9:
				{
					// On the check screen B0 closes the screen and other digits are ignored.
					// Outside it, all digits are entered.
					if (type != ButtonType.B0)
					{
						if (this.pruefen)
						{
							return;
						}
						this.SetValue(type);
						return;
					}
					else
					{
						// On the check screen B0 removes the control and then returns without
						// entering a digit.
						if (this.pruefen)
						{
							base.FireRemoveControl();
						}
						if (this.pruefen)
						{
							return;
						}
						this.SetValue(type);
						return;
					}
				}
				// Up moves the selection back to the left and Down moves it forward to the right,
				// both through SelectValueBevel.
				case ButtonType.Up:
				{
					if (this.pruefen)
					{
						return;
					}
					this.SelectValueBevel(false);
					return;
				}
				case ButtonType.Down:
				{
					if (this.pruefen)
					{
						return;
					}
					this.SelectValueBevel(true);
					return;
				}
				case ButtonType.C:
				{
					if (this.pruefen)
					{
						return;
					}
					// Cancel informs the protection system before the screen is removed.
					base.RequestData("cancel_data_input_process", "lzb_pzb");
					base.FireRemoveControl();
					return;
				}
				// Sending needs normal mode and an uncovered entry area. The entered values are
				// not checked here.
				case ButtonType.E:
				{
					if (!this.pruefen && !this.P_Cover.Visible)
					{
						this.SendDataToLZB();
					}
					return;
				}
				// These keys are passed to the base class unchanged and do not touch this screen's
				// state.
				case ButtonType.ST:
				case ButtonType.V_GR_0:
				case ButtonType.V_EQ_0:
				case ButtonType.Inverse:
				case ButtonType.Brightness:
				{
					base.FireFireButtonEvent(type);
					return;
				}
				// The info module is chosen from the selected field. A selected ZL field, or no
				// selection, opens nothing. Concatenating the Type inserts its full type name into
				// the action ID.
				case ButtonType.I:
				{
					if (!this.pruefen)
					{
						if (this.b_E_BRA.Selected)
						{
							base.FirePerformActionEvent(string.Concat("SHOW_INFO_MODULE_", typeof(Traxx2_InfotextZugdatenBRA)), false, new object[] { this.pzbMode });
						}
						else if (this.b_E_BRH1.Selected || this.b_E_BRH2.Selected)
						{
							base.FirePerformActionEvent(string.Concat("SHOW_INFO_MODULE_", typeof(Traxx2_InfotextZugdatenBRH)), false, new object[] { this.lokdaten });
						}
						else if (this.b_E_VMZ1.Selected || this.b_E_VMZ2.Selected)
						{
							base.FirePerformActionEvent(string.Concat("SHOW_INFO_MODULE_", typeof(Traxx2_InfotextZugdatenVMZ)), false, new object[0]);
						}
					}
					break;
				}
				// These keys have no effect on this screen.
				case ButtonType.Left:
				case ButtonType.Right:
				case ButtonType.Dot:
				case ButtonType.SW:
				{
					break;
				}
				default:
				{
					return;
				}
			}
		}

		/// <summary>
		/// Each digit overwrites the whole field, so every field holds one character.
		/// </summary>
		private void SetValue(ButtonType type)
		{
			// Digits go to the selected field, and the cursor then moves on. Without a selection
			// the key is ignored.
			ValueBevel selectedControl = this.GetSelectedControl();
			if (selectedControl != null)
			{
				string digit = type.ToString();
				// The digit is the last character of the enum name, for example "B7" gives "7".
				digit = string.Concat(digit[digit.Length - 1]);
				selectedControl.Value = digit;
				this.changed = true;
				// Moving forward after each digit walks the fields left to right. After the last
				// one the send key starts blinking.
				this.SelectValueBevel(true);
			}
		}

		private void SendDataToLZB()
		{
			// The soft keys are blanked until the reply to this send sets them again.
			this.rightSoftKeyButtons1.SetButtons(null, null, null, null);
			this.FireButtonChangedEvent();
			// Builds the four space-separated groups in the same layout SetLZBDataBlockEingabe
			// parses, each two-digit group with a fixed trailing "0" appended. Example: BRA 3, BRH
			// 1/2, ZL 4/5, VMZ 1/2 gives "3 120 450 120 ".
			string data = string.Concat(this.b_E_BRA.Value, " ", this.b_E_BRH1.Value, this.b_E_BRH2.Value, "0 ", this.b_E_ZL1.Value, this.b_E_ZL2.Value, "0 ", this.b_E_VMZ1.Value, this.b_E_VMZ2.Value, "0 ");
			// Hidden ZL and VMZ digits in PZB mode are still part of the string, and a field left
			// blank is sent as its space character.
			if (this.confirmNeeded)
			{
				base.SendData("lzb_data_to_confirm_Wachsam", data, "lzb_pzb");
				return;
			}
			base.SendData("lzb_data_to_confirm", data, "lzb_pzb");
		}

		public override List<Tuple<string, string, string>> GetSoftkeyText()
		{
			// Always returns ten entries for the digit keys. As a side effect it also rewrites the
			// right soft keys, which replaces any blinking set by a bus reply.
			List<Tuple<string, string, string>> softkeys = new List<Tuple<string, string, string>>(10);
			if (this.pruefen)
			{
				this.rightSoftKeyButtons1.SetButtons(new SoftKey()
				{
					Text = ""
				}, new SoftKey()
				{
					Text = ""
				}, new SoftKey()
				{
					Text = ""
				}, new SoftKey()
				{
					Text = "Grundbild"
				});
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("G", "", ""));
			}
			else if (this.GetSelectedControl() == null)
			{
				this.rightSoftKeyButtons1.SetButtons(new SoftKey()
				{
					Text = ""
				}, new SoftKey()
				{
					Text = ""
				}, new SoftKey()
				{
					Text = ""
				}, new SoftKey()
				{
					Text = "Grundbild"
				});
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
				softkeys.Add(new Tuple<string, string, string>("", "", ""));
			}
			else
			{
				// With a field selected, digits 1 to 9 and 0 are labelled and the navigation and
				// send keys are shown.
				this.rightSoftKeyButtons1.SetButtons(new SoftKey()
				{
					Text = "zurück"
				}, new SoftKey()
				{
					Text = "weiter"
				}, new SoftKey()
				{
					Text = "Daten\nüber-\ntragen"
				}, new SoftKey()
				{
					Text = "Grundbild"
				});
				softkeys.Add(new Tuple<string, string, string>("1", "", ""));
				softkeys.Add(new Tuple<string, string, string>("2", "", ""));
				softkeys.Add(new Tuple<string, string, string>("3", "", ""));
				softkeys.Add(new Tuple<string, string, string>("4", "", ""));
				softkeys.Add(new Tuple<string, string, string>("5", "", ""));
				softkeys.Add(new Tuple<string, string, string>("6", "", ""));
				softkeys.Add(new Tuple<string, string, string>("7", "", ""));
				softkeys.Add(new Tuple<string, string, string>("8", "", ""));
				softkeys.Add(new Tuple<string, string, string>("9", "", ""));
				softkeys.Add(new Tuple<string, string, string>("0", "", ""));
			}
			return softkeys;
		}

		private void SelectValueBevel(bool next)
		{
			// Example: moving forward from BRH1 at X 129 first takes VMZ2 at 406, then narrows to
			// VMZ1 at 370, ZL2, ZL1 and finally BRH2 at 165, all on Y 321. BRA lies to the left
			// and is skipped. Fields start with " ", which is not empty, so blank digits are still
			// targets.
			ValueBevel current = this.GetSelectedControl();
			ValueBevel target = null;
			if (current == null)
			{
				// With nothing selected, "next" does nothing, while "back" re-enters at the last
				// field. That field is BRH2 in PZB mode, because the ZL and VMZ digits are hidden
				// there.
				if (next)
				{
					return;
				}
				if (!this.pzbMode)
				{
					this.b_E_VMZ2.Selected = true;
				}
				else
				{
					this.b_E_BRH2.Selected = true;
				}
				this.completed = false;
				this.FireButtonChangedEvent();
				return;
			}
			// Scans every ValueBevel for the nearest blinking, non-empty field in the requested
			// direction. Only the digit entry fields are created with Blinking = true, so labels
			// and frames never become targets.
			foreach (Control control in base.Controls)
			{
				if (!(control is ValueBevel) || control == current)
				{
					continue;
				}
				ValueBevel candidate = (ValueBevel)control;
				if (string.IsNullOrEmpty(candidate.Value) || !candidate.Blinking)
				{
					continue;
				}
				// The first candidate on the correct side is taken regardless of row or
				// visibility. Later candidates replace it only when they are visible, share the
				// current field's Y, and lie closer in X.
				if (target == null && ((next && candidate.Location.X > current.Location.X) || (!next && candidate.Location.X < current.Location.X)))
				{
					target = candidate;
				}
				else if (!next || !candidate.Visible || current.Location.Y != candidate.Location.Y || candidate.Location.X <= current.Location.X || candidate.Location.X >= target.Location.X)
				{
					if (next || !candidate.Visible || current.Location.Y != candidate.Location.Y || candidate.Location.X >= current.Location.X || candidate.Location.X <= target.Location.X)
					{
						continue;
					}
					target = candidate;
				}
				else
				{
					target = candidate;
				}
			}
			// The status line is refreshed on every move, whether or not a target is found.
			this.b_TextLine.Value = this.GetStateText(this.wasGrunddaten, this.changed);
			// With no usable field ahead, the cursor leaves the last digit and the send key starts
			// blinking. Moving back past the first field does nothing.
			if (target == null || !target.Visible || string.IsNullOrEmpty(target.Value))
			{
				// In PZB mode, moving forward from BRH2 first takes the hidden VMZ2 as target.
				// Because later hidden fields cannot replace it, this branch ends the entry.
				if (!next)
				{
					return;
				}
				this.rightSoftKeyButtons1.SetButtons(new SoftKey()
				{
					Text = "zurück"
				}, new SoftKey()
				{
					Text = ""
				}, new SoftKey()
				{
					Text = "Daten\nüber-\ntragen",
					IsBlinking = true
				}, new SoftKey()
				{
					Text = "Grundbild"
				});
				// Leaving nothing selected makes digit keys do nothing. Moving back then enters
				// again at the last field.
				current.Selected = false;
				this.completed = true;
			}
			else
			{
				// The change notice goes out before the BRA check, so an "Up" onto BRA also hides
				// "zurück".
				this.completed = false;
				current.Selected = false;
				target.Selected = true;
				this.FireButtonChangedEvent();
				// BRA is the first field, so "zurück" is blanked while it is selected.
				if (this.b_E_BRA.Selected)
				{
					this.rightSoftKeyButtons1.SetButtons(new SoftKey()
					{
						Text = ""
					}, new SoftKey()
					{
						Text = "weiter"
					}, new SoftKey()
					{
						Text = "Daten\nüber-\ntragen",
						IsBlinking = false
					}, new SoftKey()
					{
						Text = "Grundbild"
					});
					return;
				}
			}
		}

		/// <summary>
		/// Returns the first selected ValueBevel in control order, or null if none is selected.
		/// </summary>
		private ValueBevel GetSelectedControl()
		{
			ValueBevel selected = null;
			// Returns the first match in Controls order. SetSelectedButton and SelectValueBevel
			// keep at most one field selected.
			foreach (Control control in base.Controls)
			{
				if (!(control is ValueBevel))
				{
					continue;
				}
				ValueBevel bevel = (ValueBevel)control;
				if (!bevel.Selected)
				{
					continue;
				}
				selected = bevel;
				break;
			}
			return selected;
		}

		/// <summary>
		/// Disposes the designer container. Unsubscribing from the bus is done by the parameterless
		/// Dispose override.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The accepted row sits around Y 187 and the entry row around Y 321.
		/// Only the entry digit fields get Blinking = true and a " " value, which is what
		/// SelectValueBevel uses to find targets. P_Cover is added first, which puts it in front.
		/// </summary>
		private void InitializeComponent()
		{
			this.b_TextLine = new ValueBevel();
			this.heading1 = new Heading_Traxx2();
			this.rightSoftKeyButtons1 = new RightSoftKeyButtons_Traxx2();
			this.vb_Anzeige = new ValueBevel();
			this.vb_Eingabe = new ValueBevel();
			this.valueBevel4 = new ValueBevel();
			this.valueBevel15 = new ValueBevel();
			this.b_LZB_VMZ1 = new ValueBevel();
			this.valueBevel18 = new ValueBevel();
			this.b_LZB_VMZ2 = new ValueBevel();
			this.b_LZB_ZL2 = new ValueBevel();
			this.valueBevel6 = new ValueBevel();
			this.b_LZB_ZL1 = new ValueBevel();
			this.valueBevel8 = new ValueBevel();
			this.b_LZB_BRH2 = new ValueBevel();
			this.valueBevel10 = new ValueBevel();
			this.b_LZB_BRH1 = new ValueBevel();
			this.valueBevel12 = new ValueBevel();
			this.b_LZB_BRA = new ValueBevel();
			this.valueBevel20 = new ValueBevel();
			this.valueBevel13 = new ValueBevel();
			this.valueBevel14 = new ValueBevel();
			this.valueBevel21 = new ValueBevel();
			this.valueBevel22 = new ValueBevel();
			this.vB_EingestellteDaten = new ValueBevel();
			this.b_E_BRH2 = new ValueBevel();
			this.b_E_BRH3_0 = new ValueBevel();
			this.b_E_BRH1 = new ValueBevel();
			this.vB_BRH_E_Rahmen = new ValueBevel();
			this.b_E_ZL2 = new ValueBevel();
			this.b_E_ZL3_0 = new ValueBevel();
			this.b_E_ZL1 = new ValueBevel();
			this.vB_ZL_E_Rahmen = new ValueBevel();
			this.b_E_VMZ2 = new ValueBevel();
			this.b_E_VMZ3_0 = new ValueBevel();
			this.b_E_VMZ1 = new ValueBevel();
			this.vB_VMZ_E_Rahmen = new ValueBevel();
			this.b_E_BRA = new ValueBevel();
			this.vB_BRA_E_Rahmen = new ValueBevel();
			this.b_E_ZL2_0 = new ValueBevel();
			this.b_E_ZL1_0 = new ValueBevel();
			this.b_E_VMZ2_0 = new ValueBevel();
			this.b_E_VMZ1_0 = new ValueBevel();
			this.P_Cover = new Panel();
			base.SuspendLayout();
			this.b_TextLine.Blinking = false;
			this.b_TextLine.BlinkingInterval = 500;
			this.b_TextLine.DimControl = true;
			this.b_TextLine.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.b_TextLine.Image = null;
			this.b_TextLine.ImageSize = new Size(0, 0);
			this.b_TextLine.Location = new System.Drawing.Point(10, 73);
			this.b_TextLine.Name = "b_TextLine";
			this.b_TextLine.OverrideSelectedColor = Color.Empty;
			this.b_TextLine.OverrideTextColor = Color.Empty;
			this.b_TextLine.Selected = false;
			this.b_TextLine.Shape = Border3DSide.All;
			this.b_TextLine.Size = new Size(498, 31);
			this.b_TextLine.TabIndex = 0;
			this.b_TextLine.Text = "valueBevel1";
			this.b_TextLine.Value = "Kontrollbild: LZB80/16";
			this.b_TextLine.ValueAlignment = ValueBevelTextAlignment.Left;
			this.heading1.Location = new System.Drawing.Point(0, 0);
			this.heading1.Name = "heading1";
			this.heading1.ShowDataTime = true;
			this.heading1.Size = new Size(630, 40);
			this.heading1.TabIndex = 19;
			this.rightSoftKeyButtons1.BlinkingColor = Color.Gold;
			this.rightSoftKeyButtons1.Dock = System.Windows.Forms.DockStyle.Right;
			this.rightSoftKeyButtons1.FullSize = true;
			this.rightSoftKeyButtons1.Location = new System.Drawing.Point(480, 0);
			this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
			this.rightSoftKeyButtons1.OverrideBackColor = Color.Black;
			this.rightSoftKeyButtons1.Size = new Size(150, 422);
			this.rightSoftKeyButtons1.TabIndex = 18;
			this.vb_Anzeige.Blinking = false;
			this.vb_Anzeige.BlinkingInterval = 500;
			this.vb_Anzeige.DimControl = true;
			this.vb_Anzeige.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.vb_Anzeige.Image = null;
			this.vb_Anzeige.ImageSize = new Size(0, 0);
			this.vb_Anzeige.Location = new System.Drawing.Point(10, 115);
			this.vb_Anzeige.Name = "vb_Anzeige";
			this.vb_Anzeige.OverrideSelectedColor = Color.Empty;
			this.vb_Anzeige.OverrideTextColor = Color.Empty;
			this.vb_Anzeige.Selected = false;
			this.vb_Anzeige.Shape = Border3DSide.All;
			this.vb_Anzeige.Size = new Size(498, 123);
			this.vb_Anzeige.Style = BevelStyle.Raised;
			this.vb_Anzeige.TabIndex = 20;
			this.vb_Anzeige.Text = "valueBevel2";
			this.vb_Anzeige.Value = null;
			this.vb_Anzeige.ValueAlignment = ValueBevelTextAlignment.Center;
			this.vb_Eingabe.BackColor = Color.Gold;
			this.vb_Eingabe.Blinking = false;
			this.vb_Eingabe.BlinkingInterval = 500;
			this.vb_Eingabe.DimControl = true;
			this.vb_Eingabe.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.vb_Eingabe.Image = null;
			this.vb_Eingabe.ImageSize = new Size(0, 0);
			this.vb_Eingabe.Location = new System.Drawing.Point(10, 251);
			this.vb_Eingabe.Name = "vb_Eingabe";
			this.vb_Eingabe.OverrideSelectedColor = Color.Empty;
			this.vb_Eingabe.OverrideTextColor = Color.Empty;
			this.vb_Eingabe.Selected = false;
			this.vb_Eingabe.Shape = Border3DSide.All;
			this.vb_Eingabe.Size = new Size(498, 123);
			this.vb_Eingabe.Style = BevelStyle.Raised;
			this.vb_Eingabe.TabIndex = 21;
			this.vb_Eingabe.Text = "valueBevel3";
			this.vb_Eingabe.Value = null;
			this.vb_Eingabe.ValueAlignment = ValueBevelTextAlignment.Center;
			this.valueBevel4.Blinking = false;
			this.valueBevel4.BlinkingInterval = 500;
			this.valueBevel4.DimControl = true;
			this.valueBevel4.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel4.Image = null;
			this.valueBevel4.ImageSize = new Size(0, 0);
			this.valueBevel4.Location = new System.Drawing.Point(135, 117);
			this.valueBevel4.Name = "valueBevel4";
			this.valueBevel4.OverrideSelectedColor = Color.Empty;
			this.valueBevel4.OverrideTextColor = Color.Empty;
			this.valueBevel4.Selected = false;
			this.valueBevel4.Shape = Border3DSide.All;
			this.valueBevel4.Size = new Size(230, 31);
			this.valueBevel4.Style = BevelStyle.Flat;
			this.valueBevel4.TabIndex = 22;
			this.valueBevel4.Text = "valueBevel4";
			this.valueBevel4.Value = "übernommene Zugdaten";
			this.valueBevel4.ValueAlignment = ValueBevelTextAlignment.Center;
			this.valueBevel15.Blinking = false;
			this.valueBevel15.BlinkingInterval = 500;
			this.valueBevel15.DimControl = true;
			this.valueBevel15.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel15.Image = null;
			this.valueBevel15.ImageSize = new Size(0, 0);
			this.valueBevel15.Location = new System.Drawing.Point(440, 192);
			this.valueBevel15.Name = "valueBevel15";
			this.valueBevel15.OverrideSelectedColor = Color.Empty;
			this.valueBevel15.OverrideTextColor = Color.Empty;
			this.valueBevel15.Selected = false;
			this.valueBevel15.Shape = Border3DSide.All;
			this.valueBevel15.Size = new Size(16, 31);
			this.valueBevel15.Style = BevelStyle.Flat;
			this.valueBevel15.TabIndex = 36;
			this.valueBevel15.Text = "valueBevel15";
			this.valueBevel15.Value = "0";
			this.valueBevel15.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_LZB_VMZ1.BackColor = Color.Black;
			this.b_LZB_VMZ1.Blinking = false;
			this.b_LZB_VMZ1.BlinkingInterval = 500;
			this.b_LZB_VMZ1.DimControl = true;
			this.b_LZB_VMZ1.Font = BR185Control.GetLCDFont(20.25f, FontStyle.Bold, GraphicsUnit.Point);
			this.b_LZB_VMZ1.ForeColor = Color.Yellow;
			this.b_LZB_VMZ1.Image = null;
			this.b_LZB_VMZ1.ImageSize = new Size(0, 0);
			this.b_LZB_VMZ1.Location = new System.Drawing.Point(370, 187);
			this.b_LZB_VMZ1.Name = "b_LZB_VMZ1";
			this.b_LZB_VMZ1.OverrideSelectedColor = Color.Empty;
			this.b_LZB_VMZ1.OverrideTextColor = Color.Empty;
			this.b_LZB_VMZ1.Selected = false;
			this.b_LZB_VMZ1.Shape = Border3DSide.All;
			this.b_LZB_VMZ1.Size = new Size(30, 40);
			this.b_LZB_VMZ1.Style = BevelStyle.Flat;
			this.b_LZB_VMZ1.TabIndex = 34;
			this.b_LZB_VMZ1.Text = "valueBevel17";
			this.b_LZB_VMZ1.Value = "?";
			this.b_LZB_VMZ1.ValueAlignment = ValueBevelTextAlignment.Center;
			this.valueBevel18.Blinking = false;
			this.valueBevel18.BlinkingInterval = 500;
			this.valueBevel18.DimControl = true;
			this.valueBevel18.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel18.Image = null;
			this.valueBevel18.ImageSize = new Size(0, 0);
			this.valueBevel18.Location = new System.Drawing.Point(362, 180);
			this.valueBevel18.Name = "valueBevel18";
			this.valueBevel18.OverrideSelectedColor = Color.Empty;
			this.valueBevel18.OverrideTextColor = Color.Empty;
			this.valueBevel18.Selected = false;
			this.valueBevel18.Shape = Border3DSide.All;
			this.valueBevel18.Size = new Size(100, 52);
			this.valueBevel18.Style = BevelStyle.Raised;
			this.valueBevel18.TabIndex = 33;
			this.valueBevel18.Text = "valueBevel18";
			this.valueBevel18.Value = null;
			this.valueBevel18.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_LZB_VMZ2.BackColor = Color.Black;
			this.b_LZB_VMZ2.Blinking = false;
			this.b_LZB_VMZ2.BlinkingInterval = 500;
			this.b_LZB_VMZ2.DimControl = true;
			this.b_LZB_VMZ2.Font = BR185Control.GetLCDFont(20.25f, FontStyle.Bold, GraphicsUnit.Point);
			this.b_LZB_VMZ2.ForeColor = Color.Yellow;
			this.b_LZB_VMZ2.Image = null;
			this.b_LZB_VMZ2.ImageSize = new Size(0, 0);
			this.b_LZB_VMZ2.Location = new System.Drawing.Point(406, 187);
			this.b_LZB_VMZ2.Name = "b_LZB_VMZ2";
			this.b_LZB_VMZ2.OverrideSelectedColor = Color.Empty;
			this.b_LZB_VMZ2.OverrideTextColor = Color.Empty;
			this.b_LZB_VMZ2.Selected = false;
			this.b_LZB_VMZ2.Shape = Border3DSide.All;
			this.b_LZB_VMZ2.Size = new Size(30, 40);
			this.b_LZB_VMZ2.Style = BevelStyle.Flat;
			this.b_LZB_VMZ2.TabIndex = 37;
			this.b_LZB_VMZ2.Text = "valueBevel16";
			this.b_LZB_VMZ2.Value = "?";
			this.b_LZB_VMZ2.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_LZB_ZL2.BackColor = Color.Black;
			this.b_LZB_ZL2.Blinking = false;
			this.b_LZB_ZL2.BlinkingInterval = 500;
			this.b_LZB_ZL2.DimControl = true;
			this.b_LZB_ZL2.Font = BR185Control.GetLCDFont(20.25f, FontStyle.Bold, GraphicsUnit.Point);
			this.b_LZB_ZL2.ForeColor = Color.Yellow;
			this.b_LZB_ZL2.Image = null;
			this.b_LZB_ZL2.ImageSize = new Size(0, 0);
			this.b_LZB_ZL2.Location = new System.Drawing.Point(285, 187);
			this.b_LZB_ZL2.Name = "b_LZB_ZL2";
			this.b_LZB_ZL2.OverrideSelectedColor = Color.Empty;
			this.b_LZB_ZL2.OverrideTextColor = Color.Empty;
			this.b_LZB_ZL2.Selected = false;
			this.b_LZB_ZL2.Shape = Border3DSide.All;
			this.b_LZB_ZL2.Size = new Size(30, 40);
			this.b_LZB_ZL2.Style = BevelStyle.Flat;
			this.b_LZB_ZL2.TabIndex = 41;
			this.b_LZB_ZL2.Text = "valueBevel5";
			this.b_LZB_ZL2.Value = "?";
			this.b_LZB_ZL2.ValueAlignment = ValueBevelTextAlignment.Center;
			this.valueBevel6.Blinking = false;
			this.valueBevel6.BlinkingInterval = 500;
			this.valueBevel6.DimControl = true;
			this.valueBevel6.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel6.Image = null;
			this.valueBevel6.ImageSize = new Size(0, 0);
			this.valueBevel6.Location = new System.Drawing.Point(319, 192);
			this.valueBevel6.Name = "valueBevel6";
			this.valueBevel6.OverrideSelectedColor = Color.Empty;
			this.valueBevel6.OverrideTextColor = Color.Empty;
			this.valueBevel6.Selected = false;
			this.valueBevel6.Shape = Border3DSide.All;
			this.valueBevel6.Size = new Size(16, 31);
			this.valueBevel6.Style = BevelStyle.Flat;
			this.valueBevel6.TabIndex = 40;
			this.valueBevel6.Text = "valueBevel6";
			this.valueBevel6.Value = "0";
			this.valueBevel6.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_LZB_ZL1.BackColor = Color.Black;
			this.b_LZB_ZL1.Blinking = false;
			this.b_LZB_ZL1.BlinkingInterval = 500;
			this.b_LZB_ZL1.DimControl = true;
			this.b_LZB_ZL1.Font = BR185Control.GetLCDFont(20.25f, FontStyle.Bold, GraphicsUnit.Point);
			this.b_LZB_ZL1.ForeColor = Color.Yellow;
			this.b_LZB_ZL1.Image = null;
			this.b_LZB_ZL1.ImageSize = new Size(0, 0);
			this.b_LZB_ZL1.Location = new System.Drawing.Point(249, 187);
			this.b_LZB_ZL1.Name = "b_LZB_ZL1";
			this.b_LZB_ZL1.OverrideSelectedColor = Color.Empty;
			this.b_LZB_ZL1.OverrideTextColor = Color.Empty;
			this.b_LZB_ZL1.Selected = false;
			this.b_LZB_ZL1.Shape = Border3DSide.All;
			this.b_LZB_ZL1.Size = new Size(30, 40);
			this.b_LZB_ZL1.Style = BevelStyle.Flat;
			this.b_LZB_ZL1.TabIndex = 39;
			this.b_LZB_ZL1.Text = "valueBevel7";
			this.b_LZB_ZL1.Value = "?";
			this.b_LZB_ZL1.ValueAlignment = ValueBevelTextAlignment.Center;
			this.valueBevel8.Blinking = false;
			this.valueBevel8.BlinkingInterval = 500;
			this.valueBevel8.DimControl = true;
			this.valueBevel8.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel8.Image = null;
			this.valueBevel8.ImageSize = new Size(0, 0);
			this.valueBevel8.Location = new System.Drawing.Point(241, 180);
			this.valueBevel8.Name = "valueBevel8";
			this.valueBevel8.OverrideSelectedColor = Color.Empty;
			this.valueBevel8.OverrideTextColor = Color.Empty;
			this.valueBevel8.Selected = false;
			this.valueBevel8.Shape = Border3DSide.All;
			this.valueBevel8.Size = new Size(100, 52);
			this.valueBevel8.Style = BevelStyle.Raised;
			this.valueBevel8.TabIndex = 38;
			this.valueBevel8.Text = "valueBevel8";
			this.valueBevel8.Value = null;
			this.valueBevel8.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_LZB_BRH2.BackColor = Color.Black;
			this.b_LZB_BRH2.Blinking = false;
			this.b_LZB_BRH2.BlinkingInterval = 500;
			this.b_LZB_BRH2.DimControl = true;
			this.b_LZB_BRH2.Font = BR185Control.GetLCDFont(20.25f, FontStyle.Bold, GraphicsUnit.Point);
			this.b_LZB_BRH2.ForeColor = Color.Yellow;
			this.b_LZB_BRH2.Image = null;
			this.b_LZB_BRH2.ImageSize = new Size(0, 0);
			this.b_LZB_BRH2.Location = new System.Drawing.Point(165, 187);
			this.b_LZB_BRH2.Name = "b_LZB_BRH2";
			this.b_LZB_BRH2.OverrideSelectedColor = Color.Empty;
			this.b_LZB_BRH2.OverrideTextColor = Color.Empty;
			this.b_LZB_BRH2.Selected = false;
			this.b_LZB_BRH2.Shape = Border3DSide.All;
			this.b_LZB_BRH2.Size = new Size(30, 40);
			this.b_LZB_BRH2.Style = BevelStyle.Flat;
			this.b_LZB_BRH2.TabIndex = 45;
			this.b_LZB_BRH2.Text = "valueBevel9";
			this.b_LZB_BRH2.Value = "?";
			this.b_LZB_BRH2.ValueAlignment = ValueBevelTextAlignment.Center;
			this.valueBevel10.Blinking = false;
			this.valueBevel10.BlinkingInterval = 500;
			this.valueBevel10.DimControl = true;
			this.valueBevel10.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel10.Image = null;
			this.valueBevel10.ImageSize = new Size(0, 0);
			this.valueBevel10.Location = new System.Drawing.Point(199, 191);
			this.valueBevel10.Name = "valueBevel10";
			this.valueBevel10.OverrideSelectedColor = Color.Empty;
			this.valueBevel10.OverrideTextColor = Color.Empty;
			this.valueBevel10.Selected = false;
			this.valueBevel10.Shape = Border3DSide.All;
			this.valueBevel10.Size = new Size(16, 31);
			this.valueBevel10.Style = BevelStyle.Flat;
			this.valueBevel10.TabIndex = 44;
			this.valueBevel10.Text = "valueBevel10";
			this.valueBevel10.Value = "0";
			this.valueBevel10.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_LZB_BRH1.BackColor = Color.Black;
			this.b_LZB_BRH1.Blinking = false;
			this.b_LZB_BRH1.BlinkingInterval = 500;
			this.b_LZB_BRH1.DimControl = true;
			this.b_LZB_BRH1.Font = BR185Control.GetLCDFont(20.25f, FontStyle.Bold, GraphicsUnit.Point);
			this.b_LZB_BRH1.ForeColor = Color.Yellow;
			this.b_LZB_BRH1.Image = null;
			this.b_LZB_BRH1.ImageSize = new Size(0, 0);
			this.b_LZB_BRH1.Location = new System.Drawing.Point(129, 187);
			this.b_LZB_BRH1.Name = "b_LZB_BRH1";
			this.b_LZB_BRH1.OverrideSelectedColor = Color.Empty;
			this.b_LZB_BRH1.OverrideTextColor = Color.Empty;
			this.b_LZB_BRH1.Selected = false;
			this.b_LZB_BRH1.Shape = Border3DSide.All;
			this.b_LZB_BRH1.Size = new Size(30, 40);
			this.b_LZB_BRH1.Style = BevelStyle.Flat;
			this.b_LZB_BRH1.TabIndex = 43;
			this.b_LZB_BRH1.Text = "valueBevel11";
			this.b_LZB_BRH1.Value = "?";
			this.b_LZB_BRH1.ValueAlignment = ValueBevelTextAlignment.Center;
			this.valueBevel12.Blinking = false;
			this.valueBevel12.BlinkingInterval = 500;
			this.valueBevel12.DimControl = true;
			this.valueBevel12.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel12.Image = null;
			this.valueBevel12.ImageSize = new Size(0, 0);
			this.valueBevel12.Location = new System.Drawing.Point(121, 180);
			this.valueBevel12.Name = "valueBevel12";
			this.valueBevel12.OverrideSelectedColor = Color.Empty;
			this.valueBevel12.OverrideTextColor = Color.Empty;
			this.valueBevel12.Selected = false;
			this.valueBevel12.Shape = Border3DSide.All;
			this.valueBevel12.Size = new Size(100, 52);
			this.valueBevel12.Style = BevelStyle.Raised;
			this.valueBevel12.TabIndex = 42;
			this.valueBevel12.Text = "valueBevel12";
			this.valueBevel12.Value = null;
			this.valueBevel12.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_LZB_BRA.BackColor = Color.Black;
			this.b_LZB_BRA.Blinking = false;
			this.b_LZB_BRA.BlinkingInterval = 500;
			this.b_LZB_BRA.DimControl = true;
			this.b_LZB_BRA.Font = BR185Control.GetLCDFont(20.25f, FontStyle.Bold, GraphicsUnit.Point);
			this.b_LZB_BRA.ForeColor = Color.Yellow;
			this.b_LZB_BRA.Image = null;
			this.b_LZB_BRA.ImageSize = new Size(0, 0);
			this.b_LZB_BRA.Location = new System.Drawing.Point(23, 187);
			this.b_LZB_BRA.Name = "b_LZB_BRA";
			this.b_LZB_BRA.OverrideSelectedColor = Color.Empty;
			this.b_LZB_BRA.OverrideTextColor = Color.Empty;
			this.b_LZB_BRA.Selected = false;
			this.b_LZB_BRA.Shape = Border3DSide.All;
			this.b_LZB_BRA.Size = new Size(30, 40);
			this.b_LZB_BRA.Style = BevelStyle.Flat;
			this.b_LZB_BRA.TabIndex = 47;
			this.b_LZB_BRA.Text = "valueBevel19";
			this.b_LZB_BRA.Value = "?";
			this.b_LZB_BRA.ValueAlignment = ValueBevelTextAlignment.Center;
			this.valueBevel20.Blinking = false;
			this.valueBevel20.BlinkingInterval = 500;
			this.valueBevel20.DimControl = true;
			this.valueBevel20.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel20.Image = null;
			this.valueBevel20.ImageSize = new Size(0, 0);
			this.valueBevel20.Location = new System.Drawing.Point(15, 180);
			this.valueBevel20.Name = "valueBevel20";
			this.valueBevel20.OverrideSelectedColor = Color.Empty;
			this.valueBevel20.OverrideTextColor = Color.Empty;
			this.valueBevel20.Selected = false;
			this.valueBevel20.Shape = Border3DSide.All;
			this.valueBevel20.Size = new Size(47, 52);
			this.valueBevel20.Style = BevelStyle.Raised;
			this.valueBevel20.TabIndex = 46;
			this.valueBevel20.Text = "valueBevel20";
			this.valueBevel20.Value = null;
			this.valueBevel20.ValueAlignment = ValueBevelTextAlignment.Center;
			this.valueBevel13.Blinking = false;
			this.valueBevel13.BlinkingInterval = 500;
			this.valueBevel13.DimControl = true;
			this.valueBevel13.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel13.Image = null;
			this.valueBevel13.ImageSize = new Size(0, 0);
			this.valueBevel13.Location = new System.Drawing.Point(149, 157);
			this.valueBevel13.Name = "valueBevel13";
			this.valueBevel13.OverrideSelectedColor = Color.Empty;
			this.valueBevel13.OverrideTextColor = Color.Empty;
			this.valueBevel13.Selected = false;
			this.valueBevel13.Shape = Border3DSide.All;
			this.valueBevel13.Size = new Size(46, 20);
			this.valueBevel13.Style = BevelStyle.Flat;
			this.valueBevel13.TabIndex = 48;
			this.valueBevel13.Text = "valueBevel13";
			this.valueBevel13.Value = "BRH";
			this.valueBevel13.ValueAlignment = ValueBevelTextAlignment.Center;
			this.valueBevel14.Blinking = false;
			this.valueBevel14.BlinkingInterval = 500;
			this.valueBevel14.DimControl = true;
			this.valueBevel14.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel14.Image = null;
			this.valueBevel14.ImageSize = new Size(0, 0);
			this.valueBevel14.Location = new System.Drawing.Point(269, 157);
			this.valueBevel14.Name = "valueBevel14";
			this.valueBevel14.OverrideSelectedColor = Color.Empty;
			this.valueBevel14.OverrideTextColor = Color.Empty;
			this.valueBevel14.Selected = false;
			this.valueBevel14.Shape = Border3DSide.All;
			this.valueBevel14.Size = new Size(46, 20);
			this.valueBevel14.Style = BevelStyle.Flat;
			this.valueBevel14.TabIndex = 49;
			this.valueBevel14.Text = "valueBevel14";
			this.valueBevel14.Value = "ZL";
			this.valueBevel14.ValueAlignment = ValueBevelTextAlignment.Center;
			this.valueBevel21.Blinking = false;
			this.valueBevel21.BlinkingInterval = 500;
			this.valueBevel21.DimControl = true;
			this.valueBevel21.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel21.Image = null;
			this.valueBevel21.ImageSize = new Size(0, 0);
			this.valueBevel21.Location = new System.Drawing.Point(390, 157);
			this.valueBevel21.Name = "valueBevel21";
			this.valueBevel21.OverrideSelectedColor = Color.Empty;
			this.valueBevel21.OverrideTextColor = Color.Empty;
			this.valueBevel21.Selected = false;
			this.valueBevel21.Shape = Border3DSide.All;
			this.valueBevel21.Size = new Size(46, 20);
			this.valueBevel21.Style = BevelStyle.Flat;
			this.valueBevel21.TabIndex = 50;
			this.valueBevel21.Text = "valueBevel21";
			this.valueBevel21.Value = "VMZ";
			this.valueBevel21.ValueAlignment = ValueBevelTextAlignment.Center;
			this.valueBevel22.Blinking = false;
			this.valueBevel22.BlinkingInterval = 500;
			this.valueBevel22.DimControl = true;
			this.valueBevel22.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel22.Image = null;
			this.valueBevel22.ImageSize = new Size(0, 0);
			this.valueBevel22.Location = new System.Drawing.Point(18, 157);
			this.valueBevel22.Name = "valueBevel22";
			this.valueBevel22.OverrideSelectedColor = Color.Empty;
			this.valueBevel22.OverrideTextColor = Color.Empty;
			this.valueBevel22.Selected = false;
			this.valueBevel22.Shape = Border3DSide.All;
			this.valueBevel22.Size = new Size(46, 20);
			this.valueBevel22.Style = BevelStyle.Flat;
			this.valueBevel22.TabIndex = 51;
			this.valueBevel22.Text = "valueBevel22";
			this.valueBevel22.Value = "BRA";
			this.valueBevel22.ValueAlignment = ValueBevelTextAlignment.Center;
			this.vB_EingestellteDaten.BackColor = Color.Gold;
			this.vB_EingestellteDaten.Blinking = false;
			this.vB_EingestellteDaten.BlinkingInterval = 500;
			this.vB_EingestellteDaten.DimControl = true;
			this.vB_EingestellteDaten.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.vB_EingestellteDaten.Image = null;
			this.vB_EingestellteDaten.ImageSize = new Size(0, 0);
			this.vB_EingestellteDaten.Location = new System.Drawing.Point(135, 261);
			this.vB_EingestellteDaten.Name = "vB_EingestellteDaten";
			this.vB_EingestellteDaten.OverrideSelectedColor = Color.Empty;
			this.vB_EingestellteDaten.OverrideTextColor = Color.Empty;
			this.vB_EingestellteDaten.Selected = false;
			this.vB_EingestellteDaten.Shape = Border3DSide.All;
			this.vB_EingestellteDaten.Size = new Size(230, 22);
			this.vB_EingestellteDaten.Style = BevelStyle.Flat;
			this.vB_EingestellteDaten.TabIndex = 52;
			this.vB_EingestellteDaten.Text = "valueBevel23";
			this.vB_EingestellteDaten.Value = "eingestellte Zugdaten";
			this.vB_EingestellteDaten.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_E_BRH2.BackColor = Color.White;
			this.b_E_BRH2.Blinking = true;
			this.b_E_BRH2.BlinkingInterval = 500;
			this.b_E_BRH2.DimControl = true;
			this.b_E_BRH2.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.b_E_BRH2.ForeColor = Color.Black;
			this.b_E_BRH2.Image = null;
			this.b_E_BRH2.ImageSize = new Size(0, 0);
			this.b_E_BRH2.Location = new System.Drawing.Point(165, 321);
			this.b_E_BRH2.Name = "b_E_BRH2";
			this.b_E_BRH2.OverrideSelectedColor = Color.Empty;
			this.b_E_BRH2.OverrideTextColor = Color.Empty;
			this.b_E_BRH2.Selected = false;
			this.b_E_BRH2.Shape = Border3DSide.All;
			this.b_E_BRH2.Size = new Size(30, 40);
			this.b_E_BRH2.TabIndex = 56;
			this.b_E_BRH2.Text = "valueBevel24";
			this.b_E_BRH2.Value = " ";
			this.b_E_BRH2.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_E_BRH3_0.Blinking = false;
			this.b_E_BRH3_0.BlinkingInterval = 500;
			this.b_E_BRH3_0.DimControl = true;
			this.b_E_BRH3_0.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.b_E_BRH3_0.Image = null;
			this.b_E_BRH3_0.ImageSize = new Size(0, 0);
			this.b_E_BRH3_0.Location = new System.Drawing.Point(199, 326);
			this.b_E_BRH3_0.Name = "b_E_BRH3_0";
			this.b_E_BRH3_0.OverrideSelectedColor = Color.Empty;
			this.b_E_BRH3_0.OverrideTextColor = Color.Empty;
			this.b_E_BRH3_0.Selected = false;
			this.b_E_BRH3_0.Shape = Border3DSide.All;
			this.b_E_BRH3_0.Size = new Size(16, 31);
			this.b_E_BRH3_0.Style = BevelStyle.Flat;
			this.b_E_BRH3_0.TabIndex = 55;
			this.b_E_BRH3_0.Text = "valueBevel25";
			this.b_E_BRH3_0.Value = "0";
			this.b_E_BRH3_0.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_E_BRH1.BackColor = Color.White;
			this.b_E_BRH1.Blinking = true;
			this.b_E_BRH1.BlinkingInterval = 500;
			this.b_E_BRH1.DimControl = true;
			this.b_E_BRH1.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.b_E_BRH1.ForeColor = Color.Black;
			this.b_E_BRH1.Image = null;
			this.b_E_BRH1.ImageSize = new Size(0, 0);
			this.b_E_BRH1.Location = new System.Drawing.Point(129, 321);
			this.b_E_BRH1.Name = "b_E_BRH1";
			this.b_E_BRH1.OverrideSelectedColor = Color.Empty;
			this.b_E_BRH1.OverrideTextColor = Color.Empty;
			this.b_E_BRH1.Selected = false;
			this.b_E_BRH1.Shape = Border3DSide.All;
			this.b_E_BRH1.Size = new Size(30, 40);
			this.b_E_BRH1.TabIndex = 54;
			this.b_E_BRH1.Text = "valueBevel26";
			this.b_E_BRH1.Value = " ";
			this.b_E_BRH1.ValueAlignment = ValueBevelTextAlignment.Center;
			this.vB_BRH_E_Rahmen.Blinking = false;
			this.vB_BRH_E_Rahmen.BlinkingInterval = 500;
			this.vB_BRH_E_Rahmen.DimControl = true;
			this.vB_BRH_E_Rahmen.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.vB_BRH_E_Rahmen.Image = null;
			this.vB_BRH_E_Rahmen.ImageSize = new Size(0, 0);
			this.vB_BRH_E_Rahmen.Location = new System.Drawing.Point(121, 314);
			this.vB_BRH_E_Rahmen.Name = "vB_BRH_E_Rahmen";
			this.vB_BRH_E_Rahmen.OverrideSelectedColor = Color.Empty;
			this.vB_BRH_E_Rahmen.OverrideTextColor = Color.Empty;
			this.vB_BRH_E_Rahmen.Selected = false;
			this.vB_BRH_E_Rahmen.Shape = Border3DSide.All;
			this.vB_BRH_E_Rahmen.Size = new Size(100, 52);
			this.vB_BRH_E_Rahmen.Style = BevelStyle.Raised;
			this.vB_BRH_E_Rahmen.TabIndex = 53;
			this.vB_BRH_E_Rahmen.Text = "valueBevel27";
			this.vB_BRH_E_Rahmen.Value = null;
			this.vB_BRH_E_Rahmen.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_E_ZL2.BackColor = Color.White;
			this.b_E_ZL2.Blinking = true;
			this.b_E_ZL2.BlinkingInterval = 500;
			this.b_E_ZL2.DimControl = true;
			this.b_E_ZL2.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.b_E_ZL2.ForeColor = Color.Black;
			this.b_E_ZL2.Image = null;
			this.b_E_ZL2.ImageSize = new Size(0, 0);
			this.b_E_ZL2.Location = new System.Drawing.Point(285, 321);
			this.b_E_ZL2.Name = "b_E_ZL2";
			this.b_E_ZL2.OverrideSelectedColor = Color.Empty;
			this.b_E_ZL2.OverrideTextColor = Color.Empty;
			this.b_E_ZL2.Selected = false;
			this.b_E_ZL2.Shape = Border3DSide.All;
			this.b_E_ZL2.Size = new Size(30, 40);
			this.b_E_ZL2.TabIndex = 60;
			this.b_E_ZL2.Text = "valueBevel28";
			this.b_E_ZL2.Value = " ";
			this.b_E_ZL2.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_E_ZL3_0.Blinking = false;
			this.b_E_ZL3_0.BlinkingInterval = 500;
			this.b_E_ZL3_0.DimControl = true;
			this.b_E_ZL3_0.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.b_E_ZL3_0.Image = null;
			this.b_E_ZL3_0.ImageSize = new Size(0, 0);
			this.b_E_ZL3_0.Location = new System.Drawing.Point(319, 326);
			this.b_E_ZL3_0.Name = "b_E_ZL3_0";
			this.b_E_ZL3_0.OverrideSelectedColor = Color.Empty;
			this.b_E_ZL3_0.OverrideTextColor = Color.Empty;
			this.b_E_ZL3_0.Selected = false;
			this.b_E_ZL3_0.Shape = Border3DSide.All;
			this.b_E_ZL3_0.Size = new Size(16, 31);
			this.b_E_ZL3_0.Style = BevelStyle.Flat;
			this.b_E_ZL3_0.TabIndex = 59;
			this.b_E_ZL3_0.Text = "valueBevel29";
			this.b_E_ZL3_0.Value = "0";
			this.b_E_ZL3_0.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_E_ZL1.BackColor = Color.White;
			this.b_E_ZL1.Blinking = true;
			this.b_E_ZL1.BlinkingInterval = 500;
			this.b_E_ZL1.DimControl = true;
			this.b_E_ZL1.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.b_E_ZL1.ForeColor = Color.Black;
			this.b_E_ZL1.Image = null;
			this.b_E_ZL1.ImageSize = new Size(0, 0);
			this.b_E_ZL1.Location = new System.Drawing.Point(249, 321);
			this.b_E_ZL1.Name = "b_E_ZL1";
			this.b_E_ZL1.OverrideSelectedColor = Color.Empty;
			this.b_E_ZL1.OverrideTextColor = Color.Empty;
			this.b_E_ZL1.Selected = false;
			this.b_E_ZL1.Shape = Border3DSide.All;
			this.b_E_ZL1.Size = new Size(30, 40);
			this.b_E_ZL1.TabIndex = 58;
			this.b_E_ZL1.Text = "valueBevel30";
			this.b_E_ZL1.Value = " ";
			this.b_E_ZL1.ValueAlignment = ValueBevelTextAlignment.Center;
			this.vB_ZL_E_Rahmen.Blinking = false;
			this.vB_ZL_E_Rahmen.BlinkingInterval = 500;
			this.vB_ZL_E_Rahmen.DimControl = true;
			this.vB_ZL_E_Rahmen.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.vB_ZL_E_Rahmen.Image = null;
			this.vB_ZL_E_Rahmen.ImageSize = new Size(0, 0);
			this.vB_ZL_E_Rahmen.Location = new System.Drawing.Point(241, 314);
			this.vB_ZL_E_Rahmen.Name = "vB_ZL_E_Rahmen";
			this.vB_ZL_E_Rahmen.OverrideSelectedColor = Color.Empty;
			this.vB_ZL_E_Rahmen.OverrideTextColor = Color.Empty;
			this.vB_ZL_E_Rahmen.Selected = false;
			this.vB_ZL_E_Rahmen.Shape = Border3DSide.All;
			this.vB_ZL_E_Rahmen.Size = new Size(100, 52);
			this.vB_ZL_E_Rahmen.Style = BevelStyle.Raised;
			this.vB_ZL_E_Rahmen.TabIndex = 57;
			this.vB_ZL_E_Rahmen.Text = "valueBevel31";
			this.vB_ZL_E_Rahmen.Value = null;
			this.vB_ZL_E_Rahmen.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_E_VMZ2.BackColor = Color.White;
			this.b_E_VMZ2.Blinking = true;
			this.b_E_VMZ2.BlinkingInterval = 500;
			this.b_E_VMZ2.DimControl = true;
			this.b_E_VMZ2.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.b_E_VMZ2.ForeColor = Color.Black;
			this.b_E_VMZ2.Image = null;
			this.b_E_VMZ2.ImageSize = new Size(0, 0);
			this.b_E_VMZ2.Location = new System.Drawing.Point(406, 321);
			this.b_E_VMZ2.Name = "b_E_VMZ2";
			this.b_E_VMZ2.OverrideSelectedColor = Color.Empty;
			this.b_E_VMZ2.OverrideTextColor = Color.Empty;
			this.b_E_VMZ2.Selected = false;
			this.b_E_VMZ2.Shape = Border3DSide.All;
			this.b_E_VMZ2.Size = new Size(30, 40);
			this.b_E_VMZ2.TabIndex = 64;
			this.b_E_VMZ2.Text = "valueBevel32";
			this.b_E_VMZ2.Value = " ";
			this.b_E_VMZ2.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_E_VMZ3_0.Blinking = false;
			this.b_E_VMZ3_0.BlinkingInterval = 500;
			this.b_E_VMZ3_0.DimControl = true;
			this.b_E_VMZ3_0.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.b_E_VMZ3_0.Image = null;
			this.b_E_VMZ3_0.ImageSize = new Size(0, 0);
			this.b_E_VMZ3_0.Location = new System.Drawing.Point(440, 326);
			this.b_E_VMZ3_0.Name = "b_E_VMZ3_0";
			this.b_E_VMZ3_0.OverrideSelectedColor = Color.Empty;
			this.b_E_VMZ3_0.OverrideTextColor = Color.Empty;
			this.b_E_VMZ3_0.Selected = false;
			this.b_E_VMZ3_0.Shape = Border3DSide.All;
			this.b_E_VMZ3_0.Size = new Size(16, 31);
			this.b_E_VMZ3_0.Style = BevelStyle.Flat;
			this.b_E_VMZ3_0.TabIndex = 63;
			this.b_E_VMZ3_0.Text = "valueBevel33";
			this.b_E_VMZ3_0.Value = "0";
			this.b_E_VMZ3_0.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_E_VMZ1.BackColor = Color.White;
			this.b_E_VMZ1.Blinking = true;
			this.b_E_VMZ1.BlinkingInterval = 500;
			this.b_E_VMZ1.DimControl = true;
			this.b_E_VMZ1.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.b_E_VMZ1.ForeColor = Color.Black;
			this.b_E_VMZ1.Image = null;
			this.b_E_VMZ1.ImageSize = new Size(0, 0);
			this.b_E_VMZ1.Location = new System.Drawing.Point(370, 321);
			this.b_E_VMZ1.Name = "b_E_VMZ1";
			this.b_E_VMZ1.OverrideSelectedColor = Color.Empty;
			this.b_E_VMZ1.OverrideTextColor = Color.Empty;
			this.b_E_VMZ1.Selected = false;
			this.b_E_VMZ1.Shape = Border3DSide.All;
			this.b_E_VMZ1.Size = new Size(30, 40);
			this.b_E_VMZ1.TabIndex = 62;
			this.b_E_VMZ1.Text = "valueBevel34";
			this.b_E_VMZ1.Value = " ";
			this.b_E_VMZ1.ValueAlignment = ValueBevelTextAlignment.Center;
			this.vB_VMZ_E_Rahmen.Blinking = false;
			this.vB_VMZ_E_Rahmen.BlinkingInterval = 500;
			this.vB_VMZ_E_Rahmen.DimControl = true;
			this.vB_VMZ_E_Rahmen.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.vB_VMZ_E_Rahmen.Image = null;
			this.vB_VMZ_E_Rahmen.ImageSize = new Size(0, 0);
			this.vB_VMZ_E_Rahmen.Location = new System.Drawing.Point(362, 314);
			this.vB_VMZ_E_Rahmen.Name = "vB_VMZ_E_Rahmen";
			this.vB_VMZ_E_Rahmen.OverrideSelectedColor = Color.Empty;
			this.vB_VMZ_E_Rahmen.OverrideTextColor = Color.Empty;
			this.vB_VMZ_E_Rahmen.Selected = false;
			this.vB_VMZ_E_Rahmen.Shape = Border3DSide.All;
			this.vB_VMZ_E_Rahmen.Size = new Size(100, 52);
			this.vB_VMZ_E_Rahmen.Style = BevelStyle.Raised;
			this.vB_VMZ_E_Rahmen.TabIndex = 61;
			this.vB_VMZ_E_Rahmen.Text = "valueBevel35";
			this.vB_VMZ_E_Rahmen.Value = null;
			this.vB_VMZ_E_Rahmen.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_E_BRA.BackColor = Color.White;
			this.b_E_BRA.Blinking = true;
			this.b_E_BRA.BlinkingInterval = 500;
			this.b_E_BRA.DimControl = true;
			this.b_E_BRA.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.b_E_BRA.ForeColor = Color.Black;
			this.b_E_BRA.Image = null;
			this.b_E_BRA.ImageSize = new Size(0, 0);
			this.b_E_BRA.Location = new System.Drawing.Point(23, 321);
			this.b_E_BRA.Name = "b_E_BRA";
			this.b_E_BRA.OverrideSelectedColor = Color.Empty;
			this.b_E_BRA.OverrideTextColor = Color.Empty;
			this.b_E_BRA.Selected = false;
			this.b_E_BRA.Shape = Border3DSide.All;
			this.b_E_BRA.Size = new Size(30, 40);
			this.b_E_BRA.TabIndex = 66;
			this.b_E_BRA.Text = "valueBevel36";
			this.b_E_BRA.Value = " ";
			this.b_E_BRA.ValueAlignment = ValueBevelTextAlignment.Center;
			this.vB_BRA_E_Rahmen.Blinking = false;
			this.vB_BRA_E_Rahmen.BlinkingInterval = 500;
			this.vB_BRA_E_Rahmen.DimControl = true;
			this.vB_BRA_E_Rahmen.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.vB_BRA_E_Rahmen.Image = null;
			this.vB_BRA_E_Rahmen.ImageSize = new Size(0, 0);
			this.vB_BRA_E_Rahmen.Location = new System.Drawing.Point(15, 314);
			this.vB_BRA_E_Rahmen.Name = "vB_BRA_E_Rahmen";
			this.vB_BRA_E_Rahmen.OverrideSelectedColor = Color.Empty;
			this.vB_BRA_E_Rahmen.OverrideTextColor = Color.Empty;
			this.vB_BRA_E_Rahmen.Selected = false;
			this.vB_BRA_E_Rahmen.Shape = Border3DSide.All;
			this.vB_BRA_E_Rahmen.Size = new Size(47, 52);
			this.vB_BRA_E_Rahmen.Style = BevelStyle.Raised;
			this.vB_BRA_E_Rahmen.TabIndex = 65;
			this.vB_BRA_E_Rahmen.Text = "valueBevel37";
			this.vB_BRA_E_Rahmen.Value = null;
			this.vB_BRA_E_Rahmen.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_E_ZL2_0.Blinking = false;
			this.b_E_ZL2_0.BlinkingInterval = 500;
			this.b_E_ZL2_0.DimControl = true;
			this.b_E_ZL2_0.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.b_E_ZL2_0.Image = null;
			this.b_E_ZL2_0.ImageSize = new Size(0, 0);
			this.b_E_ZL2_0.Location = new System.Drawing.Point(285, 326);
			this.b_E_ZL2_0.Name = "b_E_ZL2_0";
			this.b_E_ZL2_0.OverrideSelectedColor = Color.Empty;
			this.b_E_ZL2_0.OverrideTextColor = Color.Empty;
			this.b_E_ZL2_0.Selected = false;
			this.b_E_ZL2_0.Shape = Border3DSide.All;
			this.b_E_ZL2_0.Size = new Size(16, 31);
			this.b_E_ZL2_0.Style = BevelStyle.Flat;
			this.b_E_ZL2_0.TabIndex = 67;
			this.b_E_ZL2_0.Text = "valueBevel1";
			this.b_E_ZL2_0.Value = "0";
			this.b_E_ZL2_0.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_E_ZL1_0.Blinking = false;
			this.b_E_ZL1_0.BlinkingInterval = 500;
			this.b_E_ZL1_0.DimControl = true;
			this.b_E_ZL1_0.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.b_E_ZL1_0.Image = null;
			this.b_E_ZL1_0.ImageSize = new Size(0, 0);
			this.b_E_ZL1_0.Location = new System.Drawing.Point(249, 326);
			this.b_E_ZL1_0.Name = "b_E_ZL1_0";
			this.b_E_ZL1_0.OverrideSelectedColor = Color.Empty;
			this.b_E_ZL1_0.OverrideTextColor = Color.Empty;
			this.b_E_ZL1_0.Selected = false;
			this.b_E_ZL1_0.Shape = Border3DSide.All;
			this.b_E_ZL1_0.Size = new Size(16, 31);
			this.b_E_ZL1_0.Style = BevelStyle.Flat;
			this.b_E_ZL1_0.TabIndex = 68;
			this.b_E_ZL1_0.Text = "valueBevel5";
			this.b_E_ZL1_0.Value = "0";
			this.b_E_ZL1_0.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_E_VMZ2_0.Blinking = false;
			this.b_E_VMZ2_0.BlinkingInterval = 500;
			this.b_E_VMZ2_0.DimControl = true;
			this.b_E_VMZ2_0.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.b_E_VMZ2_0.Image = null;
			this.b_E_VMZ2_0.ImageSize = new Size(0, 0);
			this.b_E_VMZ2_0.Location = new System.Drawing.Point(406, 326);
			this.b_E_VMZ2_0.Name = "b_E_VMZ2_0";
			this.b_E_VMZ2_0.OverrideSelectedColor = Color.Empty;
			this.b_E_VMZ2_0.OverrideTextColor = Color.Empty;
			this.b_E_VMZ2_0.Selected = false;
			this.b_E_VMZ2_0.Shape = Border3DSide.All;
			this.b_E_VMZ2_0.Size = new Size(16, 31);
			this.b_E_VMZ2_0.Style = BevelStyle.Flat;
			this.b_E_VMZ2_0.TabIndex = 69;
			this.b_E_VMZ2_0.Text = "valueBevel7";
			this.b_E_VMZ2_0.Value = "0";
			this.b_E_VMZ2_0.ValueAlignment = ValueBevelTextAlignment.Center;
			this.b_E_VMZ1_0.Blinking = false;
			this.b_E_VMZ1_0.BlinkingInterval = 500;
			this.b_E_VMZ1_0.DimControl = true;
			this.b_E_VMZ1_0.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.b_E_VMZ1_0.Image = null;
			this.b_E_VMZ1_0.ImageSize = new Size(0, 0);
			this.b_E_VMZ1_0.Location = new System.Drawing.Point(370, 326);
			this.b_E_VMZ1_0.Name = "b_E_VMZ1_0";
			this.b_E_VMZ1_0.OverrideSelectedColor = Color.Empty;
			this.b_E_VMZ1_0.OverrideTextColor = Color.Empty;
			this.b_E_VMZ1_0.Selected = false;
			this.b_E_VMZ1_0.Shape = Border3DSide.All;
			this.b_E_VMZ1_0.Size = new Size(16, 31);
			this.b_E_VMZ1_0.Style = BevelStyle.Flat;
			this.b_E_VMZ1_0.TabIndex = 70;
			this.b_E_VMZ1_0.Text = "valueBevel9";
			this.b_E_VMZ1_0.Value = "0";
			this.b_E_VMZ1_0.ValueAlignment = ValueBevelTextAlignment.Center;
			this.P_Cover.Location = new System.Drawing.Point(3, 244);
			this.P_Cover.Name = "P_Cover";
			this.P_Cover.Size = new Size(509, 132);
			this.P_Cover.TabIndex = 71;
			base.Controls.Add(this.P_Cover);
			base.Controls.Add(this.b_E_VMZ2);
			base.Controls.Add(this.b_E_VMZ1);
			base.Controls.Add(this.b_E_ZL2);
			base.Controls.Add(this.b_E_ZL1);
			base.Controls.Add(this.b_E_VMZ1_0);
			base.Controls.Add(this.b_E_VMZ2_0);
			base.Controls.Add(this.b_E_ZL1_0);
			base.Controls.Add(this.b_E_ZL2_0);
			base.Controls.Add(this.b_E_BRA);
			base.Controls.Add(this.vB_BRA_E_Rahmen);
			base.Controls.Add(this.b_E_VMZ3_0);
			base.Controls.Add(this.vB_VMZ_E_Rahmen);
			base.Controls.Add(this.b_E_ZL3_0);
			base.Controls.Add(this.vB_ZL_E_Rahmen);
			base.Controls.Add(this.b_E_BRH2);
			base.Controls.Add(this.b_E_BRH3_0);
			base.Controls.Add(this.b_E_BRH1);
			base.Controls.Add(this.vB_BRH_E_Rahmen);
			base.Controls.Add(this.vB_EingestellteDaten);
			base.Controls.Add(this.valueBevel22);
			base.Controls.Add(this.valueBevel21);
			base.Controls.Add(this.valueBevel14);
			base.Controls.Add(this.valueBevel13);
			base.Controls.Add(this.b_LZB_BRA);
			base.Controls.Add(this.valueBevel20);
			base.Controls.Add(this.b_LZB_BRH2);
			base.Controls.Add(this.valueBevel10);
			base.Controls.Add(this.b_LZB_BRH1);
			base.Controls.Add(this.valueBevel12);
			base.Controls.Add(this.b_LZB_ZL2);
			base.Controls.Add(this.valueBevel6);
			base.Controls.Add(this.b_LZB_ZL1);
			base.Controls.Add(this.valueBevel8);
			base.Controls.Add(this.b_LZB_VMZ2);
			base.Controls.Add(this.valueBevel15);
			base.Controls.Add(this.b_LZB_VMZ1);
			base.Controls.Add(this.valueBevel18);
			base.Controls.Add(this.valueBevel4);
			base.Controls.Add(this.vb_Eingabe);
			base.Controls.Add(this.vb_Anzeige);
			base.Controls.Add(this.heading1);
			base.Controls.Add(this.b_TextLine);
			base.Controls.Add(this.rightSoftKeyButtons1);
			base.Name = "Traxx2_LZB_Zugdateneingabe";
			base.Size = new Size(630, 422);
			base.ResumeLayout(false);
		}
	}
}
