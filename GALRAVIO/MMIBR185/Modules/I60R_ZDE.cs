/*
 * Shows a six-character entry display that is filled from bus packages and edited with plus,
 * minus, left, right, select and confirm keys. The constructor subscribes m_mvb_MVBEvent to the
 * bus and asks for the train number, display state, virtual time and protection data block. The
 * handler stores the speed flag, the time, the train number and the data block, and writes
 * characters through SetLZBDataBlock. The select key cycles pages through UpdateData, which fills
 * the six characters from stored state, and the confirm key reads the characters back and sends
 * them with SendData. Confirmed protection data stays visible until a Windows Forms timer tick
 * blanks the display again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EBuLaTools;
using GALRAVIO.MVB;
using Timer = System.Windows.Forms.Timer;

namespace GALRAVIO.MMIBR185.Modules
{
	/// <summary>
	/// Six-digit entry panel: sb_1..sb_6 show one character each, Blink marks the digit being
	/// edited and DrawSmallDot marks the selected entry page (1 driver number, 2 train-protection
	/// data, 3 train number, 4 time, 5 date, 6 lock).
	/// </summary>
	public class I60R_ZDE : GALRAVIO_EControl, IsFullscreenControl, ContextMenuInformation
	{
		private int bra;
		private int brh;
		/// <summary>Speichert, ob v-zugid &gt; 0 km/h ist.</summary>
		private bool v_gr_0;
		private bool test;

		private BR185Control parent;
		/// <summary>
		/// A new timer is created for each confirmed data block, and only a timer that is still
		/// running is stopped and disposed first.
		/// </summary>
		private Timer m_timer;
		/// <summary>Speichert die virtuelle Zeit.</summary>
		private DateTime vtime;
		private IContainer components;
		private SmallButton sb_1;
		private SmallButton sb_2;
		private SmallButton sb_4;
		private SmallButton sb_3;
		private SmallButton sb_6;
		private SmallButton sb_5;
		private SmallButton sB_Plus;
		private SmallButton sB_Minus;
		private SmallButton sB_Right;
		private SmallButton sB_Left;
		private SmallButton sB_Auswahl;
		private SmallButton sB_Uebernahme;
		private ValueBevel valueBevel1;
		private ValueBevel valueBevel2;

		private SmallButton smallButton1;
		private SmallButton smallButton2;
		private SmallButton smallButton3;
		private SmallButton smallButton4;
		static EventHandler hk;

		private string m_buffer = "";
		private string m_hilfsText = "";
		/// <summary>
		/// Five characters by default, so page 3's single leading blank makes the six characters
		/// SetLZBDataBlock reads. A non-empty train number from the bus replaces it as received.
		/// </summary>
		private string zugNummer = "00000";
		private string tfNummer = "";

		/// <summary>Enthält die LZB-Datenblock-Infos vom Modul LZB.</summary>
		/// <remarks>Until a data block has come it holds a block of zeros in the same layout.</remarks>
		private string m_lzbData = "0 000 000 000 0";

		/// <summary>
		/// Builds only the child controls, so no bus subscription or data request happens and the
		/// digits keep the designer's "8" text.
		/// </summary>
		public I60R_ZDE()
		{
			InitializeComponent();
		}

		public I60R_ZDE(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, BR185Control parentControl) : base(mvb, localstate)
		{
			InitializeComponent();
			this.parent = parentControl;
			// ce is set before subscribing, and Dispose uses the same reference to unsubscribe.
			ce = mvb;
			ce.MVBEvent += m_mvb_MVBEvent;

			// Starts with "WARTEN" until the protection module delivers its data block.
			SetLZBDataBlock("WARTEN");
			// Answers arrive as packages in m_mvb_MVBEvent. Until they do, zugNummer and m_lzbData
			// keep their initializers and vtime keeps the default DateTime.
			RequestZSGData("REQUEST_TRAIN_NUMBER");
			RequestZSGData("REQUEST_DSK_STATE");
			RequestZSGData("REQUEST_VIRTUAL_TIME");
			RequestData("request_lzb_data_block", "lzb_pzb");
		}

		public override void Dispose()
		{
			// Unsubscribing here stops bus events from reaching a disposed control.
			if (ce != null) { ce.MVBEvent -= m_mvb_MVBEvent; ce = null; }
			base.Dispose();
		}

		public override Color BackColor
		{
			get { return base.BackColor; }
			set
			{
				// The background color is fixed; any value assigned is ignored.
				base.BackColor = Color.FromArgb(146, 140, 124);
			}
		}

		/// <summary>
		/// The branches are exclusive and tested in order: broadcast target first, then source zsg,
		/// then this type as target with source lzb_pzb. A broadcast package from zsg therefore
		/// only reaches the first branch.
		/// </summary>
		private void m_mvb_MVBEvent(MVBPackage package)
		{
			if (package.Target == "broadcast")
			{

				// IDs are lower-cased here, so "Virtual_Time" also matches, while the zsg branch
				// below compares its IDs case-sensitively.
				switch (package.ID.ToLower())
				{

					// Speed arrives as a string. Convert.ToSingle parses it with the current
					// culture and throws on text that is not a number.
					case "1":
						// vZug = 0.0?
						v_gr_0 = (Convert.ToSingle((string)package.Data) > 0);
						break;

					// vtime is read only when page 4 or 5 is selected, so a later time package
					// does not refresh a page that is already shown.
					case "virtual_time":
						// Zeit setzen
						vtime = (DateTime)package.Data;
						break;



				}

			}

			// Empfang von Botschaften von der ZSG
			else if(package.Source == "zsg")
			{
				// Blanking changes only the six characters; the page dot and the blinking digit
				// stay as they were.
				if (package.ID == "new_dsk_state")
				{
					// DSK-Anzeigemode geändert
					SetLZBDataBlock("\u00A0 \u00A0\u00A0\u00A0 \u00A0\u00A0\u00A0 \u00A0\u00A0\u00A0");
				}

				if (package.ID == "new_train_number")
				{
					// A payload that is not a string, or is empty, leaves the previous number in
					// place.
					string data = package.Data as string;
					if (!string.IsNullOrEmpty(data))
						zugNummer = data;

				}

			}

			else if (package.Target == this.GetType().ToString() && package.Source == "lzb_pzb")
			{
				// The target must equal the full type name from GetType().ToString(), so lzb_pzb
				// packages meant for other controls are ignored.
				switch (package.ID.ToLower())
				{

					case "lzb_data_block":

						// The block is kept for UpdateData page 2, and the display is blanked
						// instead of showing it.
						this.m_lzbData = (string)package.Data;
						SetLZBDataBlock("\u00A0 \u00A0\u00A0\u00A0 \u00A0\u00A0\u00A0 \u00A0\u00A0\u00A0");

						break;

					// Zusätzliche Bestätigung von LZB_Kl
					case "lzb_confirmed_data":

						// Überspiele auf den DSK
						EBuLaTools.Utils.ExecuteThreadSafe(this, delegate
							{
								try
								{
									// A still-running timer from an earlier confirmation is
									// replaced, so the five-second display restarts instead of
									// being cut short by the old tick.
									if (m_timer != null && m_timer.Enabled)
									{
                        				m_timer.Stop();
                        				m_timer.Dispose();
                        				m_timer = null;
                    				}
								}
								catch (Exception) {
									// Muss hier aufgefangen werden. Tritt der Fehler auf, zeigt die ZDE keinen zeitweisen Wechsel vom DSK-Zustand zum Eingabezustand an.
								}

	  							SetLZBDataBlock((string)package.Data);

								// den Timer starten
								m_timer = new Timer();
								m_timer.Tick += new EventHandler(m_timer_Tick);
								// Confirmed data stays visible for 5000 ms before the tick blanks
								// the display.
								m_timer.Interval = 5000;
								// The tick handler stops the timer without disposing it, so the
								// next confirmation finds it disabled and simply replaces the
								// reference.
								m_timer.Start();

							});
						break;
				}
			}

		}

		/// <summary>Der Timer für den Wechsel der DSK-Anzeige</summary>
		private void m_timer_Tick(object sender, EventArgs e)
		{

			// Alles nach 5 Sekunden wieder löschen
			m_timer.Stop();
			// The blanking string is six characters of no-break and normal spaces; while test is
			// set, the confirmed data stays on screen.
			if (!test)
				SetLZBDataBlock("\u00A0 \u00A0\u00A0\u00A0 \u00A0\u00A0\u00A0 \u00A0\u00A0\u00A0");
		}

		public override void SetScale(float x, float y)
		{
			// A zero scale factor would collapse the drawing, so such a call is ignored.
			if (x == 0f || y == 0f) return;
			base.SetScale(x, y);

		}

		/// <summary>Setzt den Leuchtmelder "LM".</summary>
		public void SetLM(Panel lm, bool on)
		{
			// The panel is passed in, so any Panel can act as the lamp: light amber when on, dark
			// brown when off.
			if (on)
				lm.BackColor = System.Drawing.Color.FromArgb(255, 212, 106);
			else
				lm.BackColor = Color.FromArgb(155, 100, 9);

		}

		/// <summary>Setzt einen LZB-Anzeige-Datenblock auf das DSK.</summary>
		private void SetLZBDataBlock(string data)
		{

			// Only the first six characters are used; a string shorter than six throws
			// IndexOutOfRangeException, so every caller passes at least six characters.
			char[] helper = data.ToCharArray(); ;

			// Adding "" to a char gives a one-character string. The char is concatenated, not
			// added as a numeric code.
			sb_1.ButtonText = helper[0] + "";
			sb_2.ButtonText = helper[1] + "";
			sb_3.ButtonText = helper[2] + "";
			sb_4.ButtonText = helper[3] + "";
			sb_5.ButtonText = helper[4] + "";
			sb_6.ButtonText = helper[5] + "";

		}

		/// <summary>
		/// int.Parse throws if Value is not a number, such as the "Auswahl" text that valueBevel1
		/// starts with. For example, "7" gives "8".
		/// </summary>
		private void Increase(ValueBevel control)
		{
			// Wraps within 0..9: 9 becomes 0.
			control.Value = ((int.Parse(control.Value) + 1) % 10) + "";
		}

		private void Decrease(ValueBevel control)
		{
			// Wraps within 0..9: 0 becomes 9; the sum is already 0..9, so the modulo only guards
			// other input.
			var newValue = int.Parse(control.Value) - 1;
			if (newValue < 0)
				newValue += 10;
			newValue = newValue % 10;

			control.Value = newValue + "";
        }

		/// <summary>Zeichnet den Displayinhalt.</summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			// cf/cg scale the drawing; each ResetTransform clears it, so the scale is applied
			// again before every label.
			e.Graphics.ScaleTransform(cf, cg);
			Font font = new Font("Arial", 12, FontStyle.Bold);
			Font font2 = new Font("Arial", 8, FontStyle.Bold);

			e.Graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
			e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			// Draws one guide line per digit, 46 units apart. Each line runs straight down from y
			// 80 to 120 and then slants 30 left and 40 down; for example, i = 0 goes (200,80) to
			// (200,120) to (170,160).
			for (int i = 0; i < 6; i++)
			{
				var myPath = new System.Drawing.Drawing2D.GraphicsPath();

				myPath.AddLine(200 + i * 46, 80, 200 + i * 46, 120);
				myPath.AddLine(200 + i * 46, 120, 170 + i * 46, 160);

				e.Graphics.DrawPath(Pens.Black, myPath);
			}

			// Translating before rotating turns the text about (150,155), so the label starts
			// there and rises to the right.
			e.Graphics.TranslateTransform(150, 155);
			// The labels are rotated -53 degrees to run along the slanted lines drawn below each
			// digit.
			e.Graphics.RotateTransform(-53);
			e.Graphics.DrawString("TF-NR.", font, Brushes.Black, 0, 0);
			e.Graphics.ResetTransform();

			//zugart
			e.Graphics.ScaleTransform(cf, cg);
			e.Graphics.TranslateTransform(188, 168);
			e.Graphics.RotateTransform(-53);
			e.Graphics.DrawString("ZUGART", font, Brushes.Black, 0, 0);
			e.Graphics.ResetTransform();

			// Zugnummer
			e.Graphics.ScaleTransform(cf, cg);
			e.Graphics.TranslateTransform(234, 168);
			e.Graphics.RotateTransform(-53);
			e.Graphics.DrawString("ZUG-NR.", font, Brushes.Black, 0, 0);
			e.Graphics.ResetTransform();

			e.Graphics.ScaleTransform(cf, cg);
			e.Graphics.TranslateTransform(277, 171);
			e.Graphics.RotateTransform(-53);
			e.Graphics.DrawString("UHRZEIT", font, Brushes.Black, 0, 0);
			e.Graphics.ResetTransform();

			e.Graphics.ScaleTransform(cf, cg);
			e.Graphics.TranslateTransform(329, 163);
			e.Graphics.RotateTransform(-53);
			e.Graphics.DrawString("DATUM", font, Brushes.Black, 0, 0);
			e.Graphics.ResetTransform();

			e.Graphics.ScaleTransform(cf, cg);
			e.Graphics.TranslateTransform(389, 155);
			e.Graphics.RotateTransform(-53);
			// The lock label uses the smaller font and is split over two strings at offset
			// origins, (389,155) and (399,165).
			e.Graphics.DrawString("Sperren/", font2, Brushes.Black, 0, 0);
			e.Graphics.ResetTransform();

			e.Graphics.ScaleTransform(cf, cg);
			e.Graphics.TranslateTransform(399, 165);
			e.Graphics.RotateTransform(-53);
			e.Graphics.DrawString("Entsperren", font2, Brushes.Black, 0, 0);

		}

		/// <summary>
		/// Only the blinking digit changes, through its ButtonText: "9" becomes "0". Pages 4 and 5
		/// set no blinking digit, so the key does nothing there.
		/// </summary>
		private void sB_Plus_Click(object sender, EventArgs e)
		{
			// Erhöht den Wert in Bevel um eins             
			var bsb = GetBlinkingSB();
			int digit;
			// A blank or non-digit character, such as the letters of "SPERRE", stays as it is.
			if (bsb == null || !int.TryParse(bsb.ButtonText, out digit))
				return;
			bsb.ButtonText = (((digit + 1) % 10)) + "";


		}

		private void sB_Minus_Click(object sender, EventArgs e)
		{
			// Verringert den Wert in Bevel um eins                

			var bsb = GetBlinkingSB();
			int digit;
			if (bsb == null || !int.TryParse(bsb.ButtonText, out digit))
				return;
			// Same wrap as Decrease: 0 goes to 9.
			var newValue = digit - 1;
			if (newValue < 0)
				newValue += 10;

			bsb.ButtonText = newValue + "";
		}

		/// <summary>
		/// Unlike moving left, moving right does not skip over blank digits.
		/// </summary>
		private void sB_Right_Click(object sender, EventArgs e)
		{

			// Moving right stops at sb_6; with nothing blinking the key does nothing.
			if (sb_1.Blink)
			{
				sb_1.Blink = false;
				sb_2.Blink = true;
			}
			else if (sb_2.Blink)
			{
				sb_2.Blink = false;
				sb_3.Blink = true;
			}
			else if (sb_3.Blink)
			{
				sb_3.Blink = false;
				sb_4.Blink = true;
			}
			else if (sb_4.Blink)
			{
				sb_4.Blink = false;
				sb_5.Blink = true;
			}
			else if (sb_5.Blink)
			{
				sb_5.Blink = false;
				sb_6.Blink = true;
			}

		}

		private void sB_Left_Click(object sender, EventArgs e)
		{

			// Moving left stops at a blank digit, so the leading space of the train-number page
			// can never become the edited digit.
			if (sb_2.Blink && !string.IsNullOrWhiteSpace(sb_1.ButtonText))
			{
				sb_2.Blink = false;
				sb_1.Blink = true;
			}
			else if (sb_3.Blink && !string.IsNullOrWhiteSpace(sb_2.ButtonText))
			{
				sb_3.Blink = false;
				sb_2.Blink = true;
			}
			else if (sb_4.Blink && !string.IsNullOrWhiteSpace(sb_3.ButtonText))
			{
				sb_4.Blink = false;
				sb_3.Blink = true;
			}
			else if (sb_5.Blink && !string.IsNullOrWhiteSpace(sb_4.ButtonText))
			{
				sb_5.Blink = false;
				sb_4.Blink = true;
			}
			else if (sb_6.Blink && !string.IsNullOrWhiteSpace(sb_5.ButtonText))
			{
				sb_6.Blink = false;
				sb_5.Blink = true;
			}

		}

		/// <summary>
		/// Every step calls UpdateData, which clears blinking and reloads the characters, so edits
		/// that were not confirmed on the page being left are lost.
		/// </summary>
		private void sB_Auswahl_Click(object sender, EventArgs e)
		{

			// Cycles the pages 1..6 and back to 1; with no page selected, page 1 is chosen first.
			if (sb_1.DrawSmallDot)
			{
				sb_1.DrawSmallDot = false;
				sb_2.DrawSmallDot = true;
				UpdateData(2);
			}
			else if (sb_2.DrawSmallDot)
			{
				sb_2.DrawSmallDot = false;
				sb_3.DrawSmallDot = true;
				UpdateData(3);
			}
			else if (sb_3.DrawSmallDot)
			{
				sb_3.DrawSmallDot = false;
				sb_4.DrawSmallDot = true;
				UpdateData(4);
			}
			else if (sb_4.DrawSmallDot)
			{
				sb_4.DrawSmallDot = false;
				sb_5.DrawSmallDot = true;
				UpdateData(5);
			}
			else if (sb_5.DrawSmallDot)
			{
				sb_5.DrawSmallDot = false;
				sb_6.DrawSmallDot = true;
				UpdateData(6);
			}
			else if (sb_6.DrawSmallDot)
			{
				sb_6.DrawSmallDot = false;
				sb_1.DrawSmallDot = true;
				UpdateData(1);
			}
			else if (!sb_1.DrawSmallDot)
			{
				sb_1.DrawSmallDot = true;
				UpdateData(1);
			}
		}

		/// <summary>
		/// Only pages 1, 2, 3 and 6 reach the reset at the end. Time, date and no page return early
		/// and keep their state.
		/// </summary>
		private void sB_Uebernahme_Click(object sender, EventArgs e)
		{
			if (sb_1.DrawSmallDot)
			{
				// Confirming page 1 sends all six characters unchanged as the driver number.
				var data = sb_1.ButtonText + sb_2.ButtonText + sb_3.ButtonText + sb_4.ButtonText
							+ sb_5.ButtonText + sb_6.ButtonText;

				// Neue Triebfahrzeug-Nummer über Zusi-Bus an den Server senden
				SendData("set_new_driver_number", data, "zsg");
			}
			else if (sb_2.DrawSmallDot)
			{
				// Page 2 sends sb_2 and sb_4..sb_6 in the block layout the protection module
				// expects; sb_1 and sb_3 stay the fixed zeros inserted by UpdateData.
				var data = sb_2.ButtonText + " " + sb_4.ButtonText
							+ sb_5.ButtonText + sb_6.ButtonText + " 000 000 ";
				// Example: with sb_2 "1" and sb_4..sb_6 "234", the string sent is "1 234 000 000
				// ".
				SendData("lzb_data_to_confirm_wo_wachsam", data, "lzb_pzb");
			}
			else if (sb_3.DrawSmallDot)
			{
				// Tritt nicht ein, wir müssen die Zugnummer manuell setzen.
				zugNummer = sb_2.ButtonText + sb_3.ButtonText + sb_4.ButtonText + sb_5.ButtonText
							+ sb_6.ButtonText;

				// zugNummer is updated locally before sending, so page 3 shows the new number next
				// time even if no new_train_number package comes back.
				SendData("set_new_train_number", zugNummer, "zsg");
			}
			else if (sb_4.DrawSmallDot)
			{
				// Time and date pages send nothing and leave the display and selection as they
				// are.
				return;
			}
			else if (sb_5.DrawSmallDot)
			{
				return;
			}
			else if (!sb_6.DrawSmallDot)
			{
				// Reached only with no page selected; page 6 falls through to the reset below
				// without sending.
				return;
			}
			// Clearing every blink and page dot means the next select press starts again at page
			// 1.
			sb_1.Blink = false;
			sb_2.Blink = false;
			sb_3.Blink = false;
			sb_4.Blink = false;
			sb_5.Blink = false;
			sb_6.Blink = false;

			sb_1.DrawSmallDot = false;
			sb_2.DrawSmallDot = false;
			sb_3.DrawSmallDot = false;
			sb_4.DrawSmallDot = false;
			sb_5.DrawSmallDot = false;
			sb_6.DrawSmallDot = false;

			// Six blanks clear the digits after a confirmed entry and keep SetLZBDataBlock's
			// six-character rule.
			SetLZBDataBlock("      ");

		}

		/// <summary>
		/// Aktualisiert die Daten im DSK
		/// </summary>
		private void UpdateData(int pos)
		{
			// Each page first clears all blinking and then sets its start digit. Pages 4 and 5 set
			// none, so plus, minus, left and right have no effect on them.
			sb_1.Blink = false;
			sb_2.Blink = false;
			sb_3.Blink = false;
			sb_4.Blink = false;
			sb_5.Blink = false;
			sb_6.Blink = false;

			switch (pos)
			{
				case 1:
					// Driver-number entry starts from six zeros, not from the number last sent.
					SetLZBDataBlock("000000");
					sb_1.Blink = true;
					break;
				case 2:
					// m_lzbData needs at least five characters; until a data block has arrived
					// from lzb_pzb its initial zeros are shown.
					var s = m_lzbData.Substring(0, 1);
					// With the initial block "0 000 000 000 0", s is "0" and i is "000", so the
					// display shows "000000".
					var i = m_lzbData.Substring(2, 3);
					// Builds six characters from position 0 and positions 2..4 of the block, e.g.
					// "A BCD..." gives "0A0BCD".
					SetLZBDataBlock("0" + s + "0" + i);
					sb_1.Blink = true;
					break;
				case 3:
					// zugNummer is five characters, so the leading blank fills sb_1 and the number
					// sits in sb_2..sb_6; editing therefore starts at sb_2.
					SetLZBDataBlock(" " + zugNummer);
					sb_2.Blink = true;
					break;
				case 4:
					// With a "HH:mm" short time format, 14:05 becomes "1405" and the two leading
					// blanks right-align it to six places; other culture formats change the
					// length.
					SetLZBDataBlock("  " + vtime.ToShortTimeString().Replace(":", ""));
					break;
				case 5:
					// Assumes a dotted date such as "07.03.2024": removing dots gives "07032024",
					// and taking 0..3 plus 6..7 yields "070324" (day, month, two-digit year).
					var dts = vtime.ToShortDateString().Replace(".", "");
					SetLZBDataBlock(dts.Substring(0, 4) + dts.Substring(6, 2));
					break;
				case 6:
					// "SPERRE" holds no digits, so plus and minus leave it unchanged. Confirming
					// page 6 sends nothing and only resets the display.
					SetLZBDataBlock("SPERRE");
					sb_1.Blink = true;
					break;
			}
		}

		/// <summary>Gibt den SmallButton zurück, welcher gerade blinkt.</summary>
		private SmallButton GetBlinkingSB()
		{
			// Checks sb_1 to sb_6 in order and returns the first one blinking, or null if none is.
			// The key handlers keep at most one digit blinking at a time.
			SmallButton bsb = null;
			if (sb_1.Blink) bsb = sb_1;
			else if (sb_2.Blink) bsb = sb_2;
			else if (sb_3.Blink) bsb = sb_3;
			else if (sb_4.Blink) bsb = sb_4;
			else if (sb_5.Blink) bsb = sb_5;
			else if (sb_6.Blink) bsb = sb_6;

			return bsb;
		}


		/// <summary>Fordert die Informationen an, welche ins Kontextmenü gesetzt werden sollen.</summary>
		public List<Tuple<string, EventHandler>> GetContextMenuInformation()
		{
			// Builds a new list on each call with a single entry, whose handler opens a message
			// box.
			var menuItems = new List<Tuple<string, EventHandler>>();

			menuItems.Add(new Tuple<string, EventHandler>("Eingabehilfe", (obj, e) =>
			{
				MessageBox.Show("TODO");
			}));

			return menuItems;
		}


		/// <summary>
		/// Clean up any resources being used.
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
		/// Creates the six digit fields in LCD font (all start as "8", and only sb_1 has no
		/// border), the six keys wired to the click handlers, two key captions and four fixed
		/// frames, then adds them all to Controls. Layout is suspended during setup and resumed
		/// without forcing an immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.sb_1 = new GALRAVIO.MMIBR185.Modules.SmallButton();
			this.sb_2 = new GALRAVIO.MMIBR185.Modules.SmallButton();
			this.sb_4 = new GALRAVIO.MMIBR185.Modules.SmallButton();
			this.sb_3 = new GALRAVIO.MMIBR185.Modules.SmallButton();
			this.sb_6 = new GALRAVIO.MMIBR185.Modules.SmallButton();
			this.sb_5 = new GALRAVIO.MMIBR185.Modules.SmallButton();
			this.sB_Plus = new GALRAVIO.MMIBR185.Modules.SmallButton();
			this.sB_Minus = new GALRAVIO.MMIBR185.Modules.SmallButton();
			this.sB_Right = new GALRAVIO.MMIBR185.Modules.SmallButton();
			this.sB_Left = new GALRAVIO.MMIBR185.Modules.SmallButton();
			this.sB_Auswahl = new GALRAVIO.MMIBR185.Modules.SmallButton();
			this.sB_Uebernahme = new GALRAVIO.MMIBR185.Modules.SmallButton();
			this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.smallButton1 = new GALRAVIO.MMIBR185.Modules.SmallButton();
			this.smallButton2 = new GALRAVIO.MMIBR185.Modules.SmallButton();
			this.smallButton3 = new GALRAVIO.MMIBR185.Modules.SmallButton();
			this.smallButton4 = new GALRAVIO.MMIBR185.Modules.SmallButton();
			this.SuspendLayout();
			// 
			// sb_1
			// 
			this.sb_1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.sb_1.Blink = false;
			this.sb_1.ButtonText = "8";
			this.sb_1.DrawBorder = false;
			this.sb_1.DrawSmallDot = false;
			this.sb_1.FillColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.sb_1.Font = global::GALRAVIO.MMIBR185.Modules.BR185Control.GetLCDFont(36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.sb_1.ForeColor = System.Drawing.Color.Red;
			this.sb_1.FrameColor = System.Drawing.Color.Transparent;
			this.sb_1.Interval = 500;
			this.sb_1.Location = new System.Drawing.Point(163, 42);
			this.sb_1.Margin = new System.Windows.Forms.Padding(22, 17, 22, 17);
			this.sb_1.Name = "sb_1";
			this.sb_1.PenSize = 2;
			this.sb_1.ShowCircularBackground = false;
			this.sb_1.Size = new System.Drawing.Size(48, 64);
			this.sb_1.TabIndex = 22;
			// 
			// sb_2
			// 
			this.sb_2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.sb_2.Blink = false;
			this.sb_2.ButtonText = "8";
			this.sb_2.DrawBorder = true;
			this.sb_2.DrawSmallDot = false;
			this.sb_2.FillColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.sb_2.Font = global::GALRAVIO.MMIBR185.Modules.BR185Control.GetLCDFont(36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.sb_2.ForeColor = System.Drawing.Color.Red;
			this.sb_2.FrameColor = System.Drawing.Color.Transparent;
			this.sb_2.Interval = 500;
			this.sb_2.Location = new System.Drawing.Point(210, 42);
			this.sb_2.Margin = new System.Windows.Forms.Padding(22, 17, 22, 17);
			this.sb_2.Name = "sb_2";
			this.sb_2.PenSize = 2;
			this.sb_2.ShowCircularBackground = false;
			this.sb_2.Size = new System.Drawing.Size(48, 64);
			this.sb_2.TabIndex = 23;
			// 
			// sb_4
			// 
			this.sb_4.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.sb_4.Blink = false;
			this.sb_4.ButtonText = "8";
			this.sb_4.DrawBorder = true;
			this.sb_4.DrawSmallDot = false;
			this.sb_4.FillColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.sb_4.Font = global::GALRAVIO.MMIBR185.Modules.BR185Control.GetLCDFont(36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.sb_4.ForeColor = System.Drawing.Color.Red;
			this.sb_4.FrameColor = System.Drawing.Color.Transparent;
			this.sb_4.Interval = 500;
			this.sb_4.Location = new System.Drawing.Point(304, 42);
			this.sb_4.Margin = new System.Windows.Forms.Padding(22, 17, 22, 17);
			this.sb_4.Name = "sb_4";
			this.sb_4.PenSize = 2;
			this.sb_4.ShowCircularBackground = false;
			this.sb_4.Size = new System.Drawing.Size(48, 64);
			this.sb_4.TabIndex = 25;
			// 
			// sb_3
			// 
			this.sb_3.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.sb_3.Blink = false;
			this.sb_3.ButtonText = "8";
			this.sb_3.DrawBorder = true;
			this.sb_3.DrawSmallDot = false;
			this.sb_3.FillColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.sb_3.Font = global::GALRAVIO.MMIBR185.Modules.BR185Control.GetLCDFont(36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.sb_3.ForeColor = System.Drawing.Color.Red;
			this.sb_3.FrameColor = System.Drawing.Color.Transparent;
			this.sb_3.Interval = 500;
			this.sb_3.Location = new System.Drawing.Point(257, 42);
			this.sb_3.Margin = new System.Windows.Forms.Padding(22, 17, 22, 17);
			this.sb_3.Name = "sb_3";
			this.sb_3.PenSize = 2;
			this.sb_3.ShowCircularBackground = false;
			this.sb_3.Size = new System.Drawing.Size(48, 64);
			this.sb_3.TabIndex = 24;
			// 
			// sb_6
			// 
			this.sb_6.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.sb_6.Blink = false;
			this.sb_6.ButtonText = "8";
			this.sb_6.DrawBorder = true;
			this.sb_6.DrawSmallDot = false;
			this.sb_6.FillColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.sb_6.Font = global::GALRAVIO.MMIBR185.Modules.BR185Control.GetLCDFont(36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.sb_6.ForeColor = System.Drawing.Color.Red;
			this.sb_6.FrameColor = System.Drawing.Color.Transparent;
			this.sb_6.Interval = 500;
			this.sb_6.Location = new System.Drawing.Point(398, 42);
			this.sb_6.Margin = new System.Windows.Forms.Padding(22, 17, 22, 17);
			this.sb_6.Name = "sb_6";
			this.sb_6.PenSize = 2;
			this.sb_6.ShowCircularBackground = false;
			this.sb_6.Size = new System.Drawing.Size(48, 64);
			this.sb_6.TabIndex = 27;
			//
			// sb_5
			//
			this.sb_5.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.sb_5.Blink = false;
			this.sb_5.ButtonText = "8";
			this.sb_5.DrawBorder = true;
			this.sb_5.DrawSmallDot = false;
			this.sb_5.FillColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.sb_5.Font = global::GALRAVIO.MMIBR185.Modules.BR185Control.GetLCDFont(36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.sb_5.ForeColor = System.Drawing.Color.Red;
			this.sb_5.FrameColor = System.Drawing.Color.Transparent;
			this.sb_5.Interval = 500;
			this.sb_5.Location = new System.Drawing.Point(351, 42);
			this.sb_5.Margin = new System.Windows.Forms.Padding(22, 17, 22, 17);
			this.sb_5.Name = "sb_5";
			this.sb_5.PenSize = 2;
			this.sb_5.ShowCircularBackground = false;
			this.sb_5.Size = new System.Drawing.Size(48, 64);
			this.sb_5.TabIndex = 26;
			// 
			// sB_Plus
			// 
			this.sB_Plus.Blink = false;
			this.sB_Plus.ButtonText = "+";
			this.sB_Plus.DrawBorder = true;
			this.sB_Plus.DrawSmallDot = false;
			this.sB_Plus.FillColor = System.Drawing.Color.Empty;
			this.sB_Plus.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sB_Plus.ForeColor = System.Drawing.Color.White;
			this.sB_Plus.FrameColor = System.Drawing.Color.Black;
			this.sB_Plus.Interval = 500;
			this.sB_Plus.Location = new System.Drawing.Point(271, 208);
			this.sB_Plus.Name = "sB_Plus";
			this.sB_Plus.PenSize = 1;
			this.sB_Plus.ShowCircularBackground = true;
			this.sB_Plus.Size = new System.Drawing.Size(64, 64);
			this.sB_Plus.TabIndex = 32;
			this.sB_Plus.Click += new System.EventHandler(this.sB_Plus_Click);
			// 
			// sB_Minus
			// 
			this.sB_Minus.Blink = false;
			this.sB_Minus.ButtonText = "-";
			this.sB_Minus.DrawBorder = true;
			this.sB_Minus.DrawSmallDot = false;
			this.sB_Minus.FillColor = System.Drawing.Color.Empty;
			this.sB_Minus.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sB_Minus.ForeColor = System.Drawing.Color.White;
			this.sB_Minus.FrameColor = System.Drawing.Color.Black;
			this.sB_Minus.Interval = 500;
			this.sB_Minus.Location = new System.Drawing.Point(271, 278);
			this.sB_Minus.Name = "sB_Minus";
			this.sB_Minus.PenSize = 1;
			this.sB_Minus.ShowCircularBackground = true;
			this.sB_Minus.Size = new System.Drawing.Size(64, 64);
			this.sB_Minus.TabIndex = 33;
			this.sB_Minus.Click += new System.EventHandler(this.sB_Minus_Click);
			// 
			// sB_Right
			// 
			this.sB_Right.Blink = false;
			this.sB_Right.ButtonText = "à";
			this.sB_Right.DrawBorder = true;
			this.sB_Right.DrawSmallDot = false;
			this.sB_Right.FillColor = System.Drawing.Color.Empty;
			this.sB_Right.Font = new System.Drawing.Font("Wingdings", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.sB_Right.ForeColor = System.Drawing.Color.White;
			this.sB_Right.FrameColor = System.Drawing.Color.Black;
			this.sB_Right.Interval = 500;
			this.sB_Right.Location = new System.Drawing.Point(341, 240);
			this.sB_Right.Name = "sB_Right";
			this.sB_Right.PenSize = 1;
			this.sB_Right.ShowCircularBackground = true;
			this.sB_Right.Size = new System.Drawing.Size(64, 64);
			this.sB_Right.TabIndex = 34;
			this.sB_Right.Click += new System.EventHandler(this.sB_Right_Click);
			// 
			// sB_Left
			// 
			this.sB_Left.Blink = false;
			this.sB_Left.ButtonText = "ß";
			this.sB_Left.DrawBorder = true;
			this.sB_Left.DrawSmallDot = false;
			this.sB_Left.FillColor = System.Drawing.Color.Empty;
			this.sB_Left.Font = new System.Drawing.Font("Wingdings", 27.75F, System.Drawing.FontStyle.Bold);
			this.sB_Left.ForeColor = System.Drawing.Color.White;
			this.sB_Left.FrameColor = System.Drawing.Color.Black;
			this.sB_Left.Interval = 500;
			this.sB_Left.Location = new System.Drawing.Point(201, 240);
			this.sB_Left.Name = "sB_Left";
			this.sB_Left.PenSize = 1;
			this.sB_Left.ShowCircularBackground = true;
			this.sB_Left.Size = new System.Drawing.Size(64, 64);
			this.sB_Left.TabIndex = 35;
			this.sB_Left.Click += new System.EventHandler(this.sB_Left_Click);
			// 
			// sB_Auswahl
			// 
			this.sB_Auswahl.Blink = false;
			this.sB_Auswahl.ButtonText = "";
			this.sB_Auswahl.DrawBorder = true;
			this.sB_Auswahl.DrawSmallDot = false;
			this.sB_Auswahl.FillColor = System.Drawing.Color.Empty;
			this.sB_Auswahl.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sB_Auswahl.ForeColor = System.Drawing.Color.White;
			this.sB_Auswahl.FrameColor = System.Drawing.Color.Black;
			this.sB_Auswahl.Interval = 500;
			this.sB_Auswahl.Location = new System.Drawing.Point(201, 344);
			this.sB_Auswahl.Name = "sB_Auswahl";
			this.sB_Auswahl.PenSize = 1;
			this.sB_Auswahl.ShowCircularBackground = true;
			this.sB_Auswahl.Size = new System.Drawing.Size(64, 64);
			this.sB_Auswahl.TabIndex = 37;
			this.sB_Auswahl.Click += new System.EventHandler(this.sB_Auswahl_Click);
			// 
			// sB_Uebernahme
			// 
			this.sB_Uebernahme.Blink = false;
			this.sB_Uebernahme.ButtonText = "";
			this.sB_Uebernahme.DrawBorder = true;
			this.sB_Uebernahme.DrawSmallDot = false;
			this.sB_Uebernahme.FillColor = System.Drawing.Color.Empty;
			this.sB_Uebernahme.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sB_Uebernahme.ForeColor = System.Drawing.Color.White;
			this.sB_Uebernahme.FrameColor = System.Drawing.Color.Black;
			this.sB_Uebernahme.Interval = 500;
			this.sB_Uebernahme.Location = new System.Drawing.Point(341, 344);
			this.sB_Uebernahme.Name = "sB_Uebernahme";
			this.sB_Uebernahme.PenSize = 1;
			this.sB_Uebernahme.ShowCircularBackground = true;
			this.sB_Uebernahme.Size = new System.Drawing.Size(64, 64);
			this.sB_Uebernahme.TabIndex = 36;
			this.sB_Uebernahme.Click += new System.EventHandler(this.sB_Uebernahme_Click);
			// 
			// valueBevel1
			// 
			this.valueBevel1.Blinking = false;
			this.valueBevel1.BlinkingInterval = 500;
			this.valueBevel1.DimControl = true;
			this.valueBevel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.valueBevel1.Image = null;
			this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
			this.valueBevel1.Location = new System.Drawing.Point(196, 414);
			this.valueBevel1.Name = "valueBevel1";
			this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
			this.valueBevel1.Selected = false;
			this.valueBevel1.Size = new System.Drawing.Size(75, 23);
			this.valueBevel1.TabIndex = 38;
			this.valueBevel1.Text = "valueBevel1";
			this.valueBevel1.Value = "Auswahl";
			this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
			// 
			// valueBevel2
			// 
			this.valueBevel2.Blinking = false;
			this.valueBevel2.BlinkingInterval = 500;
			this.valueBevel2.DimControl = true;
			this.valueBevel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.valueBevel2.Image = null;
			this.valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
			this.valueBevel2.Location = new System.Drawing.Point(325, 414);
			this.valueBevel2.Name = "valueBevel2";
			this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
			this.valueBevel2.Selected = false;
			this.valueBevel2.Size = new System.Drawing.Size(98, 23);
			this.valueBevel2.TabIndex = 39;
			this.valueBevel2.Text = "valueBevel2";
			this.valueBevel2.Value = "Übernahme";
			this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
			// 
			// smallButton1
			// 
			this.smallButton1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.smallButton1.Blink = false;
			this.smallButton1.ButtonText = "DSK";
			this.smallButton1.DrawBorder = true;
			this.smallButton1.DrawSmallDot = false;
			this.smallButton1.FillColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.smallButton1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.smallButton1.ForeColor = System.Drawing.Color.White;
			this.smallButton1.FrameColor = System.Drawing.Color.Transparent;
			this.smallButton1.Interval = 500;
			this.smallButton1.Location = new System.Drawing.Point(304, 0);
			this.smallButton1.Margin = new System.Windows.Forms.Padding(22, 17, 22, 17);
			this.smallButton1.Name = "smallButton1";
			this.smallButton1.PenSize = 2;
			this.smallButton1.ShowCircularBackground = false;
			this.smallButton1.Size = new System.Drawing.Size(142, 32);
			this.smallButton1.TabIndex = 40;
			// 
			// smallButton2
			// 
			this.smallButton2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.smallButton2.Blink = false;
			this.smallButton2.ButtonText = "USB";
			this.smallButton2.DrawBorder = true;
			this.smallButton2.DrawSmallDot = false;
			this.smallButton2.FillColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.smallButton2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.smallButton2.ForeColor = System.Drawing.Color.White;
			this.smallButton2.FrameColor = System.Drawing.Color.Transparent;
			this.smallButton2.Interval = 500;
			this.smallButton2.Location = new System.Drawing.Point(141, 0);
			this.smallButton2.Margin = new System.Windows.Forms.Padding(22, 17, 22, 17);
			this.smallButton2.Name = "smallButton2";
			this.smallButton2.PenSize = 2;
			this.smallButton2.ShowCircularBackground = false;
			this.smallButton2.Size = new System.Drawing.Size(142, 32);
			this.smallButton2.TabIndex = 41;
			// 
			// smallButton3
			// 
			this.smallButton3.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.smallButton3.Blink = false;
			this.smallButton3.ButtonText = "";
			this.smallButton3.DrawBorder = true;
			this.smallButton3.DrawSmallDot = false;
			this.smallButton3.FillColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.smallButton3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.smallButton3.ForeColor = System.Drawing.Color.White;
			this.smallButton3.FrameColor = System.Drawing.Color.Transparent;
			this.smallButton3.Interval = 500;
			this.smallButton3.Location = new System.Drawing.Point(22, 25);
			this.smallButton3.Margin = new System.Windows.Forms.Padding(22, 17, 22, 17);
			this.smallButton3.Name = "smallButton3";
			this.smallButton3.PenSize = 2;
			this.smallButton3.ShowCircularBackground = false;
			this.smallButton3.Size = new System.Drawing.Size(63, 185);
			this.smallButton3.TabIndex = 42;
			// 
			// smallButton4
			// 
			this.smallButton4.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.smallButton4.Blink = false;
			this.smallButton4.ButtonText = "";
			this.smallButton4.DrawBorder = true;
			this.smallButton4.DrawSmallDot = false;
			this.smallButton4.FillColor = System.Drawing.Color.Black;
			this.smallButton4.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.smallButton4.ForeColor = System.Drawing.Color.White;
			this.smallButton4.FrameColor = System.Drawing.Color.Silver;
			this.smallButton4.Interval = 500;
			this.smallButton4.Location = new System.Drawing.Point(31, 64);
			this.smallButton4.Margin = new System.Windows.Forms.Padding(22, 17, 22, 17);
			this.smallButton4.Name = "smallButton4";
			this.smallButton4.PenSize = 2;
			this.smallButton4.ShowCircularBackground = false;
			this.smallButton4.Size = new System.Drawing.Size(46, 106);
			this.smallButton4.TabIndex = 43;
			// 
			// I60R_ZDE
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.smallButton4);
			this.Controls.Add(this.smallButton3);
			this.Controls.Add(this.smallButton2);
			this.Controls.Add(this.smallButton1);
			this.Controls.Add(this.valueBevel2);
			this.Controls.Add(this.valueBevel1);
			this.Controls.Add(this.sB_Auswahl);
			this.Controls.Add(this.sB_Uebernahme);
			this.Controls.Add(this.sB_Left);
			this.Controls.Add(this.sB_Right);
			this.Controls.Add(this.sB_Minus);
			this.Controls.Add(this.sB_Plus);
			this.Controls.Add(this.sb_6);
			this.Controls.Add(this.sb_5);
			this.Controls.Add(this.sb_4);
			this.Controls.Add(this.sb_3);
			this.Controls.Add(this.sb_2);
			this.Controls.Add(this.sb_1);
			this.DoubleBuffered = true;
			this.Name = "I60R_ZDE";
			this.Size = new System.Drawing.Size(628, 458);
			this.ResumeLayout(false);
		}
	}
}
