/*
 * Keeps a 13-slot row of LMType indicator messages and paints each occupied slot as a pre-built
 * Square in a band from y 263 to 310. AddLM places a message according to its type. The LZB_B,
 * ETCS_B and GNTBlau group fills slots 0 to 2 and pushes older left-hand entries right through
 * FreeField, many types go to a fixed slot, and the rest take the first empty slot found by
 * GetNextFreeField. RemoveLM clears matching slots and closes gaps in the left part of the row,
 * while ContainsLM treats a name and its _BL variant as the same message. At draw time GetSquare
 * maps each slot's type to one of the Squares built in the constructor, sets some specialState
 * values from the display type, and moves that Square to the slot's x range taken from GetWidth.
 */
namespace GALRAVIO.MMIBR185
{
	#region Using Directives

	using GALRAVIO.MVB;
	using System;
	using System.Drawing;

	#endregion

	/// <summary>
	/// Represents the LM row.
	/// </summary>
	[Serializable]
	public class LM
	{
		#region Private Members

		/// <summary>
		/// One Square per displayable state, all built in the constructor and reused. GetSquare
		/// hands out these same instances, so a Square's position and specialState are whatever the
		/// last GetSquare call set on it.
		/// </summary>
		Square LZB_B = null;
		Square LZB_S = null;
		Square LZB_G = null;
		Square LZB_H = null;
		Square LZB_Ende = null;
		Square LZB_AKTIV = null;
		Square LZB_G_BL = null;
		Square LZB_Ende_BL = null;
		Square LZB_B_BL = null;
		Square LZB_H_BL = null;
		Square LZB_S_BL = null;
		Square LZB_V40 = null;
		Square LZB_E40 = null;
		Square LZB_V40_BL = null;
		Square LZB_E40_BL = null;
		Square LZB_EL = null;
		Square LZB_EL_BL = null;
		Square PZB_1000 = null;
		Square PZB_500 = null;
		Square PZB_Befehl = null;
		Square PZB_Befehl_BL = null;
		Square PZB_ZA_O = null;
		Square PZB_ZA_M = null;
		Square PZB_ZA_U = null;
		Square PZB_AKTIV_BL = null;
		Square PZB_ZA_95 = null;
		Square PZB_ZA_75 = null;
		Square PZB_ZA_60 = null;
		Square PZB_ZA_95_BL = null;
		Square PZB_ZA_75_BL = null;
		Square PZB_ZA_60_BL = null;
		Square PZB_1000_BL = null;
		Square PZB_500_BL = null;
		Square PZB_ZA_O_BL = null;
		Square PZB_ZA_M_BL = null;
		Square PZB_ZA_M_BL_PHASE = null;
		Square PZB_ZA_U_BL = null;
		Square STM_AKTIV = null;
		Square PZB_AKTIV = null;
		Square HS = null;
		Square ZS = null;
		Square HS_AUS = null;
		Square ZS1_AUS = null;
		Square ZS2_AUS = null;
		Square SIFA = null;
		Square NBÜ_EP = null;
		Square Notbremse = null;
		Square HOHE_ABBREMSUNG = null;
		Square TÜR = null;
		Square TÜR_TAV = null;
		Square TÜR_BL = null;
		Square TÜR_TAV_BL = null;
		Square INTEGRA_GELB = null;
		Square INTEGRA_ROT = null;
		Square INTEGRA_AKTIV = null;

		Square GNT_Ü = null;
		Square GNT_G = null;
		Square GNT_S = null;
		Square GNT_B = null;

		Square GST_EIN = null;

		Square ETCS_B = null;
		Square ETCS_0 = null;
		Square ETCS_1 = null;
		Square ETCS_2 = null;
		Square ETCS_3 = null;
		Square ETCS_FS = null;
		Square STM_AKTIV_BL = null;
		Square ETCS_0_BL = null;
		Square ETCS_1_BL = null;
		Square ETCS_2_BL = null;
		Square ETCS_3_BL = null;
		Square ETCS_ENDE = null;
		Square ETCS_ENDE_BL = null;

		static bool DEBUG = false;

		Point pos1 = Point.Empty;
		Point pos2 = Point.Empty;
		Size size1 = Size.Empty;
		Size size2 = Size.Empty;

		#endregion

		#region Public Static Members

		#region Properties

		/// <summary>
		/// Passed by the constructor as the colour of most Squares, so a new value here reaches LM
		/// instances constructed after the change.
		/// </summary>
		public static Color GALRAVIO_BLUE = Color.FromArgb(0, 128, 255);
		public static Color GALRAVIO_LIGHT_BLUE = Color.FromArgb(154, 204, 255);

		#endregion

		#endregion

        /// <summary>
        /// Slot table of the row, with null meaning an empty slot. Indexes 0 to 6 are the left
        /// block and 7 to 12 the right block drawn by Draw, and index i is drawn between x = 57 +
        /// GetWidth(i) and x = 57 + GetWidth(i + 1).
        /// </summary>
        private LMType?[] array = new LMType?[13];

        #region LMType[] LMsDirectAccess

        /// <summary>
        /// Exposes the slot array itself, so writes through it skip the placement and duplicate
        /// rules of AddLM. Draw indexes slots 0 to 12 without a length check, so an assigned array
        /// must not be null and needs at least 13 entries.
        /// </summary>
        public LMType?[] LMsDirectAccess
        {
            get
            {
                return array;
            }
            set
            {
                array = value;
            }
        }

        #endregion

		/// <summary>
		/// Ctor
		/// </summary>
		public LM()
		{
			// The corner points given here are replaced by GetSquare with the slot position before
			// each draw. Each _BL Square matches its plain twin in points, text and colour, and
			// passes true as the fifth argument where the twin passes false.
			LZB_B = new Square(new Point(57, 263), new Point(96, 310), "B", GALRAVIO_BLUE, false, 0, false, "");
			LZB_B_BL = new Square(new Point(57, 263), new Point(96, 310), "B", GALRAVIO_BLUE, true, 500, false, "");
			LZB_G = new Square(new Point(96, 263), new Point(134, 310), "G", Color.Red, false, 0, false, "");
			LZB_G_BL = new Square(new Point(96, 263), new Point(134, 310), "G", Color.Red, true, 500, false, "");
			LZB_S = new Square(new Point(134, 263), new Point(172, 310), "S", Color.Red, false, 0, false, "");
			LZB_S_BL = new Square(new Point(134, 263), new Point(172, 310), "S", Color.Red, true, 500, false, "");
			LZB_H = new Square(new Point(172, 263), new Point(210, 310), "H", Color.Red, false, 0, false, "");
			LZB_H_BL = new Square(new Point(172, 263), new Point(210, 310), "H", Color.Red, true, 0, false, "");
			LZB_Ende = new Square(new Point(210, 263), new Point(248, 310), "Ende", Color.Yellow, false, 0, false, "");
			LZB_Ende_BL = new Square(new Point(210, 263), new Point(248, 310), "Ende", Color.Yellow, true, 500, false, "");
			LZB_EL = new Square(new Point(210, 263), new Point(248, 310), "LZB_EL", GALRAVIO_BLUE, false, 0, false, "");
			LZB_EL_BL = new Square(new Point(210, 263), new Point(248, 310), "LZB_EL", GALRAVIO_BLUE, true, 500, false, "");
			STM_AKTIV = new Square(new Point(248, 263), new Point(286, 310), "STM", GALRAVIO_BLUE, false, 0, false, "");

			PZB_AKTIV = new Square(new Point(248, 263), new Point(286, 310), "PZB", GALRAVIO_BLUE, false, 0, false, "");
			PZB_AKTIV_BL = new Square(new Point(248, 263), new Point(286, 310), "PZB", GALRAVIO_BLUE, true, 500, false, "");
			LZB_AKTIV = new Square(new Point(248, 263), new Point(286, 310), "LZB", GALRAVIO_BLUE, false, 0, false, "");

			PZB_ZA_O = new Square(new Point(96, 263), new Point(134, 310), "85", GALRAVIO_BLUE, false, 0, false, "");
			PZB_ZA_M = new Square(new Point(210, 263), new Point(248, 310), "70", GALRAVIO_BLUE, false, 0, false, "");
			PZB_ZA_U = new Square(new Point(96, 263), new Point(134, 310), "55", GALRAVIO_BLUE, false, 0, false, "");

			PZB_ZA_95 = new Square(new Point(96, 263), new Point(134, 310), "95", GALRAVIO_BLUE, false, 0, false, "");
			PZB_ZA_75 = new Square(new Point(210, 263), new Point(248, 310), "75", GALRAVIO_BLUE, false, 0, false, "");
			PZB_ZA_60 = new Square(new Point(96, 263), new Point(134, 310), "60", GALRAVIO_BLUE, false, 0, false, "");

			PZB_ZA_95_BL = new Square(new Point(96, 263), new Point(134, 310), "95", GALRAVIO_BLUE, true, 500, false, "");
			PZB_ZA_75_BL = new Square(new Point(210, 263), new Point(248, 310), "75", GALRAVIO_BLUE, true, 500, false, "");
			PZB_ZA_60_BL = new Square(new Point(96, 263), new Point(134, 310), "60", GALRAVIO_BLUE, true, 500, false, "");

			PZB_ZA_O_BL = new Square(new Point(96, 263), new Point(134, 310), "85", GALRAVIO_BLUE, true, 500, false, "");
			PZB_ZA_U_BL = new Square(new Point(96, 263), new Point(134, 310), "55", GALRAVIO_BLUE, true, 500, false, "");
			PZB_ZA_M_BL = new Square(new Point(210, 263), new Point(248, 310), "70", GALRAVIO_BLUE, true, 500, false, "");
			// PZB_ZA_M_BL and PZB_ZA_M_BL_PHASE are built alike and differ only in this
			// InversePhase flag. GetSquare serves them for MagnetschieneMitte_BL and
			// MagnetschieneMitte_BL_PHASE respectively.
			PZB_ZA_M_BL.InversePhase = true;
			PZB_ZA_M_BL_PHASE = new Square(new Point(210, 263), new Point(248, 310), "70", GALRAVIO_BLUE, true, 500, false, "");

			ETCS_B = new Square(new Point(96, 263), new Point(134, 310), "B", GALRAVIO_BLUE, false, 0, true, "ETCS");
			ETCS_0 = new Square(new Point(96, 263), new Point(134, 310), "0", GALRAVIO_BLUE, false, 0, true, "ETCS");
			ETCS_1 = new Square(new Point(96, 263), new Point(134, 310), "1", GALRAVIO_BLUE, false, 0, true, "ETCS");
			ETCS_2 = new Square(new Point(96, 263), new Point(134, 310), "2", GALRAVIO_BLUE, false, 0, true, "ETCS");
			ETCS_3 = new Square(new Point(96, 263), new Point(134, 310), "3", GALRAVIO_BLUE, false, 0, true, "ETCS");
			// Built from an image instead of a text, through the six-argument Square constructor.
			ETCS_FS = new Square(new Point(96, 263), new Point(134, 310), Images.etcs_fs, GALRAVIO_BLUE, false, 0);

			ETCS_ENDE = new Square(new Point(210, 263), new Point(248, 310), "Ende", Color.Yellow, false, 0, false, "");
			ETCS_ENDE_BL = new Square(new Point(210, 263), new Point(248, 310), "Ende", Color.Yellow, true, 500, false, "");

			ETCS_0_BL = new Square(new Point(96, 263), new Point(134, 310), "0", GALRAVIO_BLUE, true, 500, true, "ETCS");
			ETCS_1_BL = new Square(new Point(96, 263), new Point(134, 310), "1", GALRAVIO_BLUE, true, 500, true, "ETCS");
			ETCS_2_BL = new Square(new Point(96, 263), new Point(134, 310), "2", GALRAVIO_BLUE, true, 500, true, "ETCS");
			ETCS_3_BL = new Square(new Point(96, 263), new Point(134, 310), "3", GALRAVIO_BLUE, true, 500, true, "ETCS");
			STM_AKTIV_BL = new Square(new Point(248, 263), new Point(286, 310), "STM", GALRAVIO_BLUE, true, 500, false, "");

			PZB_1000 = new Square(new Point(134, 263), new Point(172, 310), "1000", Color.Yellow, true, 500, true, "Hz");
			PZB_500 = new Square(new Point(172, 263), new Point(210, 310), "500", Color.Red, true, 500, true, "Hz");
			PZB_1000 = new Square(new Point(134, 263), new Point(172, 310), "1000", Color.Yellow, false, 0, true, "Hz");
			PZB_1000_BL = new Square(new Point(134, 263), new Point(172, 310), "1000", Color.Yellow, true, 500, true, "Hz");
			PZB_500 = new Square(new Point(172, 263), new Point(210, 310), "500", Color.Red, false, 0, true, "Hz");
			PZB_500_BL = new Square(new Point(172, 263), new Point(210, 310), "500", Color.Red, true, 500, true, "Hz");

			PZB_Befehl = new Square(new Point(286, 263), new Point(325, 310), "Befehl", Color.WhiteSmoke, false, 0, true, "40");
			PZB_Befehl_BL = new Square(new Point(286, 263), new Point(325, 310), "Befehl", Color.WhiteSmoke, true, 0, true, "40");
			HOHE_ABBREMSUNG = new Square(new Point(286, 263), new Point(325, 310), "HABB", Color.WhiteSmoke, false, 0, false, "");

			HS = new Square(new Point(364, 263), new Point(402, 310), "HS", Color.WhiteSmoke, false, 0, false, "");
			ZS = new Square(new Point(325, 263), new Point(363, 310), "ZS", Color.FromArgb(60, 60, 60), false, 0, false, "");
			HS_AUS = new Square(new Point(364, 263), new Point(402, 310), "HS", Color.WhiteSmoke, false, 0, true, "aus");
			ZS1_AUS = new Square(new Point(325, 263), new Point(363, 310), "ZS1", Color.FromArgb(60, 60, 60), false, 0, true, "aus");
			ZS2_AUS = new Square(new Point(325, 263), new Point(363, 310), "ZS2", Color.FromArgb(60, 60, 60), false, 0, true, "aus");

			TÜR = new Square(new Point(440, 263), new Point(478, 310), "T", Color.Yellow, false, 0, false, "");
			TÜR_TAV = new Square(new Point(440, 263), new Point(478, 310), "TAV", Color.Yellow, false, 0, false, "");
			TÜR_BL  = new Square(new Point(440, 263), new Point(478, 310), "T", Color.Yellow, true, 0, false, "");
			TÜR_TAV_BL = new Square(new Point(440, 263), new Point(478, 310), "TAV", Color.Yellow, true, 0, false, "");

			SIFA = new Square(new Point(554, 263), new Point(629, 310), "Sifa", Color.WhiteSmoke, false, 0, false, "");
			NBÜ_EP = new Square(new Point(516, 263), new Point(554, 310), "NBÜ", Color.Yellow, false, 0,true, "ep");
			Notbremse = new Square(new Point(516, 263), new Point(554, 310), "Not-", Color.Red, false, 0, true, "bremse");

			INTEGRA_GELB = new Square(new Point(57, 263), new Point(96, 310), "INT", Color.Yellow, false, 0, false, "");
			INTEGRA_ROT = new Square(new Point(96, 263), new Point(134, 310), "INT", Color.Red, false, 0, false, "");
			INTEGRA_AKTIV = new Square(new Point(96, 263), new Point(134, 310), "INT", GALRAVIO_BLUE, false, 0, false, "");

			GNT_Ü = new Square(new Point(57, 263), new Point(96, 310), "GNT", GALRAVIO_BLUE, false, 0, false, "");
			GNT_S = new Square(new Point(96, 263), new Point(134, 310), "S", Color.Red, false, 0, true, "GNT");
			GNT_G = new Square(new Point(57, 263), new Point(96, 310), "G", Color.Red, false, 0, true, "GNT");
			GNT_B = new Square(new Point(57, 263), new Point(96, 310), "B", GALRAVIO_BLUE, false, 0, true, "GNT");

			GST_EIN = new Square(new Point(57, 263), new Point(96, 310), "GST", GALRAVIO_BLUE, false, 0, true, "ein");

			LZB_V40 = new Square(new Point(134, 263), new Point(172, 310), "V", Color.White, false, 500, true, "40");
			LZB_E40 = new Square(new Point(134, 263), new Point(172, 310), "E", Color.White, false, 500, true, "40");

			LZB_V40_BL = new Square(new Point(134, 263), new Point(172, 310), "V", Color.White, true, 500, true, "40");
			LZB_E40_BL = new Square(new Point(134, 263), new Point(172, 310), "E", Color.White, true, 500, true, "40");
		}

		/// <summary>
		/// Draws this instance.
		/// </summary>
		/// <param name="pg">The PG.</param>
		public void Draw(ref Graphics pg,MVBDevice.Zugart zugart,MVBDevice.DisplayType lokType)
		{
			// Slots 0 to 6 form the left block, and the loop for 7 to 12 below does the same work.
			// Example: slot 3 is drawn from x 57 + 115 = 172 to 57 + 153 = 210, between y 263 and
			// 310.
			for (int i = 0; i < 7; i++)
			{
				// An empty slot is skipped and its section of the band is not painted.
				if ((LMType?) array[i] != null)
				{
					Point pos1 = new Point(57 + GetWidth(i), 263);
					Point pos2 = new Point(57 + GetWidth(i + 1), 310);
					Square square2 = null;
					// GetSquare moves the shared Square to pos1 and pos2 just before it is drawn,
					// so the position used is this slot's. A null result, as for LM_UNSED_72 or a
					// type GetSquare has no case for, leaves the slot blank.
					Square square1 = GetSquare(((LMType?) array[i]).Value, pos1, pos2,zugart,lokType, out square2);
					if (square1 != null) square1.Draw(ref pg);
					if (square2 != null) square2.Draw(ref pg);
				}
			}

			// Slot 12 uses GetWidth(13) = 502 as its right edge, so the right block ends at x 559.
			for (int i = 7; i < 13; i++)
			{
				if ((LMType?) array[i] != null)
				{
					Point pos1 = new Point(57 + GetWidth(i), 263);
					Point pos2 = new Point(57 + GetWidth(i + 1), 310);
					Square square2 = null;
					Square square1 = GetSquare(((LMType?) array[i]).Value, pos1, pos2, zugart, lokType, out square2);
					if (square1 != null) square1.Draw(ref pg);
					if (square2 != null) square2.Draw(ref pg);
				}
			}
		}

		#region int GetWidth(int pos)

		/// <summary>
		/// Gets the width.
		/// </summary>
		/// <param name="pos">The pos.</param>
		private int GetWidth(int pos)
		{
			// Returns the x offset of a slot's left edge from x 57, and pos 13 gives the right
			// edge of slot 12. Steps are 39 for slot 0, 38 for slots 1 to 5 and 39 for slots 6 to
			// 12, so slot 1 spans 39 to 77. Values outside 0 to 13 fall through to the final
			// return 0.
			switch (pos)
			{
				case 0:
					return 0;
				case 1:
					return 39;
				case 2:
					return 77;
				case 3:
					return 115;
				case 4:
					return 153;
				case 5:
					return 191;
				case 6:
					return 229;
				case 7:
					return 268;
				case 8:
					return 307;
				case 9:
					return 346;
				case 10:
					return 385;
				case 11:
					return 424;
				case 12:
					return 463;
				case 13:
					return 502;
			}

			return 0;
		}

		#endregion

		#region void AddLM(LMType type)

		/// <summary>
		/// Adds the LM.
		/// </summary>
		/// <param name="type">The type.</param>
		public void AddLM(LMType type)
		{
			// Duplicates are refused through ExtendedEquality, so nothing is added while the type
			// or its _BL twin is in any slot. For example, AddLM(LZB_G) does nothing while
			// LZB_G_BL is shown. Switching between a plain and a _BL form therefore needs RemoveLM
			// of the current one first.
			if (ContainsLM(type)) return;

			switch (type)
			{
				// This group fills slots 0 to 2 from the left. A null slot also passes the !=
				// tests, so an empty slot 0 takes the new entry directly, and FreeField does
				// nothing on an empty slot.
				case LMType.LZB_B:
				case LMType.ETCS_B:
				case LMType.GNTBlau:
					if ((LMType?) array[0] != LMType.ETCS_B &&
						 (LMType?) array[0] != LMType.LZB_B &&
						 (LMType?) array[0] != LMType.GNTBlau)
					{
						// FreeField shifts the current slot 0 entry and its filled neighbours
						// right, so slot 0 is empty before the write.
						FreeField(0);
						array[0] = type;
					}
					else
					{
						// Slot 0 already holds an entry of this group. Slot 1 is written without
						// FreeField, so a different entry there is replaced. If slot 1 also holds
						// one of the group, slot 2 is overwritten.
						if ((LMType?) array[1] != LMType.ETCS_B &&
							 (LMType?) array[1] != LMType.LZB_B &&
							 (LMType?) array[1] != LMType.GNTBlau)
							array[1] = type;
						else
							array[2] = type;
					}
					break;


                // The cases from here on write a fixed slot and replace whatever it held without
                // moving that entry elsewhere. Some slots are shared: ZS and ZS1_AUS use 7, HS and
                // ZS2_AUS use 8, HS_AUS and HABB use 9, the four door types use 10, and
                // Zwangsbremsung_Ende and GST use 11.
                case LMType.ETCS_ENDE:
                case LMType.ETCS_ENDE_BL:
                    array[4] = type;
					break;

				case LMType.PZB_ENDE:
				case LMType.STM_AKTIV:
				case LMType.LZB_AKTIV:
				case LMType.PZB_ENDE_BL:
				case LMType.ETCS_1:
				case LMType.ETCS_2:
				case LMType.ETCS_3:
				case LMType.Integra_aktiv:
					// Slot 5 belongs to this group. GetNextFreeField passes over an empty slot 5,
					// so types placed by the default branch do not land there.
					array[5] = type;
					break;

					case LMType.ETCS_1_BL:
					case LMType.ETCS_2_BL:
					case LMType.ETCS_3_BL:
					case LMType.STM_AKTIV_BL:
					case LMType.GNTUe:
					array[6] = type;
					break;

					case LMType.HS:
					array[8] = type;
					break;

					case LMType.HS_AUS:
					array[9] = type;
					break;

					case LMType.ZS:
					array[7] = type;
					break;

					case LMType.ZS1_AUS:
					array[7] = type;
					break;

					case LMType.ZS2_AUS:
					array[8] = type;
					break;

					case LMType.T:
					array[10] = type;
					break;
					case LMType.T_TAV:
					array[10] = type;
					break;
					case LMType.T_geschl_TAV:
					array[10] = type;
					break;
					case LMType.T_OeffnGegenst:
					array[10] = type;
					break;

					case LMType.Zwangsbremsung_Ende:
					case LMType.GST:
					array[11] = type;
					break;

					case LMType.ETCS_BREMSE_TYP_UNBEKANNT:
					array[12] = type;
					break;

					case LMType.HABB:
					array[9] = type;
					break;
				// Types without a case, such as the PZB and Magnetschiene messages, take the first
				// empty slot other than 5, scanning from slot 0. That can be slot 4 or a slot in
				// the right block when the earlier ones are full. Example: slots 0 and 1 filled
				// and slot 2 empty gives slot 2.
				default:
                    // If no slot qualifies, GetNextFreeField returns 13, which is one past the end
                    // of the array. In that case the message is not stored.
                    int free = GetNextFreeField();
                    if (free < array.Length) array[free] = type;
					break;
			}
		}

		#endregion

		#region void RemoveLM(LMType type)
		/// <summary>
		/// Removes the LM.
		/// </summary>
		/// <param name="type">The type.</param>
		public void RemoveLM(LMType type)
		{
			// pos ends as the highest index that held the type, or -1 if none did, in which case
			// the compaction loop does not run. Matching here is exact, so removing LZB_B leaves
			// LZB_B_BL in place.
			int pos = -1;

			for (int i = 0; i < array.Length; i++)
			{
				if (array[i] == type)
				{
					array[i] = null;
					pos = i;
				}

			}

			// Felder aufgruecken
			for (int i = 0; i <= Math.Min(pos, 5); i++)
			{
				// Each empty slot from 0 up to pos, capped at 5, is closed by shifting the
				// following run of entries left by one, and slot 4 is never taken as a gap to
				// fill. Example: 0 = A, 1 = B, 2 = C, and A is removed: B moves to 0, C moves to
				// 1, and the shift stops at the empty slot 3.
				if (i != 4)
				{
					if (!array[i].HasValue)
					{
						for (int j = i; j < array.Length - 1; j++)
						{
							// The shift stops at an empty slot and never pulls slot 5 down into 4,
							// though an entry in slot 4 can move to 3. When i is 5, the j + 1 == 5
							// test no longer matches, so slot 6 and later entries can shift down
							// toward 5.
							if (array[j + 1].HasValue == false || j + 1 == 5) break;

							array[j] = array[j + 1];
							array[j + 1] = null;
						}
					}
				}
			}
		}

		#endregion

		#region bool ContainsLM(LMType type)
		/// <summary>
		/// Contains the LM.
		/// </summary>
		/// <param name="type">The type.</param>
		public bool ContainsLM(LMType type)
		{
			// Scans all slots and skips empty ones. Equality includes the _BL pairing of
			// ExtendedEquality, so this answers whether the type or its twin is shown.
			foreach (LMType? existentType in array)
			{
				if (existentType != null)
				{
					if (ExtendedEquality((LMType) existentType, type))
					{
						return true;
					}
				}
			}

			return false;
		}
		#endregion

		/// <summary>
		/// Clears the left block, slots 0 to 6, and leaves the right block 7 to 12 untouched. The
		/// guard keeps the loop inside a missing or shorter array set through LMsDirectAccess.
		/// </summary>
		public void RemoveAllTrainControlLMs()
		{
			if (array == null || array.Length < 7)
				return;

			for (int i = 0; i < 7; i++)
			{
				array[i] = null;
			}
		}

		#region bool ExtendedEquality(LMType type1, LMType type2)

		/// <summary>
		/// Extendeds the equality.
		/// </summary>
		/// <param name="type1">The type1.</param>
		/// <param name="type2">The type2.</param>
		private bool ExtendedEquality(LMType type1, LMType type2)
		{
			if (type1 == type2)
			{
				return true;
			}

			// Relies on enum names: a name and the same name with _BL appended count as equal, in
			// either order. Example: LZB_G and LZB_G_BL match, but MagnetschieneMitte_BL_PHASE
			// matches neither MagnetschieneMitte nor MagnetschieneMitte_BL.
			if (type1.ToString() == type2.ToString() + "_BL")
			{
				return true;
			}

			if (type2.ToString() == type1.ToString() + "_BL")
			{
				return true;
			}

			return false;
		}

		#endregion

        #region void FreeField(int pos)

        /// <summary>
        /// Frees the field.
        /// </summary>
        /// <param name="pos">The pos.</param>
		private void FreeField(int pos)
		{
			// An empty slot or one holding LM_UNSED_82 needs no move. Because such a slot counts
			// as free here, an LM_UNSED_82 entry is overwritten when a neighbour moves into it.
			if (array[pos] != null && (LMType?)array[pos] != LMType.LM_UNSED_82)
			{
				// Recursion frees the next slot before this one moves into it. A chain of filled
				// slots therefore shifts right as a block until it reaches an empty or LM_UNSED_82
				// slot. The shift stays in slots 0 to 3, because slot 4 onward hold the messages
				// with fixed slots: the message pushed out of slot 3 takes the next free slot, as
				// in the default branch of AddLM, and is not stored if there is none.
				int next = pos < 3 ? pos + 1 : GetNextFreeField();
				if (pos < 3 && array[next] != null && (LMType?)array[next] != LMType.LM_UNSED_82)
					FreeField(next);

				// Example: slots 0 = A, 1 = B and 2 empty. FreeField(0) calls FreeField(1), which
				// copies B into 2 and empties 1, then A goes into 1 and slot 0 is emptied.
				if (next < array.Length) array[next] = array[pos];
				array[pos] = null;
			}
		}

		private int GetNextFreeFieldRight()
		{
			return GetNextFreeFieldRight(false);
		}

		private int GetNextFreeFieldRight(bool force)
		{
			// Returns a count, not an index: the number of filled slots in a row starting at slot
			// 7, so slot 7 + result is the first empty one. Example: 7 and 8 filled and 9 empty
			// gives 2, and a full right block gives 6. With force, an LM_UNSED_72 entry also ends
			// the count.
			int i = 0;

			for (int j = 7; j < array.Length; j++)
			{
				if (!array[j].HasValue || (force && array[j].Value == LMType.LM_UNSED_72))
					break;
				i++;
			}

			return i;
		}
        #endregion

        #region int GetNextFreeField()
        /// <summary>
        /// Gets the next free field.
        /// </summary>
        private int GetNextFreeField()
        {
            return GetNextFreeField(false);
        }

        /// <summary>
        /// Gets the next free field.
        /// </summary>
        /// <param name="force">if set to <c>true</c> [force].</param>
        private int GetNextFreeField(bool force)
		{
			// Returns an absolute index: the first empty slot other than 5, scanning from 0, or 13
			// when none qualifies. Example: 0 to 4 filled with 5 and 6 empty gives 6. With force,
			// an LM_UNSED_72 entry also ends the scan.
			int i = 0;

			foreach (LMType? lm in array)
			{
				if ((lm == null && i != 5) || (force && lm.Value == LMType.LM_UNSED_72))
					break;
				i++;
			}

			return i;
		}
        #endregion

        #region void SetDebug()
        /// <summary>
        /// Sets the debug.
        /// </summary>
        private void SetDebug()
		{
			// Fills all 13 slots directly, overwriting current entries and bypassing the placement
			// and duplicate checks of AddLM.
			this.array[0] = LMType.ETCS_B;
			this.array[1] = LMType.LZB_B;
			this.array[2] = LMType.MagnetschieneMitte;
			this.array[3] = LMType.PZB_1000;
			this.array[4] = LMType.PZB_500;
			this.array[5] = LMType.STM_AKTIV;
			this.array[6] = LMType.PZB_Bremse;
			this.array[7] = LMType.HS;
			this.array[8] = LMType.ZS;
			this.array[9] = LMType.T;
			this.array[10] = LMType.LZB_S;
			this.array[11] = LMType.LZB_G;
			this.array[12] = LMType.ETCS_BREMSE_TYP_UNBEKANNT;
		}
        #endregion


		#region Square GetSquare(LMType type)
		/// <summary>
		/// Gets the square.
		/// </summary>
		/// <param name="type">The type.</param>
		private Square GetSquare(LMType type, Point p1, Point p2, MVBDevice.Zugart zugart, MVBDevice.DisplayType lokType, out Square square2)
		{
			Square square1 = null;
			square2 = null;

			// LM_UNSED_72 returns at once, so its slot is drawn blank. Types without a case below
			// also leave square1 null.
			if (type == LMType.LM_UNSED_72) return null;

			// Most cases map a type to the Square of the same name, but some do not. For example,
			// PZB_Bremse uses PZB_Befehl, PZB_ENDE uses PZB_AKTIV, GNTUe uses GNT_Ü, GST uses
			// GST_EIN, T_geschl_TAV uses TÜR_TAV_BL, T_OeffnGegenst uses TÜR_BL and HABB uses
			// HOHE_ABBREMSUNG.
			switch (type)
			{
				case LMType.MagnetschieneOben:
					square1 = this.PZB_ZA_O;
					break;
				case LMType.MagnetschieneMitte:
					square1 = this.PZB_ZA_M;
					break;
				case LMType.MagnetschieneUnten:
					square1 = this.PZB_ZA_U;
					break;

				case LMType.MagnetschieneOben95:
					square1 = this.PZB_ZA_95;
					break;
				case LMType.MagnetschieneMitte75:
					square1 = this.PZB_ZA_75;
					break;
				case LMType.MagnetschieneUnten60:
					square1 = this.PZB_ZA_60;
					break;

				case LMType.MagnetschieneOben95_BL:
					square1 = this.PZB_ZA_95_BL;
					break;
				case LMType.MagnetschieneMitte75_BL:
					square1 = this.PZB_ZA_75_BL;
					break;
				case LMType.MagnetschieneUnten60_BL:
					square1 = this.PZB_ZA_60_BL;
					break;

				case LMType.PZB_1000:
					square1 = this.PZB_1000;
					break;
				case LMType.PZB_1000_BL:
					square1 = this.PZB_1000_BL;
					break;
				case LMType.PZB_500:
					square1 = this.PZB_500;
					break;
				case LMType.PZB_500_BL:
					square1 = this.PZB_500_BL;
					break;
				case LMType.PZB_Bremse:
					square1 = this.PZB_Befehl;
					break;
				case LMType.PZB_Bremse_BL:
					square1 = this.PZB_Befehl_BL;
					break;
				case LMType.PZB_ENDE:
					square1 = this.PZB_AKTIV;
					break;
				case LMType.PZB_ENDE_BL:
					square1 = this.PZB_AKTIV_BL;
					break;
				case LMType.MagnetschieneOben_BL:
					square1 = this.PZB_ZA_O_BL;
					break;
				case LMType.MagnetschieneMitte_BL:
					square1 = this.PZB_ZA_M_BL;
					break;
				case LMType.MagnetschieneMitte_BL_PHASE:
					square1 = this.PZB_ZA_M_BL_PHASE;
					break;
				case LMType.MagnetschieneUnten_BL:
					square1 = this.PZB_ZA_U_BL;
					break;


				case LMType.LZB_B:
					square1 = this.LZB_B;
					break;

				case LMType.LZB_B_BL:
					square1 = this.LZB_B_BL;
					break;

				case LMType.LZB_G:
					square1 = this.LZB_G;
					break;

				case LMType.LZB_G_BL:
					square1 = this.LZB_G_BL;
					break;

				case LMType.LZB_S:
					square1 = this.LZB_S;
					break;

				case LMType.LZB_S_BL:
					square1 = this.LZB_S_BL;
					break;

                case LMType.LZB_H:
					square1 = this.LZB_H;
					break;

				case LMType.LZB_H_BL:
					square1 = this.LZB_H_BL;
					break;

                case LMType.LZB_Ende:
                    // specialState is written on the shared Square at each lookup, so it matches
                    // the display type passed in this call: 1 for Lok45, Lok10, Lok12 and Lok11,
                    // and -1 for any other.
                    if (lokType == MVBDevice.DisplayType.Lok45 || lokType == MVBDevice.DisplayType.Lok10 || lokType == MVBDevice.DisplayType.Lok12 || lokType == MVBDevice.DisplayType.Lok11)
                    {
                        LZB_Ende.specialState = 1;
                    }
                    else
                    {
                        LZB_Ende.specialState = -1;
                    }

                    square1 = this.LZB_Ende;
					break;

				case LMType.LZB_Ende_BL:
					square1 = this.LZB_Ende_BL;
					break;

                    case LMType.LZB_E40:
					square1 = this.LZB_E40;
					break;

				case LMType.LZB_E40_BL:
					square1 = this.LZB_E40_BL;
					break;

                    case LMType.LZB_V40:
					square1 = this.LZB_V40;
					break;

					case LMType.LZB_V40_BL:
					square1 = this.LZB_V40_BL;
					break;

				case LMType.LZB_EL:
					square1 = this.LZB_EL;
					break;

				case LMType.LZB_EL_BL:
					square1 = this.LZB_EL_BL;
					break;

                case LMType.ETCS_FS:
					square1 = this.ETCS_FS;
					break;

				case LMType.ETCS_B:
					square1 = this.ETCS_B;
					break;

				case LMType.ETCS_0:
					square1 = this.ETCS_0;
					break;

				case LMType.ETCS_1:
					square1 = this.ETCS_1;
					break;

				case LMType.ETCS_2:
					square1 = this.ETCS_2;
					break;

				case LMType.ETCS_3:
					square1 = this.ETCS_3;
					break;


				case LMType.ETCS_0_BL:
					square1 = this.ETCS_0_BL;
					break;

				case LMType.ETCS_1_BL:
					square1 = this.ETCS_1_BL;
					break;

				case LMType.ETCS_2_BL:
					square1 = this.ETCS_2_BL;
					break;

				case LMType.ETCS_3_BL:
					square1 = this.ETCS_3_BL;
					break;

				case LMType.STM_AKTIV_BL:
					square1 = this.STM_AKTIV_BL;
					break;

				case LMType.ETCS_ENDE:
					square1 = this.ETCS_ENDE;
					break;

				case LMType.ETCS_ENDE_BL:
					square1 = this.ETCS_ENDE_BL;
					break;

                case LMType.STM_AKTIV:
					square1 = this.STM_AKTIV;
					break;

				case LMType.LZB_AKTIV:
					square1 = this.LZB_AKTIV;
					break;

                case LMType.Integra_gelb:
					square1 = this.INTEGRA_GELB;
					break;

				case LMType.Integra_rot:
					square1 = this.INTEGRA_ROT;
					break;

				case LMType.Integra_aktiv:
					square1 = this.INTEGRA_AKTIV;
					break;

                case LMType.GNTUe:
					square1 = this.GNT_Ü;
					break;

				case LMType.GNTBlau:
					square1 = this.GNT_B;
					break;

				case LMType.GNTGruen:
					square1 = this.GNT_G;
					break;

				case LMType.GNTSchwarz:
					square1 = this.GNT_S;
					break;

                case LMType.GST:
					square1 = this.GST_EIN;
					break;

                case LMType.HS_AUS:
					square1 = this.HS_AUS;
					break;

				case LMType.HS:
                    // The same three-way choice is made for HS, ZS, NBÜ_EP and Notbremse: 1 for
                    // Lok18, 17, 21, 23, 24, 25 and 26, 2 for Lok31 and Lok30, and -1 for any
                    // other display type.
                    if (lokType == MVBDevice.DisplayType.Lok18 || lokType == MVBDevice.DisplayType.Lok17 || lokType == MVBDevice.DisplayType.Lok21 || lokType == MVBDevice.DisplayType.Lok23 || lokType == MVBDevice.DisplayType.Lok24 || lokType == MVBDevice.DisplayType.Lok25 || lokType == MVBDevice.DisplayType.Lok26)
					{
						this.HS.specialState = 1;
					}
                    else if (lokType == MVBDevice.DisplayType.Lok31 || lokType == MVBDevice.DisplayType.Lok30)
					{
						this.HS.specialState = 2;
					}
					else
					{
						this.HS.specialState = -1;
					}
					square1 = this.HS;
					break;

				case LMType.ZS1_AUS:
					square1 = this.ZS1_AUS;
					break;

				case LMType.ZS2_AUS:
					square1 = this.ZS2_AUS;
					break;

				case LMType.ZS:
                    if (lokType == MVBDevice.DisplayType.Lok18 || lokType == MVBDevice.DisplayType.Lok17 || lokType == MVBDevice.DisplayType.Lok21 || lokType == MVBDevice.DisplayType.Lok23 || lokType == MVBDevice.DisplayType.Lok24 || lokType == MVBDevice.DisplayType.Lok25 || lokType == MVBDevice.DisplayType.Lok26)
					{
						this.ZS.specialState = 1;
					}
					else if (lokType == MVBDevice.DisplayType.Lok31 || lokType == MVBDevice.DisplayType.Lok30)
					{
						this.ZS.specialState = 2;
					}
					else
					{
						this.ZS.specialState = -1;
					}
					square1 = this.ZS;
					break;


                case LMType.T:
					square1 = this.TÜR;
					break;

				case LMType.T_TAV:
					square1 = this.TÜR_TAV;
					break;

				case LMType.T_geschl_TAV:
					square1 = this.TÜR_TAV_BL;
					break;

				case LMType.T_OeffnGegenst:
					square1 = this.TÜR_BL;
					break;

				// ETCS_BREMSE_TYP_UNBEKANNT is drawn with the NBÜ_EP Square, and
				// Zwangsbremsung_Ende below with the Notbremse Square.
				case LMType.ETCS_BREMSE_TYP_UNBEKANNT:
                    if (lokType == MVBDevice.DisplayType.Lok18 || lokType == MVBDevice.DisplayType.Lok17 || lokType == MVBDevice.DisplayType.Lok21 || lokType == MVBDevice.DisplayType.Lok23 || lokType == MVBDevice.DisplayType.Lok24 || lokType == MVBDevice.DisplayType.Lok25 || lokType == MVBDevice.DisplayType.Lok26)
					{
						this.NBÜ_EP.specialState = 1;
					}
                    else if (lokType == MVBDevice.DisplayType.Lok31 || lokType == MVBDevice.DisplayType.Lok30)
					{
						this.NBÜ_EP.specialState = 2;
					}
					else
					{
						this.NBÜ_EP.specialState = -1;
					}
					square1 = this.NBÜ_EP;
					break;

				case LMType.Zwangsbremsung_Ende:
                    if (lokType == MVBDevice.DisplayType.Lok18 || lokType == MVBDevice.DisplayType.Lok17 || lokType == MVBDevice.DisplayType.Lok21 || lokType == MVBDevice.DisplayType.Lok23 || lokType == MVBDevice.DisplayType.Lok24 || lokType == MVBDevice.DisplayType.Lok25 || lokType == MVBDevice.DisplayType.Lok26)
					{
						this.Notbremse.specialState = 1;
					}
                    else if (lokType == MVBDevice.DisplayType.Lok31 || lokType == MVBDevice.DisplayType.Lok30)
					{
						this.Notbremse.specialState = 2;
					}
					else
					{
						this.Notbremse.specialState = -1;
					}
					square1 = this.Notbremse;
					break;

				case LMType.HABB:
					square1 = this.HOHE_ABBREMSUNG;
					break;
			}




            // Setting the corners here is what places the shared Square in its slot. The
            // constructor's points are overwritten on every lookup that finds a Square.
            if (square1 != null)
            {
                square1.Point1 = p1;
                square1.Point2 = p2;
            }

            return square1;
		}
		#endregion
	}
}
