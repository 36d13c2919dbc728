/*
 * Builds the LZB/PZB display state and outgoing messages for the partial LZB_PZB device. It fills
 * caller-supplied lists of left-line messages (LMType), texts and faults for transmission failures
 * and forced braking, maps train categories to display and Zusi3 codes, and wraps train data in
 * MVBPackage objects handed to sendPackage. Train-data entry runs in two stages:
 * SendLZBConfirmData parses or checks the entered data into m_data.LZBZugDatenHilfsspeicher and
 * echoes it back, and SendLZBConfirmedData later promotes that pending copy into
 * m_data.LZBZugDaten, derives the train category and forwards the data to Zusi3. Most decisions
 * branch on m_data.Zugbeeinflussungssystem or m_data.ZugbeeinflussungssystemTyp, so those must be
 * set before these helpers run.
 */
namespace GALRAVIO.MVBDevice
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GALRAVIO.MVB;
    using NLog;
    using GALRAVIO.EBuLa.Tools;
    using System.Windows.Forms;
    using System.Timers;

    public partial class LZB_PZB
    {
        /// <summary>
        /// Gibt an, ob die Bremshundertstel für die LZB ausreichend sind.
        /// </summary>
        private bool CheckBRHForLZB
        {
            // Returns false when no init data has arrived yet, true when there is no active train
            // data at all, and otherwise true only for a BRH of 60 or more. Example: BRH 55 gives
            // false, BRH 60 gives true.
            get
            {
                if (lastLZBInitData != null)
                {
                    // BRH is compared as a nullable value, so a null BRH makes the lifted >=
                    // comparison false and control falls to the else branch.
                    if (lastLZBInitData.AktiveZugdaten != null && lastLZBInitData.AktiveZugdaten.Value.BRH >= 60 && lastLZBInitData.AktiveZugdaten.Value.BRH != null)
                    {
                        return true;
                    }
                    else
                    {
                        // Reached either with no active data, which returns true, or with active
                        // data whose BRH is below 60 or null, which returns false.
                        return lastLZBInitData.AktiveZugdaten == null;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Setzt die Meldung "PZB aktiv" in der linken MFA-Meldezeile, falls weder "PZB aktiv" noch "LZB aktiv"
        /// gemeldet ist und ein passender Zugbeeinflussungssystemtyp vorliegt.
        /// </summary>
        /// <param name="LMs">Die die neuen linken Meldungen.</param>
        private void TestPZBAktivLM(List<LMType> LMs)
        {
            // Skipped when either status message is already present, so the list never receives a
            // second PZB_aktiv entry and an existing LZB_aktiv is not joined by PZB_aktiv.
            if (!(LMs.Contains(LMType.PZB_aktiv) || LMs.Contains(LMType.LZB_aktiv)))
            {

                // Only these six subtypes get the added message; for any other subtype the list is
                // left unchanged.
                if (m_data.ZugbeeinflussungssystemTyp == SpecificTransmissionModuleSubType.TRAINGUARD_BASIC_INDUSI
                    || m_data.ZugbeeinflussungssystemTyp == SpecificTransmissionModuleSubType.LZB80E_STM
                    || m_data.ZugbeeinflussungssystemTyp == SpecificTransmissionModuleSubType.LZB80E
                    || m_data.ZugbeeinflussungssystemTyp == SpecificTransmissionModuleSubType.UNDEFINIERT
                    || m_data.ZugbeeinflussungssystemTyp == SpecificTransmissionModuleSubType.EBICAB500 
                    || m_data.ZugbeeinflussungssystemTyp == SpecificTransmissionModuleSubType.EBICAB2000)
                {
                    LMs.Add(LMType.PZB_aktiv);
                }
            }
        }

        /// <summary>
        /// Fügt den Übertragungsausfallanzeigen die Meldungen für das Szenario "Übertragungsausfall" hinzu.
        /// </summary>
        /// <param name="data">Die empfangenen Daten von Zusi.</param>
        /// <param name="noZielentfernung">Falls true, soll keine Zielentfernung angezeigt werden.</param>
        /// <param name="forcePZBAktiv">Falls true, soll "PZB aktiv" erzwungen werden.</param>
        /// <param name="LMs">Die LMs, die erzeugt werden sollen.</param>
        /// <param name="Texts">Die Texte, die erzeugt werden sollen.</param>
        /// <param name="Stoerungen">Die Störungen, die erzeugt werden sollen.</param>
        private void AddUebertragungsausfall(Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData data, ref bool noZielentfernung, ref bool forcePZBAktiv, List<LMType> LMs, List<TextType> Texts, List<Stoerung> Stoerungen)
        {
            // A null failure type leaves every list and both ref flags untouched. The ref flags
            // are only ever set to true here, so they keep whatever value the caller passed in
            // unless a case below sets them.
            if (data.Uebertragungsausfall != null)
            {
                switch (data.Uebertragungsausfall.Value)
                {
                    // This case adds LZB_Stoerung as its fault entry and leaves both ref flags
                    // unchanged.
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.UebertragungsausfallTyp.PZB_Uebertragungsausfall:
                        Texts.Add(TextType.PZB_Uebertragungsausfall);
                        Stoerungen.Add(LZB_Stoerung.GetStatic());
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.UebertragungsausfallTyp.LZB_Uebertragungsausfall_mit_FDL:
                        noZielentfernung = true;
                        Texts.Add(TextType.LZB_Aus);
                        Texts.Add(TextType.LZB_Uebertragungsausfall);

                        // The fault chosen depends on the transmitted target speed: exactly 0
                        // selects the with-FDL fault, while any other value, or no value at all,
                        // selects the without-FDL fault. Example: a target speed of 40 adds
                        // LZB_Uebertragungsausfall_ohne_FDL.
                        if ((data.UebertragungsausfallZielgeschwindigkeit != null && data.UebertragungsausfallZielgeschwindigkeit.Value == 0) == true)
                        {
                            Stoerungen.Add(LZB_Uebertragungsausfall_mit_FDL.GetStatic());
                        }
                        else
                        {
                            Stoerungen.Add(LZB_Uebertragungsausfall_ohne_FDL.GetStatic());
                        }
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.UebertragungsausfallTyp.LZB_Uebertragungsausfall_mit_Fuehrerstandsabschaltung:
                        {
                            noZielentfernung = true;

                            // A target speed of 0 shows the stop variant of the shutdown text; any
                            // other value, including null, shows the plain shutdown text followed
                            // by the PZB continuation text. LZB_Uebertragungsausfall is appended
                            // after either branch, so it always comes last for this case.
                            if ((data.UebertragungsausfallZielgeschwindigkeit != null && data.UebertragungsausfallZielgeschwindigkeit.Value == 0) == true)
                            {
                                Texts.Add(TextType.LZB_Fuehrerstandsabschaltung_Halt);
                                Stoerungen.Add(LZB_Uebertragungsausfall_mit_FDL.GetStatic());
                            }
                            else
                            {
                                Texts.Add(TextType.LZB_Fuehrerstandsabschaltung);
                                Texts.Add(TextType.Weiterfahrt_mit_PZB_nur_ESBUE);
                                Stoerungen.Add(LZB_Uebertragungsausfall_ohne_FDL.GetStatic());
                            }
                            Texts.Add(TextType.LZB_Uebertragungsausfall);
                        }
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.UebertragungsausfallTyp.LZB_Uebertragungsausfall_mit_Zusatzbremse:
                        {
                            noZielentfernung = true;

                            // With target speed 0 a full-brake text and the Vollzugbremse LM are
                            // added; otherwise LZB is reported off and the category LMs are
                            // replaced.
                            if ((data.UebertragungsausfallZielgeschwindigkeit != null && data.UebertragungsausfallZielgeschwindigkeit.Value == 0) == true)
                            {
                                Texts.Add(TextType.Geben_Sie_den_FDL_ein);
                                Texts.Add(TextType.Volle_Wirkung_der_Ersatzbremse);
                                LMs.Add(LMType.Vollzugbremse);
                                Stoerungen.Add(LZB_Uebertragungsausfall_mit_FDL.GetStatic());
                            }
                            else
                            {
                                Texts.Add(TextType.LZB_Aus);
                                Texts.Add(TextType.Weiterfahrt_mit_PZB_nur_ESBUE);
                                // The PZB category LMs are removed before the one returned by
                                // GetZugartLM_BL is added, so the removal cannot take that new
                                // entry away.
                                RemovePZBLMs(LMs);
                                LMs.Add(this.GetZugartLM_BL());
                                Stoerungen.Add(LZB_Uebertragungsausfall_ohne_FDL.GetStatic());
                            }
                            Texts.Add(TextType.LZB_Uebertragungsausfall);
                        }
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.UebertragungsausfallTyp.LZB_Uebertragungsausfall_nur_PZB_Bremskurven:
                        {
                            noZielentfernung = true;

                            // Unlike the other cases this test uses <= 0, so a negative target
                            // speed also triggers it. With a positive or null target speed this
                            // case adds nothing to the lists and only sets noZielentfernung.
                            if ((data.UebertragungsausfallZielgeschwindigkeit != null && data.UebertragungsausfallZielgeschwindigkeit.Value <= 0) == true)
                            {
                                LMs.Add(LMType.Zangbr);
                                Texts.Add(TextType.LZB_Ende);

                                RemovePZBLMs(LMs);
                                // forcePZBAktiv is set in this case only, after the PZB category
                                // LMs have been removed.
                                forcePZBAktiv = true;
                            }
                        }

                        break;
                    // Neither CE case sets noZielentfernung; of the two, only this LZB variant
                    // adds a fault entry.
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.UebertragungsausfallTyp.LZB_Uebertragungsausfall_mit_Auffahren_auf_CE:
                        LMs.Add(LMType.Zugeinst_angekoppelt);
                        Texts.Add(TextType.Sofortige_Zentrale_Zwangsbremsung);
                        Texts.Add(TextType.LZB_Uebertragungsausfall);
                        Stoerungen.Add(LZB_Ue_Ausfall_Aufnahme_CE.GetStatic());
                        break;
                    case Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.UebertragungsausfallTyp.PZB_Uebertragungsausfall_mit_Auffahren_auf_CE:
                        LMs.Add(LMType.Vollzugbremse);
                        LMs.Add(LMType.Zugeinst_angekoppelt);
                        Texts.Add(TextType.Geben_Sie_den_FDL_ein);
                        Texts.Add(TextType.LZB_Uebertragungsausfall);
                        break;
                    // Any other failure type adds nothing.
                    default:
                        break;
                }

            }
        }


        /// <summary>
        /// Löscht alle von dieser Baugruppe gesendeten Pakete.
        /// </summary>
        private void ClearLZBData()
        {
            {
                // Each of the four blocks builds its own package and sends it at once, so
                // receivers get four separate messages in this order. The three packages for the
                // etcs target all carry the float -1.0f, while the last one for mfd carries a
                // boolean.
                MVBPackage package = new MVBPackage();
                package.ID = "lzb_sollgeschwindigkeit";
                package.Source = "lzb_pzb";
                package.Target = "etcs";
                package.Type = MVBPackageType.Data;
                package.Data = -1.0f;
                sendPackage(package);
            }

            {
                MVBPackage package = new MVBPackage();
                package.ID = "lzb_zielgeschwindigkeit";
                package.Source = "lzb_pzb";
                package.Target = "etcs";
                package.Type = MVBPackageType.Data;
                package.Data = -1.0f;
                sendPackage(package);
            }

            {
                MVBPackage package = new MVBPackage();
                package.ID = "lzb_zielentfernung";
                package.Source = "lzb_pzb";
                package.Target = "etcs";
                package.Type = MVBPackageType.Data;
                package.Data = -1.0f;
                sendPackage(package);
            }

            {
                // Unlike the three above, this package goes to mfd and carries false instead of a
                // float.
                MVBPackage package = new MVBPackage();
                package.ID = "lzb_status";
                package.Source = "lzb_pzb";
                package.Target = "mfd";
                package.Type = MVBPackageType.Data;
                package.Data = false; //LZB wird nicht überwacht
                sendPackage(package);
            }
        }

        /// <summary>
        /// Entfernt die Zugart-Meldungen der PZB aus den LMs.
        /// </summary>
        /// <param name="LMs">Die LMs, die erzeugt werden sollen.</param>
        private void RemovePZBLMs(List<LMType> LMs)
        {
            // List.Remove drops only the first matching entry and does nothing for absent ones, so
            // an LM listed twice keeps one copy after a call.
            LMs.Remove(LMType.O);
            LMs.Remove(LMType.M);
            LMs.Remove(LMType.U);
            LMs.Remove(LMType.I60er_an);
            LMs.Remove(LMType.I60_Zug_an);
            LMs.Remove(LMType.I60_Gueterzug_an);
            LMs.Remove(LMType.Oeffentlicher_Zug);
            LMs.Remove(LMType.UG);
            LMs.Remove(LMType.Gueterzug);
        }

        /// <summary>
        /// Fügt den Zwangsbremsungsanzeigen die Meldungen für das Szenario "Zwangsbremsung" hinzu.
        /// </summary>
        /// <param name="LMs">Die LMs, die erzeugt werden sollen.</param>
        /// <param name="Texts">Die Texte, die erzeugt werden sollen.</param>
        private void AddZwangsbremsung(List<LMType> LMs, List<TextType> Texts)
        {
            // The EBICAB500 subtype always takes this immediate-braking branch, even when no
            // Zwangsbremsung LM is present.
            if (LMs.Contains(LMType.Zwangsbremsung) || m_data.ZugbeeinflussungssystemTyp == SpecificTransmissionModuleSubType.EBICAB500)
            {
                // Both the steady and the blinking LM of the current category are removed.
                // GetLMForZugart returns a value on every path, so .Value does not throw here.
                LMs.Remove(GetLMForZugart(m_data.Zugart, false).Value);
                LMs.Remove(GetLMForZugart(m_data.Zugart, true).Value);
                LMs.Add(LMType.Zugeinst_angekoppelt);
                // In this branch RG and RD are added only when enhanced clear-text messages are
                // off, whereas the else branch always adds them.
                if (!ShowEnhancedClearTextMessages)
                {
                    LMs.Add(LMType.RG);
                    LMs.Add(LMType.RD);
                }
                // Inserted at index 0 so this text comes before any text already in the list; the
                // else branch appends its text instead.
                Texts.Insert(0, TextType.Sofortige_Zentrale_Zwangsbremsung);
            }
            else
            {
                LMs.Remove(GetLMForZugart(m_data.Zugart, false).Value);
                LMs.Remove(GetLMForZugart(m_data.Zugart, true).Value);
                LMs.Add(LMType.RG);
                LMs.Add(LMType.RD);
                Texts.Add(TextType.Moegl_Zentrale_Zwangsbremsung);
            }
        }

        /// <summary>
        /// Setzt die Zugart im MFD für einen Sachzustand bei Verwendung mit Zusi3.
        /// </summary>
        /// <param name="zugart">Die Zugart.</param>
        private void SetZugart(Zusi3TcpNodeFahrpult_101_IndusiInitData.Zugart zugart)
        {
            // The flag is set before the switch, so it becomes true even for a value the switch
            // does not map.
            zusi3CorrectMode = true;
            switch (zugart)
            {
                case Zusi3TcpNodeFahrpult_101_IndusiInitData.Zugart.O:
                    m_data.Zugart = Zugart.O;
                    break;
                case Zusi3TcpNodeFahrpult_101_IndusiInitData.Zugart.M:
                    m_data.Zugart = Zugart.M;
                    break;
                case Zusi3TcpNodeFahrpult_101_IndusiInitData.Zugart.U:
                    m_data.Zugart = Zugart.U;
                    break;
                case Zusi3TcpNodeFahrpult_101_IndusiInitData.Zugart.NONE:
                    m_data.Zugart = Zugart.NONE;
                    break;
                // An unmapped value leaves m_data.Zugart unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Liefert die LM für die übergebene Zugart. Im Fehlerfall wird null zurückgegegeben.
        /// </summary>
        /// <param name="zugart">Die Zugart, deren LM zurückgeliefert werden soll.</param>
        /// <returns>Die LM.</returns>
        private LMType? GetLMForZugart(LMType? zugart, bool blink)
        {
            // The typed overloads all forward the value's name as a string, so only the names "O"
            // and "M" get their own LMs and every other name, such as "U" or "NONE", falls into
            // the freight default of the string overload.
            return GetLMForZugart(zugart.ToString(), blink);
        }

        /// <summary>
        /// Liefert die LM für die übergebene Zugart. Im Fehlerfall wird null zurückgegegeben.
        /// </summary>
        /// <param name="zugart">Die Zugart, deren LM zurückgeliefert werden soll.</param>
        /// <returns>Die LM.</returns>
        private LMType? GetLMForZugart(Zugart zugart, bool blink)
        {
            // Example: Zugart.M becomes "M" and, with blink false, yields LMType.M, or
            // LMType.I60_Zug_an for the five I60-style module types.
            return GetLMForZugart(zugart.ToString(), blink);
        }

        /// <summary>
        /// Liefert die LM für die übergebene Zugart. Im Fehlerfall wird null zurückgegegeben.
        /// </summary>
        /// <param name="zugart">Die Zugart, deren LM zurückgeliefert werden soll.</param>
        /// <returns>Die LM.</returns>
        private LMType? GetLMForZugart(Zusi3TcpNodeFahrpult_101_IndusiInitData.Zugart? zugart, bool blink)
        {
            // Same string forwarding for the Zusi3 init-data category type.
            return GetLMForZugart(zugart.ToString(), blink);
        }

        /// <summary>
        /// Sendet die Typanzeige des Zugbeeinflussungssystems an das angegebene Ziel.
        /// </summary>
        /// <param name="target">Das Ziel des Pakets.</param>
        private void SendLZBTypeDisplay(string target)
        {
            // This text is the result for every subtype not listed below, including LZB80E and
            // UNDEFINIERT.
            string txt = "L Z B 8 0 1 6";

            // The first group of subtypes shows the PZB text, the second group the LZB ETCS text.
            switch (m_data.ZugbeeinflussungssystemTyp)
            {
                case SpecificTransmissionModuleSubType.TRAINGUARD_BASIC_INDUSI:
                case SpecificTransmissionModuleSubType.EBICAB500:
                case SpecificTransmissionModuleSubType.I60R:
                    txt = "P Z B _ _ _ _";
                    break;
                case SpecificTransmissionModuleSubType.LZB80E_STM:
                case SpecificTransmissionModuleSubType.EBICAB2000:
                    txt = "L Z B E T C S";
                    break;
                default:
                    break;


            }

            {
                MVBPackage package = new MVBPackage();
                package.Source = "lzb_pzb";
                package.Target = target;
                package.ID = "lzb_type_display";
                package.Data = txt;
                sendPackage(package);
            }
        }
        /// <summary>
        /// Liefert die LM für die übergebene Zugart. Im Fehlerfall wird null zurückgegegeben.
        /// </summary>
        /// <param name="zugart">Die Zugart, deren LM zurückgeliefert werden soll.</param>
        /// <returns>Die LM.</returns>
        private LMType? GetLMForZugart(string zugart, bool blink)
        {
            // Every path returns a non-null value. blink selects the second LM of each pair; for
            // example "O" with blink true gives Oeffentlicher_Zug on modules outside the I60-style
            // group.
            switch (zugart)
            {
                case "O":

                    // ZBS, I60, I60R, LZB80_I80 and PZB90_15 use the I60-style LMs; the same
                    // five-way test recurs in each branch here and in the two text helpers below.
                    if (
                        (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.ZBS) ||
                        (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.I60) ||
                        (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.I60R) ||
                        (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.LZB80_I80) ||
                        (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.PZB90_15)
                        )
                    {
                        return blink ? LMType.I60er_aus : LMType.I60er_an;
                    }
                    else
                    {
                        return blink ? LMType.Oeffentlicher_Zug : LMType.O;
                    }

                case "M":
                    if (
                        (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.ZBS) ||
                        (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.I60) ||
                        (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.I60R) ||
                        (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.LZB80_I80) ||
                        (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.PZB90_15)
                        )
                    {
                        return blink ? LMType.I60_Zug_aus : LMType.I60_Zug_an;
                    }
                    else
                    {
                        return blink ? LMType.Zug_der_Guetergattung_M : LMType.M;
                    }

                // Any string other than "O" or "M" lands here and yields the freight LMs.
                default:
                    if (
                        (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.ZBS) ||
                        (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.I60) ||
                        (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.I60R) ||
                        (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.LZB80_I80) ||
                        (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.PZB90_15)
                        )
                    {
                        return blink ? LMType.I60_Gueterzug_aus : LMType.I60_Gueterzug_an;
                    }
                    else
                    {
                        return blink ? LMType.Gueterzug : LMType.U;
                    }
            }
        }

        /// <summary>
        /// Liefert den Text für den pbRestart-Eintrag (1000 Hz = true) bzw. den accRestart(500 Hz = false) in
        /// zur übergebenen Zugart.
        /// </summary>
        /// <param name="zugart">Die Zugart.</param>
        /// <returns>Der Text.</returns>
        private TextType GetTextTypeFor1000Hz(Zugart zugart)
        {
            // For the five I60-style module types the text depends only on the category, while
            // other modules use the _1000_ variants. U, NONE or any other category takes the
            // freight default in both groups. Example: Zugart.M on a PZB90_15 module gives
            // Pm_Wiederaufruf, on any other module Pm_1000_Wiederaufruf.
            if (
                (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.ZBS) ||
                (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.I60) ||
                (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.I60R) ||
                (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.LZB80_I80) ||
                (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.PZB90_15)
                )
            {
                switch (zugart)
                {
                    case Zugart.O:
                        return TextType.Pb_Wiederaufruf;
                    case Zugart.M:
                        return TextType.Pm_Wiederaufruf;
                    default:
                        return TextType.Pg_Wiederaufruf;
                }
            }
            else
            {
                switch (zugart)
                {
                    case Zugart.O:
                        return TextType.Pz_1000_Wiederaufruf;
                    case Zugart.M:
                        return TextType.Pm_1000_Wiederaufruf;
                    default:
                        return TextType.Pg_1000_Wiederaufruf;
                }
            }
        }

        /// <summary>
        /// Liefert den Text für den pbRestart-Eintrag (1000 Hz = true) bzw. den accRestart(500 Hz = false) in
        /// zur übergebenen Zugart.
        /// </summary>
        /// <param name="zugart">Die Zugart.</param>
        /// <returns>Der Text.</returns>
        private TextType GetTextTypeFor500Hz(Zugart zugart)
        {
            // On the I60-style modules the 500 Hz text is Paz_500_Wiederaufruf for every category;
            // only the other modules tell M and freight apart.
            if (
                (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.ZBS) ||
                (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.I60) ||
                (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.I60R) ||
                (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.LZB80_I80) ||
                (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.PZB90_15)
                )
            {
                return TextType.Paz_500_Wiederaufruf;
            }
            else
            {
                switch (zugart)
                {
                    case Zugart.O:
                        return TextType.Paz_500_Wiederaufruf;
                    case Zugart.M:
                        return TextType.Pam_500_Wiederaufruf;
                    default:
                        return TextType.Pag_500_Wiederaufruf;
                }
            }
        }


        /// <summary>
        /// Sendet "KE VGr0" an das angegebene Ziel.
        /// </summary>
        /// <param name="target">Das Ziel des Pakets.</param>
        private void SendKeineEingabeVGr0(string target)
        {
            // Dereferences m_data.LZBZugDaten, so it must be set before this call. The string uses
            // the parameterless format, unlike SendLZBData, which passes IsEasyData.
            string data = m_data.LZBZugDaten.GetLZBZugdatenString();
            {
                MVBPackage package = new MVBPackage();
                package.Source = "lzb_pzb";
                package.Target = target;
                package.ID = "lzb_v_gr_0";
                package.Data = data;
                sendPackage(package);
            }
        }

        /// <summary>
        /// Sendet "KE LZB" an das angegebene Ziel.
        /// </summary>
        /// <param name="target">Das Ziel des Pakets.</param>
        private void SendKeineEingabeLZB(string target)
        {
            // Same payload and format as SendKeineEingabeVGr0; only the package ID differs.
            string data = m_data.LZBZugDaten.GetLZBZugdatenString();
            {
                MVBPackage package = new MVBPackage();
                package.Source = "lzb_pzb";
                package.Target = target;
                package.ID = "lzb_online_no_data_input";
                package.Data = data;
                sendPackage(package);
            }
        }

        /// <summary>
        /// Sendet die Zugdaten in entsprechender Formatierung an das angegebene Ziel.
        /// </summary>
        /// <param name="target">Das Ziel des Pakets.</param>
        /// <param name="nr">Die Nummer des Datenblocks; bei 0 oder kleiner wird keine Nummer angehängt.</param>
        private void SendLZBData(string target, int nr)
        {
            // Example: nr 2 gives the ID lzb_data_block2, while nr 0 or -3 gives plain
            // lzb_data_block.
            string data = m_data.LZBZugDaten.GetLZBZugdatenString(IsEasyData);
            {
                MVBPackage package = new MVBPackage();
                package.Source = "lzb_pzb";
                package.Target = target;
                package.ID = "lzb_data_block" + ((nr > 0) ? nr.ToString() : "");
                package.Data = data;
                sendPackage(package);
            }
        }

        /// <summary>
        /// Sendet die bestätigten Zugdaten an die Visu.
        /// </summary>
        private void SendLZBConfirmedData(string target)
        {
            // Without pending data from an earlier SendLZBConfirmData call nothing is sent, so a
            // repeated confirmation does nothing until new data is entered.
            if (m_data.LZBZugDatenHilfsspeicher == null)
            {
                return;
            }
            // The pending copy is marked as entered data and becomes the active data. Clearing the
            // pending slot afterwards means each pending copy can be promoted only once.
            m_data.LZBZugDatenHilfsspeicher.DatenQuelle = DatenQuelle.ZugdatenEingabe;
            m_data.LZBZugDaten = m_data.LZBZugDatenHilfsspeicher;
            m_data.LZBZugDatenHilfsspeicher = null;
            string dataString = m_data.LZBZugDaten.GetLZBZugdatenString();
            {
                MVBPackage package = new MVBPackage();
                package.Source = "lzb_pzb";
                package.Target = target;
                package.ID = "lzb_confirmed_data";
                package.Data = dataString;
                sendPackage(package);
            }

            // The category derived from the new BRA and BRH is written to m_data.Zugart before
            // SendZugdatenToZusi3, which reads m_data.Zugart; swapping the two calls would send
            // the previous category.
            SetZugart(GetZugart(m_data.LZBZugDaten));

            SendZugdatenToZusi3();
        }

        /// <summary>
        /// Sendet die eingegebenen Zugdaten an Zusi3.
        /// </summary>
        private void SendZugdatenToZusi3()
        {
            // The category code comes from GetZugart(Zugart), so U, M and O become 2, 3 and 4 and
            // NONE becomes 0. The four train values are cast to ushort in an unchecked context, so
            // negative or oversized values wrap.
            Zusi3TcpNode node = Zusi3TcpNodeFahrpultInputZugbesy.CreateNode(
                (ushort)GetZugart(m_data.Zugart),
                (ushort)m_data.LZBZugDaten.BRA,
                (ushort)m_data.LZBZugDaten.BRH,
                (ushort)m_data.LZBZugDaten.ZL,
                (ushort)m_data.LZBZugDaten.VMZ,
                GetZugdatenQuelle(m_data.LZBZugDaten.DatenQuelle)
            );
            // Zusi3-bound data is sent to the zsg target with the ID send_to_zusi and the node's
            // serialized bytes as data; the other Zusi3 senders below use the same envelope.
            sendPackage(new MVBPackage() { Source = "lzb_pzb", Target = "zsg", ID = "send_to_zusi", Data = node.ToArray() });
        }

        /// <summary>
        /// Liefert den datenquelle-PZB-Zdf-Wert zur angegebenen Zugdatenquelle.
        /// </summary>
        /// <param name="quelle">die angegebene Zugdatenquelle.</param>
        /// <returns>der datenquelle-PZB-Zdf-Wert.</returns>
        private ushort GetZugdatenQuelle(DatenQuelle quelle)
        {
            // ZusiDaten, and every source without its own case, including ZugdatenEingabe as set
            // in SendLZBConfirmedData, maps to 6.
            switch (quelle)
            {
                case DatenQuelle.Grunddaten:
                    return 4;
                case DatenQuelle.Ersatzdaten:
                    return 5;
                case DatenQuelle.ZusiDaten:
                default:
                    return 6;
            }
        }

        /// <summary>
        /// Sendet ein Paked an Zusi3, was das Nothalt-Relais einschaltet oder abschaltet.
        /// </summary>
        /// <param name="aktiv">Soll das Nothalt-Relais eingeschaltet (true) oder ausgeschaltet (false) werden?</param>
        private void SendLZBNothaltToZusi(bool aktiv)
        {
            // Both branches build the same operation node with 47 as the first argument and differ
            // only in the second and third values: 102 and 2 when switching on, 101 and 1 when
            // switching off.
            if (aktiv)
            {
                Zusi3TcpNode node = Zusi3TcpNodeFahrpult_Operation_01_FstBedienung.CreateNode(
                    47,
                    102,
                    2
                );
                sendPackage(new MVBPackage() { Source = "lzb_pzb", Target = "zsg", ID = "send_to_zusi", Data = node.ToArray() });
            }
            else
            {
                Zusi3TcpNode node = Zusi3TcpNodeFahrpult_Operation_01_FstBedienung.CreateNode(
                    47,
                    101,
                    1
                );
                sendPackage(new MVBPackage() { Source = "lzb_pzb", Target = "zsg", ID = "send_to_zusi", Data = node.ToArray() });
            }
        }

        /// <summary>
        /// Sendet Schalter von LZB und Indusi an ZusI parsen
        /// </summary>
        /// <param name="indusiHS">Harte Schaltung Indusi</param>
        /// <param name="indusiStoer">Sammelstörung Indusi</param>
        /// <param name="lzbStoer">Sammelstörung LZB</param>
        /// <param name="indusiAbsp">Akustische Kurzbeschreibung Indusi</param>
        private void SendSchalterToZusi3(Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung? indusiHS = null, Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung? indusiStoer = null, Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung? lzbStoer = null, Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung? indusiAbsp = null, Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung? lzb_ZDE = null)
        {
            // Each switch position is cast to a nullable byte, so a parameter left at its default
            // of null is passed on as null rather than as 0.
            Zusi3TcpNode node = Zusi3TcpNodeFahrpultInputZugbesy.CreateNode(
                (byte?)indusiHS,
                (byte?)indusiStoer,
                (byte?)lzbStoer,
                (byte?)indusiAbsp,
                (byte?)lzb_ZDE
            );
            sendPackage(new MVBPackage() { Source = "lzb_pzb", Target = "zsg", ID = "send_to_zusi", Data = node.ToArray() });

        }
        
        /// <summary>
        /// Sendet eine Bestätigung über die erhaltenen Daten.
        /// </summary>
        /// <param name="target">Das Ziel des Pakets.</param>
        private void SendLZBConfirmData(string target, string receivedData)
        {
            // EBICAB2000 and EBICAB500 take the Wachsam path, which checks the input, may lower
            // VMZ and starts a 20 s timer; every other subtype takes the button path, which stores
            // the parsed values without range checks.
            if (m_data.ZugbeeinflussungssystemTyp == SpecificTransmissionModuleSubType.EBICAB2000 
                || m_data.ZugbeeinflussungssystemTyp == SpecificTransmissionModuleSubType.EBICAB500)
            {
                SendLZBConfirmDataWachsam(target, receivedData);
            }
            else
            {
                SendLZBConfirmDataButton(target, receivedData);
            }
        }

        /// <summary>
        /// Sendet eine Meldungen wenn die eingegebenen Daten im Wachsam-Knopf syntaktisch oder semantisch falsch sind.
        /// </summary>
        /// <param name="target">Das Ziel des Pakets.</param>
        private void SendLZBInvalidData(string target, string receivedData)
        {
            // The payload is the stored active train data, not the rejected input.
            MVBPackage package = new MVBPackage();
            package.Source = "lzb_pzb";
            package.Target = target;
            package.ID = "lzb_invalid_data";
            package.Data = m_data.LZBZugDaten.GetLZBZugdatenString(IsEasyData);
            sendPackage(package);
        }

        /// <summary>
        /// Expects at least four space-separated integers in the order BRA, BRH, ZL, VMZ. int.Parse
        /// throws on non-numeric text, a shorter input throws IndexOutOfRangeException, and nothing
        /// is caught here.
        /// </summary>
        private void SendLZBConfirmDataButton(string target, string receivedData)
        {
            string[] parts = receivedData.Split(' ');
            int bra = int.Parse(parts[0]);
            int brh = int.Parse(parts[1]);
            int zl = int.Parse(parts[2]);
            int vmz = int.Parse(parts[3]);
            // The values go into the pending slot only and become active when SendLZBConfirmedData
            // promotes them. The data source is taken from the current active data, or is
            // ZusiDaten when there is none.
            m_data.LZBZugDatenHilfsspeicher = new LZB_Zugdaten()
            {
                BRA = bra,
                BRH = brh,
                ZL = zl,
                VMZ = vmz,
                DatenQuelle = m_data.LZBZugDaten != null ? m_data.LZBZugDaten.DatenQuelle : DatenQuelle.ZusiDaten,
            };
            string dataString = m_data.LZBZugDatenHilfsspeicher.GetLZBZugdatenString(IsEasyData);
            {
                MVBPackage package = new MVBPackage();
                package.Source = "lzb_pzb";
                package.Target = target;
                package.ID = "lzb_confirm_data_Button";
                package.Data = dataString;
                sendPackage(package);
            }
        }

        private void SendLZBConfirmDataWachsam(string target, string receivedData)
        {
            bool reduced = false;
            bool invalid = false;
            // Check if data is valid and create copy for use in Hilfsspeicher with corrected VMZ
            receivedData = CheckEnteredLZBData(receivedData, out reduced, out invalid);
            // Invalid input sends lzb_invalid_data and returns before the pending slot or the
            // timer is touched, so any earlier pending data stays in place.
            if (invalid)
            {
                SendLZBInvalidData(target, receivedData);
                return;
            }

            string[] parts = receivedData.Split(' ');
            int bra = int.Parse(parts[0]);
            int brh = int.Parse(parts[1]);
            int zl = int.Parse(parts[2]);
            int vmz = int.Parse(parts[3]);
            // The pending data is rebuilt from the checked string, so a lowered VMZ is what gets
            // stored and echoed back.
            m_data.LZBZugDatenHilfsspeicher = new LZB_Zugdaten(receivedData);
            m_data.LZBZugDatenHilfsspeicher.DatenQuelle = m_data.LZBZugDaten != null ? m_data.LZBZugDaten.DatenQuelle : DatenQuelle.ZusiDaten;
            string dataString = m_data.LZBZugDatenHilfsspeicher.GetLZBZugdatenString(IsEasyData);
            {
                MVBPackage package = new MVBPackage();
                package.Source = "lzb_pzb";
                package.Target = target;
                // The reduced ID is chosen when the check lowered VMZ.
                if (reduced)
                {
                    package.ID = "lzb_confirm_data_wachsam_reduced";
                }
                else
                {
                    package.ID = "lzb_confirm_data_wachsam";
                }
                package.Data = dataString;
                sendPackage(package);
            }

            // The 20 s wait starts only after the checked data has been sent.
            SetupTimerWarteWachsam();
        }

        /// <summary>
        /// Sendet die Meldung, dass die Bestätigung der Zugdaten fehlgeschlagen ist.
        /// </summary>
        /// <param name="target">Das Ziel des Pakets.</param>
        private void SendLZBConfirmFailed(string target)
        {
            // Sends the active data, not the pending copy, formatted according to IsEasyData.
            string dataString = m_data.LZBZugDaten.GetLZBZugdatenString(this.IsEasyData);

            MVBPackage package = new MVBPackage();
            package.Source = "lzb_pzb";
            package.Target = target;
            package.ID = "lzb_confirm_data_failed";
            package.Data = dataString;
            this.sendPackage(package);
        }

        /// <summary>
        /// Überprüft ob bei der LZB eingegebene Daten Syntaktisch und semantisch in Ordnung sind
        /// </summary>
        /// <param name="receivedData">Eingegebene Lzb Zugdaten als String</param>
        /// <returns>Die gegebenenfalls korrigierten Zugdaten oder null bei ungültiger Eingabe</returns>
        private string CheckEnteredLZBData(string receivedData, out bool reduced, out bool invalid)
        {
            // Both out flags start false; a null input returns null with invalid still false.
            reduced = false;
            invalid = false;
            if (receivedData == null)
                return null;

            LZB_Zugdaten enteredZugdaten = new LZB_Zugdaten(receivedData);
            // Rejected when BRA is outside 1 to 9 or equals 5, BRH is outside 50 to 250,
            // simplified mode gets a BRA other than 1 or 8, or full mode gets BRA 1 or 8, ZL
            // outside 10 to 990 or VMZ outside 20 to 330. ZL and VMZ are not range-checked in
            // simplified mode. Example: full mode with BRA 7, BRH 120, ZL 400, VMZ 160 passes; the
            // same with BRA 8 fails.
            if ((enteredZugdaten.BRA < 1) || (enteredZugdaten.BRA > 9) || enteredZugdaten.BRA == 5
                ||
                (enteredZugdaten.BRH < 50) || (enteredZugdaten.BRH > 250)
                ||
                ((this.IsEasyData == true) && (enteredZugdaten.BRA != 1) && (enteredZugdaten.BRA != 8))
                ||
                ((this.IsEasyData == false) && ((enteredZugdaten.BRA == 1) || (enteredZugdaten.BRA == 8)))
                ||
                ((this.IsEasyData == false) && ((enteredZugdaten.ZL < 10) || (enteredZugdaten.ZL > 990) || (enteredZugdaten.VMZ < 20) || (enteredZugdaten.VMZ > 330)))                
               )
            {
                invalid = true;
                return null;
            }

            // VMZ caps apply only in full mode. The else-if chain applies at most one cap, the
            // first whose BRH band and VMZ limit both match. Example with BRA 4: BRH 100 and VMZ
            // 160 becomes 140; BRH 150 and VMZ 200 becomes 160; BRH 55 and VMZ 90 stays unchanged,
            // because VMZ exceeds none of the caps.
            if (IsEasyData == false)
            {
                if (enteredZugdaten.BRA < 6)
                {
                    if (enteredZugdaten.BRH < 60 && enteredZugdaten.VMZ > 100)
                    {
                        enteredZugdaten.VMZ = 100;
                        reduced = true;
                    }
                    else if (enteredZugdaten.BRH < 80 && enteredZugdaten.VMZ > 120)
                    {
                        enteredZugdaten.VMZ = 120;
                        reduced = true;
                    }
                    else if (enteredZugdaten.BRH < 110 && enteredZugdaten.VMZ > 140)
                    {
                        enteredZugdaten.VMZ = 140;
                        reduced = true;
                    }
                    else if (enteredZugdaten.VMZ > 160)
                    {
                        enteredZugdaten.VMZ = 160;
                        reduced = true;
                    }
                }
                else
                {
                    // For BRA 6, 7 or 9 (8 is already rejected in full mode) the third band
                    // reaches BRH 119 instead of 109, and there is no 160 cap. Example: BRA 7, BRH
                    // 115, VMZ 200 becomes 140; BRA 7, BRH 150, VMZ 200 stays 200.
                    if (enteredZugdaten.BRH < 60 && enteredZugdaten.VMZ > 100)
                    {
                        enteredZugdaten.VMZ = 100;
                        reduced = true;
                    }
                    else if (enteredZugdaten.BRH < 80 && enteredZugdaten.VMZ > 120)
                    {
                        enteredZugdaten.VMZ = 120;
                        reduced = true;
                    }
                    else if (enteredZugdaten.BRH < 120 && enteredZugdaten.VMZ > 140)
                    {
                        enteredZugdaten.VMZ = 140;
                        reduced = true;
                    }
                }
            }

            // The result is always formatted with false as the argument, whatever IsEasyData says,
            // and the caller splits it on spaces.
            return enteredZugdaten.GetLZBZugdatenString(false);
        }

        /// <summary>
        /// Startet den Zeitgeber (20 s), der auf die Betätigung der Wachsamkeitstaste wartet.
        /// </summary>
        private void SetupTimerWarteWachsam()
        {
            // A new timer is created on each call. Elapsed is raised on a thread-pool thread and,
            // because AutoReset keeps its default of true, repeats every 20000 ms until the timer
            // is stopped.
            timer_Warte_Auf_Wachsamkeitstaste = new System.Timers.Timer();
            timer_Warte_Auf_Wachsamkeitstaste.Interval = 20000;
            timer_Warte_Auf_Wachsamkeitstaste.Elapsed += new ElapsedEventHandler(timer_Warte_Auf_Wachsamkeitstaste_Elapsed);
            // The flag is cleared before Start, so a key press from an earlier wait cannot count
            // for this one.
            wachsamGedrueckt = false;
            timer_Warte_Auf_Wachsamkeitstaste.Start();
        }

        /// <summary>
        /// Gibt an, ob die Eingabe der Zugdaten vereinfacht ist oder nicht.
        /// </summary>
        private bool IsEasyData
        {
            // True for EBICAB500, TRAINGUARD_BASIC_INDUSI and I60R. It selects both the string
            // format of the train data and which rule set CheckEnteredLZBData applies.
            get { return ((m_data.ZugbeeinflussungssystemTyp == SpecificTransmissionModuleSubType.EBICAB500) || (m_data.ZugbeeinflussungssystemTyp == SpecificTransmissionModuleSubType.TRAINGUARD_BASIC_INDUSI) || (m_data.ZugbeeinflussungssystemTyp == SpecificTransmissionModuleSubType.I60R)); }
        }

        private void SendShowEnhancedClearTextMessages(bool value)
        {
        }

        private void SendNew_RestrictiveRules_2010_04_15(bool value)
        {
        }

        /// <summary>
        /// Liefert die von Zusi3 akzeptierte Zugart.
        /// </summary>
        /// <param name="art">Die übergebene Zugart.</param>
        /// <returns>Die von Zusi3 akzeptierte Zugart.</returns>
        private int GetZugart(Zugart art)
        {
            // Example: Zugart.M gives 3; NONE and any value without its own case give 0.
            switch (art)
            {
                case Zugart.U:
                    return 2;
                case Zugart.M:
                    return 3;
                case Zugart.O:
                    return 4;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Liefert anhand der bei der LZB eingegebenen Daten die Zugart
        /// </summary>
        /// <param name="daten">Die eingegebenen Daten.</param>
        /// <returns>Die Zugart.</returns>
        private Zugart GetZugart(LZB_Zugdaten daten)
        {
            // BRA 1 to 3 always gives U. For BRA 4 to 9, BRH decides: above 110 gives O, above 65
            // up to 110 gives M, and 65 or less gives U. Example: BRA 7 with BRH 111 gives O, with
            // BRH 110 gives M. Any BRA outside 1 to 9 gives NONE.
            switch (daten.BRA)
            {
                case 1:
                case 2:
                case 3:
                    return Zugart.U;
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    {
                        if (daten.BRH > 110)
                        {
                            return Zugart.O;
                        }
                        else if (daten.BRH > 65)
                        {
                            return Zugart.M;
                        }
                        else
                        {
                            return Zugart.U;
                        }
                    }
                default:
                    return Zugart.NONE;
            }
        }

    }
}
