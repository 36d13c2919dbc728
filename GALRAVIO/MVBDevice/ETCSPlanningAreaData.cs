/*
 * Holds the data for one ETCS planning area and is created ready to use. The dictionaries start
 * empty, the current-orders array holds three Empty slots, and ETCSIndicationBar starts at -1
 * instead of the int default 0.
 */
using System;
using System.Collections.Generic;

namespace GALRAVIO.MVBDevice
{
    [Serializable]
    public class ETCSPlanningAreaData
    {
        public ETCSOrderSymbol[] ETCSCurrentOrders;
        public Dictionary<int, ETCSOrderSymbol> ETCSFutureOrders;
        public Dictionary<int, int> ETCSGradient;
        public Dictionary<int, int> ETCSSpeedProfile;
        public int ETCSIndicationBar;
        public int ETCSCurrentSpeed;

        public ETCSPlanningAreaData()
        {
            ETCSFutureOrders = new Dictionary<int, ETCSOrderSymbol>();
            ETCSGradient = new Dictionary<int, int>();
            ETCSSpeedProfile = new Dictionary<int, int>();
            ETCSIndicationBar = -1;
            // Three slots, so indexes 0 to 2 are valid from construction on.
            ETCSCurrentOrders = new ETCSOrderSymbol[] { ETCSOrderSymbol.Empty, ETCSOrderSymbol.Empty, ETCSOrderSymbol.Empty };
        }
    }
}
