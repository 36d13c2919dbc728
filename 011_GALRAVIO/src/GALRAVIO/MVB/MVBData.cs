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
        LZB_Stoer,
        // used by 003 (MMIBR185): new members first, aliases last
        ETCS_BREMSE_TYP_UNBEKANNT,
        LM_UNSED_72,
        LM_UNSED_82,
        LZB_AKTIV,
        PZB_Bremse,
        PZB_Bremse_BL,
        PZB_ENDE,
        PZB_ENDE_BL,
        T_OeffnGegenst,
        T_TAV,
        T_geschl_TAV,
        Zwangsbremsung_Ende,
        ETCS_ENDE = ETCS_Ende,
        ETCS_ENDE_BL = ETCS_Ende_BL,
        GNTBlau = GNT_B,
        GNTGruen = GNT_G,
        GNTSchwarz = GNT_S,
        GNTUe = GNT_Ü,
        GST = GST_EIN,
        HABB = HOHE_ABBREMSUNG,
        Integra_aktiv = INTEGRA_AKTIV,
        Integra_gelb = INTEGRA_GELB,
        Integra_rot = INTEGRA_ROT,
        MagnetschieneMitte = PZB_Zugart_M,
        MagnetschieneMitte75 = PZB_Zugart_75,
        MagnetschieneMitte75_BL = PZB_Zugart_75_BL,
        MagnetschieneMitte_BL = PZB_Zugart_M_BL,
        MagnetschieneMitte_BL_PHASE = PZB_Zugart_M_BL_PHASE,
        MagnetschieneOben = PZB_Zugart_O,
        MagnetschieneOben95 = PZB_Zugart_95,
        MagnetschieneOben95_BL = PZB_Zugart_95_BL,
        MagnetschieneOben_BL = PZB_Zugart_O_BL,
        MagnetschieneUnten = PZB_Zugart_U,
        MagnetschieneUnten60 = PZB_Zugart_60,
        MagnetschieneUnten60_BL = PZB_Zugart_60_BL,
        MagnetschieneUnten_BL = PZB_Zugart_U_BL,
        T = TUER,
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
        // used by 003 (MMIBR185): new members first, aliases last
        Blank = SPACE,
        AbbremsenUnter85nachZugnummerneingabe = ABBREMSEN_UNTER_85,
        AbbremsenbisUnter25KmhbeachtenVernachZugnummerEingabeanhalten2sec = ABBREMSEN_BIS_25,
        AbbremsenbisUnter35Kmh = ABBREMSEN_BIS_35,
        AbbremsenbisUnter45Kmh = ABBREMSEN_BIS_45,
        AbsperrventilGeschlossen = ABSPERRVENTIL_GESCHLOSSEN,
        BRHVzgrAbgemeldet = BRH_KL_60_EINGEGEBEN,
        Bef_befehlstaste = BEFREIEN_MIT_BEFEHLSTASTE,
        BremsedurchTaste_4_ausPruefenBremseprobeaausport1GehtnachZeile2 = FREI_BETAETIGEN,
        BremseinsatzpunktErwarten = BREMSEINSATZPUNKT_ERWARTEN,
        Bremsenumstellen = BREMSE_PNEUMATISCHER_BETRIEB,
        Bremsung = ZWANGSBREMSE,
        EndeerreichtFahrmodusFSB_SNErhaltenUbernehmen = LZB_ENDE,
        ErsatzauftragerhaltenundubernahmebestatigenlinearEndeerreicht = LZB_ERSATZAUFTRAG,
        Ersatzzugdatenaktiv = ERSATZZUGDATEN,
        EsWirdVZugGl404 = V_ZUG_GL_40,
        FBRVabgeschlossen = FBRV_ABGESPERRT,
        FahrdienstleiterBeteiligen = FDL_BETEILIGEN,
        FreitasteWennZugdatenEingoderGrundzugdatenEing = FREITASTE_WENN_GR_30,
        FunkionspruefungLaeuft = FUNKTIONSPRUEFUNG,
        GegengleisfahrauftragerhaltenundubernahmebestatigenlinearEndeerreicht = LZB_GEGENGLEISFAHRAUFTRAG,
        GeschwindigkeitReduzieren = GESCHWINDIGKEIT_REDUZIEREN_BL,
        GeschwindigkeitReduziereneRV = GESCHWINDIGKEIT_REDUZIEREN,
        GeschwindigkeitswechselFolgt = GESCHWINDIGKEITSWECHSEL,
        Gleiten = FAHRZEUG_GLEITET,
        GrundzugdatenWirksam = GRUNDZUGDATEN,
        HauptsschalterAusschalten = HAUPTSCHALTER_AUSSCHALTEN,
        HlLsKlEingegeben = HL_KL_2_5,
        LZBHaltüberfahren = LZB_HALT_UEBERFAHREN,
        LZBStoerung = LZB_STOERUNG,
        LZBabgeschaltet = LZB_ABGESCHALTET,
        LzbZwangsbremsung = LZB_ZWANGSBREMSUNG,
        LzbmitStoerschalterabgeschaltet = LZB_MIT_STOERSCHALTER_ABGESCHALTET,
        MitBetriebsbremseAnhalten = MIT_BETRIEBSBREMSUNG_ANHALTEN,
        NachfahrauftragerhaltenundubernahmebestatigenlinearEndeerreicht = LZB_NACHFAHRAUFTRAG,
        NichtStoerbar = LZB_UEBERTRAGUNGSAUSFALL,
        NothaltaufgehoebenAufenthaltzeitabgelaufen = LZB_NOTHALT_AUFGEHOBEN,
        NothaltlinearEndeErwarten = LZB_NOTHALT,
        NothaltschalteraktivDrehschalterP5025bedienen = LZB_NOTHALT_SCHALTER,
        NothaltüberfahrenAufenthaltzeitabgelaufen = LZB_NOTHALT_UEBERFAHREN,
        PZBLZBLuftabsperrhahnZu = PZB_LZB_LUFTABSPERRHAHN_ZU,
        PZBabgeschaltet = PZB_ABGESCHALTET,
        PZBmitStoerschalterabgeschaltetundVlim100kmhgesetzt = PZB_MIT_STOERSCHALTER_ABGESCHALTET_VLIM_100,
        PruefungBeendet = PRÜFUNG_BEENDET,
        PzbZwangsbremsung = PZB_ZWANGSBREMSUNG,
        PzbmitStoerschalterabgeschaltet = PZB_MIT_STOERSCHALTER_ABGESCHALTET,
        Schleudern = FAHRZEUG_SCHLEUDERT,
        SifaspontanbewertenbeibedarfWachsambesttigen = WACHSAM_BETAETIGEN,
        SignaleUndFahrplanBeachten = SIGNALE_BEACHTEN,
        StromabnehmerSenken = STROMABNEHMER_SENKEN,
        TCPverbindung = KEINE_VERBINDUNG,
        UberschreitungGrenzgeschwindigkeit = GESCHWINDIGKEITSUEBERSCHREITUNG,
        VlimEle45Kmh = VLIM_GLEICH_45,
        VlimGle25Kmh = VLIM_GLEICH_25,
        VlimVon100Kmh = V_LIM_100,
        VorsichtauftragerhaltenundubernahmebestatigenlinearEndeerreicht = LZB_VORSICHTAUFTRAG,
        VzugSete600Kmh = V_ZUG_KL_60,
        VzugSete950Kmh = V_ZUG_KL_95,
        VzugSett55Kmh = V_ZUG_KL_55,
        VzugSett70Kmh = V_ZUG_KL_70,
        VzugSett75Kmh = V_ZUG_KL_75,
        VzugSett85Kmh = V_ZUG_KL_85,
        WachsamZuSpaetBetaetigt = WACHSAM_ZU_SPÄT,
        ZugdatenEingeben = ZUGDATEN_EINGEBEN,
        ZwangsbremsungimetcsMode = SIFA_ZWANGSBREMSE,
        _2000HzBeeinflussung = INDUSI_2000_HZ_BEEINFLUSSUNG,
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
        DUMMY,
        // used by 003 (MMIBR185)
        RequestData = GET,
        SendData = PUSH,

    }
}
