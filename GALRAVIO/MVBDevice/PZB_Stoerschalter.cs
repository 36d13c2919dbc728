/*
 * Keeps one shared Stoerung for the active PZB fault switch. It is filed under the same LZB/PROT
 * group as the LZB entries and is created once by GetStatic.
 */
using System;

namespace GALRAVIO.MVBDevice
{
    [Serializable]
    public class PZB_Stoerschalter : Stoerung
    {
        private static PZB_Stoerschalter m_static;
        public static PZB_Stoerschalter GetStatic()
        {
            if (m_static == null)
            {
                m_static = new PZB_Stoerschalter();
            }
            return m_static;
        }
        private PZB_Stoerschalter()
            : base("LZB/PROT", "PZB-Störschalter aktiv", "PZB-Störschalter aktiv.", "PZB-Störschalter aktiv.", 9)
        {
        }
    }
}
