namespace GALRAVIO.MMIBR185
{
    /// <summary>
    /// Keys of the display: softkeys B1..B9, B0 and the keypad, passed to GALRAVIO_EControl.Button_Pressed.
    /// </summary>
    public enum ButtonType
    {
        B0, B1, B2, B3, B4, B5, B6, B7, B8, B9,
        C, E, I, ST, SW, UD, Dot, Up, Down, Left, Right, V_EQ_0, V_GR_0, Brightness, Inverse
    }

    /// <summary>
    /// Which screen the main-screen softkeys belong to.
    /// </summary>
    public enum CURRENT_DISPLAY { G, Z_BR, GALRAVIO, GALRAVIO_ONE_DISPLAY }

    /// <summary>
    /// Power system chosen on the ES64U2 (DB or ÖBB 15 kV).
    /// </summary>
    public enum DisplaySystem { D_15kV, A_15kV }

    public enum ETCSLevelSymbol { Intermittent }

    public enum ThreeState { Aus, Auto, Ein }

    public enum Bremstyp { el, pn }

    public enum epBremse { Aus, UIC_ep, UIC_ep_NBUE, ep_Einfach }

    public enum Stromabnehmer { Auto, SA1, SA2, SA1_SA2 }

    public enum KnopfPosition { Links, LinksOben, LinksUnten, Oben, Rechts, RechtsOben, RechtsUnten, Unten }

    public enum Mode { None, Lock, TfNummer, ZugNummer, ZugDaten }

    public enum RoutenStateZugnummer { Nix, Auswahl, Variante, Zugnummer }

    public enum Traxx2_Zug_Tf_NummerType { Zug_Tf_Nummer, ZugNummer, TfNummer }

    public enum ES64F_Zug_Tf_NummerType { Zug_Tf_Nummer, ZugNummer, TfNummer }

    public enum ES64F_LZB_ZugdateneingabeData { Leer, LokDE, Pruefen }

    public enum BR145_146_LZB_ZugdateneingabeData { Leer, LokDE, Pruefen }

    public enum BR401_LZB_ZugdateneingabeData { Leer, Pruefen }
}
