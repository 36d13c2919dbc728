/*
 * Handles the LZB/PZB side of MVB traffic and Zusi data, turning requests from other MVB devices
 * into replies, stored switch positions and commands to Zusi. HandleRequest picks its action from
 * the lowercased package ID and uses the shared state in m_data, the switch fields and the last
 * Zusi init and ops data. HandleTypeData maps the Zusi train protection type string to system
 * type, subtype and MFD lamp flag, then clears the CCD lamp and text state. HandleIndusiInitData
 * must run before the at-work and switch-data requests can give full answers, because both read
 * lastLZBInitData, which it stores before broadcasting all switch positions to ETCS.
 */
namespace GALRAVIO.MVBDevice {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Timers;
    using GALRAVIO.EBuLa.Tools;
    using GALRAVIO.MVB;
    using GALRAVIO.MVBDevice;
    /// <summary>
    /// Fasst alle Aufgaben im Bereich LZB, PZB und PZB Befehlsübertragung zusammen.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Die Klasse LZB_PZB versendet und empfängt Telegramme über die MVB-Schnittstelle.
    /// </para>
    /// </remarks>
    public partial class LZB_PZB
    {
        #region Handler for MVB Packages and Zusi Data
        /// <summary>
        /// Verarbeitet LZB und PZB spezifische Daten und erzeugt neue Daten in Abhängigkeit dieser
        /// </summary>
        /// <param name="package">Gelesenes MVB Package</param>
        private void HandleRequest(MVBPackage package) {
            // The ID is lowercased so that matching ignores case; an ID matching no case is
            // dropped with no reply.
            string source = package.ID.ToLower();
            switch (source)
            {
                // Self test: lamp lists and text lines for both PZB and LZB are built from the
                // current states and sent with the flag true, lamps before lines and LZB before
                // PZB in each pair, before the test runs for the requesting device.
                case "train_control_self_test":
                    List<LMType> tLMList = GetPZB_LM(m_PZBstate);

                    List<LMType> lLMList = GetLZB_LM(m_LZBstate);

                    SendLMList(lLMList, true);
                    SendLMList(tLMList, true);

                    List<TextType> tTextType = GetPZB_Line(m_PZBstate);
                    List<TextType> lTextType = GetLZB_Line(m_LZBstate);

                    SendLineList(tTextType, true);
                    SendLineList(lTextType, true);

                    TestPZB_LZB(package.Source);
                    break;
                case "cancel_train_control_self_test":
                    StopPZB_LZB();
                    break;
                // The trailing number of the request ID picks the data block passed to
                // SendLZBData: no suffix gives block 0, suffix 1 block 1, suffix 2 block 2.
                case "request_lzb_data_block":
                    SendLZBData(package.Source, 0);
                    break;
                case "request_lzb_data_block1":
                    SendLZBData(package.Source, 1);
                    break;
                case "request_lzb_data_block2":
                    // Block 2 is only served at standstill: with Geschwindigkeit 0 the block is
                    // sent, with any positive value such as 5 the requester gets the
                    // no-input-above-zero message instead.
                    if (m_data.Geschwindigkeit > 0) // Fehlermeldung bei Fahrt
                    {
                        SendKeineEingabeVGr0(package.Source);
                    }
                    else
                    {
                        SendLZBData(package.Source, 2);
                    }
                    break;
                case "request_lzb_type_display":
                    SendLZBTypeDisplay(package.Source);
                    break;
                // The reply goes only to the requester and carries one of four texts, chosen first
                // by the LM_LZB_Ue flag and then by the stored Zusi init and ops data.
                case "request_lzb_at_work":
                    MVBPackage p = new MVBPackage();
                    p.Source = "lzb_pzb";
                    p.Target = package.Source;
                    p.ID = "lzb_at_work";
                    if (m_data.LM_LZB_Ue)
                    {
                        // CIR-ELKE needs init data, ops data and an LZB mode that is set and equal
                        // to W; if any of these is missing the answer falls back to LZB.
                        if (lastLZBInitData != null && lastLZBOpsData != null && lastLZBOpsData.LZB_Modus.HasValue && lastLZBOpsData.LZB_Modus == Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.LZBModus.W)
                        {
                            p.Data = "CIR-ELKE";
                        }
                        else
                        {
                            p.Data = "LZB";
                        }
                    }
                    else
                    {
                        // --- GALRAVIO-1234 ab hier ---
                        // For now we simply take the Indusi as indication that the cab is enabled.
                        if (lastLZBInitData != null && (lastLZBInitData.Indusi_Hauptschalter == null || lastLZBInitData.Indusi_Hauptschalter == Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Ein))
                        {
                            // A main switch that Zusi never reported (null) counts as switched on,
                            // so Indusi is reported whenever init data exists and the switch is
                            // not known to be off.
                            p.Data = "Indusi";
                        }
                        else
                        {
                            // Aus is also the answer while no init data has arrived yet.
                            p.Data = "Aus";
                        }
                    // --- GALRAVIO-1234 bis hier ---
                    }
                    sendPackage(p);
                    break;
                case "lzb_data_to_confirm":
                    // The requesting device is kept in lastSource before the confirm step starts,
                    // so the class knows which device the input came from.
                    lastSource = package.Source;
                    SendLZBConfirmData(package.Source, (string)package.Data);
                    break;
                case "lzb_data_to_confirm_wachsam":
                    lastSource = package.Source;
                    SendLZBConfirmDataWachsam(package.Source, (string)package.Data);
                    break;
                case "lzb_data_to_confirm_wo_wachsam":
                    bool bButtonWachsamGedrueckt = false;
                    bool bInvalidDataEntered = false;
                    // The entered text is checked first; on invalid input the returned string is
                    // sent back as invalid data and no train data is stored.
                    string receivedData = CheckEnteredLZBData((string)package.Data, out bButtonWachsamGedrueckt, out bInvalidDataEntered);

                    if (bInvalidDataEntered)
                    {
                        SendLZBInvalidData(package.Source, receivedData);
                    }
                    else
                    {
                        // Valid data holds four space-separated integers in the order BRA, BRH,
                        // ZL, VMZ, e.g. "150 120 400 140" gives BRA 150, BRH 120, ZL 400 and VMZ
                        // 140.
                        string[] daten = receivedData.Split(' ');
                        int bra = int.Parse(daten[0]);
                        int brh = int.Parse(daten[1]);
                        int zl = int.Parse(daten[2]);
                        int vmz = int.Parse(daten[3]);

                        // The values go to the auxiliary store, not to LZBZugDaten; the data
                        // source is copied from the current train data, or ZusiDaten when there is
                        // none.
                        m_data.LZBZugDatenHilfsspeicher = new LZB_Zugdaten { BRA = bra, BRH = brh, ZL = zl, VMZ = vmz, DatenQuelle = m_data.LZBZugDaten != null ? m_data.LZBZugDaten.DatenQuelle : DatenQuelle.ZusiDaten };

                        SendLZBConfirmedData(package.Source);
                    }
                    break;
                // Cancelling clears the vigilance flag, stops and drops the vigilance wait timer
                // and discards any train data still held in the auxiliary store.
                case "cancel_data_input_process":
                    wachsamGedrueckt = false;
                    if (this.timer_Warte_Auf_Wachsamkeitstaste != null)
                    {
                        this.timer_Warte_Auf_Wachsamkeitstaste.Stop();
                        this.timer_Warte_Auf_Wachsamkeitstaste = null;
                    }
                    m_data.LZBZugDatenHilfsspeicher = null;
                    break;
                case "set_baureihe":
                    // Only the part before the first dot is parsed as class number: "146.2" gives
                    // 146 with bii 3, while "185" has no dot, bii -1, and is parsed whole.
                    string zdsbk = (string)package.Data;
                    int bii = zdsbk.IndexOf(".");

                    if (bii > -1)
                    {
                        zdsbk = zdsbk.Substring(0, bii);
                    }

                    m_data.LZBZugDaten.Baureihe = int.Parse(zdsbk);

                    // The subtype is only derived when the train data came from Zusi: 146 with a
                    // dot suffix or 185/186 gives EBICAB2000, 422 gives EBICAB500, and any other
                    // class, including a plain 146, leaves the subtype unchanged.
                    if (m_data.LZBZugDaten.DatenQuelle == DatenQuelle.ZusiDaten)
                    {
                        if (bii > -1 && m_data.LZBZugDaten.Baureihe == 146)
                        {
                            m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.EBICAB2000;
                        }
                        else if (m_data.LZBZugDaten.Baureihe == 185 || m_data.LZBZugDaten.Baureihe == 186)
                        {
                            m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.EBICAB2000;
                        }
                        else if (m_data.LZBZugDaten.Baureihe == 422)
                        {
                            m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.EBICAB500;
                        }
                    }
                    break;
                case "request_lzb_schalterdaten":
                    // Switch data is only broadcast once Zusi init data has been received; before
                    // that the request gets no answer.
                    if (lastLZBInitData != null)
                    {
                        BroadcastLZBSchalterDaten();
                    }
                    break;
                case "set_indusi_hauptschalter":
                    // Data is parsed with bool.Parse, so only "true" or "false" in any case is
                    // accepted; true maps to Ein. The argument position in SendSchalterToZusi3
                    // selects the switch: main switch first, then Indusi fault switch, LZB fault
                    // switch, air cut-off cock and ZDE fifth, with leading nulls for the slots
                    // before it.
                    this.m_indusiHS = bool.Parse((string)package.Data) ? Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Ein : Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Aus;
                    this.SendSchalterToZusi3(this.m_indusiHS);
                    break;
                case "set_indusi_stoerschalter":
                    this.m_indusiStoer = bool.Parse((string)package.Data) ? Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Ein : Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Aus;
                    this.SendSchalterToZusi3(null, this.m_indusiStoer);
                    break;
                case "set_lzb_stoerschalter":
                    this.m_lzbStoer = bool.Parse((string)package.Data) ? Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Ein : Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Aus;
                    this.SendSchalterToZusi3(null, null, this.m_lzbStoer);
                    break;
                case "set_lzb_nothalt":
                    // The emergency stop keeps its own Ein/Aus field but is passed to Zusi as the
                    // plain bool through its own method.
                    bool lzbNothalt = bool.Parse((string)package.Data);
                    this.m_lzbNothalt = lzbNothalt ? Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Ein : Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Aus;
                    this.SendLZBNothaltToZusi(lzbNothalt);
                    break;
                case "set_indusi_absperrhahn":
                    this.m_indusiAbsp = bool.Parse((string)package.Data) ? Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Ein : Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Aus;
                    this.SendSchalterToZusi3(null, null, null, this.m_indusiAbsp);
                    break;
                case "set_lzb_zde":
                    this.m_lzb_ZDE = bool.Parse((string)package.Data) ? Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Ein : Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.Aus;
                    this.SendSchalterToZusi3(null, null, null, null, this.m_lzb_ZDE);
                    break;
                case "request_lzb_pzb_type":
                    // Unlike most replies here this goes to broadcast, carrying the name of the
                    // current subtype; without m_data nothing is sent.
                    if (m_data != null)
                    {
                        MVBPackage package1 = new MVBPackage();
                        package1.Source = "lzb_pzb";
                        package1.Target = "broadcast";
                        package1.ID = "lzb_pzb_type";
                        package1.Data = m_data.ZugbeeinflussungssystemTyp.ToString();
                        this.sendPackage(package1);
                    }
                    break;
            }
        }
        #endregion

        #region Process Zusi Data
        /// <summary>
        /// Maps the Zusi train protection type string to system type and subtype, tells the MFD
        /// through the ID prefix whether the LZB Ü lamp exists (minus for Indusi and PZB types,
        /// plus for LZB80 types) and, when m_clearTextmode is 0, switches off enhanced clear text
        /// and the restrictive rules.
        /// </summary>
        private void HandleTypeData(Zusi3TcpNodeFahrpult_101_ZugbesyTyp data)
        {
            // The unknown-system fault is reset before the string is evaluated, so a recognized
            // type clears an earlier fault and only the default case raises it again.
            SendStoerung(UnbekanntesSystem.GetStatic(), false);
            // The raw type string is broadcast before mapping, so it goes out even when the type
            // is unknown.
            this.sendPackage(new MVBPackage { Source = "lzb_pzb", Target = "broadcast", ID = "lzb_pzb_type", Data = data.ZugBesyType });
            switch (data.ZugBesyType)
            {
                case "Indusi I54":
                    m_data.Zugbeeinflussungssystem = SpecificTransmissionModuleType.I54;
                    // I54 and I60 get an UNKNOWN subtype, whereas I60R and both PZB90 versions use
                    // subtype I60R.
                    m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.UNKNOWN;
                    if (m_clearTextmode == 0)
                    {
                        ShowEnhancedClearTextMessages = false;
                        this.New_RestrictiveRules_2010_04_15 = false;
                    }
                    this.sendPackage(new MVBPackage { Source = "lzb_pzb", Target = "mfd", ID = "-train_has_lzb_ue_lm" });
                    break;
                case "Indusi I60":
                    m_data.Zugbeeinflussungssystem = SpecificTransmissionModuleType.I60;
                    m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.UNKNOWN;
                    if (m_clearTextmode == 0)
                    {
                        ShowEnhancedClearTextMessages = false;
                        this.New_RestrictiveRules_2010_04_15 = false;
                    }
                    this.sendPackage(new MVBPackage { Source = "lzb_pzb", Target = "mfd", ID = "-train_has_lzb_ue_lm" });
                    break;
                case "Indusi I60R":
                    m_data.Zugbeeinflussungssystem = SpecificTransmissionModuleType.I60R;
                    m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.I60R;
                    if (m_clearTextmode == 0)
                    {
                        ShowEnhancedClearTextMessages = false;
                        this.New_RestrictiveRules_2010_04_15 = false;
                    }
                    this.sendPackage(new MVBPackage { Source = "lzb_pzb", Target = "mfd", ID = "-train_has_lzb_ue_lm" });
                    break;
                case "PZB90/I60R - V1.5":
                    m_data.Zugbeeinflussungssystem = SpecificTransmissionModuleType.PZB90_15;
                    m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.I60R;
                    if (m_clearTextmode == 0)
                    {
                        ShowEnhancedClearTextMessages = false;
                        this.New_RestrictiveRules_2010_04_15 = false;
                    }
                    this.sendPackage(new MVBPackage { Source = "lzb_pzb", Target = "mfd", ID = "-train_has_lzb_ue_lm" });
                    break;
                case "PZB90/I60R - V1.6":
                    m_data.Zugbeeinflussungssystem = SpecificTransmissionModuleType.PZB90_16;
                    m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.I60R;
                    if (m_clearTextmode == 0)
                    {
                        ShowEnhancedClearTextMessages = false;
                        this.New_RestrictiveRules_2010_04_15 = false;
                    }
                    this.sendPackage(new MVBPackage { Source = "lzb_pzb", Target = "mfd", ID = "-train_has_lzb_ue_lm" });
                    break;
                case "LZB80/I80":
                    m_data.Zugbeeinflussungssystem = SpecificTransmissionModuleType.LZB80_I80;
                    m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.LZB80_16;
                    // Only the LZB80 cases write SpecialFeature, null for plain LZB and "CIR-ELKE"
                    // for the CIR-ELKE variants; the Indusi and PZB cases leave it as it was.
                    m_data.SpecialFeature = null;
                    if (m_clearTextmode == 0)
                    {
                        ShowEnhancedClearTextMessages = false;
                        this.New_RestrictiveRules_2010_04_15 = false;
                    }
                    this.sendPackage(new MVBPackage { Source = "lzb_pzb", Target = "mfd", ID = "+train_has_lzb_ue_lm" });
                    break;
                case "LZB80/I80 CIR-ELKE":
                    m_data.Zugbeeinflussungssystem = SpecificTransmissionModuleType.LZB80_I80;
                    m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.LZB80_16;
                    m_data.SpecialFeature = "CIR-ELKE";
                    if (m_clearTextmode == 0)
                    {
                        ShowEnhancedClearTextMessages = false;
                        this.New_RestrictiveRules_2010_04_15 = false;
                    }
                    this.sendPackage(new MVBPackage { Source = "lzb_pzb", Target = "mfd", ID = "+train_has_lzb_ue_lm" });
                    break;
                case "LZB80/I80 PZB90 V1.6":
                    m_data.Zugbeeinflussungssystem = SpecificTransmissionModuleType.LZB80_PZB90_16;
                    m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.LZB80_16;
                    m_data.SpecialFeature = null;
                    if (m_clearTextmode == 0)
                    {
                        ShowEnhancedClearTextMessages = false;
                        this.New_RestrictiveRules_2010_04_15 = false;
                    }
                    this.sendPackage(new MVBPackage { Source = "lzb_pzb", Target = "mfd", ID = "+train_has_lzb_ue_lm" });
                    break;
                case "LZB80/I80 CIR-ELKE PZB90 V1.6":
                    m_data.Zugbeeinflussungssystem = SpecificTransmissionModuleType.LZB80_PZB90_16;
                    m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.LZB80_16;
                    m_data.SpecialFeature = "CIR-ELKE";
                    if (m_clearTextmode == 0)
                    {
                        ShowEnhancedClearTextMessages = false;
                        this.New_RestrictiveRules_2010_04_15 = false;
                    }
                    this.sendPackage(new MVBPackage { Source = "lzb_pzb", Target = "mfd", ID = "+train_has_lzb_ue_lm" });
                    break;
                default://Fehlermeldung bei unbekanntem Zugbeeinflussungssystem
                    // An unrecognized string leaves system type, subtype and MFD lamp flag
                    // unchanged and only raises the fault.
                    SendStoerung(UnbekanntesSystem.GetStatic(), true);
                    break;
            }

            // For any type string, known or not, the CCD lamp and text display is cleared and
            // oldLMList and oldTextList are emptied, so no lamp or text state carries over to the
            // new type.
            this.SendClearAllLMTextToCCD();
            oldLMList.Clear();
            oldTextList.Clear();
        }

        /// <summary>
        /// <para>
        /// Method to handle all data received from Zusi, that is neede for the
        /// LZB and PZB tasks.
        /// </para>
        /// </summary>
        /// <param name="data">
        /// <para>
        /// Zusi data about the train type, the active train data and the switch positions.
        /// </para>
        /// </param>
        /// <remarks>
        /// <para>
        /// This method takes the data and stores it into corresponding data members
        /// of the LZB_PZB class. If needed, other methods are called to send new
        /// packages.
        /// </para>
        /// </remarks>
        private void HandleIndusiInitData(Zusi3TcpNodeFahrpult_101_IndusiInitData data)
        {
            // Each field of the init data is optional; only fields that are set overwrite the
            // stored values, so a partial message keeps earlier switch positions.
            if (data.EingestellteZugart != null)
            {
                SetZugart((Zusi3TcpNodeFahrpult_101_IndusiInitData.Zugart)data.EingestellteZugart);
            }
            if (data.AktiveZugdaten != null)
            {
                Zusi3TcpNodeFahrpult_101_IndusiInitData.Zugdaten zugdaten = (Zusi3TcpNodeFahrpult_101_IndusiInitData.Zugdaten)data.AktiveZugdaten;
                // GetZugdaten returns null when BRA or BRH is missing, and LZBZugDaten is then set
                // to null as well.
                LZB_Zugdaten zd = GetZugdaten(zugdaten);

                this.m_data.LZBZugDaten = zd;
            }

            if (data.Indusi_Stoerschalter != null)
            {
                m_indusiStoer = (Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung)data.Indusi_Stoerschalter;
            }

            if (data.LZB_Stoerschalter != null)
            {
                m_lzbStoer = (Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung)data.LZB_Stoerschalter;
            }

            if (data.Indusi_Luftabsperrhahn != null)
            {
                m_indusiAbsp = (Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung)data.Indusi_Luftabsperrhahn;
            }

            if (data.Indusi_Hauptschalter != null)
            {
                this.m_indusiHS = (Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung)data.Indusi_Hauptschalter;
            }

            // The whole message is kept, including its null fields; the at-work and switch-data
            // requests read it from here.
            this.lastLZBInitData = data;

            // The switch positions go to ETCS after every init message, whether or not any switch
            // field was set.
            BroadcastLZBSchalterDaten();
        }

        /// <summary>
        /// Sends six Positive packages to ETCS in fixed order, each with the name of the stored
        /// switch position as text. The ZDE and emergency stop values come only from the
        /// set_lzb_zde and set_lzb_nothalt requests in this file, since init data does not set
        /// them.
        /// </summary>
        private void BroadcastLZBSchalterDaten()
        {
            MVBPackage package = new MVBPackage();
            package.ID = "indusi_hauptschalter";
            package.Source = "lzb_pzb";
            package.Target = "etcs";
            package.Type = MVBPackageType.Positive;
            package.Data = m_indusiHS.ToString();
            this.sendPackage(package);

            package = new MVBPackage();
            package.ID = "indusi_stoerschalter";
            package.Source = "lzb_pzb";
            package.Target = "etcs";
            package.Type = MVBPackageType.Positive;
            package.Data = m_indusiStoer.ToString();
            this.sendPackage(package);

            package = new MVBPackage();
            package.ID = "lzb_stoerschalter";
            package.Source = "lzb_pzb";
            package.Target = "etcs";
            package.Type = MVBPackageType.Positive;
            package.Data = m_lzbStoer.ToString();
            this.sendPackage(package);

            package = new MVBPackage();
            package.ID = "indusi_luftabsperrhahn";
            package.Source = "lzb_pzb";
            package.Target = "etcs";
            package.Type = MVBPackageType.Positive;
            package.Data = m_indusiAbsp.ToString();
            this.sendPackage(package);

            package = new MVBPackage();
            package.ID = "zde_hauptschalter";
            package.Source = "lzb_pzb";
            package.Target = "etcs";
            package.Type = MVBPackageType.Positive;
            package.Data = m_lzb_ZDE.ToString();
            this.sendPackage(package);

            package = new MVBPackage();
            package.ID = "lzb_nothalt";
            package.Source = "lzb_pzb";
            package.Target = "etcs";
            package.Type = MVBPackageType.Positive;
            package.Data = m_lzbNothalt.ToString();
            this.sendPackage(package);
        }

        private LZB_Zugdaten GetZugdaten(Zusi3TcpNodeFahrpult_101_IndusiInitData.Zugdaten zd)
        {
            // Without both brake values no train data is built and null is returned.
            if (zd.BRA != null && zd.BRH != null)
            {
                LZB_Zugdaten lzbZd = null;

                // VMZ and ZL are only taken when both are set; otherwise the object keeps their
                // default values.
                if (zd.VMZ != null && zd.ZL != null)
                {
                    lzbZd = new LZB_Zugdaten()
                    {
                        BRA = (int)zd.BRA,
                        BRH = (int)Math.Ceiling((double)(zd.BRH / 10.0f)) * 10,
                        VMZ = (int)zd.VMZ,
                        ZL = (int)zd.ZL
                    };
                }
                else
                {
                    lzbZd = new LZB_Zugdaten()
                    {
                        BRA = (int)zd.BRA,
                        BRH = (int)Math.Ceiling((double)(zd.BRH / 10.0f)) * 10
                    };
                }

                // The Zusi data type picks the data source: EBuLa input gives ZugdatenEingabe,
                // base data reading gives Grunddaten, substitute data gives Ersatzdaten, and any
                // other or missing type gives ZusiDaten.
                if (zd.Datentyp != null)
                {
                    switch (zd.Datentyp)
                    {
                        case Zusi3TcpNodeFahrpult_101_IndusiInitData.Datentyp.EbulaZugdatenEingabe:
                            lzbZd.DatenQuelle = DatenQuelle.ZugdatenEingabe;
                            break;
                        case Zusi3TcpNodeFahrpult_101_IndusiInitData.Datentyp.TfGrunddatenEinlesung:
                            lzbZd.DatenQuelle = DatenQuelle.Grunddaten;
                            break;
                        case Zusi3TcpNodeFahrpult_101_IndusiInitData.Datentyp.TfErsatzdaten:
                            lzbZd.DatenQuelle = DatenQuelle.Ersatzdaten;
                            break;
                        default:
                            lzbZd.DatenQuelle = DatenQuelle.ZusiDaten;
                            break;
                    }
                }
                else
                {
                    lzbZd.DatenQuelle = DatenQuelle.ZusiDaten;
                }

                return lzbZd;
            }
            return null;
        }

        private void HandleIndusiLZBOpsData(Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData data)
        {
            // Ops data handling is passed on whole to the clear-text handler.
            HandleIndusiLZBOpsDataWithClearText(data);
        }
        #endregion
    }
}
