using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185
{
    /// <summary>
    /// Local mirror of the vehicle state that the display container owns and hands to every page;
    /// pages read it and write back what the bus tells them.
    /// </summary>
    public class DIAGNOSEState
    {
        /// <summary>Ein unbelegter Zustand (ohne Hochspannung), Startwert vor der Übergabe des echten Zustands.</summary>
        public static readonly DIAGNOSEState ET_HV_OHNE = new DIAGNOSEState();

        /// <summary>Helligkeitsstufe 0-10.</summary>
        public int Brightness = 10;

        /// <summary>"&lt;INIT&gt;" until a train number is known.</summary>
        public string Zugnummer = "<INIT>";

        public bool cargoTrain;
        public float HL_Druck;
        public DisplayType Type;
        public DisplaySystem System;
        public float EnergieverbrauchPos;
        public float EnergieverbrauchNeg;
        public bool Sch_Schleuder;
        public bool LM_Gleiten;
        public bool LM_MG;
        public bool DSK_Gesperrt;
        public bool IsOEBB;
        public bool PZBIsRestrictive;
        public int ZugkraftGesammt;
        public int Geschwindigkeit;
        public int FahrstufenSchalter;
    }
}
