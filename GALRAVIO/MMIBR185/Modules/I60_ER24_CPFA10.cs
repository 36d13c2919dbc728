/*
 * Emulates a keypad data-entry panel on the MVB bus: digit buttons build a buffer shown on a
 * six-character main display, and the Tf, Zug and ZE buttons choose what that buffer becomes. ZD
 * then commits it as a driver number, a train number, or a two-step brake data pair, and sends it.
 * Bus messages drive m_mode: a positive speed broadcast sets Lock, which the Tf, Zug and ZE
 * handlers refuse, and a non-positive one sets None, which digit entry and deletion refuse. A
 * one-second timer flips m_toggle, which GetDSKString uses to alternate the helper display while
 * m_dskGesperrt is set.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using GALRAVIO.MVB;

namespace GALRAVIO.MMIBR185.Modules
{
	public partial class I60_ER24_CPFA10 : GALRAVIO_EControl, IsFullscreenControl, ContextMenuInformation
	{
		/// <summary>
		/// Starts in Lock, so no action button responds until a bus message moves the mode to None.
		/// </summary>
		private Mode m_mode = Mode.Lock;
		/// <summary>
		/// SetValue stops appending once the length exceeds five, so this never holds more than six
		/// digits.
		/// </summary>
		private string m_buffer = "";
		/// <summary>
		/// Holds the unpadded helper text; sb_ZD_Click compares it to "BRA" and "BRH" to tell the
		/// two brake data steps apart.
		/// </summary>
		private string m_hilfsText = "";
		private int bra;
		private int brh;
		private string zugNummer = "";
		private string tfNummer = "";
		private bool v_gr_0 = false;
		private bool m_dskGesperrt = false;
        private BR185Control parent;
        private Timer m_timer;
		private bool m_toggle = true;
        private Size pictureBoxInitSize = new Size(343, 140);
        /// <summary>
        /// SetScale multiplies these base values rather than the current sizes, so repeated scaling
        /// does not compound.
        /// </summary>
        private int richTextBoxInitFontSize = 12;

        public I60_ER24_CPFA10()
		{
			InitializeComponent();
		}


        /// <summary>
        /// data.Item1 is the parent control; data.Item2 shows the LZB-ZDE button, hides the info
        /// panels and, because sb_ZD_Click checks b_LZBZDE.Visible, stops brake data from being
        /// sent.
        /// </summary>
        public I60_ER24_CPFA10(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, Tuple<BR185Control, bool> data) : base(mvb, localstate)
        {
            InitializeComponent();
            parent = data.Item1;
            ce = mvb;
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            b_LZBZDE.Visible = data.Item2;
            if (data.Item2)
            {
                valueBevel1.Visible = false;
                valueBevel2.Visible = false;
                pictureBox1.Visible = false;
            }

            SetHilfsanzeige("NOCH");
            SetHauptanzeige("WARTEN");
            RequestData("REQUEST_DSK_STATE", "zsg");



            // With a 1000 ms interval the toggle flips every second, so "KKKK" and " 01%" each
            // show for one second.
            m_timer = new Timer();
            m_timer.Tick += new EventHandler(m_timer_Tick);
            m_timer.Interval = 1000;
            m_timer.Start();
		}

        void m_timer_Tick(object sender, EventArgs e)
        {
            // The timer only redraws the helper display while the recorder is blocked and no
            // entry is in progress. At other times the toggle flips without any effect on the display.
            m_toggle = !m_toggle;
            if (m_dskGesperrt && (m_mode == Mode.None || m_mode == Mode.Lock))
                SetHilfsanzeige(GetDSKString());
        }

        public override void Dispose()
        {
            // Nulling ce keeps a second Dispose call from unsubscribing again.
            if (ce != null)
            {
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }

            base.Dispose();
        }

		private void m_mvb_MVBEvent(MVBPackage package)
		{
			if (package.Target == "broadcast")
			{
				switch (package.ID.ToLower())
				{
					case "1":
						// Convert.ToSingle throws on non-numeric data. Example: "0" gives None and
						// an empty main display; "12.5" gives Lock and "V GR 0", with m_buffer
						// left unchanged.
						v_gr_0 = Convert.ToSingle(package.Data) > 0;
						if (v_gr_0)
						{
							SetHilfsanzeige(GetDSKString());
							SetHauptanzeige("V GR 0");
							m_mode = Mode.Lock;
						}
						else
						{
							SetHauptanzeige("");
							m_mode = Mode.None;
						}
						break;
				}
			}
			else if (package.Source == "zsg" && package.ID == "new_dsk_state")
			{
				// The cast requires a bool payload. The mode leaves Lock only when the speed flag
				// is false; other modes stay as they are.
				m_dskGesperrt = (bool)package.Data;

				if (!v_gr_0 && m_mode == Mode.Lock)
					m_mode = Mode.None;

				SetHilfsanzeige(GetDSKString());
                SetHauptanzeige("");
			}
		}

        public override void SetScale(float x, float y)
        {
            if (x == 0 || y == 0)
                return;

            base.SetScale(x, y);

            pictureBox1.Size = new Size((int)(pictureBoxInitSize.Width * x), (int)(pictureBoxInitSize.Height * y));
            // The font size follows only the x factor; y affects just the picture height.
            richTextBox1.Font = new Font(richTextBox1.Font.FontFamily, (float)(richTextBoxInitFontSize * x), richTextBox1.Font.Style);
        }

		private void SendDataToLZB()
		{
			// Example: brh 135 gives m 13, hm 1, phm 3; with bra 8 the text is "8 130 000 000 ",
			// so the last BRH digit becomes 0.
			int m = (int)(brh / 10);
			int hm = (int)(m / 10);
			int phm = m - (hm * 10);
			string text = bra + " " + hm + phm + "0 000 000 ";
			SendData("lzb_data_to_confirm_wo_wachsam", text, "lzb_pzb");
		}

		private void SetHilfsanzeige(string text)
		{
			m_hilfsText = text;

			// Left-pads to four characters and puts a space after each one: "TF" becomes "    T F
			// ". Longer text is not cut.
			while (text.Length < 4)
				text = " " + text;

            string str = "";
			foreach (char c in text)
				str += c + " ";

			sb_Hilfsanzeige.ButtonText = str;
		}

		private void SetHauptanzeige(string text)
		{
			// Same padding to six characters: "12" becomes eight spaces followed by "1 2 ".
			while (text.Length < 6)
				text = " " + text;

			string str = "";
			foreach (char c in text)
				str += c + " ";
			sb_Hauptanzeige.ButtonText = str;
		}

		private string GetDSKString()
		{
			if(m_dskGesperrt && m_toggle)
				return "KKKK";
			
			return " 01%";
		}

		#region Ziffern + Löschen + Info + *

		private void sb_1_Click(object sender, EventArgs e)
		{
			SetValue(1);
		}

		private void sb_2_Click(object sender, EventArgs e)
		{
			SetValue(2);
		}

		private void sb_3_Click(object sender, EventArgs e)
		{
			SetValue(3);
		}

		private void sb_4_Click(object sender, EventArgs e)
		{
			SetValue(4);
		}

		private void sb_5_Click(object sender, EventArgs e)
		{
			SetValue(5);
		}

		private void sb_6_Click(object sender, EventArgs e)
		{
			SetValue(6);
		}

		private void sb_7_Click(object sender, EventArgs e)
		{
			SetValue(7);
		}

		private void sb_8_Click(object sender, EventArgs e)
		{
			SetValue(8);
		}

		private void sb_9_Click(object sender, EventArgs e)
		{
			SetValue(9);
		}

		private void sb_Stern_Click(object sender, EventArgs e)
		{

		}

		private void sb_0_Click(object sender, EventArgs e)
		{
			SetValue(0);
		}

		private void SetValue(int value)
		{
			// Digits are accepted in every mode except None, including Lock.
			if (m_mode == Mode.None || m_buffer.Length > 5)
				return;

			m_buffer += value;
			SetHauptanzeige(m_buffer);
		}

		private void sb_Loe_Click(object sender, EventArgs e)
		{
			if (m_mode == Mode.None || m_buffer.Length == 0)
				return;

			m_buffer = m_buffer.Substring(0, m_buffer.Length - 1);
			SetHauptanzeige(m_buffer);
		}

		private void sb_Info_Click(object sender, EventArgs e)
		{

		}
		#endregion

		#region Aktionstasten

		/// <summary>
		/// Input that fails a mode's check leaves the mode and buffer unchanged, so the user can
		/// keep typing or delete.
		/// </summary>
		private void sb_ZD_Click(object sender, EventArgs e)
		{
			Mode mode = m_mode;

			switch (mode)
			{
				case Mode.TfNummer:
					// Since SetValue caps the buffer at six, a driver number needs exactly six
					// digits.
					if(m_buffer.Length > 5)
					{
						tfNummer = m_buffer;
						m_buffer = "";
						SetHilfsanzeige(GetDSKString());
						SetHauptanzeige(m_buffer);
						m_mode = Mode.None;

						SendData("set_new_driver_number", tfNummer, "zsg");
					}
					break;
				case Mode.ZugNummer:
					// A train number needs two to six digits.
					if (m_buffer.Length > 1)
					{
						zugNummer = m_buffer;
						m_buffer = "";
						SetHilfsanzeige(GetDSKString());
						SetHauptanzeige(m_buffer);
						m_mode = Mode.None;

						SendData("set_new_train_number", zugNummer, "zsg");
					}
					break;
				case Mode.ZugDaten:
					switch (m_hilfsText)
					{
						case "BRA":
							// Only "01" or "08" pass; int.Parse stores them as 1 or 8 before the
							// BRH step starts.
							if (m_buffer == "01" || m_buffer == "08")
							{
								bra = int.Parse(m_buffer);
                                m_buffer = "";
								SetHilfsanzeige("BRH");
								SetHauptanzeige(m_buffer);
							}
							break;
						case "BRH":
							// BRH needs exactly three digits, e.g. "135" becomes 135.
							if (m_buffer.Length == 3)
							{
								brh = int.Parse(m_buffer);
								m_buffer = "";
								SetHilfsanzeige(GetDSKString());
								SetHauptanzeige(m_buffer);
								m_mode = Mode.None;

                                if(!b_LZBZDE.Visible)
								    SendDataToLZB();
							}
							break;
						default:
							break;
					}
					break;
				default:
					break;
			}
		}

		private void sb_ZE_Click(object sender, EventArgs e)
		{
			if (m_mode == Mode.Lock)
				return;

			// Zug and Tf follow the same pattern: set the mode, show the prompt, clear the buffer.
			m_mode = Mode.ZugDaten;

			SetHilfsanzeige("BRA");
			m_buffer = "";
			SetHauptanzeige(m_buffer);
		}

		private void sb_Zug_Click(object sender, EventArgs e)
		{
			if (m_mode == Mode.Lock)
				return;

			m_mode = Mode.ZugNummer;

			SetHilfsanzeige("ZUG");
			m_buffer = "";
			SetHauptanzeige(m_buffer);
		}

		private void sb_Tf_Click(object sender, EventArgs e)
		{
			if (m_mode == Mode.Lock)
				return;

			m_mode = Mode.TfNummer;

			SetHilfsanzeige("TF");
			m_buffer = "";
			SetHauptanzeige(m_buffer);
		}

		private void sb_R_Click(object sender, EventArgs e)
		{

		}

		private void sb_I_Click(object sender, EventArgs e)
		{

		}

		private void sb_K_Click(object sender, EventArgs e)
		{

		}
		#endregion

		private void I60_ER20_CPFA10cs_EnabledChanged(object sender, EventArgs e)
		{
			if (this.Enabled)
			{
				// Redraws both displays on re-enable; m_buffer is kept, so the next digit shows it
				// again.
				SetHilfsanzeige(GetDSKString());
				SetHauptanzeige("");
			}
		}

        private void b_SW_Click(object sender, EventArgs e)
        {
            parent.Button_SW_Pressed(sender, e);
        }

        private void b_LZBZDE_Click(object sender, EventArgs e)
        {
            FireReturnToLastControl();
        }


        public List<Tuple<string, EventHandler>> GetContextMenuInformation()
        {
            // The single "Eingabehilfe" entry toggles the help text box, bringing it to the front
            // so it covers the picture box.
            return new List<Tuple<string, EventHandler>>() { new Tuple<string, EventHandler>("Eingabehilfe", new EventHandler((obj, e) =>
                {
                    richTextBox1.BringToFront();
                    richTextBox1.Visible = !richTextBox1.Visible;
                })) 
            };
        }
	}
}
