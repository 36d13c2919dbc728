/*
 * Keeps one shared Stoerung for the active LZB fault switch, with fixed texts. GetStatic builds it
 * on first call and returns that instance to every later caller.
 */
using System;

namespace GALRAVIO.MVBDevice
{
    [Serializable]
    public class LZB_Stoerschalter : Stoerung
    {
        private static LZB_Stoerschalter m_static;
        public static LZB_Stoerschalter GetStatic()
        {
            if (m_static == null)
            {
                // Reached only on the first call, because the constructor is private.
                m_static = new LZB_Stoerschalter();
            }
            return m_static;
        }
      
        private LZB_Stoerschalter()
            : base("LZB/PROT", "LZB-Störschalter aktiv", "LZB-Störschalter aktiv.", "LZB-Störschalter aktiv.", 9)
        {
        }
    }
}
