/*
 * Links a TCP connection to the DataCore held by the ZSG. Connect or Listen builds a SuperNetwork
 * bound to this object, which then calls ChangeState with a numeric type and a byte buffer.
 * ChangeState decodes the buffer into a float, a bool or a string and calls the matching DataCore
 * setter while holding a lock shared by all instances. Connection status lives on the ZSG, not
 * here. The outgoing methods forward commands through the SuperNetwork, so Connect or Listen must
 * have run before any of them.
 */
using System;
using System.Collections;
using System.IO;
using GALRAVIO.EBuLa.Tools;
using System.Net.Sockets;
using System.Windows.Forms;
using NLog;

namespace GALRAVIO.MVBDevice
{
	/// <summary>
	/// Network.
	/// </summary>
	public class Network : INetwork
	{
		/// <summary>
		/// Copied into each new SuperNetwork by Connect and Listen, so it must be set before either
		/// is called.
		/// </summary>
		public bool isEmbeded;
		private Socket s;
		ArrayList sockets_list = new ArrayList();
		private SuperNetwork sn;
		private ZSG zsg;
		/// <summary>
		/// Default name that Connect sends, followed by a space and SuperNetwork.VERSION; Listen
		/// sends a fixed display name instead.
		/// </summary>
		private string deviceName = "ZD Bus-Geraet ";
		public static NLog.Logger LOGGER = NLog.LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Static, so a single lock object is shared by every Network instance; ChangeState holds
		/// it for the whole setter dispatch.
		/// </summary>
		public static object SYNC_OBJECT = "ABCED";
		/// <summary>
		/// Read through the ZSG on every access, so it always reflects whatever DataCore the ZSG
		/// currently holds.
		/// </summary>
		public DataCore DataCore {
			get {
				return zsg.DataCore;
			}
		}
		public Network (ZSG zsg)
		{
			this.zsg = zsg;
		}
		public void Dispose ()
		{
			try {
				// The socket is only filled in once Connect or Listen has passed it by ref to
				// SuperNetwork; any exception from the shutdown is swallowed.
				if (s != null) {
					s.Shutdown (SocketShutdown.Both);
				}
			}
			catch (Exception) {
			}
		}
		public void Connect ()
		{
			LOGGER.Info ("TCP-Verbinung wird aufgebaut.");
			// Each call creates a fresh SuperNetwork with its own handler subscription, replacing
			// the one from an earlier Connect or Listen.
			sn = new SuperNetwork (this);
			sn.UnknownDataReceivedEvent += new SuperNetwork.UnkonwDataReceivedMessage (sn_UnknownDataReceivedEvent);
			sn.isEmbeded = isEmbeded;
			// Static member, so the beep setting applies to every SuperNetwork instance, not just
			// this one.
			SuperNetwork.SOUND_CONNECTED = zsg.m_conf.BeepWhenConnected;
			// Cleared first so the status becomes true only if sn.Connect returns without
			// throwing.
			zsg.IsConnectedToTCP = false;
			try {
				LOGGER.Info ("TCP-Verbinung: Connect()");
				// The socket is passed by ref so the call can assign the connection that Dispose
				// and TestFISDATA use later.
				sn.Connect (ref s, zsg.m_conf.Host, zsg.m_conf.Port, zsg.m_conf.Host_Zusi3, zsg.m_conf.Port_Zusi3, this.deviceName + " " + SuperNetwork.VERSION, false);
				zsg.IsConnectedToTCP = true;
			}
			catch (Exception ex) {
				LOGGER.Error ("Verbindungsaufbau fehlgeschlagen! " + ex.Message);
				zsg.IsConnectedToTCP = false;
			}
		}
		void sn_UnknownDataReceivedEvent ()
		{
			// Forwards the SuperNetwork event to the ZSG without any arguments.
			zsg.UnkonwDataReceivedEvent ();
		}
		public string DeviceName {
			get {
				return deviceName;
			}
			set {
				this.deviceName = value;
			}
		}
		public void TestFISDATA ()
		{
			sn.SendToFISServer (s, 3, "TEST");
		}
		public void Listen ()
		{
			// Unlike Connect, this subscribes no unknown-data handler and marks the link connected
			// before trying, so the status drops to false only if sn.Listen throws.
			sn = new SuperNetwork (this);
			sn.isEmbeded = isEmbeded;
			zsg.IsConnectedToTCP = true;
			try {
				sn.Listen (ref s, zsg.m_conf.Host, zsg.m_conf.Port, "GALRAVIO Display " + SuperNetwork.VERSION);
			}
			catch (Exception) {
				zsg.IsConnectedToTCP = false;
			}
		}
		public void SetConnected (bool con)
		{
			// Writes only on a change, so repeating the current state leaves the property
			// untouched.
			if (zsg.IsConnectedToTCP != con) {
				zsg.IsConnectedToTCP = con;
			}
		}
		public bool GetConnectedStatus ()
		{
			return zsg.IsConnectedToTCP;
		}
		public void ChangeFISState (int type, byte[] buffer)
		{
		}
		/// <summary>
		/// Called by SuperNetwork for each incoming value; type selects both the decoding of the
		/// buffer and the DataCore setter that receives it.
		/// </summary>
		public void ChangeState (int type, byte[] buffer)
		{
			// These types go to DataCore with the raw buffer. There is no return, so they still
			// pass through both switches below, where no case matches them. The range bounds are
			// exclusive, so 88000000 and 88999999 themselves are not forwarded.
			if (type == 990004) {
				this.DataCore.SetBuchfahrplan (buffer);
			}
			else if (type == 990002) {
				this.DataCore.SetZugnummer (buffer);
			}
			else if (type > 88000000 && type < 88999999) {
				this.DataCore.JustInvoke (type, buffer);
			}
			

			BinaryReader br = new BinaryReader (new MemoryStream (buffer));
			float val = 0;
			string valString = "";
			switch (type) {
				// Type 50 carries a double that is read separately in the second switch, so
				// nothing is decoded here.
				case 50:
					break;
				case 77:
				case 92:
				case 93:
				case 96:
				case 104:
				case 105:
					// ReadString expects a length prefix before the text, so a buffer without that
					// prefix throws here.
					valString = br.ReadString ();
					break;
				default:
					// Only four-byte buffers are decoded as a float; any other length leaves val
					// at 0. For example, the bytes of 1.0f give val 1 and boolValue true.
					if (buffer.Length == 4) {
						val = br.ReadSingle ();
					}
					break;
			}
			bool boolValue = false;

			// True only for exactly 1, so values such as 0.5 or 2 become false.
			if (val == 1) {
				boolValue = true;
			}
			lock (SYNC_OBJECT) {
			switch (type) {
				case 1:
					DataCore.SetGeschwindigkeit (val);
					break;
				case 2:
					DataCore.SetHLL (val);
					break;
				case 3:
					DataCore.SetC_Druck (val);
					break;

				case 4:
					DataCore.SetHBL (val);
					break;
				case 5:
					// Rounded to three decimals, so 12.34567 is passed on as 12.346; the same
					// rounding applies to types 6, 10011 and 10012.
					DataCore.SetZugkraft_gesammt ((float)Math.Round (val, 3));
					break;
				case 6:
					DataCore.SetZugkraft_pro_Achse ((float)Math.Round (val, 3));
					break;
				case 7:
					DataCore.SetStrom (val);
					break;
				case 8:
					DataCore.SetSpannung (val);
					break;
				case 9:
					DataCore.SetMotordrehzahl (val);
					break;
				case 13:
					DataCore.SetLZB_Zielgeschwindigkeit (val);
					break;
				case 14:
					DataCore.SetAFB_LZB_Sollgeschwindigkeit (val);
					break;
				case 15:
					DataCore.SetLZB_Zielweg (val);
					break;
				case 16:
					DataCore.SetFahrstufe (val);
					break;
				case 18:
					DataCore.SetAFB_Zielgeschwindigkeit (val);
					break;
				case 19:
					DataCore.SetDruck_Hilfsluftbehälter (val);
					break;
				case 20:
					DataCore.SetLM_PZB_1000 (boolValue);
					break;
				case 21:
					DataCore.SetLM_PZB_500 (boolValue);
					break;
				case 22:
					DataCore.SetLM_PZB_Befehl (boolValue);
					break;
				case 23:
					DataCore.SetLM_Zugart_U (boolValue);
					break;
				case 24:
					DataCore.SetLM_Zugart_M (boolValue);
					break;
				case 25:
					DataCore.SetLM_Zugart_O (boolValue);
					break;
				case 27:
					DataCore.SetLM_LZB_G (boolValue);
					break;
				case 28:
					DataCore.SetLM_LZB_E40 (boolValue);
					break;
				case 29:
					DataCore.SetLM_LZB_EL (boolValue);
					break;
				case 30:
					DataCore.SetLM_LZB_Ende (boolValue);
					break;
				case 31:
					DataCore.SetLM_LZB_V40 (boolValue);
					break;
				case 32:
					DataCore.SetLM_LZB_B (boolValue);
					break;
				case 33:
					DataCore.SetLM_LZB_S (boolValue);
					break;
				case 34:
					DataCore.SetLM_LZB_Ü (boolValue);
					break;
				case 35:
					DataCore.SetLM_LZB_Prüfen (boolValue);
					break;
				case 36:
					DataCore.SetLM_Sifa (boolValue);
					break;
				case 37:
					// Inverted: a value of 1 sets the lamp to false. Types 38 and 41 to 46 are
					// inverted the same way.
					DataCore.SetLM_Hauptschalter (!boolValue);
					break;
				case 38:
					DataCore.SetLM_Getriebe (!boolValue);
					break;
				case 39:
					DataCore.SetLM_Schleudern (boolValue);
					break;
				case 40:
					DataCore.SetLM_Gleiten (boolValue);
					break;
				case 41:
					DataCore.SetLM_Mg_Bremse (!boolValue);
					break;
				case 42:
					DataCore.SetLM_H_Bremse (!boolValue);
					break;
				case 43:
					DataCore.SetLM_R_Bremse (!boolValue);
					break;
				case 44:
					DataCore.SetLM_Hochabbremsung (!boolValue);
					break;
				case 45:
					DataCore.SetLM_Schnellbremsung (!boolValue);
					break;
				case 46:
					DataCore.SetLM_Notbremsung (!boolValue);
					break;
				case 47:
					DataCore.SetLM_Türen (boolValue);
					break;
				case 48:
					DataCore.SetLM_Tfz_Nummer (val);
					break;
				case 49:
					DataCore.SetLM_max_Tfz_Geschwindidigkeit (val);
					break;
				case 50:
					double valu = 0;
					try {
						// A second reader over the same buffer. If the buffer is shorter than
						// eight bytes, ReadDouble throws, the exception is caught and the time is
						// set to 0.
						BinaryReader t = new BinaryReader (new MemoryStream (buffer, 0, buffer.Length, false, true));
						valu = t.ReadDouble ();
					}
					catch (Exception) {
					}
					DataCore.SetUhrzeit_digital (valu);
					break;
				case 51:
					DataCore.SetSchalter_Fahrstufen (val);
					break;
				case 52:
					DataCore.SetSchalter_Führerbremsventil (val);
					break;
				case 53:
					DataCore.SetSchalter_E_Bremse (val);
					break;
				case 54:
					DataCore.SetSchalter_Zusatzbremse (val);
					break;
				case 55:
					DataCore.SetSchalter_AFB_Geschwindigkeit (val);
					break;
				case 56:
					DataCore.SetSchalter_AFB (boolValue);
					break;
				case 57:
					DataCore.SetSchalter_Mg_Bremse (boolValue);
					break;
				case 58:
					DataCore.SetSchalter_PZB_Wachsam (boolValue);
					break;
				case 59:
					DataCore.SetSchalter_PZB_Frei (boolValue);
					break;
				case 60:
					DataCore.SetSchalter_PZB_Befehl (boolValue);
					break;
				case 61:
					DataCore.SetSchalter_Sifa (boolValue);
					break;
				case 62:
					DataCore.SetSchalter_Hauptschalter (boolValue);
					break;
				case 63:
					DataCore.SetSchalter_Motor (boolValue);
					break;
				case 64:
					DataCore.SetSchalter_Fahrtrichtung (val);
					break;
				case 65:
					DataCore.SetSchalter_Pfeife (boolValue);
					break;
				case 66:
					DataCore.SetSchalter_Sanden (boolValue);
					break;
				case 67:
					DataCore.SetSchalter_Türen (boolValue);
					break;
				case 68:
					DataCore.SetSchalter_Glocke (boolValue);
					break;
				case 69:
					DataCore.SetSchalter_Lokbremse_entlüften (boolValue);
					break;
				case 70:
					DataCore.SetSchalter_Schleuderschutzbremse (boolValue);
					break;
				case 71:
					DataCore.SetLM_Drehzahlverstellung (boolValue);
					break;
				case 72:
					DataCore.SetLM_Fahrtrichtung_vor (boolValue);
					// the same lamps give the driving direction (10037) the radio (Zugfunk) reads
					DataCore.SetLMFahrtrichtungVor (boolValue);
					break;
				case 73:
					DataCore.SetLM_Fahrtrichtung_zurück (boolValue);
					DataCore.SetLMFahrtrichtungZurueck (boolValue);
					break;
				case 74:
					DataCore.SetSchalter_Signum (val);
					break;
				case 75:
					DataCore.SetLM_LZB_Zielweg_ab0 (val);
					break;
				case 76:
					DataCore.SetLZB_Sollgeschwindigkeit (val);
					break;
				case 77:
					DataCore.SetLM_Block_Strecke_frei (valString);
					break;
				case 78:
					DataCore.SetSchalter_Lüfter (boolValue);
					break;
				case 79:
					DataCore.SetLM_GNT_G (boolValue);
					break;
				case 80:
					DataCore.SetLM_GNT_Ü (boolValue);
					break;
				case 81:
					DataCore.SetLM_GNT_B (boolValue);
					break;
				case 82:
					DataCore.SetLM_GNT_S (boolValue);
					break;
				case 85:
					DataCore.SetStrecken_KM (val);
					break;
				case 86:
					DataCore.SetTüren (val);
					break;
				case 87:
					DataCore.SetAutopilot (boolValue);
					break;
				case 88:
					DataCore.SetReisezug (boolValue);
					break;
				case 89:
					DataCore.SetPZB_System (val);
					break;
				case 90:
					DataCore.Setfps (val);
					break;
				case 91:
					DataCore.SetFührerstand_sichtbar (val);
					break;
				case 92:
					DataCore.SetBlockname (valString);
					break;
				case 93:
					DataCore.SetGleis (valString);
					break;
				case 94:
					DataCore.SetBrh (val);
					break;
				case 95:
					DataCore.SetBremsstellung (val);
					break;
				case 96:
					DataCore.SetZugDatei (valString);
					break;
				case 97:
					DataCore.SetLängsbeschleunigung (val);
					break;
				case 98:
					DataCore.SetQuerbeschleunigung (val);
					break;
				case 99:
					DataCore.SetQuerneigung (val);
					break;
				case 100:
					DataCore.SetAktuelle_Höchstgeschwindigkeit (val);
					break;
				case 101:
					DataCore.SetAktuelle_Zielgeschwindigkeit (val);
					break;
				case 102:
					DataCore.SetZielweg (val);
					break;
				case 103:
					DataCore.SetAbstand_nächster_Reisezughalt (val);
					break;
				case 104:
					DataCore.SetName_nächster_Reisezughalt (valString);
					break;
				case 105:
					DataCore.SetPlanzeit_nächster_Reisezughalt (valString);
					break;
				case 106:
					// Compares against zero instead of 1, so a value of 2 gives true here, whereas
					// boolValue would be false.
					DataCore.SetPZB_restriktiv ((val != 0) ? true : false);
					break;
				case 107:
					DataCore.SetPZB_Zwangsbremsung ((val != 0) ? true : false);
					break;
				case 10011:
					DataCore.SetZugkraftSoll_Fahrzeug ((float)Math.Round (val, 3));
					break;
				case 10012:
					DataCore.SetZugkraftSoll_Achse ((float)Math.Round (val, 3));
					break;
				case 10016:
					DataCore.SetZusi3Stunde (val);
					break;
				case 10017:
					DataCore.SetZusi3Minute (val);
					break;
				case 10018:
					DataCore.SetZusi3Sekunde (val);
					break;
				case 10019:
					//BL_res_Anteil / Hauptschalter
					DataCore.SetLM_Hauptschalter (boolValue);
					break;
				case 10020:
					//BL_res_Anteil / Streckentrenner
					DataCore.SetTrennschuetz (boolValue);
					break;
				case 10025:
					//s_Res
					DataCore.SetGefahreneMeter (val);
					break;
				case 10037:
					//Steuerfahrschalter
					DataCore.SetLMFahrtrichtungVor (boolValue);
					break;
				case 10038:
					//Steuerfahrschalter
					DataCore.SetLMFahrtrichtungZurueck (boolValue);
					break;
				case 10047:
					Console.WriteLine ("X=" + val);
					break;
				case 10048:
					Console.WriteLine ("Y=" + val);
					break;
				case 10049:
					Console.WriteLine ("Z=" + val);
					break;
				case 10075:
					DataCore.SetDatum (val);
					break;
				case 10085:
					DataCore.SetStromabnehmerGehoben (boolValue);
					break;
				case 10094:
				case 10096:
					// These two types receive the decoded float, while the types just below
					// receive the raw buffer.
					DataCore.JustInvoke (type, val);
					break;
				case 10097:
					DataCore.SetKilometrierung (val);
					break;
				case 10101:
				case 10102:
				case 10103:
				case 10110:
					DataCore.JustInvoke (type, buffer);
					break;
				case 10198:
					DataCore.SetZugfunkHoehrerSprechknopfGedrueckt (boolValue);
					break;
				case 10199:
					DataCore.SetZugfunkHoehrerAbgehoben (boolValue);
					break;
				default:
					break;
			}
			}
		}
		private void AddClockToZusi (float valu)
		{
			DateTime time = DateTime.Now;

			int hours = time.Hour;
			int minutes = time.Minute;
			int seconds = time.Second;
			int day = time.Day;
			int month = time.Month;
			int year = time.Year;
		}
		/// <summary>
		/// Converts the float value stored in a zusi file (such as the valu value) into a datetime object
		/// </summary>
		/// <param name="val">value to be read</param>
		/// <param name="year">select the year</param>
		/// <param name="month">select the month</param>
		/// <param name="day">select the day</param>
		public DateTime ConvertSingleToDateTime (float val, int year, int month, int day)
		{
			// Reads val as hours with a fraction, so 13.5 gives hours 13, minutesprec 0.5 × 60 =
			// 30, minutes 30 and seconds 0, which is 13:30:00.
			double d24 = (double)val;
			int hours = System.Convert.ToInt32 (Math.Floor (d24));
			double minutesprec = d24 - hours;
			minutesprec *= 60;
			int minutes = System.Convert.ToInt32 (Math.Floor (minutesprec));

			minutesprec -= minutes;
			// Convert.ToInt32 rounds to the nearest integer rather than truncating, so a remainder
			// such as 59.7 seconds becomes 60, and the carries below handle that case.
			int seconds = System.Convert.ToInt32 ((minutesprec) * 60);
			bool nextDay = false;
			if (seconds == 60) {
				minutes++;
				seconds = 0;
			}
			if (minutes == 60) {
				hours++;
				minutes = 0;
			}
			// Example: 23.99999 gives 23 hours, 59 minutes and 59.96 seconds, which rounds to 60.
			// The carries then give 60 minutes and 24 hours, so the result is 00:00:00 on the
			// following day.
			if (hours == 24) {
				nextDay = true;
				hours = 0;
			}
			// Negative input is clamped. For -0.5, Floor gives hours -1 and the fraction 0.5 gives
			// 30 minutes; hours is then clamped to 0, so the result is 00:30:00.
			if (seconds < 0)
				seconds = 0;
			if (minutes < 0)
				minutes = 0;
			if (hours < 0)
				hours = 0;

			// year, month and day must form a valid date. A val of 25 or more leaves hours at 25
			// or above, and the constructor then throws ArgumentOutOfRangeException.
			DateTime result = new DateTime (year, month, day, hours, minutes, seconds);
			return nextDay ? result.AddDays (1) : result;
		}
		public void PauseZusi ()
		{
			// Uses the SuperNetwork created by Connect or Listen; calling this before either of
			// them dereferences null.
			sn.sendZusi3ControlCommand (1, -1, null);
		}
		public void SendToZusi (byte[] data)
		{
			// The bytes are forwarded unchanged, with no framing or checks added here.
			this.sn.sendZusi3ByteArray (data);
		}
		public void ReuquestTimetable ()
		{
			sn.sendZusi3ControlCommand (4, -1, null);
		}
		public void up ()
		{
			// Sends a fixed set of arguments by the same route as sendZusi3InputCommand below.
			sn.sendZusi3InputCommand (1, 1, 7, 3, null);
		}
		public void sendTrainRadioSOS ()
		{
		  
		}
		public void sendZusi3InputCommand(byte inputID, byte inputCommand, byte inputAction, byte inputValue, byte[] inputParam)
		{
			// Passes every argument straight through to SuperNetwork, so Connect or Listen must
			// have run first.
			sn.sendZusi3InputCommand(inputID, inputCommand, inputAction, inputValue, inputParam);
		}
	}
}
