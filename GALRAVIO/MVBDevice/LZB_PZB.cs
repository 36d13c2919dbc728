/*
 * Drives a simulated train-protection display node on an MVB bus: the constructor subscribes to
 * bus events, and mvbBus_MVBEvent filters each package by target and hands it to a handler chosen
 * by its source, which updates m_data or moves the PZB and LZB state pair. Two 10 ms curve timers
 * compute a falling supervision speed and send it to "etcs". A 1 s timer expires queued special
 * text lines, and a 500 ms timer moves PZB states from the lamp flags in m_data. All timing is
 * measured against vtime, the virtual clock taken from broadcast "virtual_time" packages or TCP ID
 * "50", not the wall clock. The static TIMER_IN_USE flag is shared by both curve timers.
 */
#define SUPPORT62

#define TEST_SUPPORT_LZB

using System;
using System.Collections.Generic;
using System.Timers;
using System.Threading;
using System.Drawing;

using NLog;

using GALRAVIO.MVB;
using GALRAVIO.EBuLa.Tools;

namespace GALRAVIO.MVBDevice
{
    public partial class LZB_PZB
    {
        /// <summary>
        /// Set by the constructor from clearTextMode: 1 gives true, 2 gives false, and any other
        /// value leaves the default false.
        /// </summary>
        private bool New_RestrictiveRules_2010_04_15;

        MVB.MVB m_mvb;
        LZB_PZB_Data m_data;

        /// <summary>
        /// Only clearTextMode 2 clears this, so any mode other than 1 or 2 keeps enhanced messages
        /// on while the restrictive-rules flag stays false.
        /// </summary>
        private bool ShowEnhancedClearTextMessages = true;

        DateTime time;

        bool m_lzb_ende_bst;

        bool m_lzb_ende;

        bool m_showBrakingCurves;

        LZBState m_LZBstate = LZBState.PowerOn;

        LZBState m_LZBstateHLLBackup = LZBState.LZB_Ready;
        LZBState m_LZBstateTripBackup = LZBState.LZB_Ready;
        LZBState m_LZBstatePruefenBackup = LZBState.PowerOn;

        PZBState m_PZBstate = PZBState.PowerOn;

        PZBState m_PZBstateHLLBackup = PZBState.PZB_Ready;
        PZBState m_PZBstateTripBackup = PZBState.PZB_Ready;
        PZBState m_PZBstatePruefenBackup = PZBState.PowerOn;

        bool m_TEST_RUNNING = false;
        Thread m_testThread;
        Thread m_debugThread;

        private TrainControlDebugDisplay disp;

        private DateTime vtime;

        /// <summary>
        /// A negative value means no 1000 curve is running yet; timerCurve1000 then starts it at
        /// ZugartVmax.
        /// </summary>
        private double oldV = -1;

        private DateTime lastTime;

        /// <summary>
        /// Remaining metres of the 500 curve; timerCurve500 reloads it with ZugartPZB500Way only
        /// when it is negative, otherwise it keeps counting down from its current value.
        /// </summary>
        private double dist = 0;

        private double usedTime;

        private long last500Time;

        private long last1000Time;

        /// <summary>
        /// These ZA times are tick counts compared against vtime.Ticks in the consistency check;
        /// LastZA_Time and LastZA_Restriktiv_Time pick one of them by Zugart.
        /// </summary>
        private long lastZA_O_Time;

        private long lastZA_M_Time;

        private long lastZA_U_Time;

        private System.Timers.Timer timerCurve1000;

        private System.Timers.Timer timerCurve500;

        private System.Timers.Timer timerSpecialTextMessage;

        private System.Timers.Timer timerConsitencyCheck;

        /// <summary>
        /// Static, so it is shared by both curve timers of every instance; a tick that finds it set
        /// is skipped, not queued, and every exit path of a tick must clear it again.
        /// </summary>
        public static bool TIMER_IN_USE = false;

        /// <summary>
        /// Each entry pairs a shown line with its remaining display time in milliseconds, which
        /// timerSpecialTextMessage_Elapsed counts down by the timer interval.
        /// </summary>
        private List<KeyValuePair<SpecialTextLine, int>> specialTextLineDic = new List<KeyValuePair<SpecialTextLine, int>>();

        private bool pzbActive;

        private bool lzbActive;

        private bool zusi3CorrectMode = false;

        private bool? wachsamGedrueckt = null;

        private System.Timers.Timer timer_Warte_Auf_Wachsamkeitstaste;

        private int knownZusi3PZBMode = -1;

        private string lastSource;

        private System.Timers.Timer m_testTimer;

        private int m_testTimerState = 1;

        private string m_testTimerMVBTarget;

        private int m_clearTextmode = -1;

        private Thread m_pzbZwangsbresmungStoerungRemoveThread;
        private Thread m_lzbZwangsbresmungStoerungRemoveThread;

        private bool m_pzbZBActive = false;
        private bool m_lzbZBActive = false;

        // PZB Schalter
        private Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung m_indusiHS = Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.pos2;
        private Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung m_indusiStoer = Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.pos2;
        // LZB Schalter
        private Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung m_lzbStoer = Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.pos2;
        private Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung m_lzbNothalt = Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.pos1;
        private Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung m_indusiAbsp = Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.pos2;
        private Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung m_lzb_ZDE = Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.pos2;

        private Zusi3TcpNodeFahrpult_101_IndusiInitData lastLZBInitData;

        private Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData lastLZBOpsData;

        private Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData oldOpsData;

        private List<LMType> oldLMList = new List<LMType>();
        private List<TextType> oldTextList = new List<TextType>();
        private List<Stoerung> oldStoerungList = new List<Stoerung>();

        /// <summary>
        /// vtime ticks at which the speed-change text was shown, or -1 when none is showing; the 1
        /// s timer compares it with vtime.
        /// </summary>
        private long dateTextGeschwindigkeitswechsel = -1;
        private bool showTextGeschwindigkeitswechsel = false;

        private PruefenMode pzbPruefen = PruefenMode.Inaktiv;

        /// <summary>
        /// Wires m_data's Zugart event and the bus event before any timer starts, so the first
        /// timer ticks already see a connected bus.
        /// </summary>
        public LZB_PZB(MVB.MVB mvbBus, int clearTextMode)
        {
            m_data = new LZB_PZB_Data();
            m_data.ZugartEvent += new EventHandler(m_data_ZugartEvent);

            m_mvb = mvbBus;
            mvbBus.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(mvbBus_MVBEvent);

            m_clearTextmode = clearTextMode;

            if (m_clearTextmode == 1) //1 = neu
            {
                New_RestrictiveRules_2010_04_15 = true; //=neu
                ShowEnhancedClearTextMessages = true;
            }
            else if (m_clearTextmode == 2) //2 = alt
            {
                New_RestrictiveRules_2010_04_15 = false;
                ShowEnhancedClearTextMessages = false;
            }

            // Both curve timers are created but not enabled here, so they only run once Start or
            // Enabled is set on them.
            timerCurve1000 = new System.Timers.Timer(10);
            timerCurve1000.Elapsed += new System.Timers.ElapsedEventHandler(timerCurve1000_Elapsed);

            timerCurve500 = new System.Timers.Timer(10);
            timerCurve500.Elapsed += new System.Timers.ElapsedEventHandler(timerCurve500_Elapsed);

            // This timer and the consistency timer below are enabled at once and fire on
            // thread-pool threads from construction on, concurrently with bus events.
            timerSpecialTextMessage = new System.Timers.Timer(1000);
            timerSpecialTextMessage.Elapsed += new ElapsedEventHandler(timerSpecialTextMessage_Elapsed);
            timerSpecialTextMessage.Enabled = true;

            timerConsitencyCheck = new System.Timers.Timer(500);
            timerConsitencyCheck.Elapsed += new ElapsedEventHandler(timerConsitencyCheck_Elapsed);
            timerConsitencyCheck.Enabled = true;
        }

        /// <summary>
        /// Every 500 ms, moves the PZB state from the lamp flags in m_data and the time since the
        /// last ZA lamp, then lets the LZB Ready state react to the G lamp.
        /// </summary>
        private void timerConsitencyCheck_Elapsed(object sender, ElapsedEventArgs e)
        {
            // While a test runs, the test sequence owns the states, so this check leaves them
            // alone.
            if (m_TEST_RUNNING)
            {
                return;
            }

            // Once zusi3CorrectMode is set, this timer stops on its next tick and no longer drives
            // the states.
            if (zusi3CorrectMode)
            {
                timerConsitencyCheck.Stop();
                return;
            }

            switch (m_PZBstate)
            {
                case PZBState.PZB_Ready:
                    // Both conditions are checked; if both lamps are on, PZB_1000 is set first and
                    // then PZB_500, so the 500 state is the last one applied.
                    if (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.LZB80_I80 && m_data.LM_PZB_1000)
                        SetupNewData(PZBState.PZB_1000);

                    if (m_data.Zugbeeinflussungssystem == SpecificTransmissionModuleType.LZB80_I80 && m_data.LM_PZB_500)
                        SetupNewData(PZBState.PZB_500);

                    break;

                case PZBState.PZB_1000:
                    // Leaving a plain 1000 or 500 state only needs its lamp to go off.
                    if (!m_data.LM_PZB_1000)
                        SetupNewData(PZBState.PZB_Ready);
                    break;

                case PZBState.PZB_500:
                    if (!m_data.LM_PZB_500)
                        SetupNewData(PZBState.PZB_Ready);
                    break;

                case PZBState.PZB_500_Restricted:
                    // A restricted state whose lamp goes off does not return to Ready directly but
                    // to the release-possible state, which then waits for the ZA timing below.
                    if (!m_data.LM_PZB_500)
                        SetupNewData(PZBState.PZB_Restricted_Release_Possible);
                    break;
                case PZBState.PZB_1000_Restricted:
                    if (!m_data.LM_PZB_1000)
                        SetupNewData(PZBState.PZB_Restricted_Release_Possible);
                    break;
                case PZBState.PZB_1000_Release_Possible:
                    // A lamp coming back re-enters the restricted variant, with the 1000 lamp
                    // taking priority over the 500 lamp.
                    if (m_data.LM_PZB_1000)
                        SetupNewData(PZBState.PZB_1000_Restricted);
                    else if (m_data.LM_PZB_500)
                        SetupNewData(PZBState.PZB_500_Restricted);
                    break;
                case PZBState.PZB_Restricted_Release_Possible:
                    if (m_data.LM_PZB_1000)
                        SetupNewData(PZBState.PZB_1000_Restricted);
                    else if (m_data.LM_PZB_500)
                        SetupNewData(PZBState.PZB_500_Restricted);
                    else
                    {
                        // For an unknown Zugart this is -1, so the state never times out to Ready.
                        long lastZATime = LastZA_Time();

                        if (lastZATime > -1)
                        {
                            // Ticks are converted to milliseconds of virtual time; for example a
                            // ZA change 2000 ms before the current vtime gives 2000 > 1500, so the
                            // state returns to Ready.
                            long spanMS = (vtime.Ticks - lastZATime) / TimeSpan.TicksPerMillisecond;
                            if (spanMS > 1500)
                                SetupNewData(PZBState.PZB_Ready);
                        }
                    }
                    break;
                case PZBState.PZB_Startprogram:
                    if (m_data.LM_PZB_1000)
                        SetupNewData(PZBState.PZB_1000);
                    else if (m_data.LM_PZB_500)
                        SetupNewData(PZBState.PZB_500);
                    else
                    {
                        // LastZA_Restriktiv_Time looks at a different Zugart's ZA time (O uses M,
                        // M uses O, U uses M), while LastZA_Time uses the Zugart's own.
                        long lastZAREstriktivTime = LastZA_Restriktiv_Time();
                        long lastZATime = LastZA_Time();

                        // Both lookups return -1 for the same unknown Zugart, so checking only the
                        // restrictive time also covers the other one.
                        if (lastZAREstriktivTime > -1)
                        {
                            long spanMSRestriktiv = (vtime.Ticks - lastZAREstriktivTime) / TimeSpan.TicksPerMillisecond;
                            long spanMSZA = (vtime.Ticks - lastZATime) / TimeSpan.TicksPerMillisecond;

                            // Both ZA times older than 1.5 s gives Ready; an old restrictive time
                            // with a recent own ZA time gives the release-possible state; a recent
                            // restrictive time keeps the start program.
                            if (spanMSRestriktiv > 1500)
                            {
                                if (spanMSZA > 1500)
                                    SetupNewData(PZBState.PZB_Ready);
                                else
                                    SetupNewData(PZBState.PZB_Restricted_Release_Possible);
                            }
                        }
                    }
                    break;
            }

            // Only LZB_Ready is checked: a lit G lamp moves it to the reduce-speed warning, and
            // the current PZB state is passed through.
            switch (m_LZBstate)
            {
                case LZBState.LZB_Ready:
                    if (m_data.LM_LZB_G)
                        SetupNewData(LZBState.LZB_ReduceSpeedWarning, m_PZBstate);

                    break;
            }
        }

        /// <summary>
        /// Counts each queued special line down by one interval and resends it with the flag true
        /// once its time runs out, the counterpart of the false used when sendSpecialTextLine first
        /// shows it.
        /// </summary>
        private void timerSpecialTextMessage_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Walking backwards lets entries be removed by index; re-added entries land at the
            // end, past i, so none is handled twice in one tick.
            for (int i = specialTextLineDic.Count - 1; i >= 0; i--)
            {
                KeyValuePair<SpecialTextLine, int> text = specialTextLineDic[i];
                specialTextLineDic.RemoveAt(i);
                // A line is only sent off once the value goes below zero: 5000 becomes 4000, 3000,
                // 2000, 1000 and 0 over five ticks and expires on the sixth, about six seconds
                // after it appeared.
                if ((text.Value - timerSpecialTextMessage.Interval) < 0)
                    SendLineSpecial(text.Key, true);
                else
                    specialTextLineDic.Add(new KeyValuePair<SpecialTextLine, int>(text.Key, (int)(text.Value - timerSpecialTextMessage.Interval)));
            }

            // After more than 3 s of virtual time the speed-change text is dropped and the last
            // ops data is handled again to rebuild the regular display.
            if (showTextGeschwindigkeitswechsel)
            {
                if (new TimeSpan(vtime.Ticks - dateTextGeschwindigkeitswechsel).TotalSeconds > 3)
                {
                    showTextGeschwindigkeitswechsel = false;
                    dateTextGeschwindigkeitswechsel = -1;
                    HandleIndusiLZBOpsData(lastLZBOpsData);
                }
            }
        }

        /// <summary>
        /// Computes the 500 supervision speed as a straight line over distance: it falls from
        /// Zugart500Vmax to ZugartVziel500 while the train covers ZugartPZB500Way metres at its
        /// current speed.
        /// </summary>
        private void timerCurve500_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (TIMER_IN_USE)
                return;

            TIMER_IN_USE = true;

            if (dist < 0)
            {
                dist = this.ZugartPZB500Way;
                lastTime = vtime;
            }

            // The division by 3.6 here and the multiplication below cancel, so v stays in km/h;
            // for Zugart O this is (65 - 45) / 3.6 m/s.
            double Vdiff = (this.Zugart500Vmax - this.ZugartVziel500) / 3.6;
            double v = 0;
            // The step uses timerCurve1000's interval, which the constructor sets to the same 10
            // ms as this timer.
            double msDiff = timerCurve1000.Interval;

            double s = 0;
            // Geschwindigkeit is taken as km/h and turned into m/s; for example 72 km/h is 20 m/s,
            // which covers 0.2 m in one 10 ms step.
            double v1 = m_data.Geschwindigkeit / 3.6;

            if (!double.IsInfinity(msDiff))
                s = v1 * msDiff / 1000;

            if (!double.IsInfinity(s))
            {
                dist -= s;
                // For Zugart O: dist 153 gives 65 km/h, dist 76.5 gives 55 km/h, and dist 0 gives
                // 45 km/h, at which point the check below stops the timer.
                v = (dist / ZugartPZB500Way * Vdiff * 3.6) + this.ZugartVziel500;
            }

            MVBPackage package = new MVBPackage();
            package.Type = MVBPackageType.ServiceData;
            package.Source = "lzb_pzb";
            package.Target = "etcs";
            package.ID = "trainControlCurveSpeed";
            package.Data = (float)v;
            sendPackage(package);

            // The binary round trip of vtime gives lastTime the same instant and kind.
            lastTime = DateTime.FromBinary(vtime.ToBinary());

            if (v <= this.ZugartVziel500)
                timerCurve500.Stop();

            TIMER_IN_USE = false;
        }

        /// <summary>
        /// Computes the 1000 supervision speed as a straight line over virtual time: it falls from
        /// ZugartVmax to ZugartVziel1000 in ZugartPZB1000Time seconds.
        /// </summary>
        private void timerCurve1000_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (TIMER_IN_USE)
                return;

            TIMER_IN_USE = true;

            if (oldV < 0)
            {
                oldV = this.ZugartVmax;
                lastTime = vtime;
            }

            // When vtime has not moved since the last tick there is nothing to subtract, and the
            // shared flag must be cleared before returning or both curve timers would stay
            // blocked.
            long diff = vtime.Ticks - lastTime.Ticks;
            if (diff == 0)
            {
                TIMER_IN_USE = false;
                return;
            }

            TimeSpan t = new TimeSpan(diff);

            double Vdiff = (this.ZugartVmax - this.ZugartVziel1000) / 3.6;
            // For an unknown Zugart this is 0, so v2 becomes infinite or NaN. The IsInfinity and
            // IsNaN checks below then keep oldV unchanged.
            double sek = this.ZugartPZB1000Time;
            // For Zugart O the rate is (165 - 85) / 3.6 / 19.8 m/s per second, which the next
            // steps turn into about 4.04 km/h per second of virtual time, so the curve reaches 85
            // km/h after 19.8 s.
            double v2 = Vdiff / sek;

            double msDiff = t.TotalMilliseconds;
            double v = 0;
            double v1 = m_data.Geschwindigkeit / 3.6;

            // Multiplying by the elapsed seconds and by 3.6 gives the km/h to subtract; for
            // example 500 ms at Zugart O takes about 2.02 km/h off oldV.
            if (!double.IsInfinity(msDiff))
                v = v2 * (msDiff / 1000) * 3.6;

            if (!double.IsInfinity(v) && !double.IsNaN(v))
                oldV -= v;

            MVBPackage package = new MVBPackage();
            package.Type = MVBPackageType.ServiceData;
            package.Source = "lzb_pzb";
            package.Target = "etcs";
            package.ID = "trainControlCurveSpeed";
            package.Data = (float)oldV;
            sendPackage(package);

            lastTime = DateTime.FromBinary(vtime.ToBinary());

            if (oldV <= this.ZugartVziel1000)
                timerCurve1000.Stop();

            TIMER_IN_USE = false;
        }

        /// <summary>
        /// Shows the line at once and queues it for removal; removeInSecs is counted down in
        /// milliseconds by the 1 s timer.
        /// </summary>
        private void sendSpecialTextLine(string text, Color color, bool trainControlPart, bool isFlashing, uint flashingSpeed, int removeInSecs)
        {
            SpecialTextLine specialText = new SpecialTextLine();
            specialText.Color = color;
            specialText.Text = text;
            specialText.trainControlPart = trainControlPart;
            specialText.isFlashing = isFlashing;
            specialText.FlashingSpeed = flashingSpeed;
            SendLineSpecial(specialText, false);
            specialTextLineDic.Add(new KeyValuePair<SpecialTextLine, int>(specialText, removeInSecs));
        }

        /// <summary>
        /// Plain static line that stays for the 5000 ms default.
        /// </summary>
        private void sendSpecialTextLine(string text, Color color)
        {
            sendSpecialTextLine(text, color, false, false, 0, 5000);
        }

        /// <summary>
        /// Forwards the event's sender object itself as the package data to "mfd".
        /// </summary>
        void m_data_ZugartEvent(object sender, EventArgs e)
        {
            MVBPackage package = new MVBPackage();
            package.Type = MVBPackageType.ServiceData;
            package.Source = "lzb_pzb";
            package.Target = "mfd";
            package.ID = "zugart";
            package.Data = sender;
            sendPackage(package);
        }

        /// <summary>
        /// Returns the ZA time of a different Zugart than LastZA_Time does, or -1 for any other
        /// Zugart, which the consistency check takes as no timing.
        /// </summary>
        private long LastZA_Restriktiv_Time()
        {
            switch (m_data.Zugart)
            {
                case Zugart.O:
                    return lastZA_M_Time;

                case Zugart.M:
                    return lastZA_O_Time;

                case Zugart.U:
                    return lastZA_M_Time;

                default:
                    return -1;
            }
        }

        private long LastZA_Time()
        {
            switch (m_data.Zugart)
            {
                case Zugart.O:
                    return lastZA_O_Time;

                case Zugart.M:
                    return lastZA_M_Time;

                case Zugart.U:
                    return lastZA_U_Time;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// The Zugart speed properties below are in km/h, as the curve timers convert them with
        /// 3.6; each returns 0 for an unknown Zugart, which makes the curve arithmetic fall into
        /// the infinity and NaN guards.
        /// </summary>
        private int ZugartVmax
        {
            get
            {
                switch (m_data.Zugart)
                {
                    case Zugart.O:
                        return 165;

                    case Zugart.M:
                        return 125;

                    case Zugart.U:
                        return 105;

                    default:
                        return 0;
                }
            }
        }

        private int Zugart500Vmax
        {
            get
            {
                switch (m_data.Zugart)
                {
                    case Zugart.O:
                        return 65;

                    case Zugart.M:
                        return 50;

                    case Zugart.U:
                        return 40;

                    default:
                        return 0;
                }
            }
        }

        private int Zugart500RestrictiveVmax
        {
            get
            {
                switch (m_data.Zugart)
                {
                    case Zugart.O:
                        return 45;

                    case Zugart.M:
                        return 25;

                    case Zugart.U:
                        return 25;

                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Seconds the 1000 curve takes to fall from ZugartVmax to ZugartVziel1000.
        /// </summary>
        private double ZugartPZB1000Time
        {
            get
            {
                switch (m_data.Zugart)
                {
                    case Zugart.O:
                        return 19.8;

                    case Zugart.M:
                        return 25.8;

                    case Zugart.U:
                        return 34.8;

                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Fixed distance in metres for the 500 curve, the same for every Zugart.
        /// </summary>
        private double ZugartPZB500Way
        {
            get
            {
                return 153;
            }
        }

        private int ZugartVziel1000
        {
            get
            {
                switch (m_data.Zugart)
                {
                    case Zugart.O:
                        return 85;

                    case Zugart.M:
                        return 70;

                    case Zugart.U:
                        return 55;

                    default:
                        return 0;
                }
            }
        }

        private int ZugartVziel500
        {
            get
            {
                switch (m_data.Zugart)
                {
                    case Zugart.O:
                        return 45;

                    case Zugart.M:
                        return 35;

                    case Zugart.U:
                        return 25;

                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Aborts any earlier debug thread first, so only one DebugMode sequence runs at a time.
        /// </summary>
        public void EnableDebug()
        {
            Console.WriteLine("LZB_PZB is in DEBUG mode");

            if (m_debugThread != null)
                m_debugThread.Abort();

            m_debugThread = new Thread(DebugMode);

            m_debugThread.Start();
        }

        /// <summary>
        /// Ends the test and debug threads; the timers are left as they are.
        /// </summary>
        public void Dispose()
        {
            if (m_testThread != null)
                m_testThread.Abort();

            if (m_debugThread != null)
                m_debugThread.Abort();
        }

        /// <summary>
        /// Sets Zugart O and steps through a fixed sequence of LZB and PZB states, holding each for
        /// 3128 ms, and ends at LZB_Ready with PZB_Ready.
        /// </summary>
        private void DebugMode()
        {
            m_data.Zugart = Zugart.O;

            SetupNewData(LZBState.LZB_Ready, PZBState.PZB_Startprogram);
            Thread.Sleep(3128);
            SetupNewData(LZBState.LZB_Ready, PZBState.PZB_Ready);
            Thread.Sleep(3128);

            SetupNewData(LZBState.LZB_Ready, PZBState.PZB_1000);
            Thread.Sleep(3128);

            SetupNewData(LZBState.LZB_Ready, PZBState.PZB_1000_Restricted);
            Thread.Sleep(3128);

            SetupNewData(LZBState.LZB_Ready, PZBState.PZB_1000_Release_Possible);
            Thread.Sleep(3128);

            SetupNewData(LZBState.LZB_Ready, PZBState.PZB_Ready);
            Thread.Sleep(3128);

            SetupNewData(LZBState.LZB_Online, PZBState.PZB_Ready);
            Thread.Sleep(3128);

            SetupNewData(LZBState.LZB_ReduceSpeedWarning, PZBState.PZB_Ready);
            Thread.Sleep(3128);

            SetupNewData(LZBState.LZB_ReduceSpeedRunning, PZBState.PZB_Ready);
            Thread.Sleep(3128);

            SetupNewData(LZBState.LZB_End, PZBState.PZB_Ready);
            Thread.Sleep(3128);

            SetupNewData(LZBState.LZB_End_Confirmed, PZBState.PZB_Ready);
            Thread.Sleep(3128);

            SetupNewData(LZBState.LZB_Ready, PZBState.PZB_Ready);
        }

        private void Update()
        {
        }

        /// <summary>
        /// Packages built in this class are handed to the bus through here.
        /// </summary>
        private void sendPackage(MVBPackage package)
        {
            m_mvb.TransferPackage(package);
        }

        private void mvbBus_MVBEvent(MVBPackage package)
        {
            // Source and target are lowercased for the filter and the dispatch, so their case does
            // not matter there.
            String target = package.Target.ToLower();
            String source = package.Source.ToLower();

            if (target != "broadcast" && target != "lzb_pzb" && target != "traincontroltype")
                return;

            switch (source)
            {
                case "tcp":
                    HandleTCPData(package);
                    break;

                case "zsg":
                    HandleZSG_Data(package);
                    break;

                case "etcs":
                    HandleETCS_Data(package);
                    break;

                case "mfd":
                    HandleMFD_Data(package);
                    break;

                default:
                    // Any source other than the four named ones is treated as a request.
                    HandleRequest(package);
                    break;
            }

            // This check uses the target as sent, so only an exact "broadcast" updates vtime, and
            // it runs after dispatch, so the handlers for this package still see the previous
            // virtual time.
            if (package.Target == "broadcast" && package.ID == "virtual_time")
                vtime = (DateTime)package.Data;
        }

        private void HandleZSG_Data(MVBPackage package)
        {
            switch (package.ID)
            {
                case "zusi3_lzb_pzb_type":

                    // The payload must be a byte array; each ID is parsed into its own node type
                    // before its handler runs.
                    Zusi3TcpNodeFahrpult_101_ZugbesyTyp data = Zusi3TcpNodeFahrpult_101_ZugbesyTyp.CreateFromDefaultNode(Zusi3TcpNode.CreateFromArray(package.Data as byte[]));
                    HandleTypeData(data);
                    break;

                case "zusi3_lzb_pzb_init_data":
                    Zusi3TcpNodeFahrpult_101_IndusiInitData initData = Zusi3TcpNodeFahrpult_101_IndusiInitData.CreateFromDefaultNode(Zusi3TcpNode.CreateFromArray(package.Data as byte[]));
                    HandleIndusiInitData(initData);
                    break;

                case "zusi3_lzb_pzb_ops_data":
                    Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData opsData = Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData.CreateFromDefaultNode(Zusi3TcpNode.CreateFromArray(package.Data as byte[]));
                    HandleIndusiLZBOpsData(opsData);
                    break;
            }
        }

        private void HandleETCS_Data(MVBPackage package)
        {
            switch (package.ID)
            {
                case "debug":
                    EnableDebug();
                    break;

                case "enable":
                    // Enable only resets both states to PowerOn; nothing is sent to the display
                    // here.
                    m_PZBstate = PZBState.PowerOn;
                    m_LZBstate = LZBState.PowerOn;

                    break;

                case "disable":

                    // The lamps and lines of the current states are collected and sent with true
                    // before the states change, because after the switch to NoPower the lists
                    // would no longer match what is shown.
                    List<LMType> oldPZBButtonList2 = GetPZB_LM(m_PZBstate);
                    List<LMType> oldLZBButtonList3 = GetLZB_LM(m_LZBstate);
                    SendLMList(oldLZBButtonList3, true);
                    SendLMList(oldPZBButtonList2, true);

                    List<TextType> oldPZBTextList = GetPZB_Line(m_PZBstate);
                    List<TextType> oldLZBTextList = GetLZB_Line(m_LZBstate);
                    SendLineList(oldPZBTextList, true);
                    SendLineList(oldLZBTextList, true);

                    m_PZBstate = PZBState.NoPower;
                    m_LZBstate = LZBState.NoPower;

                    break;

                case "test":

                    // The current display is cleared the same way before the test runs, and the
                    // package source is passed on to the test.
                    List<LMType> oldPZBButtonList = GetPZB_LM(m_PZBstate);
                    List<LMType> oldLZBButtonList = GetLZB_LM(m_LZBstate);
                    SendLMList(oldLZBButtonList, true);
                    SendLMList(oldPZBButtonList, true);

                    List<TextType> oldPZBTextList1 = GetPZB_Line(m_PZBstate);
                    List<TextType> oldLZBTextList1 = GetLZB_Line(m_LZBstate);
                    SendLineList(oldPZBTextList1, true);
                    SendLineList(oldLZBTextList1, true);

                    TestPZB_LZB(package.Source);

                    break;
            }
        }

        private void HandleMFD_Data(MVBPackage package)
        {
            switch (package.ID)
            {
                case "reset":
                    SetupNewData(LZBState.LZB_Ready, PZBState.PZB_Ready);
                    break;

                case "showBrakingCurves":
                    // The notice is shown only on a change from off to on; the stored flag is
                    // updated afterwards either way.
                    if ((bool)package.Data && !m_showBrakingCurves)
                        sendSpecialTextLine("Bremskurvenanzeige LZB/PZB aktiv", Color.FromArgb(0, 128, 255), false, false, 0, 5000);

                    m_showBrakingCurves = (bool)package.Data;
                    break;
            }
        }

        private void HandleTCPData(MVBPackage package)
        {
            // Each numeric ID maps to one setter, and Convert turns the payload into float or bool
            // first, throwing if it cannot be converted.
            switch (package.ID)
            {
                case "1":
                    SetGeschwindigkeit(System.Convert.ToSingle(package.Data));
                    break;

                case "2":
                    SetHLL(System.Convert.ToSingle(package.Data));
                    break;

                case "13":
                    SetLZB_Zielgeschwindigkeit(System.Convert.ToSingle(package.Data));
                    break;

                case "75":
                    SetLZB_Zielweg(System.Convert.ToSingle(package.Data));
                    break;

                case "20":
                    SetLM1000(System.Convert.ToBoolean(package.Data));
                    break;

                case "21":
                    SetLM500(System.Convert.ToBoolean(package.Data));
                    break;

                case "22":
                    SetLMBefehl(System.Convert.ToBoolean(package.Data));
                    break;

                case "23":
                    SetLM_ZA_U(System.Convert.ToBoolean(package.Data));
                    break;

                case "24":
                    SetLM_ZA_M(System.Convert.ToBoolean(package.Data));
                    break;

                case "25":
                    SetLM_ZA_O(System.Convert.ToBoolean(package.Data));
                    break;

                case "26":
                    SetLM_LZB_H(System.Convert.ToBoolean(package.Data));
                    break;

                case "27":
                    SetLM_LZB_G(System.Convert.ToBoolean(package.Data));
                    break;

                case "28":
                    SetLM_LZB_E40(System.Convert.ToBoolean(package.Data));
                    break;

                case "29":
                    SetLM_LZB_El(System.Convert.ToBoolean(package.Data));
                    break;

                case "30":
                    SetLM_LZB_Ende(System.Convert.ToBoolean(package.Data));
                    break;

                case "31":
                    SetLM_LZB_V40(System.Convert.ToBoolean(package.Data));
                    break;

                case "32":
                    SetLM_LZB_B(System.Convert.ToBoolean(package.Data));
                    break;

                case "33":
                    SetLM_LZB_S(System.Convert.ToBoolean(package.Data));
                    break;

                case "34":
                    SetLM_LZB_Ue(System.Convert.ToBoolean(package.Data));
                    break;

                case "35":
                    SetLM_LZB_Prf(System.Convert.ToBoolean(package.Data));
                    break;

                case "50":
                    // When SuperNetwork.ZUSI3 is set, this ID is ignored and vtime comes only from
                    // broadcast "virtual_time" packages.
                    if (!GALRAVIO.EBuLa.Tools.SuperNetwork.ZUSI3)
                        vtime = DateTime.Parse(package.Data as string);
                    break;

                case "58":
                    SetWachsam(System.Convert.ToBoolean(package.Data));
                    break;

                case "59":
                    SetFrei(System.Convert.ToBoolean(package.Data));
                    break;

                case "60":
                    SetBefehl(System.Convert.ToBoolean(package.Data));
                    break;

                case "76":
                    SetLZB_Sollgeschwindigkeit(System.Convert.ToSingle(package.Data));
                    break;

                case "89":
                    SetPZB_System(System.Convert.ToSingle(package.Data));
                    break;

                case "106":
                    SetPZB_Restriktiv(System.Convert.ToBoolean(package.Data));
                    break;

                case "107":
                    SetPZB_Zwangsbremsung(System.Convert.ToBoolean(package.Data));
                    break;

                case "88154701": //PZB Wachsamkeit gedrückt
                    SetWachsam(true);
                    break;

                case "88154802": //PZB Wachsamkeit losgelassen
                    SetWachsam(false);
                    break;

                case "88480202": // LZB Nothalt ausgeschaltet

                    // The switch position is stored and sent to "etcs" as the enum name, so ETCS
                    // sees pos1 here and pos2 in the case below.
                    m_lzbNothalt = Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.pos1;

                    MVBPackage package2 = new MVBPackage();
                    package2.ID = "lzb_nothalt";
                    package2.Source = "lzb_pzb";
                    package2.Target = "etcs";
                    package2.Type = MVBPackageType.ServiceData;
                    package2.Data = m_lzbNothalt.ToString();
                    sendPackage(package2);

                     break;
                case "88480101": // LZB Nothalt eingeschaltet

                     m_lzbNothalt = Zusi3TcpNodeFahrpult_101_IndusiInitData.SchalterStellung.pos2;

                     MVBPackage package3 = new MVBPackage();
                     package3.ID = "lzb_nothalt";
                     package3.Source = "lzb_pzb";
                     package3.Target = "etcs";
                     package3.Type = MVBPackageType.ServiceData;
                     package3.Data = m_lzbNothalt.ToString();
                     sendPackage(package3);

                     break;
            }
        }
    }
}
