namespace GALRAVIO.FIS_CLIENT {
    /// <summary>
    /// Aufzählungstyp für die FIS-Monitoren (FIS-Display)
    /// </summary>
    public enum CURRENT_DISPLAY { G = 1, FIS = 2, FIS_HK = 3, FIS_ROUTE = 4, INIT = 5, FIS_UPDATE = 6, FIS_UPDATE2 = 7, FIS_ROUTE_LISTE = 8, NONE = 9, FIS_IBIS_PREROUTE = 10, FIS_IBIS_COMMAND = 11 }
    /// <summary>
    /// Aufzählungstyp für die Türen
    /// </summary>
    public enum TÜREN { ZU_ABFAHRT = 1, ZU = 2, SCHLIESSEN = 3, FAHRGÄSTE_I_O = 4, AUF = 5, FREIGEGEBEN = 6 }
    /// <summary>
    /// Aufzählungstyp für die ET42x-Anzeigetafeln
    /// </summary>
    public enum ET42XTYPE { ET423 = 1, ET424 = 2, ET425 = 3, ET426 = 4, NONE = 5 }
}
