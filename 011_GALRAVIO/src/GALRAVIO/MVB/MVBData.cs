using System;
using System.Xml.Serialization;
using System.ServiceModel;
using NLog;


namespace GALRAVIO.MVB
{
    /// <summary>
    /// String constants, not an enum, so the values stay fixed text regardless of member order.
    /// </summary>
    public struct MVB_VALUES
    {
        public const string BROADCAST = "broadcast";
        public const string BEGIN_UPDATE_SEQ = "BEGIN_UPDATE_SEQUENCE";
        public const string CANCEL_UPDATE_SEQ = "CANCEL_UPDATE_SEQ";
        public const string UPDATE_SEQUENCE_RESULT = "UPDATE_SEQUENCE_RESULT";

        public const string INSTALL_UPDATE = "INSTALL_UPDATE";
        public const string SHUTDOWN_SYSTEM = "SHUTDOWN_SYSTEM";
        /// <summary>
        /// The three trailing underscores are part of the value; keep the exact spelling.
        /// </summary>
        public const string UPDATE_FILE_START = "UPDATE_FILE___";
    };

    /// <summary>
    /// Members take implicit values from zero in declaration order, so PZB_1000 is 0 and PZB_500 is
    /// 1. Any stored or transmitted numeric value depends on this order. Add new lamps at the end
    /// rather than between groups.
    /// </summary>
    public enum LMType
    {
        PZB_1000,
        PZB_500,
        PZB_Befehl,
        PZB_Zugart_O,
        PZB_Zugart_M,
        PZB_Zugart_U,
        PZB_AKTIV,

        STM_AKTIV,

        PZB_1000_BL,
        PZB_500_BL,
        PZB_Zugart_O_BL,
        PZB_Zugart_M_BL,
        PZB_Zugart_M_BL_PHASE,
        PZB_Zugart_U_BL,
        PZB_Zugart_95,
        PZB_Zugart_75,
        PZB_Zugart_60,
        PZB_Zugart_95_BL,
        PZB_Zugart_75_BL,
        PZB_Zugart_60_BL,
        PZB_Befehl_BL,

        LZB_B,
        LZB_Ü,
        LZB_G,
        LZB_G_BL,
        LZB_S,
        LZB_H,
        LZB_H_BL,
        LZB_E40,
        LZB_V40,
        LZB_Ende,
        LZB_Ende_BL,
        LZB_HS,
        /// <summary>
        /// Blinking variants are not all next to their steady lamps, so no code may derive one from
        /// the other by a fixed offset.
        /// </summary>
        PZB_AKTIV_BL,
        LZB_B_BL,
        LZB_S_BL,
        LZB_V40_BL,
        LZB_E40_BL,
        LZB_EL,
        LZB_EL_BL,

        ETCS_B,
        ETCS_Ü,
        ETCS_G,
        ETCS_S,
        ETCS_H,
        ETCS_E40,
        ETCS_V40,
        ETCS_Ende,
        ETCS_HS,
        ETCS_0,
        ETCS_1,
        ETCS_2,
        ETCS_3,
        ETCS_FS,
        ETCS_LS,
        ETCS_0_BL,
        ETCS_1_BL,
        ETCS_2_BL,
        ETCS_3_BL,
        STM_AKTIV_BL,
        ETCS_Ende_BL,

        HS,
        ZS,
        HS_AUS,
        ZS1_AUS,
        ZS2_AUS,
        TUER,
        TUER_TAV,
        TUER_BL,
        TUER_TAV_BL,
        NBUE_EP,
        Notbremse,
        SPACE,
        HOHE_ABBREMSUNG,
        INTEGRA_AKTIV,
        INTEGRA_GELB,
        INTEGRA_ROT,

        GNT_S,
        GNT_G,
        GNT_B,
        GNT_Ü,

        GST_EIN,

        /// <summary>
        /// NOTHING sits near the end, not at zero, so default(LMType) is PZB_1000, not NOTHING.
        /// </summary>
        NOTHING,

        SifaMFA,
        STOE_ET42x,
        LZB_Stoer
    }

    /// <summary>
    /// Implicit values follow declaration order, so default(TextType) is SPACE (0). Insert new
    /// messages only at the end.
    /// </summary>
    public enum TextType
    {
        SPACE,
        GRUNDZUGDATEN,
        ZUGDATEN_EINGEBEN,
        PRÜFUNG_BEENDET,
        VLIM_GLEICH_45,
        FREITASTE_WENN_GR_30,
        V_ZUG_KL_85,
        V_ZUG_KL_70,
        V_ZUG_KL_55,
        PZB_ZWANGSBREMSUNG,
        LZB_ZWANGSBREMSUNG,
        WACHSAM_ZU_SPÄT,
        LZB_ABGESCHALTET,
        HL_KL_2_5,
        ABBREMSEN_BIS_45,
        ABBREMSEN_BIS_35,
        ABBREMSEN_BIS_25,
        VLIM_GLEICH_25,
        V_ZUG_GL_40,
        PZB_ABGESCHALTET,
        V_LIM_100,
        FUNKTIONSPRUEFUNG,
        ABSPERRVENTIL_GESCHLOSSEN,
        ZWANGSBREMSE,
        FBRV_ABGESPERRT,
        GESCHWINDIGKEIT_REDUZIEREN_BL,
        GESCHWINDIGKEIT_REDUZIEREN,
        WACHSAM_BETAETIGEN,
        BREMSE_PNEUMATISCHER_BETRIEB,
        KEINE_VERBINDUNG,
        SPECIAL,
        FREI_BETAETIGEN,
        SIGNALE_BEACHTEN,
        GESCHWINDIGKEITSWECHSEL,
        BREMSEINSATZPUNKT_ERWARTEN,
        FAHRZEUG_SCHLEUDERT,
        FAHRZEUG_GLEITET,
        LZB_HALT_UEBERFAHREN,
        FDL_BETEILIGEN,
        SIFA_ZWANGSBREMSE,
        LZB_NOTHALT,
        LZB_ERSATZAUFTRAG,
        LZB_VORSICHTAUFTRAG,
        LZB_ENDE,
        LZB_GEGENGLEISFAHRAUFTRAG,
        ERSATZZUGDATEN,
        GESCHWINDIGKEITSUEBERSCHREITUNG,
        INDUSI_2000_HZ_BEEINFLUSSUNG,
        V_ZUG_KL_95,
        V_ZUG_KL_75,
        V_ZUG_KL_60,
        LZB_UEBERTRAGUNGSAUSFALL,
        ABBREMSEN_UNTER_85,
        MIT_BETRIEBSBREMSUNG_ANHALTEN,
        LZB_STOERUNG,
        LZB_MIT_STOERSCHALTER_ABGESCHALTET,
        PZB_MIT_STOERSCHALTER_ABGESCHALTET,
        LZB_NOTHALT_UEBERFAHREN,
        LZB_NOTHALT_AUFGEHOBEN,
        HAUPTSCHALTER_AUSSCHALTEN,
        STROMABNEHMER_SENKEN,
        LZB_NACHFAHRAUFTRAG,
        LZB_NOTHALT_SCHALTER,
        BEFREIEN_MIT_BEFEHLSTASTE,
        BRH_KL_60_EINGEGEBEN,
        PZB_LZB_LUFTABSPERRHAHN_ZU,
        PZB_MIT_STOERSCHALTER_ABGESCHALTET_VLIM_100,
    }

    /// <summary>
    /// default(MVBPackageType) is UNDEFINED (0), so a packet whose type was never set reads as
    /// UNDEFINED, not PUSH.
    /// </summary>
    [Serializable]
    public enum MVBPackageType
    {
        UNDEFINED,
        PUSH,
        GET,
        DUMMY
    }
}
