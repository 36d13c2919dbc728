/*
 * Keeps one shared Stoerung for a general LZB fault. It is created lazily by GetStatic, and its
 * two longer texts add a second paragraph after a blank line.
 */
using System;

namespace GALRAVIO.MVBDevice
{
    [Serializable]
    public class LZB_Stoerung : Stoerung
    {
        private static LZB_Stoerung m_static;
        public static LZB_Stoerung GetStatic()
        {
            if (m_static == null)
            {
                // Later calls skip this branch and return the same object.
                m_static = new LZB_Stoerung();
            }
            return m_static;
        }
        private LZB_Stoerung()
            : base("LZB/PROT", "LZB-Störung", "LZB-Störung\n\nAbhilfemaßnahmen einleiten.", "LZB-Störung\n\nAbhilfemaßnahmen einleiten.", 9)
        {
        }
    }
}
