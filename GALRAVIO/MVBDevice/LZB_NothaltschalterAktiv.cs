/*
 * Keeps one shared Stoerung for the active LZB emergency-stop switch. GetStatic creates it from
 * fixed texts on first call and returns that same instance afterwards.
 */
using System;

namespace GALRAVIO.MVBDevice
{
    [Serializable]
    public class LZB_NothaltschalterAktiv : Stoerung
    {
        private static LZB_NothaltschalterAktiv m_static;
        public static LZB_NothaltschalterAktiv GetStatic()
        {
            // The private constructor makes this lazy check the only place an instance is made.
            if (m_static == null)
            {
                m_static = new LZB_NothaltschalterAktiv();
            }
            return m_static;
        }

        private LZB_NothaltschalterAktiv()
            : base("LZB/PROT", "LZB-Nothaltschalter aktiv", "LZB-Nothaltschalter aktiv.", "LZB-Nothaltschalter aktiv.", 9)
        {
        }
    }
}
