namespace EBuLaTools
{
    using System;

    /// <summary>
    /// Helper für Flags-Enums
    /// </summary>
    static public class FlagsHelper
    {
        /// <summary>
        /// Prüft, ob das spezifische Flag gesetzt ist
        /// </summary>
        /// <typeparam name="T">Typ des zu prüfenden Wertes</typeparam>
        /// <param name="flags">Der zu prüfende Wert als Bitmuster</param>
        /// <param name="flag">Das zu prüfende Flag als Bitmuster</param>
        /// <returns>true, wenn das Flag gesetzt ist, sonst false</returns>
        static public bool IsSet<T>(T flags, T flag) where T : struct
        {
            // Unboxing to int works only for enums whose underlying type is int. Other enums throw
            // InvalidCastException.
            int flagsValue = (int)(object)flags;
            int flagValue = (int)(object)flag;

            // True if any bit of flag is set, so for a flag made of several bits, one matching bit
            // is enough.
            return (flagsValue & flagValue) != 0;
        }

        /// <summary>
        /// Setzt das spezifische Flag in einem Wert
        /// </summary>
        /// <typeparam name="T">Typ des zu modifizierenden Wertes</typeparam>
        /// <param name="flags">Der zu modifizierende Wert als Bitmuster</param>
        /// <param name="flag">Das zu setzende Flag als Bitmuster</param>
        static public void Set<T>(ref T flags, T flag) where T : struct
        {
            int flagsValue = (int)(object)flags;
            int flagValue = (int)(object)flag;

            // Boxing int and unboxing to the enum T works because an enum unboxes from its
            // underlying type.
            flags = (T)(object)(flagsValue | flagValue);
        }

        /// <summary>
        /// Löscht das spezifische Flag in einem Wert
        /// </summary>
        /// <typeparam name="T">Typ des zu modifizierenden Wertes</typeparam>
        /// <param name="flags">Der zu modifizierende Wert als Bitmuster</param>
        /// <param name="flag">Das zu setzende Flag als Bitmuster</param>
        static public void Unset<T>(ref T flags, T flag) where T : struct
        {
            int flagsValue = (int)(object)flags;
            int flagValue = (int)(object)flag;

            // Clears every bit of flag and leaves all other bits as they are.
            flags = (T)(object)(flagsValue & (~flagValue));
        }
    }
}
