/*
 * Keeps one shared Stoerung raised when an unknown train-protection system is detected. It is
 * filed under ZSG/PROT rather than LZB/PROT, and GetStatic creates it once on first request.
 */
using System;

namespace GALRAVIO.MVBDevice
{
    [Serializable]
    public class UnbekanntesSystem : Stoerung
    {
        private static UnbekanntesSystem m_static;
        public static UnbekanntesSystem GetStatic()
        {
            if (m_static == null)
            {
                // All callers after the first receive this same instance.
                m_static = new UnbekanntesSystem();
            }
            return m_static;
        }
        private UnbekanntesSystem()
            : base("ZSG/PROT", "Unbekanntes Zugbesy", "Unbekanntes Zugbeeinflussungs-\nsystem erkannt", "Unbekanntes Zugbeeinflussungssystem erkannt.\n\nZusi3-Einstellungen überprüfen!", 9)
        {
        }
    }
}
