/*
 * Keeps one shared Stoerung signalling that LZB train data must be entered. Its long text states
 * that no valid data is set. GetStatic creates it once and reuses it.
 */
using System;

namespace GALRAVIO.MVBDevice
{
    [Serializable]
    public class LZB_Zugdateneingabe : Stoerung
    {   
        private static LZB_Zugdateneingabe m_static;
        public static LZB_Zugdateneingabe GetStatic()
        {
            if (m_static == null)
            {
                // The only construction path, run once, because the constructor is private.
                m_static = new LZB_Zugdateneingabe();
            }
            return m_static;
        }

        private LZB_Zugdateneingabe()
            : base("LZB/PROT", "LZB-Zugdateneingabe", "LZB-Zugdateneingabe erwartet", "LZB-Zugdateneingabe erwartet\n\nEs sind keine gültigen LZB-Zugdaten eingestellt.\n\nBitte Daten eingeben.", 9)
        {
        }
    }
}
