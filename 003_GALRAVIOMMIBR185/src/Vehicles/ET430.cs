using System;

namespace GALRAVIO.MMIBR185.Vehicles
{
    /// <summary>
    /// Reuses all ET422 labels; only the display type changes.
    /// </summary>
    public class ET430 : ET422
    {
        public ET430() : base() { }

        public static new MVBDevice.DisplayType Type = MVBDevice.DisplayType.Talent2_Desiro_ET430;
    }
}
