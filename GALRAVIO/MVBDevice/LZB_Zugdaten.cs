/*
 * Holds one set of train values with preset defaults. The values can be parsed from
 * space-separated text or written back in that format, either in full or with ZL and VMZ replaced
 * by zeros.
 */
using System;

namespace GALRAVIO.MVBDevice
{
    [Serializable]
    public class LZB_Zugdaten
    {
        public DatenQuelle DatenQuelle;
        public int BRH = 150;
        public int BRA = 9;
        public int VMZ = 140;
        public int ZL = 20;
        public int Baureihe = 185;
        public LZB_Zugdaten()
        {
            
        }
        /// <summary>
        /// Reads BRA, BRH, ZL, VMZ from the first four fields in the same order the formatter
        /// writes them. A fifth field is ignored, and DatenQuelle and Baureihe keep their defaults.
        /// Fewer than four fields throws IndexOutOfRangeException. Double spaces or non-numbers
        /// throw FormatException.
        /// </summary>
        public LZB_Zugdaten(string data)
        {
            string[] Data = data.Split(' ');
            this.BRA = int.Parse(Data[0]);
            this.BRH = int.Parse(Data[1]);
            this.ZL = int.Parse(Data[2]);
            this.VMZ = int.Parse(Data[3]);
        }
        public string GetLZBZugdatenString()
        {
            return this.GetLZBZugdatenString(false);
        }
        public string GetPZBZugdatenString()
        {
            return this.GetLZBZugdatenString(true);
        }
        /// <summary>
        /// BRA is written as is. The other numbers pass through GetLeadingZero with width 3, and
        /// DatenQuelle is written as its integer value. The PZB form writes literal 000 000, so
        /// parsing it back gives ZL and VMZ of 0.
        /// </summary>
        public string GetLZBZugdatenString(bool pzbDataOnly)
        {
            if (!pzbDataOnly)
            {
                return this.BRA + " " + EBuLaTools.Utils.GetLeadingZero(this.BRH + "", 3) + " " + EBuLaTools.Utils.GetLeadingZero(this.ZL + "", 3) + " " + EBuLaTools.Utils.GetLeadingZero(this.VMZ + "", 3) + " " + (int)this.DatenQuelle;
            }
            else
            {
                return this.BRA + " " + EBuLaTools.Utils.GetLeadingZero(this.BRH + "", 3) + " 000 000 " + (int)this.DatenQuelle;
            }
        }
    }
}
