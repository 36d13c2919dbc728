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

    /// <summary>
    /// The other units of the ET 42x unit dialog, chosen as first unit: the ET422 labels as well,
    /// so their lower left field also leads to the ET42x basic picture.
    /// </summary>
    public class ET423 : ET422 { public static new MVBDevice.DisplayType Type = MVBDevice.DisplayType.ET423; }

    public class ET424 : ET422 { public static new MVBDevice.DisplayType Type = MVBDevice.DisplayType.ET424; }

    public class ET425 : ET422 { public static new MVBDevice.DisplayType Type = MVBDevice.DisplayType.ET425; }

    public class ET425_GPS : ET422 { public static new MVBDevice.DisplayType Type = MVBDevice.DisplayType.ET425_GPS; }

    public class ET426 : ET422 { public static new MVBDevice.DisplayType Type = MVBDevice.DisplayType.ET426; }
}
