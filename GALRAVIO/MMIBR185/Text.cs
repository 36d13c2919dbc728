/*
 * Keeps the DMI text messages currently shown and draws them in two columns of rows. Callers add,
 * update and remove messages as MVB text types, special text lines or ETCS text lines. Each
 * message goes into one of four lists, newest at index 0, and AddLine ignores duplicates. Text
 * types become display lines only at draw time, by looking up one of the Line objects built once
 * in the constructor; special and ETCS entries are stored as their own Line objects. Draw fills
 * the left column from the train control lists and the right column from their overflow and then
 * the engine lists, all advancing one shared row counter. Draw, AddLine and RemoveLine lock each
 * list on the list object itself.
 */
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GALRAVIO.MMIBR185
{

	/// <summary>
	/// Diese Klasse stellt Methoden zum Anzeigen von DMI-Texten bereit.
	/// </summary>
	[Serializable()]
	public class Text
	{
		#region Variablendeklaration

		private static bool DEBUG = false;

		private System.Drawing.Point pos1 = System.Drawing.Point.Empty;
		private System.Drawing.Point pos2 = System.Drawing.Point.Empty;

		private System.Drawing.Size size1 = System.Drawing.Size.Empty;
		private System.Drawing.Size size2 = System.Drawing.Size.Empty;

		/// <summary>
		/// GalraVio Blau
		/// </summary>
		public static System.Drawing.Color GALRAVIO_BLUE = System.Drawing.Color.FromArgb(0, 128, 255);
		/// <summary>
		/// GALRAVIO Hellblau
		/// </summary>
		public static System.Drawing.Color GALRAVIO_LIGHT_BLUE = System.Drawing.Color.FromArgb(154, 204, 255);

		/// <summary>
		/// Each of these preset lines is built once in the constructor and then shared: GetLine
		/// returns the same instance every time its text type is drawn, and the draw path
		/// overwrites its Point1 and Point2. A preset line's position therefore only holds for the
		/// draw that last set it.
		/// </summary>
		private Line GRUNDZUGDATEN;
		private Line ZUGDATEN_EINGEBEN;
		private Line PRÜFUNG_BEENDET;
		private Line VLIM_GLEICH_45;
		private Line FREITASTE_WENN_GR_30;
		private Line V_ZUG_KL_85;
		private Line V_ZUG_KL_70;
		private Line V_ZUG_KL_55;
		private Line V_ZUG_KL_95;
		private Line V_ZUG_KL_75;
		private Line V_ZUG_KL_60;
		private Line PZB_ZWANGSBREMSUNG;
		private Line LZB_ZWANGSBREMSUNG;
		private Line WACHSAM_ZU_SPÄT;
		private Line HL_KL_2_5;
		private Line ABBREMSEN_BIS_45;
		private Line ABBREMSEN_BIS_35;
		private Line ABBREMSEN_BIS_25;
		private Line INDUSI_2000_HZ_BEEINFLUSSUNG;
		private Line VLIM_GLEICH_25;
		private Line V_ZUG_GL_40;
		private Line ERSATZZUGDATEN;
		private Line GESCHWINDIGKEITSUEBERSCHREITUNG;
		private Line PZB_ABGESCHALTET;
		private Line V_LIM_100;
		private Line LZB_ABGESCHALTET;
		private Line FUNKTIONSPRUEFUNG;
		private Line ABSPERRVENTIL_GESCHLOSSEN;
		private Line ZWANGSBREMSE;
		private Line FBRV_ABGESPERRT;
		private Line SIFA_ZWANGSBREMSE;
		private Line GESCHWINDIGKEIT_REDUZIEREN;
		private Line GESCHWINDIGKEIT_REDUZIEREN_BL;
		private Line WACHSAM_BETAETIGEN;
		private Line BREMSE_PNEUMATISCHER_BETRIEB;
		private Line KEINE_VERBINDUNG;
		private Line FREI_BETAETIGEN;
		private Line SIGNALE_BEACHTEN;
		private Line GESCHWINDIGKEITSWECHSEL;
		private Line BREMSEINSATZPUNKT_ERWARTEN;
		private Line FAHRZEUG_SCHLEUDERT;
		private Line FAHRZEUG_GLEITET;
		private Line LZB_HALT_UEBERFAHREN;
		private Line FDL_BETEILIGEN;
		private Line LZB_NOTHALT;
		private Line LZB_ERSATZAUFTRAG;
		private Line LZB_VORSICHTAUFTRAG;
		private Line LZB_ENDE;
		private Line LZB_GEGENGLEISFAHRAUFTRAG;
		private Line LZB_UEBERTRAGUNGSAUSFALL;
		private Line ABBREMSEN_UNTER_85;
		private Line MIT_BETRIEBSBREMSUNG_ANHALTEN;
		private Line LZB_STOERUNG;
		private Line LZB_MIT_STOERSCHALTER_ABGESCHALTET;
		private Line PZB_MIT_STOERSCHALTER_ABGESCHALTET;
		private Line PZB_MIT_STOERSCHALTER_ABGESCHALTET_VLIM_100;
		private Line LZB_NOTHALT_UEBERFAHREN;
		private Line LZB_NOTHALT_AUFGEHOBEN;
		private Line LZB_STROMABNEHMER_SENKEN;
		private Line LZB_HAUPTSCHALTER_AUSSCHALTEN;
		private Line LZB_NACHFAHRAUFTRAG;
		private Line LZB_NOTHALT_SCHALTER;
		private Line BEFREIEN_MIT_BEFEHLSTASTE;
		private Line BRH_KL_60_EINGEGEBEN;
		private Line PZB_LZB_LUFTABSPERRHAHN_ZU;

		/// <summary>
		/// Diagnosis state; in this class only IsRestrictive reads it, to get its PZBIsRestrictive
		/// flag.
		/// </summary>
		private DIAGNOSEState localstate;

		/// <summary>
		/// Text types for the train control column, newest first because AddLine inserts at index
		/// 0. Draw shows its last three entries in the left column and moves the rest to the
		/// vehicle column. The list object is also the lock. Entries are nullable; a null entry
		/// draws nothing and never matches in ContainsTextType.
		/// </summary>
		private List<MVB.TextType?> arrayTrainControl = new List<MVB.TextType?>();
		/// <summary>
		/// Text types that AddLine sends to the vehicle side: the seven types listed in its switch.
		/// The list is newest first, and Draw places it in the right column below any overflow from
		/// the train control lists.
		/// </summary>
		private List<MVB.TextType?> arrayEngine = new List<MVB.TextType?>();

		/// <summary>
		/// Line objects from special text lines flagged as train control part, and from every ETCS
		/// text line. The list is newest first. AckETCSMessage and HasETCSMessageWithAckRequest
		/// look only at this list.
		/// </summary>
		private List<Line> arrayTrainControlSpecial = new List<Line>();
		/// <summary>
		/// Line objects from special text lines not flagged as train control part. The list is
		/// newest first, and Draw places it after arrayEngine in the vehicle column.
		/// </summary>
		private List<Line> arrayEngineSpecial = new List<Line>();

		#endregion Variablendeklaration

		#region Konstruktor

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="state"></param>
		public Text(DIAGNOSEState state)
		{
			localstate = state;

			#region DEBUG

			// All preset lines share the placeholder rectangle from (57, 311) to (325, 336).
			// GetLine and DrawTextLine replace it before each draw. The last three arguments are
			// colour, a flashing flag and a flashing speed, the same order
			// AddLine(SpecialTextLine) passes Color, isFlashing and FlashingSpeed.
			LZB_UEBERTRAGUNGSAUSFALL = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "LZB-Übertragungsausfall", System.Drawing.Color.Yellow, false, 500);
			LZB_STOERUNG = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "LZB-Störung", System.Drawing.Color.Yellow, false, 500);
			ABBREMSEN_UNTER_85 = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Abbremsen unter 85 km/h", System.Drawing.Color.LightBlue, false, 500);
			MIT_BETRIEBSBREMSUNG_ANHALTEN = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "mit Betriebsbremsung anhalten", System.Drawing.Color.LightBlue, false, 500);
			WACHSAM_BETAETIGEN = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Wachsam betätigen", System.Drawing.Color.LightBlue, true, 500);
			FREI_BETAETIGEN = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Freitaste betätigen", System.Drawing.Color.LightBlue, true, 500);
			SIGNALE_BEACHTEN = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Signale und Fahrplan beachten", System.Drawing.Color.White, false, 0);
			LZB_STROMABNEHMER_SENKEN = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Stromabnehmer senken", System.Drawing.Color.White, false, 0);
			LZB_HAUPTSCHALTER_AUSSCHALTEN = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Hauptschalter ausschalten", System.Drawing.Color.White, false, 0);
			GESCHWINDIGKEIT_REDUZIEREN = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Geschwindigkeit reduzieren", System.Drawing.Color.White, false, 0);
			// Same text as GESCHWINDIGKEIT_REDUZIEREN but flashing. GetLine picks this one for
			// GeschwindigkeitReduzieren and the steady one for GeschwindigkeitReduziereneRV.
			GESCHWINDIGKEIT_REDUZIEREN_BL = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Geschwindigkeit reduzieren", System.Drawing.Color.White, true, 500);
			// The colour is read from the static GALRAVIO_BLUE when the constructor runs. Color is
			// a value type, so a later change to that field does not recolour lines already built.
			FBRV_ABGESPERRT = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "FbrV abgesperrt", GALRAVIO_BLUE, false, 0);
			FAHRZEUG_SCHLEUDERT = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Fahrzeug schleudert", GALRAVIO_BLUE, false, 0);
			FAHRZEUG_GLEITET = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Fahrzeug gleitet", System.Drawing.Color.Yellow, true, 500);
			KEINE_VERBINDUNG = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Keine TCP-Verbindung", GALRAVIO_BLUE, false, 0);
			BREMSE_PNEUMATISCHER_BETRIEB = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Bremse pneumatischer Betrieb", GALRAVIO_BLUE, false, 0);
			ZWANGSBREMSE = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Zwangsbremsung", System.Drawing.Color.Red, false, 0);
			SIFA_ZWANGSBREMSE = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Sifa-Zwangsbremsung", System.Drawing.Color.Red, false, 0);
			ABSPERRVENTIL_GESCHLOSSEN = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Absperrventil geschlossen", System.Drawing.Color.Yellow, false, 0);
			FUNKTIONSPRUEFUNG = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Funktionsprüfung läuft", System.Drawing.Color.White, false, 0);
			GRUNDZUGDATEN = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Grundzugdaten wirksam", System.Drawing.Color.White, false, 0);
			LZB_ABGESCHALTET = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "LZB abgeschaltet", System.Drawing.Color.White, false, 0);
			LZB_MIT_STOERSCHALTER_ABGESCHALTET = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "LZB mit Störschalter abgeschaltet", System.Drawing.Color.White, false, 0);
			PZB_MIT_STOERSCHALTER_ABGESCHALTET = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "PZB mit Störschalter abgeschaltet", System.Drawing.Color.White, false, 0);
			PZB_MIT_STOERSCHALTER_ABGESCHALTET_VLIM_100 = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "PZB mit Störsch. abgesch., Vlim = 100 km/h", System.Drawing.Color.White, false, 0);
			ZUGDATEN_EINGEBEN = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Zugdaten eingeben", System.Drawing.Color.LightBlue, true, 500);
			PRÜFUNG_BEENDET = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Prüfung beendet", System.Drawing.Color.LightBlue, false, 0);
			VLIM_GLEICH_45 = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "V lim = 45 km/h", System.Drawing.Color.Yellow, false, 0);
			FREITASTE_WENN_GR_30 = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Freitaste, wenn V zul > 30km/h", System.Drawing.Color.LightBlue, true, 500);
			V_ZUG_KL_85 = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "V zug < 85 km/h", System.Drawing.Color.White, false, 0);
			V_ZUG_KL_70 = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "V zug < 70 km/h", System.Drawing.Color.White, false, 0);
			V_ZUG_KL_55 = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "V zug < 55 km/h", System.Drawing.Color.White, false, 0);
			V_ZUG_KL_95 = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "V zug < 95 km/h", System.Drawing.Color.White, false, 0);
			V_ZUG_KL_75 = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "V zug < 75 km/h", System.Drawing.Color.White, false, 0);
			V_ZUG_KL_60 = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "V zug < 60 km/h", System.Drawing.Color.White, false, 0);
			PZB_ZWANGSBREMSUNG = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "PZB-Zwangsbremsung ", System.Drawing.Color.Red, false, 0);
			LZB_ZWANGSBREMSUNG = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "PZB/LZB-Zwangsbremsung", System.Drawing.Color.Red, false, 0);
			WACHSAM_ZU_SPÄT = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Wachsam zu spät betätigt", System.Drawing.Color.Yellow, false, 0);
			HL_KL_2_5 = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "HL < 2,5 bar", System.Drawing.Color.White, false, 0);
			ABBREMSEN_BIS_45 = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Abbremsen bis unter 45km/h", System.Drawing.Color.Yellow, false, 0);
			ABBREMSEN_BIS_35 = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Abbremsen bis unter 35km/h", System.Drawing.Color.Yellow, false, 0);
			ABBREMSEN_BIS_25 = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Abbremsen bis unter 25km/h", System.Drawing.Color.Yellow, false, 0);
			VLIM_GLEICH_25 = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Vlim = 25 km/h", System.Drawing.Color.Yellow, false, 0);
			V_ZUG_GL_40 = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Vzug = 40 km/h", System.Drawing.Color.Yellow, false, 0);
			PZB_ABGESCHALTET = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "PZB abgeschaltet", System.Drawing.Color.White, false, 0);
			V_LIM_100 = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Vlim = 100 km/h", System.Drawing.Color.Yellow, false, 0);
			GESCHWINDIGKEITSWECHSEL = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Geschwindigkeitswechsel", System.Drawing.Color.White, false, 0);
			BREMSEINSATZPUNKT_ERWARTEN = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Bremseinsatzpunkt erwarten", System.Drawing.Color.White, false, 0);
			LZB_HALT_UEBERFAHREN = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "LZB-Halt überfahren", System.Drawing.Color.Red, false, 0);
			LZB_NOTHALT_UEBERFAHREN = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "LZB-Nothalt überfahren", System.Drawing.Color.Red, false, 0);
			LZB_NOTHALT_AUFGEHOBEN = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "LZB-Nothalt aufgehoben", System.Drawing.Color.Red, false, 0);
			FDL_BETEILIGEN = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Fdl beteiligen", System.Drawing.Color.LightBlue, false, 500);
			LZB_NOTHALT = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "LZB-Nothalt", System.Drawing.Color.Red, false, 0);
			LZB_ERSATZAUFTRAG = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "LZB-Ersatzauftrag", System.Drawing.Color.Yellow, false, 0);
			LZB_VORSICHTAUFTRAG = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "LZB-Vorsichtauftrag", System.Drawing.Color.Yellow, false, 0);
			LZB_ENDE = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "LZB-Ende", System.Drawing.Color.Yellow, false, 0);
			LZB_GEGENGLEISFAHRAUFTRAG = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "LZB-Gegengleisfahrauftrag", System.Drawing.Color.Yellow, false, 0);
			ERSATZZUGDATEN = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Ersatzzugdaten wirksam", System.Drawing.Color.White, false, 0);
			GESCHWINDIGKEITSUEBERSCHREITUNG = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Geschwindigkeitsüberschreitung", System.Drawing.Color.Yellow, false, 0);
			INDUSI_2000_HZ_BEEINFLUSSUNG = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "2000 Hz-Beeinflussung", System.Drawing.Color.Yellow, false, 0);
			LZB_NACHFAHRAUFTRAG = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "LZB-Nachfahrauftrag", System.Drawing.Color.Yellow, false, 0);
			LZB_NOTHALT_SCHALTER = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "LZB-Nothaltschalter aktiv", System.Drawing.Color.Red, false, 0);
			BEFREIEN_MIT_BEFEHLSTASTE = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "Befreien mit Befehlstaste", System.Drawing.Color.LightBlue, false, 0);
			BRH_KL_60_EINGEGEBEN = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "BRH < 60 eingegeben", System.Drawing.Color.White, false, 0);
			PZB_LZB_LUFTABSPERRHAHN_ZU = new Line(new System.Drawing.Point(57, 311), new System.Drawing.Point(325, 336), "PZB/LZB-Luftabsperrhahn zu", System.Drawing.Color.White, false, 0);

			#endregion DEBUG  
		}

		#endregion

		#region Methoden

		/// <summary>
		/// Zeichnet die DMI-Texte.
		/// </summary>
		/// <param name="pg"></param>
		/// <param name="zugart"></param>
		/// <param name="lokType"></param>
		public void Draw(ref Graphics pg, GALRAVIO.MVBDevice.Zugart zugart, GALRAVIO.MVBDevice.DisplayType lokType)
		{
			// Row index passed by reference to every draw helper. It only advances when a line is
			// actually drawn, and the value left by one list decides the row where the next list
			// starts.
			Int32 counter = 0;
			// Counts the entries moved from the train control lists into the vehicle column. The
			// engine lists start at this row and are shortened by this amount. It counts every
			// overflow entry, including entries that draw nothing.
			Int32 numberOfEngineLines = 0;
			// Exclusive end index for the window drawn from each engine list.
			int toUpper;

			// Locks the same object that AddLine and RemoveLine lock, so Count and the indices
			// stay consistent while the list is walked.
			lock (arrayTrainControl)
			{
				Int32 length = arrayTrainControl.Count;
				// Draws only the last three entries, in index order from top to bottom. These are
				// the oldest, because new entries are inserted at 0. Example: length 5 draws
				// indices 2, 3 and 4 on rows 0, 1 and 2; length 2 starts at 0 and draws both
				// entries.
				for (Int32 i = Math.Max(0, length - 3); i < length; i++)
				{
					MVB.TextType? item = arrayTrainControl[i];
					if (item != null)
					{
						DrawTextLineTrainControl(ref pg, zugart, lokType, ref counter, item, null);
					}
				}
				//Wenn die liste länger als 3 ist müssen die anderen Meldungen unten angezeigt werden.
				if (length > 3)
				{
					// The overflow goes to the right column, so its rows start again at the top.
					counter = 0;
					// Die Meldungen auf der "Lokseite" beginnen am Ende der liste und gehen TOP zu BOT
					// Aber nur die die im TOP-Bereich der Lokseite nicht überschrieben werden.
					for (Int32 i = length - 4; i >= 0; i--)
					{
						// Continuing the length 5 example, index 1 goes to row 0 and index 0 to
						// row 1 of the right column, so the newest entry ends up lowest.
						DrawTextLineEngine(ref pg, zugart, lokType, ref counter, arrayTrainControl[i], null);
						// Incremented whether or not the entry produced a line, so later rows are
						// offset by the overflow count rather than by the rows actually drawn.
						numberOfEngineLines++;
					}
				}
			}

			// counter is not reset here. With three or fewer train control entries, the special
			// lines continue in the left column below them. After an overflow, counter holds the
			// number of overflow rows drawn in the right column, and the special lines start at
			// that row in the left column.
			lock (arrayTrainControlSpecial)
			{
				Int32 length = arrayTrainControlSpecial.Count;
				// Same window of the last three entries as above. Each entry is already a Line, so
				// it is drawn directly without a GetLine lookup.
				for (Int32 i = Math.Max(0, length - 3); i < length; i++)
				{
					Line item = arrayTrainControlSpecial[i];
					if (item != null)
					{
						DrawTextLineTrainControl(ref pg, zugart, lokType, ref counter, null, item);
					}
				}
				//Wenn die liste länger als 3 ist müssen die anderen Meldungen unten angezeigt werden.
				if (length > 3)
				{
					// Same overflow rule as above, applied to the special lines, below the
					// overflow lines drawn before.
					counter = numberOfEngineLines;
					// Die Meldungen auf der "Lokseite" beginnen am Ende der liste und gehen TOP zu BOT
					// Aber nur die die im TOP-Bereich der Lokseite nicht überschrieben werden.
					for (Int32 i = length - 4; i >= 0; i--)
					{
						DrawTextLineEngine(ref pg, zugart, lokType, ref counter, null, arrayTrainControlSpecial[i]);
						numberOfEngineLines++;
					}
				}
			}

			lock (arrayEngine)
			{
				// The rows taken by overflow are subtracted from the engine list length. Example:
				// 5 engine entries and 2 overflow lines give toUpper 3, so indices 3 and 4 are not
				// drawn.
				toUpper = Math.Max(0, arrayEngine.Count - numberOfEngineLines);
				// Start of a window of at most three entries that ends before toUpper. Example:
				// toUpper 3 draws indices 0 to 2; toUpper 6 draws 3, 4 and 5 and leaves 0 to 2
				// out.
				Int32 toUpperMax = Math.Max(0, toUpper - 3);
				// Engine rows start in the vehicle area below the overflow lines drawn before
				// this point.
				counter = numberOfEngineLines;
				for (Int32 i = toUpperMax; i < toUpper; i++)
				{
					MVB.TextType? item = arrayEngine[i];
					if (item != null)
					{
						DrawTextLineEngine(ref pg, zugart, lokType, ref counter, item, null);
					}
				}
			}

			lock (arrayEngineSpecial)
			{
				// Same window rule for the special engine lines, again shortened by
				// numberOfEngineLines. counter is not reset, so these rows follow the engine text
				// types drawn just before.
				toUpper = Math.Max(0, arrayEngineSpecial.Count - numberOfEngineLines);
				Int32 toUpperMax = Math.Max(0, toUpper - 3);
				for (Int32 i = toUpperMax; i < toUpper; i++)
				{
					Line item = arrayEngineSpecial[i];
					if (item != null)
					{
						DrawTextLineEngine(ref pg, zugart, lokType, ref counter, null, item);
					}
				}
			}
		}

		private void DrawTextLineTrainControl(ref Graphics pg, GALRAVIO.MVBDevice.Zugart zugart, GALRAVIO.MVBDevice.DisplayType lokType, ref Int32 counter, MVB.TextType? textType, Line line)
		{
			// Left column, from x 57 to 325. A row's top is 310 plus GetHeight(counter), and its
			// bottom is the top of the next row, so each row is 29 pixels high. Row 2, for
			// example, spans y 368 to 397.
			Point p1 = new Point(57, 310 + GetHeight(counter));
			Point p2 = new Point(325, 310 + GetHeight(counter + 1));
			DrawTextLine(ref pg, p1, p2, zugart, lokType, ref counter, textType, line);
		}

		private void DrawTextLineEngine(ref Graphics pg, GALRAVIO.MVBDevice.Zugart zugart, GALRAVIO.MVBDevice.DisplayType lokType, ref Int32 counter, MVB.TextType? textType, Line line)
		{
			// Right column, from x 325 to 559, with the same row heights as the left column.
			Point p1 = new Point(325, 310 + GetHeight(counter));
			Point p2 = new Point(559, 310 + GetHeight(counter + 1));
			DrawTextLine(ref pg, p1, p2, zugart, lokType, ref counter, textType, line);
		}

		private void DrawTextLine(ref Graphics pg, Point p1, Point p2, GALRAVIO.MVBDevice.Zugart zugart, GALRAVIO.MVBDevice.DisplayType lokType, ref Int32 counter, MVB.TextType? textType, Line line)
		{
			// A text type is resolved here to one of the preset lines. When a Line is passed in,
			// it is used as given and textType is not looked at.
			if (line == null && textType != null)
			{
				line = GetLine((MVB.TextType)textType, p1, p2, zugart, lokType);
			}

			// GetLine returns null for Blank and for any type it has no case for. Then nothing is
			// drawn and counter stays, so the next line takes this row.
			if (line != null)
			{
				// The position is written into the Line before drawing. For a text type this moves
				// the shared preset instance.
				line.Point1 = p1;
				line.Point2 = p2;
				line.Draw(ref pg);
				counter++;
			}
		}

		/// <summary>
		/// Zugriff auf die privaten DMI-Texte
		/// </summary>
		public object[] TextsDirectAccess
		{
			// Returns the live list references in the order engine, engine special, train control,
			// train control special. Changes made through them affect the display directly.
			get
			{
				object[] r = new object[]
					{
						arrayEngine,
						arrayEngineSpecial,
						arrayTrainControl,
						arrayTrainControlSpecial
					};
				return r;
			}
			set
			{
				// Expects the same order and element types as the getter. A wrong type throws
				// InvalidCastException, and fewer than four elements throws
				// IndexOutOfRangeException. A null element passes the cast and leaves that list
				// null. The assigned lists also become the lock objects for later calls.
				arrayEngine = (List<MVB.TextType?>)value[0];
				arrayEngineSpecial = (List<Line>)value[1];
				arrayTrainControl = (List<MVB.TextType?>)value[2];
				arrayTrainControlSpecial = (List<Line>)value[3];
			}
		}

		/// <summary>
		/// Bestätigt die ETC-Meldungen auf dem DMI
		/// </summary>
		public void AckETCSMessage()
		{
			// Clears Ack on every line in the train control special list. Until some line there
			// has Ack set again, HasETCSMessageWithAckRequest returns false.
			arrayTrainControlSpecial.ForEach(delegate (Line item)
			{
				item.Ack = false;
			});
		}

		/// <summary>
		/// Gibt an, ob eine ackpflichtige Meldung vorliegt.
		/// </summary>
		public Boolean HasETCSMessageWithAckRequest
		{
			get
			{
				// True when any line in the train control special list has Ack set. It is false
				// for an empty list, and the engine special list is not checked.
				return arrayTrainControlSpecial.Exists(delegate (Line line)
				{
					return line.Ack;
				});
			}
		}

		/// <summary>
		/// Gibt die Höhe anhand der Höhe der anderen Zeilen in Abhängikeit der Pixelzahl der Schriftart an.
		/// </summary>
		/// <param name="pos">Die Nummer der Zeile.</param>
		/// <returns>Gibt die Nutzbare Höhe an.</returns>
		private int GetHeight(int pos)
		{
			// Maps a row number to its y offset in steps of 29 pixels: 0, 29, 58, 87, and so on
			// for higher rows.
			int height = pos;
			// Every row comes out as pos times 29, including the explicit cases. A negative row
			// reaches default and gives a negative offset; for example, -1 gives -29.
			switch (height)
			{
				case 0:
					return (int)0;
				case 1:
					return (int)(29);
				case 2:
					return (int)(58);
				case 3:
					return (int)(87);
				default:
					return (int)(pos * 29);
			}
		}

		/// <summary>
		/// Fügt eine Zeile mit DMI-Texten in die Anzeige ein.
		/// </summary>
		/// <param name="type"></param>
		public void AddLine(MVB.TextType type)
		{
			// The duplicate check covers both text type lists, so a type is held at most once,
			// whichever column it belongs to.
			if (this.ContainsTextType(type))
			{
				return;
			}
			// The seven listed types go to the vehicle column. Every other type goes to the train
			// control column, including types GetLine has no case for, which then draw nothing.
			switch (type)
			{
				case MVB.TextType.FBRVabgeschlossen:
				case MVB.TextType.Gleiten:
				case MVB.TextType.Schleudern:
				case MVB.TextType.Bremsung:
				case MVB.TextType.ZwangsbremsungimetcsMode:
				case MVB.TextType.Bremsenumstellen:
				case MVB.TextType.TCPverbindung:
					// Inserting at index 0 keeps the list newest first, the order Draw relies on.
					lock (arrayEngine)
						arrayEngine.Insert(0, type);
					break;
				default:
					lock (arrayTrainControl)
						arrayTrainControl.Insert(0, type);
					break;
			}
		}

		/// <summary>
		/// Fügt eine Zeile mit SpecialTextLines in die Anzeige ein.
		/// </summary>
		/// <param name="stl"></param>
		public void AddLine(SpecialTextLine stl)
		{
			// The Line is built with empty points; DrawTextLine sets its real position each time
			// it is drawn.
			Line newLine = new Line(new Point(), new Point(), stl.Text, stl.Color, stl.isFlashing, stl.FlashingSpeed);
			// ContainsLine compares only the text, across both special lists. A line whose text
			// matches an existing special or ETCS line is dropped, even if its colour or column
			// differs.
			if (this.ContainsLine(newLine))
			{
				return;
			}
			// trainControlPart decides the column, and with it the list the line is kept in.
			if (stl.trainControlPart)
			{
				lock (arrayTrainControlSpecial)
					arrayTrainControlSpecial.Insert(0, newLine);
			}
			else
			{
				lock (arrayEngineSpecial)
					arrayEngineSpecial.Insert(0, newLine);
			}
		}

		/// <summary>
		/// Fügt eine Zeile mit ETCS-Meldungen in die Anzeige ein.
		/// </summary>
		/// <param name="etl">Die einzufügende Zeile</param>
		public void AddLine(ETCSTextLine etl)
		{
			// Uses the Line constructor taking text, time and acknowledge flag. The line always
			// goes to the train control special list, after the same text-only duplicate check.
			Line newLine = new Line(etl.Text, etl.Time, etl.Acknowledge);
			if (this.ContainsLine(newLine))
			{
				return;
			}
			lock (arrayTrainControlSpecial)
				arrayTrainControlSpecial.Insert(0, newLine);
		}

		/// <summary>
		/// Überschreibt die SpecialTextLines in der Anzeige
		/// </summary>
		/// <param name="oldStl">die zu lesende Zeile</param>
		/// <param name="newStl">die zu schreibende Zeile</param>
		public void UpdateLine(SpecialTextLine oldStl, SpecialTextLine newStl)
		{
			// Both lines are rebuilt from the text lines so that IndexOf can search for the old
			// one. IndexOf compares with the default equality of Line.
			Line oldLine = new Line(new Point(), new Point(), oldStl.Text, oldStl.Color, oldStl.isFlashing, oldStl.FlashingSpeed);
			Line newLine = new Line(new Point(), new Point(), newStl.Text, newStl.Color, newStl.isFlashing, newStl.FlashingSpeed);
			// Only oldStl.trainControlPart chooses the list. The replacement stays in the old
			// line's list whatever newStl.trainControlPart says.
			if (oldStl.trainControlPart)
			{
				// When the old line is found, the new one takes the same index and keeps its place
				// in the display order. When it is not found, the new line is inserted at the
				// front without a duplicate check.
				int index = arrayTrainControlSpecial.IndexOf(oldLine);
				if (index > -1)
				{
					lock (arrayTrainControlSpecial)
					{
						arrayTrainControlSpecial.RemoveAt(index);
						arrayTrainControlSpecial.Insert(index, newLine);
					}
				}
				else
					arrayTrainControlSpecial.Insert(0, newLine);
			}
			else
			{
				int index = arrayEngineSpecial.IndexOf(oldLine);
				if (index > -1)
				{
					lock (arrayEngineSpecial)
					{
						arrayEngineSpecial.RemoveAt(index);
						arrayEngineSpecial.Insert(index, newLine);
					}
				}
				else
					arrayEngineSpecial.Insert(0, newLine);
			}
		}

		/// <summary>
		/// Überschreibt die ETCS-Meldungen in der Anzeige
		/// </summary>
		/// <param name="oldEtl">die zu lesende Zeile</param>
		/// <param name="newEtl">die zu schreibende Zeile</param>
		public void UpdateLine(ETCSTextLine oldEtl, ETCSTextLine newEtl)
		{
			// Same replace-in-place rule as for special lines, always in the train control special
			// list.
			Line oldLine = new Line(oldEtl.Text, oldEtl.Time, oldEtl.Acknowledge);
			Line newLine = new Line(newEtl.Text, newEtl.Time, newEtl.Acknowledge);
			int index = arrayTrainControlSpecial.IndexOf(oldLine);
			if (index > -1)
			{
				lock (arrayTrainControlSpecial)
				{
					arrayTrainControlSpecial.RemoveAt(index);
					arrayTrainControlSpecial.Insert(index, newLine);
				}
			}
			else
				arrayTrainControlSpecial.Insert(0, newLine);
		}

		/// <summary>
		/// Entfernt die Zeile mit den DMI-Texten.
		/// </summary>
		/// <param name="type"></param>
		public void RemoveLine(MVB.TextType type)
		{
			// List.Remove drops one occurrence per call and returns false once none is left, so
			// each empty while loop removes every occurrence. Both lists are searched, because the
			// type alone does not say which list holds it.
			lock (arrayTrainControl)
			{
				while (arrayTrainControl.Remove(type)) ;
			}
			lock (arrayEngine)
			{
				while (arrayEngine.Remove(type)) ;
			}
		}

		/// <summary>
		/// Entfernt die Zeilen für SpecialTextLines
		/// </summary>
		/// <param name="stl">die zu entfernende Zeile</param>
		public void RemoveLine(SpecialTextLine stl)
		{
			//EngineLines
			lock (arrayEngineSpecial)
			{
				// An entry matches when both Text and Color equal those of the given line.
				// Flashing settings are not compared. Both special lists are searched.
				for (int i = 0; i < arrayEngineSpecial.Count; i++)
				{
					Line item = arrayEngineSpecial[i];
					if (item.Text == stl.Text && item.Color == stl.Color)
					{
						arrayEngineSpecial.RemoveAt(i);
					}
				}
			}
			//TrainControlLines
			lock (arrayTrainControlSpecial)
			{
				for (int i = 0; i < arrayTrainControlSpecial.Count; i++)
				{
					Line item = arrayTrainControlSpecial[i];
					if (item.Text == stl.Text && item.Color == stl.Color)
					{
						arrayTrainControlSpecial.RemoveAt(i);
					}
				}
			}
		}

		/// <summary>
		/// Entfernt die Zeile für ETCS-Meldungen
		/// </summary>
		/// <param name="etl"></param>
		public void RemoveLine(ETCSTextLine etl)
		{
			//TrainControlLines
			lock (arrayTrainControlSpecial)
				for (int i = 0; i < arrayTrainControlSpecial.Count; i++)
				{
					Line item = arrayTrainControlSpecial[i];
					// ETCS lines match on Text, and on TimeText compared with the given Time. The
					// acknowledge flag is not compared.
					if (item.Text == etl.Text && item.TimeText == etl.Time)
					{
						arrayTrainControlSpecial.RemoveAt(i);
					}
				}
		}

		/// <summary>
		/// Entfernt alle Zeilen der Zugleitseite
		/// </summary>
		public void RemoveAllTrainControlLines()
		{
			// The null checks cover lists set to null through TextsDirectAccess. Only the two
			// train control lists are cleared; the engine lists keep their entries.
			if (this.arrayTrainControl != null)
			{
				this.arrayTrainControl.Clear();
			}
			if (this.arrayTrainControlSpecial != null)
			{
				this.arrayTrainControlSpecial.Clear();
			}
		}

		private Boolean ContainsTextType(MVB.TextType toCheck)
		{
			// Linear scan of both text type lists. Null entries are skipped and never match.
			foreach (MVB.TextType? item in arrayTrainControl)
			{
				if (item != null)
				{
					MVB.TextType? t = item;
					// t was checked for null above, so GetValueOrDefault returns the stored value
					// here.
					if (t.GetValueOrDefault() == toCheck && t != null)
						return true;
				}
			}
			foreach (MVB.TextType? item in arrayEngine)
			{
				if (item != null)
				{
					MVB.TextType? t = item;
					if (t.GetValueOrDefault() == toCheck && t != null)
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Compares Text only, across both special lists, and skips null entries. Colour, flashing,
		/// time and acknowledge flag play no part.
		/// </summary>
		private Boolean ContainsLine(Line toCheck)
		{
			foreach (Line item in arrayTrainControlSpecial)
			{
				if (item == null)
					continue;
				if (item.Text == toCheck.Text)
					return true;
			}
			foreach (Line item in arrayEngineSpecial)
			{
				if (item == null)
					continue;
				if (item.Text == toCheck.Text)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns the PZB restriction flag of the diagnosis state passed to the constructor.
		/// </summary>
		private Boolean IsRestrictive
		{
			get
			{
				return this.localstate.PZBIsRestrictive;
			}
		}

		/// <summary>
		/// Gibt die anzuzeigende Zeile zum angegebenen Texttyp zurück.
		/// </summary>
		/// <param name="type"></param>
		/// <param name="p1"></param>
		/// <param name="p2"></param>
		/// <returns></returns>
		private Line GetLine(MVB.TextType type, Point p1, Point p2, GALRAVIO.MVBDevice.Zugart zugart, GALRAVIO.MVBDevice.DisplayType lokType)
		{
			Line ret = null;
			// Blank never has a line, so it returns before the switch.
			if (type == MVB.TextType.Blank)
			{
				return null;
			}
			// Each case returns the preset instance built in the constructor, not a new Line, so
			// every occurrence of a type shares one object.
			switch (type)
			{
				case MVB.TextType.LZBabgeschaltet:
					ret = this.LZB_ABGESCHALTET;
					break;
				// Meldungen ETCS
				case MVB.TextType.GeschwindigkeitswechselFolgt:
					ret = this.GESCHWINDIGKEITSWECHSEL;
					break;
				case MVB.TextType.BremseinsatzpunktErwarten:
					ret = this.BREMSEINSATZPUNKT_ERWARTEN;
					break;
				case MVB.TextType.TCPverbindung:
					ret = this.KEINE_VERBINDUNG;
					break;
				// LZB
				case MVB.TextType.LZBHaltüberfahren:
					ret = this.LZB_HALT_UEBERFAHREN;
					break;
				case MVB.TextType.NothaltüberfahrenAufenthaltzeitabgelaufen:
					ret = this.LZB_NOTHALT_UEBERFAHREN;
					break;
				case MVB.TextType.NothaltaufgehoebenAufenthaltzeitabgelaufen:
					ret = this.LZB_NOTHALT_AUFGEHOBEN;
					break;
				case MVB.TextType.FahrdienstleiterBeteiligen:
					ret = this.FDL_BETEILIGEN;
					break;
				case MVB.TextType.NothaltlinearEndeErwarten:
					ret = this.LZB_NOTHALT;
					break;
				case MVB.TextType.ErsatzauftragerhaltenundubernahmebestatigenlinearEndeerreicht:
					ret = this.LZB_ERSATZAUFTRAG;
					break;
				case MVB.TextType.VorsichtauftragerhaltenundubernahmebestatigenlinearEndeerreicht:
					ret = this.LZB_VORSICHTAUFTRAG;
					break;
				case MVB.TextType.EndeerreichtFahrmodusFSB_SNErhaltenUbernehmen:
					ret = this.LZB_ENDE;
					break;
				case MVB.TextType.GegengleisfahrauftragerhaltenundubernahmebestatigenlinearEndeerreicht:
					ret = this.LZB_GEGENGLEISFAHRAUFTRAG;
					break;
				case MVB.TextType.Ersatzzugdatenaktiv:
					ret = this.ERSATZZUGDATEN;
					break;
				case MVB.TextType.UberschreitungGrenzgeschwindigkeit:
					ret = this.GESCHWINDIGKEITSUEBERSCHREITUNG;
					break;
				case MVB.TextType._2000HzBeeinflussung:
					ret = this.INDUSI_2000_HZ_BEEINFLUSSUNG;
					break;
				// Funktionsprüfung
				case MVB.TextType.ZwangsbremsungimetcsMode:
					ret = this.SIFA_ZWANGSBREMSE;
					break;
				case MVB.TextType.FBRVabgeschlossen:
					ret = this.FBRV_ABGESPERRT;
					break;
				case MVB.TextType.Schleudern:
					ret = this.FAHRZEUG_SCHLEUDERT;
					break;
				case MVB.TextType.Gleiten:
					ret = this.FAHRZEUG_GLEITET;
					break;
				case MVB.TextType.NichtStoerbar:
					ret = this.LZB_UEBERTRAGUNGSAUSFALL;
					break;
				case MVB.TextType.AbbremsenUnter85nachZugnummerneingabe:
					ret = this.ABBREMSEN_UNTER_85;
					break;
				case MVB.TextType.MitBetriebsbremseAnhalten:
					ret = this.MIT_BETRIEBSBREMSUNG_ANHALTEN;
					break;
				case MVB.TextType.LZBStoerung:
					ret = this.LZB_STOERUNG;
					break;
				case MVB.TextType.LzbmitStoerschalterabgeschaltet:
					ret = this.LZB_MIT_STOERSCHALTER_ABGESCHALTET;
					break;
				case MVB.TextType.StromabnehmerSenken:
					ret = this.LZB_STROMABNEHMER_SENKEN;
					break;
				case MVB.TextType.HauptsschalterAusschalten:
					ret = this.LZB_HAUPTSCHALTER_AUSSCHALTEN;
					break;
				case MVB.TextType.NachfahrauftragerhaltenundubernahmebestatigenlinearEndeerreicht:
					ret = this.LZB_NACHFAHRAUFTRAG;
					break;
				case MVB.TextType.NothaltschalteraktivDrehschalterP5025bedienen:
					ret = this.LZB_NOTHALT_SCHALTER;
					break;
				case MVB.TextType.PzbmitStoerschalterabgeschaltet:
					ret = this.PZB_MIT_STOERSCHALTER_ABGESCHALTET;
					break;
				case MVB.TextType.PZBmitStoerschalterabgeschaltetundVlim100kmhgesetzt:
					ret = this.PZB_MIT_STOERSCHALTER_ABGESCHALTET_VLIM_100;
					break;
				case MVB.TextType.Bef_befehlstaste:
					ret = this.BEFREIEN_MIT_BEFEHLSTASTE;
					break;
				case MVB.TextType.BRHVzgrAbgemeldet:
					ret = this.BRH_KL_60_EINGEGEBEN;
					break;
				case MVB.TextType.PZBLZBLuftabsperrhahnZu:
					ret = this.PZB_LZB_LUFTABSPERRHAHN_ZU;
					break;
				// FunktionspruefungStateMode2
				case MVB.TextType.GeschwindigkeitReduzieren:
					ret = this.GESCHWINDIGKEIT_REDUZIEREN_BL;
					break;
				case MVB.TextType.GeschwindigkeitReduziereneRV:
					ret = this.GESCHWINDIGKEIT_REDUZIEREN;
					break;
				// FunktionspruefungStateMode3Lok
				case MVB.TextType.SifaspontanbewertenbeibedarfWachsambesttigen:
					ret = this.WACHSAM_BETAETIGEN;
					break;
				case MVB.TextType.BremsedurchTaste_4_ausPruefenBremseprobeaausport1GehtnachZeile2:
					ret = this.FREI_BETAETIGEN;
					break;
				// FunktionspruefungStateMode3Lzb
				case MVB.TextType.SignaleUndFahrplanBeachten:
					ret = this.SIGNALE_BEACHTEN;
					break;
				// FunktionspruefungStateMode1_2_3
				case MVB.TextType.Bremsung:
					ret = this.ZWANGSBREMSE;
					break;
				case MVB.TextType.AbsperrventilGeschlossen:
					ret = this.ABSPERRVENTIL_GESCHLOSSEN;
					break;
				case MVB.TextType.Bremsenumstellen:
					ret = this.BREMSE_PNEUMATISCHER_BETRIEB;
					break;
				case MVB.TextType.FunkionspruefungLaeuft:
					ret = this.FUNKTIONSPRUEFUNG;
					break;
				// Start+-
				case MVB.TextType.ZugdatenEingeben:
					ret = this.ZUGDATEN_EINGEBEN;
					break;
				case MVB.TextType.GrundzugdatenWirksam:
					ret = this.GRUNDZUGDATEN;
					break;
				case MVB.TextType.AbbremsenbisUnter25KmhbeachtenVernachZugnummerEingabeanhalten2sec:
					ret = this.ABBREMSEN_BIS_25;
					break;
				case MVB.TextType.AbbremsenbisUnter35Kmh:
					ret = this.ABBREMSEN_BIS_35;
					break;
				case MVB.TextType.AbbremsenbisUnter45Kmh:
					ret = this.ABBREMSEN_BIS_45;
					break;
				case MVB.TextType.FreitasteWennZugdatenEingoderGrundzugdatenEing:
					ret = this.FREITASTE_WENN_GR_30;
					break;
				case MVB.TextType.HlLsKlEingegeben:
					ret = this.HL_KL_2_5;
					break;
				case MVB.TextType.LzbZwangsbremsung:
					ret = this.LZB_ZWANGSBREMSUNG;
					break;
				case MVB.TextType.PruefungBeendet:
					ret = this.PRÜFUNG_BEENDET;
					break;
				case MVB.TextType.PZBabgeschaltet:
					ret = this.PZB_ABGESCHALTET;
					break;
				case MVB.TextType.PzbZwangsbremsung:
					ret = this.PZB_ZWANGSBREMSUNG;
					break;
				// WaehrendLokmodus
				case MVB.TextType.VlimVon100Kmh:
					ret = this.V_LIM_100;
					break;
				case MVB.TextType.EsWirdVZugGl404:
					ret = this.V_ZUG_GL_40;
					break;
				// RestrictiveMessages
				case MVB.TextType.VzugSete600Kmh:
					ret = this.V_ZUG_KL_60;
					break;
				case MVB.TextType.VzugSett75Kmh:
					ret = this.V_ZUG_KL_75;
					break;
				case MVB.TextType.VzugSete950Kmh:
					ret = this.V_ZUG_KL_95;
					break;
				case MVB.TextType.VzugSett55Kmh:
					ret = this.V_ZUG_KL_55;
					break;
				case MVB.TextType.VzugSett70Kmh:
					ret = this.V_ZUG_KL_70;
					break;
				case MVB.TextType.VzugSett85Kmh:
					ret = this.V_ZUG_KL_85;
					break;
				case MVB.TextType.VlimGle25Kmh:
					ret = this.VLIM_GLEICH_25;
					break;
				case MVB.TextType.VlimEle45Kmh:
					ret = this.VLIM_GLEICH_45;
					break;
				case MVB.TextType.WachsamZuSpaetBetaetigt:
					ret = this.WACHSAM_ZU_SPÄT;
					break;
			}
			// Types without a case leave ret null, which DrawTextLine treats as nothing to draw.
			// Otherwise the position is set here, and DrawTextLine sets the same points again
			// before drawing.
			if (ret != null)
			{
				ret.Point1 = p1;
				ret.Point2 = p2;
			}
			return ret;
		}
		#endregion
	}
}
