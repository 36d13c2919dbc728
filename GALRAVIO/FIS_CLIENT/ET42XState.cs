using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.FIS_CLIENT
{
    /// <summary>
    /// Zustand eines Terminals: angezeigte Seite, Terminal-FIS, Streckenposition und Türen, welche
    /// Fahrgastanzeigen offen sind, und die Störungen.
    /// </summary>
    public class ET42XState
    {
        public GALRAVIO.IBIS.FIS fis;
        public CURRENT_DISPLAY DISPLAY = CURRENT_DISPLAY.INIT;
        public StörungsManager störungmgr = new StörungsManager();

        /// <summary>float.MinValue, bis die erste Streckenposition kommt.</summary>
        public float StreckenKM = float.MinValue;
        /// <summary>Streckenposition, an der die Türen zuletzt offen waren.</summary>
        public float TuerenWarenOffenKM;
        public bool TuerenWarenOffen;
        public bool TuerenWarenOffenSound;

        public bool ShowFISDisplay;
        public bool ShowFISTFT;
        public bool ShowFISIBIS;
        /// <summary>12 Stunden zur Simulatorzeit addieren.</summary>
        public bool addtionalhours;

        public ET42XState(ref XMLLoader conf, ref SoundInterface sound)
        {
            fis = new GALRAVIO.IBIS.FIS(sound);
            ShowFISDisplay = ShowFISTFT = ShowFISIBIS = conf.ShowFISDisplays;
        }

        /// <summary>Meter seit der letzten Türöffnung.</summary>
        public float GefahreneMeter
        {
            get { return System.Math.Abs(StreckenKM - TuerenWarenOffenKM); }
        }
    }
}
