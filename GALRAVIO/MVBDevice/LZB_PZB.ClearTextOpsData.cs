/*
 * Turns one snapshot of Indusi/PZB and LZB operating data into three lists: indicator lamps
 * (LMType), display text lines (TextType) and fault entries (Stoerung). It also sends some MVB
 * telegrams straight away, such as LZB status, target and set speeds and target distance. The
 * checks run in a fixed order, and local flags set by earlier blocks (zugbeeinflussung,
 * lzbstoerung, pzbUnterdrueckt, uebertragungsausfall, stoerung) decide which later blocks still
 * run, so moving a block changes which rule wins. The method reads and updates shared instance
 * state: lastLZBInitData, m_data, pzbPruefen, m_lzbNothalt and the speed-change text flag. At the
 * end each list is compared with the previously sent one and passed on only when it changed.
 */
namespace GALRAVIO.MVBDevice
{
    using global::GALRAVIO.EBuLa.Tools;
    using global::GALRAVIO.MVB;
    using NLog;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData = global::GALRAVIO.EBuLa.Tools.Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData;
    using Zusi3TcpNodeFahrpult_101_IndusiInitData = global::GALRAVIO.EBuLa.Tools.Zusi3TcpNodeFahrpult_101_IndusiInitData;

    /// <summary>
    /// <para>Implements a device of type 'LZB'.</para>
    /// </summary>
    public partial class LZB_PZB
    {
        /// <summary>
        /// Verarbeitet die Indusi- und LZB-Daten im Clear-Text-Modus.
        /// </summary>
        /// <param name="data">Die Indusi- und LZB-Daten.</param>
        private void HandleIndusiLZBOpsDataWithClearText(Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData data)
        {
            // Stored first on purpose: the LZB display block further down reads
            // this.lastLZBOpsData.Uebertragungsausfall, and because of this assignment that check
            // sees the current call's data rather than the previous one.
            this.lastLZBOpsData = data;

            // Once true, this flag also stops later Indusi-Störschalter and LZB-Störschalter
            // handling, the LZB state switch, the Zwangsbremsung block, the LZB display block and
            // the PZB lamp block, so the first block that sets it fixes most of the display.
            bool pzbUnterdrueckt = false;
            // Set only by the Indusi-Störschalter block; it then keeps the PZB lamp block at the
            // end from running.
            bool stoerung = false;
            // Blocks the LZB state switch and the LZB display block. The Zwangsbremsung block
            // saves its value and may restore it.
            bool lzbstoerung = false;
            // When true, the PZB lamp block at the end is skipped. The LZB display block sets it
            // after it has shown LZB data, so active LZB takes precedence over the PZB 1000/500 Hz
            // lamps.
            bool zugbeeinflussung = false;
            // Filled through ref by AddUebertragungsausfall. When true, the display block sends a
            // target distance of -1 instead of Zielweg.
            bool zielentfernungUndefiniert = false;
            // When true, the DatenQuelle block (Ersatzdaten/Grunddaten texts) is skipped.
            bool uebertragungsausfall = false;
            // Filled through ref by AddUebertragungsausfall. While false, the display block
            // removes LM_INDUSI and LM_LZB_STOER and adds LM_LZB_UE.
            bool lzbAktiv = false;
            // Marks that LM_STOER was added on purpose, so the transmission-failure cleanup in the
            // display block does not remove it again.
            bool stoerMelderGesetzt = false;
            // The lists are rebuilt on every call. Insert(0, x) puts x above every line added
            // earlier, so when two lines are inserted one after the other, the last one inserted
            // ends up on top.
            List<LMType> lmList = new List<LMType>();
            List<TextType> lineList = new List<TextType>();
            List<Stoerung> stoerungsList = new List<Stoerung>();

            // Main switch in Stellung1: every gate is set, so the Indusi switch and most of the
            // later blocks skip. The switch-on prompt is then the text that remains, apart from
            // the few blocks that run regardless of these flags.
            if (this.lastLZBInitData.Indusi_Hauptschalter.HasValue && this.lastLZBInitData.Indusi_Hauptschalter.Value == Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Stellung1)
            {
                zugbeeinflussung = true;
                lzbstoerung = true;
                pzbUnterdrueckt = true;
                uebertragungsausfall = true;
                // Added with Add rather than Insert, so any line inserted at index 0 later in this
                // call appears above the prompt.
                lineList.Add(TextType.SB_TEXT_PROF_EINSCHALTAUFFORDERUNG);
                this.ClearLZBData();
            }

            // LZB replacement operation raises the LZB_Rechnerausfall fault and sets the same
            // gates as the main-switch case. LZB data is cleared around the fault report.
            if (data.LZBZustand.HasValue && data.LZBZustand.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBZustandEnum.LZB_Ersatzbetrieb)
            {
                zugbeeinflussung = true;
                lzbstoerung = true;
                pzbUnterdrueckt = true;
                uebertragungsausfall = true;
                this.ClearLZBData();
                this.SendStoerung(LZB_Rechnerausfall.GetStatic(), true);
                this.ClearLZBData();
            }

            // Runs whatever the gate flags are, so the raw LM_Ue_An value reaches the MFD on every
            // call where it is present, even while the main switch is off. This package does not
            // set Type.
            if (data.LM_Ue_An.HasValue)
            {
                MVBPackage package = new MVBPackage();
                package.Source = "lzb_pzb";
                package.Target = "mfd";
                package.ID = "lm_lzb_ue";
                package.Data = data.LM_Ue_An.Value;
                this.sendPackage(package);
            }

            // Only evaluated when neither the main switch nor LZB replacement operation has
            // claimed the display. Every case except Funktionspruefung resets pzbPruefen to Begin,
            // which restarts the lamp test sequence described in that case.
            if (!zugbeeinflussung && data.IndusiZustand.HasValue)
            {
                switch (data.IndusiZustand.Value)
                {
                    // No lamps are added. Setting both gates leaves an empty lamp set, apart from
                    // what later ungated blocks add.
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.IndusiZustandEnum.Alles_i_O:
                        zugbeeinflussung = true;
                        uebertragungsausfall = true;
                        this.pzbPruefen = PruefenMode.Begin;
                        break;
                    // Shows the PZB-active lamps plus the train-type lamp. The gate is not set, so
                    // later blocks can still replace these lamps, for example the PZB lamp block
                    // or the Ersatzdaten handling.
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.IndusiZustandEnum.Induktion_Aktiv:
                        this.TestPZBAktivLM(lmList);
                        LMType? addLMZugart = this.GetLMForZugart(this.m_data.Zugart, false);
                        if (addLMZugart.HasValue)
                        {
                            lmList.Add(addLMZugart.Value);
                        }

                        this.pzbPruefen = PruefenMode.Begin;
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.IndusiZustandEnum.GeschwZuHoch:
                        // True when there is no forced braking: either the value is missing or it
                        // is Keine.
                        bool keineZwangsbremsung = !data.Zwangsbremsung.HasValue || data.Zwangsbremsung.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.ZwangsbremsungsTyp.Keine;
                        // True when the LZB state is missing, or is neither LZB_Zwangsbremsung nor
                        // LZB_Nothalt. Both flags must hold to reach the main overspeed handling
                        // below.
                        bool keinLZBHalt = !data.LZBZustand.HasValue || (data.LZBZustand.Value != Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBZustandEnum.LZB_Zwangsbremsung && data.LZBZustand.Value != Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBZustandEnum.LZB_Nothalt);
                        if (keineZwangsbremsung && keinLZBHalt)
                        {
                            // LZB is on and the S lamp is lit. This adds the Ü and Störung lamps
                            // and two blank lines at the top. The gate stays false here, so later
                            // blocks still run for this case.
                            if (data.LZBZustand.HasValue && data.LZBZustand.Value != Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBZustandEnum.Aus && data.LM_S_An.HasValue && data.LM_S_An.Value)
                            {
                                lmList.Add(LMType.LM_LZB_UE);
                                lmList.Add(LMType.LM_STOERUNG);
                                // Inserting EB_LEER and then AB_LEER at index 0 leaves the list
                                // starting [AB_LEER, EB_LEER, …].
                                lineList.Insert(0, TextType.SB_TEXT_EB_LEER);
                                lineList.Insert(0, TextType.SB_TEXT_AB_LEER);
                                if (!ShowEnhancedClearTextMessages)
                                {
                                    lmList.Add(LMType.LM_STOER);
                                    stoerMelderGesetzt = true;
                                }
                            }
                            else
                            {
                                // Under LZB guidance, the Rechnerausfall and Ü lamps are shown,
                                // plus an end-of-procedure indication. In enhanced clear-text mode
                                // that indication is a text line; otherwise it is a lamp.
                                if (data.LZBZustand.HasValue && (data.LZBZustand.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBZustandEnum.LZB_Fuehrung || data.LZBZustand.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBZustandEnum.LZB_Gefuehrter_Betrieb))
                                {
                                    lmList.Add(LMType.LM_LZB_RECHNERAUSFALL);
                                    lmList.Add(LMType.LM_LZB_UE);
                                    if (data.EndeVerfahren.HasValue && data.EndeVerfahren.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBEndeStatus.Fuehrung_Aktiv)
                                    {
                                        if (ShowEnhancedClearTextMessages)
                                        {
                                            lineList.Add(TextType.SB_TEXT_AB_ENDE);
                                        }
                                        else
                                        {
                                            lmList.Add(LMType.LM_FÜHRUNG);
                                        }
                                    }
                                    else if (data.EndeVerfahren.HasValue && data.EndeVerfahren.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBEndeStatus.Ende_Aktiv)
                                    {
                                        if (ShowEnhancedClearTextMessages)
                                        {
                                            // Resulting order at the top is EB_ENDE followed by
                                            // AB_ENDE, because EB_ENDE is inserted last.
                                            lineList.Insert(0, TextType.SB_TEXT_AB_ENDE);
                                            lineList.Insert(0, TextType.SB_TEXT_EB_ENDE);
                                        }
                                        else
                                        {
                                            lmList.Add(LMType.LM_ENDE);
                                        }
                                    }
                                }
                                else
                                {
                                    this.TestPZBAktivLM(lmList);
                                }

                                // May append lamps, lines and faults, and writes both ref flags.
                                // In this branch the gate is set a few steps later, so the display
                                // block that normally reads these flags is skipped.
                                this.AddUebertragungsausfall(data, ref zielentfernungUndefiniert, ref lzbAktiv, lmList, lineList, stoerungsList);
                                if (data.LM_B_An.HasValue && data.LM_B_An.Value)
                                {
                                    lmList.Add(LMType.LM_LZB_RECHNERAUSFALL);
                                }

                                // LM_STOER is always shown for overspeed in this branch, whichever
                                // display mode is active.
                                lmList.Add(LMType.LM_STOER);
                                lineList.Insert(0, TextType.SB_TEXT_GESCHW_ZU_HOCH);
                                if (data.LM_S_An.HasValue && data.LM_S_An.Value)
                                {
                                    lmList.Add(LMType.LM_STOERUNG);
                                }

                                // From here on this call is claimed by the overspeed case. That is
                                // why this branch sends the LZB status and speed telegrams itself
                                // instead of leaving them to the display block.
                                zugbeeinflussung = true;
                                // No LZB state, or LZB off: the MFD is told LZB is inactive, and
                                // no speeds or distance are sent.
                                if (!data.LZBZustand.HasValue || data.LZBZustand.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBZustandEnum.Aus)
                                {
                                    MVBPackage package = new MVBPackage();
                                    package.ID = "lzb_status";
                                    package.Source = "lzb_pzb";
                                    package.Target = "mfd";
                                    package.Type = MVBPackageType.Telegram;
                                    package.Data = false;
                                    this.sendPackage(package);
                                }
                                else
                                {
                                    MVBPackage package = new MVBPackage();
                                    package.ID = "lzb_status";
                                    package.Source = "lzb_pzb";
                                    package.Target = "mfd";
                                    package.Type = MVBPackageType.Telegram;
                                    package.Data = true;
                                    this.sendPackage(package);

                                    // Speeds are scaled by 3.6, the m/s to km/h factor, so 25 is
                                    // sent as 90. This branch sends the value but does not store
                                    // it in m_data.
                                    if (data.Sollgeschwindigkeit.HasValue)
                                    {
                                        package = new MVBPackage();
                                        package.ID = "lzb_sollgeschwindigkeit";
                                        package.Source = "lzb_pzb";
                                        package.Target = "etcs";
                                        package.Type = MVBPackageType.Telegram;
                                        package.Data = data.Sollgeschwindigkeit.Value * 3.6f;
                                        this.sendPackage(package);
                                    }

                                    // The target speed is sent only when Zielgeschwindigkeit is
                                    // present.
                                    if (data.Zielgeschwindigkeit.HasValue)
                                    {
                                        package = new MVBPackage();
                                        package.ID = "lzb_zielgeschwindigkeit";
                                        package.Source = "lzb_pzb";
                                        package.Target = "etcs";
                                        package.Type = MVBPackageType.Telegram;
                                        package.Data = data.Zielgeschwindigkeit.Value * 3.6f;
                                        this.sendPackage(package);
                                        this.CheckForCurveDisplayLZB();
                                    }

                                    // Zielweg is stored in m_data before sending. Data receives
                                    // the nullable, which is boxed as its float value because
                                    // HasValue was checked.
                                    if (data.Zielweg.HasValue)
                                    {
                                        this.m_data.LZB_Zielweg = data.Zielweg.Value;
                                        package = new MVBPackage();
                                        package.ID = "lzb_zielentfernung";
                                        package.Source = "lzb_pzb";
                                        package.Target = "etcs";
                                        package.Type = MVBPackageType.Telegram;
                                        package.Data = data.Zielweg;
                                        this.sendPackage(package);
                                        this.CheckForCurveDisplayLZB();
                                    }
                                }
                            }
                        }
                        else if (data.LZBZustand.HasValue && data.LZBZustand.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBZustandEnum.LZB_Nothalt)
                        {
                            lmList.Add(LMType.LM_STOER);
                            stoerMelderGesetzt = true;
                        }
                        else if (data.LM_Ue_An.HasValue && data.LM_Ue_An.Value)
                        {
                            lmList.Add(LMType.LM_LZB_UE);
                        }
                        else
                        {
                            // Any other forced-braking combination shows the PZB-active lamps.
                            // Neither branch sets the gate.
                            this.TestPZBAktivLM(lmList);
                        }

                        this.pzbPruefen = PruefenMode.Begin;
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.IndusiZustandEnum.Zugdateneingabe:
                        // For the two EBICAB subtypes the LZB-Stör lamp is shown in place of the
                        // PZB-active lamps.
                        if (this.m_data.ZugbeeinflussungssystemTyp == SpecificTransmissionModuleSubType.EBICAB2000 || this.m_data.ZugbeeinflussungssystemTyp == SpecificTransmissionModuleSubType.EBICAB500)
                        {
                            lmList.Add(LMType.LM_LZB_STOER);
                        }
                        else
                        {
                            this.TestPZBAktivLM(lmList);
                        }

                        LMType? lmZugart;
                        // The train-type lamp is taken from the first source that has a Zugart, in
                        // this order: Grunddaten, then AktiveZugdaten, then the current
                        // m_data.Zugart. GetLMForZugart may still return null, and then no lamp is
                        // added.
                        if (this.lastLZBInitData.Grunddaten.HasValue && this.lastLZBInitData.Grunddaten.Value.Zugart.HasValue)
                        {
                            lmZugart = this.GetLMForZugart(this.lastLZBInitData.Grunddaten.Value.Zugart, true);
                        }
                        else if (this.lastLZBInitData.AktiveZugdaten.HasValue && this.lastLZBInitData.AktiveZugdaten.Value.Zugart.HasValue)
                        {
                            lmZugart = this.GetLMForZugart(this.lastLZBInitData.AktiveZugdaten.Value.Zugart, true);
                        }
                        else
                        {
                            lmZugart = this.GetLMForZugart(this.m_data.Zugart, true);
                        }

                        if (lmZugart.HasValue)
                        {
                            lmList.Add(lmZugart.Value);
                        }

                        // The I60 text put here is removed again later if the Indusi-Störschalter
                        // block runs or LZB guidance is active.
                        lineList.Insert(0, TextType.SB_TEXT_LM_I60);
                        stoerungsList.Add(LZB_Zugdateneingabe.GetStatic());
                        this.pzbPruefen = PruefenMode.Begin;
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.IndusiZustandEnum.Quittierung:
                        // With m_indusiStoer in Stellung1 the case exits at once. No lamp is
                        // added, pzbPruefen is not reset and the gate stays false, so the later
                        // blocks decide what is shown.
                        if (this.m_indusiStoer == Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Stellung1)
                        {
                            break;
                        }

                        lmList.Add(LMType.LM_STOER);
                        // The Rechnerausfall lamp needs both an LZB state and a lit B lamp.
                        if (data.LZBZustand.HasValue && data.LM_B_An.HasValue && data.LM_B_An.Value)
                        {
                            lmList.Add(LMType.LM_LZB_RECHNERAUSFALL);
                        }

                        zugbeeinflussung = true;
                        this.pzbPruefen = PruefenMode.Begin;
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.IndusiZustandEnum.Funktionspruefung_Induktionsueberwachung:
                        // Only the six listed PZB/Indusi system types are handled. For any other
                        // type the case does nothing, and the gate stays false.
                        switch (this.m_data.Zugbeeinflussungssystem)
                        {
                            case SpecificTransmissionModuleType.I54:
                            case SpecificTransmissionModuleType.I60:
                            case SpecificTransmissionModuleType.I60R:
                            case SpecificTransmissionModuleType.PZB90_15:
                            case SpecificTransmissionModuleType.PZB90_16:
                            case SpecificTransmissionModuleType.PZ80R:
                                // m_data.HLL below 3 counts as a vented line. This shows the
                                // Indusi fault lamps and text and puts pzbPruefen into
                                // HL_Entlueftet.
                                if (this.m_data.HLL < 3f)
                                {
                                    lmList.Add(LMType.LM_STOER);
                                    lmList.Add(LMType.LM_INDUSI_STOER);
                                    if (this.m_data.ZugbeeinflussungssystemTyp == SpecificTransmissionModuleSubType.EBICAB500)
                                    {
                                        lmList.Add(LMType.LM_LZB_STOER);
                                    }
                                    lineList.Insert(0, TextType.SB_TEXT_INDUSI_STOERUNG_HL);
                                    this.pzbPruefen = PruefenMode.HL_Entlueftet;
                                }
                                else
                                {
                                    // Lamp test step. On the first call after any other state,
                                    // pzbPruefen is still Begin, so no test lamps are shown and
                                    // the mode moves to LM_Pruefen. From the next call onward the
                                    // full test set is shown. After HL_Entlueftet the lamps show
                                    // at once, because that mode is not Begin.
                                    if (this.pzbPruefen != PruefenMode.Begin)
                                    {
                                        lmList.Add(LMType.LM_1000HZ_400HZ);
                                        lmList.Add(LMType.LM_500HZ_16);
                                        lmList.Add(LMType.LM_80_16);
                                        lmList.Add(LMType.LM_STOER);
                                        lmList.Add(LMType.LM_INDUSI_STOER);

                                        if (this.m_data.ZugbeeinflussungssystemTyp == SpecificTransmissionModuleSubType.EBICAB500)
                                        {
                                            lmList.Add(LMType.LM_LZB_STOER);
                                        }
                                    }

                                    this.pzbPruefen = PruefenMode.LM_Pruefen;
                                }

                                // The test text and the gate are set for both pressure branches,
                                // but only for the listed system types.
                                lineList.Insert(0, TextType.SB_TEXT_LM_PZB_PRUEFUNG);
                                zugbeeinflussung = true;
                                break;
                        }

                        break;
                }
            }

            // Indusi-Störschalter in Stellung1, and nothing has claimed the display. This strips
            // the PZB and Indusi lamps, explains the switch position, records the
            // PZB_Stoerschalter fault and sets stoerung, which keeps the PZB lamp block from
            // running. List.Remove takes out only the first matching entry.
            if (!zugbeeinflussung && this.lastLZBInitData.Indusi_Stoerschalter.HasValue && this.lastLZBInitData.Indusi_Stoerschalter.Value == Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Stellung1)
            {
                this.RemovePZBLMs(lmList);
                lmList.Remove(LMType.LM_INDUSI);
                lmList.Remove(LMType.LM_LZB_STOER);
                if (!ShowEnhancedClearTextMessages)
                {
                    lmList.Add(LMType.LM_STOER);
                }

                if (data.LZBZustand.HasValue && data.LM_B_An.HasValue && data.LM_B_An.Value)
                {
                    // Whether the B lamp becomes the Rechnerausfall lamp or a prompt to switch the
                    // BRH on depends on CheckBRHForLZB.
                    if (this.CheckBRHForLZB)
                    {
                        lmList.Add(LMType.LM_LZB_RECHNERAUSFALL);
                    }
                    else
                    {
                        lineList.Add(TextType.SB_TEXT_BRH_ZUSCHALTEN);
                    }
                }

                // With LZB off, the top line reads SONST_AUFFAHREN. In any other LZB state, or
                // when the state is missing, it reads ZUSB_SCHALTER_PRUEFEN.
                if (data.LZBZustand.HasValue && data.LZBZustand.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBZustandEnum.Aus)
                {
                    lineList.Insert(0, TextType.SB_TEXT_SONST_AUFFAHREN);
                }
                else
                {
                    lineList.Insert(0, TextType.SB_TEXT_ZUSB_SCHALTER_PRUEFEN);
                }

                lineList.Remove(TextType.SB_TEXT_LM_I60);
                stoerungsList.Add(PZB_Stoerschalter.GetStatic());
                stoerung = true;
            }

            // Not gated by any flag, so the closed air cock message appears on top even while the
            // main switch is off.
            if (this.lastLZBInitData.Indusi_Luftabsperrhahn.HasValue && this.lastLZBInitData.Indusi_Luftabsperrhahn.Value == Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Stellung1)
            {
                lineList.Insert(0, TextType.SB_TEXT_LUFTABSPERRHAHN_ZU);
            }

            // LZB Störschalter in Stellung1: shows a text, records the fault and clears LZB data.
            // Setting lzbstoerung keeps the LZB state switch and the LZB display block from
            // running.
            if (!zugbeeinflussung && this.lastLZBInitData.LZB_Stoerschalter.HasValue && this.lastLZBInitData.LZB_Stoerschalter.Value == Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Stellung1)
            {
                lineList.Insert(0, TextType.SB_TEXT_LZBSB_SCHALTER_PRUEFEN);
                stoerungsList.Add(LZB_Stoerschalter.GetStatic());
                lzbstoerung = true;
                this.ClearLZBData();
            }

            // These checks come after the Indusi switch, so they only gate the remaining blocks:
            // the DatenQuelle handling, the LZB state switch, Zwangsbremsung, the display block
            // and the PZB lamps.
            if (data.LZBRechnerausfall.HasValue)
            {
                if (data.LZBRechnerausfall.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.Rechnerausfall.FührerstandA_Aus)
                {
                    zugbeeinflussung = true;
                    uebertragungsausfall = true;
                }
            }

            if (data.LZBRechnerausfall.HasValue)
            {
                if (data.LZBRechnerausfall.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.Rechnerausfall.FührerstandA_Abgeschlossen)
                {
                    // The closed-cab variant also shows the LM_80DEFEKT lamp.
                    zugbeeinflussung = true;
                    uebertragungsausfall = true;
                    lmList.Add(LMType.LM_80DEFEKT);
                }
            }

            // Indusi-Störschalter in Stellung2 without the BRH check asks for the BRH to be
            // switched on, and it blocks the LZB state and display blocks.
            if (!zugbeeinflussung && this.lastLZBInitData.Indusi_Stoerschalter.HasValue && this.lastLZBInitData.Indusi_Stoerschalter.Value == Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Stellung2 && !this.CheckBRHForLZB)
            {
                lineList.Insert(0, TextType.SB_TEXT_BRH_ZUSCHALTEN);
                lzbstoerung = true;
            }

            // The text and the fault are added on every call while the emergency-stop switch is
            // active. The telegram is sent only on the change from Stellung1, because m_lzbNothalt
            // is set to Stellung2 before sending. Later calls therefore skip it, and nothing in
            // this method sets it back.
            if (data.LZBNothaltSchalterAktiv.HasValue && data.LZBNothaltSchalterAktiv.Value)
            {
                lineList.Insert(0, TextType.SB_TEXT_NOTHALTSCHALTER_AKTIV);
                stoerungsList.Add(LZB_NothaltschalterAktiv.GetStatic());
                if (this.m_lzbNothalt == Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Stellung1)
                {
                    this.m_lzbNothalt = Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Stellung2;
                    MVBPackage package = new MVBPackage();
                    package.ID = "lzb_nothalt";
                    package.Source = "lzb_pzb";
                    package.Target = "etcs";
                    package.Type = MVBPackageType.Telegram;
                    package.Data = this.m_lzbNothalt.ToString();
                    this.sendPackage(package);
                }
            }

            // Data-source hints appear only when no transmission failure was flagged. Data sources
            // other than Ersatzdaten and Grunddaten add nothing.
            if (!uebertragungsausfall)
            {
                switch (this.m_data.LZBZugDaten.DatenQuelle)
                {
                    case DatenQuelle.Ersatzdaten:
                        this.TestPZBAktivLM(lmList);
                        if (ShowEnhancedClearTextMessages)
                        {
                            // m_data.Geschwindigkeit at or below 30 shows the temporary speed
                            // limit text. Above 30, enhanced mode adds no text here.
                            if (this.m_data.Geschwindigkeit <= 30f)
                            {
                                lineList.Insert(0, TextType.SB_TEXT_TEMPORAEREGESCHWINDIGKEITSBEGRENZUNG);
                            }
                        }
                        else if (data.IndusiZustand.HasValue && data.IndusiZustand.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.IndusiZustandEnum.Induktion_Aktiv)
                        {
                            // Without enhanced mode, during active induction the generic PZB lamps
                            // are replaced by the initial lamp set that matches the LZB80 variant.
                            // Other system types keep the lamps added by TestPZBAktivLM.
                            if (this.m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.LZB80_I80)
                            {
                                this.RemovePZBLMs(lmList);
                                lmList.Add(LMType.LM_1000HZ_INIT);
                                lmList.Add(LMType.LM_500HZ_INIT);
                                lmList.Add(LMType.LM_80_INIT);
                            }
                            else if (this.m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.LZB80_PZB90_16)
                            {
                                this.RemovePZBLMs(lmList);
                                lmList.Add(LMType.LM_1000HZ_PZB90);
                                lmList.Add(LMType.LM_500HZ_PZB90);
                                lmList.Add(LMType.LM_80_PZB90);
                            }
                        }

                        break;

                    case DatenQuelle.Grunddaten:
                        // With the Indusi-Störschalter in Stellung1 the EB_DATEN hint is
                        // suppressed, because the switch block has already placed its own text.
                        if (this.lastLZBInitData.Indusi_Stoerschalter.HasValue && this.lastLZBInitData.Indusi_Stoerschalter.Value == Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Stellung1)
                        {
                            break;
                        }

                        lineList.Insert(0, TextType.SB_TEXT_EB_DATEN);
                        break;
                }
            }

            // The LZB state is only shown when nothing has claimed the display and no LZB fault
            // was flagged.
            if (!zugbeeinflussung && !lzbstoerung && data.LZBZustand.HasValue)
            {
                switch (data.LZBZustand.Value)
                {
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBZustandEnum.Aus:
                        if (this.CheckBRHForLZB)
                        {
                            lmList.Add(LMType.LM_LZB_RECHNERAUSFALL);
                        }

                        // Leaving LZB clears all three LZB faults, so a fault raised on an earlier
                        // call goes away once LZB is off.
                        this.SendStoerung(LZB_Rechnerausfall.GetStatic(), false);
                        this.SendStoerung(LZB_Nothalt_Ueberfahren.GetStatic(), false);
                        this.SendStoerung(LZB_Halt_Ueberfahren.GetStatic(), false);
                        // No reception toward the end of the section: LZB is still reported
                        // active, with set speed 0, the failure target speed converted ×3.6 and
                        // the distance from Zielweg_CIR_ELKE. Setting lzbstoerung afterwards keeps
                        // the display block from overwriting these values.
                        if (data.Uebertragungsausfall.HasValue && data.Uebertragungsausfall.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.UebertragungsausfallTyp.Kein_Empfang_Richtung_Streckenende)
                        {
                            MVBPackage package = new MVBPackage();
                            package.ID = "lzb_status";
                            package.Source = "lzb_pzb";
                            package.Target = "mfd";
                            package.Type = MVBPackageType.Telegram;
                            package.Data = true;
                            this.sendPackage(package);

                            package = new MVBPackage();
                            package.ID = "lzb_sollgeschwindigkeit";
                            package.Source = "lzb_pzb";
                            package.Target = "etcs";
                            package.Type = MVBPackageType.Telegram;
                            package.Data = 0f;
                            this.sendPackage(package);

                            if (data.UebertragungsausfallZielgeschwindigkeit.HasValue)
                            {
                                package = new MVBPackage();
                                package.ID = "lzb_zielgeschwindigkeit";
                                package.Source = "lzb_pzb";
                                package.Target = "etcs";
                                package.Type = MVBPackageType.Telegram;
                                package.Data = data.UebertragungsausfallZielgeschwindigkeit.Value * 3.6f;
                                this.sendPackage(package);
                                this.CheckForCurveDisplayLZB();
                            }

                            if (data.Zielweg_CIR_ELKE.HasValue)
                            {
                                // The presence check is on Zielweg_CIR_ELKE; Zielweg.Value is
                                // stored only when Zielweg is present.
                                if (data.Zielweg.HasValue)
                                {
                                    this.m_data.LZB_Zielweg = data.Zielweg.Value;
                                }

                                package = new MVBPackage();
                                package.ID = "lzb_zielentfernung";
                                package.Source = "lzb_pzb";
                                package.Target = "etcs";
                                package.Type = MVBPackageType.Telegram;
                                package.Data = data.Zielweg_CIR_ELKE;
                                this.sendPackage(package);
                                this.CheckForCurveDisplayLZB();
                            }

                            lzbstoerung = true;
                        }
                        else
                        {
                            // This value is overwritten near the end of the method from LM_Ue_An,
                            // so it lasts only for the rest of this call.
                            this.m_data.LM_LZB_Ue = true;
                            MVBPackage package = new MVBPackage();
                            package.ID = "lzb_status";
                            package.Source = "lzb_pzb";
                            package.Target = "mfd";
                            package.Type = MVBPackageType.Telegram;
                            package.Data = false;
                            this.sendPackage(package);
                        }

                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBZustandEnum.LZB_Fuehrung:
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBZustandEnum.LZB_Gefuehrter_Betrieb:
                        // Guided operation clears the three LZB faults and removes the I60
                        // data-entry text, because LZB has taken over.
                        this.SendStoerung(LZB_Rechnerausfall.GetStatic(), false);
                        this.SendStoerung(LZB_Nothalt_Ueberfahren.GetStatic(), false);
                        this.SendStoerung(LZB_Halt_Ueberfahren.GetStatic(), false);
                        lineList.Remove(TextType.SB_TEXT_LM_I60);
                        lmList.Add(LMType.LM_LZB_RECHNERAUSFALL);
                        // A PZB fault switch in Stellung1 is shown as a lamp in classic mode and
                        // as a text line in enhanced mode. The PZB_Stoerschalter fault is recorded
                        // in both modes.
                        if (this.lastLZBInitData.Indusi_Stoerschalter.HasValue && this.lastLZBInitData.Indusi_Stoerschalter.Value == Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Stellung1)
                        {
                            if (!ShowEnhancedClearTextMessages)
                            {
                                lmList.Add(LMType.LM_STOER);
                            }
                            else
                            {
                                lineList.Add(TextType.SB_TEXT_ZUSB_SCHALTER_PRUEFEN);
                            }

                            stoerungsList.Add(PZB_Stoerschalter.GetStatic());
                        }

                        if (data.LZBZustand.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBZustandEnum.LZB_Gefuehrter_Betrieb)
                        {
                            lineList.Insert(0, TextType.SB_TEXT_AUSFALL_DURCHSAGE_TYP_2);
                        }

                        // Speed change announcement. Both Anfang and Ende reset
                        // showTextGeschwindigkeitswechsel, so the Y_GESCHW text in the display
                        // block stops until a new lower target arrives.
                        if (data.LM_G_Status.HasValue)
                        {
                            switch (data.LM_G_Status.Value)
                            {
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.MelderStatus.Aus:
                                    break;
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.MelderStatus.Anfang:
                                    lmList.Add(LMType.LM_G_ANFANG);
                                    lineList.Insert(0, TextType.SB_TEXT_GESCHW_WECHSELN);
                                    this.showTextGeschwindigkeitswechsel = false;
                                    break;
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.MelderStatus.Ende:
                                    lmList.Add(LMType.LM_G_ENDE);
                                    lineList.Insert(0, TextType.SB_TEXT_AB_LEER);
                                    this.showTextGeschwindigkeitswechsel = false;
                                    break;
                            }
                        }

                        if (data.EndeVerfahren.HasValue)
                        {
                            switch (data.EndeVerfahren.Value)
                            {
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBEndeStatus.Fuehrung_Aktiv:
                                    if (ShowEnhancedClearTextMessages)
                                    {
                                        lineList.Insert(0, TextType.SB_TEXT_AB_ENDE);
                                        // Inserted last, EB_QUITTIEREN sits above AB_ENDE.
                                        lineList.Insert(0, TextType.SB_TEXT_EB_QUITTIEREN);
                                    }
                                    else
                                    {
                                        lmList.Add(LMType.LM_FÜHRUNG);
                                        if (data.LM_S_An.HasValue && data.LM_S_An.Value)
                                        {
                                            lmList.Add(LMType.LM_STOERUNG);
                                        }
                                    }
                                    break;
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBEndeStatus.Ende_Aktiv:
                                    if (ShowEnhancedClearTextMessages)
                                    {
                                        lineList.Insert(0, TextType.SB_TEXT_AB_ENDE);
                                        lineList.Insert(0, TextType.SB_TEXT_EB_ENDE);
                                    }
                                    else
                                    {
                                        lmList.Add(LMType.LM_ENDE);
                                    }
                                    break;
                            }
                        }

                        // In this case the gate stays clear, so the lzbAktiv and
                        // zielentfernungUndefiniert values written here are what the display block
                        // below acts on.
                        this.AddUebertragungsausfall(data, ref zielentfernungUndefiniert, ref lzbAktiv, lmList, lineList, stoerungsList);

                        // Appended with Add, so the substitute-order line goes below every line
                        // inserted at index 0.
                        if (data.ErsatzauftragAktiv)
                        {
                            lmList.Add(LMType.LM_ERSATZAUFTRAG);
                            lineList.Add(TextType.SB_TEXT_AB_ERSATZAUFTRAG);
                        }

                        if (data.Vorsichtauftrag.HasValue)
                        {
                            switch (data.Vorsichtauftrag.Value)
                            {
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.Status.Aus:
                                    break;
                                // Caution order start: shows the lamp and puts the acknowledge
                                // prompt above the caution text. At Ende only the end lamp and the
                                // caution text remain.
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.Status.Anfang:
                                    lmList.Add(LMType.LM_VORSICHT);
                                    lineList.Insert(0, TextType.SB_TEXT_AB_VORSICHT);
                                    lineList.Insert(0, TextType.SB_TEXT_EB_QUITTIEREN);
                                    break;
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.Status.Ende:
                                    lmList.Add(LMType.LM_VORSICHT_ENDE);
                                    lineList.Insert(0, TextType.SB_TEXT_AB_VORSICHT);
                                    break;
                            }
                        }

                        if (data.Falschfahrauftrag.HasValue)
                        {
                            switch (data.Falschfahrauftrag.Value)
                            {
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.Status.Aus:
                                    break;
                                // The wrong-track lamp is lit at both Anfang and Ende. Only Anfang
                                // adds the prompt to acknowledge.
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.Status.Anfang:
                                    lmList.Add(LMType.LM_AUFTRAG);
                                    lineList.Insert(0, TextType.SB_TEXT_AB_AUFTRAG);
                                    lineList.Insert(0, TextType.SB_TEXT_EB_FALSCHFAHRT_QUITTIEREN);
                                    break;
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.Status.Ende:
                                    lmList.Add(LMType.LM_AUFTRAG);
                                    lineList.Insert(0, TextType.SB_TEXT_AB_AUFTRAG);
                                    break;
                            }
                        }

                        // When this flag is set, the display block's cleanup also keeps
                        // LM_FUEHRERRAUM_BEFEHL instead of removing it.
                        if (data.FahrtUeberLZBHaltPerBefehl)
                        {
                            lmList.Add(LMType.LM_FUEHRERRAUM_BEFEHL);
                            lineList.Add(TextType.SB_TEXT_GoptL);
                        }

                        if (data.LM_EL_Status.HasValue)
                        {
                            switch (data.LM_EL_Status.Value)
                            {
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.MelderStatus.Aus:
                                    break;
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.MelderStatus.Anfang:
                                    lmList.Add(LMType.LM_EL_ANFANG);
                                    lineList.Insert(0, TextType.SB_TEXT_GESCHW_WECHSELN_EL);
                                    break;
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.MelderStatus.Ende:
                                    lmList.Add(LMType.LM_EL_ENDE);
                                    lineList.Insert(0, TextType.SB_TEXT_AB_LEER_EL);
                                    break;
                            }
                        }

                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBZustandEnum.LZB_Ersatzbetrieb:
                        this.SendStoerung(LZB_Nothalt_Ueberfahren.GetStatic(), false);
                        lineList.Clear();
                        lmList.Clear();
                        zugbeeinflussung = true;
                        this.SendStoerung(LZB_Rechnerausfall.GetStatic(), true);
                        this.SendStoerung(LZB_Nothalt_Ueberfahren.GetStatic(), false);
                        this.SendStoerung(LZB_Halt_Ueberfahren.GetStatic(), false);
                        this.ClearLZBData();
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBZustandEnum.LZB_Nothalt:
                        this.SendStoerung(LZB_Halt_Ueberfahren.GetStatic(), false);
                        this.SendStoerung(LZB_Rechnerausfall.GetStatic(), false);
                        // Emergency-stop subtype. Nothalt_ohne_Bremsung raises the
                        // LZB_Nothalt_Ueberfahren fault. It and Nothalt_Aktiv set the gate, so
                        // Zwangsbremsung, the display block and the PZB lamps are skipped.
                        // Initiierter_Nothalt leaves the gate clear.
                        if (data.LZBNothalt.HasValue)
                        {
                            if (data.LZBNothalt.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.NothaltTyp.Initiierter_Nothalt)
                            {
                                this.SendStoerung(LZB_Rechnerausfall.GetStatic(), false);
                                lmList.Add(LMType.LM_N_GESCHWINDIGKEIT);
                                lmList.Add(LMType.LM_LZB_RECHNERAUSFALL);
                                lineList.Insert(0, TextType.SB_TEXT_D_NGESCHW);
                                this.showTextGeschwindigkeitswechsel = false;
                            }
                            else if (data.LZBNothalt.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.NothaltTyp.Nothalt_ohne_Bremsung)
                            {
                                this.SendStoerung(LZB_Rechnerausfall.GetStatic(), false);
                                this.SendStoerung(LZB_Nothalt_Ueberfahren.GetStatic(), true);
                                lmList.Add(LMType.LM_LZB_RECHNERAUSFALL);
                                lmList.Add(LMType.LM_N_GESCHWINDIGKEIT);
                                lmList.Add(LMType.LM_STOERUNG);
                                if (!ShowEnhancedClearTextMessages)
                                {
                                    lmList.Add(LMType.LM_STOER);
                                }

                                // After the three inserts the top of the list reads PROF_EB,
                                // EB_LEER, BELASTUNGSPROFIL_N.
                                lineList.Insert(0, TextType.SB_TEXT_BELASTUNGSPROFIL_N);
                                lineList.Insert(0, TextType.SB_TEXT_EB_LEER);
                                lineList.Insert(0, TextType.SB_TEXT_PROF_EB);
                                this.showTextGeschwindigkeitswechsel = false;
                                zugbeeinflussung = true;
                            }
                            else if (data.LZBNothalt.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.NothaltTyp.Nothalt_Aktiv)
                            {
                                lmList.Add(LMType.LM_LZB_RECHNERAUSFALL);
                                lmList.Add(LMType.LM_N_FUEHREN);
                                lmList.Add(LMType.LM_STOERUNG);
                                if (!ShowEnhancedClearTextMessages)
                                {
                                    lmList.Add(LMType.LM_STOER);
                                }

                                lineList.Insert(0, TextType.SB_TEXT_BELASTUNGSPROFIL_N_FUEHREN);
                                this.showTextGeschwindigkeitswechsel = false;
                                zugbeeinflussung = true;
                            }
                        }

                        if (data.LM_G_Status.HasValue)
                        {
                            switch (data.LM_G_Status.Value)
                            {
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.MelderStatus.Aus:
                                    break;
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.MelderStatus.Anfang:
                                    lmList.Add(LMType.LM_G_ANFANG);
                                    lineList.Insert(0, TextType.SB_TEXT_GESCHW_WECHSELN);
                                    this.showTextGeschwindigkeitswechsel = false;
                                    break;
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.MelderStatus.Ende:
                                    lmList.Add(LMType.LM_G_ENDE);
                                    lineList.Insert(0, TextType.SB_TEXT_AB_LEER);
                                    this.showTextGeschwindigkeitswechsel = false;
                                    break;
                            }
                        }

                        // LZB data is cleared after the lamps are chosen. No speed or distance
                        // telegrams are sent in the emergency-stop state.
                        this.ClearLZBData();
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBZustandEnum.LZB_Zwangsbremsung:
                        // LZB forced braking raises the LZB_Halt_Ueberfahren fault and clears the
                        // other two. The gate is not set, so a present Zwangsbremsung value in the
                        // next block can still clear these lines and rebuild them.
                        this.SendStoerung(LZB_Rechnerausfall.GetStatic(), false);
                        this.SendStoerung(LZB_Nothalt_Ueberfahren.GetStatic(), false);
                        this.SendStoerung(LZB_Halt_Ueberfahren.GetStatic(), true);
                        lmList.Add(LMType.LM_LZB_RECHNERAUSFALL);
                        lmList.Add(LMType.LM_N_FUEHREN);
                        lmList.Add(LMType.LM_STOERUNG);
                        if (!ShowEnhancedClearTextMessages)
                        {
                            lmList.Add(LMType.LM_STOER);
                            stoerMelderGesetzt = true;
                        }

                        // After the three inserts the top reads PROF_EB, EB_LEER,
                        // AUSFALL_DURCHSAGE_TYP_3_2.
                        lineList.Insert(0, TextType.SB_TEXT_AUSFALL_DURCHSAGE_TYP_3_2); // Definiert in LV540
                        lineList.Insert(0, TextType.SB_TEXT_EB_LEER);
                        lineList.Insert(0, TextType.SB_TEXT_PROF_EB);
                        this.showTextGeschwindigkeitswechsel = false;
                        if (data.LM_G_Status.HasValue)
                        {
                            switch (data.LM_G_Status.Value)
                            {
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.MelderStatus.Aus:
                                    break;
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.MelderStatus.Anfang:
                                    lmList.Add(LMType.LM_G_ANFANG);
                                    lineList.Insert(0, TextType.SB_TEXT_GESCHW_WECHSELN);
                                    this.showTextGeschwindigkeitswechsel = false;
                                    break;
                                case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.MelderStatus.Ende:
                                    lmList.Add(LMType.LM_G_ENDE);
                                    lineList.Insert(0, TextType.SB_TEXT_AB_LEER);
                                    this.showTextGeschwindigkeitswechsel = false;
                                    break;
                            }
                        }

                        break;
                }
            }

            if (!zugbeeinflussung && data.Zwangsbremsung.HasValue)
            {
                // Both flags are set on the assumption that braking is active, and the prior
                // lzbstoerung is kept. Keine and Folge_von_UntlVZ restore it; for example, false
                // on entry with Keine stays false, so the display and PZB blocks still run. Enum
                // values with no case here keep both flags true.
                bool indusiEinschraenkung = lzbstoerung;
                lzbstoerung = true;
                pzbUnterdrueckt = true;

                switch (data.Zwangsbremsung.Value)
                {
                    // These types suppress the LZB display and the PZB lamps without changing any
                    // list.
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.ZwangsbremsungsTyp.Folge_von_95_zu_80:
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.ZwangsbremsungsTyp.Folge_von_95_zu_80_Auftrag:
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.ZwangsbremsungsTyp.Keine:
                    // Not a real braking: the PZB fault state and the LZB_Rechnerausfall fault are
                    // both cleared.
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.ZwangsbremsungsTyp.Folge_von_UntlVZ:
                        lzbstoerung = indusiEinschraenkung;
                        pzbUnterdrueckt = false;
                        this.SetPZBStoerung(false);
                        this.SendStoerung(LZB_Rechnerausfall.GetStatic(), false);
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.ZwangsbremsungsTyp.Endegeschwindigkeit_überschritten:
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.ZwangsbremsungsTyp.Endegeschw_Ueberschr_Ende_Ablehnung:
                        // For every braking type that redraws, the PZB lamps are removed, all
                        // lines are dropped and AddZwangsbremsung builds the base set, with a
                        // reason line inserted on top. Grenzgeschwindigkeit is the only one of
                        // these that leaves the PZB fault state unchanged.
                        this.RemovePZBLMs(lmList);
                        lineList.Clear();
                        this.AddZwangsbremsung(lmList, lineList);
                        this.SetPZBStoerung(true);
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.ZwangsbremsungsTyp.Grenzgeschwindigkeit_überschritten:
                        this.RemovePZBLMs(lmList);
                        lineList.Clear();
                        this.AddZwangsbremsung(lmList, lineList);
                        lineList.Insert(0, TextType.SB_TEXT_AB_LEER);
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.ZwangsbremsungsTyp.Zielgeschw_berschrittenbung_angezeigte_Entfernung:
                        this.RemovePZBLMs(lmList);
                        lineList.Clear();
                        this.AddZwangsbremsung(lmList, lineList);
                        lineList.Insert(0, TextType.SB_TEXT_EB_ZZIEL);
                        this.SetPZBStoerung(true);
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.ZwangsbremsungsTyp.Zielgeschwindigkeit_überschritten:
                        this.RemovePZBLMs(lmList);
                        lineList.Clear();
                        this.AddZwangsbremsung(lmList, lineList);
                        lineList.Insert(0, TextType.SB_TEXT_EB_STAT);
                        this.SetPZBStoerung(true);
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.ZwangsbremsungsTyp.Folge_von_95_zu_80_Ablehnung:
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.ZwangsbremsungsTyp.Unvereinb_Geschw_vor_Beg_AG_nach_AB_Befoerd:
                        this.RemovePZBLMs(lmList);
                        lineList.Clear();
                        this.AddZwangsbremsung(lmList, lineList);
                        lineList.Insert(0, TextType.SB_TEXT_AB_LEER);
                        this.SetPZBStoerung(true);
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.ZwangsbremsungsTyp.Zielentfernung_unbestimmt:
                        // Undetermined target distance clears both suppressions, so the LZB
                        // display and the PZB lamps still run, while the LZB_Halt_Ueberfahren
                        // fault is raised.
                        pzbUnterdrueckt = false;
                        lzbstoerung = false;
                        this.SendStoerung(LZB_Halt_Ueberfahren.GetStatic(), true);
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.ZwangsbremsungsTyp.Zwangsbremsung_ohne_Anzeige:
                        this.RemovePZBLMs(lmList);
                        lineList.Clear();
                        this.AddZwangsbremsung(lmList, lineList);
                        lineList.Insert(0, TextType.SB_TEXT_EB_LZFRISTABG); // Definiert in LV540
                        this.SendStoerung(LZB_Rechnerausfall.GetStatic(), true);
                        break;
                }
            }

            if (!zugbeeinflussung && !lzbstoerung)
            {
                // LZB state present and not Aus: show the live LZB data. If the state is missing
                // or Aus, the else branch reports LZB inactive instead, but only when LM_Ue_An is
                // present.
                if (data.LZBZustand.HasValue && data.LZBZustand.Value != Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBZustandEnum.Aus)
                {
                    if (!lzbAktiv)
                    {
                        lmList.Remove(LMType.LM_INDUSI);
                        lmList.Remove(LMType.LM_LZB_STOER);
                    }

                    // When the data is not Ersatzdaten, PZB-related lamps are removed if the
                    // transmission state is missing, is one of the four listed types, or is no
                    // reception toward the section start with a failure target of exactly 0. For
                    // example, toward the start with target 0 they are removed; with target 40
                    // they stay.
                    if (this.m_data.LZBZugDaten.DatenQuelle != DatenQuelle.Ersatzdaten)
                    {
                        if (!this.lastLZBOpsData.Uebertragungsausfall.HasValue || (this.lastLZBOpsData.Uebertragungsausfall.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.UebertragungsausfallTyp.Streckeninfo_unbekannt
                            || this.lastLZBOpsData.Uebertragungsausfall.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.UebertragungsausfallTyp.Streckeninfo_ungültig || this.lastLZBOpsData.Uebertragungsausfall.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.UebertragungsausfallTyp.Kein_Empfang
                            || this.lastLZBOpsData.Uebertragungsausfall.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.UebertragungsausfallTyp.Gleisfreimeldeanlage_nicht_frei
                            || (this.lastLZBOpsData.Uebertragungsausfall.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.UebertragungsausfallTyp.Kein_Empfang_Richtung_Streckenanfang && this.lastLZBOpsData.UebertragungsausfallZielgeschwindigkeit.HasValue && this.lastLZBOpsData.UebertragungsausfallZielgeschwindigkeit.Value == 0f)))
                        {
                            lmList.Remove(LMType.LM_1000HZ);

                            // Keeps LM_STOER when an earlier branch marked it as intended.
                            if (!stoerMelderGesetzt)
                            {
                                lmList.Remove(LMType.LM_STOER);
                            }

                            lmList.Remove(LMType.LM_500HZ);
                            lmList.Remove(LMType.LM_INDUSI_STOER);
                            if (!data.FahrtUeberLZBHaltPerBefehl)
                            {
                                lmList.Remove(LMType.LM_FUEHRERRAUM_BEFEHL);
                            }

                            this.RemovePZBLMs(lmList);
                        }
                    }

                    if (!lzbAktiv)
                    {
                        lmList.Add(LMType.LM_LZB_UE);
                    }

                    // Also overwritten at the end of the method from LM_Ue_An.
                    this.m_data.LM_LZB_Ue = true;
                    MVBPackage package1 = new MVBPackage();
                    package1.ID = "lzb_status";
                    package1.Source = "lzb_pzb";
                    package1.Target = "mfd";
                    package1.Type = MVBPackageType.Telegram;
                    package1.Data = true;
                    this.sendPackage(package1);

                    if (data.Sollgeschwindigkeit.HasValue)
                    {
                        // Unlike the overspeed branch, this one stores the converted value in
                        // m_data before sending it.
                        this.m_data.LZB_Sollgeschwindigkeit = data.Sollgeschwindigkeit.Value * 3.6f;
                        MVBPackage package = new MVBPackage();
                        package.ID = "lzb_sollgeschwindigkeit";
                        package.Source = "lzb_pzb";
                        package.Target = "etcs";
                        package.Type = MVBPackageType.Telegram;
                        package.Data = this.m_data.LZB_Sollgeschwindigkeit;
                        this.sendPackage(package);
                        this.CheckForCurveDisplayLZB();
                    }

                    if (data.Zielgeschwindigkeit.HasValue)
                    {
                        // Converted once and compared with the target stored by the previous call,
                        // so the comparison must happen before the assignment below overwrites it.
                        float zielgeschwindigkeit = data.Zielgeschwindigkeit.Value * 3.6f;
                        // Text for a falling target speed. Example: stored 160, new 100, G lamp
                        // off: the text is shown. On the next call the target is 100 again, which
                        // is not lower, but the flag keeps the text visible. Any
                        // transmission-failure value present suppresses the text.
                        if (((!data.LM_G_Status.HasValue || (data.LM_G_Status.HasValue && data.LM_G_Status.Value == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.MelderStatus.Aus)) && zielgeschwindigkeit < this.m_data.LZB_Zielgeschwindigkeit && zielgeschwindigkeit > 0) || this.showTextGeschwindigkeitswechsel)
                        {
                            if (!data.Uebertragungsausfall.HasValue)
                            {
                                if (!this.showTextGeschwindigkeitswechsel)
                                {
                                    // vtime.Ticks is recorded only when the text first appears,
                                    // not on every call it stays visible.
                                    this.dateTextGeschwindigkeitswechsel = this.vtime.Ticks;
                                }

                                this.showTextGeschwindigkeitswechsel = true;
                                lineList.Insert(0, TextType.SB_TEXT_Y_GESCHW);
                            }
                        }

                        this.m_data.LZB_Zielgeschwindigkeit = zielgeschwindigkeit;
                        MVBPackage package = new MVBPackage();
                        package.ID = "lzb_zielgeschwindigkeit";
                        package.Source = "lzb_pzb";
                        package.Target = "etcs";
                        package.Type = MVBPackageType.Telegram;
                        package.Data = this.m_data.LZB_Zielgeschwindigkeit;
                        this.sendPackage(package);
                        this.CheckForCurveDisplayLZB();
                    }

                    if (zielentfernungUndefiniert)
                    {
                        // An undetermined distance is sent as -1 and takes priority over any
                        // Zielweg value.
                        this.m_data.LZB_Zielweg = -1f;
                        MVBPackage package = new MVBPackage();
                        package.ID = "lzb_zielentfernung";
                        package.Source = "lzb_pzb";
                        package.Target = "etcs";
                        package.Type = MVBPackageType.Telegram;
                        package.Data = this.m_data.LZB_Zielweg;
                        this.sendPackage(package);
                        this.CheckForCurveDisplayLZB();
                    }
                    else if (data.Zielweg.HasValue)
                    {
                        this.m_data.LZB_Zielweg = data.Zielweg.Value;
                        MVBPackage package = new MVBPackage();
                        package.ID = "lzb_zielentfernung";
                        package.Source = "lzb_pzb";
                        package.Target = "etcs";
                        package.Type = MVBPackageType.Telegram;
                        package.Data = this.m_data.LZB_Zielweg;
                        this.sendPackage(package);
                        this.CheckForCurveDisplayLZB();
                    }

                    // Active LZB suppresses the PZB lamp block that follows.
                    pzbUnterdrueckt = true;
                }
                else if (data.LM_Ue_An.HasValue)
                {
                    // LZB inactive: the MFD status goes off and the speed-change text state is
                    // reset, so no stale Y_GESCHW text remains when LZB returns.
                    this.m_data.LM_LZB_Ue = false;
                    MVBPackage package = new MVBPackage();
                    package.ID = "lzb_status";
                    package.Source = "lzb_pzb";
                    package.Target = "mfd";
                    package.Type = MVBPackageType.Telegram;
                    package.Data = false;
                    this.sendPackage(package);
                    this.showTextGeschwindigkeitswechsel = false;
                }
            }

            // PZB lamps run only with no claim, no suppression by LZB or braking, and no
            // Störschalter fault. The first five checks form a priority chain: 1000 Hz 700 m,
            // restrictive, restrictive with 1000 Hz, restrictive with 500 Hz, then the test run.
            // Only when none of them applies are the plain 1000 Hz and 500 Hz lamps evaluated.
            if (!zugbeeinflussung && !pzbUnterdrueckt && !stoerung)
            {
                if (data.PZB90_1000Hz_700M.HasValue && data.PZB90_1000Hz_700M.Value)
                {
                    this.RemovePZBLMs(lmList);
                    // Requires GetLMForZugart to return a value for the current Zugart. Reading
                    // .Value of an empty nullable throws InvalidOperationException. The same holds
                    // for each GetLMForZugart(...).Value call below.
                    lmList.Add(this.GetLMForZugart(this.m_data.Zugart, true).Value);
                    lineList.Insert(0, this.GetTextTypeFor1000Hz(this.m_data.Zugart));
                    lineList.Insert(0, TextType.SB_TEXT_GEG_SPERRSIGNAL);
                }
                else if (data.PZB90_Restriktiv.HasValue && data.PZB90_Restriktiv.Value)
                {
                    this.RemovePZBLMs(lmList);
                    // New_RestrictiveRules_2010_04_15 selects between the train-type lamp and the
                    // fixed pair of 1000/400 Hz plus 2000 Hz eingeschränkt.
                    if (this.New_RestrictiveRules_2010_04_15)
                    {
                        lmList.Add(this.GetLMForZugart(this.m_data.Zugart, true).Value);
                    }
                    else
                    {
                        lmList.Add(LMType.LM_1000HZ_400HZ);
                        lmList.Add(LMType.LM_2000HZ_EINGESCHR);
                    }

                    lineList.Insert(0, TextType.SB_TEXT_MA_RESTRIKTIV);
                    lineList.Insert(0, TextType.SB_TEXT_GEG_SPERRSIGNAL);
                }
                else if (data.PZB90_Restriktiv_1000Hz.HasValue && data.PZB90_Restriktiv_1000Hz.Value)
                {
                    this.RemovePZBLMs(lmList);
                    if (this.New_RestrictiveRules_2010_04_15)
                    {
                        lmList.Add(this.GetLMForZugart(this.m_data.Zugart, true).Value);
                        lmList.Add(LMType.LM_1000HZ);
                    }
                    else
                    {
                        lmList.Add(LMType.LM_1000HZ_400HZ);
                        lmList.Add(LMType.LM_1000HZ);
                        lmList.Add(LMType.LM_2000HZ_EINGESCHR);
                    }

                    // Here the restrictive text is appended rather than inserted at the top, so it
                    // appears below the existing lines.
                    lineList.Add(TextType.SB_TEXT_MA_RESTRIKTIV);
                }
                else if (data.PZB90_Restriktiv_500Hz.HasValue && data.PZB90_Restriktiv_500Hz.Value)
                {
                    this.RemovePZBLMs(lmList);
                    if (New_RestrictiveRules_2010_04_15)
                    {
                        lmList.Add(this.GetLMForZugart(this.m_data.Zugart, true).Value);
                        lmList.Add(LMType.LM_500HZ);
                    }
                    else
                    {
                        lmList.Add(LMType.LM_1000HZ_400HZ);
                        lmList.Add(LMType.LM_500HZ);
                        lmList.Add(LMType.LM_2000HZ_EINGESCHR);
                    }

                    lineList.Add(TextType.SB_TEXT_MA_STOCKID);
                }
                else if (data.PrueflaufNachLZBAusfall.HasValue && data.PrueflaufNachLZBAusfall.Value)
                {
                    this.RemovePZBLMs(lmList);
                    lmList.Add(this.GetLMForZugart(this.m_data.Zugart, false).Value);
                    lmList.Add(LMType.LM_1000HZ);
                    lineList.Add(this.GetTextTypeFor1000Hz(this.m_data.Zugart));
                }
                else
                {
                    if (data.LM_1000Hz_An.HasValue && data.LM_1000Hz_An.Value)
                    {
                        this.RemovePZBLMs(lmList);
                        lmList.Add(this.GetLMForZugart(this.m_data.Zugart, true).Value);
                        lmList.Add(LMType.LM_1000HZ);
                        lineList.Add(this.GetTextTypeFor1000Hz(this.m_data.Zugart));
                    }

                    // When 1000 Hz and 500 Hz are both lit, the 500 Hz branch runs second and
                    // clears the PZB lamps again. The 500 Hz lamp set then replaces the 1000 Hz
                    // set, and the 1000 Hz text is swapped for the 500 Hz text.
                    if (data.LM_500Hz_An.HasValue && data.LM_500Hz_An.Value)
                    {
                        this.RemovePZBLMs(lmList);
                        lmList.Add(this.GetLMForZugart(this.m_data.Zugart, false).Value);
                        lmList.Add(LMType.LM_500HZ);
                        lineList.Remove(this.GetTextTypeFor1000Hz(this.m_data.Zugart));
                        lineList.Add(this.GetTextTypeFor500Hz(this.m_data.Zugart));
                    }
                }

                // A command lamp replaces every PZB restriction text with the GoptL line. The PZB
                // lamps stay as they are.
                if (data.LM_Befehl.HasValue && data.LM_Befehl.Value)
                {
                    lmList.Add(LMType.LM_FUEHRERRAUM_BEFEHL);
                    lineList.Remove(this.GetTextTypeFor1000Hz(this.m_data.Zugart));
                    lineList.Remove(this.GetTextTypeFor500Hz(this.m_data.Zugart));
                    lineList.Remove(TextType.SB_TEXT_MA_STOCKID);
                    lineList.Remove(TextType.SB_TEXT_MA_RESTRIKTIV);
                    lineList.Remove(TextType.SB_TEXT_GEG_SPERRSIGNAL);
                    lineList.Add(TextType.SB_TEXT_GoptL);
                }
            }

            // Decides the final LM_LZB_Ue value for this call, whatever earlier branches set. A
            // missing LM_Ue_An counts as off.
            if (data.LM_Ue_An.HasValue && data.LM_Ue_An.Value)
            {
                this.m_data.LM_LZB_Ue = true;
            }
            else
            {
                this.m_data.LM_LZB_Ue = false;
            }

            // The generic LZB_Stoerung fault is only a fallback. It is added when the Stör lamp
            // status is not Aus and no more specific fault was collected.
            if (data.LM_Stoer_Status.HasValue && data.LM_Stoer_Status.Value != Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.MelderStatus.Aus && stoerungsList.Count < 1)
            {
                stoerungsList.Add(LZB_Stoerung.GetStatic());
            }

            // SequenceEqual is order-sensitive, so the same lamps in a different order count as a
            // change and are sent again. The new list is kept as the baseline. This is possible
            // because a fresh list is built on every call and never changed after this point.
            if (!this.oldLMList.SequenceEqual(lmList))
            {
                this.SendLMList(lmList, this.oldLMList);
                this.oldLMList = lmList;
            }

            if (!this.oldTextList.SequenceEqual(lineList))
            {
                this.SendLineList(lineList, this.oldTextList);
                this.oldTextList = lineList;
            }

            if (!this.oldStoerungList.SequenceEqual(stoerungsList))
            {
                this.SendStoerungenList(stoerungsList, this.oldStoerungList);
                this.oldStoerungList = stoerungsList;
            }

            // Kept after all outputs are sent, as the previous snapshot for the next call.
            this.oldOpsData = data;
        }
    }
}
