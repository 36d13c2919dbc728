/*
 * Holds train data with default values and joins it into one space-separated string, with the
 * three numbers each passed through Utils.GetLeadingZero with width 3.
 */
using System;
using EBuLaTools;

namespace GALRAVIO.MVBDevice
{
    public class ETCSTrainData
    {
        public int BRH = 150;
        public int VMZ = 140;
        public int ZL = 20;

        public ETCSBRA BRA = ETCSBRA.R;
        public ETCSBRT BRT = ETCSBRT.S;

        public String GetETCSTrainDataString()
        {
            // Order is BRA, BRH, ZL, VMZ, BRT, so ZL comes before VMZ, unlike the field order.
            return BRA.ToString() + " " + Utils.GetLeadingZero("" + BRH, 3) + " " + Utils.GetLeadingZero("" + ZL, 3) + " " + Utils.GetLeadingZero("" + VMZ, 3) + " " + BRT.ToString();
        }
    }
}
