/*
 * Turns the current LZB and PZB states into lists of LMType indicators and sends them, along with
 * activation indicators and Stoerung messages, over the MVB. GetLZB_LM and GetPZB_LM build a list
 * for each state, and GetZugartLM and GetZugartLM_BL pick the indicator from m_data.Zugart.
 * TransmitCurrentDataToClient sends those lists to one client. SetPZBZustand decodes a packed
 * integer into a Befehl flag, a Zugart and a PZB state, then hands the state to SetupNewData. The
 * pzbActive and lzbActive flags are shared by the activation senders, disableSTM and
 * SendPZB_LZBActive, and the Stoerung setters add a Zwangsbremsung entry at once but remove it
 * only 60 seconds after deactivation.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using GALRAVIO.MVB;

namespace GALRAVIO.MVBDevice
{
    public partial class LZB_PZB
    {
        /// <summary>
        /// Returns a new list each call. It stays empty for PowerOn, DataExpected and any state
        /// without a case. Every LZB_* case adds LZB_Ue except LZB_NoHLL, LZB_Trip and
        /// LZB_Halt_ueberfahren, which show Ue, LZB_LM25 and LZB_LM26 instead.
        /// </summary>
        private List<LMType> GetLZB_LM(LZBState state)
        {
            List<LMType> ret = new List<LMType>();
            switch (state)
            {
                case LZBState.LZB_NoHLL:
                    ret.Add(LMType.Ue);
                    break;
                case LZBState.LZB_Ready:
                    // A PZB trip suppresses LZB_Ue here, so LZB_Ready together with PZB_Trip
                    // yields an empty list.
                    if (m_PZBstate != PZBState.PZB_Trip)
                    {
                        ret.Add(LMType.LZB_Ue);
                    }
                    break;
                case LZBState.LZB_AwaitReduceSpeed:
                    ret.Add(LMType.LZB_Ue);
                    break;
                case LZBState.LZB_Online:
                    ret.Add(LMType.LZB_Ue);
                    break;
                case LZBState.LZB_ReduceSpeedWarning:
                    ret.Add(LMType.LZB_Ue);
                    ret.Add(LMType.LZB_AnkuendigungGeschwReduktion);
                    break;
                case LZBState.LZB_ReduceSpeedRunning:
                    ret.Add(LMType.LZB_Ue);
                    ret.Add(LMType.LZB_InReduktion);
                    break;
                case LZBState.LZB_End:
                    ret.Add(LMType.LZB_Ue);
                    ret.Add(LMType.LZB_SollgeschwindigkeitUnbekannt);
                    break;
                case LZBState.LZB_End_Confirmed:
                    ret.Add(LMType.LZB_Ue);
                    ret.Add(LMType.LZB_LM20);
                    break;
                case LZBState.LZB_Overspeed:
                    ret.Add(LMType.LZB_Ue);
                    ret.Add(LMType.LZB_InReduktion);
                    break;
                case LZBState.LZB_Trip:
                    ret.Add(LMType.LZB_LM25);
                    break;
                case LZBState.LZB_Halt_ueberfahren:
                    ret.Add(LMType.LZB_LM26);
                    break;
                case LZBState.PowerOn:
                    break;
                case LZBState.DataExpected:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Returns a new list, empty for PowerOn and unlisted states. In the restricted and
        /// Startprogram cases, the restrictive-rules flag decides the BL indicator. When the flag
        /// is set, one Zugart-dependent BL indicator from GetZugartLM_BL replaces the fixed BLO and
        /// BLM pair. For example, PZB_1000_Restricted with Zugart.M gives [BLM, ZB1000] when the
        /// flag is set, and [BLO, ZB1000, BLM] for any Zugart when it is clear.
        /// </summary>
        private List<LMType> GetPZB_LM(PZBState state)
        {
            List<LMType> ret = new List<LMType>();
            switch (state)
            {
                case PZBState.PZB_Staff:
                    ret.Add(LMType.Stab);
                    break;
                case PZBState.PZB_NoHLL:
                    ret.Add(LMType.Ue);
                    break;
                // FunctionCheck falls through to PZB_Ready, so both show only the plain Zugart
                // indicator.
                case PZBState.FunctionCheck:
                case PZBState.PZB_Ready:
                    ret.Add(GetZugartLM());
                    break;
                case PZBState.PZB_Startprogram:
                    if (New_RestrictiveRules_2010_04_15)
                    {
                        ret.Add(GetZugartLM_BL());
                    }
                    else
                    {
                        ret.Add(LMType.BLO);
                        ret.Add(LMType.BLM);
                    }
                    break;
                case PZBState.PZB_1000_Restricted:
                    if (New_RestrictiveRules_2010_04_15)
                    {
                        ret.Add(GetZugartLM_BL());
                        ret.Add(LMType.ZB1000);
                    }
                    else
                    {
                        ret.Add(LMType.BLO);
                        ret.Add(LMType.ZB1000);
                        ret.Add(LMType.BLM);
                    }
                    break;
                case PZBState.PZB_500_Restricted:
                    if (New_RestrictiveRules_2010_04_15)
                    {
                        ret.Add(GetZugartLM_BL());
                        ret.Add(LMType.ZB500);
                    }
                    else
                    {
                        ret.Add(LMType.BLO);
                        ret.Add(LMType.ZB500);
                        ret.Add(LMType.BLM);
                    }
                    break;
                case PZBState.PZB_Restricted_Release_Possible:
                    // With the flag clear, Aufheben is placed between BLO and BLM. With the flag
                    // set, only the BL indicator is shown.
                    if (New_RestrictiveRules_2010_04_15)
                    {
                        ret.Add(GetZugartLM_BL());
                    }
                    else
                    {
                        ret.Add(LMType.BLO);
                        ret.Add(LMType.Aufheben);
                        ret.Add(LMType.BLM);
                    }
                    break;
                // These two 1000 states use the BL variant regardless of the flag, while PZB_500
                // below uses the plain Zugart indicator.
                case PZBState.PZB_1000_Release_Possible:
                    ret.Add(GetZugartLM_BL());
                    break;
                case PZBState.PZB_1000:
                    ret.Add(GetZugartLM_BL());
                    ret.Add(LMType.ZB1000);
                    break;
                case PZBState.PZB_500:
                    ret.Add(GetZugartLM());
                    ret.Add(LMType.ZB500);
                    break;
                case PZBState.PZB_Trip:
                    // The trip indicator depends on the configured system: LZB80_I80 shows
                    // LZB_LM25, and every other system shows Ue plus Lf_Elsuft.
                    if (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.LZB80_I80)
                    {
                        ret.Add(LMType.LZB_LM25);
                    }
                    else
                    {
                        ret.Add(LMType.Ue);
                        ret.Add(LMType.Lf_Elsuft);
                    }
                    break;
                case PZBState.PowerOn:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Maps Zugart O, M and U to the matching indicator. Any other value, including
        /// Zugart.NONE, falls out of the switch and yields Aufheben.
        /// </summary>
        private LMType GetZugartLM()
        {
            switch (m_data.Zugart)
            {
                case Zugart.O:
                    return LMType.O;
                case Zugart.M:
                    return LMType.M;
                case Zugart.U:
                    return LMType.U;
            }
            return LMType.Aufheben;
        }

        /// <summary>
        /// BL counterpart of GetZugartLM: O, M and U map to BLO, BLM and BLU. Any other Zugart
        /// yields LZB_LM25.
        /// </summary>
        private LMType GetZugartLM_BL()
        {
            switch (m_data.Zugart)
            {
                case Zugart.O:
                    return LMType.BLO;
                case Zugart.M:
                    return LMType.BLM;
                case Zugart.U:
                    return LMType.BLU;
            }
            return LMType.LZB_LM25;
        }

        /// <summary>
        /// Sets the two flags to opposite values, so the last of SendPZBActive and SendLZBActive to
        /// run decides which one is active. On the I60R subtype the list stays empty, but
        /// SendLMList is still called with it.
        /// </summary>
        public void SendPZBActive(bool active)
        {
            pzbActive = active;
            lzbActive = !active;
            List<LMType> m_lmTypeList = new List<LMType>(1);

            if (m_data.ZugbeeinflussungssystemTyp != SpecificTransmissionModuleSubType.I60R)
            {
                m_lmTypeList.Add(LMType.PZBActive);
            }
            SendLMList(m_lmTypeList, !active);
        }

        /// <summary>
        /// Mirror of SendPZBActive, except that LZBActive is added for every subtype.
        /// </summary>
        public void SendLZBActive(bool active)
        {
            pzbActive = !active;
            lzbActive = active;
            List<LMType> m_lmTypeList = new List<LMType>(1);
            m_lmTypeList.Add(LMType.LZBActive);
            SendLMList(m_lmTypeList, !active);
        }

        /// <summary>
        /// Clearing both flags makes SendPZB_LZBActive send nothing until an activation call runs
        /// again. Both states become NoPower.
        /// </summary>
        public void disableSTM()
        {
            pzbActive = false;
            lzbActive = false;

            m_PZBstate = PZBState.NoPower;
            m_LZBstate = LZBState.NoPower;
        }

        public void enableSTM()
        {
        }

        /// <summary>
        /// Resends the indicator for whichever flag is set, checking pzbActive first. Because the
        /// chosen flag is true inside its branch, the second argument to SendLMList is false in
        /// both branches.
        /// </summary>
        public void SendPZB_LZBActive(string targetClient)
        {
            if (pzbActive)
            {
                List<LMType> m_lmTypeList = new List<LMType>(1);

                if (m_data.ZugbeeinflussungssystemTyp != SpecificTransmissionModuleSubType.I60R)
                {
                    m_lmTypeList.Add(LMType.PZBActive);
                }
                SendLMList(m_lmTypeList, !pzbActive);
            }
            else if (lzbActive)
            {
                List<LMType> m_lmTypeList = new List<LMType>(1);
                m_lmTypeList.Add(LMType.LZBActive);
                SendLMList(m_lmTypeList, !lzbActive);
            }
        }

        /// <summary>
        /// This method process the informations of COM_DATA from Zusi 3 and updates 
        /// the values for the PZB and LZB systems.
        /// </summary>
        /// <param name="value"></param>
        public void SetPZBZustand(int value)
        {
            // This flag is set on every call, even when the value repeats.
            zusi3CorrectMode = true;
            // The new value is stored before it is decoded, so a repeated value returns early and
            // only changes are processed.
            if (knownZusi3PZBMode == value) { return; }
            knownZusi3PZBMode = value;

            // The value is decoded from the top down: 256 sets the Befehl indicator, then 128, 64
            // and 32 select Zugart O, M or U, and the remainder from 0 to 10 selects the PZB
            // state. Example: 325 - 256 = 69, which is under 128; 69 - 64 = 5 selects Zugart.M; 5
            // is under 32, so case 5 sets PZB_500.
            if (value >= 256)
            {
                value -= 256;
                SetLMBefehl(true);
            }
            else
            {
                SetLMBefehl(false);
            }

            if (value >= 128)
            {
                value -= 128;
                // Zugart is set only while it is still NONE, so later values never change it. If
                // 128 and 64 are both present, only O takes effect. Calling SendLZBActive(true)
                // and then SendPZBActive(true) leaves pzbActive true and lzbActive false.
                if (m_data.Zugart == Zugart.NONE)
                {
                    SendLZBActive(true);
                    SendPZBActive(true);
                    m_data.Zugart = Zugart.O;

                    // Only a device still in PZB PowerOn is moved to PZB_Ready. The lzb_status
                    // request is then sent to mfd with Data false.
                    if (m_PZBstate == PZBState.PowerOn)
                    {
                        SetupNewData(LZBState.PowerOn, PZBState.PZB_Ready);
                        MVBPackage pack = new MVBPackage();
                        pack.ID = "lzb_status";
                        pack.Source = "lzb_pzb";
                        pack.Target = "mfd";
                        pack.Type = MVBPackageType.Request;
                        pack.Data = false;
                        sendPackage(pack);
                    }
                }
            }
            if (value >= 64)
            {
                value -= 64;
                if (m_data.Zugart == Zugart.NONE)
                {
                    SendLZBActive(true);
                    SendPZBActive(true);
                    m_data.Zugart = Zugart.M;

                    if (m_PZBstate == PZBState.PowerOn)
                    {
                        SetupNewData(LZBState.PowerOn, PZBState.PZB_Ready);
                        MVBPackage pack = new MVBPackage();
                        pack.ID = "lzb_status";
                        pack.Source = "lzb_pzb";
                        pack.Target = "mfd";
                        pack.Type = MVBPackageType.Request;
                        pack.Data = false;
                        sendPackage(pack);
                    }
                }
            }
            if (value >= 32)
            {
                value -= 32;
                if (m_data.Zugart == Zugart.NONE)
                {
                    SendLZBActive(true);
                    SendPZBActive(true);
                    m_data.Zugart = Zugart.U;

                    if (m_PZBstate == PZBState.PowerOn)
                    {
                        SetupNewData(LZBState.PowerOn, PZBState.PZB_Ready);
                        MVBPackage pack = new MVBPackage();
                        pack.ID = "lzb_status";
                        pack.Source = "lzb_pzb";
                        pack.Target = "mfd";
                        pack.Type = MVBPackageType.Request;
                        pack.Data = false;
                        sendPackage(pack);
                    }
                }
            }
            // Remainders above 10 match no case and change nothing. Cases 5 and 6 both set
            // PZB_500.
            switch (value)
            {
                case 0:
                    // A value of 0 moves to PZB_Ready only once a Zugart is known.
                    if (m_data.Zugart != Zugart.NONE)
                    {
                        SetupNewData(PZBState.PZB_Ready);
                    }
                    break;
                case 1:
                    // Traced through the two calls: SendLZBActive(false) sets pzbActive true and
                    // lzbActive false, and SendPZBActive(false) then leaves pzbActive false and
                    // lzbActive true.
                    SendLZBActive(false);
                    SendPZBActive(false);
                    break;
                case 2:
                    SetupNewData(PZBState.PZB_NoHLL);
                    break;
                case 3:
                    SetupNewData(PZBState.PZB_Trip);
                    break;
                case 4:
                    SetupNewData(PZBState.PZB_1000);
                    break;
                case 5:
                    SetupNewData(PZBState.PZB_500);
                    break;
                case 6:
                    SetupNewData(PZBState.PZB_500);
                    break;
                case 7:
                    SetupNewData(PZBState.PZB_1000_Release_Possible);
                    break;
                case 8:
                    SetupNewData(PZBState.PZB_Restricted_Release_Possible);
                    break;
                case 9:
                    SetupNewData(PZBState.PZB_1000_Restricted);
                    break;
                case 10:
                    SetupNewData(PZBState.PZB_500_Restricted);
                    break;
            }
        }

        public void TransmitCurrentDataToClient(string clientID)
        {
            // The LZB lists are sent unconditionally. For PowerOn and DataExpected, GetLZB_LM
            // yields an empty list.
            SendLMList(GetLZB_LM(m_LZBstate), clientID, false);
            SendLineList(GetLZB_Line(m_LZBstate), clientID, false);
            if (m_LZBstate == LZBState.PowerOn || m_LZBstate == LZBState.DataExpected || m_LZBstate == LZBState.LZB_Ready)
            {
                // send PZB data only while the LZB state is "power on", "data expected" or "LZB_Ready",
                // and only if LZB-Ue is not indicated.
                if (!m_data.LM_LZB_Ue)
                {
                    SendLMList(GetPZB_LM(m_PZBstate), clientID, false);
                    SendLineList(GetPZB_Line(m_PZBstate), clientID, false);
                }
            }
            // The curve display check runs after the indicator and line lists, whatever the LZB
            // state is.
            CheckForCurveDisplayLZB(clientID);
        }

        /// <summary>
        /// Both branches build the same Request package to zsg and differ only in its ID,
        /// ADD_STOERUNG or REMOVE_STOERUNG. It goes through m_mvb.TransferPackage directly rather
        /// than sendPackage.
        /// </summary>
        public void SendStoerung(Stoerung stoerung, bool add)
        {
            if (add)
            {
                MVBPackage pack = new MVBPackage();
                pack.Source = "lzb_pzb";
                pack.Target = "zsg";
                pack.Type = MVBPackageType.Request;
                pack.Data = stoerung;
                pack.ID = "ADD_STOERUNG";
                m_mvb.TransferPackage(pack);
            }
            else
            {
                MVBPackage pack = new MVBPackage();
                pack.Source = "lzb_pzb";
                pack.Target = "zsg";
                pack.Type = MVBPackageType.Request;
                pack.Data = stoerung;
                pack.ID = "REMOVE_STOERUNG";
                m_mvb.TransferPackage(pack);
            }
        }

        public void SetPZBStoerung(bool activate)
        {
            // For these system types the call returns before any state changes, so only the
            // remaining types ever report PZB_Zwangsbremsung.
            if (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.NONE ||
               m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.I60 ||
               m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.I60R ||
               m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.PZ80 ||
               m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.PZ80R ||
               m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.PZB90_15 ||
               m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.PZB90_16)
            {
                return;
            }
            if (activate)
            {
                // The entry is added only on a transition from inactive to active. If a delayed
                // removal is still pending, that thread is stopped and its removal is sent right
                // away, so zsg receives a remove followed by an add.
                if (!m_pzbZBActive)
                {
                    if (m_pzbZwangsbresmungStoerungRemoveThread != null)
                    {
                        m_pzbZwangsbresmungStoerungRemoveThread.Abort();
                        m_pzbZwangsbresmungStoerungRemoveThread = null;
                        SendStoerung(PZB_Zwangsbremsung.GetStatic(), false);
                    }
                    SendStoerung(PZB_Zwangsbremsung.GetStatic(), true);
                    m_pzbZBActive = true;
                    return;
                }
            }
            else
            {
                if (m_pzbZBActive)
                {
                    // On deactivation, a background thread waits 60 * 1000 ms, which is 60
                    // seconds, then removes the entry and clears the thread field. m_pzbZBActive
                    // is reset at once, so a new activation within that minute takes the
                    // stop-and-remove path above.
                    m_pzbZwangsbresmungStoerungRemoveThread = new Thread(() =>
                        {
                            Thread.Sleep(60*1000);
                            SendStoerung(PZB_Zwangsbremsung.GetStatic(), false);
                            m_pzbZwangsbresmungStoerungRemoveThread = null;
                        });

                    m_pzbZwangsbresmungStoerungRemoveThread.Start();
                    m_pzbZBActive = false;
                }
            }
        }

        /// <summary>
        /// Follows the same add-now, remove-after-60-seconds pattern as SetPZBStoerung, using its
        /// own flag and thread field. It has no system-type check, so it applies to every
        /// configured system.
        /// </summary>
        public void SetLZBStoerung(bool activate)
        {
            if (activate)
            {
                if (!m_lzbZBActive)
                {
                    if (m_lzbZwangsbresmungStoerungRemoveThread != null)
                    {
                        m_lzbZwangsbresmungStoerungRemoveThread.Abort();
                        m_lzbZwangsbresmungStoerungRemoveThread = null;
                        SendStoerung(LZB_Zwangsbremsung.GetStatic(), false);
                    }
                    SendStoerung(LZB_Zwangsbremsung.GetStatic(), true);
                    m_lzbZBActive = true;
                    return;
                }
            }
            else
            {
                if (m_lzbZBActive)
                {
                    m_lzbZwangsbresmungStoerungRemoveThread = new Thread(() =>
                        {
                            Thread.Sleep(60 * 1000);
                            SendStoerung(LZB_Zwangsbremsung.GetStatic(), false);
                            m_lzbZwangsbresmungStoerungRemoveThread = null;
                        });

                    m_lzbZwangsbresmungStoerungRemoveThread.Start();
                    m_lzbZBActive = false;
                }
            }
        }
    }
}
