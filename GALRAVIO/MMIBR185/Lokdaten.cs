/*
 * Holds per-vehicle brake and train data. LokdatenLZB keeps the four LZB values and formats them
 * as one text line, Lokdaten adds three brake-percentage fields, and each subclass presets the
 * numbers in its constructor. Base constructors run first, so family classes such as
 * Lokdaten_Traxx set shared defaults and the concrete class then overrides single values, as
 * Lokdaten_146 does with VMZ.
 */
namespace GALRAVIO.MMIBR185
{
    public class LokdatenLZB
    {
        public int BRH = 0; // Bremshundertstel
        public int ZL = 0; // Zuglänge
        public int VMZ; // Höchstgeschwindigkeit
        public int BRA; // Bremsart

        /// <summary>
        /// Puts BRA first unpadded, then BRH, ZL and VMZ each padded to three digits, separated by
        /// spaces. For BRA 9, BRH 140, ZL 20 and VMZ 140 the result is "9 140 020 140".
        /// </summary>
        public override string ToString()
        {
            return BRA + " " + BringTo3Digits(BRH) + " " + BringTo3Digits(ZL) + " " + BringTo3Digits(VMZ);
        }

        /// <summary>
        /// Prepends zeros until the text has three characters, so 7 becomes "007". Text of three or
        /// more characters, such as that of 1000, is returned unchanged.
        /// </summary>
        private string BringTo3Digits(int value)
        {
            string text = value.ToString();
            while (text.Length < 3)
            {
                text = "0" + text;
            }
            return text;
        }
    }

    public class Lokdaten : LokdatenLZB
    {
        /// <summary>
        /// These three values are not part of the ToString output.
        /// </summary>
        public int BRH_G = 0;
        public int BRH_P = 0;
        public int BRH_R = 0;
    }

    public abstract class Lokdaten_Traxx : Lokdaten
    {
        public Lokdaten_Traxx() 
        {
            BRA = 9;
            BRH = 140;
            ZL = 20;
            VMZ = 140;
        }
    }

    public class Lokdaten_145 : Lokdaten_Traxx
    {
        public Lokdaten_145()
        {
            BRH_G = 83;
            BRH_P = 90;
            BRH_R = 123;
        }
    }

    public class Lokdaten_146 : Lokdaten_Traxx
    {
        public Lokdaten_146 ()
        {
            BRH_G = 74;
            BRH_P = 90;
            BRH_R = 123;
            // Runs after the Lokdaten_Traxx constructor, so this replaces its VMZ of 140.
            VMZ = 160;
        }
    }

    public class Lokdaten_146_1_2 : Lokdaten_Traxx
    {
        public Lokdaten_146_1_2()
        {
            BRH_G = 74;
            BRH_P = 90;
            BRH_R = 126;
            VMZ = 160;
        }
    }

    public class Lokdaten_185 : Lokdaten_Traxx
    {
        public Lokdaten_185 ()
        {
            BRH_G = 83;
            BRH_P = 90;
            BRH_R = 125;
        }
    }

    public abstract class Lokdaten_ES64x : Lokdaten
    {
        public Lokdaten_ES64x()
        {
            BRA = 9;
            BRH = 140;
            ZL = 20;
            VMZ = 140;
        }
    }

    public class Lokdaten_ES64F : Lokdaten_ES64x
    {
        public Lokdaten_ES64F()
        {
            BRH_G = 90;
            BRH_P = 103;
            BRH_R = 125;
        }
    }

    public class Lokdaten_ES64U2 : Lokdaten_ES64x
    {
        public Lokdaten_ES64U2()
        {
            VMZ = 230;
            BRH_G = 67;
            BRH_P = 67;
            BRH_R = 140;
        }
    }

    public class Lokdaten_ES64F4 : Lokdaten_ES64x
    {
        public Lokdaten_ES64F4()
        {
            BRH_G = 79;
            BRH_P = 93;
            BRH_R = 131;
        }
    }

    public class Lokdaten_ES64U4 : Lokdaten_ES64x
    {
        public Lokdaten_ES64U4()
        {
            VMZ = 230;
            BRH_G = 79;
            BRH_P = 93;
            BRH_R = 131;
        }
    }

    public class Lokdaten_ET425 : Lokdaten
    {
        public Lokdaten_ET425(int units)
        {
            VMZ = 160;
            BRH_G = 0;
            BRH_P = 0;
            BRH_R = 140;
            // Train length grows by 70 per unit, so units = 1 gives ZL 70 and ToString "9 140 070
            // 160".
            ZL = 70 * units;
            BRA = 9;
        }
    }
}
