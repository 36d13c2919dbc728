/*
 * Turns incoming lamp, switch, signal and measurement values into transitions of the PZB and LZB
 * state machines held in m_PZBstate and m_LZBstate. Many setters first store the raw value in
 * m_data and then decide whether to call SetupNewData. Several backup fields (trip, HLL, test) let
 * a later clearing call return to the state that was active before an interruption, so setting and
 * clearing calls are expected to arrive in pairs. Display and peer updates leave as MVBPackage
 * messages through sendPackage, SendLMList and SendLineList. A test routine runs a worker thread
 * plus a 2.5 second timer that cycles three text pages until StopPZB_LZB restores the saved
 * states.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVB;
using NLog;
using System.Timers;
using System.Threading;
using Timer = System.Timers.Timer;

namespace GALRAVIO.MVBDevice
{
    public partial class LZB_PZB
    {
        /// <summary>
        /// Runs when the timer_Warte_Auf_Wachsamkeitstaste interval elapses. The null check covers
        /// the case where SetWachsam has already stopped and discarded the timer. A failure is
        /// reported only when a pending value exists and is false; a pending true is simply
        /// cleared. Clearing wachsamGedrueckt means a later SetWachsam finds nothing pending and
        /// sends nothing.
        /// </summary>
        private void timer_Warte_Auf_Wachsamkeitstaste_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (timer_Warte_Auf_Wachsamkeitstaste == null) return;
            timer_Warte_Auf_Wachsamkeitstaste.Stop();
            if (wachsamGedrueckt.HasValue && !wachsamGedrueckt.Value)
            {
                //Daten zurückschicken mit gedrückt == false
                SendLZBConfirmFailed(lastSource);
            }
            wachsamGedrueckt = null;
        }

        #region ZS3-Methoden

        /// <summary>
        /// With p true, only the unrestricted PZB_1000 and PZB_500 states move to their restricted
        /// forms. With p false, the start, restricted and release-possible states return to
        /// PZB_Ready. Any other state, such as PZB_Trip, is left untouched in both directions.
        /// </summary>
        private void SetPZB_Restriktiv(bool p)
        {
            if (p)
            {
                switch (m_PZBstate)
                {
                    case PZBState.PZB_1000:
                        SetupNewData(PZBState.PZB_1000_Restricted);
                        break;
                    case PZBState.PZB_500:
                        SetupNewData(PZBState.PZB_500_Restricted);
                        break;
                }
            }
            else
            {
                switch (m_PZBstate)
                {
                    case PZBState.PZB_Startprogram:
                    case PZBState.PZB_1000_Restricted:
                    case PZBState.PZB_500_Restricted:
                    case PZBState.PZB_1000_Release_Possible:
                    case PZBState.PZB_Restricted_Release_Possible:
                        SetupNewData(PZBState.PZB_Ready);
                        break;
                }
            }
        }

        /// <summary>
        /// Ignored while the LZB Ue lamp is set or the PZB state is NONE, so during LZB operation a
        /// PZB trip never changes the PZB state.
        /// </summary>
        private void SetPZB_Zwangsbremsung(bool p)
        {
            if (m_data.LM_LZB_Ue) return;
            if (m_PZBstate == PZBState.NONE) return;
            if (p)
            {
                // The state before the trip is kept so that the release branch below can restore
                // it.
                m_PZBstateTripBackup = m_PZBstate;
                SetupNewData(PZBState.PZB_Trip);

                SetPZBStoerung(true);
            }
            else
            {
                // PZB_NoHLL is accepted as well because SetFrei moves a tripped PZB to PZB_NoHLL.
                // For example, PZB_1000, then a trip, then Frei pressed gives PZB_NoHLL, and the
                // release here restores PZB_1000 and clears the fault flag.
                if (m_PZBstate == PZBState.PZB_Trip || m_PZBstate == PZBState.PZB_NoHLL)
                {
                    SetupNewData(m_PZBstateTripBackup);

                    SetPZBStoerung(false);
                }
            }
        }

        private void SetBefehl(bool b)
        {
        }

        /// <summary>
        /// Acts only when a confirmation is pending, whatever p is. It replies with confirmed data
        /// to lastSource, then stops and drops the timer so that its Elapsed handler cannot send a
        /// failure for the same request.
        /// </summary>
        private void SetWachsam(bool p)
        {
            //hier folgende Daten zurückschicken
            if (wachsamGedrueckt.HasValue)
            {
                SendLZBConfirmedData(lastSource);
                wachsamGedrueckt = null;
                if (timer_Warte_Auf_Wachsamkeitstaste != null)
                {
                    timer_Warte_Auf_Wachsamkeitstaste.Stop();
                    timer_Warte_Auf_Wachsamkeitstaste = null;
                }
            }
        }

        /// <summary>
        /// The pressed state is stored as Schalter_PZB_Wachsam before any transition.
        /// </summary>
        private void SetFrei(bool p)
        {
            m_data.Schalter_PZB_Wachsam = p;
            if (p)
            {
                switch (m_PZBstate)
                {
                    case PZBState.PZB_Startprogram:
                    case PZBState.PZB_1000_Release_Possible:
                    case PZBState.PZB_Restricted_Release_Possible:
                        SetupNewData(PZBState.PZB_Ready);
                        break;
                    // A trip is not cleared here. It only moves to PZB_NoHLL, and
                    // SetPZB_Zwangsbremsung(false) completes the return to the backed-up state.
                    case PZBState.PZB_Trip:
                        SetupNewData(PZBState.PZB_NoHLL);
                        break;
                }

                // The LZB end text is handled at most once per LZB end. m_lzb_ende comes from
                // SetLM_LZB_Ende(true), and m_lzb_ende_bst blocks repeats until
                // SetLM_LZB_Ende(false) or SetLM_LZB_Ue(false) resets it.
                if (m_lzb_ende && !m_lzb_ende_bst)
                {
                    List<TextType> text = new List<TextType>();
                    text.Add(TextType.LZB_Ende_ausgeschaltet);
                    SendLineList(text, true);
                    m_lzb_ende_bst = true;
                }
            }
        }

        /// <summary>
        /// Picks the train protection system by scaling valu by 10^45 and testing descending
        /// thresholds, where the first match wins. For example, a scaled value of 13 fails the test
        /// against 14, passes the test against 12 and selects LZB80_I80. A scaled value of 4 or
        /// less matches no branch, so the previous system values remain, but the text line, the
        /// ETCS message and the broadcast below are still sent.
        /// </summary>
        public void SetPZB_System(float valu)
        {
            if ((valu * Math.Pow(10, 45)) > 14)
            {
                // This branch does not set ZugbeeinflussungssystemTyp, so the broadcast at the end
                // carries whatever subtype was stored before.
                m_data.Zugbeeinflussungssystem = SpecificTransmissionModuleType.SIGNUM;

                m_LZBstate = LZBState.PowerOn;

                sendPackage(new MVBPackage() { Source = "lzb_pzb", Target = "mfd", ID = "-train_has_lzb_ue_lm" });
            }
            else if ((valu * Math.Pow(10, 45)) > 12)
            {
                // This is the only branch that sends the "+" form of the message to the mfd, and
                // the only one that leaves m_LZBstate unchanged.
                m_data.Zugbeeinflussungssystem = SpecificTransmissionModuleType.LZB80_I80;

                m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.LZB80_16;

                sendPackage(new MVBPackage() { Source = "lzb_pzb", Target = "mfd", ID = "+train_has_lzb_ue_lm" });
            }
            else if ((valu * Math.Pow(10, 45)) > 11)
            {
                m_data.Zugbeeinflussungssystem = SpecificTransmissionModuleType.PZ80R;
                m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.EBICAB500;

                m_LZBstate = LZBState.PowerOn;

                sendPackage(new MVBPackage() { Source = "lzb_pzb", Target = "mfd", ID = "-train_has_lzb_ue_lm" });
            }
            else if ((valu * Math.Pow(10, 45)) > 9)
            {
                m_data.Zugbeeinflussungssystem = SpecificTransmissionModuleType.PZ80;
                m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.EBICAB500;

                m_LZBstate = LZBState.PowerOn;

                sendPackage(new MVBPackage() { Source = "lzb_pzb", Target = "mfd", ID = "-train_has_lzb_ue_lm" });
            }
            else if ((valu * Math.Pow(10, 45)) > 8)
            {
                m_data.Zugbeeinflussungssystem = SpecificTransmissionModuleType.PZB90_16;
                m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.EBICAB500;

                m_LZBstate = LZBState.PowerOn;

                sendPackage(new MVBPackage() { Source = "lzb_pzb", Target = "mfd", ID = "-train_has_lzb_ue_lm" });
            }
            else if ((valu * Math.Pow(10, 45)) > 7)
            {
                m_data.Zugbeeinflussungssystem = SpecificTransmissionModuleType.PZB90_15;
                m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.EBICAB500;

                m_LZBstate = LZBState.PowerOn;

                sendPackage(new MVBPackage() { Source = "lzb_pzb", Target = "mfd", ID = "-train_has_lzb_ue_lm" });
            }
            else if ((valu * Math.Pow(10, 45)) > 5)
            {
                m_data.Zugbeeinflussungssystem = SpecificTransmissionModuleType.I60R;
                m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.EBICAB500;

                m_LZBstate = LZBState.PowerOn;

                sendPackage(new MVBPackage() { Source = "lzb_pzb", Target = "mfd", ID = "-train_has_lzb_ue_lm" });
            }
            else if ((valu * Math.Pow(10, 45)) > 4)
            {
                m_data.Zugbeeinflussungssystem = SpecificTransmissionModuleType.I60;
                m_data.ZugbeeinflussungssystemTyp = SpecificTransmissionModuleSubType.EBICAB500;

                m_LZBstate = LZBState.PowerOn;

                sendPackage(new MVBPackage() { Source = "lzb_pzb", Target = "mfd", ID = "-train_has_lzb_ue_lm" });
            }

            sendSpecialTextLine("ZugBesy: " + m_data.Zugbeeinflussungssystem, Color.FromArgb(0, 128, 255));

            //ETCS abschalten!
            {
                // Sent whichever branch matched, with null Data.
                MVBPackage package = new MVBPackage();
                package.Type = MVBPackageType.MSG_DATA_EVENT;
                package.Source = "lzb_pzb";
                package.Target = "etcs";
                package.ID = "stm_active";
                package.Data = null;

                sendPackage(package);
            }
            		
            // The subtype goes out as its enum name string to every listener.
            sendPackage(new MVBPackage() { Source = "lzb_pzb", Target = "broadcast", ID = "lzb_pzb_type", Data = m_data.ZugbeeinflussungssystemTyp.ToString() });
        }

        #endregion

        #region LM-Methoden

        private void SetLM_LZB_Prf(bool p)
        {
            m_data.LM_LZB_Prüfen = p;
        }

        /// <summary>
        /// A set lamp forces LZB_Online with the PZB in PowerOn. A cleared lamp is acted on only
        /// while the LZB is running.
        /// </summary>
        private void SetLM_LZB_Ue(bool p)
        {
            if (p)
            {
                SetupNewData(LZBState.LZB_Online, PZBState.PowerOn);

                MVBPackage package = new MVBPackage();
                package.ID = "lzb_status";
                package.Source = "lzb_pzb";
                package.Target = "mfd";
                package.Type = MVBPackageType.MSG_DATA_EVENT;
                package.Data = true;
                sendPackage(package);

                m_data.LM_LZB_Ue = p;
            }
            else
            {
                // When the LZB is PowerOn or NONE, the stored LM_LZB_Ue is not changed and no
                // status is sent, but the final lm_lzb_ue message below still carries p.
                if (m_LZBstate != LZBState.PowerOn && m_LZBstate != LZBState.NONE)
                {
                    // Resetting both end flags lets the next LZB end show its texts again through
                    // SetLM_LZB_Ende and SetFrei.
                    m_lzb_ende = false;
                    m_lzb_ende_bst = false;

                    List<TextType> eingSL = new List<TextType>();
                    eingSL.Add(TextType.LZB_Ende_eingeschaltet);
                    SendLineList(eingSL, true);

                    MVBPackage package = new MVBPackage();
                    package.ID = "lzb_status";
                    package.Source = "lzb_pzb";
                    package.Target = "mfd";
                    package.Type = MVBPackageType.MSG_DATA_EVENT;
                    package.Data = false;
                    sendPackage(package);

                    m_data.LM_LZB_Ue = p;

                    // Both machines restart from their Ready states.
                    SetupNewData(LZBState.LZB_Ready, PZBState.PZB_Ready);
                }
            }

            sendPackage(new MVBPackage() { Source = "lzb_pzb", Target = "mfd", ID = "lm_lzb_ue", Data = p });
        }

        /// <summary>
        /// A set lamp always gives LZB_ReduceSpeedWarning. A cleared lamp returns to LZB_Online
        /// only if the LZB is not PowerOn or NONE.
        /// </summary>
        private void SetLM_LZB_G(bool p)
        {
            m_data.LM_LZB_G = p;
            if (p)
            {
                SetupNewData(LZBState.LZB_ReduceSpeedWarning, m_PZBstate);
            }
            else
            {
                if (m_LZBstate != LZBState.PowerOn && m_LZBstate != LZBState.NONE)
                {
                    SetupNewData(LZBState.LZB_Online, m_PZBstate);
                }
            }
        }

        /// <summary>
        /// The lamp value is stored even when the LZB Ue lamp is off, but transitions happen only
        /// while it is on.
        /// </summary>
        private void SetLM_LZB_S(bool p)
        {
            m_data.LM_LZB_S = p;
            if (!m_data.LM_LZB_Ue) return;
            if (p)
            {
                // Kept so that the clearing branch can return to the pre-trip LZB state.
                m_LZBstateTripBackup = m_LZBstate;
                SetupNewData(LZBState.LZB_Trip, m_PZBstate);

                SetLZBStoerung(true);
            }
            else
            {
                if (m_LZBstate != LZBState.PowerOn && m_LZBstate != LZBState.NONE)
                {
                    SetupNewData(m_LZBstateTripBackup, m_PZBstate);

                    SetLZBStoerung(false);
                }
            }
        }

        /// <summary>
        /// A cleared lamp leaves the state alone unless the current state is LZB_Halt_ueberfahren,
        /// which then drops to LZB_Ready.
        /// </summary>
        private void SetLM_LZB_H(bool p)
        {
            m_data.LM_LZB_H = p;
            if (p)
            {
                SetupNewData(LZBState.LZB_Halt_ueberfahren, m_PZBstate);
            }
            else
            {
                if (m_LZBstate == LZBState.LZB_Halt_ueberfahren)
                {
                    SetupNewData(LZBState.LZB_Ready, m_PZBstate);
                }
            }
        }

        private void SetLM_LZB_E40(bool p)
        {
            m_data.LM_LZB_E40 = p;
        }

        private void SetLM_LZB_V40(bool p)
        {
            m_data.LM_LZB_V40 = p;
        }

        private void SetLM_LZB_El(bool p)
        {
            m_data.LM_LZB_EL = p;
        }

        private void SetLM_LZB_B(bool p)
        {
            m_data.LM_LZB_B = p;
            // While either machine is tripped, the lamp value is stored but the LZB state is not
            // touched.
            if (m_PZBstate == PZBState.PZB_Trip || m_LZBstate == LZBState.LZB_Trip) return;
            if (p)
            {
                SetupNewData(LZBState.LZB_Ready, m_PZBstate);
            }
            else
            {
                SetupNewData(LZBState.PowerOn, m_PZBstate);
            }
        }

        /// <summary>
        /// Shows or withdraws the LZB_System_H1 lamp together with the end texts. m_lzb_ende is set
        /// here and cleared only by SetLM_LZB_Ue(false).
        /// </summary>
        private void SetLM_LZB_Ende(bool p)
        {
            m_data.LM_LZB_Ende = p;

            List<LMType> eingang = new List<LMType>();
            List<TextType> eingSL = new List<TextType>();
            List<TextType> ausSL = new List<TextType>();

            eingang.Add(LMType.LZB_System_H1);

            eingSL.Add(TextType.LZB_Ende_eingeschaltet);
            ausSL.Add(TextType.LZB_Ende_ausgeschaltet);


            if (p)
            {
                // The "eingeschaltet" text is sent only on the first set lamp of an LZB end, so
                // repeated true values don't resend it.
                if(!m_lzb_ende)
                    SendLineList(eingSL);
                SendLMList(eingang);
                SendLineList(ausSL);

                m_lzb_ende = true;
            }
            else
            {
                SendLMList(eingang, true);
                SendLineList(ausSL, true);
                // m_lzb_ende stays set, so only the acknowledgement flag is reset and SetFrei can
                // send the end text once more.
                m_lzb_ende_bst = false;
            }
        }

        /// <summary>
        /// Records the lamp and its time even when HLL is too low. The U time is also refreshed
        /// while the train type is U.
        /// </summary>
        private void SetLM_ZA_O(bool p)
        {
            m_data.LM_Zugart_O = p;
            lastZA_O_Time = vtime.Ticks;
            if (m_data.Zugart == Zugart.U) lastZA_U_Time = vtime.Ticks;

            // Below 2.5 for HLL, only the lamp value and time are recorded, with no train type or
            // state change.
            if (m_data.HLL < 2.5f) return;

            // The first lit train type lamp fixes Zugart while it is still NONE. An unlit lamp in
            // that case ends processing.
            if (m_data.Zugart == Zugart.NONE)
            {
                if (p)
                {
                    m_data.Zugart = Zugart.O;
                    if (m_PZBstate == PZBState.PowerOn) SetupNewData(PZBState.PZB_Ready);
                }
                else
                {
                    return;
                }
            }

            // The own train type lamp going dark while PZB_Ready restarts the start program.
            if (m_data.Zugart == Zugart.O && !p && m_PZBstate == PZBState.PZB_Ready)
            {
                SetupNewData(PZBState.PZB_Startprogram);
            }

            // The O lamp lighting while Zugart is M or U moves the release state back to the start
            // program and restricts active 1000 or 500 monitoring.
            if (m_data.Zugart == Zugart.M || m_data.Zugart == Zugart.U)
            {
                if (p)
                {
                    switch (m_PZBstate)
                    {
                        case PZBState.PZB_Restricted_Release_Possible:
                            SetupNewData(PZBState.PZB_Startprogram);
                            break;
                        case PZBState.PZB_1000:
                            SetupNewData(PZBState.PZB_1000_Restricted);
                            break;
                        case PZBState.PZB_500:
                            SetupNewData(PZBState.PZB_500_Restricted);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors SetLM_ZA_O with the roles of O and M swapped.
        /// </summary>
        private void SetLM_ZA_M(bool p)
        {
            m_data.LM_Zugart_M = p;
            lastZA_M_Time = vtime.Ticks;

            if (m_data.HLL < 2.5f) return;

            if (m_data.Zugart == Zugart.NONE)
            {
                if (p)
                {
                    m_data.Zugart = Zugart.M;
                    if (m_PZBstate == PZBState.PowerOn) SetupNewData(PZBState.PZB_Ready);
                }
                else
                {
                    return;
                }
            }

            if (m_data.Zugart == Zugart.M && !p && m_PZBstate == PZBState.PZB_Ready)
            {
                SetupNewData(PZBState.PZB_Startprogram);
            }

            if (m_data.Zugart == Zugart.O || m_data.Zugart == Zugart.U)
            {
                if (p)
                {
                    switch (m_PZBstate)
                    {
                        case PZBState.PZB_Restricted_Release_Possible:
                            SetupNewData(PZBState.PZB_Startprogram);
                            break;
                        case PZBState.PZB_1000:
                            SetupNewData(PZBState.PZB_1000_Restricted);
                            break;
                        case PZBState.PZB_500:
                            SetupNewData(PZBState.PZB_500_Restricted);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for U, except that the U lamp lighting under another train type causes no
        /// PZB state change.
        /// </summary>
        private void SetLM_ZA_U(bool p)
        {
            m_data.LM_Zugart_U = p;
            lastZA_U_Time = vtime.Ticks;

            if (m_data.HLL < 2.5f) return;

            if (m_data.Zugart == Zugart.NONE)
            {
                if (p)
                {
                    if (p)
                    {
                        m_data.Zugart = Zugart.U;
                        if (m_PZBstate == PZBState.PowerOn) SetupNewData(PZBState.PZB_Ready);
                    }
                    else
                    {
                        return;
                    }
                }
            }

            // The U lamp going dark while PZB_Ready restarts the start program.
            if (m_data.Zugart == Zugart.U && !p && m_PZBstate == PZBState.PZB_Ready)
            {
                SetupNewData(PZBState.PZB_Startprogram);
            }
        }

        private void SetLMBefehl(bool p)
        {
            // An unchanged value returns early, so the display lists are not resent.
            if (p == m_data.LM_PZB_Befehl) return;
            m_data.LM_PZB_Befehl = p;
            List<LMType> befehl = new List<LMType>();
            List<TextType> befSL = new List<TextType>();

            befehl.Add(LMType.PZB_Befehl);
            befSL.Add(TextType.Befehl_Meldung);

            // Keeps only the LZB-related text types from the current PZB line, which are exchanged
            // against the Befehl lamp and text.
            List<TextType> list = GetPZB_Line(m_PZBstate);
            List<TextType> list2 = new List<TextType>();
            foreach (TextType t in list)
            {
                if (t == TextType.LZB_Zielentfernung ||
                    t == TextType.LZB_Zielgeschwindigkeit ||
                    t == TextType.LZB_Sollgeschwindigkeit ||
                    t == TextType.LZB_Anzeiger_Gruppe ||
                    t == TextType.LZB_Zielwegstrich ||
                    t == TextType.LZB_Funktionsanzeiger ||
                    t == TextType.LZB_Funktion)
                {
                    list2.Add(t);
                }
            }

            // The two branches send the same three lists; the calls made with the flag set in one
            // branch appear without it in the other.
            if (p)
            {
                SendLineList(list2, true);
                SendLMList(befehl);
                SendLineList(befSL);
            }
            else
            {
                SendLineList(list2);
                SendLMList(befehl, true);
                SendLineList(befSL, true);
            }
        }

        /// <summary>
        /// The time is recorded before the HLL check, so it always reflects the latest lamp change.
        /// </summary>
        private void SetLM500(bool p)
        {
            m_data.LM_PZB_500 = p;
            last500Time = vtime.Ticks;

            if (m_data.HLL < 2.5f) return;

            // A lit 500 lamp gives PZB_500 from Ready, Startprogram, both 1000 states and both
            // release-possible states. Other states, such as PZB_500_Restricted or PZB_Trip, are
            // unchanged.
            if (p)
            {
                switch (m_PZBstate)
                {
                    case PZBState.PZB_Ready:
                        SetupNewData(PZBState.PZB_500);
                        break;
                    case PZBState.PZB_1000_Release_Possible:
                        SetupNewData(PZBState.PZB_500);
                        break;
                    case PZBState.PZB_1000:
                        SetupNewData(PZBState.PZB_500);
                        break;
                    case PZBState.PZB_Startprogram:
                        SetupNewData(PZBState.PZB_500);
                        break;
                    case PZBState.PZB_1000_Restricted:
                    case PZBState.PZB_Restricted_Release_Possible:
                        SetupNewData(PZBState.PZB_500);
                        break;
                }                
            }
            else
            {
                switch (m_PZBstate)
                {
                    // If the 1000 lamp is still lit, 1000 monitoring takes over. Otherwise PZB90
                    // systems enter PZB_Restricted_Release_Possible and other systems go straight
                    // to PZB_Ready.
                    case PZBState.PZB_500:
                        if(m_data.LM_PZB_1000)
                            SetupNewData(PZBState.PZB_1000);
                        else
                        {
                            if(IsPZB90)
                                SetupNewData(PZBState.PZB_Restricted_Release_Possible);
                            else
                                SetupNewData(PZBState.PZB_Ready);
                        }
                        break;

                    // Restricted 500 monitoring ends in restricted 1000 monitoring or in the 1000
                    // release-possible state.
                    case PZBState.PZB_500_Restricted:
                        if (m_data.LM_PZB_1000)
                            SetupNewData(PZBState.PZB_1000_Restricted);
                        else
                            SetupNewData(PZBState.PZB_1000_Release_Possible);
                        break;
                }

            }
        }

        /// <summary>
        /// The time is recorded before the HLL check, like the other lamp setters.
        /// </summary>
        private void SetLM1000(bool p)
        {
            m_data.LM_PZB_1000 = p;
            last1000Time = vtime.Ticks;

            if (m_data.HLL < 2.5f) return;

            if (p)
            {
                switch (m_PZBstate)
                {
                    case PZBState.PZB_Ready:
                    case PZBState.PZB_1000_Release_Possible:
                    case PZBState.PZB_Restricted_Release_Possible:
                        SetupNewData(PZBState.PZB_1000);
                        break;
                    case PZBState.PZB_Startprogram:
                        SetupNewData(PZBState.PZB_1000);
                        break;
                    case PZBState.PZB_500_Restricted:
                        SetupNewData(PZBState.PZB_1000_Restricted);
                        break;
                }
            }
            else
            {
                // A dark 1000 lamp releases PZB_1000 to PZB_1000_Release_Possible on PZB90 and to
                // PZB_Ready otherwise. The restricted form goes to
                // PZB_Restricted_Release_Possible.
                switch (m_PZBstate)
                {
                    case PZBState.PZB_1000:
                        if (IsPZB90)
                            SetupNewData(PZBState.PZB_1000_Release_Possible);
                        else
                            SetupNewData(PZBState.PZB_Ready);
                        break;
                    case PZBState.PZB_1000_Restricted:
                        SetupNewData(PZBState.PZB_Restricted_Release_Possible);
                        break;
                }
            }
        }

        #endregion

        #region LZB
        /// <summary>
        /// Each LZB value setter stores the value, forwards it to etcs as a data event and then
        /// calls CheckForCurveDisplayLZB.
        /// </summary>
        private void SetLZB_Zielweg(float p)
        {
            m_data.LZB_Zielweg = p;
            MVBPackage package = new MVBPackage();
            package.ID = "lzb_zielentfernung";
            package.Source = "lzb_pzb";
            package.Target = "etcs";
            package.Type = MVBPackageType.MSG_DATA_EVENT;
            package.Data = p;
            sendPackage(package);
            CheckForCurveDisplayLZB();
        }

        private void SetLZB_Zielgeschwindigkeit(float p)
        {
            // The new value is compared with the old one before it is overwritten. For example,
            // 160 to 100 while LZB_Ready gives LZB_AwaitReduceSpeed, and a later 100 to 160
            // returns to LZB_Ready. An equal value changes no state.
            if (p < m_data.LZB_Zielgeschwindigkeit)
            {
                if (m_LZBstate == LZBState.LZB_Ready)
                    SetupNewData(LZBState.LZB_AwaitReduceSpeed, m_PZBstate);
            }
            else if (p > m_data.LZB_Zielgeschwindigkeit)
            {
                if (m_LZBstate == LZBState.LZB_AwaitReduceSpeed)
                    SetupNewData(LZBState.LZB_Ready, m_PZBstate);
            }
            m_data.LZB_Zielgeschwindigkeit = p;
            MVBPackage package = new MVBPackage();
            package.ID = "lzb_zielgeschwindigkeit";
            package.Source = "lzb_pzb";
            package.Target = "etcs";
            package.Type = MVBPackageType.MSG_DATA_EVENT;
            package.Data = p;
            sendPackage(package);
            CheckForCurveDisplayLZB();
        }

        private void SetLZB_Sollgeschwindigkeit(float p)
        {
            m_data.LZB_Sollgeschwindigkeit = p;
            MVBPackage package = new MVBPackage();
            package.ID = "lzb_sollgeschwindigkeit";
            package.Source = "lzb_pzb";
            package.Target = "etcs";
            package.Type = MVBPackageType.MSG_DATA_EVENT;
            package.Data = p;
            sendPackage(package);
            CheckForCurveDisplayLZB();
        }
        #endregion

        /// <summary>
        /// The HLL value is always stored, and the LM setters read it against 2.5.
        /// </summary>
        private void SetHLL(float p)
        {
            m_data.HLL = p;

            // With ZUSI3 set, HLL only updates the stored value.
            if(SuperNetwork.ZUSI3) return;

            // The PZB handles HLL loss when the LZB is off, or when the LZB is Ready on a system
            // other than LZB80_I80.
            if ((m_LZBstate == LZBState.PowerOn || m_LZBstate == LZBState.NONE) 
                || (m_LZBstate == LZBState.LZB_Ready && m_data.Zugbeeinflussungssystem != SpecificTransmissionModuleType.LZB80_I80) )
            {
                // A tripped or NONE PZB keeps its state and the HLL backup is not overwritten.
                if (m_PZBstate == PZBState.PZB_Trip || m_PZBstate == PZBState.NONE) return;

                // For example, 2.0 while PZB_1000 saves PZB_1000 and enters PZB_NoHLL, and a later
                // 5.0 restores PZB_1000. A value of exactly 2.49 matches neither branch. Values
                // between 2.49 and 2.5 restore the state here, while the LM setters still ignore
                // inputs.
                if (p < 2.49f && m_PZBstate != PZBState.PZB_NoHLL)
                {
                    m_PZBstateHLLBackup = m_PZBstate;
                    SetupNewData(PZBState.PZB_NoHLL);
                }
                else if (p > 2.49f && m_PZBstate == PZBState.PZB_NoHLL)
                {
                    SetupNewData(m_PZBstateHLLBackup);
                }
            }
            else
            {
                // With the LZB active, HLL loss is not applied. A recovery restores the PZB backup
                // only if the LZB is not tripped, and the LZB state is passed through unchanged.
                if (m_LZBstate != LZBState.LZB_Trip && p > 2.49f && m_PZBstate == PZBState.PZB_NoHLL)
                {
                    SetupNewData(m_LZBstate, m_PZBstateHLLBackup);
                }
            }            
        }

        private void SetGeschwindigkeit(float p)
        {
            // An unchanged speed returns early.
            if (m_data.Geschwindigkeit == p) return;

            float vorher = m_data.Geschwindigkeit;

            m_data.Geschwindigkeit = p;

            if (lastLZBOpsData != null)
            {
                // Crossing 30 in either direction re-runs the last ops data. For example, 0 to 35
                // crosses 30, so the standstill-exit message in the else branch is not sent for
                // that step.
                if ((vorher <= 30 && p > 30) || (vorher > 30 && p <= 30))
                {                   
                    HandleIndusiLZBOpsData(lastLZBOpsData);
                }
                else if (vorher <= 0 && p > 0)
                {
                    SendKeineEingabeVGr0("broadcast");
                }
            }
        }

        #region Private Methoden

        private void checkPZBState(DateTime newTime)
        {
            long offsetTicks = newTime.Ticks - time.Ticks;
            // DateTime ticks are 100 ns, so dividing by 10,000 gives milliseconds.
            double offsetT = offsetTicks / 10000.0;
        }
        #endregion

        /// <summary>
        /// Clears all lamps and texts, stores the train type and shows its lamp. Then it raises the
        /// train type event and reapplies the current states through SetupNewData.
        /// </summary>
        private void SetZugart(Zugart zugart)
        {
            SendClearAllLMTextToCCD();
            m_data.Zugart = zugart;

            LMType zugartLM = GetZugartLM();
            List<LMType> lmlist = new List<LMType>();
            lmlist.Add(zugartLM);
            // The PZB_Bereit lamp is added for every subtype except I60R.
            if (m_data.ZugbeeinflussungssystemTyp != SpecificTransmissionModuleSubType.I60R)
            {
                lmlist.Add(LMType.PZB_Bereit);
            }

            // Nothing is sent when the train type has no lamp, which also drops PZB_Bereit.
            if (zugartLM != LMType.NONE)
            {
                SendLMList(lmlist);
            }

            m_data_ZugartEvent(zugart, null);
            SetupNewData(m_LZBstate, m_PZBstate);
        }

        /// <summary>
        /// Separates PZB90_15 and PZB90_16 from the other systems, which decides the
        /// release-possible states in SetLM500 and SetLM1000.
        /// </summary>
        private bool IsPZB90
        {
            get
            {
                return (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.PZB90_15 ||
                    m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.PZB90_16);
            }
        }

        #region Test

        /// <summary>
        /// Returns while m_TEST_RUNNING is set. Otherwise it aborts a still-running earlier test
        /// thread, then starts a new thread and a timer that sends a text page to source every 2.5
        /// seconds.
        /// </summary>
        private void TestPZB_LZB(string source)
        {
            if (m_TEST_RUNNING) return;

            if (m_testThread != null)
            {
                if(m_testThread.IsAlive)
                {
                    m_testThread.Abort();
                    m_testThread = null;
                }
            }

            m_testThread = new Thread(new ThreadStart(DoPZB_LZB_Test));
            m_testThread.Start();
            m_testTimerMVBTarget = source;
            // Starting at 1 makes the first page the "state 1" text. The cycle then continues with
            // 2 and 0.
            m_testTimerState = 1;
            m_testTimer = new Timer();
            m_testTimer.Elapsed += new ElapsedEventHandler(m_testTimer_Elapsed);
            m_testTimer.Interval = 2500;
            m_testTimer.Start();
        }

        /// <summary>
        /// Expects the timer and thread created by TestPZB_LZB. With either still null, the calls
        /// below throw NullReferenceException.
        /// </summary>
        private void StopPZB_LZB()
        {
            m_testTimer.Stop();
            m_testTimer = null;
            m_testThread.Abort();
            m_testThread = null;
            m_TEST_RUNNING = false;

            SendClearAllLMTextToCCD();

            // Restores the states saved for the test in the Pruefen backups and pushes them to the
            // CCD.
            SetupNewData(m_LZBstatePruefenBackup, m_PZBstatePruefenBackup);
            SetCurrentStateToCCD(m_LZBstatePruefenBackup, m_PZBstatePruefenBackup);
        }

        /// <summary>
        /// Each tick sends the page for the current state to m_testTimerMVBTarget as
        /// lzb_data_block0. Advancing modulo 3 cycles 1, 2, 0, 1 and so on.
        /// </summary>
        private void m_testTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            string text = GetLZBTestDaten(m_testTimerState);
            MVBPackage package = new MVBPackage();
            package.Source = "lzb_pzb";
            package.Target = m_testTimerMVBTarget;
            package.ID = "lzb_data_block0";
            package.Data = text;

            sendPackage(package);            
            m_testTimerState = (m_testTimerState + 1) % 3;
        }

        /// <summary>
        /// Builds one of three test pages for the configured subtype. Each page ends with the
        /// numeric DatenQuelle value.
        /// </summary>
        private string GetLZBTestDaten(int state)
        {
            String baureihe = m_data.LZBZugDaten.Baureihe.ToString();
            switch (m_data.ZugbeeinflussungssystemTyp)
            {
                case SpecificTransmissionModuleSubType.EBICAB500:
                case SpecificTransmissionModuleSubType.TRAINGUARD_BASIC_INDUSI:
                case SpecificTransmissionModuleSubType.I60R:
                    switch (state)
                    {
                        case 0:
                            return "P ZB_ ___ ___ " + (int)m_data.LZBZugDaten.DatenQuelle;
                        case 1:
                            return "P ZB_ 01_ 00_ " + (int)m_data.LZBZugDaten.DatenQuelle;
                        case 2:
                            // Needs at least three characters in the Baureihe string. For example,
                            // "101" yields "_ BR_ 10_ 1_ " followed by the source number.
                            return "_ BR_ " + baureihe[0] + baureihe[1] + "_ " + baureihe[2] + "_ " + (int)m_data.LZBZugDaten.DatenQuelle;
                    }
                    break;
                case SpecificTransmissionModuleSubType.EBICAB2000:
                    switch (state)
                    {
                        case 0:
                            return "E TC_ SL_ ZB_ " + (int)m_data.LZBZugDaten.DatenQuelle;
                        case 1:
                            return "L ZB_ ___ ___ " + (int)m_data.LZBZugDaten.DatenQuelle;
                        case 2:
                            return "_ BR_ " + baureihe[0] + baureihe[1] + "_ " + baureihe[2] + "_ " + (int)m_data.LZBZugDaten.DatenQuelle;
                    }
                    break;
                default:
                    switch (state)
                    {
                        case 0:
                            return "L ZB_ 80_ 16_ " + (int)m_data.LZBZugDaten.DatenQuelle;
                        case 1:
                            return "L ZB_ ___ ___ " + (int)m_data.LZBZugDaten.DatenQuelle;
                        case 2:
                            return "_ BR_ " + baureihe[0] + baureihe[1] + "_ " + baureihe[2] + "_ " + (int)m_data.LZBZugDaten.DatenQuelle;
                    }
                    break;
            }
            // Reached for any state value other than 0, 1 or 2.
            return null;
        }
        #endregion
    }
}
